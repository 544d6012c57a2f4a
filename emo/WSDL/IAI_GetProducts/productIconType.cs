namespace emo.WSDL.IAI_GetProducts {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productIconType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productIconExistsField;
        
        private string productIconLargeUrlField;
        
        private int productIconLargeWidthField;
        
        private bool productIconLargeWidthFieldSpecified;
        
        private int productIconLargeHeightField;
        
        private bool productIconLargeHeightFieldSpecified;
        
        private float productIconLargeSizeField;
        
        private bool productIconLargeSizeFieldSpecified;
        
        private string productIconSmallUrlField;
        
        private string productIconHashField;
        
        private string productIconLargeUrlSecondField;
        
        private float productIconLargeSizeSecondField;
        
        private bool productIconLargeSizeSecondFieldSpecified;

        /// <remarks/>
        public string productIconExists {
            get {
                return this.productIconExistsField;
            }
            set {
                this.productIconExistsField = value;
                this.RaisePropertyChanged("productIconExists");
            }
        }
        
        /// <remarks/>
        public string productIconLargeUrl {
            get {
                return this.productIconLargeUrlField;
            }
            set {
                this.productIconLargeUrlField = value;
                this.RaisePropertyChanged("productIconLargeUrl");
            }
        }
        
        /// <remarks/>
        public int productIconLargeWidth {
            get {
                return this.productIconLargeWidthField;
            }
            set {
                this.productIconLargeWidthField = value;
                this.RaisePropertyChanged("productIconLargeWidth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIconLargeWidthSpecified {
            get {
                return this.productIconLargeWidthFieldSpecified;
            }
            set {
                this.productIconLargeWidthFieldSpecified = value;
                this.RaisePropertyChanged("productIconLargeWidthSpecified");
            }
        }
        
        /// <remarks/>
        public int productIconLargeHeight {
            get {
                return this.productIconLargeHeightField;
            }
            set {
                this.productIconLargeHeightField = value;
                this.RaisePropertyChanged("productIconLargeHeight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIconLargeHeightSpecified {
            get {
                return this.productIconLargeHeightFieldSpecified;
            }
            set {
                this.productIconLargeHeightFieldSpecified = value;
                this.RaisePropertyChanged("productIconLargeHeightSpecified");
            }
        }
        
        /// <remarks/>
        public float productIconLargeSize {
            get {
                return this.productIconLargeSizeField;
            }
            set {
                this.productIconLargeSizeField = value;
                this.RaisePropertyChanged("productIconLargeSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIconLargeSizeSpecified {
            get {
                return this.productIconLargeSizeFieldSpecified;
            }
            set {
                this.productIconLargeSizeFieldSpecified = value;
                this.RaisePropertyChanged("productIconLargeSizeSpecified");
            }
        }
        
        /// <remarks/>
        public string productIconSmallUrl {
            get {
                return this.productIconSmallUrlField;
            }
            set {
                this.productIconSmallUrlField = value;
                this.RaisePropertyChanged("productIconSmallUrl");
            }
        }
        
        /// <remarks/>
        public string productIconHash {
            get {
                return this.productIconHashField;
            }
            set {
                this.productIconHashField = value;
                this.RaisePropertyChanged("productIconHash");
            }
        }
        
        /// <remarks/>
        public string productIconLargeUrlSecond {
            get {
                return this.productIconLargeUrlSecondField;
            }
            set {
                this.productIconLargeUrlSecondField = value;
                this.RaisePropertyChanged("productIconLargeUrlSecond");
            }
        }
        
        /// <remarks/>
        public float productIconLargeSizeSecond {
            get {
                return this.productIconLargeSizeSecondField;
            }
            set {
                this.productIconLargeSizeSecondField = value;
                this.RaisePropertyChanged("productIconLargeSizeSecond");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIconLargeSizeSecondSpecified {
            get {
                return this.productIconLargeSizeSecondFieldSpecified;
            }
            set {
                this.productIconLargeSizeSecondFieldSpecified = value;
                this.RaisePropertyChanged("productIconLargeSizeSecondSpecified");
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
