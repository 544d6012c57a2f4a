namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderBaseCurrencyType : object, System.ComponentModel.INotifyPropertyChanged {
        private string billingCurrencyField;
        
        private float orderProductsCostField;
        
        private bool orderProductsCostFieldSpecified;
        
        private float orderDeliveryCostField;
        
        private bool orderDeliveryCostFieldSpecified;
        
        private float orderDeliveryVatField;
        
        private bool orderDeliveryVatFieldSpecified;
        
        private float orderPayformCostField;
        
        private bool orderPayformCostFieldSpecified;
        
        private float orderPayformVatField;
        
        private bool orderPayformVatFieldSpecified;
        
        private float orderInsuranceCostField;
        
        private bool orderInsuranceCostFieldSpecified;
        
        private float orderInsuranceVatField;
        
        private bool orderInsuranceVatFieldSpecified;
        
        public string billingCurrency {
            get {
                return this.billingCurrencyField;
            }
            set {
                this.billingCurrencyField = value;
                this.RaisePropertyChanged("billingCurrency");
            }
        }
        
        public float orderProductsCost {
            get {
                return this.orderProductsCostField;
            }
            set {
                this.orderProductsCostField = value;
                this.RaisePropertyChanged("orderProductsCost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderProductsCostSpecified {
            get {
                return this.orderProductsCostFieldSpecified;
            }
            set {
                this.orderProductsCostFieldSpecified = value;
                this.RaisePropertyChanged("orderProductsCostSpecified");
            }
        }
        
        public float orderDeliveryCost {
            get {
                return this.orderDeliveryCostField;
            }
            set {
                this.orderDeliveryCostField = value;
                this.RaisePropertyChanged("orderDeliveryCost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderDeliveryCostSpecified {
            get {
                return this.orderDeliveryCostFieldSpecified;
            }
            set {
                this.orderDeliveryCostFieldSpecified = value;
                this.RaisePropertyChanged("orderDeliveryCostSpecified");
            }
        }
        
        public float orderDeliveryVat {
            get {
                return this.orderDeliveryVatField;
            }
            set {
                this.orderDeliveryVatField = value;
                this.RaisePropertyChanged("orderDeliveryVat");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderDeliveryVatSpecified {
            get {
                return this.orderDeliveryVatFieldSpecified;
            }
            set {
                this.orderDeliveryVatFieldSpecified = value;
                this.RaisePropertyChanged("orderDeliveryVatSpecified");
            }
        }
        
        public float orderPayformCost {
            get {
                return this.orderPayformCostField;
            }
            set {
                this.orderPayformCostField = value;
                this.RaisePropertyChanged("orderPayformCost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPayformCostSpecified {
            get {
                return this.orderPayformCostFieldSpecified;
            }
            set {
                this.orderPayformCostFieldSpecified = value;
                this.RaisePropertyChanged("orderPayformCostSpecified");
            }
        }
        
        public float orderPayformVat {
            get {
                return this.orderPayformVatField;
            }
            set {
                this.orderPayformVatField = value;
                this.RaisePropertyChanged("orderPayformVat");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPayformVatSpecified {
            get {
                return this.orderPayformVatFieldSpecified;
            }
            set {
                this.orderPayformVatFieldSpecified = value;
                this.RaisePropertyChanged("orderPayformVatSpecified");
            }
        }
        
        public float orderInsuranceCost {
            get {
                return this.orderInsuranceCostField;
            }
            set {
                this.orderInsuranceCostField = value;
                this.RaisePropertyChanged("orderInsuranceCost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderInsuranceCostSpecified {
            get {
                return this.orderInsuranceCostFieldSpecified;
            }
            set {
                this.orderInsuranceCostFieldSpecified = value;
                this.RaisePropertyChanged("orderInsuranceCostSpecified");
            }
        }
        
        public float orderInsuranceVat {
            get {
                return this.orderInsuranceVatField;
            }
            set {
                this.orderInsuranceVatField = value;
                this.RaisePropertyChanged("orderInsuranceVat");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderInsuranceVatSpecified {
            get {
                return this.orderInsuranceVatFieldSpecified;
            }
            set {
                this.orderInsuranceVatFieldSpecified = value;
                this.RaisePropertyChanged("orderInsuranceVatSpecified");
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
