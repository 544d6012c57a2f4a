namespace emo.WSDL.IAI_GetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class resultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string productDisplayedCodeField;
        
        private string productIsDeletedField;
        
        private string productNoteField;
        
        private string productTaxCodeField;
        
        private int producerIdField;
        
        private bool producerIdFieldSpecified;
        
        private string producerNameField;
        
        private int categoryIdoSellIdField;
        
        private bool categoryIdoSellIdFieldSpecified;
        
        private string categoryIdoSellPathField;
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private string categoryNameField;
        
        private string currencyIdField;
        
        private string cnTaricCodeField;
        
        private string countryOfOriginField;
        
        private productCurrencyShopType[] productCurrenciesShopsField;
        
        private string productInBestsellerField;
        
        private float productRetailPriceField;
        
        private bool productRetailPriceFieldSpecified;
        
        private float productPromoRetailPriceField;
        
        private bool productPromoRetailPriceFieldSpecified;
        
        private float productWholesalePriceField;
        
        private bool productWholesalePriceFieldSpecified;
        
        private float productPromoWholesalePriceField;
        
        private bool productPromoWholesalePriceFieldSpecified;
        
        private float productMinimalPriceField;
        
        private bool productMinimalPriceFieldSpecified;
        
        private float productAutomaticCalculationPriceField;
        
        private bool productAutomaticCalculationPriceFieldSpecified;
        
        private float productPosPriceField;
        
        private bool productPosPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;
        
        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private float productPurchasePriceNetAverageField;
        
        private bool productPurchasePriceNetAverageFieldSpecified;
        
        private float productPurchasePriceNetLastField;
        
        private bool productPurchasePriceNetLastFieldSpecified;
        
        private float productPurchasePriceGrossAverageField;
        
        private bool productPurchasePriceGrossAverageFieldSpecified;
        
        private float productPurchasePriceGrossLastField;
        
        private bool productPurchasePriceGrossLastFieldSpecified;
        
        private float productVatField;
        
        private bool productVatFieldSpecified;
        
        private string productVatFreeField;
        
        private int productRebateField;
        
        private bool productRebateFieldSpecified;
        
        private string productInNewField;
        
        private productHotspotZoneType[] productHotspotsZonesField;
        
        private productProfitPointType[] productProfitPointsField;
        
        private int productWeightField;
        
        private bool productWeightFieldSpecified;
        
        private string productInExportToPriceComparisonSitesField;
        
        private string productInExportToAmazonMarketplaceField;
        
        private string productEnableInPosField;
        
        private int productComplexNotesField;
        
        private bool productComplexNotesFieldSpecified;
        
        private int availableProfileField;
        
        private bool availableProfileFieldSpecified;
        
        private string availableProfileNameField;
        
        private string productIsVisibleField;
        
        private string productInPersistentField;
        
        private int productPriorityField;
        
        private bool productPriorityFieldSpecified;
        
        private int shopsMaskField;
        
        private bool shopsMaskFieldSpecified;
        
        private productIconType productIconField;
        
        private productAuctionIconType productAuctionIconField;
        
        private productGroupIconType productGroupIconField;
        
        private productImageType[] productImagesField;
        
        private productSeriesType productSeriesField;
        
        private productUnitType productUnitField;
        
        private int productInWrapperField;
        
        private bool productInWrapperFieldSpecified;
        
        private float productSellByRetailField;
        
        private bool productSellByRetailFieldSpecified;
        
        private float productSellByWholesaleField;
        
        private bool productSellByWholesaleFieldSpecified;
        
        private int sizesGroupIdField;
        
        private bool sizesGroupIdFieldSpecified;
        
        private string productAddingTimeField;
        
        private string productModificationTimeField;
        
        private string productPriceChangedTimeField;
        
        private string productQuantityChangedTimeField;
        
        private productWarrantyType productWarrantyField;
        
        private productVersionType productVersionField;
        
        private int[] associatedProductsIdsField;
        
        private productAdvanceType productAdvanceField;
        
        private productShopType[] productShopsField;
        
        private productDescriptionLangDataType[] productDescriptionsLangDataField;
        
        private productAuctionDescriptionDataType[] productAuctionDescriptionsDataField;
        
        private productPromotionType productPromotionField;
        
        private productDiscountType productDiscountField;
        
        private productDistinguishedType productDistinguishedField;
        
        private productSpecialType productSpecialField;
        
        private productParameterDistinctionType[] productParametersDistinctionField;
        
        private productStocksDataType productStocksDataField;
        
        private productSizeAttributesType[] productSizesAttributesField;
        
        private productShopAttributesType[] productShopsAttributesField;
        
        private int delivererIdField;
        
        private bool delivererIdFieldSpecified;
        
        private string delivererNameField;
        
        private productSizeType[] productSizesField;
        
        private int sizeChartIdField;
        
        private bool sizeChartIdFieldSpecified;
        
        private string sizeChartNameField;
        
        private int productImagesCountField;
        
        private bool productImagesCountFieldSpecified;
        
        private string productAvailabilityManagementTypeField;
        
        private string productSumInBasketField;
        
        private productMenuItemType[] productMenuField;
        
        private string productTypeField;
        
        private productBundleItemType[] productBundleItemsField;
        
        private string productSaveSerialNumbersField;
        
        private productParameterType[] productParametersField;
        
        private string producerCodesStandardField;
        
        private priceFormulaType priceFormulaField;

        private int[] bundledIdsField;
        
        private productIndividualDescriptionDataType[] productIndividualDescriptionsDataField;
        
        private productIndividualUrlDataType[] productIndividualUrlsDataField;
        
        private productServicesDescriptionDataType[] productServicesDescriptionsDataField;
        
        private dispatchSettingsType dispatchSettingsField;
        
        private standardUnitType standardUnitField;
        
        private minQuantityPerOrderType minQuantityPerOrderField;
        
        private string productIsGratisField;
        
        /// <remarks/>
        public int productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productDisplayedCode {
            get {
                return this.productDisplayedCodeField;
            }
            set {
                this.productDisplayedCodeField = value;
                this.RaisePropertyChanged("productDisplayedCode");
            }
        }
        
        /// <remarks/>
        public string productIsDeleted {
            get {
                return this.productIsDeletedField;
            }
            set {
                this.productIsDeletedField = value;
                this.RaisePropertyChanged("productIsDeleted");
            }
        }
        
        /// <remarks/>
        public string productNote {
            get {
                return this.productNoteField;
            }
            set {
                this.productNoteField = value;
                this.RaisePropertyChanged("productNote");
            }
        }
        
        /// <remarks/>
        public string productTaxCode {
            get {
                return this.productTaxCodeField;
            }
            set {
                this.productTaxCodeField = value;
                this.RaisePropertyChanged("productTaxCode");
            }
        }
        
        /// <remarks/>
        public int producerId {
            get {
                return this.producerIdField;
            }
            set {
                this.producerIdField = value;
                this.RaisePropertyChanged("producerId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string producerName {
            get {
                return this.producerNameField;
            }
            set {
                this.producerNameField = value;
                this.RaisePropertyChanged("producerName");
            }
        }
        
        /// <remarks/>
        public int categoryIdoSellId {
            get {
                return this.categoryIdoSellIdField;
            }
            set {
                this.categoryIdoSellIdField = value;
                this.RaisePropertyChanged("categoryIdoSellId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string categoryIdoSellPath {
            get {
                return this.categoryIdoSellPathField;
            }
            set {
                this.categoryIdoSellPathField = value;
                this.RaisePropertyChanged("categoryIdoSellPath");
            }
        }
        
        /// <remarks/>
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged("categoryName");
            }
        }
        
        /// <remarks/>
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        /// <remarks/>
        public string cnTaricCode {
            get {
                return this.cnTaricCodeField;
            }
            set {
                this.cnTaricCodeField = value;
                this.RaisePropertyChanged("cnTaricCode");
            }
        }
        
        /// <remarks/>
        public string countryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
                this.RaisePropertyChanged("countryOfOrigin");
            }
        }
        
        /// <remarks/>
        public productCurrencyShopType[] productCurrenciesShops {
            get {
                return this.productCurrenciesShopsField;
            }
            set {
                this.productCurrenciesShopsField = value;
                this.RaisePropertyChanged("productCurrenciesShops");
            }
        }
        
        /// <remarks/>
        public string productInBestseller {
            get {
                return this.productInBestsellerField;
            }
            set {
                this.productInBestsellerField = value;
                this.RaisePropertyChanged("productInBestseller");
            }
        }
        
        /// <remarks/>
        public float productRetailPrice {
            get {
                return this.productRetailPriceField;
            }
            set {
                this.productRetailPriceField = value;
                this.RaisePropertyChanged("productRetailPrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productPromoRetailPrice {
            get {
                return this.productPromoRetailPriceField;
            }
            set {
                this.productPromoRetailPriceField = value;
                this.RaisePropertyChanged("productPromoRetailPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoRetailPriceSpecified {
            get {
                return this.productPromoRetailPriceFieldSpecified;
            }
            set {
                this.productPromoRetailPriceFieldSpecified = value;
                this.RaisePropertyChanged("productPromoRetailPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productWholesalePrice {
            get {
                return this.productWholesalePriceField;
            }
            set {
                this.productWholesalePriceField = value;
                this.RaisePropertyChanged("productWholesalePrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productPromoWholesalePrice {
            get {
                return this.productPromoWholesalePriceField;
            }
            set {
                this.productPromoWholesalePriceField = value;
                this.RaisePropertyChanged("productPromoWholesalePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPromoWholesalePriceSpecified {
            get {
                return this.productPromoWholesalePriceFieldSpecified;
            }
            set {
                this.productPromoWholesalePriceFieldSpecified = value;
                this.RaisePropertyChanged("productPromoWholesalePriceSpecified");
            }
        }
        
        /// <remarks/>
        public float productMinimalPrice {
            get {
                return this.productMinimalPriceField;
            }
            set {
                this.productMinimalPriceField = value;
                this.RaisePropertyChanged("productMinimalPrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productAutomaticCalculationPrice {
            get {
                return this.productAutomaticCalculationPriceField;
            }
            set {
                this.productAutomaticCalculationPriceField = value;
                this.RaisePropertyChanged("productAutomaticCalculationPrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productPosPrice {
            get {
                return this.productPosPriceField;
            }
            set {
                this.productPosPriceField = value;
                this.RaisePropertyChanged("productPosPrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productStrikethroughRetailPrice {
            get {
                return this.productStrikethroughRetailPriceField;
            }
            set {
                this.productStrikethroughRetailPriceField = value;
                this.RaisePropertyChanged("productStrikethroughRetailPrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productStrikethroughWholesalePrice {
            get {
                return this.productStrikethroughWholesalePriceField;
            }
            set {
                this.productStrikethroughWholesalePriceField = value;
                this.RaisePropertyChanged("productStrikethroughWholesalePrice");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productPurchasePriceNetAverage {
            get {
                return this.productPurchasePriceNetAverageField;
            }
            set {
                this.productPurchasePriceNetAverageField = value;
                this.RaisePropertyChanged("productPurchasePriceNetAverage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceNetAverageSpecified {
            get {
                return this.productPurchasePriceNetAverageFieldSpecified;
            }
            set {
                this.productPurchasePriceNetAverageFieldSpecified = value;
                this.RaisePropertyChanged("productPurchasePriceNetAverageSpecified");
            }
        }
        
        /// <remarks/>
        public float productPurchasePriceNetLast {
            get {
                return this.productPurchasePriceNetLastField;
            }
            set {
                this.productPurchasePriceNetLastField = value;
                this.RaisePropertyChanged("productPurchasePriceNetLast");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceNetLastSpecified {
            get {
                return this.productPurchasePriceNetLastFieldSpecified;
            }
            set {
                this.productPurchasePriceNetLastFieldSpecified = value;
                this.RaisePropertyChanged("productPurchasePriceNetLastSpecified");
            }
        }
        
        /// <remarks/>
        public float productPurchasePriceGrossAverage {
            get {
                return this.productPurchasePriceGrossAverageField;
            }
            set {
                this.productPurchasePriceGrossAverageField = value;
                this.RaisePropertyChanged("productPurchasePriceGrossAverage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceGrossAverageSpecified {
            get {
                return this.productPurchasePriceGrossAverageFieldSpecified;
            }
            set {
                this.productPurchasePriceGrossAverageFieldSpecified = value;
                this.RaisePropertyChanged("productPurchasePriceGrossAverageSpecified");
            }
        }
        
        /// <remarks/>
        public float productPurchasePriceGrossLast {
            get {
                return this.productPurchasePriceGrossLastField;
            }
            set {
                this.productPurchasePriceGrossLastField = value;
                this.RaisePropertyChanged("productPurchasePriceGrossLast");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPurchasePriceGrossLastSpecified {
            get {
                return this.productPurchasePriceGrossLastFieldSpecified;
            }
            set {
                this.productPurchasePriceGrossLastFieldSpecified = value;
                this.RaisePropertyChanged("productPurchasePriceGrossLastSpecified");
            }
        }
        
        /// <remarks/>
        public float productVat {
            get {
                return this.productVatField;
            }
            set {
                this.productVatField = value;
                this.RaisePropertyChanged("productVat");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productVatFree {
            get {
                return this.productVatFreeField;
            }
            set {
                this.productVatFreeField = value;
                this.RaisePropertyChanged("productVatFree");
            }
        }
        
        /// <remarks/>
        public int productRebate {
            get {
                return this.productRebateField;
            }
            set {
                this.productRebateField = value;
                this.RaisePropertyChanged("productRebate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productInNew {
            get {
                return this.productInNewField;
            }
            set {
                this.productInNewField = value;
                this.RaisePropertyChanged("productInNew");
            }
        }
        
        /// <remarks/>
        public productHotspotZoneType[] productHotspotsZones {
            get {
                return this.productHotspotsZonesField;
            }
            set {
                this.productHotspotsZonesField = value;
                this.RaisePropertyChanged("productHotspotsZones");
            }
        }
        
        /// <remarks/>
        public productProfitPointType[] productProfitPoints {
            get {
                return this.productProfitPointsField;
            }
            set {
                this.productProfitPointsField = value;
                this.RaisePropertyChanged("productProfitPoints");
            }
        }
        
        /// <remarks/>
        public int productWeight {
            get {
                return this.productWeightField;
            }
            set {
                this.productWeightField = value;
                this.RaisePropertyChanged("productWeight");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productInExportToPriceComparisonSites {
            get {
                return this.productInExportToPriceComparisonSitesField;
            }
            set {
                this.productInExportToPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productInExportToPriceComparisonSites");
            }
        }
        
        /// <remarks/>
        public string productInExportToAmazonMarketplace {
            get {
                return this.productInExportToAmazonMarketplaceField;
            }
            set {
                this.productInExportToAmazonMarketplaceField = value;
                this.RaisePropertyChanged("productInExportToAmazonMarketplace");
            }
        }
        
        /// <remarks/>
        public string productEnableInPos {
            get {
                return this.productEnableInPosField;
            }
            set {
                this.productEnableInPosField = value;
                this.RaisePropertyChanged("productEnableInPos");
            }
        }
        
        /// <remarks/>
        public int productComplexNotes {
            get {
                return this.productComplexNotesField;
            }
            set {
                this.productComplexNotesField = value;
                this.RaisePropertyChanged("productComplexNotes");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int availableProfile {
            get {
                return this.availableProfileField;
            }
            set {
                this.availableProfileField = value;
                this.RaisePropertyChanged("availableProfile");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string availableProfileName {
            get {
                return this.availableProfileNameField;
            }
            set {
                this.availableProfileNameField = value;
                this.RaisePropertyChanged("availableProfileName");
            }
        }
        
        /// <remarks/>
        public string productIsVisible {
            get {
                return this.productIsVisibleField;
            }
            set {
                this.productIsVisibleField = value;
                this.RaisePropertyChanged("productIsVisible");
            }
        }
        
        /// <remarks/>
        public string productInPersistent {
            get {
                return this.productInPersistentField;
            }
            set {
                this.productInPersistentField = value;
                this.RaisePropertyChanged("productInPersistent");
            }
        }
        
        /// <remarks/>
        public int productPriority {
            get {
                return this.productPriorityField;
            }
            set {
                this.productPriorityField = value;
                this.RaisePropertyChanged("productPriority");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged("shopsMask");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public productIconType productIcon {
            get {
                return this.productIconField;
            }
            set {
                this.productIconField = value;
                this.RaisePropertyChanged("productIcon");
            }
        }
        
        /// <remarks/>
        public productAuctionIconType productAuctionIcon {
            get {
                return this.productAuctionIconField;
            }
            set {
                this.productAuctionIconField = value;
                this.RaisePropertyChanged("productAuctionIcon");
            }
        }
        
        /// <remarks/>
        public productGroupIconType productGroupIcon {
            get {
                return this.productGroupIconField;
            }
            set {
                this.productGroupIconField = value;
                this.RaisePropertyChanged("productGroupIcon");
            }
        }
        
        /// <remarks/>
        public productImageType[] productImages {
            get {
                return this.productImagesField;
            }
            set {
                this.productImagesField = value;
                this.RaisePropertyChanged("productImages");
            }
        }
        
        /// <remarks/>
        public productSeriesType productSeries {
            get {
                return this.productSeriesField;
            }
            set {
                this.productSeriesField = value;
                this.RaisePropertyChanged("productSeries");
            }
        }
        
        /// <remarks/>
        public productUnitType productUnit {
            get {
                return this.productUnitField;
            }
            set {
                this.productUnitField = value;
                this.RaisePropertyChanged("productUnit");
            }
        }
        
        /// <remarks/>
        public int productInWrapper {
            get {
                return this.productInWrapperField;
            }
            set {
                this.productInWrapperField = value;
                this.RaisePropertyChanged("productInWrapper");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productSellByRetail {
            get {
                return this.productSellByRetailField;
            }
            set {
                this.productSellByRetailField = value;
                this.RaisePropertyChanged("productSellByRetail");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productSellByWholesale {
            get {
                return this.productSellByWholesaleField;
            }
            set {
                this.productSellByWholesaleField = value;
                this.RaisePropertyChanged("productSellByWholesale");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public int sizesGroupId {
            get {
                return this.sizesGroupIdField;
            }
            set {
                this.sizesGroupIdField = value;
                this.RaisePropertyChanged("sizesGroupId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productAddingTime {
            get {
                return this.productAddingTimeField;
            }
            set {
                this.productAddingTimeField = value;
                this.RaisePropertyChanged("productAddingTime");
            }
        }
        
        /// <remarks/>
        public string productModificationTime {
            get {
                return this.productModificationTimeField;
            }
            set {
                this.productModificationTimeField = value;
                this.RaisePropertyChanged("productModificationTime");
            }
        }
        
        /// <remarks/>
        public string productPriceChangedTime {
            get {
                return this.productPriceChangedTimeField;
            }
            set {
                this.productPriceChangedTimeField = value;
                this.RaisePropertyChanged("productPriceChangedTime");
            }
        }
        
        /// <remarks/>
        public string productQuantityChangedTime {
            get {
                return this.productQuantityChangedTimeField;
            }
            set {
                this.productQuantityChangedTimeField = value;
                this.RaisePropertyChanged("productQuantityChangedTime");
            }
        }
        
        /// <remarks/>
        public productWarrantyType productWarranty {
            get {
                return this.productWarrantyField;
            }
            set {
                this.productWarrantyField = value;
                this.RaisePropertyChanged("productWarranty");
            }
        }
        
        /// <remarks/>
        public productVersionType productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("productVersion");
            }
        }
        
        /// <remarks/>
        public int[] associatedProductsIds {
            get {
                return this.associatedProductsIdsField;
            }
            set {
                this.associatedProductsIdsField = value;
                this.RaisePropertyChanged("associatedProductsIds");
            }
        }
        
        /// <remarks/>
        public productAdvanceType productAdvance {
            get {
                return this.productAdvanceField;
            }
            set {
                this.productAdvanceField = value;
                this.RaisePropertyChanged("productAdvance");
            }
        }
        
        /// <remarks/>
        public productShopType[] productShops {
            get {
                return this.productShopsField;
            }
            set {
                this.productShopsField = value;
                this.RaisePropertyChanged("productShops");
            }
        }
        
        /// <remarks/>
        public productDescriptionLangDataType[] productDescriptionsLangData {
            get {
                return this.productDescriptionsLangDataField;
            }
            set {
                this.productDescriptionsLangDataField = value;
                this.RaisePropertyChanged("productDescriptionsLangData");
            }
        }
        
        /// <remarks/>
        public productAuctionDescriptionDataType[] productAuctionDescriptionsData {
            get {
                return this.productAuctionDescriptionsDataField;
            }
            set {
                this.productAuctionDescriptionsDataField = value;
                this.RaisePropertyChanged("productAuctionDescriptionsData");
            }
        }
        
        /// <remarks/>
        public productPromotionType productPromotion {
            get {
                return this.productPromotionField;
            }
            set {
                this.productPromotionField = value;
                this.RaisePropertyChanged("productPromotion");
            }
        }
        
        /// <remarks/>
        public productDiscountType productDiscount {
            get {
                return this.productDiscountField;
            }
            set {
                this.productDiscountField = value;
                this.RaisePropertyChanged("productDiscount");
            }
        }
        
        /// <remarks/>
        public productDistinguishedType productDistinguished {
            get {
                return this.productDistinguishedField;
            }
            set {
                this.productDistinguishedField = value;
                this.RaisePropertyChanged("productDistinguished");
            }
        }
        
        /// <remarks/>
        public productSpecialType productSpecial {
            get {
                return this.productSpecialField;
            }
            set {
                this.productSpecialField = value;
                this.RaisePropertyChanged("productSpecial");
            }
        }
        
        /// <remarks/>
        public productParameterDistinctionType[] productParametersDistinction {
            get {
                return this.productParametersDistinctionField;
            }
            set {
                this.productParametersDistinctionField = value;
                this.RaisePropertyChanged("productParametersDistinction");
            }
        }
        
        /// <remarks/>
        public productStocksDataType productStocksData {
            get {
                return this.productStocksDataField;
            }
            set {
                this.productStocksDataField = value;
                this.RaisePropertyChanged("productStocksData");
            }
        }
        
        /// <remarks/>
        public productSizeAttributesType[] productSizesAttributes {
            get {
                return this.productSizesAttributesField;
            }
            set {
                this.productSizesAttributesField = value;
                this.RaisePropertyChanged("productSizesAttributes");
            }
        }
        
        /// <remarks/>
        public productShopAttributesType[] productShopsAttributes {
            get {
                return this.productShopsAttributesField;
            }
            set {
                this.productShopsAttributesField = value;
                this.RaisePropertyChanged("productShopsAttributes");
            }
        }
        
        /// <remarks/>
        public int delivererId {
            get {
                return this.delivererIdField;
            }
            set {
                this.delivererIdField = value;
                this.RaisePropertyChanged("delivererId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string delivererName {
            get {
                return this.delivererNameField;
            }
            set {
                this.delivererNameField = value;
                this.RaisePropertyChanged("delivererName");
            }
        }
        
        /// <remarks/>
        public productSizeType[] productSizes {
            get {
                return this.productSizesField;
            }
            set {
                this.productSizesField = value;
                this.RaisePropertyChanged("productSizes");
            }
        }
        
        /// <remarks/>
        public int sizeChartId {
            get {
                return this.sizeChartIdField;
            }
            set {
                this.sizeChartIdField = value;
                this.RaisePropertyChanged("sizeChartId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string sizeChartName {
            get {
                return this.sizeChartNameField;
            }
            set {
                this.sizeChartNameField = value;
                this.RaisePropertyChanged("sizeChartName");
            }
        }
        
        /// <remarks/>
        public int productImagesCount {
            get {
                return this.productImagesCountField;
            }
            set {
                this.productImagesCountField = value;
                this.RaisePropertyChanged("productImagesCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productImagesCountSpecified {
            get {
                return this.productImagesCountFieldSpecified;
            }
            set {
                this.productImagesCountFieldSpecified = value;
                this.RaisePropertyChanged("productImagesCountSpecified");
            }
        }
        
        /// <remarks/>
        public string productAvailabilityManagementType {
            get {
                return this.productAvailabilityManagementTypeField;
            }
            set {
                this.productAvailabilityManagementTypeField = value;
                this.RaisePropertyChanged("productAvailabilityManagementType");
            }
        }
        
        /// <remarks/>
        public string productSumInBasket {
            get {
                return this.productSumInBasketField;
            }
            set {
                this.productSumInBasketField = value;
                this.RaisePropertyChanged("productSumInBasket");
            }
        }
        
        /// <remarks/>
        public productMenuItemType[] productMenu {
            get {
                return this.productMenuField;
            }
            set {
                this.productMenuField = value;
                this.RaisePropertyChanged("productMenu");
            }
        }
        
        /// <remarks/>
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
                this.RaisePropertyChanged("productType");
            }
        }
        
        /// <remarks/>
        public productBundleItemType[] productBundleItems {
            get {
                return this.productBundleItemsField;
            }
            set {
                this.productBundleItemsField = value;
                this.RaisePropertyChanged("productBundleItems");
            }
        }
        
        /// <remarks/>
        public string productSaveSerialNumbers {
            get {
                return this.productSaveSerialNumbersField;
            }
            set {
                this.productSaveSerialNumbersField = value;
                this.RaisePropertyChanged("productSaveSerialNumbers");
            }
        }
        
        /// <remarks/>
        public productParameterType[] productParameters {
            get {
                return this.productParametersField;
            }
            set {
                this.productParametersField = value;
                this.RaisePropertyChanged("productParameters");
            }
        }
        
        /// <remarks/>
        public string producerCodesStandard {
            get {
                return this.producerCodesStandardField;
            }
            set {
                this.producerCodesStandardField = value;
                this.RaisePropertyChanged("producerCodesStandard");
            }
        }
        
        /// <remarks/>
        public priceFormulaType priceFormula {
            get {
                return this.priceFormulaField;
            }
            set {
                this.priceFormulaField = value;
                this.RaisePropertyChanged("priceFormula");
            }
        }
        
        /// <remarks/>
        public int[] bundledIds {
            get {
                return this.bundledIdsField;
            }
            set {
                this.bundledIdsField = value;
                this.RaisePropertyChanged("bundledIds");
            }
        }
        
        /// <remarks/>
        public productIndividualDescriptionDataType[] productIndividualDescriptionsData {
            get {
                return this.productIndividualDescriptionsDataField;
            }
            set {
                this.productIndividualDescriptionsDataField = value;
                this.RaisePropertyChanged("productIndividualDescriptionsData");
            }
        }
        
        /// <remarks/>
        public productIndividualUrlDataType[] productIndividualUrlsData {
            get {
                return this.productIndividualUrlsDataField;
            }
            set {
                this.productIndividualUrlsDataField = value;
                this.RaisePropertyChanged("productIndividualUrlsData");
            }
        }
        
        /// <remarks/>
        public productServicesDescriptionDataType[] productServicesDescriptionsData {
            get {
                return this.productServicesDescriptionsDataField;
            }
            set {
                this.productServicesDescriptionsDataField = value;
                this.RaisePropertyChanged("productServicesDescriptionsData");
            }
        }
        
        /// <remarks/>
        public dispatchSettingsType dispatchSettings {
            get {
                return this.dispatchSettingsField;
            }
            set {
                this.dispatchSettingsField = value;
                this.RaisePropertyChanged("dispatchSettings");
            }
        }
        
        /// <remarks/>
        public standardUnitType standardUnit {
            get {
                return this.standardUnitField;
            }
            set {
                this.standardUnitField = value;
                this.RaisePropertyChanged("standardUnit");
            }
        }
        
        /// <remarks/>
        public minQuantityPerOrderType minQuantityPerOrder {
            get {
                return this.minQuantityPerOrderField;
            }
            set {
                this.minQuantityPerOrderField = value;
                this.RaisePropertyChanged("minQuantityPerOrder");
            }
        }
        
        /// <remarks/>
        public string productIsGratis {
            get {
                return this.productIsGratisField;
            }
            set {
                this.productIsGratisField = value;
                this.RaisePropertyChanged("productIsGratis");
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
