namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderSourceDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        private string orderSourceTypeField;
        
        private string orderSourceNameField;
        
        private int orderSourceTypeIdField;
        
        private bool orderSourceTypeIdFieldSpecified;
        
        private int orderSourceIdField;
        
        private bool orderSourceIdFieldSpecified;
        
        private int entryProductIdBeforeOrderField;
        
        private bool entryProductIdBeforeOrderFieldSpecified;
        
        private string sourcePageUrlField;
        
        private string orderExternalIdField;
        
        private freshType freshField;
        
        private bool freshFieldSpecified;
        
        private fulfillmentType fulfillmentField;
        
        private bool fulfillmentFieldSpecified;
        
        public string orderSourceType {
            get {
                return this.orderSourceTypeField;
            }
            set {
                this.orderSourceTypeField = value;
                this.RaisePropertyChanged("orderSourceType");
            }
        }
        
        public string orderSourceName {
            get {
                return this.orderSourceNameField;
            }
            set {
                this.orderSourceNameField = value;
                this.RaisePropertyChanged("orderSourceName");
            }
        }
        
        public int orderSourceTypeId {
            get {
                return this.orderSourceTypeIdField;
            }
            set {
                this.orderSourceTypeIdField = value;
                this.RaisePropertyChanged("orderSourceTypeId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceTypeIdSpecified {
            get {
                return this.orderSourceTypeIdFieldSpecified;
            }
            set {
                this.orderSourceTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceTypeIdSpecified");
            }
        }
        
        public int orderSourceId {
            get {
                return this.orderSourceIdField;
            }
            set {
                this.orderSourceIdField = value;
                this.RaisePropertyChanged("orderSourceId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSourceIdSpecified {
            get {
                return this.orderSourceIdFieldSpecified;
            }
            set {
                this.orderSourceIdFieldSpecified = value;
                this.RaisePropertyChanged("orderSourceIdSpecified");
            }
        }
        
        public int entryProductIdBeforeOrder {
            get {
                return this.entryProductIdBeforeOrderField;
            }
            set {
                this.entryProductIdBeforeOrderField = value;
                this.RaisePropertyChanged("entryProductIdBeforeOrder");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool entryProductIdBeforeOrderSpecified {
            get {
                return this.entryProductIdBeforeOrderFieldSpecified;
            }
            set {
                this.entryProductIdBeforeOrderFieldSpecified = value;
                this.RaisePropertyChanged("entryProductIdBeforeOrderSpecified");
            }
        }
        
        public string sourcePageUrl {
            get {
                return this.sourcePageUrlField;
            }
            set {
                this.sourcePageUrlField = value;
                this.RaisePropertyChanged("sourcePageUrl");
            }
        }
        
        public string orderExternalId {
            get {
                return this.orderExternalIdField;
            }
            set {
                this.orderExternalIdField = value;
                this.RaisePropertyChanged("orderExternalId");
            }
        }
        
        public freshType fresh {
            get {
                return this.freshField;
            }
            set {
                this.freshField = value;
                this.RaisePropertyChanged("fresh");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool freshSpecified {
            get {
                return this.freshFieldSpecified;
            }
            set {
                this.freshFieldSpecified = value;
                this.RaisePropertyChanged("freshSpecified");
            }
        }
        
        public fulfillmentType fulfillment {
            get {
                return this.fulfillmentField;
            }
            set {
                this.fulfillmentField = value;
                this.RaisePropertyChanged("fulfillment");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool fulfillmentSpecified {
            get {
                return this.fulfillmentFieldSpecified;
            }
            set {
                this.fulfillmentFieldSpecified = value;
                this.RaisePropertyChanged("fulfillmentSpecified");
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
