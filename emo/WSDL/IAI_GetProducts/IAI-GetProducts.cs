namespace emo.WSDL.IAI_GetProducts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class paramsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private dispatchSettingsType dispatchSettingsField;
        
        private string returnProductsField;
        
        private string[] returnElementsField;
        
        private string productIsAvailableField;
        
        private string productIsVisibleField;
        
        private int productVersionIdField;
        
        private bool productVersionIdFieldSpecified;
        
        private string productInPromotionField;
        
        private string productInDiscountField;
        
        private string productInDistinguishedField;
        
        private string productInSpecialField;
        
        private string productInForPointsSellingField;
        
        private string productIsObservedByClientsField;
        
        private string skipDefaultProductField;
        
        private string showPromotionsPricesField;
        
        private categoryType[] categoriesField;
        
        private producerType[] producersField;
        
        private productParamType[] productParamsField;
        
        private productIndexItemType[] productIndexesField;
        
        private productShopType[] productShopsField;
        
        private int[] productPromotionsIdsField;
        
        private productDateType productDateField;
        
        private productParameterParamsType[] productParametersParamsField;
        
        private productSeriesType[] productSeriesParamsField;
        
        private productUnitType[] productUnitsField;
        
        private productWarrantyType[] productWarrantiesField;
        
        private int[] deliverersIdsField;
        
        private string containsTextField;
        
        private string containsCodePartField;
        
        private productAvailableInStocksType productAvailableInStocksField;
        
        private productAvailableInAuctionsType productAvailableInAuctionsField;
        
        private int resultsPageField;
        
        private bool resultsPageFieldSpecified;
        
        private int resultsLimitField;
        
        private bool resultsLimitFieldSpecified;
        
        private orderByType[] ordersByField;
        
        private string productSearchingLangIdField;
        
        private string productSearchingCurrencyIdField;
        
        private string returnPricesCurrencyField;
        
        private string productHasNoteField;
        
        private string productInExportToPriceComparisonSitesField;
        
        private string productInExportToAmazonMarketplaceField;
        
        private string[] selectedAmazonMarketplacesListField;
        
        private string productInBestsellerField;
        
        private string productInNewField;
        
        private searchByShopsType searchByShopsField;
        
        private productSearchPriceRangeType productSearchPriceRangeField;
        
        private float[] productVatRatesField;
        
        private string productIsVatFreeField;
        
        private string productHasWholesalePriceField;
        
        private string productInPersistentField;
        
        private string returnProductsVersionsField;
        
        private string productInSumInBasketField;
        
        private productTypeType productTypeField;
        
        private productMenuItemsType productMenuItemsField;
        
        private int productLocationIdField;
        
        private bool productLocationIdFieldSpecified;
        
        private string productLocationTextIdField;
        
        private bool alwaysReturnProductShopSizesAttributesField;
        
        private bool alwaysReturnProductShopSizesAttributesFieldSpecified;
        
        private bool returnEmptyStocksWithReservationField;
        
        private bool returnEmptyStocksWithReservationFieldSpecified;
        
        private picturesDataType picturesDataField;

        public dispatchSettingsType dispatchSettings {
            get {
                return this.dispatchSettingsField;
            }
            set {
                this.dispatchSettingsField = value;
                this.RaisePropertyChanged("dispatchSettings");
            }
        }

        public string returnProducts {
            get {
                return this.returnProductsField;
            }
            set {
                this.returnProductsField = value;
                this.RaisePropertyChanged("returnProducts");
            }
        }

        public string[] returnElements {
            get {
                return this.returnElementsField;
            }
            set {
                this.returnElementsField = value;
                this.RaisePropertyChanged("returnElements");
            }
        }

        public string productIsAvailable {
            get {
                return this.productIsAvailableField;
            }
            set {
                this.productIsAvailableField = value;
                this.RaisePropertyChanged("productIsAvailable");
            }
        }

        public string productIsVisible {
            get {
                return this.productIsVisibleField;
            }
            set {
                this.productIsVisibleField = value;
                this.RaisePropertyChanged("productIsVisible");
            }
        }

        public int productVersionId {
            get {
                return this.productVersionIdField;
            }
            set {
                this.productVersionIdField = value;
                this.RaisePropertyChanged("productVersionId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productVersionIdSpecified {
            get {
                return this.productVersionIdFieldSpecified;
            }
            set {
                this.productVersionIdFieldSpecified = value;
                this.RaisePropertyChanged("productVersionIdSpecified");
            }
        }

        public string productInPromotion {
            get {
                return this.productInPromotionField;
            }
            set {
                this.productInPromotionField = value;
                this.RaisePropertyChanged("productInPromotion");
            }
        }

        public string productInDiscount {
            get {
                return this.productInDiscountField;
            }
            set {
                this.productInDiscountField = value;
                this.RaisePropertyChanged("productInDiscount");
            }
        }

        public string productInDistinguished {
            get {
                return this.productInDistinguishedField;
            }
            set {
                this.productInDistinguishedField = value;
                this.RaisePropertyChanged("productInDistinguished");
            }
        }

        public string productInSpecial {
            get {
                return this.productInSpecialField;
            }
            set {
                this.productInSpecialField = value;
                this.RaisePropertyChanged("productInSpecial");
            }
        }

        public string productInForPointsSelling {
            get {
                return this.productInForPointsSellingField;
            }
            set {
                this.productInForPointsSellingField = value;
                this.RaisePropertyChanged("productInForPointsSelling");
            }
        }

        public string productIsObservedByClients {
            get {
                return this.productIsObservedByClientsField;
            }
            set {
                this.productIsObservedByClientsField = value;
                this.RaisePropertyChanged("productIsObservedByClients");
            }
        }

        public string skipDefaultProduct {
            get {
                return this.skipDefaultProductField;
            }
            set {
                this.skipDefaultProductField = value;
                this.RaisePropertyChanged("skipDefaultProduct");
            }
        }

        public string showPromotionsPrices {
            get {
                return this.showPromotionsPricesField;
            }
            set {
                this.showPromotionsPricesField = value;
                this.RaisePropertyChanged("showPromotionsPrices");
            }
        }

        public categoryType[] categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
                this.RaisePropertyChanged("categories");
            }
        }

        public producerType[] producers {
            get {
                return this.producersField;
            }
            set {
                this.producersField = value;
                this.RaisePropertyChanged("producers");
            }
        }

        public productParamType[] productParams {
            get {
                return this.productParamsField;
            }
            set {
                this.productParamsField = value;
                this.RaisePropertyChanged("productParams");
            }
        }

        public productIndexItemType[] productIndexes {
            get {
                return this.productIndexesField;
            }
            set {
                this.productIndexesField = value;
                this.RaisePropertyChanged("productIndexes");
            }
        }

        public productShopType[] productShops {
            get {
                return this.productShopsField;
            }
            set {
                this.productShopsField = value;
                this.RaisePropertyChanged("productShops");
            }
        }

        public int[] productPromotionsIds {
            get {
                return this.productPromotionsIdsField;
            }
            set {
                this.productPromotionsIdsField = value;
                this.RaisePropertyChanged("productPromotionsIds");
            }
        }

        public productDateType productDate {
            get {
                return this.productDateField;
            }
            set {
                this.productDateField = value;
                this.RaisePropertyChanged("productDate");
            }
        }

        public productParameterParamsType[] productParametersParams {
            get {
                return this.productParametersParamsField;
            }
            set {
                this.productParametersParamsField = value;
                this.RaisePropertyChanged("productParametersParams");
            }
        }

        public productSeriesType[] productSeriesParams {
            get {
                return this.productSeriesParamsField;
            }
            set {
                this.productSeriesParamsField = value;
                this.RaisePropertyChanged("productSeriesParams");
            }
        }

        public productUnitType[] productUnits {
            get {
                return this.productUnitsField;
            }
            set {
                this.productUnitsField = value;
                this.RaisePropertyChanged("productUnits");
            }
        }

        public productWarrantyType[] productWarranties {
            get {
                return this.productWarrantiesField;
            }
            set {
                this.productWarrantiesField = value;
                this.RaisePropertyChanged("productWarranties");
            }
        }

        public int[] deliverersIds {
            get {
                return this.deliverersIdsField;
            }
            set {
                this.deliverersIdsField = value;
                this.RaisePropertyChanged("deliverersIds");
            }
        }

        public string containsText {
            get {
                return this.containsTextField;
            }
            set {
                this.containsTextField = value;
                this.RaisePropertyChanged("containsText");
            }
        }

        public string containsCodePart {
            get {
                return this.containsCodePartField;
            }
            set {
                this.containsCodePartField = value;
                this.RaisePropertyChanged("containsCodePart");
            }
        }

        public productAvailableInStocksType productAvailableInStocks {
            get {
                return this.productAvailableInStocksField;
            }
            set {
                this.productAvailableInStocksField = value;
                this.RaisePropertyChanged("productAvailableInStocks");
            }
        }

        public productAvailableInAuctionsType productAvailableInAuctions {
            get {
                return this.productAvailableInAuctionsField;
            }
            set {
                this.productAvailableInAuctionsField = value;
                this.RaisePropertyChanged("productAvailableInAuctions");
            }
        }

        public int resultsPage {
            get {
                return this.resultsPageField;
            }
            set {
                this.resultsPageField = value;
                this.RaisePropertyChanged("resultsPage");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool resultsPageSpecified {
            get {
                return this.resultsPageFieldSpecified;
            }
            set {
                this.resultsPageFieldSpecified = value;
                this.RaisePropertyChanged("resultsPageSpecified");
            }
        }

        public int resultsLimit {
            get {
                return this.resultsLimitField;
            }
            set {
                this.resultsLimitField = value;
                this.RaisePropertyChanged("resultsLimit");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool resultsLimitSpecified {
            get {
                return this.resultsLimitFieldSpecified;
            }
            set {
                this.resultsLimitFieldSpecified = value;
                this.RaisePropertyChanged("resultsLimitSpecified");
            }
        }

        public orderByType[] ordersBy {
            get {
                return this.ordersByField;
            }
            set {
                this.ordersByField = value;
                this.RaisePropertyChanged("ordersBy");
            }
        }

        public string productSearchingLangId {
            get {
                return this.productSearchingLangIdField;
            }
            set {
                this.productSearchingLangIdField = value;
                this.RaisePropertyChanged("productSearchingLangId");
            }
        }

        public string productSearchingCurrencyId {
            get {
                return this.productSearchingCurrencyIdField;
            }
            set {
                this.productSearchingCurrencyIdField = value;
                this.RaisePropertyChanged("productSearchingCurrencyId");
            }
        }

        public string returnPricesCurrency {
            get {
                return this.returnPricesCurrencyField;
            }
            set {
                this.returnPricesCurrencyField = value;
                this.RaisePropertyChanged("returnPricesCurrency");
            }
        }

        public string productHasNote {
            get {
                return this.productHasNoteField;
            }
            set {
                this.productHasNoteField = value;
                this.RaisePropertyChanged("productHasNote");
            }
        }

        public string productInExportToPriceComparisonSites {
            get {
                return this.productInExportToPriceComparisonSitesField;
            }
            set {
                this.productInExportToPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productInExportToPriceComparisonSites");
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

        public string[] selectedAmazonMarketplacesList {
            get {
                return this.selectedAmazonMarketplacesListField;
            }
            set {
                this.selectedAmazonMarketplacesListField = value;
                this.RaisePropertyChanged("selectedAmazonMarketplacesList");
            }
        }

        public string productInBestseller {
            get {
                return this.productInBestsellerField;
            }
            set {
                this.productInBestsellerField = value;
                this.RaisePropertyChanged("productInBestseller");
            }
        }

        public string productInNew {
            get {
                return this.productInNewField;
            }
            set {
                this.productInNewField = value;
                this.RaisePropertyChanged("productInNew");
            }
        }

        public searchByShopsType searchByShops {
            get {
                return this.searchByShopsField;
            }
            set {
                this.searchByShopsField = value;
                this.RaisePropertyChanged("searchByShops");
            }
        }

        public productSearchPriceRangeType productSearchPriceRange {
            get {
                return this.productSearchPriceRangeField;
            }
            set {
                this.productSearchPriceRangeField = value;
                this.RaisePropertyChanged("productSearchPriceRange");
            }
        }

        public float[] productVatRates {
            get {
                return this.productVatRatesField;
            }
            set {
                this.productVatRatesField = value;
                this.RaisePropertyChanged("productVatRates");
            }
        }

        public string productIsVatFree {
            get {
                return this.productIsVatFreeField;
            }
            set {
                this.productIsVatFreeField = value;
                this.RaisePropertyChanged("productIsVatFree");
            }
        }

        public string productHasWholesalePrice {
            get {
                return this.productHasWholesalePriceField;
            }
            set {
                this.productHasWholesalePriceField = value;
                this.RaisePropertyChanged("productHasWholesalePrice");
            }
        }

        public string productInPersistent {
            get {
                return this.productInPersistentField;
            }
            set {
                this.productInPersistentField = value;
                this.RaisePropertyChanged("productInPersistent");
            }
        }

        public string returnProductsVersions {
            get {
                return this.returnProductsVersionsField;
            }
            set {
                this.returnProductsVersionsField = value;
                this.RaisePropertyChanged("returnProductsVersions");
            }
        }

        public string productInSumInBasket {
            get {
                return this.productInSumInBasketField;
            }
            set {
                this.productInSumInBasketField = value;
                this.RaisePropertyChanged("productInSumInBasket");
            }
        }

        public productTypeType productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
                this.RaisePropertyChanged("productType");
            }
        }

        public productMenuItemsType productMenuItems {
            get {
                return this.productMenuItemsField;
            }
            set {
                this.productMenuItemsField = value;
                this.RaisePropertyChanged("productMenuItems");
            }
        }

        public int productLocationId {
            get {
                return this.productLocationIdField;
            }
            set {
                this.productLocationIdField = value;
                this.RaisePropertyChanged("productLocationId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productLocationIdSpecified {
            get {
                return this.productLocationIdFieldSpecified;
            }
            set {
                this.productLocationIdFieldSpecified = value;
                this.RaisePropertyChanged("productLocationIdSpecified");
            }
        }

        public string productLocationTextId {
            get {
                return this.productLocationTextIdField;
            }
            set {
                this.productLocationTextIdField = value;
                this.RaisePropertyChanged("productLocationTextId");
            }
        }

        public bool alwaysReturnProductShopSizesAttributes {
            get {
                return this.alwaysReturnProductShopSizesAttributesField;
            }
            set {
                this.alwaysReturnProductShopSizesAttributesField = value;
                this.RaisePropertyChanged("alwaysReturnProductShopSizesAttributes");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool alwaysReturnProductShopSizesAttributesSpecified {
            get {
                return this.alwaysReturnProductShopSizesAttributesFieldSpecified;
            }
            set {
                this.alwaysReturnProductShopSizesAttributesFieldSpecified = value;
                this.RaisePropertyChanged("alwaysReturnProductShopSizesAttributesSpecified");
            }
        }

        public bool returnEmptyStocksWithReservation {
            get {
                return this.returnEmptyStocksWithReservationField;
            }
            set {
                this.returnEmptyStocksWithReservationField = value;
                this.RaisePropertyChanged("returnEmptyStocksWithReservation");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool returnEmptyStocksWithReservationSpecified {
            get {
                return this.returnEmptyStocksWithReservationFieldSpecified;
            }
            set {
                this.returnEmptyStocksWithReservationFieldSpecified = value;
                this.RaisePropertyChanged("returnEmptyStocksWithReservationSpecified");
            }
        }

        public picturesDataType picturesData {
            get {
                return this.picturesDataField;
            }
            set {
                this.picturesDataField = value;
                this.RaisePropertyChanged("picturesData");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ApiProductsPortTypeClient : System.ServiceModel.ClientBase<ApiProductsPortType>, ApiProductsPortType {
        
        public ApiProductsPortTypeClient() {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApiProductsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public responseType get(requestType getRequest) {
            return base.Channel.get(getRequest);
        }
        
        public System.Threading.Tasks.Task<responseType> getAsync(requestType getRequest) {
            return base.Channel.getAsync(getRequest);
        }
    }
}
