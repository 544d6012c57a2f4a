namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizeReservationsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float productSizeReservationAdhocField;
        
        private bool productSizeReservationAdhocFieldSpecified;
        
        private float productSizeReservationAuctionField;
        
        private bool productSizeReservationAuctionFieldSpecified;
        
        private float productSizeReservationClientField;
        
        private bool productSizeReservationClientFieldSpecified;
        
        private float productSizeReservationOrderField;
        
        private bool productSizeReservationOrderFieldSpecified;
        
        private float productSizeReservationRetailField;
        
        private bool productSizeReservationRetailFieldSpecified;
        
        private float productSizeReservationWholesaleField;
        
        private bool productSizeReservationWholesaleFieldSpecified;
        
        public float productSizeReservationAdhoc {
            get {
                return this.productSizeReservationAdhocField;
            }
            set {
                this.productSizeReservationAdhocField = value;
                this.RaisePropertyChanged("productSizeReservationAdhoc");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationAdhocSpecified {
            get {
                return this.productSizeReservationAdhocFieldSpecified;
            }
            set {
                this.productSizeReservationAdhocFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationAdhocSpecified");
            }
        }
        
        public float productSizeReservationAuction {
            get {
                return this.productSizeReservationAuctionField;
            }
            set {
                this.productSizeReservationAuctionField = value;
                this.RaisePropertyChanged("productSizeReservationAuction");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationAuctionSpecified {
            get {
                return this.productSizeReservationAuctionFieldSpecified;
            }
            set {
                this.productSizeReservationAuctionFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationAuctionSpecified");
            }
        }
        
        public float productSizeReservationClient {
            get {
                return this.productSizeReservationClientField;
            }
            set {
                this.productSizeReservationClientField = value;
                this.RaisePropertyChanged("productSizeReservationClient");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationClientSpecified {
            get {
                return this.productSizeReservationClientFieldSpecified;
            }
            set {
                this.productSizeReservationClientFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationClientSpecified");
            }
        }
        
        public float productSizeReservationOrder {
            get {
                return this.productSizeReservationOrderField;
            }
            set {
                this.productSizeReservationOrderField = value;
                this.RaisePropertyChanged("productSizeReservationOrder");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationOrderSpecified {
            get {
                return this.productSizeReservationOrderFieldSpecified;
            }
            set {
                this.productSizeReservationOrderFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationOrderSpecified");
            }
        }
        
        public float productSizeReservationRetail {
            get {
                return this.productSizeReservationRetailField;
            }
            set {
                this.productSizeReservationRetailField = value;
                this.RaisePropertyChanged("productSizeReservationRetail");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationRetailSpecified {
            get {
                return this.productSizeReservationRetailFieldSpecified;
            }
            set {
                this.productSizeReservationRetailFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationRetailSpecified");
            }
        }
        
        public float productSizeReservationWholesale {
            get {
                return this.productSizeReservationWholesaleField;
            }
            set {
                this.productSizeReservationWholesaleField = value;
                this.RaisePropertyChanged("productSizeReservationWholesale");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productSizeReservationWholesaleSpecified {
            get {
                return this.productSizeReservationWholesaleFieldSpecified;
            }
            set {
                this.productSizeReservationWholesaleFieldSpecified = value;
                this.RaisePropertyChanged("productSizeReservationWholesaleSpecified");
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
