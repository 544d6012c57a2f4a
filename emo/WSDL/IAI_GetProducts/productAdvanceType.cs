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
    public partial class productAdvanceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float productAdvancePriceField;
        
        private bool productAdvancePriceFieldSpecified;
        
        private float productAdvancePercentField;
        
        private bool productAdvancePercentFieldSpecified;
        
        public float productAdvancePrice {
            get {
                return this.productAdvancePriceField;
            }
            set {
                this.productAdvancePriceField = value;
                this.RaisePropertyChanged("productAdvancePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAdvancePriceSpecified {
            get {
                return this.productAdvancePriceFieldSpecified;
            }
            set {
                this.productAdvancePriceFieldSpecified = value;
                this.RaisePropertyChanged("productAdvancePriceSpecified");
            }
        }
        
        public float productAdvancePercent {
            get {
                return this.productAdvancePercentField;
            }
            set {
                this.productAdvancePercentField = value;
                this.RaisePropertyChanged("productAdvancePercent");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productAdvancePercentSpecified {
            get {
                return this.productAdvancePercentFieldSpecified;
            }
            set {
                this.productAdvancePercentFieldSpecified = value;
                this.RaisePropertyChanged("productAdvancePercentSpecified");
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
