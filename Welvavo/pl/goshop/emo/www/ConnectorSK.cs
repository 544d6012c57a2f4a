namespace Welvavo.pl.goshop.emo.www {
    
    /// <remarks/>
    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event checkOptionExistingCompletedEventHandler checkOptionExistingCompleted {
            add { mv += value; }
            remove { mv -= value; }
        }

        /// <remarks/>
        public event getProductIDCompletedEventHandler getProductIDCompleted {
            add { mw += value; }
            remove { mw -= value; }
        }

        /// <remarks/>
        public event getProductIDOnCatalogNumerCompletedEventHandler getProductIDOnCatalogNumerCompleted {
            add { mx += value; }
            remove { mx -= value; }
        }

        /// <remarks/>
        public event setProductOuterIDCompletedEventHandler setProductOuterIDCompleted {
            add { my += value; }
            remove { my -= value; }
        }

        /// <remarks/>
        public event checkProductImageMD5CompletedEventHandler checkProductImageMD5Completed {
            add { mz += value; }
            remove { mz -= value; }
        }

        /// <remarks/>
        public event getOrderIDCompletedEventHandler getOrderIDCompleted {
            add { na += value; }
            remove { na -= value; }
        }

        /// <remarks/>
        public event setOrderOuterIDCompletedEventHandler setOrderOuterIDCompleted {
            add { nb += value; }
            remove { nb -= value; }
        }

        /// <remarks/>
        public event setOrderStateOnOuterIDCompletedEventHandler setOrderStateOnOuterIDCompleted {
            add { nc += value; }
            remove { nc -= value; }
        }

        /// <remarks/>
        public event doAuthCompletedEventHandler doAuthCompleted {
            add { nd += value; }
            remove { nd -= value; }
        }

        /// <remarks/>
        public event addProducerCompletedEventHandler addProducerCompleted {
            add { ne += value; }
            remove { ne -= value; }
        }

        /// <remarks/>
        public event getProducersCompletedEventHandler getProducersCompleted {
            add { nf += value; }
            remove { nf -= value; }
        }

        /// <remarks/>
        public event updateProducerCompletedEventHandler updateProducerCompleted {
            add { ng += value; }
            remove { ng -= value; }
        }

        /// <remarks/>
        public event addCategoryCompletedEventHandler addCategoryCompleted {
            add { nh += value; }
            remove { nh -= value; }
        }

        /// <remarks/>
        public event setCategoryOuterIDCompletedEventHandler setCategoryOuterIDCompleted {
            add { ni += value; }
            remove { ni -= value; }
        }

        /// <remarks/>
        public event getCategoryIDCompletedEventHandler getCategoryIDCompleted {
            add { nj += value; }
            remove { nj -= value; }
        }

        /// <remarks/>
        public event updateCategoryCompletedEventHandler updateCategoryCompleted {
            add { nk += value; }
            remove { nk -= value; }
        }

        /// <remarks/>
        public event deleteCategoryCompletedEventHandler deleteCategoryCompleted {
            add { nl += value; }
            remove { nl -= value; }
        }

        /// <remarks/>
        public event getCategoryListCompletedEventHandler getCategoryListCompleted {
            add { nm += value; }
            remove { nm -= value; }
        }

        /// <remarks/>
        public event getCategoryXMLCompletedEventHandler getCategoryXMLCompleted {
            add { nn += value; }
            remove { nn -= value; }
        }

        /// <remarks/>
        public event getFeaturesCompletedEventHandler getFeaturesCompleted {
            add { no += value; }
            remove { no -= value; }
        }

        /// <remarks/>
        public event getFeaturesWithDictionariesXMLCompletedEventHandler getFeaturesWithDictionariesXMLCompleted {
            add { np += value; }
            remove { np -= value; }
        }

        /// <remarks/>
        public event getDictionariesCompletedEventHandler getDictionariesCompleted {
            add { nq += value; }
            remove { nq -= value; }
        }

        /// <remarks/>
        public event addFeatureCompletedEventHandler addFeatureCompleted {
            add { nr += value; }
            remove { nr -= value; }
        }

        /// <remarks/>
        public event addDictionaryCompletedEventHandler addDictionaryCompleted {
            add { ns += value; }
            remove { ns -= value; }
        }

        /// <remarks/>
        public event removeFeatureCompletedEventHandler removeFeatureCompleted {
            add { nt += value; }
            remove { nt -= value; }
        }

        /// <remarks/>
        public event removeDictionaryCompletedEventHandler removeDictionaryCompleted {
            add { nu += value; }
            remove { nu -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addProduct", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addProduct(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, decimal weight) {
            object[] results = Invoke("addProduct", new object[] {
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        weight});
            return ((int)(results[0]));
        }
    }
}
