namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productDescriptionLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string productNameField;
        
        private string productAuctionNameField;
        
        private string productPriceComparisonSitesNameField;
        
        private string productDescriptionField;
        
        private string productLongDescriptionField;
        
        private string productAuctionLongDescriptionField;
        
        private string productMetaTitleField;
        
        private string productMetaDescriptionField;
        
        private string productMetaKeywordsField;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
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
        
        public string productPriceComparisonSitesName {
            get {
                return this.productPriceComparisonSitesNameField;
            }
            set {
                this.productPriceComparisonSitesNameField = value;
                this.RaisePropertyChanged("productPriceComparisonSitesName");
            }
        }
        
        public string productDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("productDescription");
            }
        }
        
        public string productLongDescription {
            get {
                return this.productLongDescriptionField;
            }
            set {
                this.productLongDescriptionField = value;
                this.RaisePropertyChanged("productLongDescription");
            }
        }
        
        public string productAuctionLongDescription {
            get {
                return this.productAuctionLongDescriptionField;
            }
            set {
                this.productAuctionLongDescriptionField = value;
                this.RaisePropertyChanged("productAuctionLongDescription");
            }
        }
        
        public string productMetaTitle {
            get {
                return this.productMetaTitleField;
            }
            set {
                this.productMetaTitleField = value;
                this.RaisePropertyChanged("productMetaTitle");
            }
        }
        
        public string productMetaDescription {
            get {
                return this.productMetaDescriptionField;
            }
            set {
                this.productMetaDescriptionField = value;
                this.RaisePropertyChanged("productMetaDescription");
            }
        }
        
        public string productMetaKeywords {
            get {
                return this.productMetaKeywordsField;
            }
            set {
                this.productMetaKeywordsField = value;
                this.RaisePropertyChanged("productMetaKeywords");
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
