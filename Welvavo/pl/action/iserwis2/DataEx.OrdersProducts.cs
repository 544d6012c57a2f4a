#pragma warning disable 1591

namespace Welvavo.pl.action.iserwis2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Raised through the SendOrPostCallback that InvokeAsync registered, so it runs on the
        /// SynchronizationContext captured when the call started. A caller on a UI thread therefore
        /// gets its handler on that thread.
        /// </summary>
        private void OnOrder_CheckOperationCompleted(object arg) {
            // If no handler is attached, the completion is dropped, including any Error. A failed
            // asynchronous call then leaves no trace.
            if ((this.order_CheckCompletedHandler != null)) {
                // The framework always passes InvokeCompletedEventArgs to this callback. Its
                // Results array has the same layout as the one Invoke returns, with the return
                // value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged, so subscribers must
                // check Error and Cancelled before using the result.
                this.order_CheckCompletedHandler(this, new Order_CheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Detail_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderDetail Order_Detail_Get(string customerId, string userName, string userPassword, string actionOrderId) {
            // The string passed to Invoke must match this C# method's name. Invoke reflects on
            // that name to find the SoapDocumentMethod attribute, the parameter list and the
            // return type, so renaming one without the other fails only at run time. The array
            // must follow the parameter order, because values are bound to parameters by position.
            object[] results = this.Invoke("Order_Detail_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // Index 0 holds the return value, deserialized as the type declared on this method. A
            // SOAP fault makes Invoke throw SoapException and a transport failure throws
            // WebException, so this cast runs only after a reply was read.
            return ((ResultOrderDetail)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Detail_GetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            // userState is null here, so UserState in the completed args is null as well.
            // Concurrent calls made through this overload cannot be told apart by their state.
            this.Order_Detail_GetAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <remarks/>
        public void Order_Detail_GetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // The callback delegate is created on first use and cached in this field. Every later
            // asynchronous call of this operation on the same proxy reuses it.
            if ((this.Order_Detail_GetOperationCompleted == null)) {
                this.Order_Detail_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Detail_GetOperationCompleted);
            }
            // With Wrapped parameter style each parameter name becomes a child element of the
            // request, so renaming customerId, userName, userPassword or actionOrderId changes the
            // XML sent to the service. This call returns at once, and the outcome arrives only
            // through the completed handler.
            this.InvokeAsync("Order_Detail_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_Detail_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// This mirrors the completion path for Order_Check. Only the event args type and the
        /// handler field differ.
        /// </summary>
        private void OnOrder_Detail_GetOperationCompleted(object arg) {
            if ((this.order_Detail_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over as a whole, so the event args type reads the
                // ResultOrderDetail at index 0 itself.
                this.order_Detail_GetCompletedHandler(this, new Order_Detail_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_GetInvoiceNumber", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInvoiceNumber Order_GetInvoiceNumber(string customerId, string userName, string userPassword, string actionOrderId) {
            // This takes the same four arguments as Order_Detail_Get but returns
            // ResultInvoiceNumber. The returned type comes from the declared return type, not from
            // the operation name.
            object[] results = this.Invoke("Order_GetInvoiceNumber", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            return ((ResultInvoiceNumber)(results[0]));
        }
        
        /// <remarks/>
        public void Order_GetInvoiceNumberAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_GetInvoiceNumberAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <remarks/>
        public void Order_GetInvoiceNumberAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // The delegate is cached per instance, so two proxy instances keep separate completion
            // paths.
            if ((this.Order_GetInvoiceNumberOperationCompleted == null)) {
                this.Order_GetInvoiceNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetInvoiceNumberOperationCompleted);
            }
            this.InvokeAsync("Order_GetInvoiceNumber", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_GetInvoiceNumberOperationCompleted, userState);
        }
        
        private void OnOrder_GetInvoiceNumberOperationCompleted(object arg) {
            // With no handler attached, the invoice number reply and any error are both dropped.
            if ((this.order_GetInvoiceNumberCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_GetInvoiceNumberCompletedHandler(this, new Order_GetInvoiceNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Grouping_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultGrouping Order_Grouping_Add(string customerId, string userName, string userPassword, DEOrderGroup orderGroup) {
            // orderGroup is serialized by XmlSerializer through the public members of
            // DEOrderGroup. Changing that type changes the request body, even though this method
            // stays the same.
            object[] results = this.Invoke("Order_Grouping_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        orderGroup});
            return ((ResultGrouping)(results[0]));
        }
        
        /// <remarks/>
        public void Order_Grouping_AddAsync(string customerId, string userName, string userPassword, DEOrderGroup orderGroup) {
            this.Order_Grouping_AddAsync(customerId, userName, userPassword, orderGroup, null);
        }
        
        /// <remarks/>
        public void Order_Grouping_AddAsync(string customerId, string userName, string userPassword, DEOrderGroup orderGroup, object userState) {
            if ((this.Order_Grouping_AddOperationCompleted == null)) {
                this.Order_Grouping_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Grouping_AddOperationCompleted);
            }
            // The order group is passed as a single object argument, and its content is serialized
            // only when the request is written.
            this.InvokeAsync("Order_Grouping_Add", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        orderGroup}, this.Order_Grouping_AddOperationCompleted, userState);
        }
        
        private void OnOrder_Grouping_AddOperationCompleted(object arg) {
            // With no handler attached, the grouping reply and any error are both dropped.
            if ((this.order_Grouping_AddCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_Grouping_AddCompletedHandler(this, new Order_Grouping_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_HeaderGet", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderHeader Order_HeaderGet(string customerId, string userName, string userPassword, string actionOrderId) {
            // Only the return type, ResultOrderHeader, and the operation name distinguish this
            // from the other single-order queries.
            object[] results = this.Invoke("Order_HeaderGet", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            return ((ResultOrderHeader)(results[0]));
        }
        
        /// <remarks/>
        public void Order_HeaderGetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_HeaderGetAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <remarks/>
        public void Order_HeaderGetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // This caches the callback for Order_HeaderGet, and later calls skip the allocation.
            if ((this.Order_HeaderGetOperationCompleted == null)) {
                this.Order_HeaderGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_HeaderGetOperationCompleted);
            }
            this.InvokeAsync("Order_HeaderGet", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_HeaderGetOperationCompleted, userState);
        }
        
        private void OnOrder_HeaderGetOperationCompleted(object arg) {
            if ((this.order_HeaderGetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_HeaderGetCompletedHandler(this, new Order_HeaderGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_HeadersGetAll", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultOrderHeaders Order_HeadersGetAll(string customerId, string userName, string userPassword) {
            // Only the three credential values are sent. The reply type ResultOrderHeaders is
            // fixed by the declaration above.
            object[] results = this.Invoke("Order_HeadersGetAll", new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultOrderHeaders)(results[0]));
        }
        
        /// <remarks/>
        public void Order_HeadersGetAllAsync(string customerId, string userName, string userPassword) {
            this.Order_HeadersGetAllAsync(customerId, userName, userPassword, null);
        }
        
        /// <remarks/>
        public void Order_HeadersGetAllAsync(string customerId, string userName, string userPassword, object userState) {
            if ((this.Order_HeadersGetAllOperationCompleted == null)) {
                this.Order_HeadersGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_HeadersGetAllOperationCompleted);
            }
            // The three-argument array matches the three-parameter signature. Adding a filter here
            // without adding a parameter would desynchronize the two.
            this.InvokeAsync("Order_HeadersGetAll", new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Order_HeadersGetAllOperationCompleted, userState);
        }
        
        private void OnOrder_HeadersGetAllOperationCompleted(object arg) {
            if ((this.order_HeadersGetAllCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_HeadersGetAllCompletedHandler(this, new Order_HeadersGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Realization", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_Realization(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId) {
            // partnerOrderId comes before actionOrderId, and both are strings. An argument swapped
            // at the call site compiles and is sent under the wrong element name.
            object[] results = this.Invoke("Order_Realization", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_RealizationAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId) {
            this.Order_RealizationAsync(customerId, userName, userPassword, partnerOrderId, actionOrderId, null);
        }
        
        /// <remarks/>
        public void Order_RealizationAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, object userState) {
            if ((this.Order_RealizationOperationCompleted == null)) {
                this.Order_RealizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_RealizationOperationCompleted);
            }
            // This keeps the same order as the synchronous Order_Realization: partnerOrderId, then
            // actionOrderId. The array order must stay aligned with the parameter list.
            this.InvokeAsync("Order_Realization", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId}, this.Order_RealizationOperationCompleted, userState);
        }
        
        private void OnOrder_RealizationOperationCompleted(object arg) {
            // With no handler attached, a failed realization call goes unreported.
            if ((this.order_RealizationCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_RealizationCompletedHandler(this, new Order_RealizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SetFileRequired", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SetFileRequired(string customerId, string userName, string userPassword, string actionOrderId, bool fileRequired) {
            // fileRequired is boxed into the object array and serialized as an XML boolean. It is
            // a value type, so it can never be omitted from the request the way a null string
            // could.
            object[] results = this.Invoke("Order_SetFileRequired", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        fileRequired});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SetFileRequiredAsync(string customerId, string userName, string userPassword, string actionOrderId, bool fileRequired) {
            this.Order_SetFileRequiredAsync(customerId, userName, userPassword, actionOrderId, fileRequired, null);
        }
        
        /// <remarks/>
        public void Order_SetFileRequiredAsync(string customerId, string userName, string userPassword, string actionOrderId, bool fileRequired, object userState) {
            if ((this.Order_SetFileRequiredOperationCompleted == null)) {
                this.Order_SetFileRequiredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SetFileRequiredOperationCompleted);
            }
            // The boxed bool keeps the same position as in the synchronous call, after
            // actionOrderId.
            this.InvokeAsync("Order_SetFileRequired", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        fileRequired}, this.Order_SetFileRequiredOperationCompleted, userState);
        }
        
        private void OnOrder_SetFileRequiredOperationCompleted(object arg) {
            // With no handler attached, a failed Order_SetFileRequired call goes unreported.
            if ((this.order_SetFileRequiredCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_SetFileRequiredCompletedHandler(this, new Order_SetFileRequiredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SetPassword", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SetPassword(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string password) {
            // The order password is carried as a plain string in the SOAP body, next to
            // userPassword. This method adds no encryption, so protection of both depends on the
            // transport of the URL the proxy is pointed at.
            object[] results = this.Invoke("Order_SetPassword", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        password});
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Order_SetPasswordAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string password) {
            this.Order_SetPasswordAsync(customerId, userName, userPassword, partnerOrderId, actionOrderId, password, null);
        }
        
        /// <remarks/>
        public void Order_SetPasswordAsync(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string password, object userState) {
            // This is the same cached delegate pattern, and the null check runs on every call.
            if ((this.Order_SetPasswordOperationCompleted == null)) {
                this.Order_SetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SetPasswordOperationCompleted);
            }
            // password is sent in sixth position, after actionOrderId. Reordering the array
            // without the parameter list binds values to the wrong elements.
            this.InvokeAsync("Order_SetPassword", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        partnerOrderId,
                        actionOrderId,
                        password}, this.Order_SetPasswordOperationCompleted, userState);
        }
        
        private void OnOrder_SetPasswordOperationCompleted(object arg) {
            // With no handler attached, a failed password change goes unreported.
            if ((this.order_SetPasswordCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.order_SetPasswordCompletedHandler(this, new Order_SetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProduct Product_Get(string customerId, string userName, string userPassword, string productId) {
            // productId is sent as a string element. No format check happens on the client, so any
            // value reaches the service unchanged.
            object[] results = this.Invoke("Product_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            return ((ResultProduct)(results[0]));
        }
        
        /// <remarks/>
        public void Product_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.Product_GetAsync(customerId, userName, userPassword, productId, null);
        }
        
        /// <remarks/>
        public void Product_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            // The delegate is reused across calls, so a second Product_GetAsync before the first
            // finishes shares the same completion path. Calls are distinguished only by userState.
            if ((this.Product_GetOperationCompleted == null)) {
                this.Product_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.Product_GetOperationCompleted, userState);
        }
        
        private void OnProduct_GetOperationCompleted(object arg) {
            if ((this.product_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_GetCompletedHandler(this, new Product_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Groups_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultGroups Product_Groups_Get(string customerId, string userName, string userPassword) {
            // This sends credentials only, like Order_HeadersGetAll, and returns ResultGroups.
            object[] results = this.Invoke("Product_Groups_Get", new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultGroups)(results[0]));
        }
        
        /// <remarks/>
        public void Product_Groups_GetAsync(string customerId, string userName, string userPassword) {
            this.Product_Groups_GetAsync(customerId, userName, userPassword, null);
        }
        
        /// <remarks/>
        public void Product_Groups_GetAsync(string customerId, string userName, string userPassword, object userState) {
            if ((this.Product_Groups_GetOperationCompleted == null)) {
                this.Product_Groups_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Groups_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Groups_Get", new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Product_Groups_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Groups_GetOperationCompleted(object arg) {
            if ((this.product_Groups_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_Groups_GetCompletedHandler(this, new Product_Groups_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Pictures_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultPictures Product_Pictures_Get(string customerId, string userName, string userPassword, string productId) {
            // This returns ResultPictures for one product.
            object[] results = this.Invoke("Product_Pictures_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            return ((ResultPictures)(results[0]));
        }
        
        /// <remarks/>
        public void Product_Pictures_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.Product_Pictures_GetAsync(customerId, userName, userPassword, productId, null);
        }
        
        /// <remarks/>
        public void Product_Pictures_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            if ((this.Product_Pictures_GetOperationCompleted == null)) {
                // The cached delegate is shared by all Product_Pictures_GetAsync calls on this
                // proxy.
                this.Product_Pictures_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Pictures_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Pictures_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.Product_Pictures_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Pictures_GetOperationCompleted(object arg) {
            if ((this.product_Pictures_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_Pictures_GetCompletedHandler(this, new Product_Pictures_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Pictures_GetBySubGroupID", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultPictures Product_Pictures_GetBySubGroupID(string customerId, string userName, string userPassword, string subGroupId) {
            // This shares ResultPictures with Product_Pictures_Get and differs only in sending
            // subGroupId instead of productId. Code that handles one reply type handles both.
            object[] results = this.Invoke("Product_Pictures_GetBySubGroupID", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        subGroupId});
            return ((ResultPictures)(results[0]));
        }
        
        /// <remarks/>
        public void Product_Pictures_GetBySubGroupIDAsync(string customerId, string userName, string userPassword, string subGroupId) {
            this.Product_Pictures_GetBySubGroupIDAsync(customerId, userName, userPassword, subGroupId, null);
        }
        
        /// <remarks/>
        public void Product_Pictures_GetBySubGroupIDAsync(string customerId, string userName, string userPassword, string subGroupId, object userState) {
            if ((this.Product_Pictures_GetBySubGroupIDOperationCompleted == null)) {
                // The cached delegate is shared by all Product_Pictures_GetBySubGroupIDAsync calls
                // on this proxy.
                this.Product_Pictures_GetBySubGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Pictures_GetBySubGroupIDOperationCompleted);
            }
            this.InvokeAsync("Product_Pictures_GetBySubGroupID", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        subGroupId}, this.Product_Pictures_GetBySubGroupIDOperationCompleted, userState);
        }
        
        private void OnProduct_Pictures_GetBySubGroupIDOperationCompleted(object arg) {
            if ((this.product_Pictures_GetBySubGroupIDCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_Pictures_GetBySubGroupIDCompletedHandler(this, new Product_Pictures_GetBySubGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_Producers_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProducers Product_Producers_Get(string customerId, string userName, string userPassword) {
            // This is a credentials-only query returning ResultProducers.
            object[] results = this.Invoke("Product_Producers_Get", new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProducers)(results[0]));
        }
        
        /// <remarks/>
        public void Product_Producers_GetAsync(string customerId, string userName, string userPassword) {
            this.Product_Producers_GetAsync(customerId, userName, userPassword, null);
        }
        
        /// <remarks/>
        public void Product_Producers_GetAsync(string customerId, string userName, string userPassword, object userState) {
            if ((this.Product_Producers_GetOperationCompleted == null)) {
                this.Product_Producers_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_Producers_GetOperationCompleted);
            }
            this.InvokeAsync("Product_Producers_Get", new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Product_Producers_GetOperationCompleted, userState);
        }
        
        private void OnProduct_Producers_GetOperationCompleted(object arg) {
            if ((this.product_Producers_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_Producers_GetCompletedHandler(this, new Product_Producers_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Product_TechSpecs_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductDescrptions Product_TechSpecs_Get(string customerId, string userName, string userPassword, string productId) {
            // The return type is named ResultProductDescrptions, not after TechSpecs. The cast on
            // the next line depends on that declared type, so a rename must update both.
            object[] results = this.Invoke("Product_TechSpecs_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            // The cast follows the declared return type. A mismatch would throw
            // InvalidCastException here rather than inside Invoke.
            return ((ResultProductDescrptions)(results[0]));
        }
        
        /// <remarks/>
        public void Product_TechSpecs_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.Product_TechSpecs_GetAsync(customerId, userName, userPassword, productId, null);
        }
        
        /// <remarks/>
        public void Product_TechSpecs_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            if ((this.Product_TechSpecs_GetOperationCompleted == null)) {
                // The cached delegate is shared by all Product_TechSpecs_GetAsync calls on this
                // proxy.
                this.Product_TechSpecs_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_TechSpecs_GetOperationCompleted);
            }
            this.InvokeAsync("Product_TechSpecs_Get", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.Product_TechSpecs_GetOperationCompleted, userState);
        }
        
        private void OnProduct_TechSpecs_GetOperationCompleted(object arg) {
            if ((this.product_TechSpecs_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.product_TechSpecs_GetCompletedHandler(this, new Product_TechSpecs_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Assoc_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductAssoc Products_Assoc_Get(string customerId, string userName, string userPassword) {
            // This is the unfiltered variant. Products_Assoc_GetBySubGroup returns the same
            // ResultProductAssoc, narrowed by subGroupId.
            object[] results = this.Invoke("Products_Assoc_Get", new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProductAssoc)(results[0]));
        }
        
        /// <remarks/>
        public void Products_Assoc_GetAsync(string customerId, string userName, string userPassword) {
            this.Products_Assoc_GetAsync(customerId, userName, userPassword, null);
        }
        
        /// <remarks/>
        public void Products_Assoc_GetAsync(string customerId, string userName, string userPassword, object userState) {
            if ((this.Products_Assoc_GetOperationCompleted == null)) {
                // The cached delegate is shared by all Products_Assoc_GetAsync calls on this
                // proxy.
                this.Products_Assoc_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_Assoc_GetOperationCompleted);
            }
            this.InvokeAsync("Products_Assoc_Get", new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Products_Assoc_GetOperationCompleted, userState);
        }
        
        private void OnProducts_Assoc_GetOperationCompleted(object arg) {
            if ((this.products_Assoc_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.products_Assoc_GetCompletedHandler(this, new Products_Assoc_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Products_Assoc_GetBySubGroup", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductAssoc Products_Assoc_GetBySubGroup(string customerId, string userName, string userPassword, string subGroupId) {
            // subGroupId here and in Product_Pictures_GetBySubGroupID is sent under the parameter
            // name, so both must keep that name for the wrapped request to match.
            object[] results = this.Invoke("Products_Assoc_GetBySubGroup", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        subGroupId});
            return ((ResultProductAssoc)(results[0]));
        }
        
        /// <remarks/>
        public void Products_Assoc_GetBySubGroupAsync(string customerId, string userName, string userPassword, string subGroupId) {
            this.Products_Assoc_GetBySubGroupAsync(customerId, userName, userPassword, subGroupId, null);
        }
        
        /// <remarks/>
        public void Products_Assoc_GetBySubGroupAsync(string customerId, string userName, string userPassword, string subGroupId, object userState) {
            // This is the same lazy, once-per-proxy creation of the callback delegate used by
            // every other operation in this class.
            if ((this.Products_Assoc_GetBySubGroupOperationCompleted == null)) {
                this.Products_Assoc_GetBySubGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProducts_Assoc_GetBySubGroupOperationCompleted);
            }
            // Only the result of the asynchronous call is delivered, through the cached callback.
            // The caller must subscribe before calling if it needs the reply.
            this.InvokeAsync("Products_Assoc_GetBySubGroup", new object[] {
                        customerId,
                        userName,
                        userPassword,
                        subGroupId}, this.Products_Assoc_GetBySubGroupOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
