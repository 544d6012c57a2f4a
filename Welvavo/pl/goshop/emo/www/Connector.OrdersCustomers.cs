/*
 * Client-side SOAP calls to a remote web service for products, images, orders, order states and
 * customers. Most operations come in three pieces: a blocking method that sends the request
 * through SoapHttpClientProtocol.Invoke and casts the first result, an Async overload pair that
 * queues the same request through InvokeAsync, and a private handler that runs when the request
 * finishes. Each request names its operation with the string returned by
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB. The framework uses that name to find the method
 * whose SOAP attributes shape the message. On first use, the async path caches a
 * SendOrPostCallback in a per-operation field; that callback converts the framework's
 * InvokeCompletedEventArgs into the operation's own event args and raises the matching Completed
 * event. Every blocking method here declares the ConnectorAuthValue SOAP header, so that member is
 * read and sent with each call.
 */
namespace Welvavo.pl.goshop.emo.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This overload passes a null userState. The Completed handler then receives null as
        /// UserState and cannot use it to tell this request apart from other pending requests.
        /// </summary>
        public void getProductsListCountAsync(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore) {
            this.getProductsListCountAsync(producerID, categoryID, modifiedAfter, modifiedBefore, null);
        }
        
        /// <remarks/>
        public void getProductsListCountAsync(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore, object userState) {
            // The completion delegate is created once per instance and kept in this field. Later
            // async calls reuse the same SendOrPostCallback instead of building a new one each
            // time.
            if ((this.getProductsListCountOperationCompleted == null)) {
                this.getProductsListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsListCountOperationCompleted);
            }
            // InvokeAsync returns at once. The four values are serialized by position, so this
            // array has to keep the parameter order of the operation that the name selects. When
            // the response arrives, the framework calls the cached callback with the results, the
            // error, the cancel flag and userState. CancelAsync can stop the request if it is
            // given this same userState.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1574997881 ^ 394198373 ^ -1251877316), new object[] {
                        producerID,
                        categoryID,
                        modifiedAfter,
                        modifiedBefore}, this.getProductsListCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync sets this as the completion callback. It is posted through the
        /// SynchronizationContext that was current when the call started, which in a forms
        /// application is the UI thread, so it need not run on the thread that issued the request.
        /// </summary>
        private void OngetProductsListCountOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome is dropped here, including any exception in
            // Error. A failed count request therefore goes unseen unless
            // getProductsListCountCompleted has a handler.
            if ((this.getProductsListCountCompleted == null)) {
                return;
            }
            // The object that InvokeAsync posts back is an InvokeCompletedEventArgs, so this cast
            // holds. The typed args receive the whole Results array, not only its first element.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Error and Cancelled are passed on unchanged, so a handler has to check them before
            // it relies on anything taken from Results.
            this.getProductsListCountCompleted(this, new getProductsListCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/updateProduct", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool updateProduct(int productID, string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight) {
            // Invoke blocks until the response arrives, and it throws on a SOAP fault or a
            // transport error. The ten values are written in array order under the wrapped literal
            // style set by the attributes, so reordering this array without also reordering the
            // parameters would send fields under the wrong names.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435155871), new object[] {
                        productID,
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        outerID,
                        weight});
            // The operation's return value is at index 0. Unboxing it to bool throws if the
            // response left that slot null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState, so the update cannot be cancelled or
        /// identified later by that token.
        /// </summary>
        public void updateProductAsync(int productID, string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight) {
            this.updateProductAsync(productID, productName, price, taxRate, categoryID, producerID, catalogNumber, active, outerID, weight, null);
        }
        
        /// <remarks/>
        public void updateProductAsync(int productID, string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight, object userState) {
            // The delegate is cached on first use, as in the other async methods, so repeated
            // updates share one callback instance.
            if ((this.updateProductOperationCompleted == null)) {
                this.updateProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateProductOperationCompleted);
            }
            // This sends the same ten arguments in the same order as updateProduct, but queues the
            // request. A failure shows up in the Completed event's Error instead of being thrown
            // to the caller.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1822684103 ^ 1822664653), new object[] {
                        productID,
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        outerID,
                        weight}, this.updateProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs after the queued update finishes, and it raises updateProductCompleted only
        /// when a handler is attached.
        /// </summary>
        private void OnupdateProductOperationCompleted(object arg) {
            // With no subscriber, both the bool result and any error are discarded.
            if ((this.updateProductCompleted == null)) {
                return;
            }
            // This unpacks the framework's completion data so it can be rewrapped in
            // updateProductCompletedEventArgs, whose results array carries the bool at index 0.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.updateProductCompleted(this, new updateProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getImageList", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getImageList(int productID) {
            // The product id is the only argument. The string array comes back as received, so an
            // empty array or a null reaches the caller without any check here.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008807001), new object[] {
                        productID});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getImageListAsync(int productID) {
            this.getImageListAsync(productID, null);
        }
        
        /// <remarks/>
        public void getImageListAsync(int productID, object userState) {
            // The callback is built once and reused for every getImageListAsync call on this
            // instance.
            if ((this.getImageListOperationCompleted == null)) {
                this.getImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImageListOperationCompleted);
            }
            // This queues the image list request with the product id as its single argument. The
            // outcome is delivered later through OngetImageListOperationCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339664453), new object[] {
                        productID}, this.getImageListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards completion data to getImageListCompleted, or drops it when no handler is
        /// subscribed.
        /// </summary>
        private void OngetImageListOperationCompleted(object arg) {
            if ((this.getImageListCompleted == null)) {
                return;
            }
            // The Results array from the framework is handed over whole, so the string array is at
            // index 0 inside the typed args.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getImageListCompleted(this, new getImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getImageListMD5", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getImageListMD5(int productID) {
            // This has the same request shape as getImageList, a single product id. The response
            // is cast to string[], so a null from the service comes through as null.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1732365399 ^ 742472633 ^ -1258333100), new object[] {
                        productID});
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getImageListMD5Async(int productID) {
            this.getImageListMD5Async(productID, null);
        }
        
        /// <remarks/>
        public void getImageListMD5Async(int productID, object userState) {
            // The delegate is created on first use and kept for later getImageListMD5Async calls.
            if ((this.getImageListMD5OperationCompleted == null)) {
                this.getImageListMD5OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImageListMD5OperationCompleted);
            }
            // This queues the request. Its result and any error are routed to
            // OngetImageListMD5OperationCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1640278731 - -316056112) ^ -1324244191), new object[] {
                        productID}, this.getImageListMD5OperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises getImageListMD5Completed with the framework's results, error, cancel flag
        /// and userState. It does nothing when no handler is attached.
        /// </summary>
        private void OngetImageListMD5OperationCompleted(object arg) {
            if ((this.getImageListMD5Completed == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getImageListMD5Completed(this, new getImageListMD5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setProductCategory", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public bool setProductCategory(int productID, int categoryID) {
            // Two integers are sent in order: product id, then category id. Swapping them would
            // send the same numbers under the other element names.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255749214), new object[] {
                        productID,
                        categoryID});
            // The bool at index 0 is the service's answer. Unboxing throws if the response held no
            // value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void setProductCategoryAsync(int productID, int categoryID) {
            this.setProductCategoryAsync(productID, categoryID, null);
        }
        
        /// <remarks/>
        public void setProductCategoryAsync(int productID, int categoryID, object userState) {
            // The completion delegate is cached on first use.
            if ((this.setProductCategoryOperationCompleted == null)) {
                this.setProductCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductCategoryOperationCompleted);
            }
            // This queues the category change with the same two arguments as the blocking call.
            // The bool result reaches subscribers through setProductCategoryCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(358656387 ^ 358677989), new object[] {
                        productID,
                        categoryID}, this.setProductCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises setProductCategoryCompleted only when a handler is attached; otherwise the
        /// result and any error are lost.
        /// </summary>
        private void OnsetProductCategoryOperationCompleted(object arg) {
            if ((this.setProductCategoryCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setProductCategoryCompleted(this, new setProductCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setProductPrice", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public void setProductPrice(int productID, decimal price) {
            // The operation returns nothing, so the array from Invoke is not read. Success shows
            // only as this call returning without an exception.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-223681164 - -1013996461) ^ 790304175), new object[] {
                        productID,
                        price});
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void setProductPriceAsync(int productID, decimal price) {
            this.setProductPriceAsync(productID, price, null);
        }
        
        /// <remarks/>
        public void setProductPriceAsync(int productID, decimal price, object userState) {
            // The delegate is created once and reused by every setProductPriceAsync call on this
            // instance.
            if ((this.setProductPriceOperationCompleted == null)) {
                this.setProductPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductPriceOperationCompleted);
            }
            // This queues the price change. Because no result is expected, the completion carries
            // only error and cancellation state.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(885609456 >> 5 ^ 27663889), new object[] {
                        productID,
                        price}, this.setProductPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs when the queued price change ends. Nothing happens if no one subscribed to
        /// setProductPriceCompleted.
        /// </summary>
        private void OnsetProductPriceOperationCompleted(object arg) {
            if ((this.setProductPriceCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // There is no return value, so the plain AsyncCompletedEventArgs is used. It carries
            // Error, Cancelled and UserState, and Results is not read.
            this.setProductPriceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setProductCategoryOnOuterID", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setProductCategoryOnOuterID(string outerID, int categoryID) {
            // This selects the product by the outerID string instead of by numeric product id.
            // outerID is passed to the serializer as given, with no check for null or empty here.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175052870 ^ -1575617376 ^ -467908010), new object[] {
                        outerID,
                        categoryID});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void setProductCategoryOnOuterIDAsync(string outerID, int categoryID) {
            this.setProductCategoryOnOuterIDAsync(outerID, categoryID, null);
        }
        
        /// <remarks/>
        public void setProductCategoryOnOuterIDAsync(string outerID, int categoryID, object userState) {
            // The completion delegate is cached on first use.
            if ((this.setProductCategoryOnOuterIDOperationCompleted == null)) {
                this.setProductCategoryOnOuterIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductCategoryOnOuterIDOperationCompleted);
            }
            // This queues the request with outerID first and categoryID second, matching the
            // blocking method's parameter order.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193984966 ^ -1193973622), new object[] {
                        outerID,
                        categoryID}, this.setProductCategoryOnOuterIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises setProductCategoryOnOuterIDCompleted when subscribed. Without a handler,
        /// both the bool and any error are discarded.
        /// </summary>
        private void OnsetProductCategoryOnOuterIDOperationCompleted(object arg) {
            if ((this.setProductCategoryOnOuterIDCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setProductCategoryOnOuterIDCompleted(this, new setProductCategoryOnOuterIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrderPositions", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public ApiOrderPositionStruct[] getOrderPositions(int orderID) {
            // The order id is the only argument. The response is cast to ApiOrderPositionStruct[],
            // so the caller gets whatever array the service returned, which may be empty.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-908390683 >> 2 ^ -227109037), new object[] {
                        orderID});
            return ((ApiOrderPositionStruct[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderPositionsAsync(int orderID) {
            this.getOrderPositionsAsync(orderID, null);
        }
        
        /// <remarks/>
        public void getOrderPositionsAsync(int orderID, object userState) {
            // The delegate is created on first use and reused by every later
            // getOrderPositionsAsync call.
            if ((this.getOrderPositionsOperationCompleted == null)) {
                this.getOrderPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderPositionsOperationCompleted);
            }
            // This queues the positions request for one order. The array is delivered through
            // OngetOrderPositionsOperationCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(381012914 ^ 381001560), new object[] {
                        orderID}, this.getOrderPositionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This passes the whole results array into getOrderPositionsCompletedEventArgs. It does
        /// nothing when no handler is attached.
        /// </summary>
        private void OngetOrderPositionsOperationCompleted(object arg) {
            if ((this.getOrderPositionsCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderPositionsCompleted(this, new getOrderPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrder", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApiOrderStruct getOrder(int orderID) {
            // This fetches one order by id and casts the single result to ApiOrderStruct. A null
            // in the response slot becomes a null reference, not an exception.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1564892687 >> 6 ^ 24464488), new object[] {
                        orderID});
            return ((ApiOrderStruct)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderAsync(int orderID) {
            this.getOrderAsync(orderID, null);
        }
        
        /// <remarks/>
        public void getOrderAsync(int orderID, object userState) {
            // The completion delegate is cached on first use.
            if ((this.getOrderOperationCompleted == null)) {
                this.getOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderOperationCompleted);
            }
            // This queues the order lookup with the order id as its only argument.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-393963435 ^ -393949883), new object[] {
                        orderID}, this.getOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises getOrderCompleted with the raw results and status, or returns quietly when
        /// no handler is subscribed.
        /// </summary>
        private void OngetOrderOperationCompleted(object arg) {
            if ((this.getOrderCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderCompleted(this, new getOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setOrderState", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setOrderState(int orderID, int stateID) {
            // Order id and state id are sent in that order. stateID is not checked against any
            // list here and goes to the service as given.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1032892194 ^ -1032911367), new object[] {
                        orderID,
                        stateID});
            // The bool at index 0 is the service's reply. Unboxing it throws if the slot is null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void setOrderStateAsync(int orderID, int stateID) {
            this.setOrderStateAsync(orderID, stateID, null);
        }
        
        /// <remarks/>
        public void setOrderStateAsync(int orderID, int stateID, object userState) {
            // The delegate is created once per instance and reused.
            if ((this.setOrderStateOperationCompleted == null)) {
                this.setOrderStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOrderStateOperationCompleted);
            }
            // This queues the state change. The bool reply arrives through setOrderStateCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1732045636 + 902369209) ^ -829656751), new object[] {
                        orderID,
                        stateID}, this.setOrderStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to setOrderStateCompleted, the reply and any error are discarded.
        /// </summary>
        private void OnsetOrderStateOperationCompleted(object arg) {
            if ((this.setOrderStateCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.setOrderStateCompleted(this, new setOrderStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addOrderPayment", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addOrderPayment(int orderID, decimal payment) {
            // Order id and a decimal payment amount are sent. The amount is not checked for sign
            // or scale before the request goes out.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962366867), new object[] {
                        orderID,
                        payment});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void addOrderPaymentAsync(int orderID, decimal payment) {
            this.addOrderPaymentAsync(orderID, payment, null);
        }
        
        /// <remarks/>
        public void addOrderPaymentAsync(int orderID, decimal payment, object userState) {
            // The completion delegate is cached on first use.
            if ((this.addOrderPaymentOperationCompleted == null)) {
                this.addOrderPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddOrderPaymentOperationCompleted);
            }
            // This queues the payment request. The bool result reaches addOrderPaymentCompleted
            // handlers.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-102543081 + -1848991307) ^ -1951553650), new object[] {
                        orderID,
                        payment}, this.addOrderPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises addOrderPaymentCompleted only when a handler is attached; otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnaddOrderPaymentOperationCompleted(object arg) {
            if ((this.addOrderPaymentCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.addOrderPaymentCompleted(this, new addOrderPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrderList", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApiOrderStruct[] getOrderList(System.DateTime addedBefore, int orderState, int page, int pageSize) {
            // The four filter and paging values are sent in parameter order. XmlSerializer writes
            // addedBefore as an xsd dateTime, and the DateTime Kind decides whether a time-zone
            // offset is included. page and pageSize are forwarded unchecked, so zero or negative
            // values reach the service unchanged.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164988955 ^ 165010815), new object[] {
                        addedBefore,
                        orderState,
                        page,
                        pageSize});
            return ((ApiOrderStruct[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderListAsync(System.DateTime addedBefore, int orderState, int page, int pageSize) {
            this.getOrderListAsync(addedBefore, orderState, page, pageSize, null);
        }
        
        /// <remarks/>
        public void getOrderListAsync(System.DateTime addedBefore, int orderState, int page, int pageSize, object userState) {
            // The delegate is created on first use and shared by later getOrderListAsync calls.
            if ((this.getOrderListOperationCompleted == null)) {
                this.getOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderListOperationCompleted);
            }
            // This queues the same four arguments in the same order as getOrderList. The array
            // result arrives through getOrderListCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1913318151)) ^ -1913306723), new object[] {
                        addedBefore,
                        orderState,
                        page,
                        pageSize}, this.getOrderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This wraps the results array in getOrderListCompletedEventArgs. It drops everything when
        /// no handler is subscribed.
        /// </summary>
        private void OngetOrderListOperationCompleted(object arg) {
            if ((this.getOrderListCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderListCompleted(this, new getOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrderListNullOuterID", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public ApiOrderStruct[] getOrderListNullOuterID(System.DateTime addedAfter, int orderState, int page, int pageSize) {
            // This takes addedAfter where getOrderList takes addedBefore. The other three
            // arguments keep the same positions. The integer passed to tE1kD1vbB is the same here
            // as in the async call.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-429427631)) ^ 429448751), new object[] {
                        addedAfter,
                        orderState,
                        page,
                        pageSize});
            return ((ApiOrderStruct[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderListNullOuterIDAsync(System.DateTime addedAfter, int orderState, int page, int pageSize) {
            this.getOrderListNullOuterIDAsync(addedAfter, orderState, page, pageSize, null);
        }
        
        /// <remarks/>
        public void getOrderListNullOuterIDAsync(System.DateTime addedAfter, int orderState, int page, int pageSize, object userState) {
            // The completion delegate is cached on first use.
            if ((this.getOrderListNullOuterIDOperationCompleted == null)) {
                this.getOrderListNullOuterIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderListNullOuterIDOperationCompleted);
            }
            // This queues the request with the same name expression and argument order as the
            // blocking getOrderListNullOuterID.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-429427631)) ^ 429448751), new object[] {
                        addedAfter,
                        orderState,
                        page,
                        pageSize}, this.getOrderListNullOuterIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises getOrderListNullOuterIDCompleted when subscribed, passing results, error,
        /// cancel flag and userState through.
        /// </summary>
        private void OngetOrderListNullOuterIDOperationCompleted(object arg) {
            if ((this.getOrderListNullOuterIDCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderListNullOuterIDCompleted(this, new getOrderListNullOuterIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrderListCount", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getOrderListCount(System.DateTime addedBefore, int orderState) {
            // This takes the same addedBefore and orderState filters as getOrderList, without page
            // or pageSize, and returns a single int.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062082997 ^ -1582086868 ^ 614730965), new object[] {
                        addedBefore,
                        orderState});
            // Unboxing to int throws if the response left index 0 null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderListCountAsync(System.DateTime addedBefore, int orderState) {
            this.getOrderListCountAsync(addedBefore, orderState, null);
        }
        
        /// <remarks/>
        public void getOrderListCountAsync(System.DateTime addedBefore, int orderState, object userState) {
            // The delegate is created once and reused for every getOrderListCountAsync call.
            if ((this.getOrderListCountOperationCompleted == null)) {
                this.getOrderListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderListCountOperationCompleted);
            }
            // This queues the count request. The int reaches handlers through
            // getOrderListCountCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164431360), new object[] {
                        addedBefore,
                        orderState}, this.getOrderListCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// This does nothing when no handler is attached; otherwise it forwards the completion data
        /// unchanged.
        /// </summary>
        private void OngetOrderListCountOperationCompleted(object arg) {
            if ((this.getOrderListCountCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderListCountCompleted(this, new getOrderListCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getOrderStateList", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public ApiOrderStateStruct[] getOrderStateList() {
            // The operation takes no arguments, so an empty object array is passed. The result is
            // cast to ApiOrderStateStruct[].
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2082687598 ^ -2082676663), new object[0]);
            return ((ApiOrderStateStruct[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getOrderStateListAsync() {
            this.getOrderStateListAsync(null);
        }
        
        /// <remarks/>
        public void getOrderStateListAsync(object userState) {
            // The completion delegate is cached on first use.
            if ((this.getOrderStateListOperationCompleted == null)) {
                this.getOrderStateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderStateListOperationCompleted);
            }
            // This queues the parameterless request with an empty argument array. The list arrives
            // through getOrderStateListCompleted.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1148060 ^ -1167684), new object[0], this.getOrderStateListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises getOrderStateListCompleted with the framework's results. Without a
        /// subscriber, the list and any error are discarded.
        /// </summary>
        private void OngetOrderStateListOperationCompleted(object arg) {
            if ((this.getOrderStateListCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getOrderStateListCompleted(this, new getOrderStateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getCustomers", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public ApiCustomerStruct[] getCustomers(System.DateTime createdAfter, int page, int pageSize) {
            // createdAfter, page and pageSize are sent in that order and are not checked here. The
            // array returned by the service reaches the caller as is.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-173894566 ^ -173882972), new object[] {
                        createdAfter,
                        page,
                        pageSize});
            return ((ApiCustomerStruct[])(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getCustomersAsync(System.DateTime createdAfter, int page, int pageSize) {
            this.getCustomersAsync(createdAfter, page, pageSize, null);
        }
        
        /// <remarks/>
        public void getCustomersAsync(System.DateTime createdAfter, int page, int pageSize, object userState) {
            // The delegate is created on first use and reused by later getCustomersAsync calls.
            if ((this.getCustomersOperationCompleted == null)) {
                this.getCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersOperationCompleted);
            }
            // This queues the customer page request with the same three arguments in the same
            // order as getCustomers.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1906259963 ^ -1906270725), new object[] {
                        createdAfter,
                        page,
                        pageSize}, this.getCustomersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This wraps the results in getCustomersCompletedEventArgs, or returns when no handler is
        /// attached.
        /// </summary>
        private void OngetCustomersOperationCompleted(object arg) {
            if ((this.getCustomersCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCustomersCompleted(this, new getCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getCustomer", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public ApiCustomerStruct getCustomer(int customerID) {
            // This fetches one customer by id. A null result slot becomes a null ApiCustomerStruct
            // reference instead of throwing.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164431272), new object[] {
                        customerID});
            return ((ApiCustomerStruct)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards with a null userState.
        /// </summary>
        public void getCustomerAsync(int customerID) {
            this.getCustomerAsync(customerID, null);
        }
        
        /// <remarks/>
        public void getCustomerAsync(int customerID, object userState) {
            // The completion delegate is cached on first use.
            if ((this.getCustomerOperationCompleted == null)) {
                this.getCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerOperationCompleted);
            }
            // This queues the single-customer lookup with the customer id as its only argument.
            base.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(969266913 ^ 969244923), new object[] {
                        customerID}, this.getCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises getCustomerCompleted when subscribed. Otherwise the customer data and any
        /// error are dropped.
        /// </summary>
        private void OngetCustomerOperationCompleted(object arg) {
            if ((this.getCustomerCompleted == null)) {
                return;
            }
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.getCustomerCompleted(this, new getCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getCustomersCount", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getCustomersCount(System.DateTime createdAfter) {
            // This takes the same createdAfter filter as getCustomers, without paging, and returns
            // an int count.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1929051117), new object[] {
                        createdAfter});
            // Unboxing to int throws if the response carried no value at index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This forwards to the two-argument overload with a null userState, so the handler
        /// receives null as UserState.
        /// </summary>
        public void getCustomersCountAsync(System.DateTime createdAfter) {
            this.getCustomersCountAsync(createdAfter, null);
        }
    }
}
