namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class paymentsType : object, System.ComponentModel.INotifyPropertyChanged {
        private string orderPaymentTypeField;
        
        private int orderPaymentDaysField;
        
        private bool orderPaymentDaysFieldSpecified;
        
        private float orderRebatePercentField;
        
        private bool orderRebatePercentFieldSpecified;
        
        private orderCurrencyType orderCurrencyField;
        
        private orderBaseCurrencyType orderBaseCurrencyField;
        
        private orderWorthCalculateTypeType orderWorthCalculateTypeField;
        
        private bool orderWorthCalculateTypeFieldSpecified;
        
        private string orderVatExistsField;
        
        public string orderPaymentType {
            get {
                return this.orderPaymentTypeField;
            }
            set {
                this.orderPaymentTypeField = value;
                this.RaisePropertyChanged("orderPaymentType");
            }
        }
        
        public int orderPaymentDays {
            get {
                return this.orderPaymentDaysField;
            }
            set {
                this.orderPaymentDaysField = value;
                this.RaisePropertyChanged("orderPaymentDays");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderPaymentDaysSpecified {
            get {
                return this.orderPaymentDaysFieldSpecified;
            }
            set {
                this.orderPaymentDaysFieldSpecified = value;
                this.RaisePropertyChanged("orderPaymentDaysSpecified");
            }
        }
        
        public float orderRebatePercent {
            get {
                return this.orderRebatePercentField;
            }
            set {
                this.orderRebatePercentField = value;
                this.RaisePropertyChanged("orderRebatePercent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderRebatePercentSpecified {
            get {
                return this.orderRebatePercentFieldSpecified;
            }
            set {
                this.orderRebatePercentFieldSpecified = value;
                this.RaisePropertyChanged("orderRebatePercentSpecified");
            }
        }
        
        public orderCurrencyType orderCurrency {
            get {
                return this.orderCurrencyField;
            }
            set {
                this.orderCurrencyField = value;
                this.RaisePropertyChanged("orderCurrency");
            }
        }
        
        public orderBaseCurrencyType orderBaseCurrency {
            get {
                return this.orderBaseCurrencyField;
            }
            set {
                this.orderBaseCurrencyField = value;
                this.RaisePropertyChanged("orderBaseCurrency");
            }
        }
        
        public orderWorthCalculateTypeType orderWorthCalculateType {
            get {
                return this.orderWorthCalculateTypeField;
            }
            set {
                this.orderWorthCalculateTypeField = value;
                this.RaisePropertyChanged("orderWorthCalculateType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderWorthCalculateTypeSpecified {
            get {
                return this.orderWorthCalculateTypeFieldSpecified;
            }
            set {
                this.orderWorthCalculateTypeFieldSpecified = value;
                this.RaisePropertyChanged("orderWorthCalculateTypeSpecified");
            }
        }
        
        public string orderVatExists {
            get {
                return this.orderVatExistsField;
            }
            set {
                this.orderVatExistsField = value;
                this.RaisePropertyChanged("orderVatExists");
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
