namespace emo.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productProfitPointType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool productProfitPointsAreEnabledField;
        
        private bool productProfitPointsAreEnabledFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private float productProfitPointsCostRetailField;
        
        private bool productProfitPointsCostRetailFieldSpecified;
        
        private float productProfitPointsCostWholesaleField;
        
        private bool productProfitPointsCostWholesaleFieldSpecified;
        
        private float productProfitPointsAwardRetailField;
        
        private bool productProfitPointsAwardRetailFieldSpecified;
        
        private float productProfitPointsAwardWholesaleField;
        
        private bool productProfitPointsAwardWholesaleFieldSpecified;

        /// <remarks/>
        public bool productProfitPointsAreEnabled {
            get {
                return this.productProfitPointsAreEnabledField;
            }
            set {
                this.productProfitPointsAreEnabledField = value;
                this.RaisePropertyChanged("productProfitPointsAreEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productProfitPointsAreEnabledSpecified {
            get {
                return this.productProfitPointsAreEnabledFieldSpecified;
            }
            set {
                this.productProfitPointsAreEnabledFieldSpecified = value;
                this.RaisePropertyChanged("productProfitPointsAreEnabledSpecified");
            }
        }
        
        /// <remarks/>
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public float productProfitPointsCostRetail {
            get {
                return this.productProfitPointsCostRetailField;
            }
            set {
                this.productProfitPointsCostRetailField = value;
                this.RaisePropertyChanged("productProfitPointsCostRetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productProfitPointsCostRetailSpecified {
            get {
                return this.productProfitPointsCostRetailFieldSpecified;
            }
            set {
                this.productProfitPointsCostRetailFieldSpecified = value;
                this.RaisePropertyChanged("productProfitPointsCostRetailSpecified");
            }
        }
        
        /// <remarks/>
        public float productProfitPointsCostWholesale {
            get {
                return this.productProfitPointsCostWholesaleField;
            }
            set {
                this.productProfitPointsCostWholesaleField = value;
                this.RaisePropertyChanged("productProfitPointsCostWholesale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productProfitPointsCostWholesaleSpecified {
            get {
                return this.productProfitPointsCostWholesaleFieldSpecified;
            }
            set {
                this.productProfitPointsCostWholesaleFieldSpecified = value;
                this.RaisePropertyChanged("productProfitPointsCostWholesaleSpecified");
            }
        }
        
        /// <remarks/>
        public float productProfitPointsAwardRetail {
            get {
                return this.productProfitPointsAwardRetailField;
            }
            set {
                this.productProfitPointsAwardRetailField = value;
                this.RaisePropertyChanged("productProfitPointsAwardRetail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productProfitPointsAwardRetailSpecified {
            get {
                return this.productProfitPointsAwardRetailFieldSpecified;
            }
            set {
                this.productProfitPointsAwardRetailFieldSpecified = value;
                this.RaisePropertyChanged("productProfitPointsAwardRetailSpecified");
            }
        }
        
        /// <remarks/>
        public float productProfitPointsAwardWholesale {
            get {
                return this.productProfitPointsAwardWholesaleField;
            }
            set {
                this.productProfitPointsAwardWholesaleField = value;
                this.RaisePropertyChanged("productProfitPointsAwardWholesale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productProfitPointsAwardWholesaleSpecified {
            get {
                return this.productProfitPointsAwardWholesaleFieldSpecified;
            }
            set {
                this.productProfitPointsAwardWholesaleFieldSpecified = value;
                this.RaisePropertyChanged("productProfitPointsAwardWholesaleSpecified");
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
