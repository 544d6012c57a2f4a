/*
 * Sends order-related requests to a SOAP web service and turns the replies into typed result
 * objects. Each operation has a blocking method that calls Invoke and casts the first element of
 * the reply array. It also has two async overloads: the short one forwards a null userState to the
 * full one, which passes a cached callback to InvokeAsync and returns at once. When the reply or
 * an error arrives, the base class calls the private On…Completed method, which wraps the raw
 * reply in operation-specific event args for that operation's handler field. The cached callback
 * fields and the handler fields belong to the instance and persist across calls; every request
 * starts with customer id, user name and password.
 */
namespace Welvavo.pl.action.iserwis2
{
    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Convenience overload that passes null as userState. The completion handler then receives
        /// null in UserState, so it cannot tell this call apart from other pending calls started
        /// the same way.
        /// </summary>
        public void Order_Item_ChangeAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int quantity, int lineNumber) {
            this.Order_Item_ChangeAsync(customerId, userName, userPassword, partnerOrderId, actionOrderId, productId, quantity, lineNumber, null);
        }
        
        /// <summary>
        /// The object array is built positionally: productId, quantity, lineNumber. This is a
        /// different order from Order_Item_Move_Reservation, so copy argument lists between
        /// operations with care.
        /// </summary>
        public void Order_Item_ChangeAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int quantity, int lineNumber, object userState) {
            // The callback is created on the first async call only and stored in the field, so
            // later calls reuse the same delegate. That delegate always points at
            // OnOrder_Item_ChangeOperationCompleted.
            if ((this.Order_Item_ChangeOperationCompleted == null)) {
                this.Order_Item_ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_ChangeOperationCompleted);
            }
            // InvokeAsync returns before the request is sent. The name string is how the base
            // class finds the SOAP metadata, so it must match a method of this class that carries
            // a SoapDocumentMethod attribute. A typo fails at call time, not at compile time.
            this.InvokeAsync("Order_Item_Change", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        productId,
                        quantity,
                        lineNumber}, this.Order_Item_ChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this through the AsyncOperation captured when the call started. In a
        /// UI app that means the handler runs on the thread that started the request, not on the
        /// network thread.
        /// </summary>
        private void OnOrder_Item_ChangeOperationCompleted(object arg) {
            // If nothing is subscribed, the reply and any Error are dropped without notice. An
            // async call made before a handler is attached loses its outcome.
            if ((this.order_Item_ChangeCompletedHandler != null)) {
                // The base class always passes InvokeCompletedEventArgs through the
                // SendOrPostCallback, so this cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same array Invoke would return, with the return value at index 0.
                // Error, Cancelled and UserState are passed through unchanged so the handler can
                // check for failure or cancellation and match the reply to its request.
                this.order_Item_ChangeCompletedHandler(this, new Order_Item_ChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is sent as the SOAPAction header. RequestNamespace and
        /// ResponseNamespace set the namespace of the wrapper element. Literal with Wrapped means
        /// the request body is one element named after the operation, with one child element per
        /// parameter, named after the C# parameter. Renaming a parameter therefore changes what the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Move_Reservation", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Move_Reservation(string customerId, string userName, string userPassword, string sourceActionOrderId, string targetActionOrderId, int lineNumber, string productId, int quantity) {
            // Invoke blocks until the HTTP reply is read and deserialized. The array maps to the
            // parameters by position: source order, target order, then lineNumber before productId
            // and quantity. Swapping entries sends the values under the wrong element names or
            // fails serialization.
            object[] results = this.Invoke("Order_Item_Move_Reservation", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        sourceActionOrderId,
                        targetActionOrderId,
                        lineNumber,
                        productId,
                        quantity});
            // Index 0 holds the operation's return value; this wrapped response has no out
            // parameters. A SOAP fault is raised as an exception inside Invoke, so this cast is
            // reached only on a normal reply. A missing or nil result element gives null here.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Same request as the blocking call, but with a null userState; the reply arrives through
        /// order_Item_Move_ReservationCompletedHandler.
        /// </summary>
        public void Order_Item_Move_ReservationAsync(string customerId, string userName, string userPassword, string sourceActionOrderId, string targetActionOrderId, int lineNumber, string productId, int quantity) {
            this.Order_Item_Move_ReservationAsync(customerId, userName, userPassword, sourceActionOrderId, targetActionOrderId, lineNumber, productId, quantity, null);
        }
        
        /// <summary>
        /// A distinct userState object lets CancelAsync on the base class target this one pending
        /// call. The same object comes back in the completion args, so several reservation moves
        /// can be told apart.
        /// </summary>
        public void Order_Item_Move_ReservationAsync(string customerId, string userName, string userPassword, string sourceActionOrderId, string targetActionOrderId, int lineNumber, string productId, int quantity, object userState) {
            // Lazy, one-time creation of the callback for this operation; later async moves reuse
            // the stored delegate.
            if ((this.Order_Item_Move_ReservationOperationCompleted == null)) {
                this.Order_Item_Move_ReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_Move_ReservationOperationCompleted);
            }
            // The positional order must stay identical to the blocking method's array, because
            // both are serialized against the same parameter list.
            this.InvokeAsync("Order_Item_Move_Reservation", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        sourceActionOrderId,
                        targetActionOrderId,
                        lineNumber,
                        productId,
                        quantity}, this.Order_Item_Move_ReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the AsyncOperation's synchronization context once the move request finishes,
        /// fails or is cancelled.
        /// </summary>
        private void OnOrder_Item_Move_ReservationOperationCompleted(object arg) {
            // No subscriber means the outcome, including a transport or SOAP error, is discarded.
            if ((this.order_Item_Move_ReservationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the typed args class; Error is non-null when the call
                // failed and Cancelled is true after CancelAsync.
                this.order_Item_Move_ReservationCompletedHandler(this, new Order_Item_Move_ReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding style as the other operations; the action URI and wrapper element name come
        /// from the operation name given here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Item_Remove(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int lineNumber) {
            // Seven parameters in wire order, with productId before lineNumber. Unlike the change
            // and move calls, this array has no quantity.
            object[] results = this.Invoke("Order_Item_Remove", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        productId,
                        lineNumber});
            // The typed result is whatever the service put in its single return element; the
            // exception path from Invoke skips this line.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args for this call carry no caller
        /// tag.
        /// </summary>
        public void Order_Item_RemoveAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int lineNumber) {
            this.Order_Item_RemoveAsync(customerId, userName, userPassword, partnerOrderId, actionOrderId, productId, lineNumber, null);
        }
        
        /// <summary>
        /// Pass a unique userState when several removals may be in flight, so each completion can
        /// be matched to its line.
        /// </summary>
        public void Order_Item_RemoveAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int lineNumber, object userState) {
            // The callback field is filled on first use and shared by every later
            // Order_Item_RemoveAsync call on this instance.
            if ((this.Order_Item_RemoveOperationCompleted == null)) {
                this.Order_Item_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_RemoveOperationCompleted);
            }
            // The argument order matches the blocking Order_Item_Remove exactly, which the shared
            // serializer metadata requires.
            this.InvokeAsync("Order_Item_Remove", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        productId,
                        lineNumber}, this.Order_Item_RemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured AsyncOperation after the removal reply, failure or
        /// cancellation.
        /// </summary>
        private void OnOrder_Item_RemoveOperationCompleted(object arg) {
            // Without a handler, neither the result nor an error surfaces anywhere.
            if ((this.order_Item_RemoveCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back as given, so the handler can tell which removal
                // finished.
                this.order_Item_RemoveCompletedHandler(this, new Order_Item_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends several order lines in one request instead of one call per line. The items array
        /// is serialized as one element whose children follow the array order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Items_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultAddOrderItems Order_Items_Add(string customerId, string userName, string userPassword, string actionOrderId, DEOrderItem[] items)
        {
            // Only five values go over the wire: credentials, the target order id and the items
            // array. The items' contents are serialized from DEOrderItem's own public members.
            object[] results = this.Invoke("Order_Items_Add", new object[]
            {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        items
            });
            // The reply is deserialized into ResultAddOrderItems, which is distinct from the
            // ResultInfo used by single-line changes.
            return ((ResultAddOrderItems)(results[0]));
        }
        
        /// <summary>
        /// A null userState is forwarded; the items array reference is handed on as is and is
        /// serialized when the request is actually sent.
        /// </summary>
        public void Order_Items_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DEOrderItem[] items)
        {
            this.Order_Items_AddAsync(customerId, userName, userPassword, actionOrderId, items, null);
        }
        
        /// <summary>
        /// The caller should not modify items after this returns and before completion, because
        /// serialization may happen after InvokeAsync has returned.
        /// </summary>
        public void Order_Items_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DEOrderItem[] items, object userState)
        {
            // The callback delegate is built once per instance and reused by all later batch adds.
            if ((this.Order_Items_AddOperationCompleted == null))
            {
                this.Order_Items_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Items_AddOperationCompleted);
            }
            // The five-value array mirrors the blocking Order_Items_Add so both paths produce the
            // same request body.
            this.InvokeAsync("Order_Items_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        items}, this.Order_Items_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context when the batch add ends in any way.
        /// </summary>
        private void OnOrder_Items_AddOperationCompleted(object arg) {
            // If no one listens, the batch result and any error are lost.
            if ((this.order_Items_AddCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give the handler access to the ResultAddOrderItems reply in
                // Results[0] along with error and cancellation state.
                this.order_Items_AddCompletedHandler(this, new Order_Items_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A query that changes nothing on the client; it sends the credentials plus the order id
        /// and reads back the order lines.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Items_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderItems Order_Items_Get(string customerId, string userName, string userPassword, string actionOrderId) {
            // Four parameters, the shortest request shape in this class; the same shape is used by
            // the image export, parameter read and check calls.
            object[] results = this.Invoke("Order_Items_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // Results[0] is cast to ResultOrderItems; a cast exception here would mean the reply's
            // element did not deserialize to that type.
            return ((ResultOrderItems)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the item query.
        /// </summary>
        public void Order_Items_GetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_Items_GetAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// The userState tags the request so concurrent queries for different orders can be matched
        /// when their replies arrive.
        /// </summary>
        public void Order_Items_GetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // Creates the completion callback on first use and caches it in the field for this
            // operation.
            if ((this.Order_Items_GetOperationCompleted == null)) {
                this.Order_Items_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Items_GetOperationCompleted);
            }
            // Same four-value order as the blocking query.
            this.InvokeAsync("Order_Items_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_Items_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the AsyncOperation once the query reply, error or cancellation is in.
        /// </summary>
        private void OnOrder_Items_GetOperationCompleted(object arg) {
            // An absent handler silently drops the fetched items.
            if ((this.order_Items_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and status to the typed args for the item query.
                this.order_Items_GetCompletedHandler(this, new Order_Items_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests an export image of one order, keyed only by actionOrderId after the
        /// credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ExportOrder_GetImage", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultExportOrderImage ExportOrder_GetImage(string customerId, string userName, string userPassword, string actionOrderId) {
            // The request carries no format or range options; everything beyond the order id is
            // decided by the service.
            object[] results = this.Invoke("ExportOrder_GetImage", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // The reply is deserialized into ResultExportOrderImage. Large replies are read whole
            // before Invoke returns, because Invoke buffers the full response.
            return ((ResultExportOrderImage)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void ExportOrder_GetImageAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.ExportOrder_GetImageAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// Pass a userState to match the image reply to the order that asked for it when several
        /// exports run at once.
        /// </summary>
        public void ExportOrder_GetImageAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // One callback per instance for this operation, built lazily on the first call.
            if ((this.ExportOrder_GetImageOperationCompleted == null)) {
                this.ExportOrder_GetImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportOrder_GetImageOperationCompleted);
            }
            // Same positional layout as the blocking ExportOrder_GetImage.
            this.InvokeAsync("ExportOrder_GetImage", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.ExportOrder_GetImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context when the export call finishes.
        /// </summary>
        private void OnExportOrder_GetImageOperationCompleted(object arg) {
            // No handler means the image result is dropped.
            if ((this.exportOrder_GetImageCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] inside the typed args holds the ResultExportOrderImage object.
                this.exportOrder_GetImageCompletedHandler(this, new ExportOrder_GetImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an order from a DEOrder object; createEmpty is sent as an xsd boolean element
        /// next to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrder Order_Add(string customerId, string userName, string userPassword, DEOrder order, bool createEmpty) {
            // The order object is serialized from its public members into one child element of the
            // wrapper, followed by the createEmpty flag.
            object[] results = this.Invoke("Order_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        order,
                        createEmpty});
            // The reply is a ResultOrder, unlike the ResultInfo returned by most update calls
            // here.
            return ((ResultOrder)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of order creation.
        /// </summary>
        public void Order_AddAsync(string customerId, string userName, string userPassword, DEOrder order, bool createEmpty) {
            this.Order_AddAsync(customerId, userName, userPassword, order, createEmpty, null);
        }
        
        /// <summary>
        /// A userState distinguishes concurrent order creations, because their replies may arrive
        /// in any order.
        /// </summary>
        public void Order_AddAsync(string customerId, string userName, string userPassword, DEOrder order, bool createEmpty, object userState) {
            // Lazy, cached creation of the order-add callback.
            if ((this.Order_AddOperationCompleted == null)) {
                this.Order_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AddOperationCompleted);
            }
            // The argument order matches the blocking Order_Add so both produce the same request
            // body.
            this.InvokeAsync("Order_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        order,
                        createEmpty}, this.Order_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the AsyncOperation when the creation request completes, fails or is
        /// cancelled.
        /// </summary>
        private void OnOrder_AddOperationCompleted(object arg) {
            // With no subscriber, even a failed creation goes unnoticed by the caller.
            if ((this.order_AddCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so the handler can read the ResultOrder and check Error before
                // using it.
                this.order_AddCompletedHandler(this, new Order_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attaches one named value to an order. parameterName and parameterValue are sent as two
        /// plain string elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_AdditionalParameter_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_AdditionalParameter_Add(string customerId, string userName, string userPassword, string actionOrderId, string parameterName, string parameterValue) {
            // The six values go in wire order: credentials, order id, name, value.
            object[] results = this.Invoke("Order_AdditionalParameter_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        parameterName,
                        parameterValue});
            // Only a ResultInfo comes back; no parameter data is echoed.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the single-parameter add.
        /// </summary>
        public void Order_AdditionalParameter_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, string parameterName, string parameterValue) {
            this.Order_AdditionalParameter_AddAsync(customerId, userName, userPassword, actionOrderId, parameterName, parameterValue, null);
        }
        
        /// <summary>
        /// Tagging each call with a userState lets a handler know which name and value pair a reply
        /// refers to.
        /// </summary>
        public void Order_AdditionalParameter_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, string parameterName, string parameterValue, object userState) {
            // Builds the callback only on the first async add and then reuses it.
            if ((this.Order_AdditionalParameter_AddOperationCompleted == null)) {
                this.Order_AdditionalParameter_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AdditionalParameter_AddOperationCompleted);
            }
            // Same six-value order as the blocking method.
            this.InvokeAsync("Order_AdditionalParameter_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        parameterName,
                        parameterValue}, this.Order_AdditionalParameter_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the parameter add ends.
        /// </summary>
        private void OnOrder_AdditionalParameter_AddOperationCompleted(object arg) {
            // No handler means the outcome is discarded.
            if ((this.order_AdditionalParameter_AddCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results and status straight into the typed args.
                this.order_AdditionalParameter_AddCompletedHandler(this, new Order_AdditionalParameter_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of the parameter add: a DEOrderParameter array replaces the single name and
        /// value. It still returns a single ResultInfo for the whole batch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_AdditionalParameters_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_AdditionalParameters_Add(string customerId, string userName, string userPassword, string actionOrderId, DEOrderParameter[] parameters)
        {
            // The parameters array is serialized as one element holding an entry per array item,
            // in array order.
            object[] results = this.Invoke("Order_AdditionalParameters_Add", new object[]
            {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        parameters
            });
            // A single ResultInfo covers all the parameters sent in this request.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState with the batch.
        /// </summary>
        public void Order_AdditionalParameters_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DEOrderParameter[] parameters)
        {
            this.Order_AdditionalParameters_AddAsync(customerId, userName, userPassword, actionOrderId, parameters, null);
        }
        
        /// <summary>
        /// The array is serialized when the request is sent, which can be after this method
        /// returns, so it should not be changed while the call is pending.
        /// </summary>
        public void Order_AdditionalParameters_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DEOrderParameter[] parameters, object userState)
        {
            // The callback field is set on the first call and reused by later batch adds.
            if ((this.Order_AdditionalParameters_AddOperationCompleted == null))
            {
                this.Order_AdditionalParameters_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AdditionalParameters_AddOperationCompleted);
            }
            // The positional order mirrors the blocking batch method.
            this.InvokeAsync("Order_AdditionalParameters_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        parameters}, this.Order_AdditionalParameters_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the AsyncOperation when the batch add reply arrives or the call fails.
        /// </summary>
        private void OnOrder_AdditionalParameters_AddOperationCompleted(object arg) {
            // Without a handler, the batch result and any error are lost.
            if ((this.order_AdditionalParameters_AddCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results and status to the typed args for this operation.
                this.order_AdditionalParameters_AddCompletedHandler(this, new Order_AdditionalParameters_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the extra parameters stored on an order, using the same four-value request as the
        /// item query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_AdditionalParameters_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderParameters Order_AdditionalParameters_Get(string customerId, string userName, string userPassword, string actionOrderId) {
            // Only credentials and the order id are sent; no filter by parameter name is possible
            // here.
            object[] results = this.Invoke("Order_AdditionalParameters_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // Deserialized into ResultOrderParameters.
            return ((ResultOrderParameters)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the parameter read.
        /// </summary>
        public void Order_AdditionalParameters_GetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_AdditionalParameters_GetAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// A userState lets the handler tell which order's parameters arrived.
        /// </summary>
        public void Order_AdditionalParameters_GetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // One cached callback per instance, created lazily.
            if ((this.Order_AdditionalParameters_GetOperationCompleted == null)) {
                this.Order_AdditionalParameters_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_AdditionalParameters_GetOperationCompleted);
            }
            // Same four-value layout as the blocking read.
            this.InvokeAsync("Order_AdditionalParameters_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_AdditionalParameters_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the read completes.
        /// </summary>
        private void OnOrder_AdditionalParameters_GetOperationCompleted(object arg) {
            // A missing handler discards the fetched parameters.
            if ((this.order_AdditionalParameters_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results for the typed completion args.
                this.order_AdditionalParameters_GetCompletedHandler(this, new Order_AdditionalParameters_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled partnerOrderID with a capital D, and wrapped style uses that
        /// spelling as the element name. Renaming it to partnerOrderId would change the element the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Cancel", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Cancel(string customerId, string userName, string userPassword, string partnerOrderID, string actionOrderId) {
            // Both the partner id and the action id are sent, partner id first.
            object[] results = this.Invoke("Order_Cancel", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderID,
                        actionOrderId});
            // The cancel outcome comes back as a ResultInfo; a SOAP fault surfaces as an exception
            // from Invoke instead.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the cancel.
        /// </summary>
        public void Order_CancelAsync(string customerId, string userName, string userPassword, string partnerOrderID, string actionOrderId) {
            this.Order_CancelAsync(customerId, userName, userPassword, partnerOrderID, actionOrderId, null);
        }
        
        /// <summary>
        /// Pass a userState to match cancel replies to orders when several cancellations overlap.
        /// </summary>
        public void Order_CancelAsync(string customerId, string userName, string userPassword, string partnerOrderID, string actionOrderId, object userState) {
            // The callback delegate is created once and cached in the field.
            if ((this.Order_CancelOperationCompleted == null)) {
                this.Order_CancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_CancelOperationCompleted);
            }
            // Positional order identical to the blocking Order_Cancel.
            this.InvokeAsync("Order_Cancel", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderID,
                        actionOrderId}, this.Order_CancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the AsyncOperation when the cancel request finishes.
        /// </summary>
        private void OnOrder_CancelOperationCompleted(object arg) {
            // If nobody subscribed, the cancel result is lost.
            if ((this.order_CancelCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the ResultInfo along with Error, Cancelled and UserState.
                this.order_CancelCompletedHandler(this, new Order_CancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The largest request here, with twelve values. The two enum parameters are serialized by
        /// the XmlSerializer as their enum names, and the address fields go as plain strings in the
        /// order listed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangeAddress", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangeAddress(string customerId, string userName, string userPassword, string actionOrderId, DEDeliveryAddresType deliveryAddresType, string deliveryAddresId, string companyName, string street, string city, string zipCode, string phone, DECountries country) {
            // Order matters: the type enum and address id come before the company and street
            // fields, and the country enum is last. Inserting a field means changing the signature
            // and this array together.
            object[] results = this.Invoke("Order_ChangeAddress", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        deliveryAddresType,
                        deliveryAddresId,
                        companyName,
                        street,
                        city,
                        zipCode,
                        phone,
                        country});
            // The address change returns only a ResultInfo.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve values plus a null userState.
        /// </summary>
        public void Order_ChangeAddressAsync(string customerId, string userName, string userPassword, string actionOrderId, DEDeliveryAddresType deliveryAddresType, string deliveryAddresId, string companyName, string street, string city, string zipCode, string phone, DECountries country)
        {
            this.Order_ChangeAddressAsync(customerId, userName, userPassword, actionOrderId, deliveryAddresType, deliveryAddresId, companyName, street, city, zipCode, phone, country, null);
        }
        
        /// <summary>
        /// A userState lets concurrent address changes be told apart in the handler.
        /// </summary>
        public void Order_ChangeAddressAsync(string customerId, string userName, string userPassword, string actionOrderId, DEDeliveryAddresType deliveryAddresType, string deliveryAddresId, string companyName, string street, string city, string zipCode, string phone, DECountries country, object userState)
        {
            // Lazy, one-time creation of the address-change callback.
            if ((this.Order_ChangeAddressOperationCompleted == null))
            {
                this.Order_ChangeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangeAddressOperationCompleted);
            }
            // The twelve-value array must stay aligned with the blocking Order_ChangeAddress.
            this.InvokeAsync("Order_ChangeAddress", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        deliveryAddresType,
                        deliveryAddresId,
                        companyName,
                        street,
                        city,
                        zipCode,
                        phone,
                        country}, this.Order_ChangeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context after the address change finishes.
        /// </summary>
        private void OnOrder_ChangeAddressOperationCompleted(object arg) {
            // With no handler, the result and any error are dropped.
            if ((this.order_ChangeAddressCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply in the address-change event args.
                this.order_ChangeAddressCompletedHandler(this, new Order_ChangeAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cashOnDelivery is a decimal, serialized as an xsd decimal, so no floating-point rounding
        /// happens on the client. The type enum follows it as an enum name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangeCashOnDelivery", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangeCashOnDelivery(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, decimal cashOnDelivery, DECashOnDeliveryType cashOnDeliveryType) {
            // Both partner and action order ids are sent before the amount and its type.
            object[] results = this.Invoke("Order_ChangeCashOnDelivery", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        cashOnDelivery,
                        cashOnDeliveryType});
            // Returns the service's ResultInfo for the change.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the cash-on-delivery change.
        /// </summary>
        public void Order_ChangeCashOnDeliveryAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, decimal cashOnDelivery, DECashOnDeliveryType cashOnDeliveryType) {
            this.Order_ChangeCashOnDeliveryAsync(customerId, userName, userPassword, partnerOrderId, actionOrderId, cashOnDelivery, cashOnDeliveryType, null);
        }
        
        /// <summary>
        /// Use a distinct userState per order when several amount changes run together.
        /// </summary>
        public void Order_ChangeCashOnDeliveryAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, decimal cashOnDelivery, DECashOnDeliveryType cashOnDeliveryType, object userState) {
            // The callback is built on first use and kept in the field.
            if ((this.Order_ChangeCashOnDeliveryOperationCompleted == null)) {
                this.Order_ChangeCashOnDeliveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangeCashOnDeliveryOperationCompleted);
            }
            // Same seven-value order as the blocking method.
            this.InvokeAsync("Order_ChangeCashOnDelivery", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        cashOnDelivery,
                        cashOnDeliveryType}, this.Order_ChangeCashOnDeliveryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the AsyncOperation when the change completes.
        /// </summary>
        private void OnOrder_ChangeCashOnDeliveryOperationCompleted(object arg) {
            // No handler means the outcome is discarded.
            if ((this.order_ChangeCashOnDeliveryCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results and status for the handler.
                this.order_ChangeCashOnDeliveryCompletedHandler(this, new Order_ChangeCashOnDeliveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a single DEPaymentType enum value for the order, serialized by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ChangePaymentType", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_ChangePaymentType(string customerId, string userName, string userPassword, string actionOrderId, DEPaymentType paymentType) {
            // Five values: credentials, order id and the payment type.
            object[] results = this.Invoke("Order_ChangePaymentType", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        paymentType});
            // The reply is a ResultInfo.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the payment type change.
        /// </summary>
        public void Order_ChangePaymentTypeAsync(string customerId, string userName, string userPassword, string actionOrderId, DEPaymentType paymentType) {
            this.Order_ChangePaymentTypeAsync(customerId, userName, userPassword, actionOrderId, paymentType, null);
        }
        
        /// <summary>
        /// A userState tags the request so its completion can be matched.
        /// </summary>
        public void Order_ChangePaymentTypeAsync(string customerId, string userName, string userPassword, string actionOrderId, DEPaymentType paymentType, object userState) {
            // Lazy creation of the cached callback for this operation.
            if ((this.Order_ChangePaymentTypeOperationCompleted == null)) {
                this.Order_ChangePaymentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ChangePaymentTypeOperationCompleted);
            }
            // The order matches the blocking Order_ChangePaymentType.
            this.InvokeAsync("Order_ChangePaymentType", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        paymentType}, this.Order_ChangePaymentTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the payment type change ends.
        /// </summary>
        private void OnOrder_ChangePaymentTypeOperationCompleted(object arg) {
            // A missing handler drops the result.
            if ((this.order_ChangePaymentTypeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancellation flag and userState to the typed args.
                this.order_ChangePaymentTypeCompletedHandler(this, new Order_ChangePaymentTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first parameter is spelled customerID, so the wire element is customerID, unlike the
        /// customerId used by the other operations. Keep the spelling as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Check", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderState Order_Check(string customerID, string userName, string userPassword, string actionOrderId) {
            // Same four-value request shape as the item query, but the reply type differs.
            object[] results = this.Invoke("Order_Check", new object[] {
                        customerID,
                        userName,
                        userPassword,
                        actionOrderId});
            // Deserialized into ResultOrderState.
            return ((ResultOrderState)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the order check.
        /// </summary>
        public void Order_CheckAsync(string customerID, string userName, string userPassword, string actionOrderId) {
            this.Order_CheckAsync(customerID, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// A userState lets a handler match state replies to the orders that were checked.
        /// </summary>
        public void Order_CheckAsync(string customerID, string userName, string userPassword, string actionOrderId, object userState) {
            // Creates the check callback once and reuses it for later checks.
            if ((this.Order_CheckOperationCompleted == null)) {
                this.Order_CheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_CheckOperationCompleted);
            }
            // Returns at once; the reply is routed through Order_CheckOperationCompleted to
            // OnOrder_CheckOperationCompleted.
            this.InvokeAsync("Order_Check", new object[] {
                        customerID,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_CheckOperationCompleted, userState);
        }
    }
}
