namespace emo.WSDL.IAI_SetProducts
{
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productShopPriceComparisonSiteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private string priceComparisonSiteNameField;
        
        private priceComparisonSitePricesConfigType priceComparisonSitePricesConfigField;
        
        private bool priceComparisonSitePricesConfigFieldSpecified;
        
        private priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetailsField;

        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }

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

        public string priceComparisonSiteName {
            get {
                return this.priceComparisonSiteNameField;
            }
            set {
                this.priceComparisonSiteNameField = value;
                this.RaisePropertyChanged("priceComparisonSiteName");
            }
        }

        public priceComparisonSitePricesConfigType priceComparisonSitePricesConfig {
            get {
                return this.priceComparisonSitePricesConfigField;
            }
            set {
                this.priceComparisonSitePricesConfigField = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfig");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSitePricesConfigSpecified {
            get {
                return this.priceComparisonSitePricesConfigFieldSpecified;
            }
            set {
                this.priceComparisonSitePricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfigSpecified");
            }
        }

        public priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetails {
            get {
                return this.priceComparisonSitePriceConfigAutomatonDetailsField;
            }
            set {
                this.priceComparisonSitePriceConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("priceComparisonSitePriceConfigAutomatonDetails");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productAuctionsSizeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private auctionPricesConfigAutomatonDetailType[] auctionPricesConfigAutomatonDetailsField;

        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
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

        public auctionPricesConfigAutomatonDetailType[] auctionPricesConfigAutomatonDetails {
            get {
                return this.auctionPricesConfigAutomatonDetailsField;
            }
            set {
                this.auctionPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("auctionPricesConfigAutomatonDetails");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class auctionPricesConfigAutomatonDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private auctionPriceAutomatonPriceNameType auctionPriceAutomatonPriceNameField;
        
        private auctionPriceAutomatonPriceSettingsType auctionPriceAutomatonPriceSettingsField;
        
        private bool auctionPriceAutomatonPriceSettingsFieldSpecified;
        
        private priceAutomatonPriceTypeType priceAutomatonPriceTypeField;
        
        private bool priceAutomatonPriceTypeFieldSpecified;
        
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
        
        private string priceAutomatonDecimalRoundValueField;

        public auctionPriceAutomatonPriceNameType auctionPriceAutomatonPriceName {
            get {
                return this.auctionPriceAutomatonPriceNameField;
            }
            set {
                this.auctionPriceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceName");
            }
        }

        public auctionPriceAutomatonPriceSettingsType auctionPriceAutomatonPriceSettings {
            get {
                return this.auctionPriceAutomatonPriceSettingsField;
            }
            set {
                this.auctionPriceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceSettings");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionPriceAutomatonPriceSettingsSpecified {
            get {
                return this.auctionPriceAutomatonPriceSettingsFieldSpecified;
            }
            set {
                this.auctionPriceAutomatonPriceSettingsFieldSpecified = value;
                this.RaisePropertyChanged("auctionPriceAutomatonPriceSettingsSpecified");
            }
        }

        public priceAutomatonPriceTypeType priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceTypeSpecified {
            get {
                return this.priceAutomatonPriceTypeFieldSpecified;
            }
            set {
                this.priceAutomatonPriceTypeFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceTypeSpecified");
            }
        }

        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }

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

        public string priceAutomatonPriceCurrencyId {
            get {
                return this.priceAutomatonPriceCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceCurrencyId");
            }
        }

        public int priceAutomatonPriceShop {
            get {
                return this.priceAutomatonPriceShopField;
            }
            set {
                this.priceAutomatonPriceShopField = value;
                this.RaisePropertyChanged("priceAutomatonPriceShop");
            }
        }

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

        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }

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

        public string priceAutomatonMarginCurrencyId {
            get {
                return this.priceAutomatonMarginCurrencyIdField;
            }
            set {
                this.priceAutomatonMarginCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyId");
            }
        }

        public float priceAutomatonMarginPercentValue {
            get {
                return this.priceAutomatonMarginPercentValueField;
            }
            set {
                this.priceAutomatonMarginPercentValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValue");
            }
        }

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

        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }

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

        public string priceAutomatonPricePercentMinimalCurrencyId {
            get {
                return this.priceAutomatonPricePercentMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPricePercentMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalCurrencyId");
            }
        }

        public float priceAutomatonPriceMinimalValue {
            get {
                return this.priceAutomatonPriceMinimalValueField;
            }
            set {
                this.priceAutomatonPriceMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValue");
            }
        }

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

        public string priceAutomatonPriceMinimalCurrencyId {
            get {
                return this.priceAutomatonPriceMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalCurrencyId");
            }
        }

        public string priceAutomatonDecimalRoundValue {
            get {
                return this.priceAutomatonDecimalRoundValueField;
            }
            set {
                this.priceAutomatonDecimalRoundValueField = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValue");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productAuctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;
        
        private bool auctionIdFieldSpecified;
        
        private int auctionSiteIdField;
        
        private bool auctionSiteIdFieldSpecified;
        
        private auctionPricesConfigType auctionPricesConfigField;
        
        private bool auctionPricesConfigFieldSpecified;
        
        private auctionPricesConfigAutomatonDetailType[] auctionPricesConfigAutomatonDetailsField;
        
        private productAuctionsSizeType[] productAuctionsSizesField;
        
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
        
        public auctionPricesConfigType auctionPricesConfig {
            get {
                return this.auctionPricesConfigField;
            }
            set {
                this.auctionPricesConfigField = value;
                this.RaisePropertyChanged("auctionPricesConfig");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionPricesConfigSpecified {
            get {
                return this.auctionPricesConfigFieldSpecified;
            }
            set {
                this.auctionPricesConfigFieldSpecified = value;
                this.RaisePropertyChanged("auctionPricesConfigSpecified");
            }
        }
        
        public auctionPricesConfigAutomatonDetailType[] auctionPricesConfigAutomatonDetails {
            get {
                return this.auctionPricesConfigAutomatonDetailsField;
            }
            set {
                this.auctionPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("auctionPricesConfigAutomatonDetails");
            }
        }
        
        public productAuctionsSizeType[] productAuctionsSizes {
            get {
                return this.productAuctionsSizesField;
            }
            set {
                this.productAuctionsSizesField = value;
                this.RaisePropertyChanged("productAuctionsSizes");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPricesConfigAutomatonDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private priceAutomatonPriceNameType priceAutomatonPriceNameField;
        
        private priceAutomatonPriceSettingsType priceAutomatonPriceSettingsField;
        
        private bool priceAutomatonPriceSettingsFieldSpecified;
        
        private priceAutomatonPriceTypeType priceAutomatonPriceTypeField;
        
        private bool priceAutomatonPriceTypeFieldSpecified;
        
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
        
        private string priceAutomatonDecimalRoundValueField;
        
        public priceAutomatonPriceNameType priceAutomatonPriceName {
            get {
                return this.priceAutomatonPriceNameField;
            }
            set {
                this.priceAutomatonPriceNameField = value;
                this.RaisePropertyChanged("priceAutomatonPriceName");
            }
        }
        
        public priceAutomatonPriceSettingsType priceAutomatonPriceSettings {
            get {
                return this.priceAutomatonPriceSettingsField;
            }
            set {
                this.priceAutomatonPriceSettingsField = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettings");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceSettingsSpecified {
            get {
                return this.priceAutomatonPriceSettingsFieldSpecified;
            }
            set {
                this.priceAutomatonPriceSettingsFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceSettingsSpecified");
            }
        }
        
        public priceAutomatonPriceTypeType priceAutomatonPriceType {
            get {
                return this.priceAutomatonPriceTypeField;
            }
            set {
                this.priceAutomatonPriceTypeField = value;
                this.RaisePropertyChanged("priceAutomatonPriceType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceAutomatonPriceTypeSpecified {
            get {
                return this.priceAutomatonPriceTypeFieldSpecified;
            }
            set {
                this.priceAutomatonPriceTypeFieldSpecified = value;
                this.RaisePropertyChanged("priceAutomatonPriceTypeSpecified");
            }
        }
        
        public float priceAutomatonPriceValue {
            get {
                return this.priceAutomatonPriceValueField;
            }
            set {
                this.priceAutomatonPriceValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceValue");
            }
        }
        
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
        
        public string priceAutomatonPriceCurrencyId {
            get {
                return this.priceAutomatonPriceCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceCurrencyId");
            }
        }
        
        public int priceAutomatonPriceShop {
            get {
                return this.priceAutomatonPriceShopField;
            }
            set {
                this.priceAutomatonPriceShopField = value;
                this.RaisePropertyChanged("priceAutomatonPriceShop");
            }
        }
        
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
        
        public float priceAutomatonMarginCurrencyValue {
            get {
                return this.priceAutomatonMarginCurrencyValueField;
            }
            set {
                this.priceAutomatonMarginCurrencyValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyValue");
            }
        }
        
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
        
        public string priceAutomatonMarginCurrencyId {
            get {
                return this.priceAutomatonMarginCurrencyIdField;
            }
            set {
                this.priceAutomatonMarginCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonMarginCurrencyId");
            }
        }
        
        public float priceAutomatonMarginPercentValue {
            get {
                return this.priceAutomatonMarginPercentValueField;
            }
            set {
                this.priceAutomatonMarginPercentValueField = value;
                this.RaisePropertyChanged("priceAutomatonMarginPercentValue");
            }
        }
        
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
        
        public float priceAutomatonPricePercentMinimalValue {
            get {
                return this.priceAutomatonPricePercentMinimalValueField;
            }
            set {
                this.priceAutomatonPricePercentMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalValue");
            }
        }
        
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
        
        public string priceAutomatonPricePercentMinimalCurrencyId {
            get {
                return this.priceAutomatonPricePercentMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPricePercentMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPricePercentMinimalCurrencyId");
            }
        }
        
        public float priceAutomatonPriceMinimalValue {
            get {
                return this.priceAutomatonPriceMinimalValueField;
            }
            set {
                this.priceAutomatonPriceMinimalValueField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalValue");
            }
        }
        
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
        
        public string priceAutomatonPriceMinimalCurrencyId {
            get {
                return this.priceAutomatonPriceMinimalCurrencyIdField;
            }
            set {
                this.priceAutomatonPriceMinimalCurrencyIdField = value;
                this.RaisePropertyChanged("priceAutomatonPriceMinimalCurrencyId");
            }
        }
        
        public string priceAutomatonDecimalRoundValue {
            get {
                return this.priceAutomatonDecimalRoundValueField;
            }
            set {
                this.priceAutomatonDecimalRoundValueField = value;
                this.RaisePropertyChanged("priceAutomatonDecimalRoundValue");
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class shopPriceComparerPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private float productPriceComparisonSitePriceField;
        
        private bool productPriceComparisonSitePriceFieldSpecified;
        
        private float productPriceComparisonSitePriceNetField;
        
        private bool productPriceComparisonSitePriceNetFieldSpecified;
        
        private float productPriceComparisonSitePercentDiffField;
        
        private bool productPriceComparisonSitePercentDiffFieldSpecified;
        
        private priceRoundModeType priceRoundModeField;
        
        private bool priceRoundModeFieldSpecified;
        
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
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
        
        public float productPriceComparisonSitePrice {
            get {
                return this.productPriceComparisonSitePriceField;
            }
            set {
                this.productPriceComparisonSitePriceField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePrice");
            }
        }
        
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
        
        public float productPriceComparisonSitePriceNet {
            get {
                return this.productPriceComparisonSitePriceNetField;
            }
            set {
                this.productPriceComparisonSitePriceNetField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePriceNetSpecified {
            get {
                return this.productPriceComparisonSitePriceNetFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNetSpecified");
            }
        }
        
        public float productPriceComparisonSitePercentDiff {
            get {
                return this.productPriceComparisonSitePercentDiffField;
            }
            set {
                this.productPriceComparisonSitePercentDiffField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePercentDiff");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
