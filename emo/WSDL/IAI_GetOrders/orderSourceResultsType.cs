namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderSourceResultsType : object, System.ComponentModel.INotifyPropertyChanged {
        private string orderSourceTypeField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private string auctionsServiceNameField;
        
        private orderSourceDetailsType orderSourceDetailsField;
        
        private preorderSourceDetailType[] preorderSourcesDetailsField;
        
        public string orderSourceType {
            get {
                return this.orderSourceTypeField;
            }
            set {
                this.orderSourceTypeField = value;
                this.RaisePropertyChanged("orderSourceType");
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
        
        public string auctionsServiceName {
            get {
                return this.auctionsServiceNameField;
            }
            set {
                this.auctionsServiceNameField = value;
                this.RaisePropertyChanged("auctionsServiceName");
            }
        }
        
        public orderSourceDetailsType orderSourceDetails {
            get {
                return this.orderSourceDetailsField;
            }
            set {
                this.orderSourceDetailsField = value;
                this.RaisePropertyChanged("orderSourceDetails");
            }
        }
        
        public preorderSourceDetailType[] preorderSourcesDetails {
            get {
                return this.preorderSourcesDetailsField;
            }
            set {
                this.preorderSourcesDetailsField = value;
                this.RaisePropertyChanged("preorderSourcesDetails");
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
