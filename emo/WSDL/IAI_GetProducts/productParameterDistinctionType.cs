namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productParameterDistinctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parameterIdField;
        
        private bool parameterIdFieldSpecified;
        
        private string parameterNameField;
        
        private int parameterValueIdField;
        
        private bool parameterValueIdFieldSpecified;
        
        private string parameterValueNameField;
        
        public int parameterId {
            get {
                return this.parameterIdField;
            }
            set {
                this.parameterIdField = value;
                this.RaisePropertyChanged("parameterId");
            }
        }
        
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
        
        public string parameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
                this.RaisePropertyChanged("parameterName");
            }
        }
        
        public int parameterValueId {
            get {
                return this.parameterValueIdField;
            }
            set {
                this.parameterValueIdField = value;
                this.RaisePropertyChanged("parameterValueId");
            }
        }
        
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
}
