namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productSizesDispositionsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productSizesDispositionInAuctionsType[] productSizesDispositionsInAuctionsField;
        
        private productSizesDispositionInSalesType[] productSizesDispositionsInSalesField;
        
        public productSizesDispositionInAuctionsType[] productSizesDispositionsInAuctions {
            get {
                return this.productSizesDispositionsInAuctionsField;
            }
            set {
                this.productSizesDispositionsInAuctionsField = value;
                this.RaisePropertyChanged("productSizesDispositionsInAuctions");
            }
        }
        
        public productSizesDispositionInSalesType[] productSizesDispositionsInSales {
            get {
                return this.productSizesDispositionsInSalesField;
            }
            set {
                this.productSizesDispositionsInSalesField = value;
                this.RaisePropertyChanged("productSizesDispositionsInSales");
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
