namespace Welvavo.pl.goshop.emo.www
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ConnectorSoap", Namespace="http://api.goshop.pl")]
    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ConnectorAuth connectorAuthValueField;
        
        private System.Threading.SendOrPostCallback addProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProductWithOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProductOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProductOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductDescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductFullDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteProductOptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStockValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDisabledProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOptionStockToZeroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStockValueTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProductImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeProductImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImageListMD5OperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductCategoryOnOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderPositionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOrderStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback addOrderPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderListNullOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderListCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderStateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomersCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback _specificS2sXml_WithoutOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback _specificS2sXml_FromDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCategoryProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCategoryProductOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkCategoryExistingOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkOptionExistingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductIDOnCatalogNumerOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProductOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkProductImageMD5OperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOrderOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOrderStateOnOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAuthOperationCompleted;
        
        private System.Threading.SendOrPostCallback addProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCategoryOuterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFeaturesWithDictionariesXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDictionariesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback addDictionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeDictionaryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
                
        public Connector() {
            this.Url = "https://sklep.goshop.pl/ws2/Connector.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public ConnectorAuth ConnectorAuthValue {
            get {
                return this.connectorAuthValueField;
            }
            set {
                this.connectorAuthValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event addProductCompletedEventHandler addProductCompleted;
        
        /// <remarks/>
        public event addProductWithOuterIDCompletedEventHandler addProductWithOuterIDCompleted;
        
        /// <remarks/>
        public event addProductOptionCompletedEventHandler addProductOptionCompleted;
        
        /// <remarks/>
        public event updateProductOptionCompletedEventHandler updateProductOptionCompleted;
        
        /// <remarks/>
        public event getProductOptionsCompletedEventHandler getProductOptionsCompleted;
        
        /// <remarks/>
        public event setProductDescriptionsCompletedEventHandler setProductDescriptionsCompleted;
        
        /// <remarks/>
        public event getProductFullDescriptionCompletedEventHandler getProductFullDescriptionCompleted;
        
        /// <remarks/>
        public event deleteProductOptionCompletedEventHandler deleteProductOptionCompleted;
        
        /// <remarks/>
        public event setStockValueCompletedEventHandler setStockValueCompleted;
        
        /// <remarks/>
        public event setDisabledProductsCompletedEventHandler setDisabledProductsCompleted;
        
        /// <remarks/>
        public event setProductEnabledCompletedEventHandler setProductEnabledCompleted;
        
        /// <remarks/>
        public event setOptionStockToZeroCompletedEventHandler setOptionStockToZeroCompleted;
        
        /// <remarks/>
        public event getStockValueCompletedEventHandler getStockValueCompleted;
        
        /// <remarks/>
        public event getStockValueTotalCompletedEventHandler getStockValueTotalCompleted;
    }
}
