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
    public class productAuctionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int auctionIdField;
        
        private bool auctionIdFieldSpecified;
        
        private int auctionSiteIdField;
        
        private bool auctionSiteIdFieldSpecified;
        
        private string auctionPricesConfigField;
        
        private auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetailsField;
        
        private auctionSize[] productAuctionsSizesField;
        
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
        public string auctionPricesConfig {
            get {
                return this.auctionPricesConfigField;
            }
            set {
                this.auctionPricesConfigField = value;
                this.RaisePropertyChanged("auctionPricesConfig");
            }
        }
        
        /// <remarks/>
        public auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetails {
            get {
                return this.auctionPricesConfigAutomatonDetailsField;
            }
            set {
                this.auctionPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("auctionPricesConfigAutomatonDetails");
            }
        }
        
        /// <remarks/>
        public auctionSize[] productAuctionsSizes {
            get {
                return this.productAuctionsSizesField;
            }
            set {
                this.productAuctionsSizesField = value;
                this.RaisePropertyChanged("productAuctionsSizes");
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
