namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderCurrencyType : object, System.ComponentModel.INotifyPropertyChanged {
        private string currencyIdField;
        
        private float orderCurrencyValueField;
        
        private bool orderCurrencyValueFieldSpecified;
        
        private int orderCurrencyScaleField;
        
        private bool orderCurrencyScaleFieldSpecified;
        
        private float billingCurrencyRateField;
        
        private bool billingCurrencyRateFieldSpecified;
        
        private float orderProductsCostField;
        
        private bool orderProductsCostFieldSpecified;
        
        private float orderDeliveryCostField;
        
        private bool orderDeliveryCostFieldSpecified;
        
        private float orderPayformCostField;
        
        private bool orderPayformCostFieldSpecified;
        
        private float orderInsuranceCostField;
        
        private bool orderInsuranceCostFieldSpecified;
        
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        public float orderCurrencyValue {
            get {
                return this.orderCurrencyValueField;
            }
            set {
                this.orderCurrencyValueField = value;
                this.RaisePropertyChanged("orderCurrencyValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderCurrencyValueSpecified {
            get {
                return this.orderCurrencyValueFieldSpecified;
            }
            set {
                this.orderCurrencyValueFieldSpecified = value;
                this.RaisePropertyChanged("orderCurrencyValueSpecified");
            }
        }
        
        public int orderCurrencyScale {
            get {
                return this.orderCurrencyScaleField;
            }
            set {
                this.orderCurrencyScaleField = value;
                this.RaisePropertyChanged("orderCurrencyScale");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderCurrencyScaleSpecified {
            get {
                return this.orderCurrencyScaleFieldSpecified;
            }
            set {
                this.orderCurrencyScaleFieldSpecified = value;
                this.RaisePropertyChanged("orderCurrencyScaleSpecified");
            }
        }
        
        public float billingCurrencyRate {
            get {
                return this.billingCurrencyRateField;
            }
            set {
                this.billingCurrencyRateField = value;
                this.RaisePropertyChanged("billingCurrencyRate");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool billingCurrencyRateSpecified {
            get {
                return this.billingCurrencyRateFieldSpecified;
            }
            set {
                this.billingCurrencyRateFieldSpecified = value;
                this.RaisePropertyChanged("billingCurrencyRateSpecified");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
