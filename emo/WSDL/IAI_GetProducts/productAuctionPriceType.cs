namespace emo.WSDL.IAI_GetProducts {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class productAuctionPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;
        
        private bool auctionIdFieldSpecified;
        
        private int auctionSiteIdField;
        
        private bool auctionSiteIdFieldSpecified;
        
        private string sizeIdField;
        
        private float auctionBuyNowPriceField;
        
        private bool auctionBuyNowPriceFieldSpecified;
        
        private float auctionMinimalPriceField;
        
        private bool auctionMinimalPriceFieldSpecified;
        
        private float auctionStartPriceField;
        
        private bool auctionStartPriceFieldSpecified;
        
        /// <remarks/>
        public int auctionId {
            get {
                return this.auctionIdField;
            }
            set {
                this.auctionIdField = value;
                this.RaisePropertyChanged("auctionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionIdSpecified {
            get {
                return this.auctionIdFieldSpecified;
            }
            set {
                this.auctionIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionIdSpecified");
            }
        }
        
        /// <remarks/>
        public int auctionSiteId {
            get {
                return this.auctionSiteIdField;
            }
            set {
                this.auctionSiteIdField = value;
                this.RaisePropertyChanged("auctionSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionSiteIdSpecified {
            get {
                return this.auctionSiteIdFieldSpecified;
            }
            set {
                this.auctionSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("auctionSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public string sizeId {
            get {
                return this.sizeIdField;
            }
            set {
                this.sizeIdField = value;
                this.RaisePropertyChanged("sizeId");
            }
        }
        
        /// <remarks/>
        public float auctionBuyNowPrice {
            get {
                return this.auctionBuyNowPriceField;
            }
            set {
                this.auctionBuyNowPriceField = value;
                this.RaisePropertyChanged("auctionBuyNowPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionBuyNowPriceSpecified {
            get {
                return this.auctionBuyNowPriceFieldSpecified;
            }
            set {
                this.auctionBuyNowPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionBuyNowPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float auctionMinimalPrice {
            get {
                return this.auctionMinimalPriceField;
            }
            set {
                this.auctionMinimalPriceField = value;
                this.RaisePropertyChanged("auctionMinimalPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionMinimalPriceSpecified {
            get {
                return this.auctionMinimalPriceFieldSpecified;
            }
            set {
                this.auctionMinimalPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionMinimalPriceSpecified");
            }
        }
        
        /// <remarks/>
        public float auctionStartPrice {
            get {
                return this.auctionStartPriceField;
            }
            set {
                this.auctionStartPriceField = value;
                this.RaisePropertyChanged("auctionStartPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auctionStartPriceSpecified {
            get {
                return this.auctionStartPriceFieldSpecified;
            }
            set {
                this.auctionStartPriceFieldSpecified = value;
                this.RaisePropertyChanged("auctionStartPriceSpecified");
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
