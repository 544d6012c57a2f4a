namespace emo.WSDL.IAI_GetOrders {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class prepaidType : object, System.ComponentModel.INotifyPropertyChanged {
        private int prepaidIdField;
        
        private bool prepaidIdFieldSpecified;
        
        private int paymentOrdinalNumberField;
        
        private bool paymentOrdinalNumberFieldSpecified;
        
        private string paymentNumberField;
        
        private string paymentAddDateField;
        
        private string paymentModifiedDateByClientField;
        
        private string paymentModifiedDateByShopField;
        
        private string paymentStatusField;
        
        private paymentTypeType paymentTypeField;
        
        private bool paymentTypeFieldSpecified;
        
        private int payformIdField;
        
        private bool payformIdFieldSpecified;
        
        private string payformNameField;
        
        private string payformAccountField;
        
        private float paymentValueField;
        
        private bool paymentValueFieldSpecified;
        
        private string currencyIdField;
        
        private string voucherNumberField;
        
        private string giftCardNumberField;
        
        public int prepaidId {
            get {
                return this.prepaidIdField;
            }
            set {
                this.prepaidIdField = value;
                this.RaisePropertyChanged("prepaidId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool prepaidIdSpecified {
            get {
                return this.prepaidIdFieldSpecified;
            }
            set {
                this.prepaidIdFieldSpecified = value;
                this.RaisePropertyChanged("prepaidIdSpecified");
            }
        }
        
        public int paymentOrdinalNumber {
            get {
                return this.paymentOrdinalNumberField;
            }
            set {
                this.paymentOrdinalNumberField = value;
                this.RaisePropertyChanged("paymentOrdinalNumber");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentOrdinalNumberSpecified {
            get {
                return this.paymentOrdinalNumberFieldSpecified;
            }
            set {
                this.paymentOrdinalNumberFieldSpecified = value;
                this.RaisePropertyChanged("paymentOrdinalNumberSpecified");
            }
        }
        
        public string paymentNumber {
            get {
                return this.paymentNumberField;
            }
            set {
                this.paymentNumberField = value;
                this.RaisePropertyChanged("paymentNumber");
            }
        }
        
        public string paymentAddDate {
            get {
                return this.paymentAddDateField;
            }
            set {
                this.paymentAddDateField = value;
                this.RaisePropertyChanged("paymentAddDate");
            }
        }
        
        public string paymentModifiedDateByClient {
            get {
                return this.paymentModifiedDateByClientField;
            }
            set {
                this.paymentModifiedDateByClientField = value;
                this.RaisePropertyChanged("paymentModifiedDateByClient");
            }
        }
        
        public string paymentModifiedDateByShop {
            get {
                return this.paymentModifiedDateByShopField;
            }
            set {
                this.paymentModifiedDateByShopField = value;
                this.RaisePropertyChanged("paymentModifiedDateByShop");
            }
        }
        
        public string paymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
                this.RaisePropertyChanged("paymentStatus");
            }
        }
        
        public paymentTypeType paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("paymentType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentTypeSpecified {
            get {
                return this.paymentTypeFieldSpecified;
            }
            set {
                this.paymentTypeFieldSpecified = value;
                this.RaisePropertyChanged("paymentTypeSpecified");
            }
        }
        
        public int payformId {
            get {
                return this.payformIdField;
            }
            set {
                this.payformIdField = value;
                this.RaisePropertyChanged("payformId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool payformIdSpecified {
            get {
                return this.payformIdFieldSpecified;
            }
            set {
                this.payformIdFieldSpecified = value;
                this.RaisePropertyChanged("payformIdSpecified");
            }
        }
        
        public string payformName {
            get {
                return this.payformNameField;
            }
            set {
                this.payformNameField = value;
                this.RaisePropertyChanged("payformName");
            }
        }
        
        public string payformAccount {
            get {
                return this.payformAccountField;
            }
            set {
                this.payformAccountField = value;
                this.RaisePropertyChanged("payformAccount");
            }
        }
        
        public float paymentValue {
            get {
                return this.paymentValueField;
            }
            set {
                this.paymentValueField = value;
                this.RaisePropertyChanged("paymentValue");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool paymentValueSpecified {
            get {
                return this.paymentValueFieldSpecified;
            }
            set {
                this.paymentValueFieldSpecified = value;
                this.RaisePropertyChanged("paymentValueSpecified");
            }
        }
        
        public string currencyId {
            get {
                return this.currencyIdField;
            }
            set {
                this.currencyIdField = value;
                this.RaisePropertyChanged("currencyId");
            }
        }
        
        public string voucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("voucherNumber");
            }
        }
        
        public string giftCardNumber {
            get {
                return this.giftCardNumberField;
            }
            set {
                this.giftCardNumberField = value;
                this.RaisePropertyChanged("giftCardNumber");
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
