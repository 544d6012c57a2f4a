namespace emo.WSDL.GOshopAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class OrderExternalData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int orderIdField;
        
        private ExternalTrackingItem[] trackingNumbersField;
        
        private ExternalDocuments[] documentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("OrderId");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public ExternalTrackingItem[] TrackingNumbers {
            get {
                return this.trackingNumbersField;
            }
            set {
                this.trackingNumbersField = value;
                this.RaisePropertyChanged("TrackingNumbers");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public ExternalDocuments[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
                this.RaisePropertyChanged("Documents");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class ExternalTrackingItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string trackingCodeField;
        
        private string trackingTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TrackingCode {
            get {
                return this.trackingCodeField;
            }
            set {
                this.trackingCodeField = value;
                this.RaisePropertyChanged("TrackingCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TrackingType {
            get {
                return this.trackingTypeField;
            }
            set {
                this.trackingTypeField = value;
                this.RaisePropertyChanged("TrackingType");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class SeoMetaData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string seoTitleField;
        
        private string seoDescriptionField;
        
        private string seoKeywordsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SeoTitle {
            get {
                return this.seoTitleField;
            }
            set {
                this.seoTitleField = value;
                this.RaisePropertyChanged("SeoTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeoDescription {
            get {
                return this.seoDescriptionField;
            }
            set {
                this.seoDescriptionField = value;
                this.RaisePropertyChanged("SeoDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SeoKeywords {
            get {
                return this.seoKeywordsField;
            }
            set {
                this.seoKeywordsField = value;
                this.RaisePropertyChanged("SeoKeywords");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class DocumentAddRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int orderIdField;
        
        private string fileNameField;
        
        private string documentHeaderField;
        
        private string mimeTypeField;
        
        private string contentBase64Field;
        
        private System.DateTime dateCreatedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("OrderId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DocumentHeader {
            get {
                return this.documentHeaderField;
            }
            set {
                this.documentHeaderField = value;
                this.RaisePropertyChanged("DocumentHeader");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MimeType {
            get {
                return this.mimeTypeField;
            }
            set {
                this.mimeTypeField = value;
                this.RaisePropertyChanged("MimeType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ContentBase64 {
            get {
                return this.contentBase64Field;
            }
            set {
                this.contentBase64Field = value;
                this.RaisePropertyChanged("ContentBase64");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
                this.RaisePropertyChanged("DateCreated");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class ShippingMethod : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string iD_KEYField;
        
        private string methodNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID_KEY {
            get {
                return this.iD_KEYField;
            }
            set {
                this.iD_KEYField = value;
                this.RaisePropertyChanged("ID_KEY");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
                this.RaisePropertyChanged("MethodName");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class ExternalDocuments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string documentHeaderField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DocumentHeader {
            get {
                return this.documentHeaderField;
            }
            set {
                this.documentHeaderField = value;
                this.RaisePropertyChanged("DocumentHeader");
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
