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
    public class auctionSize : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sizeIdField;
        
        private auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetailsField;
        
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
        public auctionPriceConfigAutomatonDetailsType[] auctionPricesConfigAutomatonDetails {
            get {
                return this.auctionPricesConfigAutomatonDetailsField;
            }
            set {
                this.auctionPricesConfigAutomatonDetailsField = value;
                this.RaisePropertyChanged("auctionPricesConfigAutomatonDetails");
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
