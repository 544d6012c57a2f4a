/*
 * Adds to the SOAP client proxy Connector a set of completion events and the blocking addProduct
 * call. Each event's add and remove accessors forward subscriptions to a delegate field named
 * after the event with a Handler suffix. Subscribers are therefore stored in those fields, one per
 * event, rather than in compiler-generated backing fields. The addProduct method sends its eight
 * arguments through the base class Invoke as a document/literal, wrapped SOAP request carrying the
 * ConnectorAuthValue header. It returns the first element of the reply as an int.
 */
namespace Welvavo.pl.goshop.emo.www {
    
    /// <remarks/>
    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event checkOptionExistingCompletedEventHandler checkOptionExistingCompleted {
            // Combining a null value leaves the stored delegate unchanged. Adding the same handler
            // twice makes it run twice, once per subscription.
            add { checkOptionExistingCompletedHandler += value; }
            // Removal drops only the last matching subscription. Removing a handler that was never
            // added leaves the field as it was, without error.
            remove { checkOptionExistingCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getProductIDCompletedEventHandler getProductIDCompleted {
            // Same forwarding pattern as the event above. Each event in this class keeps its
            // subscribers in its own Handler field, so the subscriber list of one event is
            // separate from every other's.
            add { getProductIDCompletedHandler += value; }
            remove { getProductIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getProductIDOnCatalogNumerCompletedEventHandler getProductIDOnCatalogNumerCompleted {
            add { getProductIDOnCatalogNumerCompletedHandler += value; }
            remove { getProductIDOnCatalogNumerCompletedHandler -= value; }
        }

        /// <remarks/>
        public event setProductOuterIDCompletedEventHandler setProductOuterIDCompleted {
            add { setProductOuterIDCompletedHandler += value; }
            remove { setProductOuterIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event checkProductImageMD5CompletedEventHandler checkProductImageMD5Completed {
            add { checkProductImageMD5CompletedHandler += value; }
            remove { checkProductImageMD5CompletedHandler -= value; }
        }

        /// <remarks/>
        public event getOrderIDCompletedEventHandler getOrderIDCompleted {
            add { getOrderIDCompletedHandler += value; }
            remove { getOrderIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event setOrderOuterIDCompletedEventHandler setOrderOuterIDCompleted {
            add { setOrderOuterIDCompletedHandler += value; }
            remove { setOrderOuterIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event setOrderStateOnOuterIDCompletedEventHandler setOrderStateOnOuterIDCompleted {
            add { setOrderStateOnOuterIDCompletedHandler += value; }
            remove { setOrderStateOnOuterIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event doAuthCompletedEventHandler doAuthCompleted {
            add { doAuthCompletedHandler += value; }
            remove { doAuthCompletedHandler -= value; }
        }

        /// <remarks/>
        public event addProducerCompletedEventHandler addProducerCompleted {
            add { addProducerCompletedHandler += value; }
            remove { addProducerCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getProducersCompletedEventHandler getProducersCompleted {
            add { getProducersCompletedHandler += value; }
            remove { getProducersCompletedHandler -= value; }
        }

        /// <remarks/>
        public event updateProducerCompletedEventHandler updateProducerCompleted {
            add { updateProducerCompletedHandler += value; }
            remove { updateProducerCompletedHandler -= value; }
        }

        /// <remarks/>
        public event addCategoryCompletedEventHandler addCategoryCompleted {
            add { addCategoryCompletedHandler += value; }
            remove { addCategoryCompletedHandler -= value; }
        }

        /// <remarks/>
        public event setCategoryOuterIDCompletedEventHandler setCategoryOuterIDCompleted {
            add { setCategoryOuterIDCompletedHandler += value; }
            remove { setCategoryOuterIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getCategoryIDCompletedEventHandler getCategoryIDCompleted {
            add { getCategoryIDCompletedHandler += value; }
            remove { getCategoryIDCompletedHandler -= value; }
        }

        /// <remarks/>
        public event updateCategoryCompletedEventHandler updateCategoryCompleted {
            add { updateCategoryCompletedHandler += value; }
            remove { updateCategoryCompletedHandler -= value; }
        }

        /// <remarks/>
        public event deleteCategoryCompletedEventHandler deleteCategoryCompleted {
            add { deleteCategoryCompletedHandler += value; }
            remove { deleteCategoryCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getCategoryListCompletedEventHandler getCategoryListCompleted {
            add { getCategoryListCompletedHandler += value; }
            remove { getCategoryListCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getCategoryXMLCompletedEventHandler getCategoryXMLCompleted {
            add { getCategoryXMLCompletedHandler += value; }
            remove { getCategoryXMLCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getFeaturesCompletedEventHandler getFeaturesCompleted {
            add { getFeaturesCompletedHandler += value; }
            remove { getFeaturesCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getFeaturesWithDictionariesXMLCompletedEventHandler getFeaturesWithDictionariesXMLCompleted {
            add { getFeaturesWithDictionariesXMLCompletedHandler += value; }
            remove { getFeaturesWithDictionariesXMLCompletedHandler -= value; }
        }

        /// <remarks/>
        public event getDictionariesCompletedEventHandler getDictionariesCompleted {
            add { getDictionariesCompletedHandler += value; }
            remove { getDictionariesCompletedHandler -= value; }
        }

        /// <remarks/>
        public event addFeatureCompletedEventHandler addFeatureCompleted {
            add { addFeatureCompletedHandler += value; }
            remove { addFeatureCompletedHandler -= value; }
        }

        /// <remarks/>
        public event addDictionaryCompletedEventHandler addDictionaryCompleted {
            add { addDictionaryCompletedHandler += value; }
            remove { addDictionaryCompletedHandler -= value; }
        }

        /// <remarks/>
        public event removeFeatureCompletedEventHandler removeFeatureCompleted {
            add { removeFeatureCompletedHandler += value; }
            remove { removeFeatureCompletedHandler -= value; }
        }

        /// <remarks/>
        public event removeDictionaryCompletedEventHandler removeDictionaryCompleted {
            add { removeDictionaryCompletedHandler += value; }
            remove { removeDictionaryCompletedHandler -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addProduct", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addProduct(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, decimal weight) {
            // Invoke looks up the SOAP message description by the method name "addProduct" and
            // serializes this array by position. The element order must therefore match this
            // method's parameter order: swapping categoryID and producerID here would send each
            // value under the other's element with no error. The header named in the SoapHeader
            // attribute is read from the ConnectorAuthValue member when the call is made and sent
            // with the request. The call blocks until the reply arrives, and a SOAP fault surfaces
            // as an exception instead of a result.
            object[] results = Invoke("addProduct", new object[] {
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        weight});
            // The wrapped response puts the return value first, so results[0] holds the int
            // result; this method has no out or ref parameters to follow it. For example, a reply
            // whose return element is 42 makes the method return 42.
            return ((int)(results[0]));
        }
    }
}
