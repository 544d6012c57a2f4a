namespace emo.WSDL.IAI_SetProducts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string productIndexField;
        
        private string productSizeCodeExternalField;
        
        private string productSizeCodeProducerField;
        
        private string productDisplayedCodeField;
        
        private string productTaxCodeField;
        
        private int productInWrapperField;
        
        private bool productInWrapperFieldSpecified;
        
        private float productSellByRetailField;
        
        private bool productSellByRetailFieldSpecified;
        
        private float productSellByWholesaleField;
        
        private bool productSellByWholesaleFieldSpecified;
        
        private int categoryIdoSellIdField;
        
        private bool categoryIdoSellIdFieldSpecified;
        
        private string categoryIdoSellPathField;
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string categoryNameField;
        
        private int producerIdField;
        
        private bool producerIdFieldSpecified;
        
        private string producerNameField;
        
        private string cnTaricCodeField;
        
        private string countryOfOriginField;
        
        private int unitIdField;
        
        private bool unitIdFieldSpecified;
        
        private int seriesIdField;
        
        private bool seriesIdFieldSpecified;
        
        private string seriesPanelNameField;
        
        private int sizesGroupIdField;
        
        private bool sizesGroupIdFieldSpecified;
        
        private string sizesGroupNameField;
        
        private string priceChangeModeField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productRetailPriceNetField;
        
        private bool productRetailPriceNetFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productWholesalePriceNetField;
        
        private bool productWholesalePriceNetFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productMinimalPriceNetField;
        
        private bool productMinimalPriceNetFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceNetField;
        
        private bool productAutomaticCalculationPriceNetFieldSpecified;
        
        private float productPosPriceField;
        
        private bool productPosPriceFieldSpecified;
        
        private float productPosPriceNetField;
        
        private bool productPosPriceNetFieldSpecified;
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productSuggestedPriceNetField;
        
        private bool productSuggestedPriceNetFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceNetField;
        
        private bool productStrikethroughRetailPriceNetFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceNetField;
        
        private bool productStrikethroughWholesalePriceNetFieldSpecified;
        
        private float productVatField;
        
        private bool productVatFieldSpecified;
        
        private string productVatFreeField;
        
        private productPriceComparisonSitesPriceType[] productPriceComparisonSitesPricesField;
        
        private string productEnableInPosField;
        
        private float productAdvancePriceField;
        
        private bool productAdvancePriceFieldSpecified;
        
        private string productNoteField;
        
        private productHotspotsZoneType[] productHotspotsZonesField;
        
        private priceInPointsType priceInPointsField;
        
        private loyaltyPointsItemType[] loyaltyPointsField;
        
        private int productWeightField;
        
        private bool productWeightFieldSpecified;
        
        private string productInVisibleField;
        
        private int shopsMaskField;
        
        private bool shopsMaskFieldSpecified;
        
        private int productComplexNotesField;
        
        private bool productComplexNotesFieldSpecified;
        
        private productInExportToPriceComparisonSitesType productInExportToPriceComparisonSitesField;
        
        private bool productInExportToPriceComparisonSitesFieldSpecified;
        
        private priceComparisonSiteType[] priceComparisonSitesField;
        
        private string productInExportToAmazonMarketplaceField;
        
        private string[] exportToAmazonMarketplacesListField;
        
        private exportToAmazonExportAllSizesType exportToAmazonExportAllSizesField;
        
        private bool exportToAmazonExportAllSizesFieldSpecified;
        
        private exportAmazonUpdateStocksType exportAmazonUpdateStocksField;
        
        private bool exportAmazonUpdateStocksFieldSpecified;
        
        private string productInExportToStrefaMarekAllegroField;
        
        private int productInExportToSmaPresetField;
        
        private bool productInExportToSmaPresetFieldSpecified;
        
        private int availableProfileField;
        
        private bool availableProfileFieldSpecified;
        
        private int productRebateField;
        
        private bool productRebateFieldSpecified;
        
        private int warrantyIdField;
        
        private bool warrantyIdFieldSpecified;
        
        private string warrantyNameField;
        
        private priceFormulaType priceFormulaField;
        
        private int sizeChartIdField;
        
        private bool sizeChartIdFieldSpecified;
        
        private string sizeChartNameField;
        
        private int productPriorityField;
        
        private bool productPriorityFieldSpecified;
        
        private productPriorityInMenuNodeType[] productPriorityInMenuNodesField;
        
        private string productIconLinkField;
        
        private string productAuctionIconLinkField;
        
        private string productGroupIconLinkField;
        
        private productPictureType[] productPicturesField;
        
        private productPictureReplaceType[] productPicturesReplaceField;
        
        private productPromotionType productPromotionField;
        
        private productDiscountType productDiscountField;
        
        private productDistinguishedType productDistinguishedField;
        
        private productSpecialType productSpecialField;
        
        private productParameterDistinctionType[] productParametersDistinctionField;
        
        private parameterConfigurableType[] parametersConfigurableField;
        
        private associatedProductType[] associatedProductsField;
        
        private productSizeType[] productSizesField;
        
        private attachmentType[] attachmentsField;
        
        private attachmentLangIdType[] removeAttachmentsField;
        
        private bool virtualAttachmentsToRemoveField;
        
        private bool virtualAttachmentsToRemoveFieldSpecified;
        
        private virtualAttachmentType[] virtualAttachmentsField;
        
        private attachmentOperationValuesType attachmentOperationValuesField;
        
        private bool attachmentOperationValuesFieldSpecified;
        
        private productShopsAttributeType[] productShopsAttributesField;
        
        private productNamesType productNamesField;
        
        private productNamesInAuctionType productNamesInAuctionField;
        
        private productNamesInPriceComparerType productNamesInPriceComparerField;
        
        private productParamDescriptionsType productParamDescriptionsField;
        
        private productLongDescriptionsType productLongDescriptionsField;
        
        private productLongDescriptionsInAuctionType productLongDescriptionsInAuctionField;
        
        private productAuctionDescriptionDataType[] productAuctionDescriptionsDataField;
        
        private productMetaTitlesType productMetaTitlesField;
        
        private productMetaDescriptionsType productMetaDescriptionsField;
        
        private productMetaKeywordsType productMetaKeywordsField;
        
        private productUrlType productUrlField;
        
        private productVersionType productVersionField;
        
        private string currencyIdField;
        
        private productCurrenciesShopType[] productCurrenciesShopsField;
        
        private int delivererIdField;
        
        private bool delivererIdFieldSpecified;
        
        private string delivererNameField;
        
        private productParametersDistinctionChangeModeType productParametersDistinctionChangeModeField;
        
        private bool productParametersDistinctionChangeModeFieldSpecified;
        
        private productDeliveryTimeType productDeliveryTimeField;
        
        private productParameterType[] productParametersField;
        
        private bool clearProductParametersField;
        
        private bool clearProductParametersFieldSpecified;
        
        private changeParameterType[] changeParametersDistinctionField;
        
        private productPriceVatChangeModeType productPriceVatChangeModeField;
        
        private bool productPriceVatChangeModeFieldSpecified;
        
        private productMenuItemType[] productMenuItemsField;
        
        private removeAllProductsAssignedToMenuType removeAllProductsAssignedToMenuField;
        
        private string productSumInBasketField;
        
        private productShopsPricesConfigType productShopsPricesConfigField;
        
        private bool productShopsPricesConfigFieldSpecified;
        
        private productPosPricesConfigType productPosPricesConfigField;
        
        private bool productPosPricesConfigFieldSpecified;
        
        private productTypeType productType1Field;
        
        private bool productType1FieldSpecified;
        
        private priceRoundModeType priceRoundModeField;
        
        private bool priceRoundModeFieldSpecified;
        
        private productAvailabilityManagementTypeType productAvailabilityManagementTypeField;
        
        private bool productAvailabilityManagementTypeFieldSpecified;
        
        private string[] removeChooseSizesValuesField;
        
        private bool removeAllUnusedProductSizesField;

        private bool removeAllUnusedProductSizesFieldSpecified;

        private int productShipmentProfileIdField;

        private bool productShipmentProfileIdFieldSpecified;

        private producerCodesStandardType producerCodesStandardField;

        private bool producerCodesStandardFieldSpecified;

        private javaScriptInTheItemCardItemType[] javaScriptInTheItemCardField;

        private serialNumbersOptionType serialNumbersOptionField;

        private bool serialNumbersOptionFieldSpecified;

        private dispatchSettingsType dispatchSettingsField;

        private standardUnitType standardUnitField;

        private minQuantityPerOrderType minQuantityPerOrderField;

        private string dynamicPricingEnabledField;

        private clearStockQuantitiesType clearStockQuantitiesField;

        public int productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIdSpecified {
            get {
                return this.productIdFieldSpecified;
            }
            set {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged("productIdSpecified");
            }
        }
        
        public string productIndex {
            get {
                return this.productIndexField;
            }
            set {
                this.productIndexField = value;
                this.RaisePropertyChanged("productIndex");
            }
        }
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public string productSizeCodeProducer {
            get {
                return this.productSizeCodeProducerField;
            }
            set {
                this.productSizeCodeProducerField = value;
                this.RaisePropertyChanged("productSizeCodeProducer");
            }
        }
        
        public string productDisplayedCode {
            get {
                return this.productDisplayedCodeField;
            }
            set {
                this.productDisplayedCodeField = value;
                this.RaisePropertyChanged("productDisplayedCode");
            }
        }
        
        public string productTaxCode {
            get {
                return this.productTaxCodeField;
            }
            set {
                this.productTaxCodeField = value;
                this.RaisePropertyChanged("productTaxCode");
            }
        }
        
        public int productInWrapper {
            get {
                return this.productInWrapperField;
            }
            set {
                this.productInWrapperField = value;
                this.RaisePropertyChanged("productInWrapper");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productInWrapperSpecified {
            get {
                return this.productInWrapperFieldSpecified;
            }
            set {
                this.productInWrapperFieldSpecified = value;
                this.RaisePropertyChanged("productInWrapperSpecified");
            }
        }
        
        public float productSellByRetail {
            get {
                return this.productSellByRetailField;
            }
            set {
                this.productSellByRetailField = value;
                this.RaisePropertyChanged("productSellByRetail");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSellByRetailSpecified {
            get {
                return this.productSellByRetailFieldSpecified;
            }
            set {
                this.productSellByRetailFieldSpecified = value;
                this.RaisePropertyChanged("productSellByRetailSpecified");
            }
        }
        
        public float productSellByWholesale {
            get {
                return this.productSellByWholesaleField;
            }
            set {
                this.productSellByWholesaleField = value;
                this.RaisePropertyChanged("productSellByWholesale");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSellByWholesaleSpecified {
            get {
                return this.productSellByWholesaleFieldSpecified;
            }
            set {
                this.productSellByWholesaleFieldSpecified = value;
                this.RaisePropertyChanged("productSellByWholesaleSpecified");
            }
        }
        
        public int categoryIdoSellId {
            get {
                return this.categoryIdoSellIdField;
            }
            set {
                this.categoryIdoSellIdField = value;
                this.RaisePropertyChanged("categoryIdoSellId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool categoryIdoSellIdSpecified {
            get {
                return this.categoryIdoSellIdFieldSpecified;
            }
            set {
                this.categoryIdoSellIdFieldSpecified = value;
                this.RaisePropertyChanged("categoryIdoSellIdSpecified");
            }
        }
        
        public string categoryIdoSellPath {
            get {
                return this.categoryIdoSellPathField;
            }
            set {
                this.categoryIdoSellPathField = value;
                this.RaisePropertyChanged("categoryIdoSellPath");
            }
        }
        
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool categoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
                this.RaisePropertyChanged("categoryIdSpecified");
            }
        }
        
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged("categoryName");
            }
        }
        
        public int producerId {
            get {
                return this.producerIdField;
            }
            set {
                this.producerIdField = value;
                this.RaisePropertyChanged("producerId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool producerIdSpecified {
            get {
                return this.producerIdFieldSpecified;
            }
            set {
                this.producerIdFieldSpecified = value;
                this.RaisePropertyChanged("producerIdSpecified");
            }
        }
        
        public string producerName {
            get {
                return this.producerNameField;
            }
            set {
                this.producerNameField = value;
                this.RaisePropertyChanged("producerName");
            }
        }
        
        public string cnTaricCode {
            get {
                return this.cnTaricCodeField;
            }
            set {
                this.cnTaricCodeField = value;
                this.RaisePropertyChanged("cnTaricCode");
            }
        }
        
        public string countryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
                this.RaisePropertyChanged("countryOfOrigin");
            }
        }
        
        public int unitId {
            get {
                return this.unitIdField;
            }
            set {
                this.unitIdField = value;
                this.RaisePropertyChanged("unitId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool unitIdSpecified {
            get {
                return this.unitIdFieldSpecified;
            }
            set {
                this.unitIdFieldSpecified = value;
                this.RaisePropertyChanged("unitIdSpecified");
            }
        }
        
        public int seriesId {
            get {
                return this.seriesIdField;
            }
            set {
                this.seriesIdField = value;
                this.RaisePropertyChanged("seriesId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool seriesIdSpecified {
            get {
                return this.seriesIdFieldSpecified;
            }
            set {
                this.seriesIdFieldSpecified = value;
                this.RaisePropertyChanged("seriesIdSpecified");
            }
        }
        
        public string seriesPanelName {
            get {
                return this.seriesPanelNameField;
            }
            set {
                this.seriesPanelNameField = value;
                this.RaisePropertyChanged("seriesPanelName");
            }
        }
        
        public int sizesGroupId {
            get {
                return this.sizesGroupIdField;
            }
            set {
                this.sizesGroupIdField = value;
                this.RaisePropertyChanged("sizesGroupId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sizesGroupIdSpecified {
            get {
                return this.sizesGroupIdFieldSpecified;
            }
            set {
                this.sizesGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("sizesGroupIdSpecified");
            }
        }
        
        public string sizesGroupName {
            get {
                return this.sizesGroupNameField;
            }
            set {
                this.sizesGroupNameField = value;
                this.RaisePropertyChanged("sizesGroupName");
            }
        }
        
        public string priceChangeMode {
            get {
                return this.priceChangeModeField;
            }
            set {
                this.priceChangeModeField = value;
                this.RaisePropertyChanged("priceChangeMode");
            }
        }
        
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged("productRetailPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceSpecified {
            get {
                return this.productRetailPriceFieldSpecified;
            }
            set {
                this.productRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productRetailPriceSpecified");
            }
        }
        
        public float productRetailPriceNet {
            get {
                return this.productRetailPriceNetField;
            }
            set {
                this.productRetailPriceNetField = value;
                this.RaisePropertyChanged("productRetailPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRetailPriceNetSpecified {
            get {
                return this.productRetailPriceNetFieldSpecified;
            }
            set {
                this.productRetailPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productRetailPriceNetSpecified");
            }
        }
        
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged("productWholesalePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWholesalePriceSpecified {
            get {
                return this.productWholesalePriceFieldSpecified;
            }
            set {
                this.productWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productWholesalePriceSpecified");
            }
        }
        
        public float productWholesalePriceNet {
            get {
                return this.productWholesalePriceNetField;
            }
            set {
                this.productWholesalePriceNetField = value;
                this.RaisePropertyChanged("productWholesalePriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWholesalePriceNetSpecified {
            get {
                return this.productWholesalePriceNetFieldSpecified;
            }
            set {
                this.productWholesalePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productWholesalePriceNetSpecified");
            }
        }
        
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged("productMinimalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMinimalPriceSpecified {
            get {
                return this.productMinimalPriceFieldSpecified;
            }
            set {
                this.productMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("productMinimalPriceSpecified");
            }
        }
        
        public float productMinimalPriceNet {
            get {
                return this.productMinimalPriceNetField;
            }
            set {
                this.productMinimalPriceNetField = value;
                this.RaisePropertyChanged("productMinimalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMinimalPriceNetSpecified {
            get {
                return this.productMinimalPriceNetFieldSpecified;
            }
            set {
                this.productMinimalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productMinimalPriceNetSpecified");
            }
        }
        
        public float productAutomaticCalculationPrice {
            get {
                return this.productAutomaticCalculationPriceField;
            }
            set {
                this.productAutomaticCalculationPriceField = value;
                this.RaisePropertyChanged("productAutomaticCalculationPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAutomaticCalculationPriceSpecified {
            get {
                return this.productAutomaticCalculationPriceFieldSpecified;
            }
            set {
                this.productAutomaticCalculationPriceFieldSpecified = value;
                this.RaisePropertyChanged("productAutomaticCalculationPriceSpecified");
            }
        }
        
        public float productAutomaticCalculationPriceNet {
            get {
                return this.productAutomaticCalculationPriceNetField;
            }
            set {
                this.productAutomaticCalculationPriceNetField = value;
                this.RaisePropertyChanged("productAutomaticCalculationPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAutomaticCalculationPriceNetSpecified {
            get {
                return this.productAutomaticCalculationPriceNetFieldSpecified;
            }
            set {
                this.productAutomaticCalculationPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productAutomaticCalculationPriceNetSpecified");
            }
        }
        
        public float productPosPrice {
            get {
                return this.productPosPriceField;
            }
            set {
                this.productPosPriceField = value;
                this.RaisePropertyChanged("productPosPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPosPriceSpecified {
            get {
                return this.productPosPriceFieldSpecified;
            }
            set {
                this.productPosPriceFieldSpecified = value;
                this.RaisePropertyChanged("productPosPriceSpecified");
            }
        }
        
        public float productPosPriceNet {
            get {
                return this.productPosPriceNetField;
            }
            set {
                this.productPosPriceNetField = value;
                this.RaisePropertyChanged("productPosPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPosPriceNetSpecified {
            get {
                return this.productPosPriceNetFieldSpecified;
            }
            set {
                this.productPosPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productPosPriceNetSpecified");
            }
        }
        
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productSuggestedPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSuggestedPriceSpecified {
            get {
                return this.productSuggestedPriceFieldSpecified;
            }
            set {
                this.productSuggestedPriceFieldSpecified = value;
                this.RaisePropertyChanged("productSuggestedPriceSpecified");
            }
        }
        
        public float productSuggestedPriceNet {
            get {
                return this.productSuggestedPriceNetField;
            }
            set {
                this.productSuggestedPriceNetField = value;
                this.RaisePropertyChanged("productSuggestedPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSuggestedPriceNetSpecified {
            get {
                return this.productSuggestedPriceNetFieldSpecified;
            }
            set {
                this.productSuggestedPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productSuggestedPriceNetSpecified");
            }
        }
        
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged("productStrikethroughRetailPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughRetailPriceSpecified {
            get {
                return this.productStrikethroughRetailPriceFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughRetailPriceSpecified");
            }
        }
        
        public float productStrikethroughRetailPriceNet {
            get {
                return this.productStrikethroughRetailPriceNetField;
            }
            set {
                this.productStrikethroughRetailPriceNetField = value;
                this.RaisePropertyChanged("productStrikethroughRetailPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughRetailPriceNetSpecified {
            get {
                return this.productStrikethroughRetailPriceNetFieldSpecified;
            }
            set {
                this.productStrikethroughRetailPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughRetailPriceNetSpecified");
            }
        }
        
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughWholesalePriceSpecified {
            get {
                return this.productStrikethroughWholesalePriceFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePriceSpecified");
            }
        }
        
        public float productStrikethroughWholesalePriceNet {
            get {
                return this.productStrikethroughWholesalePriceNetField;
            }
            set {
                this.productStrikethroughWholesalePriceNetField = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productStrikethroughWholesalePriceNetSpecified {
            get {
                return this.productStrikethroughWholesalePriceNetFieldSpecified;
            }
            set {
                this.productStrikethroughWholesalePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePriceNetSpecified");
            }
        }
        
        public float productVat {
            get {
                return this.productVatField;
            }
            set {
                this.productVatField = value;
                this.RaisePropertyChanged("productVat");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productVatSpecified {
            get {
                return this.productVatFieldSpecified;
            }
            set {
                this.productVatFieldSpecified = value;
                this.RaisePropertyChanged("productVatSpecified");
            }
        }
        
        public string productVatFree {
            get {
                return this.productVatFreeField;
            }
            set {
                this.productVatFreeField = value;
                this.RaisePropertyChanged("productVatFree");
            }
        }
        
        public productPriceComparisonSitesPriceType[] productPriceComparisonSitesPrices {
            get {
                return this.productPriceComparisonSitesPricesField;
            }
            set {
                this.productPriceComparisonSitesPricesField = value;
                this.RaisePropertyChanged("productPriceComparisonSitesPrices");
            }
        }
        
        public string productEnableInPos {
            get {
                return this.productEnableInPosField;
            }
            set {
                this.productEnableInPosField = value;
                this.RaisePropertyChanged("productEnableInPos");
            }
        }
        
        public float productAdvancePrice {
            get {
                return this.productAdvancePriceField;
            }
            set {
                this.productAdvancePriceField = value;
                this.RaisePropertyChanged("productAdvancePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAdvancePriceSpecified {
            get {
                return this.productAdvancePriceFieldSpecified;
            }
            set {
                this.productAdvancePriceFieldSpecified = value;
                this.RaisePropertyChanged("productAdvancePriceSpecified");
            }
        }
        
        public string productNote {
            get {
                return this.productNoteField;
            }
            set {
                this.productNoteField = value;
                this.RaisePropertyChanged("productNote");
            }
        }
        
        public productHotspotsZoneType[] productHotspotsZones {
            get {
                return this.productHotspotsZonesField;
            }
            set {
                this.productHotspotsZonesField = value;
                this.RaisePropertyChanged("productHotspotsZones");
            }
        }
        
        public priceInPointsType priceInPoints {
            get {
                return this.priceInPointsField;
            }
            set {
                this.priceInPointsField = value;
                this.RaisePropertyChanged("priceInPoints");
            }
        }
        
        public loyaltyPointsItemType[] loyaltyPoints {
            get {
                return this.loyaltyPointsField;
            }
            set {
                this.loyaltyPointsField = value;
                this.RaisePropertyChanged("loyaltyPoints");
            }
        }
        
        public int productWeight {
            get {
                return this.productWeightField;
            }
            set {
                this.productWeightField = value;
                this.RaisePropertyChanged("productWeight");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWeightSpecified {
            get {
                return this.productWeightFieldSpecified;
            }
            set {
                this.productWeightFieldSpecified = value;
                this.RaisePropertyChanged("productWeightSpecified");
            }
        }
        
        public string productInVisible {
            get {
                return this.productInVisibleField;
            }
            set {
                this.productInVisibleField = value;
                this.RaisePropertyChanged("productInVisible");
            }
        }
        
        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged("shopsMask");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopsMaskSpecified {
            get {
                return this.shopsMaskFieldSpecified;
            }
            set {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged("shopsMaskSpecified");
            }
        }
        
        public int productComplexNotes {
            get {
                return this.productComplexNotesField;
            }
            set {
                this.productComplexNotesField = value;
                this.RaisePropertyChanged("productComplexNotes");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productComplexNotesSpecified {
            get {
                return this.productComplexNotesFieldSpecified;
            }
            set {
                this.productComplexNotesFieldSpecified = value;
                this.RaisePropertyChanged("productComplexNotesSpecified");
            }
        }
        
        public productInExportToPriceComparisonSitesType productInExportToPriceComparisonSites {
            get {
                return this.productInExportToPriceComparisonSitesField;
            }
            set {
                this.productInExportToPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productInExportToPriceComparisonSites");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productInExportToPriceComparisonSitesSpecified {
            get {
                return this.productInExportToPriceComparisonSitesFieldSpecified;
            }
            set {
                this.productInExportToPriceComparisonSitesFieldSpecified = value;
                this.RaisePropertyChanged("productInExportToPriceComparisonSitesSpecified");
            }
        }
        
        public priceComparisonSiteType[] priceComparisonSites {
            get {
                return this.priceComparisonSitesField;
            }
            set {
                this.priceComparisonSitesField = value;
                this.RaisePropertyChanged("priceComparisonSites");
            }
        }
        
        public string productInExportToAmazonMarketplace {
            get {
                return this.productInExportToAmazonMarketplaceField;
            }
            set {
                this.productInExportToAmazonMarketplaceField = value;
                this.RaisePropertyChanged("productInExportToAmazonMarketplace");
            }
        }
        
        public string[] exportToAmazonMarketplacesList {
            get {
                return this.exportToAmazonMarketplacesListField;
            }
            set {
                this.exportToAmazonMarketplacesListField = value;
                this.RaisePropertyChanged("exportToAmazonMarketplacesList");
            }
        }
        
        public exportToAmazonExportAllSizesType exportToAmazonExportAllSizes {
            get {
                return this.exportToAmazonExportAllSizesField;
            }
            set {
                this.exportToAmazonExportAllSizesField = value;
                this.RaisePropertyChanged("exportToAmazonExportAllSizes");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool exportToAmazonExportAllSizesSpecified {
            get {
                return this.exportToAmazonExportAllSizesFieldSpecified;
            }
            set {
                this.exportToAmazonExportAllSizesFieldSpecified = value;
                this.RaisePropertyChanged("exportToAmazonExportAllSizesSpecified");
            }
        }
        
        public exportAmazonUpdateStocksType exportAmazonUpdateStocks {
            get {
                return this.exportAmazonUpdateStocksField;
            }
            set {
                this.exportAmazonUpdateStocksField = value;
                this.RaisePropertyChanged("exportAmazonUpdateStocks");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool exportAmazonUpdateStocksSpecified {
            get {
                return this.exportAmazonUpdateStocksFieldSpecified;
            }
            set {
                this.exportAmazonUpdateStocksFieldSpecified = value;
                this.RaisePropertyChanged("exportAmazonUpdateStocksSpecified");
            }
        }
        
        public string productInExportToStrefaMarekAllegro {
            get {
                return this.productInExportToStrefaMarekAllegroField;
            }
            set {
                this.productInExportToStrefaMarekAllegroField = value;
                this.RaisePropertyChanged("productInExportToStrefaMarekAllegro");
            }
        }
        
        public int productInExportToSmaPreset {
            get {
                return this.productInExportToSmaPresetField;
            }
            set {
                this.productInExportToSmaPresetField = value;
                this.RaisePropertyChanged("productInExportToSmaPreset");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productInExportToSmaPresetSpecified {
            get {
                return this.productInExportToSmaPresetFieldSpecified;
            }
            set {
                this.productInExportToSmaPresetFieldSpecified = value;
                this.RaisePropertyChanged("productInExportToSmaPresetSpecified");
            }
        }
        
        public int availableProfile {
            get {
                return this.availableProfileField;
            }
            set {
                this.availableProfileField = value;
                this.RaisePropertyChanged("availableProfile");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool availableProfileSpecified {
            get {
                return this.availableProfileFieldSpecified;
            }
            set {
                this.availableProfileFieldSpecified = value;
                this.RaisePropertyChanged("availableProfileSpecified");
            }
        }
        
        public int productRebate {
            get {
                return this.productRebateField;
            }
            set {
                this.productRebateField = value;
                this.RaisePropertyChanged("productRebate");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRebateSpecified {
            get {
                return this.productRebateFieldSpecified;
            }
            set {
                this.productRebateFieldSpecified = value;
                this.RaisePropertyChanged("productRebateSpecified");
            }
        }
        
        public int warrantyId {
            get {
                return this.warrantyIdField;
            }
            set {
                this.warrantyIdField = value;
                this.RaisePropertyChanged("warrantyId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool warrantyIdSpecified {
            get {
                return this.warrantyIdFieldSpecified;
            }
            set {
                this.warrantyIdFieldSpecified = value;
                this.RaisePropertyChanged("warrantyIdSpecified");
            }
        }
        
        public string warrantyName {
            get {
                return this.warrantyNameField;
            }
            set {
                this.warrantyNameField = value;
                this.RaisePropertyChanged("warrantyName");
            }
        }
        
        public priceFormulaType priceFormula {
            get {
                return this.priceFormulaField;
            }
            set {
                this.priceFormulaField = value;
                this.RaisePropertyChanged("priceFormula");
            }
        }
        
        public int sizeChartId {
            get {
                return this.sizeChartIdField;
            }
            set {
                this.sizeChartIdField = value;
                this.RaisePropertyChanged("sizeChartId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sizeChartIdSpecified {
            get {
                return this.sizeChartIdFieldSpecified;
            }
            set {
                this.sizeChartIdFieldSpecified = value;
                this.RaisePropertyChanged("sizeChartIdSpecified");
            }
        }
        
        public string sizeChartName {
            get {
                return this.sizeChartNameField;
            }
            set {
                this.sizeChartNameField = value;
                this.RaisePropertyChanged("sizeChartName");
            }
        }
        
        public int productPriority {
            get {
                return this.productPriorityField;
            }
            set {
                this.productPriorityField = value;
                this.RaisePropertyChanged("productPriority");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPrioritySpecified {
            get {
                return this.productPriorityFieldSpecified;
            }
            set {
                this.productPriorityFieldSpecified = value;
                this.RaisePropertyChanged("productPrioritySpecified");
            }
        }
        
        public productPriorityInMenuNodeType[] productPriorityInMenuNodes {
            get {
                return this.productPriorityInMenuNodesField;
            }
            set {
                this.productPriorityInMenuNodesField = value;
                this.RaisePropertyChanged("productPriorityInMenuNodes");
            }
        }
        
        public string productIconLink {
            get {
                return this.productIconLinkField;
            }
            set {
                this.productIconLinkField = value;
                this.RaisePropertyChanged("productIconLink");
            }
        }
        
        public string productAuctionIconLink {
            get {
                return this.productAuctionIconLinkField;
            }
            set {
                this.productAuctionIconLinkField = value;
                this.RaisePropertyChanged("productAuctionIconLink");
            }
        }
        
        public string productGroupIconLink {
            get {
                return this.productGroupIconLinkField;
            }
            set {
                this.productGroupIconLinkField = value;
                this.RaisePropertyChanged("productGroupIconLink");
            }
        }
        
        public productPictureType[] productPictures {
            get {
                return this.productPicturesField;
            }
            set {
                this.productPicturesField = value;
                this.RaisePropertyChanged("productPictures");
            }
        }
        
        public productPictureReplaceType[] productPicturesReplace {
            get {
                return this.productPicturesReplaceField;
            }
            set {
                this.productPicturesReplaceField = value;
                this.RaisePropertyChanged("productPicturesReplace");
            }
        }
        
        public productPromotionType productPromotion {
            get {
                return this.productPromotionField;
            }
            set {
                this.productPromotionField = value;
                this.RaisePropertyChanged("productPromotion");
            }
        }
        
        public productDiscountType productDiscount {
            get {
                return this.productDiscountField;
            }
            set {
                this.productDiscountField = value;
                this.RaisePropertyChanged("productDiscount");
            }
        }
        
        public productDistinguishedType productDistinguished {
            get {
                return this.productDistinguishedField;
            }
            set {
                this.productDistinguishedField = value;
                this.RaisePropertyChanged("productDistinguished");
            }
        }
        
        public productSpecialType productSpecial {
            get {
                return this.productSpecialField;
            }
            set {
                this.productSpecialField = value;
                this.RaisePropertyChanged("productSpecial");
            }
        }
        
        public productParameterDistinctionType[] productParametersDistinction {
            get {
                return this.productParametersDistinctionField;
            }
            set {
                this.productParametersDistinctionField = value;
                this.RaisePropertyChanged("productParametersDistinction");
            }
        }
        
        public parameterConfigurableType[] parametersConfigurable {
            get {
                return this.parametersConfigurableField;
            }
            set {
                this.parametersConfigurableField = value;
                this.RaisePropertyChanged("parametersConfigurable");
            }
        }
        
        public associatedProductType[] associatedProducts {
            get {
                return this.associatedProductsField;
            }
            set {
                this.associatedProductsField = value;
                this.RaisePropertyChanged("associatedProducts");
            }
        }
        
        public productSizeType[] productSizes {
            get {
                return this.productSizesField;
            }
            set {
                this.productSizesField = value;
                this.RaisePropertyChanged("productSizes");
            }
        }
        
        public attachmentType[] attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
                this.RaisePropertyChanged("attachments");
            }
        }
        
        public attachmentLangIdType[] removeAttachments {
            get {
                return this.removeAttachmentsField;
            }
            set {
                this.removeAttachmentsField = value;
                this.RaisePropertyChanged("removeAttachments");
            }
        }
        
        public bool virtualAttachmentsToRemove {
            get {
                return this.virtualAttachmentsToRemoveField;
            }
            set {
                this.virtualAttachmentsToRemoveField = value;
                this.RaisePropertyChanged("virtualAttachmentsToRemove");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool virtualAttachmentsToRemoveSpecified {
            get {
                return this.virtualAttachmentsToRemoveFieldSpecified;
            }
            set {
                this.virtualAttachmentsToRemoveFieldSpecified = value;
                this.RaisePropertyChanged("virtualAttachmentsToRemoveSpecified");
            }
        }
        
        public virtualAttachmentType[] virtualAttachments {
            get {
                return this.virtualAttachmentsField;
            }
            set {
                this.virtualAttachmentsField = value;
                this.RaisePropertyChanged("virtualAttachments");
            }
        }
        
        public attachmentOperationValuesType attachmentOperationValues {
            get {
                return this.attachmentOperationValuesField;
            }
            set {
                this.attachmentOperationValuesField = value;
                this.RaisePropertyChanged("attachmentOperationValues");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentOperationValuesSpecified {
            get {
                return this.attachmentOperationValuesFieldSpecified;
            }
            set {
                this.attachmentOperationValuesFieldSpecified = value;
                this.RaisePropertyChanged("attachmentOperationValuesSpecified");
            }
        }
        
        public productShopsAttributeType[] productShopsAttributes {
            get {
                return this.productShopsAttributesField;
            }
            set {
                this.productShopsAttributesField = value;
                this.RaisePropertyChanged("productShopsAttributes");
            }
        }
        
        public productNamesType productNames {
            get {
                return this.productNamesField;
            }
            set {
                this.productNamesField = value;
                this.RaisePropertyChanged("productNames");
            }
        }
        
        public productNamesInAuctionType productNamesInAuction {
            get {
                return this.productNamesInAuctionField;
            }
            set {
                this.productNamesInAuctionField = value;
                this.RaisePropertyChanged("productNamesInAuction");
            }
        }
        
        public productNamesInPriceComparerType productNamesInPriceComparer {
            get {
                return this.productNamesInPriceComparerField;
            }
            set {
                this.productNamesInPriceComparerField = value;
                this.RaisePropertyChanged("productNamesInPriceComparer");
            }
        }
        
        public productParamDescriptionsType productParamDescriptions {
            get {
                return this.productParamDescriptionsField;
            }
            set {
                this.productParamDescriptionsField = value;
                this.RaisePropertyChanged("productParamDescriptions");
            }
        }
        
        public productLongDescriptionsType productLongDescriptions {
            get {
                return this.productLongDescriptionsField;
            }
            set {
                this.productLongDescriptionsField = value;
                this.RaisePropertyChanged("productLongDescriptions");
            }
        }
        
        public productLongDescriptionsInAuctionType productLongDescriptionsInAuction {
            get {
                return this.productLongDescriptionsInAuctionField;
            }
            set {
                this.productLongDescriptionsInAuctionField = value;
                this.RaisePropertyChanged("productLongDescriptionsInAuction");
            }
        }
        
        public productAuctionDescriptionDataType[] productAuctionDescriptionsData {
            get {
                return this.productAuctionDescriptionsDataField;
            }
            set {
                this.productAuctionDescriptionsDataField = value;
                this.RaisePropertyChanged("productAuctionDescriptionsData");
            }
        }
        
        public productMetaTitlesType productMetaTitles {
            get {
                return this.productMetaTitlesField;
            }
            set {
                this.productMetaTitlesField = value;
                this.RaisePropertyChanged("productMetaTitles");
            }
        }
        
        public productMetaDescriptionsType productMetaDescriptions {
            get {
                return this.productMetaDescriptionsField;
            }
            set {
                this.productMetaDescriptionsField = value;
                this.RaisePropertyChanged("productMetaDescriptions");
            }
        }
        
        public productMetaKeywordsType productMetaKeywords {
            get {
                return this.productMetaKeywordsField;
            }
            set {
                this.productMetaKeywordsField = value;
                this.RaisePropertyChanged("productMetaKeywords");
            }
        }
        
        public productUrlType productUrl {
            get {
                return this.productUrlField;
            }
            set {
                this.productUrlField = value;
                this.RaisePropertyChanged("productUrl");
            }
        }
        
        public productVersionType productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("productVersion");
            }
        }
        
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        public productCurrenciesShopType[] productCurrenciesShops {
            get {
                return this.productCurrenciesShopsField;
            }
            set {
                this.productCurrenciesShopsField = value;
                this.RaisePropertyChanged("productCurrenciesShops");
            }
        }
        
        public int delivererId {
            get {
                return this.delivererIdField;
            }
            set {
                this.delivererIdField = value;
                this.RaisePropertyChanged("delivererId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool delivererIdSpecified {
            get {
                return this.delivererIdFieldSpecified;
            }
            set {
                this.delivererIdFieldSpecified = value;
                this.RaisePropertyChanged("delivererIdSpecified");
            }
        }
        
        public string delivererName {
            get {
                return this.delivererNameField;
            }
            set {
                this.delivererNameField = value;
                this.RaisePropertyChanged("delivererName");
            }
        }
        
        public productParametersDistinctionChangeModeType productParametersDistinctionChangeMode {
            get {
                return this.productParametersDistinctionChangeModeField;
            }
            set {
                this.productParametersDistinctionChangeModeField = value;
                this.RaisePropertyChanged("productParametersDistinctionChangeMode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productParametersDistinctionChangeModeSpecified {
            get {
                return this.productParametersDistinctionChangeModeFieldSpecified;
            }
            set {
                this.productParametersDistinctionChangeModeFieldSpecified = value;
                this.RaisePropertyChanged("productParametersDistinctionChangeModeSpecified");
            }
        }
        
        public productDeliveryTimeType productDeliveryTime {
            get {
                return this.productDeliveryTimeField;
            }
            set {
                this.productDeliveryTimeField = value;
                this.RaisePropertyChanged("productDeliveryTime");
            }
        }
        
        public productParameterType[] productParameters {
            get {
                return this.productParametersField;
            }
            set {
                this.productParametersField = value;
                this.RaisePropertyChanged("productParameters");
            }
        }
        
        public bool clearProductParameters {
            get {
                return this.clearProductParametersField;
            }
            set {
                this.clearProductParametersField = value;
                this.RaisePropertyChanged("clearProductParameters");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clearProductParametersSpecified {
            get {
                return this.clearProductParametersFieldSpecified;
            }
            set {
                this.clearProductParametersFieldSpecified = value;
                this.RaisePropertyChanged("clearProductParametersSpecified");
            }
        }
        
        public changeParameterType[] changeParametersDistinction {
            get {
                return this.changeParametersDistinctionField;
            }
            set {
                this.changeParametersDistinctionField = value;
                this.RaisePropertyChanged("changeParametersDistinction");
            }
        }
        
        public productPriceVatChangeModeType productPriceVatChangeMode {
            get {
                return this.productPriceVatChangeModeField;
            }
            set {
                this.productPriceVatChangeModeField = value;
                this.RaisePropertyChanged("productPriceVatChangeMode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceVatChangeModeSpecified {
            get {
                return this.productPriceVatChangeModeFieldSpecified;
            }
            set {
                this.productPriceVatChangeModeFieldSpecified = value;
                this.RaisePropertyChanged("productPriceVatChangeModeSpecified");
            }
        }
        
        public productMenuItemType[] productMenuItems {
            get {
                return this.productMenuItemsField;
            }
            set {
                this.productMenuItemsField = value;
                this.RaisePropertyChanged("productMenuItems");
            }
        }
        
        public removeAllProductsAssignedToMenuType removeAllProductsAssignedToMenu {
            get {
                return this.removeAllProductsAssignedToMenuField;
            }
            set {
                this.removeAllProductsAssignedToMenuField = value;
                this.RaisePropertyChanged("removeAllProductsAssignedToMenu");
            }
        }
        
        public string productSumInBasket {
            get {
                return this.productSumInBasketField;
            }
            set {
                this.productSumInBasketField = value;
                this.RaisePropertyChanged("productSumInBasket");
            }
        }
        
        public productShopsPricesConfigType productShopsPricesConfig {
            get {
                return this.productShopsPricesConfigField;
            }
            set {
                this.productShopsPricesConfigField = value;
                this.RaisePropertyChanged("productShopsPricesConfig");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productShopsPricesConfigSpecified {
            get {
                return this.productShopsPricesConfigFieldSpecified;
            }
            set {
                this.productShopsPricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("productShopsPricesConfigSpecified");
            }
        }
        
        public productPosPricesConfigType productPosPricesConfig {
            get {
                return this.productPosPricesConfigField;
            }
            set {
                this.productPosPricesConfigField = value;
                this.RaisePropertyChanged("productPosPricesConfig");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPosPricesConfigSpecified {
            get {
                return this.productPosPricesConfigFieldSpecified;
            }
            set {
                this.productPosPricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("productPosPricesConfigSpecified");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("productType")]
        public productTypeType productType1 {
            get {
                return this.productType1Field;
            }
            set {
                this.productType1Field = value;
                this.RaisePropertyChanged("productType1");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productType1Specified {
            get {
                return this.productType1FieldSpecified;
            }
            set {
                this.productType1FieldSpecified = value;
                this.RaisePropertyChanged("productType1Specified");
            }
        }
        
        public priceRoundModeType priceRoundMode {
            get {
                return this.priceRoundModeField;
            }
            set {
                this.priceRoundModeField = value;
                this.RaisePropertyChanged("priceRoundMode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceRoundModeSpecified {
            get {
                return this.priceRoundModeFieldSpecified;
            }
            set {
                this.priceRoundModeFieldSpecified = value;
                this.RaisePropertyChanged("priceRoundModeSpecified");
            }
        }
        
        public productAvailabilityManagementTypeType productAvailabilityManagementType {
            get {
                return this.productAvailabilityManagementTypeField;
            }
            set {
                this.productAvailabilityManagementTypeField = value;
                this.RaisePropertyChanged("productAvailabilityManagementType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAvailabilityManagementTypeSpecified {
            get {
                return this.productAvailabilityManagementTypeFieldSpecified;
            }
            set {
                this.productAvailabilityManagementTypeFieldSpecified = value;
                this.RaisePropertyChanged("productAvailabilityManagementTypeSpecified");
            }
        }
        
        public string[] removeChooseSizesValues {
            get {
                return this.removeChooseSizesValuesField;
            }
            set {
                this.removeChooseSizesValuesField = value;
                this.RaisePropertyChanged("removeChooseSizesValues");
            }
        }
        
        public bool removeAllUnusedProductSizes {
            get {
                return this.removeAllUnusedProductSizesField;
            }
            set {
                this.removeAllUnusedProductSizesField = value;
                this.RaisePropertyChanged("removeAllUnusedProductSizes");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool removeAllUnusedProductSizesSpecified {
            get {
                return this.removeAllUnusedProductSizesFieldSpecified;
            }
            set {
                this.removeAllUnusedProductSizesFieldSpecified = value;
                this.RaisePropertyChanged("removeAllUnusedProductSizesSpecified");
            }
        }

        public int productShipmentProfileId {
            get {
                return this.productShipmentProfileIdField;
            }
            set {
                this.productShipmentProfileIdField = value;
                this.RaisePropertyChanged("productShipmentProfileId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productShipmentProfileIdSpecified {
            get {
                return this.productShipmentProfileIdFieldSpecified;
            }
            set {
                this.productShipmentProfileIdFieldSpecified = value;
                this.RaisePropertyChanged("productShipmentProfileIdSpecified");
            }
        }

        public producerCodesStandardType producerCodesStandard {
            get {
                return this.producerCodesStandardField;
            }
            set {
                this.producerCodesStandardField = value;
                this.RaisePropertyChanged("producerCodesStandard");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool producerCodesStandardSpecified {
            get {
                return this.producerCodesStandardFieldSpecified;
            }
            set {
                this.producerCodesStandardFieldSpecified = value;
                this.RaisePropertyChanged("producerCodesStandardSpecified");
            }
        }

        public javaScriptInTheItemCardItemType[] javaScriptInTheItemCard {
            get {
                return this.javaScriptInTheItemCardField;
            }
            set {
                this.javaScriptInTheItemCardField = value;
                this.RaisePropertyChanged("javaScriptInTheItemCard");
            }
        }

        public serialNumbersOptionType serialNumbersOption {
            get {
                return this.serialNumbersOptionField;
            }
            set {
                this.serialNumbersOptionField = value;
                this.RaisePropertyChanged("serialNumbersOption");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool serialNumbersOptionSpecified {
            get {
                return this.serialNumbersOptionFieldSpecified;
            }
            set {
                this.serialNumbersOptionFieldSpecified = value;
                this.RaisePropertyChanged("serialNumbersOptionSpecified");
            }
        }

        public dispatchSettingsType dispatchSettings {
            get {
                return this.dispatchSettingsField;
            }
            set {
                this.dispatchSettingsField = value;
                this.RaisePropertyChanged("dispatchSettings");
            }
        }

        public standardUnitType standardUnit {
            get {
                return this.standardUnitField;
            }
            set {
                this.standardUnitField = value;
                this.RaisePropertyChanged("standardUnit");
            }
        }

        public minQuantityPerOrderType minQuantityPerOrder {
            get {
                return this.minQuantityPerOrderField;
            }
            set {
                this.minQuantityPerOrderField = value;
                this.RaisePropertyChanged("minQuantityPerOrder");
            }
        }

        public string dynamicPricingEnabled {
            get {
                return this.dynamicPricingEnabledField;
            }
            set {
                this.dynamicPricingEnabledField = value;
                this.RaisePropertyChanged("dynamicPricingEnabled");
            }
        }

        public clearStockQuantitiesType clearStockQuantities {
            get {
                return this.clearStockQuantitiesField;
            }
            set {
                this.clearStockQuantitiesField = value;
                this.RaisePropertyChanged("clearStockQuantities");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
