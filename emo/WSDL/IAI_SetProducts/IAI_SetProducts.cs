namespace emo.WSDL.IAI_SetProducts {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class requestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private authenticateType authenticateField;
        
        private paramsType paramsField;
        
        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged("authenticate");
            }
        }
        
        public paramsType @params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
                this.RaisePropertyChanged("params");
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
    public class authenticateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string userLoginField;
        
        private string authenticateKeyField;
        
        public string userLogin {
            get {
                return this.userLoginField;
            }
            set {
                this.userLoginField = value;
                this.RaisePropertyChanged("userLogin");
            }
        }
        
        public string authenticateKey {
            get {
                return this.authenticateKeyField;
            }
            set {
                this.authenticateKeyField = value;
                this.RaisePropertyChanged("authenticateKey");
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
    public class existingCodeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string sizeIdField;
        
        private string productSizeCodeExternalField;
        
        private string productProducerCodeField;
        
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
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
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
        
        public string productProducerCode {
            get {
                return this.productProducerCodeField;
            }
            set {
                this.productProducerCodeField = value;
                this.RaisePropertyChanged("productProducerCode");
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
    public class productResultDetailType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stockIdField;
        
        private bool stockIdFieldSpecified;
        
        private int productSizeQuantityField;
        
        private bool productSizeQuantityFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private string sizeIdField;
        
        private string operationTypeField;
        
        private string faultCodeField;
        
        private string faultStringField;
        
        private existingCodeType[] existingCodesField;
        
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
        
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        public string operationType {
            get {
                return this.operationTypeField;
            }
            set {
                this.operationTypeField = value;
                this.RaisePropertyChanged("operationType");
            }
        }
        
        public string faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("faultCode");
            }
        }
        
        public string faultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
                this.RaisePropertyChanged("faultString");
            }
        }
        
        public existingCodeType[] existingCodes {
            get {
                return this.existingCodesField;
            }
            set {
                this.existingCodesField = value;
                this.RaisePropertyChanged("existingCodes");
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
    public class promoteStatusType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private float productRetailPriceField;
        
        public bool promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged("promoteIsEnabled");
            }
        }
        
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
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
    public class productResultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productIdField;
        
        private bool productIdFieldSpecified;
        
        private string productIndexField;
        
        private promoteStatusType promoteStatusField;
        
        private string sizeIdField;
        
        private string productSizeCodeExternalField;
        
        private int faultCodeField;
        
        private bool faultCodeFieldSpecified;
        
        private string faultStringField;
        
        private productResultDetailType[] productResultDetailsField;
        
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
        
        public promoteStatusType promoteStatus {
            get {
                return this.promoteStatusField;
            }
            set {
                this.promoteStatusField = value;
                this.RaisePropertyChanged("promoteStatus");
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
        
        public string productSizeCodeExternal {
            get {
                return this.productSizeCodeExternalField;
            }
            set {
                this.productSizeCodeExternalField = value;
                this.RaisePropertyChanged("productSizeCodeExternal");
            }
        }
        
        public int faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("faultCode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool faultCodeSpecified {
            get {
                return this.faultCodeFieldSpecified;
            }
            set {
                this.faultCodeFieldSpecified = value;
                this.RaisePropertyChanged("faultCodeSpecified");
            }
        }
        
        public string faultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
                this.RaisePropertyChanged("faultString");
            }
        }
        
        public productResultDetailType[] productResultDetails {
            get {
                return this.productResultDetailsField;
            }
            set {
                this.productResultDetailsField = value;
                this.RaisePropertyChanged("productResultDetails");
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
    public class resultsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productResultType[] productsResultsField;
        
        public productResultType[] productsResults {
            get {
                return this.productsResultsField;
            }
            set {
                this.productsResultsField = value;
                this.RaisePropertyChanged("productsResults");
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
    public class errorsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int faultCodeField;
        
        private string faultStringField;
        
        public int faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("faultCode");
            }
        }
        
        public string faultString {
            get {
                return this.faultStringField;
            }
            set {
                this.faultStringField = value;
                this.RaisePropertyChanged("faultString");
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
    public class responseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private errorsType errorsField;
        
        private resultsType resultsField;
        
        public errorsType errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged("errors");
            }
        }
        
        public resultsType results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
                this.RaisePropertyChanged("results");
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
