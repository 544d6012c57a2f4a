namespace emo.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productHotspotZoneType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool productHotspotIsEnabledField;
        
        private bool productHotspotIsEnabledFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private bool productIsPromotionField;
        
        private bool productIsPromotionFieldSpecified;
        
        private bool productIsDiscountField;
        
        private bool productIsDiscountFieldSpecified;
        
        private bool productIsDistinguishedField;
        
        private bool productIsDistinguishedFieldSpecified;
        
        private bool productIsSpecialField;
        
        private bool productIsSpecialFieldSpecified;

        /// <remarks/>
        public bool productHotspotIsEnabled {
            get {
                return this.productHotspotIsEnabledField;
            }
            set {
                this.productHotspotIsEnabledField = value;
                this.RaisePropertyChanged("productHotspotIsEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productHotspotIsEnabledSpecified {
            get {
                return this.productHotspotIsEnabledFieldSpecified;
            }
            set {
                this.productHotspotIsEnabledFieldSpecified = value;
                this.RaisePropertyChanged("productHotspotIsEnabledSpecified");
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
        public bool productIsPromotion {
            get {
                return this.productIsPromotionField;
            }
            set {
                this.productIsPromotionField = value;
                this.RaisePropertyChanged("productIsPromotion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsPromotionSpecified {
            get {
                return this.productIsPromotionFieldSpecified;
            }
            set {
                this.productIsPromotionFieldSpecified = value;
                this.RaisePropertyChanged("productIsPromotionSpecified");
            }
        }
        
        /// <remarks/>
        public bool productIsDiscount {
            get {
                return this.productIsDiscountField;
            }
            set {
                this.productIsDiscountField = value;
                this.RaisePropertyChanged("productIsDiscount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsDiscountSpecified {
            get {
                return this.productIsDiscountFieldSpecified;
            }
            set {
                this.productIsDiscountFieldSpecified = value;
                this.RaisePropertyChanged("productIsDiscountSpecified");
            }
        }
        
        /// <remarks/>
        public bool productIsDistinguished {
            get {
                return this.productIsDistinguishedField;
            }
            set {
                this.productIsDistinguishedField = value;
                this.RaisePropertyChanged("productIsDistinguished");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsDistinguishedSpecified {
            get {
                return this.productIsDistinguishedFieldSpecified;
            }
            set {
                this.productIsDistinguishedFieldSpecified = value;
                this.RaisePropertyChanged("productIsDistinguishedSpecified");
            }
        }
        
        /// <remarks/>
        public bool productIsSpecial {
            get {
                return this.productIsSpecialField;
            }
            set {
                this.productIsSpecialField = value;
                this.RaisePropertyChanged("productIsSpecial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsSpecialSpecified {
            get {
                return this.productIsSpecialFieldSpecified;
            }
            set {
                this.productIsSpecialFieldSpecified = value;
                this.RaisePropertyChanged("productIsSpecialSpecified");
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
