/*
 * Declares a group of public events on the partial SOAP client class Connector, which takes its
 * HTTP and SOAP request handling from SoapHttpClientProtocol. Each event uses its own delegate
 * type, so a handler must match that type's signature, and handlers can be attached to each event
 * independently of the others.
 */
namespace Welvavo.pl.goshop.emo.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// As a field-like event, its backing delegate stays null until the first handler is
        /// attached with +=; after that, handlers run in the order they were attached.
        /// </summary>
        public event addProductImageCompletedEventHandler addProductImageCompleted;
        
        public event removeProductImagesCompletedEventHandler removeProductImagesCompleted;
        
        public event getProductsListCompletedEventHandler getProductsListCompleted;
        
        public event getProductsListCountCompletedEventHandler getProductsListCountCompleted;
        
        public event updateProductCompletedEventHandler updateProductCompleted;
        
        public event getImageListCompletedEventHandler getImageListCompleted;
        
        public event getImageListMD5CompletedEventHandler getImageListMD5Completed;
        
        public event setProductCategoryCompletedEventHandler setProductCategoryCompleted;
        
        public event setProductPriceCompletedEventHandler setProductPriceCompleted;
        
        public event setProductCategoryOnOuterIDCompletedEventHandler setProductCategoryOnOuterIDCompleted;
        
        public event getOrderPositionsCompletedEventHandler getOrderPositionsCompleted;
        
        public event getOrderCompletedEventHandler getOrderCompleted;
        
        public event setOrderStateCompletedEventHandler setOrderStateCompleted;
        
        public event addOrderPaymentCompletedEventHandler addOrderPaymentCompleted;
        
        public event getOrderListCompletedEventHandler getOrderListCompleted;
        
        public event getOrderListNullOuterIDCompletedEventHandler getOrderListNullOuterIDCompleted;
        
        public event getOrderListCountCompletedEventHandler getOrderListCountCompleted;
        
        public event getOrderStateListCompletedEventHandler getOrderStateListCompleted;
        
        public event getCustomersCompletedEventHandler getCustomersCompleted;
        
        public event getCustomerCompletedEventHandler getCustomerCompleted;
        
        public event getCustomersCountCompletedEventHandler getCustomersCountCompleted;
        
        /// <summary>
        /// The leading underscore is part of the member name, so subscribers must write it exactly
        /// as declared, as with _specificS2sXml_FromDateCompleted below.
        /// </summary>
        public event _specificS2sXml_WithoutOuterIDCompletedEventHandler _specificS2sXml_WithoutOuterIDCompleted;
        
        public event _specificS2sXml_FromDateCompletedEventHandler _specificS2sXml_FromDateCompleted;
        
        public event deleteCategoryProductCompletedEventHandler deleteCategoryProductCompleted;
        
        public event deleteCategoryProductOuterIDCompletedEventHandler deleteCategoryProductOuterIDCompleted;

        /// <summary>
        /// Attaching the same handler twice makes it run twice; -= removes only its most recent
        /// occurrence, and removing a handler that was never attached does nothing.
        /// </summary>
        public event checkCategoryExistingCompletedEventHandler checkCategoryExistingCompleted;
    }
}
