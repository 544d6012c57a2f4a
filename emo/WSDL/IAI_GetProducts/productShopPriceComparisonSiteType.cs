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
    public class productShopPriceComparisonSiteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private string priceComparisonSiteNameField;
        
        private string priceComparisonSitePricesConfigField;
        
        private priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetailsField;
        
        /// <remarks/>
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSiteIdSpecified {
            get {
                return this.priceComparisonSiteIdFieldSpecified;
            }
            set {
                this.priceComparisonSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSiteIdSpecified");
            }
        }
        
        /// <remarks/>
        public string priceComparisonSiteName {
            get {
                return this.priceComparisonSiteNameField;
            }
            set {
                this.priceComparisonSiteNameField = value;
                this.RaisePropertyChanged("priceComparisonSiteName");
            }
        }
        
        /// <remarks/>
        public string priceComparisonSitePricesConfig {
            get {
                return this.priceComparisonSitePricesConfigField;
            }
            set {
                this.priceComparisonSitePricesConfigField = value;
                this.RaisePropertyChanged("priceComparisonSitePricesConfig");
            }
        }
        
        /// <remarks/>
        public priceComparisonSitePriceConfigAutomatonDetailsType priceComparisonSitePriceConfigAutomatonDetails {
            get {
                return this.priceComparisonSitePriceConfigAutomatonDetailsField;
            }
            set {
                this.priceComparisonSitePriceConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("priceComparisonSitePriceConfigAutomatonDetails");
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
