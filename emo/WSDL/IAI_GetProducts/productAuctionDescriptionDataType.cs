namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productAuctionDescriptionDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productAuctionIdField;
        
        private string productAuctionSiteIdField;
        
        private string productAuctionNameField;
        
        private string productAuctionAdditionalNameField;
        
        private string productAuctionDescriptionField;
        
        public string productAuctionId {
            get {
                return this.productAuctionIdField;
            }
            set {
                this.productAuctionIdField = value;
                this.RaisePropertyChanged("productAuctionId");
            }
        }
        
        public string productAuctionSiteId {
            get {
                return this.productAuctionSiteIdField;
            }
            set {
                this.productAuctionSiteIdField = value;
                this.RaisePropertyChanged("productAuctionSiteId");
            }
        }
        
        public string productAuctionName {
            get {
                return this.productAuctionNameField;
            }
            set {
                this.productAuctionNameField = value;
                this.RaisePropertyChanged("productAuctionName");
            }
        }
        
        public string productAuctionAdditionalName {
            get {
                return this.productAuctionAdditionalNameField;
            }
            set {
                this.productAuctionAdditionalNameField = value;
                this.RaisePropertyChanged("productAuctionAdditionalName");
            }
        }
        
        public string productAuctionDescription {
            get {
                return this.productAuctionDescriptionField;
            }
            set {
                this.productAuctionDescriptionField = value;
                this.RaisePropertyChanged("productAuctionDescription");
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
