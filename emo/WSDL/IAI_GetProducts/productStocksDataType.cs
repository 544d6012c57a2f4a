namespace emo.WSDL.IAI_GetProducts {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productStocksDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private productStockQuantitiesType[] productStocksQuantitiesField;
        
        private productStockQuantitiesType[] productAuctionsQuantitiesField;
        
        private productStockQuantitiesType[] productOrdersUnfinishedQuantitiesField;
        
        private productSizesDispositionsType productSizesDispositionsField;
        
        private productSizeDeliveriesType[] productSizesDeliveriesField;
        
        private productSizeGoodsReceivedNotesType[] productSizesGoodsReceivedNotesField;
        
        private productSizesStockLocationsType[] productSizesStocksLocationsField;
        
        public productStockQuantitiesType[] productStocksQuantities {
            get {
                return this.productStocksQuantitiesField;
            }
            set {
                this.productStocksQuantitiesField = value;
                this.RaisePropertyChanged("productStocksQuantities");
            }
        }
        
        public productStockQuantitiesType[] productAuctionsQuantities {
            get {
                return this.productAuctionsQuantitiesField;
            }
            set {
                this.productAuctionsQuantitiesField = value;
                this.RaisePropertyChanged("productAuctionsQuantities");
            }
        }
        
        public productStockQuantitiesType[] productOrdersUnfinishedQuantities {
            get {
                return this.productOrdersUnfinishedQuantitiesField;
            }
            set {
                this.productOrdersUnfinishedQuantitiesField = value;
                this.RaisePropertyChanged("productOrdersUnfinishedQuantities");
            }
        }
        
        public productSizesDispositionsType productSizesDispositions {
            get {
                return this.productSizesDispositionsField;
            }
            set {
                this.productSizesDispositionsField = value;
                this.RaisePropertyChanged("productSizesDispositions");
            }
        }
        
        public productSizeDeliveriesType[] productSizesDeliveries {
            get {
                return this.productSizesDeliveriesField;
            }
            set {
                this.productSizesDeliveriesField = value;
                this.RaisePropertyChanged("productSizesDeliveries");
            }
        }
        
        public productSizeGoodsReceivedNotesType[] productSizesGoodsReceivedNotes {
            get {
                return this.productSizesGoodsReceivedNotesField;
            }
            set {
                this.productSizesGoodsReceivedNotesField = value;
                this.RaisePropertyChanged("productSizesGoodsReceivedNotes");
            }
        }
        
        public productSizesStockLocationsType[] productSizesStocksLocations {
            get {
                return this.productSizesStocksLocationsField;
            }
            set {
                this.productSizesStocksLocationsField = value;
                this.RaisePropertyChanged("productSizesStocksLocations");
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
