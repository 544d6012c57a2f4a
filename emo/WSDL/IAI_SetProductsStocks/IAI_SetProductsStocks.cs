namespace emo.WSDL.IAI_SetProductsStocks {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class getRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private authenticateType authenticateField;
        
        private getParamsType paramsField;
        
        public authenticateType authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
                this.RaisePropertyChanged("authenticate");
            }
        }
        
        public getParamsType @params {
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class authenticateType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string system_keyField;
        
        private string system_loginField;
        
        public string system_key {
            get {
                return this.system_keyField;
            }
            set {
                this.system_keyField = value;
                this.RaisePropertyChanged("system_key");
            }
        }
        
        public string system_login {
            get {
                return this.system_loginField;
            }
            set {
                this.system_loginField = value;
                this.RaisePropertyChanged("system_login");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class additionalLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int additionalLocationIdField;
        
        private bool additionalLocationIdFieldSpecified;
        
        private string additionalLocationTextIdField;
        
        private string additionalLocationCodeField;
        
        public int additionalLocationId {
            get {
                return this.additionalLocationIdField;
            }
            set {
                this.additionalLocationIdField = value;
                this.RaisePropertyChanged("additionalLocationId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool additionalLocationIdSpecified {
            get {
                return this.additionalLocationIdFieldSpecified;
            }
            set {
                this.additionalLocationIdFieldSpecified = value;
                this.RaisePropertyChanged("additionalLocationIdSpecified");
            }
        }
        
        public string additionalLocationTextId {
            get {
                return this.additionalLocationTextIdField;
            }
            set {
                this.additionalLocationTextIdField = value;
                this.RaisePropertyChanged("additionalLocationTextId");
            }
        }
        
        public string additionalLocationCode {
            get {
                return this.additionalLocationCodeField;
            }
            set {
                this.additionalLocationCodeField = value;
                this.RaisePropertyChanged("additionalLocationCode");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class sizeLocationType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string size_idField;
        
        private int location_idField;
        
        private bool location_idFieldSpecified;
        
        private string location_text_idField;
        
        private string location_codeField;
        
        private additionalLocationType[] additionalLocationsField;
        
        public string size_id {
            get {
                return this.size_idField;
            }
            set {
                this.size_idField = value;
                this.RaisePropertyChanged("size_id");
            }
        }
        
        public int location_id {
            get {
                return this.location_idField;
            }
            set {
                this.location_idField = value;
                this.RaisePropertyChanged("location_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool location_idSpecified {
            get {
                return this.location_idFieldSpecified;
            }
            set {
                this.location_idFieldSpecified = value;
                this.RaisePropertyChanged("location_idSpecified");
            }
        }
        
        public string location_text_id {
            get {
                return this.location_text_idField;
            }
            set {
                this.location_text_idField = value;
                this.RaisePropertyChanged("location_text_id");
            }
        }
        
        public string location_code {
            get {
                return this.location_codeField;
            }
            set {
                this.location_codeField = value;
                this.RaisePropertyChanged("location_code");
            }
        }
        
        public additionalLocationType[] additionalLocations {
            get {
                return this.additionalLocationsField;
            }
            set {
                this.additionalLocationsField = value;
                this.RaisePropertyChanged("additionalLocations");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class stockLocationsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stock_idField;
        
        private bool stock_idFieldSpecified;
        
        private sizeLocationType[] sizesField;
        
        public int stock_id {
            get {
                return this.stock_idField;
            }
            set {
                this.stock_idField = value;
                this.RaisePropertyChanged("stock_id");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stock_idSpecified {
            get {
                return this.stock_idFieldSpecified;
            }
            set {
                this.stock_idFieldSpecified = value;
                this.RaisePropertyChanged("stock_idSpecified");
            }
        }
        
        public sizeLocationType[] sizes {
            get {
                return this.sizesField;
            }
            set {
                this.sizesField = value;
                this.RaisePropertyChanged("sizes");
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProductsStocks")]
    public partial class deliveryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string size_idField;
        
        private string size_nameField;
        
        private float quantityField;
        
        private bool quantityFieldSpecified;
        
        public string size_id {
            get {
                return this.size_idField;
            }
            set {
                this.size_idField = value;
                this.RaisePropertyChanged("size_id");
            }
        }
        
        public string size_name {
            get {
                return this.size_nameField;
            }
            set {
                this.size_nameField = value;
                this.RaisePropertyChanged("size_name");
            }
        }
        
        public float quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
                this.RaisePropertyChanged("quantitySpecified");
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
