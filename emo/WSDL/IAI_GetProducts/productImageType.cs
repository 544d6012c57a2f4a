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
    public partial class productImageType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productImageLargeUrlField;
        
        private string productImageLargeUrlSecondField;
        
        private string productImageMediumUrlSecondField;
        
        private string productImageSmallUrlSecondField;
        
        private string productImageMediumUrlField;
        
        private string productImageSmallUrlField;
        
        private string productImageIdField;
        
        private int productImageWidthField;
        
        private bool productImageWidthFieldSpecified;
        
        private int productImageHeightField;
        
        private bool productImageHeightFieldSpecified;
        
        private float productImageSizeField;
        
        private bool productImageSizeFieldSpecified;
        
        private string productImageDateField;
        
        private int productImagePriorityField;
        
        private bool productImagePriorityFieldSpecified;
        
        private string productImageHashField;
        
        public string productImageLargeUrl {
            get {
                return this.productImageLargeUrlField;
            }
            set {
                this.productImageLargeUrlField = value;
                this.RaisePropertyChanged("productImageLargeUrl");
            }
        }
        
        public string productImageLargeUrlSecond {
            get {
                return this.productImageLargeUrlSecondField;
            }
            set {
                this.productImageLargeUrlSecondField = value;
                this.RaisePropertyChanged("productImageLargeUrlSecond");
            }
        }
        
        public string productImageMediumUrlSecond {
            get {
                return this.productImageMediumUrlSecondField;
            }
            set {
                this.productImageMediumUrlSecondField = value;
                this.RaisePropertyChanged("productImageMediumUrlSecond");
            }
        }
        
        public string productImageSmallUrlSecond {
            get {
                return this.productImageSmallUrlSecondField;
            }
            set {
                this.productImageSmallUrlSecondField = value;
                this.RaisePropertyChanged("productImageSmallUrlSecond");
            }
        }
        
        public string productImageMediumUrl {
            get {
                return this.productImageMediumUrlField;
            }
            set {
                this.productImageMediumUrlField = value;
                this.RaisePropertyChanged("productImageMediumUrl");
            }
        }
        
        public string productImageSmallUrl {
            get {
                return this.productImageSmallUrlField;
            }
            set {
                this.productImageSmallUrlField = value;
                this.RaisePropertyChanged("productImageSmallUrl");
            }
        }
        
        public string productImageId {
            get {
                return this.productImageIdField;
            }
            set {
                this.productImageIdField = value;
                this.RaisePropertyChanged("productImageId");
            }
        }
        
        public int productImageWidth {
            get {
                return this.productImageWidthField;
            }
            set {
                this.productImageWidthField = value;
                this.RaisePropertyChanged("productImageWidth");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productImageWidthSpecified {
            get {
                return this.productImageWidthFieldSpecified;
            }
            set {
                this.productImageWidthFieldSpecified = value;
                this.RaisePropertyChanged("productImageWidthSpecified");
            }
        }
        
        public int productImageHeight {
            get {
                return this.productImageHeightField;
            }
            set {
                this.productImageHeightField = value;
                this.RaisePropertyChanged("productImageHeight");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productImageHeightSpecified {
            get {
                return this.productImageHeightFieldSpecified;
            }
            set {
                this.productImageHeightFieldSpecified = value;
                this.RaisePropertyChanged("productImageHeightSpecified");
            }
        }
        
        public float productImageSize {
            get {
                return this.productImageSizeField;
            }
            set {
                this.productImageSizeField = value;
                this.RaisePropertyChanged("productImageSize");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productImageSizeSpecified {
            get {
                return this.productImageSizeFieldSpecified;
            }
            set {
                this.productImageSizeFieldSpecified = value;
                this.RaisePropertyChanged("productImageSizeSpecified");
            }
        }
        
        public string productImageDate {
            get {
                return this.productImageDateField;
            }
            set {
                this.productImageDateField = value;
                this.RaisePropertyChanged("productImageDate");
            }
        }
        
        public int productImagePriority {
            get {
                return this.productImagePriorityField;
            }
            set {
                this.productImagePriorityField = value;
                this.RaisePropertyChanged("productImagePriority");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productImagePrioritySpecified {
            get {
                return this.productImagePriorityFieldSpecified;
            }
            set {
                this.productImagePriorityFieldSpecified = value;
                this.RaisePropertyChanged("productImagePrioritySpecified");
            }
        }
        
        public string productImageHash {
            get {
                return this.productImageHashField;
            }
            set {
                this.productImageHashField = value;
                this.RaisePropertyChanged("productImageHash");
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
