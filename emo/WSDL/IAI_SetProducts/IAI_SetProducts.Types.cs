namespace emo.WSDL.IAI_SetProducts {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class productAuctionsPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;
        
        private bool auctionIdFieldSpecified;
        
        private float auctionPriceField;
        
        private bool auctionPriceFieldSpecified;
        
        private int auctionSiteIdField;
        
        private bool auctionSiteIdFieldSpecified;
        
        private string sizeIdField;
        
        private float auctionStartPriceField;
        
        private bool auctionStartPriceFieldSpecified;
        
        private float auctionStartPriceNetField;
        
        private bool auctionStartPriceNetFieldSpecified;
        
        private float auctionBuyNowPriceField;
        
        private bool auctionBuyNowPriceFieldSpecified;
        
        private float auctionBuyNowPriceNetField;
        
        private bool auctionBuyNowPriceNetFieldSpecified;
        
        private float auctionMinimalPriceField;
        
        private bool auctionMinimalPriceFieldSpecified;
        
        private float auctionMinimalPriceNetField;
        
        private bool auctionMinimalPriceNetFieldSpecified;
        
        private string currencyIdField;
        
        private string productSizeCodeExternalField;
        
        private string sizePanelNameField;
        
        public int auctionId {
            get {
                return this.auctionIdField;
            }
            set {
                this.auctionIdField = value;
                this.RaisePropertyChanged("auctionId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionIdSpecified {
            get {
                return this.auctionIdFieldSpecified;
            }
            set {
                this.auctionIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionIdSpecified");
            }
        }
        
        public float auctionPrice {
            get {
                return this.auctionPriceField;
            }
            set {
                this.auctionPriceField = value;
                this.RaisePropertyChanged("auctionPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionPriceSpecified {
            get {
                return this.auctionPriceFieldSpecified;
            }
            set {
                this.auctionPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionPriceSpecified");
            }
        }
        
        public int auctionSiteId {
            get {
                return this.auctionSiteIdField;
            }
            set {
                this.auctionSiteIdField = value;
                this.RaisePropertyChanged("auctionSiteId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionSiteIdSpecified {
            get {
                return this.auctionSiteIdFieldSpecified;
            }
            set {
                this.auctionSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionSiteIdSpecified");
            }
        }
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        public float auctionStartPrice {
            get {
                return this.auctionStartPriceField;
            }
            set {
                this.auctionStartPriceField = value;
                this.RaisePropertyChanged("auctionStartPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionStartPriceSpecified {
            get {
                return this.auctionStartPriceFieldSpecified;
            }
            set {
                this.auctionStartPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceSpecified");
            }
        }
        
        public float auctionStartPriceNet {
            get {
                return this.auctionStartPriceNetField;
            }
            set {
                this.auctionStartPriceNetField = value;
                this.RaisePropertyChanged("auctionStartPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionStartPriceNetSpecified {
            get {
                return this.auctionStartPriceNetFieldSpecified;
            }
            set {
                this.auctionStartPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceNetSpecified");
            }
        }
        
        public float auctionBuyNowPrice {
            get {
                return this.auctionBuyNowPriceField;
            }
            set {
                this.auctionBuyNowPriceField = value;
                this.RaisePropertyChanged("auctionBuyNowPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionBuyNowPriceSpecified {
            get {
                return this.auctionBuyNowPriceFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceSpecified");
            }
        }
        
        public float auctionBuyNowPriceNet {
            get {
                return this.auctionBuyNowPriceNetField;
            }
            set {
                this.auctionBuyNowPriceNetField = value;
                this.RaisePropertyChanged("auctionBuyNowPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionBuyNowPriceNetSpecified {
            get {
                return this.auctionBuyNowPriceNetFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceNetSpecified");
            }
        }
        
        public float auctionMinimalPrice {
            get {
                return this.auctionMinimalPriceField;
            }
            set {
                this.auctionMinimalPriceField = value;
                this.RaisePropertyChanged("auctionMinimalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionMinimalPriceSpecified {
            get {
                return this.auctionMinimalPriceFieldSpecified;
            }
            set {
                this.auctionMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceSpecified");
            }
        }
        
        public float auctionMinimalPriceNet {
            get {
                return this.auctionMinimalPriceNetField;
            }
            set {
                this.auctionMinimalPriceNetField = value;
                this.RaisePropertyChanged("auctionMinimalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionMinimalPriceNetSpecified {
            get {
                return this.auctionMinimalPriceNetFieldSpecified;
            }
            set {
                this.auctionMinimalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceNetSpecified");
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
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("sizePanelName");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class productShopsAttributeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private shopInVisibleType shopInVisibleField;
        
        private bool shopInVisibleFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private productAuctionsPriceType[] productAuctionsPricesField;
        
        private shopPriceComparerPriceType[] shopPriceComparersPricesField;
        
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
        
        private productPricesConfigType productPricesConfigField;
        
        private bool productPricesConfigFieldSpecified;
        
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
        
        private int productConfigPricesDefaultShopField;
        
        private bool productConfigPricesDefaultShopFieldSpecified;
        
        private priceRoundModeType priceRoundModeField;
        
        private bool priceRoundModeFieldSpecified;
        
        private productPricesConfigAutomatonDetailType[] productPricesConfigAutomatonDetailsField;
        
        private productAuctionType[] productAuctionsField;
        
        private bool setTheSamePriceForAuctionAsInStoreField;
        
        private bool setTheSamePriceForAuctionAsInStoreFieldSpecified;
        
        private productShopPriceComparisonSiteType[] productShopPriceComparisonSitesField;
        
        public shopInVisibleType shopInVisible {
            get {
                return this.shopInVisibleField;
            }
            set {
                this.shopInVisibleField = value;
                this.RaisePropertyChanged("shopInVisible");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopInVisibleSpecified {
            get {
                return this.shopInVisibleFieldSpecified;
            }
            set {
                this.shopInVisibleFieldSpecified = value;
                this.RaisePropertyChanged("shopInVisibleSpecified");
            }
        }
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        public productAuctionsPriceType[] productAuctionsPrices {
            get {
                return this.productAuctionsPricesField;
            }
            set {
                this.productAuctionsPricesField = value;
                this.RaisePropertyChanged("productAuctionsPrices");
            }
        }
        
        public shopPriceComparerPriceType[] shopPriceComparersPrices {
            get {
                return this.shopPriceComparersPricesField;
            }
            set {
                this.shopPriceComparersPricesField = value;
                this.RaisePropertyChanged("shopPriceComparersPrices");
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
        
        public productPricesConfigType productPricesConfig {
            get {
                return this.productPricesConfigField;
            }
            set {
                this.productPricesConfigField = value;
                this.RaisePropertyChanged("productPricesConfig");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPricesConfigSpecified {
            get {
                return this.productPricesConfigFieldSpecified;
            }
            set {
                this.productPricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("productPricesConfigSpecified");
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
        
        public int productConfigPricesDefaultShop {
            get {
                return this.productConfigPricesDefaultShopField;
            }
            set {
                this.productConfigPricesDefaultShopField = value;
                this.RaisePropertyChanged("productConfigPricesDefaultShop");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productConfigPricesDefaultShopSpecified {
            get {
                return this.productConfigPricesDefaultShopFieldSpecified;
            }
            set {
                this.productConfigPricesDefaultShopFieldSpecified = value;
                this.RaisePropertyChanged("productConfigPricesDefaultShopSpecified");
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
        
        public productPricesConfigAutomatonDetailType[] productPricesConfigAutomatonDetails {
            get {
                return this.productPricesConfigAutomatonDetailsField;
            }
            set {
                this.productPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("productPricesConfigAutomatonDetails");
            }
        }
        
        public productAuctionType[] productAuctions {
            get {
                return this.productAuctionsField;
            }
            set {
                this.productAuctionsField = value;
                this.RaisePropertyChanged("productAuctions");
            }
        }
        
        public bool setTheSamePriceForAuctionAsInStore {
            get {
                return this.setTheSamePriceForAuctionAsInStoreField;
            }
            set {
                this.setTheSamePriceForAuctionAsInStoreField = value;
                this.RaisePropertyChanged("setTheSamePriceForAuctionAsInStore");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool setTheSamePriceForAuctionAsInStoreSpecified {
            get {
                return this.setTheSamePriceForAuctionAsInStoreFieldSpecified;
            }
            set {
                this.setTheSamePriceForAuctionAsInStoreFieldSpecified = value;
                this.RaisePropertyChanged("setTheSamePriceForAuctionAsInStoreSpecified");
            }
        }
        
        public productShopPriceComparisonSiteType[] productShopPriceComparisonSites {
            get {
                return this.productShopPriceComparisonSitesField;
            }
            set {
                this.productShopPriceComparisonSitesField = value;
                this.RaisePropertyChanged("productShopPriceComparisonSites");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attachmentLimitsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int arrachmentDownloadsLimitField;
        
        private bool arrachmentDownloadsLimitFieldSpecified;
        
        private int arrachmentDaysLimitField;
        
        private bool arrachmentDaysLimitFieldSpecified;
        
        public int arrachmentDownloadsLimit {
            get {
                return this.arrachmentDownloadsLimitField;
            }
            set {
                this.arrachmentDownloadsLimitField = value;
                this.RaisePropertyChanged("arrachmentDownloadsLimit");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool arrachmentDownloadsLimitSpecified {
            get {
                return this.arrachmentDownloadsLimitFieldSpecified;
            }
            set {
                this.arrachmentDownloadsLimitFieldSpecified = value;
                this.RaisePropertyChanged("arrachmentDownloadsLimitSpecified");
            }
        }
        
        public int arrachmentDaysLimit {
            get {
                return this.arrachmentDaysLimitField;
            }
            set {
                this.arrachmentDaysLimitField = value;
                this.RaisePropertyChanged("arrachmentDaysLimit");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool arrachmentDaysLimitSpecified {
            get {
                return this.arrachmentDaysLimitFieldSpecified;
            }
            set {
                this.arrachmentDaysLimitFieldSpecified = value;
                this.RaisePropertyChanged("arrachmentDaysLimitSpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class virtualAttachmentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string attachmentUrlField;
        
        private attachmentNameType attachmentNameField;
        
        private attachmentTypeType attachmentTypeField;
        
        private bool attachmentTypeFieldSpecified;
        
        private attachmentLimitsType attachmentLimitsField;
        
        private int attachmentIdField;
        
        private bool attachmentIdFieldSpecified;
        
        private int attachmentPriorityField;
        
        private bool attachmentPriorityFieldSpecified;
        
        public string attachmentUrl {
            get {
                return this.attachmentUrlField;
            }
            set {
                this.attachmentUrlField = value;
                this.RaisePropertyChanged("attachmentUrl");
            }
        }
        
        public attachmentNameType attachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
                this.RaisePropertyChanged("attachmentName");
            }
        }
        
        public attachmentTypeType attachmentType {
            get {
                return this.attachmentTypeField;
            }
            set {
                this.attachmentTypeField = value;
                this.RaisePropertyChanged("attachmentType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentTypeSpecified {
            get {
                return this.attachmentTypeFieldSpecified;
            }
            set {
                this.attachmentTypeFieldSpecified = value;
                this.RaisePropertyChanged("attachmentTypeSpecified");
            }
        }
        
        public attachmentLimitsType attachmentLimits {
            get {
                return this.attachmentLimitsField;
            }
            set {
                this.attachmentLimitsField = value;
                this.RaisePropertyChanged("attachmentLimits");
            }
        }
        
        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
                this.RaisePropertyChanged("attachmentId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentIdSpecified {
            get {
                return this.attachmentIdFieldSpecified;
            }
            set {
                this.attachmentIdFieldSpecified = value;
                this.RaisePropertyChanged("attachmentIdSpecified");
            }
        }
        
        public int attachmentPriority {
            get {
                return this.attachmentPriorityField;
            }
            set {
                this.attachmentPriorityField = value;
                this.RaisePropertyChanged("attachmentPriority");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentPrioritySpecified {
            get {
                return this.attachmentPriorityFieldSpecified;
            }
            set {
                this.attachmentPriorityFieldSpecified = value;
                this.RaisePropertyChanged("attachmentPrioritySpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attachmentNameType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private attachmentLanguageType[] attachmentLanguagesField;
        
        public attachmentLanguageType[] attachmentLanguages {
            get {
                return this.attachmentLanguagesField;
            }
            set {
                this.attachmentLanguagesField = value;
                this.RaisePropertyChanged("attachmentLanguages");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attachmentLanguageType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string langNameField;
        
        private string langValueField;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        public string langName {
            get {
                return this.langNameField;
            }
            set {
                this.langNameField = value;
                this.RaisePropertyChanged("langName");
            }
        }
        
        public string langValue {
            get {
                return this.langValueField;
            }
            set {
                this.langValueField = value;
                this.RaisePropertyChanged("langValue");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attachmentLangIdType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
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
