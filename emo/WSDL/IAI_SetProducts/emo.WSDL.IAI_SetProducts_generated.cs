namespace emo.WSDL.IAI_SetProducts {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class attachmentType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string attachmentUrlField;
        
        private attachmentNameType attachmentNameField;
        
        private attachmentFileTypeType attachmentFileTypeField;
        
        private bool attachmentFileTypeFieldSpecified;
        
        private attachmentEnableType attachmentEnableField;
        
        private bool attachmentEnableFieldSpecified;
        
        private int attachmentIdField;
        
        private bool attachmentIdFieldSpecified;
        
        private attachmentDownloadLogType attachmentDownloadLogField;
        
        private bool attachmentDownloadLogFieldSpecified;
        
        private string attachmentFileExtensionField;
        
        private int attachmentPriorityField;
        
        private bool attachmentPriorityFieldSpecified;
        
        /// <remarks/>
        public string attachmentUrl {
            get {
                return this.attachmentUrlField;
            }
            set {
                this.attachmentUrlField = value;
                this.RaisePropertyChanged("attachmentUrl");
            }
        }
        
        /// <remarks/>
        public attachmentNameType attachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
                this.RaisePropertyChanged("attachmentName");
            }
        }
        
        /// <remarks/>
        public attachmentFileTypeType attachmentFileType {
            get {
                return this.attachmentFileTypeField;
            }
            set {
                this.attachmentFileTypeField = value;
                this.RaisePropertyChanged("attachmentFileType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentFileTypeSpecified {
            get {
                return this.attachmentFileTypeFieldSpecified;
            }
            set {
                this.attachmentFileTypeFieldSpecified = value;
                this.RaisePropertyChanged("attachmentFileTypeSpecified");
            }
        }
        
        /// <remarks/>
        public attachmentEnableType attachmentEnable {
            get {
                return this.attachmentEnableField;
            }
            set {
                this.attachmentEnableField = value;
                this.RaisePropertyChanged("attachmentEnable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentEnableSpecified {
            get {
                return this.attachmentEnableFieldSpecified;
            }
            set {
                this.attachmentEnableFieldSpecified = value;
                this.RaisePropertyChanged("attachmentEnableSpecified");
            }
        }
        
        /// <remarks/>
        public int attachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
                this.RaisePropertyChanged("attachmentId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public attachmentDownloadLogType attachmentDownloadLog {
            get {
                return this.attachmentDownloadLogField;
            }
            set {
                this.attachmentDownloadLogField = value;
                this.RaisePropertyChanged("attachmentDownloadLog");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool attachmentDownloadLogSpecified {
            get {
                return this.attachmentDownloadLogFieldSpecified;
            }
            set {
                this.attachmentDownloadLogFieldSpecified = value;
                this.RaisePropertyChanged("attachmentDownloadLogSpecified");
            }
        }
        
        /// <remarks/>
        public string attachmentFileExtension {
            get {
                return this.attachmentFileExtensionField;
            }
            set {
                this.attachmentFileExtensionField = value;
                this.RaisePropertyChanged("attachmentFileExtension");
            }
        }
        
        /// <remarks/>
        public int attachmentPriority {
            get {
                return this.attachmentPriorityField;
            }
            set {
                this.attachmentPriorityField = value;
                this.RaisePropertyChanged("attachmentPriority");
            }
        }
        
        /// <remarks/>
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

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class stockAdditionalLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private stockAdditionalLocationSettingsType stockAdditionalLocationSettingsField;
        
        private int stockAdditionalLocationIdField;
        
        private bool stockAdditionalLocationIdFieldSpecified;
        
        private string stockAdditionalLocationTextIdField;
        
        private string stockAdditionalLocationCodeField;
        
        /// <remarks/>
        public stockAdditionalLocationSettingsType stockAdditionalLocationSettings {
            get {
                return this.stockAdditionalLocationSettingsField;
            }
            set {
                this.stockAdditionalLocationSettingsField = value;
                this.RaisePropertyChanged("stockAdditionalLocationSettings");
            }
        }
        
        /// <remarks/>
        public int stockAdditionalLocationId {
            get {
                return this.stockAdditionalLocationIdField;
            }
            set {
                this.stockAdditionalLocationIdField = value;
                this.RaisePropertyChanged("stockAdditionalLocationId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string stockAdditionalLocationTextId {
            get {
                return this.stockAdditionalLocationTextIdField;
            }
            set {
                this.stockAdditionalLocationTextIdField = value;
                this.RaisePropertyChanged("stockAdditionalLocationTextId");
            }
        }
        
        /// <remarks/>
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

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productStockQuantitiesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockIdField;
        
        private decimal productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
        private decimal productSizeQuantityToAddField;
        
        private bool productSizeQuantityToAddFieldSpecified;
        
        private decimal productSizeQuantityToSubstractField;
        
        private bool productSizeQuantityToSubstractFieldSpecified;
        
        private int stockLocationIdField;
        
        private bool stockLocationIdFieldSpecified;
        
        private string stockLocationTextIdField;
        
        private string stockLocationCodeField;
        
        private stockAdditionalLocationType[] stockAdditionalLocationsField;
        
        /// <remarks/>
        public int stockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }
        
        /// <remarks/>
        public decimal productSizeQuantity {
            get {
                return this.productSizeQuantityField;
            }
            set {
                this.productSizeQuantityField = value;
                this.RaisePropertyChanged("productSizeQuantity");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public decimal productSizeQuantityToAdd {
            get {
                return this.productSizeQuantityToAddField;
            }
            set {
                this.productSizeQuantityToAddField = value;
                this.RaisePropertyChanged("productSizeQuantityToAdd");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityToAddSpecified {
            get {
                return this.productSizeQuantityToAddFieldSpecified;
            }
            set {
                this.productSizeQuantityToAddFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityToAddSpecified");
            }
        }
        
        /// <remarks/>
        public decimal productSizeQuantityToSubstract {
            get {
                return this.productSizeQuantityToSubstractField;
            }
            set {
                this.productSizeQuantityToSubstractField = value;
                this.RaisePropertyChanged("productSizeQuantityToSubstract");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeQuantityToSubstractSpecified {
            get {
                return this.productSizeQuantityToSubstractFieldSpecified;
            }
            set {
                this.productSizeQuantityToSubstractFieldSpecified = value;
                this.RaisePropertyChanged("productSizeQuantityToSubstractSpecified");
            }
        }
        
        /// <remarks/>
        public int stockLocationId {
            get {
                return this.stockLocationIdField;
            }
            set {
                this.stockLocationIdField = value;
                this.RaisePropertyChanged("stockLocationId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public string stockLocationTextId {
            get {
                return this.stockLocationTextIdField;
            }
            set {
                this.stockLocationTextIdField = value;
                this.RaisePropertyChanged("stockLocationTextId");
            }
        }
        
        /// <remarks/>
        public string stockLocationCode {
            get {
                return this.stockLocationCodeField;
            }
            set {
                this.stockLocationCodeField = value;
                this.RaisePropertyChanged("stockLocationCode");
            }
        }
        
        /// <remarks/>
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

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productStocksDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productStockQuantitiesType[] productStocksQuantitiesField;
        
        /// <remarks/>
        public productStockQuantitiesType[] productStocksQuantities {
            get {
                return this.productStocksQuantitiesField;
            }
            set {
                this.productStocksQuantitiesField = value;
                this.RaisePropertyChanged("productStocksQuantities");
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
    public partial class productSizeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private string sizePanelNameField;
        
        private int productWeightField;
        
        private bool productWeightFieldSpecified;
        
        private int productWeightNetField;
        
        private bool productWeightNetFieldSpecified;
        
        private float productPurchasePriceGrossLastField;
        
        private bool productPurchasePriceGrossLastFieldSpecified;
        
        private float productPurchasePriceNetLastField;
        
        private bool productPurchasePriceNetLastFieldSpecified;
        
        private string productSizeCodeExternalField;
        
        private productStocksDataType productStocksDataField;
        
        private string productSizeCodeProducerField;
        
        private string productSizeCodeDelivererField;
        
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
        public int productWeightNet {
            get {
                return this.productWeightNetField;
            }
            set {
                this.productWeightNetField = value;
                this.RaisePropertyChanged("productWeightNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productWeightNetSpecified {
            get {
                return this.productWeightNetFieldSpecified;
            }
            set {
                this.productWeightNetFieldSpecified = value;
                this.RaisePropertyChanged("productWeightNetSpecified");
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
        public string productSizeCodeProducer {
            get {
                return this.productSizeCodeProducerField;
            }
            set {
                this.productSizeCodeProducerField = value;
                this.RaisePropertyChanged("productSizeCodeProducer");
            }
        }
        
        /// <remarks/>
        public string productSizeCodeDeliverer {
            get {
                return this.productSizeCodeDelivererField;
            }
            set {
                this.productSizeCodeDelivererField = value;
                this.RaisePropertyChanged("productSizeCodeDeliverer");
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
    public partial class associatedProductType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int associatedProductIdField;
        
        private bool associatedProductIdFieldSpecified;
        
        private string associatedProductNameField;
        
        private string associatedProductCodeField;
        
        /// <remarks/>
        public int associatedProductId {
            get {
                return this.associatedProductIdField;
            }
            set {
                this.associatedProductIdField = value;
                this.RaisePropertyChanged("associatedProductId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool associatedProductIdSpecified {
            get {
                return this.associatedProductIdFieldSpecified;
            }
            set {
                this.associatedProductIdFieldSpecified = value;
                this.RaisePropertyChanged("associatedProductIdSpecified");
            }
        }
        
        /// <remarks/>
        public string associatedProductName {
            get {
                return this.associatedProductNameField;
            }
            set {
                this.associatedProductNameField = value;
                this.RaisePropertyChanged("associatedProductName");
            }
        }
        
        /// <remarks/>
        public string associatedProductCode {
            get {
                return this.associatedProductCodeField;
            }
            set {
                this.associatedProductCodeField = value;
                this.RaisePropertyChanged("associatedProductCode");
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
    public partial class priceModifierValueType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parameterIdField;
        
        private int modifierValueField;
        
        private modifierTypeType modifierTypeField;
        
        /// <remarks/>
        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged("parameterId");
            }
        }
        
        /// <remarks/>
        public int modifierValue {
            get {
                return this.modifierValueField;
            }
            set {
                this.modifierValueField = value;
                this.RaisePropertyChanged("modifierValue");
            }
        }
        
        /// <remarks/>
        public modifierTypeType modifierType {
            get {
                return this.modifierTypeField;
            }
            set {
                this.modifierTypeField = value;
                this.RaisePropertyChanged("modifierType");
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
    public partial class parameterConfigurableType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parameterIdField;
        
        private priceConfigurableTypeType priceConfigurableTypeField;
        
        private priceModifierValueType[] priceModifierValuesField;
        
        /// <remarks/>
        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged("parameterId");
            }
        }
        
        /// <remarks/>
        public priceConfigurableTypeType priceConfigurableType {
            get {
                return this.priceConfigurableTypeField;
            }
            set {
                this.priceConfigurableTypeField = value;
                this.RaisePropertyChanged("priceConfigurableType");
            }
        }
        
        /// <remarks/>
        public priceModifierValueType[] priceModifierValues {
            get {
                return this.priceModifierValuesField;
            }
            set {
                this.priceModifierValuesField = value;
                this.RaisePropertyChanged("priceModifierValues");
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
    public partial class productParameterDistinctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parameterIdField;
        
        private bool parameterIdFieldSpecified;
        
        private string parameterNameField;
        
        private int parameterValueIdField;
        
        private bool parameterValueIdFieldSpecified;
        
        private string parameterValueNameField;
        
        /// <remarks/>
        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged("parameterId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterIdSpecified {
            get {
                return this.parameterIdFieldSpecified;
            }
            set {
                this.parameterIdFieldSpecified = value;
                this.RaisePropertyChanged("parameterIdSpecified");
            }
        }
        
        /// <remarks/>
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged("parameterName");
            }
        }
        
        /// <remarks/>
        public int parameterValueId {
            get {
                return this.parameterValueIdField;
            }
            set {
                this.parameterValueIdField = value;
                this.RaisePropertyChanged("parameterValueId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool parameterValueIdSpecified {
            get {
                return this.parameterValueIdFieldSpecified;
            }
            set {
                this.parameterValueIdFieldSpecified = value;
                this.RaisePropertyChanged("parameterValueIdSpecified");
            }
        }
        
        /// <remarks/>
        public string parameterValueName {
            get {
                return this.parameterValueNameField;
            }
            set {
                this.parameterValueNameField = value;
                this.RaisePropertyChanged("parameterValueName");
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
    public partial class productSpecialType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        /// <remarks/>
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged("promoteIsEnabled");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    public partial class productDistinguishedType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        /// <remarks/>
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged("promoteIsEnabled");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNetSpecified");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
            }
        }
        
        /// <remarks/>
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNetSpecified");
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
