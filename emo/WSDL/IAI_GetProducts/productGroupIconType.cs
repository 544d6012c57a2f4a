namespace emo.WSDL.IAI_GetProducts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productGroupIconType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productGroupIconExistsField;
        
        private string productGroupIconLargeUrlField;
        
        private int productGroupIconLargeWidthField;
        
        private bool productGroupIconLargeWidthFieldSpecified;
        
        private int productGroupIconLargeHeightField;
        
        private bool productGroupIconLargeHeightFieldSpecified;
        
        private float productGroupIconLargeSizeField;
        
        private bool productGroupIconLargeSizeFieldSpecified;
        
        private string productGroupIconSmallUrlField;
        
        private string productGroupIconHashField;
        
        private string productGroupIconLargeUrlSecondField;
        
        private string productGroupIconLargeSizeSecondField;
        
        private string productGroupIconSmallUrlSecondField;
        
        private float productGroupIconSmallSizeField;
        
        private bool productGroupIconSmallSizeFieldSpecified;
        
        private float productGroupIconSmallSizeSecondField;
        
        private bool productGroupIconSmallSizeSecondFieldSpecified;
        
        public string productGroupIconExists {
            get {
                return this.productGroupIconExistsField;
            }
            set {
                this.productGroupIconExistsField = value;
                this.RaisePropertyChanged("productGroupIconExists");
            }
        }
        
        public string productGroupIconLargeUrl {
            get {
                return this.productGroupIconLargeUrlField;
            }
            set {
                this.productGroupIconLargeUrlField = value;
                this.RaisePropertyChanged("productGroupIconLargeUrl");
            }
        }
        
        public int productGroupIconLargeWidth {
            get {
                return this.productGroupIconLargeWidthField;
            }
            set {
                this.productGroupIconLargeWidthField = value;
                this.RaisePropertyChanged("productGroupIconLargeWidth");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productGroupIconLargeWidthSpecified {
            get {
                return this.productGroupIconLargeWidthFieldSpecified;
            }
            set {
                this.productGroupIconLargeWidthFieldSpecified = value;
                this.RaisePropertyChanged("productGroupIconLargeWidthSpecified");
            }
        }
        
        public int productGroupIconLargeHeight {
            get {
                return this.productGroupIconLargeHeightField;
            }
            set {
                this.productGroupIconLargeHeightField = value;
                this.RaisePropertyChanged("productGroupIconLargeHeight");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productGroupIconLargeHeightSpecified {
            get {
                return this.productGroupIconLargeHeightFieldSpecified;
            }
            set {
                this.productGroupIconLargeHeightFieldSpecified = value;
                this.RaisePropertyChanged("productGroupIconLargeHeightSpecified");
            }
        }
        
        public float productGroupIconLargeSize {
            get {
                return this.productGroupIconLargeSizeField;
            }
            set {
                this.productGroupIconLargeSizeField = value;
                this.RaisePropertyChanged("productGroupIconLargeSize");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productGroupIconLargeSizeSpecified {
            get {
                return this.productGroupIconLargeSizeFieldSpecified;
            }
            set {
                this.productGroupIconLargeSizeFieldSpecified = value;
                this.RaisePropertyChanged("productGroupIconLargeSizeSpecified");
            }
        }
        
        public string productGroupIconSmallUrl {
            get {
                return this.productGroupIconSmallUrlField;
            }
            set {
                this.productGroupIconSmallUrlField = value;
                this.RaisePropertyChanged("productGroupIconSmallUrl");
            }
        }
        
        public string productGroupIconHash {
            get {
                return this.productGroupIconHashField;
            }
            set {
                this.productGroupIconHashField = value;
                this.RaisePropertyChanged("productGroupIconHash");
            }
        }
        
        public string productGroupIconLargeUrlSecond {
            get {
                return this.productGroupIconLargeUrlSecondField;
            }
            set {
                this.productGroupIconLargeUrlSecondField = value;
                this.RaisePropertyChanged("productGroupIconLargeUrlSecond");
            }
        }
        
        public string productGroupIconLargeSizeSecond {
            get {
                return this.productGroupIconLargeSizeSecondField;
            }
            set {
                this.productGroupIconLargeSizeSecondField = value;
                this.RaisePropertyChanged("productGroupIconLargeSizeSecond");
            }
        }
        
        public string productGroupIconSmallUrlSecond {
            get {
                return this.productGroupIconSmallUrlSecondField;
            }
            set {
                this.productGroupIconSmallUrlSecondField = value;
                this.RaisePropertyChanged("productGroupIconSmallUrlSecond");
            }
        }
        
        public float productGroupIconSmallSize {
            get {
                return this.productGroupIconSmallSizeField;
            }
            set {
                this.productGroupIconSmallSizeField = value;
                this.RaisePropertyChanged("productGroupIconSmallSize");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productGroupIconSmallSizeSpecified {
            get {
                return this.productGroupIconSmallSizeFieldSpecified;
            }
            set {
                this.productGroupIconSmallSizeFieldSpecified = value;
                this.RaisePropertyChanged("productGroupIconSmallSizeSpecified");
            }
        }
        
        public float productGroupIconSmallSizeSecond {
            get {
                return this.productGroupIconSmallSizeSecondField;
            }
            set {
                this.productGroupIconSmallSizeSecondField = value;
                this.RaisePropertyChanged("productGroupIconSmallSizeSecond");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productGroupIconSmallSizeSecondSpecified {
            get {
                return this.productGroupIconSmallSizeSecondFieldSpecified;
            }
            set {
                this.productGroupIconSmallSizeSecondFieldSpecified = value;
                this.RaisePropertyChanged("productGroupIconSmallSizeSecondSpecified");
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
