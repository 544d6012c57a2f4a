namespace emo.WSDL.SoteProduct {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public partial class GetProductPriceResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string product_idField;
        
        private string currency_idField;
        
        private string tax_idField;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private double old_priceField;
        
        private bool old_priceFieldSpecified;
        
        private double wholesale_a_nettoField;
        
        private bool wholesale_a_nettoFieldSpecified;
        
        private double wholesale_b_nettoField;
        
        private bool wholesale_b_nettoFieldSpecified;
        
        private double wholesale_c_nettoField;
        
        private bool wholesale_c_nettoFieldSpecified;
        
        private double price_bruttoField;
        
        private bool price_bruttoFieldSpecified;
        
        private double old_price_bruttoField;
        
        private bool old_price_bruttoFieldSpecified;
        
        private double wholesale_a_bruttoField;
        
        private bool wholesale_a_bruttoFieldSpecified;
        
        private double wholesale_b_bruttoField;
        
        private bool wholesale_b_bruttoFieldSpecified;
        
        private double wholesale_c_bruttoField;
        
        private bool wholesale_c_bruttoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string product_id {
            get {
                return this.product_idField;
            }
            set {
                this.product_idField = value;
                this.RaisePropertyChanged("product_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string currency_id {
            get {
                return this.currency_idField;
            }
            set {
                this.currency_idField = value;
                this.RaisePropertyChanged("currency_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string tax_id {
            get {
                return this.tax_idField;
            }
            set {
                this.tax_idField = value;
                this.RaisePropertyChanged("tax_id");
            }
        }
        
        /// <remarks/>
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("priceSpecified");
            }
        }
        
        /// <remarks/>
        public double old_price {
            get {
                return this.old_priceField;
            }
            set {
                this.old_priceField = value;
                this.RaisePropertyChanged("old_price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool old_priceSpecified {
            get {
                return this.old_priceFieldSpecified;
            }
            set {
                this.old_priceFieldSpecified = value;
                this.RaisePropertyChanged("old_priceSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_a_netto {
            get {
                return this.wholesale_a_nettoField;
            }
            set {
                this.wholesale_a_nettoField = value;
                this.RaisePropertyChanged("wholesale_a_netto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_a_nettoSpecified {
            get {
                return this.wholesale_a_nettoFieldSpecified;
            }
            set {
                this.wholesale_a_nettoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_a_nettoSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_b_netto {
            get {
                return this.wholesale_b_nettoField;
            }
            set {
                this.wholesale_b_nettoField = value;
                this.RaisePropertyChanged("wholesale_b_netto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_b_nettoSpecified {
            get {
                return this.wholesale_b_nettoFieldSpecified;
            }
            set {
                this.wholesale_b_nettoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_b_nettoSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_c_netto {
            get {
                return this.wholesale_c_nettoField;
            }
            set {
                this.wholesale_c_nettoField = value;
                this.RaisePropertyChanged("wholesale_c_netto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_c_nettoSpecified {
            get {
                return this.wholesale_c_nettoFieldSpecified;
            }
            set {
                this.wholesale_c_nettoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_c_nettoSpecified");
            }
        }
        
        /// <remarks/>
        public double price_brutto {
            get {
                return this.price_bruttoField;
            }
            set {
                this.price_bruttoField = value;
                this.RaisePropertyChanged("price_brutto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool price_bruttoSpecified {
            get {
                return this.price_bruttoFieldSpecified;
            }
            set {
                this.price_bruttoFieldSpecified = value;
                this.RaisePropertyChanged("price_bruttoSpecified");
            }
        }
        
        /// <remarks/>
        public double old_price_brutto {
            get {
                return this.old_price_bruttoField;
            }
            set {
                this.old_price_bruttoField = value;
                this.RaisePropertyChanged("old_price_brutto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool old_price_bruttoSpecified {
            get {
                return this.old_price_bruttoFieldSpecified;
            }
            set {
                this.old_price_bruttoFieldSpecified = value;
                this.RaisePropertyChanged("old_price_bruttoSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_a_brutto {
            get {
                return this.wholesale_a_bruttoField;
            }
            set {
                this.wholesale_a_bruttoField = value;
                this.RaisePropertyChanged("wholesale_a_brutto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_a_bruttoSpecified {
            get {
                return this.wholesale_a_bruttoFieldSpecified;
            }
            set {
                this.wholesale_a_bruttoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_a_bruttoSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_b_brutto {
            get {
                return this.wholesale_b_bruttoField;
            }
            set {
                this.wholesale_b_bruttoField = value;
                this.RaisePropertyChanged("wholesale_b_brutto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_b_bruttoSpecified {
            get {
                return this.wholesale_b_bruttoFieldSpecified;
            }
            set {
                this.wholesale_b_bruttoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_b_bruttoSpecified");
            }
        }
        
        /// <remarks/>
        public double wholesale_c_brutto {
            get {
                return this.wholesale_c_bruttoField;
            }
            set {
                this.wholesale_c_bruttoField = value;
                this.RaisePropertyChanged("wholesale_c_brutto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool wholesale_c_bruttoSpecified {
            get {
                return this.wholesale_c_bruttoFieldSpecified;
            }
            set {
                this.wholesale_c_bruttoFieldSpecified = value;
                this.RaisePropertyChanged("wholesale_c_bruttoSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
