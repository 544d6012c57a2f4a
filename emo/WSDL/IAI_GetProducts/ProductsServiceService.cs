namespace emo.WSDL.IAI_GetProducts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizeAttributesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private string productSizeCodeProducerField;
        
        private string productSizeCodeDelivererField;
        
        private string productInPersistentField;
        
        private productObservedByClientType[] productObservedByClientsField;
        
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
        
        private int productSizeWeightField;
        
        private bool productSizeWeightFieldSpecified;
        
        private int productSizeWeightWithoutPackagingField;
        
        private bool productSizeWeightWithoutPackagingFieldSpecified;
        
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
        
        public string productSizeCodeDeliverer {
            get {
                return this.productSizeCodeDelivererField;
            }
            set {
                this.productSizeCodeDelivererField = value;
                this.RaisePropertyChanged("productSizeCodeDeliverer");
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
        
        public productObservedByClientType[] productObservedByClients {
            get {
                return this.productObservedByClientsField;
            }
            set {
                this.productObservedByClientsField = value;
                this.RaisePropertyChanged("productObservedByClients");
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
        
        public float productPromoRetailPrice {
            get {
                return this.productPromoRetailPriceField;
            }
            set {
                this.productPromoRetailPriceField = value;
                this.RaisePropertyChanged("productPromoRetailPrice");
            }
        }
        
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
        
        public float productPromoWholesalePrice {
            get {
                return this.productPromoWholesalePriceField;
            }
            set {
                this.productPromoWholesalePriceField = value;
                this.RaisePropertyChanged("productPromoWholesalePrice");
            }
        }
        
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
        
        public int productSizeWeight {
            get {
                return this.productSizeWeightField;
            }
            set {
                this.productSizeWeightField = value;
                this.RaisePropertyChanged("productSizeWeight");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeWeightSpecified {
            get {
                return this.productSizeWeightFieldSpecified;
            }
            set {
                this.productSizeWeightFieldSpecified = value;
                this.RaisePropertyChanged("productSizeWeightSpecified");
            }
        }
        
        public int productSizeWeightWithoutPackaging {
            get {
                return this.productSizeWeightWithoutPackagingField;
            }
            set {
                this.productSizeWeightWithoutPackagingField = value;
                this.RaisePropertyChanged("productSizeWeightWithoutPackaging");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeWeightWithoutPackagingSpecified {
            get {
                return this.productSizeWeightWithoutPackagingFieldSpecified;
            }
            set {
                this.productSizeWeightWithoutPackagingFieldSpecified = value;
                this.RaisePropertyChanged("productSizeWeightWithoutPackagingSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class stockAdditionalLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockAdditionalLocationIdField;
        
        private bool stockAdditionalLocationIdFieldSpecified;
        
        private string stockAdditionalLocationTextIdField;
        
        private string stockAdditionalLocationCodeField;
        
        public int stockAdditionalLocationId {
            get {
                return this.stockAdditionalLocationIdField;
            }
            set {
                this.stockAdditionalLocationIdField = value;
                this.RaisePropertyChanged("stockAdditionalLocationId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockAdditionalLocationIdSpecified {
            get {
                return this.stockAdditionalLocationIdFieldSpecified;
            }
            set {
                this.stockAdditionalLocationIdFieldSpecified = value;
                this.RaisePropertyChanged("stockAdditionalLocationIdSpecified");
            }
        }
        
        public string stockAdditionalLocationTextId {
            get {
                return this.stockAdditionalLocationTextIdField;
            }
            set {
                this.stockAdditionalLocationTextIdField = value;
                this.RaisePropertyChanged("stockAdditionalLocationTextId");
            }
        }
        
        public string stockAdditionalLocationCode {
            get {
                return this.stockAdditionalLocationCodeField;
            }
            set {
                this.stockAdditionalLocationCodeField = value;
                this.RaisePropertyChanged("stockAdditionalLocationCode");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizeLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private int stockLocationIdField;
        
        private bool stockLocationIdFieldSpecified;
        
        private string stockLocationTextIdField;
        
        private string stockLocationCodeField;
        
        private stockAdditionalLocationType[] stockAdditionalLocationsField;
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        public int stockLocationId {
            get {
                return this.stockLocationIdField;
            }
            set {
                this.stockLocationIdField = value;
                this.RaisePropertyChanged("stockLocationId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockLocationIdSpecified {
            get {
                return this.stockLocationIdFieldSpecified;
            }
            set {
                this.stockLocationIdFieldSpecified = value;
                this.RaisePropertyChanged("stockLocationIdSpecified");
            }
        }
        
        public string stockLocationTextId {
            get {
                return this.stockLocationTextIdField;
            }
            set {
                this.stockLocationTextIdField = value;
                this.RaisePropertyChanged("stockLocationTextId");
            }
        }
        
        public string stockLocationCode {
            get {
                return this.stockLocationCodeField;
            }
            set {
                this.stockLocationCodeField = value;
                this.RaisePropertyChanged("stockLocationCode");
            }
        }
        
        public stockAdditionalLocationType[] stockAdditionalLocations {
            get {
                return this.stockAdditionalLocationsField;
            }
            set {
                this.stockAdditionalLocationsField = value;
                this.RaisePropertyChanged("stockAdditionalLocations");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizesStockLocationsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockIdField;
        
        private bool stockIdFieldSpecified;
        
        private productSizeLocationType[] productSizesLocationField;
        
        public int stockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockIdSpecified {
            get {
                return this.stockIdFieldSpecified;
            }
            set {
                this.stockIdFieldSpecified = value;
                this.RaisePropertyChanged("stockIdSpecified");
            }
        }
        
        public productSizeLocationType[] productSizesLocation {
            get {
                return this.productSizesLocationField;
            }
            set {
                this.productSizesLocationField = value;
                this.RaisePropertyChanged("productSizesLocation");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizeGoodsReceivedNotesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private float productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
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
        
        public float productSizeQuantity {
            get {
                return this.productSizeQuantityField;
            }
            set {
                this.productSizeQuantityField = value;
                this.RaisePropertyChanged("productSizeQuantity");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantitySpecified {
            get {
                return this.productSizeQuantityFieldSpecified;
            }
            set {
                this.productSizeQuantityFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantitySpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizeDeliveriesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private float productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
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
        
        public float productSizeQuantity {
            get {
                return this.productSizeQuantityField;
            }
            set {
                this.productSizeQuantityField = value;
                this.RaisePropertyChanged("productSizeQuantity");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantitySpecified {
            get {
                return this.productSizeQuantityFieldSpecified;
            }
            set {
                this.productSizeQuantityFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantitySpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizesDispositionInSalesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private int productSizeQuantityOutsideStockField;
        
        private bool productSizeQuantityOutsideStockFieldSpecified;
        
        private int productSizeQuantityOwnStockField;
        
        private bool productSizeQuantityOwnStockFieldSpecified;
        
        private int productSizeQuantityAllStocksField;
        
        private bool productSizeQuantityAllStocksFieldSpecified;
        
        private int productSizeDisposition1dField;
        
        private bool productSizeDisposition1dFieldSpecified;
        
        private int productSizeDisposition2dField;
        
        private bool productSizeDisposition2dFieldSpecified;
        
        private int productSizeDisposition3dField;
        
        private bool productSizeDisposition3dFieldSpecified;
        
        private int productSizeDisposition4dField;
        
        private bool productSizeDisposition4dFieldSpecified;
        
        private int productSizeDisposition5dField;
        
        private bool productSizeDisposition5dFieldSpecified;
        
        private int productSizeDisposition6dField;
        
        private bool productSizeDisposition6dFieldSpecified;
        
        private int productSizeDisposition7dField;
        
        private bool productSizeDisposition7dFieldSpecified;
        
        private int productSizeDisposition1wField;
        
        private bool productSizeDisposition1wFieldSpecified;
        
        private int productSizeDisposition2wField;
        
        private bool productSizeDisposition2wFieldSpecified;
        
        private int productSizeDisposition3wField;
        
        private bool productSizeDisposition3wFieldSpecified;
        
        private int productSizeDisposition4wField;
        
        private bool productSizeDisposition4wFieldSpecified;
        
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
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public int productSizeQuantityOutsideStock {
            get {
                return this.productSizeQuantityOutsideStockField;
            }
            set {
                this.productSizeQuantityOutsideStockField = value;
                this.RaisePropertyChanged("productSizeQuantityOutsideStock");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityOutsideStockSpecified {
            get {
                return this.productSizeQuantityOutsideStockFieldSpecified;
            }
            set {
                this.productSizeQuantityOutsideStockFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityOutsideStockSpecified");
            }
        }
        
        public int productSizeQuantityOwnStock {
            get {
                return this.productSizeQuantityOwnStockField;
            }
            set {
                this.productSizeQuantityOwnStockField = value;
                this.RaisePropertyChanged("productSizeQuantityOwnStock");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityOwnStockSpecified {
            get {
                return this.productSizeQuantityOwnStockFieldSpecified;
            }
            set {
                this.productSizeQuantityOwnStockFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityOwnStockSpecified");
            }
        }
        
        public int productSizeQuantityAllStocks {
            get {
                return this.productSizeQuantityAllStocksField;
            }
            set {
                this.productSizeQuantityAllStocksField = value;
                this.RaisePropertyChanged("productSizeQuantityAllStocks");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityAllStocksSpecified {
            get {
                return this.productSizeQuantityAllStocksFieldSpecified;
            }
            set {
                this.productSizeQuantityAllStocksFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityAllStocksSpecified");
            }
        }
        
        public int productSizeDisposition1d {
            get {
                return this.productSizeDisposition1dField;
            }
            set {
                this.productSizeDisposition1dField = value;
                this.RaisePropertyChanged("productSizeDisposition1d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition1dSpecified {
            get {
                return this.productSizeDisposition1dFieldSpecified;
            }
            set {
                this.productSizeDisposition1dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition1dSpecified");
            }
        }
        
        public int productSizeDisposition2d {
            get {
                return this.productSizeDisposition2dField;
            }
            set {
                this.productSizeDisposition2dField = value;
                this.RaisePropertyChanged("productSizeDisposition2d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition2dSpecified {
            get {
                return this.productSizeDisposition2dFieldSpecified;
            }
            set {
                this.productSizeDisposition2dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition2dSpecified");
            }
        }
        
        public int productSizeDisposition3d {
            get {
                return this.productSizeDisposition3dField;
            }
            set {
                this.productSizeDisposition3dField = value;
                this.RaisePropertyChanged("productSizeDisposition3d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition3dSpecified {
            get {
                return this.productSizeDisposition3dFieldSpecified;
            }
            set {
                this.productSizeDisposition3dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition3dSpecified");
            }
        }
        
        public int productSizeDisposition4d {
            get {
                return this.productSizeDisposition4dField;
            }
            set {
                this.productSizeDisposition4dField = value;
                this.RaisePropertyChanged("productSizeDisposition4d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition4dSpecified {
            get {
                return this.productSizeDisposition4dFieldSpecified;
            }
            set {
                this.productSizeDisposition4dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition4dSpecified");
            }
        }
        
        public int productSizeDisposition5d {
            get {
                return this.productSizeDisposition5dField;
            }
            set {
                this.productSizeDisposition5dField = value;
                this.RaisePropertyChanged("productSizeDisposition5d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition5dSpecified {
            get {
                return this.productSizeDisposition5dFieldSpecified;
            }
            set {
                this.productSizeDisposition5dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition5dSpecified");
            }
        }
        
        public int productSizeDisposition6d {
            get {
                return this.productSizeDisposition6dField;
            }
            set {
                this.productSizeDisposition6dField = value;
                this.RaisePropertyChanged("productSizeDisposition6d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition6dSpecified {
            get {
                return this.productSizeDisposition6dFieldSpecified;
            }
            set {
                this.productSizeDisposition6dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition6dSpecified");
            }
        }
        
        public int productSizeDisposition7d {
            get {
                return this.productSizeDisposition7dField;
            }
            set {
                this.productSizeDisposition7dField = value;
                this.RaisePropertyChanged("productSizeDisposition7d");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition7dSpecified {
            get {
                return this.productSizeDisposition7dFieldSpecified;
            }
            set {
                this.productSizeDisposition7dFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition7dSpecified");
            }
        }
        
        public int productSizeDisposition1w {
            get {
                return this.productSizeDisposition1wField;
            }
            set {
                this.productSizeDisposition1wField = value;
                this.RaisePropertyChanged("productSizeDisposition1w");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition1wSpecified {
            get {
                return this.productSizeDisposition1wFieldSpecified;
            }
            set {
                this.productSizeDisposition1wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition1wSpecified");
            }
        }
        
        public int productSizeDisposition2w {
            get {
                return this.productSizeDisposition2wField;
            }
            set {
                this.productSizeDisposition2wField = value;
                this.RaisePropertyChanged("productSizeDisposition2w");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition2wSpecified {
            get {
                return this.productSizeDisposition2wFieldSpecified;
            }
            set {
                this.productSizeDisposition2wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition2wSpecified");
            }
        }
        
        public int productSizeDisposition3w {
            get {
                return this.productSizeDisposition3wField;
            }
            set {
                this.productSizeDisposition3wField = value;
                this.RaisePropertyChanged("productSizeDisposition3w");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition3wSpecified {
            get {
                return this.productSizeDisposition3wFieldSpecified;
            }
            set {
                this.productSizeDisposition3wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition3wSpecified");
            }
        }
        
        public int productSizeDisposition4w {
            get {
                return this.productSizeDisposition4wField;
            }
            set {
                this.productSizeDisposition4wField = value;
                this.RaisePropertyChanged("productSizeDisposition4w");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeDisposition4wSpecified {
            get {
                return this.productSizeDisposition4wFieldSpecified;
            }
            set {
                this.productSizeDisposition4wFieldSpecified = value;
                this.RaisePropertyChanged("productSizeDisposition4wSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizesDispositionInAuctionsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private string productSizeCodeExternalField;
        
        private int productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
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
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public int productSizeQuantity {
            get {
                return this.productSizeQuantityField;
            }
            set {
                this.productSizeQuantityField = value;
                this.RaisePropertyChanged("productSizeQuantity");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantitySpecified {
            get {
                return this.productSizeQuantityFieldSpecified;
            }
            set {
                this.productSizeQuantityFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantitySpecified");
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
