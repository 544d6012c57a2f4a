namespace emo.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productAuctionIconType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productAuctionIconExistsField;
        
        private string productAuctionIconLargeUrlField;
        
        private int productAuctionIconLargeWidthField;
        
        private bool productAuctionIconLargeWidthFieldSpecified;
        
        private int productAuctionIconLargeHeightField;
        
        private bool productAuctionIconLargeHeightFieldSpecified;
        
        private float productAuctionIconLargeSizeField;
        
        private bool productAuctionIconLargeSizeFieldSpecified;
        
        private string productAuctionIconSmallUrlField;
        
        private string productAuctionIconHashField;
        
        private string productAuctionIconLargeUrlSecondField;
        
        private float productAuctionIconLargeSizeSecondField;
        
        private bool productAuctionIconLargeSizeSecondFieldSpecified;
        
        private string productAuctionIconSmallUrlSecondField;
        
        private float productAuctionIconSmallSizeSecondField;
        
        private bool productAuctionIconSmallSizeSecondFieldSpecified;

        /// <remarks/>
        public string productAuctionIconExists {
            get {
                return this.productAuctionIconExistsField;
            }
            set {
                this.productAuctionIconExistsField = value;
                this.RaisePropertyChanged("productAuctionIconExists");
            }
        }
        
        /// <remarks/>
        public string productAuctionIconLargeUrl {
            get {
                return this.productAuctionIconLargeUrlField;
            }
            set {
                this.productAuctionIconLargeUrlField = value;
                this.RaisePropertyChanged("productAuctionIconLargeUrl");
            }
        }
        
        /// <remarks/>
        public int productAuctionIconLargeWidth {
            get {
                return this.productAuctionIconLargeWidthField;
            }
            set {
                this.productAuctionIconLargeWidthField = value;
                this.RaisePropertyChanged("productAuctionIconLargeWidth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAuctionIconLargeWidthSpecified {
            get {
                return this.productAuctionIconLargeWidthFieldSpecified;
            }
            set {
                this.productAuctionIconLargeWidthFieldSpecified = value;
                this.RaisePropertyChanged("productAuctionIconLargeWidthSpecified");
            }
        }
        
        /// <remarks/>
        public int productAuctionIconLargeHeight {
            get {
                return this.productAuctionIconLargeHeightField;
            }
            set {
                this.productAuctionIconLargeHeightField = value;
                this.RaisePropertyChanged("productAuctionIconLargeHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAuctionIconLargeHeightSpecified {
            get {
                return this.productAuctionIconLargeHeightFieldSpecified;
            }
            set {
                this.productAuctionIconLargeHeightFieldSpecified = value;
                this.RaisePropertyChanged("productAuctionIconLargeHeightSpecified");
            }
        }
        
        /// <remarks/>
        public float productAuctionIconLargeSize {
            get {
                return this.productAuctionIconLargeSizeField;
            }
            set {
                this.productAuctionIconLargeSizeField = value;
                this.RaisePropertyChanged("productAuctionIconLargeSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAuctionIconLargeSizeSpecified {
            get {
                return this.productAuctionIconLargeSizeFieldSpecified;
            }
            set {
                this.productAuctionIconLargeSizeFieldSpecified = value;
                this.RaisePropertyChanged("productAuctionIconLargeSizeSpecified");
            }
        }
        
        /// <remarks/>
        public string productAuctionIconSmallUrl {
            get {
                return this.productAuctionIconSmallUrlField;
            }
            set {
                this.productAuctionIconSmallUrlField = value;
                this.RaisePropertyChanged("productAuctionIconSmallUrl");
            }
        }
        
        /// <remarks/>
        public string productAuctionIconHash {
            get {
                return this.productAuctionIconHashField;
            }
            set {
                this.productAuctionIconHashField = value;
                this.RaisePropertyChanged("productAuctionIconHash");
            }
        }
        
        /// <remarks/>
        public string productAuctionIconLargeUrlSecond {
            get {
                return this.productAuctionIconLargeUrlSecondField;
            }
            set {
                this.productAuctionIconLargeUrlSecondField = value;
                this.RaisePropertyChanged("productAuctionIconLargeUrlSecond");
            }
        }
        
        /// <remarks/>
        public float productAuctionIconLargeSizeSecond {
            get {
                return this.productAuctionIconLargeSizeSecondField;
            }
            set {
                this.productAuctionIconLargeSizeSecondField = value;
                this.RaisePropertyChanged("productAuctionIconLargeSizeSecond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAuctionIconLargeSizeSecondSpecified {
            get {
                return this.productAuctionIconLargeSizeSecondFieldSpecified;
            }
            set {
                this.productAuctionIconLargeSizeSecondFieldSpecified = value;
                this.RaisePropertyChanged("productAuctionIconLargeSizeSecondSpecified");
            }
        }
        
        /// <remarks/>
        public string productAuctionIconSmallUrlSecond {
            get {
                return this.productAuctionIconSmallUrlSecondField;
            }
            set {
                this.productAuctionIconSmallUrlSecondField = value;
                this.RaisePropertyChanged("productAuctionIconSmallUrlSecond");
            }
        }
        
        /// <remarks/>
        public float productAuctionIconSmallSizeSecond {
            get {
                return this.productAuctionIconSmallSizeSecondField;
            }
            set {
                this.productAuctionIconSmallSizeSecondField = value;
                this.RaisePropertyChanged("productAuctionIconSmallSizeSecond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAuctionIconSmallSizeSecondSpecified {
            get {
                return this.productAuctionIconSmallSizeSecondFieldSpecified;
            }
            set {
                this.productAuctionIconSmallSizeSecondFieldSpecified = value;
                this.RaisePropertyChanged("productAuctionIconSmallSizeSecondSpecified");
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
