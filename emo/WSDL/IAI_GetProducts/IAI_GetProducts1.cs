namespace emo.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPriceConfigAutomatonDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceAutomatonPriceNameField;
        
        private string priceAutomatonPriceSettingsField;
        
        private string priceAutomatonPriceTypeField;
        
        private float priceAutomatonPriceValueField;
        
        private bool priceAutomatonPriceValueFieldSpecified;
        
        private string priceAutomatonPriceCurrencyIdField;
        
        private int priceAutomatonPriceShopField;
        
        private bool priceAutomatonPriceShopFieldSpecified;
        
        private float priceAutomatonMarginCurrencyValueField;
        
        private bool priceAutomatonMarginCurrencyValueFieldSpecified;
        
        private string priceAutomatonMarginCurrencyIdField;
        
        private float priceAutomatonMarginPercentValueField;
        
        private bool priceAutomatonMarginPercentValueFieldSpecified;
        
        private float priceAutomatonPricePercentMinimalValueField;
        
        private bool priceAutomatonPricePercentMinimalValueFieldSpecified;
        
        private string priceAutomatonPricePercentMinimalCurrencyIdField;
        
        private float priceAutomatonPriceMinimalValueField;
        
        private bool priceAutomatonPriceMinimalValueFieldSpecified;
        
        private string priceAutomatonPriceMinimalCurrencyIdField;
        
        private float priceAutomatonDecimalRoundValueField;
        
        private bool priceAutomatonDecimalRoundValueFieldSpecified;
        
        /// <remarks/>
        public string priceAutomatonPriceName {
            get {
                return this.priceAutomatonPriceNameField;
            }
            set {
                this.priceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("priceAutomatonPriceName");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceSettings {
            get {
                return this.priceAutomatonPriceSettingsField;
            }
            set {
                this.priceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettings");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceValueSpecified {
            get {
                return this.priceAutomatonPriceValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceCurrencyId {
            get {
                return this.priceAutomatonPriceCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceCurrencyId");
            }
        }
        
        /// <remarks/>
        public int priceAutomatonPriceShop {
            get {
                return this.priceAutomatonPriceShopField;
            }
            set {
                this.priceAutomatonPriceShopField = value;
                this.RaisePropertyChanged("priceAutomatonPriceShop");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceShopSpecified {
            get {
                return this.priceAutomatonPriceShopFieldSpecified;
            }
            set {
                this.priceAutomatonPriceShopFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceShopSpecified");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonMarginCurrencyValueSpecified {
            get {
                return this.priceAutomatonMarginCurrencyValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginCurrencyValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonMarginCurrencyId {
            get {
                return this.priceAutomatonMarginCurrencyIdField;
            }
            set {
                this.priceAutomatonMarginCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyId");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonMarginPercentValue {
            get {
                return this.priceAutomatonMarginPercentValueField;
            }
            set {
                this.priceAutomatonMarginPercentValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonMarginPercentValueSpecified {
            get {
                return this.priceAutomatonMarginPercentValueFieldSpecified;
            }
            set {
                this.priceAutomatonMarginPercentValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValueSpecified");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPricePercentMinimalValueSpecified {
            get {
                return this.priceAutomatonPricePercentMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPricePercentMinimalCurrencyId {
            get {
                return this.priceAutomatonPricePercentMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPricePercentMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalCurrencyId");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonPriceMinimalValue {
            get {
                return this.priceAutomatonPriceMinimalValueField;
            }
            set {
                this.priceAutomatonPriceMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceMinimalValueSpecified {
            get {
                return this.priceAutomatonPriceMinimalValueFieldSpecified;
            }
            set {
                this.priceAutomatonPriceMinimalValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValueSpecified");
            }
        }
        
        /// <remarks/>
        public string priceAutomatonPriceMinimalCurrencyId {
            get {
                return this.priceAutomatonPriceMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalCurrencyId");
            }
        }
        
        /// <remarks/>
        public float priceAutomatonDecimalRoundValue {
            get {
                return this.priceAutomatonDecimalRoundValueField;
            }
            set {
                this.priceAutomatonDecimalRoundValueField = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonDecimalRoundValueSpecified {
            get {
                return this.priceAutomatonDecimalRoundValueFieldSpecified;
            }
            set {
                this.priceAutomatonDecimalRoundValueFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValueSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productShopPriceComparisonSitePricesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private float productPriceComparisonSitePercentDiffField;
        
        private bool productPriceComparisonSitePercentDiffFieldSpecified;
        
        private float productPriceComparisonSitePriceField;

        private bool productPriceComparisonSitePriceFieldSpecified;
        
        /// <remarks/>
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSiteIdSpecified {
            get {
                return this.priceComparisonSiteIdFieldSpecified;
            }
            set {
                this.priceComparisonSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public float productPriceComparisonSitePercentDiff {
            get {
                return this.productPriceComparisonSitePercentDiffField;
            }
            set {
                this.productPriceComparisonSitePercentDiffField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiff");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePercentDiffSpecified {
            get {
                return this.productPriceComparisonSitePercentDiffFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePercentDiffFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiffSpecified");
            }
        }
        
        /// <remarks/>
        public float productPriceComparisonSitePrice {
            get {
                return this.productPriceComparisonSitePriceField;
            }
            set {
                this.productPriceComparisonSitePriceField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePriceSpecified {
            get {
                return this.productPriceComparisonSitePriceFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productShopSizeAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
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
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;

        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        /// <remarks/>
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        /// <remarks/>
        public string sizePanelName {
            get {
                return this.sizePanelNameField;
            }
            set {
                this.sizePanelNameField = value;
                this.RaisePropertyChanged("sizePanelName");
            }
        }
        
        /// <remarks/>
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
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
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productSuggestedPrice");
            }
        }
        
        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productShopAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private productShopSizeAttributesType[] productShopSizesAttributesField;
        
        private productShopPriceComparisonSitePricesType[] productShopPriceComparisonSitesPricesField;
        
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
        
        private string productPricesConfigField;
        
        private string currencyIdField;
        
        private float productSuggestedPriceField;
        
        private bool productSuggestedPriceFieldSpecified;
        
        private float productStrikethroughRetailPriceField;

        private bool productStrikethroughRetailPriceFieldSpecified;
        
        private float productStrikethroughWholesalePriceField;
        
        private bool productStrikethroughWholesalePriceFieldSpecified;
        
        private int productConfigPricesDefaultShopField;
        
        private bool productConfigPricesDefaultShopFieldSpecified;
        
        private float productMarginRetailFromAvaragePricesField;
        
        private bool productMarginRetailFromAvaragePricesFieldSpecified;
        
        private float productMarginWholesaleFromAvaragePricesField;
        
        private bool productMarginWholesaleFromAvaragePricesFieldSpecified;
        
        private productPriceConfigAutomatonDetailsType[] productPricesConfigAutomatonDetailsField;
        
        private productAuctionPriceType[] productAuctionsPricesField;
        
        private productAuctionType[] productAuctionsField;
        
        private productShopPriceComparisonSiteType[] productShopPriceComparisonSitesField;
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public productShopSizeAttributesType[] productShopSizesAttributes {
            get {
                return this.productShopSizesAttributesField;
            }
            set {
                this.productShopSizesAttributesField = value;
                this.RaisePropertyChanged("productShopSizesAttributes");
            }
        }
        
        /// <remarks/>
        public productShopPriceComparisonSitePricesType[] productShopPriceComparisonSitesPrices {
            get {
                return this.productShopPriceComparisonSitesPricesField;
            }
            set {
                this.productShopPriceComparisonSitesPricesField = value;
                this.RaisePropertyChanged("productShopPriceComparisonSitesPrices");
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
        public string productPricesConfig {
            get {
                return this.productPricesConfigField;
            }
            set {
                this.productPricesConfigField = value;
                this.RaisePropertyChanged("productPricesConfig");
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
        public float productSuggestedPrice {
            get {
                return this.productSuggestedPriceField;
            }
            set {
                this.productSuggestedPriceField = value;
                this.RaisePropertyChanged("productSuggestedPrice");
            }
        }
        
        /// <remarks/>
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
        public int productConfigPricesDefaultShop {
            get {
                return this.productConfigPricesDefaultShopField;
            }
            set {
                this.productConfigPricesDefaultShopField = value;
                this.RaisePropertyChanged("productConfigPricesDefaultShop");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productMarginRetailFromAvaragePrices {
            get {
                return this.productMarginRetailFromAvaragePricesField;
            }
            set {
                this.productMarginRetailFromAvaragePricesField = value;
                this.RaisePropertyChanged("productMarginRetailFromAvaragePrices");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMarginRetailFromAvaragePricesSpecified {
            get {
                return this.productMarginRetailFromAvaragePricesFieldSpecified;
            }
            set {
                this.productMarginRetailFromAvaragePricesFieldSpecified = value;
                this.RaisePropertyChanged("productMarginRetailFromAvaragePricesSpecified");
            }
        }
        
        /// <remarks/>
        public float productMarginWholesaleFromAvaragePrices {
            get {
                return this.productMarginWholesaleFromAvaragePricesField;
            }
            set {
                this.productMarginWholesaleFromAvaragePricesField = value;
                this.RaisePropertyChanged("productMarginWholesaleFromAvaragePrices");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMarginWholesaleFromAvaragePricesSpecified {
            get {
                return this.productMarginWholesaleFromAvaragePricesFieldSpecified;
            }
            set {
                this.productMarginWholesaleFromAvaragePricesFieldSpecified = value;
                this.RaisePropertyChanged("productMarginWholesaleFromAvaragePricesSpecified");
            }
        }
        
        /// <remarks/>
        public productPriceConfigAutomatonDetailsType[] productPricesConfigAutomatonDetails {
            get {
                return this.productPricesConfigAutomatonDetailsField;
            }
            set {
                this.productPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("productPricesConfigAutomatonDetails");
            }
        }
        
        /// <remarks/>
        public productAuctionPriceType[] productAuctionsPrices {
            get {
                return this.productAuctionsPricesField;
            }
            set {
                this.productAuctionsPricesField = value;
                this.RaisePropertyChanged("productAuctionsPrices");
            }
        }
        
        /// <remarks/>
        public productAuctionType[] productAuctions {
            get {
                return this.productAuctionsField;
            }
            set {
                this.productAuctionsField = value;
                this.RaisePropertyChanged("productAuctions");
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productObservedByClientType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productSizeObservedClientLoginField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private string productSizeObservedDateField;
        
        /// <remarks/>
        public string productSizeObservedClientLogin {
            get {
                return this.productSizeObservedClientLoginField;
            }
            set {
                this.productSizeObservedClientLoginField = value;
                this.RaisePropertyChanged("productSizeObservedClientLogin");
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string productSizeObservedDate {
            get {
                return this.productSizeObservedDateField;
            }
            set {
                this.productSizeObservedDateField = value;
                this.RaisePropertyChanged("productSizeObservedDate");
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
