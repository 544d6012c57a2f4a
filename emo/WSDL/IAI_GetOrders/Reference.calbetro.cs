namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public partial class endClientAccountType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        private string clientLoginField;
        
        private string clientEmailField;
        
        private string clientPhone1Field;
        
        private string clientPhone2Field;
        
        private string clientCodeExternalField;
        
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
                this.RaisePropertyChanged("clientId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
                this.RaisePropertyChanged("clientIdSpecified");
            }
        }
        
        public string clientLogin {
            get {
                return this.clientLoginField;
            }
            set {
                this.clientLoginField = value;
                this.RaisePropertyChanged("clientLogin");
            }
        }
        
        public string clientEmail {
            get {
                return this.clientEmailField;
            }
            set {
                this.clientEmailField = value;
                this.RaisePropertyChanged("clientEmail");
            }
        }
        
        public string clientPhone1 {
            get {
                return this.clientPhone1Field;
            }
            set {
                this.clientPhone1Field = value;
                this.RaisePropertyChanged("clientPhone1");
            }
        }
        
        public string clientPhone2 {
            get {
                return this.clientPhone2Field;
            }
            set {
                this.clientPhone2Field = value;
                this.RaisePropertyChanged("clientPhone2");
            }
        }
        
        public string clientCodeExternal {
            get {
                return this.clientCodeExternalField;
            }
            set {
                this.clientCodeExternalField = value;
                this.RaisePropertyChanged("clientCodeExternal");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public enum hasMultiPackagesType {
        
        y,
        
        n,
    }
}
