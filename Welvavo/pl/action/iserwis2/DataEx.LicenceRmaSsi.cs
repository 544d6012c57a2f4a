/*
 * Sends SOAP requests over HTTP to a remote service for product extension data, electronic
 * licences, RMA entries, SSI orders, SSI addresses, SSI files and SSI customer orders, as one part
 * of the DataEx client class. Each operation has four pieces: a blocking method that packs its
 * arguments into an object array for Invoke and casts the first result; a short Async overload
 * that forwards with a null user state; a long Async overload that lazily builds a
 * SendOrPostCallback field for that operation and calls InvokeAsync; and a private completion
 * method that turns the untyped completion data into typed event args for that operation's handler
 * field. Every operation sends customerId, userName and userPassword as its first three arguments.
 * The only instance state these members share is the per-operation callback and handler fields.
 */
namespace Welvavo.pl.action.iserwis2 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string is sent as the SOAPAction HTTP header. In Wrapped style the four
        /// parameters become child elements named customerId, userName, userPassword and productId
        /// inside a wrapper element in the AIS.WS.ADE namespace. Renaming a parameter or changing
        /// either namespace changes the XML on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensionsWarrantyCountries_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtWarrantyCountry ProductExtensionsWarrantyCountries_Get(string customerId, string userName, string userPassword, string productId) {
            // Invoke blocks this thread until the response is received and deserialized. A SOAP
            // fault comes back as SoapException and a transport failure as WebException, and
            // neither is caught here. Invoke uses the string from tE1kD1vbB as a method name on
            // this class to find the SOAP attributes and parameter layout, so the array must
            // follow that method's parameter order.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1140087285 + 1263392943) ^ -1891478096), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            // results[0] holds the deserialized return value; later slots would hold out or ref
            // parameters, and this operation has none. If the method named by the string declares
            // another return type, this cast throws InvalidCastException.
            return ((ResultProductExtWarrantyCountry)(results[0]));
        }

        /// <summary>
        /// Starts the same request without blocking and with a null user state, so a handler cannot
        /// tell overlapping calls started this way apart.
        /// </summary>
        public void ProductExtensionsWarrantyCountries_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.ProductExtensionsWarrantyCountries_GetAsync(customerId, userName, userPassword, productId, null);
        }

        /// <summary>
        /// userState is never sent to the server. It only travels with the operation and comes back
        /// unchanged in the completion event args, so the caller can match each response to the
        /// call that started it.
        /// </summary>
        public void ProductExtensionsWarrantyCountries_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            // The callback field is built on the first async call and reused by later calls on
            // this instance. Without this check a new delegate would be allocated on every call,
            // with the same effect.
            if ((this.ProductExtensionsWarrantyCountries_GetOperationCompleted == null)) {
                this.ProductExtensionsWarrantyCountries_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensionsWarrantyCountries_GetOperationCompleted);
            }

            // InvokeAsync returns at once. When the response or an error arrives, the callback is
            // posted through the SynchronizationContext that was current when this call was made,
            // so in a UI application the completion method runs on the UI thread.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1921415566 ^ -1921392282), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.ProductExtensionsWarrantyCountries_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object that InvokeAsync hands to its callback. It carries the raw results
        /// array, any exception, the cancelled flag and the caller's userState.
        /// </summary>
        private void OnProductExtensionsWarrantyCountries_GetOperationCompleted(object arg) {
            // If productExtensionsWarrantyCountries_GetCompletedHandler is null, the result is dropped without notice, and so is any error the call
            // raised.
            if ((this.productExtensionsWarrantyCountries_GetCompletedHandler != null)) {
                // The cast matches what InvokeAsync passes to callbacks wired by the Async
                // overload above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not results[0]; the event args type picks
                // the return value out of it. Error and Cancelled are forwarded so the handler can
                // check them before it reads the result.
                this.productExtensionsWarrantyCountries_GetCompletedHandler(this, new ProductExtensionsWarrantyCountries_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes only the three credentials and no product id. Its action differs
        /// from ProductExtensionLanguagesVersion_Get below only by the letter s in Products, so
        /// when editing either one, keep each method name, action and result type paired.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductsExtensionLanguagesVersion_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtLanguagesVersion ProductsExtensionLanguagesVersion_Get(string customerId, string userName, string userPassword) {
            // The array has three elements, in the order customerId, userName, userPassword. A
            // missing or extra element would not line up with the parameters of the method named
            // by the string.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-512213505 << 4 ^ 394508436), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // Casts to the plural ResultProductExtLanguagesVersion. The singular
            // ResultProductExtLanguageVersion belongs to the per-product operation further down.
            return ((ResultProductExtLanguagesVersion)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event carries null in UserState.
        /// </summary>
        public void ProductsExtensionLanguagesVersion_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductsExtensionLanguagesVersion_GetAsync(customerId, userName, userPassword, null);
        }
        
        /// <summary>
        /// The request is not sent from this thread; only the callback wiring and queuing happen
        /// before the method returns.
        /// </summary>
        public void ProductsExtensionLanguagesVersion_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // The delegate field is created once per instance and kept, so repeated async calls of
            // this operation share one callback.
            if ((this.ProductsExtensionLanguagesVersion_GetOperationCompleted == null)) {
                this.ProductsExtensionLanguagesVersion_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductsExtensionLanguagesVersion_GetOperationCompleted);
            }

            // The string key names the method whose attributes and parameter layout InvokeAsync
            // uses to build the message, just as the blocking call does.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1721696918 ^ 1721722354), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductsExtensionLanguagesVersion_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If productsExtensionLanguagesVersion_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnProductsExtensionLanguagesVersion_GetOperationCompleted(object arg) {
            if ((this.productsExtensionLanguagesVersion_GetCompletedHandler != null)) {
                // The base class hands this argument type to the callback, so the cast succeeds
                // for calls started through the Async overloads.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are copied as they are. If Error is set, the results array
                // cannot be relied on to hold a usable value.
                this.productsExtensionLanguagesVersion_GetCompletedHandler(this, new ProductsExtensionLanguagesVersion_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style with productId as the fourth element. The server matches elements
        /// by name and namespace, so parameter names here form part of the contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensionLanguagesVersion_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtLanguageVersion ProductExtensionLanguagesVersion_Get(string customerId, string userName, string userPassword, string productId) {
            // Blocks until the response is read. The four arguments go in declaration order so
            // they line up with the parameters of the method named by the string.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -962998627), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            // Returns the single-version result for one product, cast from the first slot of the
            // results array.
            return ((ResultProductExtLanguageVersion)(results[0]));
        }
        
        /// <summary>
        /// Convenience form that forwards with a null user state.
        /// </summary>
        public void ProductExtensionLanguagesVersion_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.ProductExtensionLanguagesVersion_GetAsync(customerId, userName, userPassword, productId, null);
        }
        
        /// <summary>
        /// After a null check, the callback field points at
        /// OnProductExtensionLanguagesVersion_GetOperationCompleted, and InvokeAsync later invokes
        /// it with the completion data.
        /// </summary>
        public void ProductExtensionLanguagesVersion_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            if ((this.ProductExtensionLanguagesVersion_GetOperationCompleted == null)) {
                // The delegate is built only when the field is still null, so later calls reuse
                // it.
                this.ProductExtensionLanguagesVersion_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensionLanguagesVersion_GetOperationCompleted);
            }

            // Returns before the server replies. Any exception from the call is delivered through
            // the completion args, not thrown here.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1984152262 ^ -1984144760), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.ProductExtensionLanguagesVersion_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If productExtensionLanguagesVersion_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnProductExtensionLanguagesVersion_GetOperationCompleted(object arg) {
            if ((this.productExtensionLanguagesVersion_GetCompletedHandler != null)) {
                // The arg object comes from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results array together with the error, cancel flag
                // and user state, and the handler is called with this client as sender.
                this.productExtensionLanguagesVersion_GetCompletedHandler(this, new ProductExtensionLanguagesVersion_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// invoiceId is the only non-credential element. It goes out as a plain string, so any
        /// format rules for it are checked by the server, not by this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ElectronicLicence_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultElectronicLicences ElectronicLicence_Get(string customerId, string userName, string userPassword, string invoiceId) {
            // Blocking call. A SOAP fault from the server surfaces as SoapException from this
            // line.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2020199058 << 5 ^ -221853122), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        invoiceId});
            // The response is deserialized into ResultElectronicLicences before this cast; the
            // cast only converts the object reference to that type.
            return ((ResultElectronicLicences)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ElectronicLicence_GetAsync(string customerId, string userName, string userPassword, string invoiceId) {
            this.ElectronicLicence_GetAsync(customerId, userName, userPassword, invoiceId, null);
        }
        
        /// <summary>
        /// Supply a distinct userState when several licence lookups may be pending at once, because
        /// it is the only value that links a completion back to its invoiceId.
        /// </summary>
        public void ElectronicLicence_GetAsync(string customerId, string userName, string userPassword, string invoiceId, object userState) {
            // The first async call on this instance creates the callback; later calls reuse it.
            if ((this.ElectronicLicence_GetOperationCompleted == null)) {
                this.ElectronicLicence_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElectronicLicence_GetOperationCompleted);
            }

            // The call is queued and the method returns. The completion method below runs later on
            // the captured synchronization context.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320753662), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        invoiceId}, this.ElectronicLicence_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If electronicLicence_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnElectronicLicence_GetOperationCompleted(object arg) {
            if ((this.electronicLicence_GetCompletedHandler != null)) {
                // The cast succeeds for callbacks started through ElectronicLicence_GetAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this client as sender and typed args built from the raw
                // completion data.
                this.electronicLicence_GetCompletedHandler(this, new ElectronicLicence_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// rmaHeader is a DERMA_Header object that XmlSerializer turns into a nested rmaHeader
        /// element built from its serializable public members, so adding or renaming a public
        /// member there changes the request XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/RMA_Entries_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultRMAHeaderAdd RMA_Entries_Add(string customerId, string userName, string userPassword, DERMA_Header rmaHeader) {
            // The header object is placed in the array as-is and serialized when Invoke builds the
            // request body.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-478280464 ^ -478253860), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaHeader});
            // The add result comes back as ResultRMAHeaderAdd.
            return ((ResultRMAHeaderAdd)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RMA_Entries_AddAsync(string customerId, string userName, string userPassword, DERMA_Header rmaHeader) {
            this.RMA_Entries_AddAsync(customerId, userName, userPassword, rmaHeader, null);
        }
        
        /// <summary>
        /// If the caller reuses one rmaHeader object for several pending calls, each request is
        /// serialized from whatever state the object has when InvokeAsync builds that message.
        /// </summary>
        public void RMA_Entries_AddAsync(string customerId, string userName, string userPassword, DERMA_Header rmaHeader, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.RMA_Entries_AddOperationCompleted == null)) {
                this.RMA_Entries_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRMA_Entries_AddOperationCompleted);
            }

            // Returns at once. The result, or the error in its place, reaches
            // OnRMA_Entries_AddOperationCompleted through the callback field.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193810981), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaHeader}, this.RMA_Entries_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// If rMA_Entries_AddCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnRMA_Entries_AddOperationCompleted(object arg) {
            if ((this.rMA_Entries_AddCompletedHandler != null)) {
                // The completion data arrives as the base-class args type and is cast back here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw results array wrapped in
                // RMA_Entries_AddCompletedEventArgs.
                this.rMA_Entries_AddCompletedHandler(this, new RMA_Entries_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a header notification id and returns ResultRMAItemsGet. RMA_Entry_Get below takes
        /// an item notification id instead, so passing the wrong kind of id to either call is not
        /// caught on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/RMA_Entries_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultRMAItemsGet RMA_Entries_Get(string customerId, string userName, string userPassword, string rmaHeaderNotificationId) {
            // Blocks until the RMA entries response has been deserialized.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963439975 ^ -963413289), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaHeaderNotificationId});
            // Result of the header-level lookup.
            return ((ResultRMAItemsGet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RMA_Entries_GetAsync(string customerId, string userName, string userPassword, string rmaHeaderNotificationId) {
            this.RMA_Entries_GetAsync(customerId, userName, userPassword, rmaHeaderNotificationId, null);
        }
        
        /// <summary>
        /// The rmaHeaderNotificationId argument is sent as-is. It does not appear in the completion
        /// args unless the caller also passes it, or something tied to it, as userState.
        /// </summary>
        public void RMA_Entries_GetAsync(string customerId, string userName, string userPassword, string rmaHeaderNotificationId, object userState) {
            if ((this.RMA_Entries_GetOperationCompleted == null)) {
                // The delegate is created only while the field is still null.
                this.RMA_Entries_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRMA_Entries_GetOperationCompleted);
            }

            // Queues the request. The base class posts the callback on the captured context.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-999526905 + 176500128) ^ -823004183), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaHeaderNotificationId}, this.RMA_Entries_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If rMA_Entries_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnRMA_Entries_GetOperationCompleted(object arg) {
            if ((this.rMA_Entries_GetCompletedHandler != null)) {
                // The cast matches the args type that InvokeAsync hands to callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from Results, Error, Cancelled and UserState.
                this.rMA_Entries_GetCompletedHandler(this, new RMA_Entries_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item lookup keyed by rmaItemNotificationId, with the result typed
        /// ResultRMAItemGet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/RMA_Entry_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultRMAItemGet RMA_Entry_Get(string customerId, string userName, string userPassword, string rmaItemNotificationId) {
            // Blocks this thread until the item lookup response arrives. Faults and transport
            // errors are thrown from here.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-429427631)) ^ 429450207), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaItemNotificationId});
            // The item result is the first element of the results array.
            return ((ResultRMAItemGet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RMA_Entry_GetAsync(string customerId, string userName, string userPassword, string rmaItemNotificationId) {
            this.RMA_Entry_GetAsync(customerId, userName, userPassword, rmaItemNotificationId, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async overloads: wire the callback once, then queue the call
        /// with the caller's state.
        /// </summary>
        public void RMA_Entry_GetAsync(string customerId, string userName, string userPassword, string rmaItemNotificationId, object userState) {
            if ((this.RMA_Entry_GetOperationCompleted == null)) {
                // The callback field keeps pointing at OnRMA_Entry_GetOperationCompleted for the
                // life of the instance.
                this.RMA_Entry_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRMA_Entry_GetOperationCompleted);
            }

            // Returns before the response; errors are reported through the completion args.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167427921), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        rmaItemNotificationId}, this.RMA_Entry_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If rMA_Entry_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnRMA_Entry_GetOperationCompleted(object arg) {
            if ((this.rMA_Entry_GetCompletedHandler != null)) {
                // The cast is valid for calls queued by RMA_Entry_GetAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This client is the sender, and the args keep the raw results array for
                // RMA_Entry_GetCompletedEventArgs to read from.
                this.rMA_Entry_GetCompletedHandler(this, new RMA_Entry_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes five parameters: the three credentials, then actionOrderId and ssi_order, which is
        /// serialized as a nested element from DESSI_Order. The other Order_SSI operations also
        /// take actionOrderId, so they can refer to the same id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Add(string customerId, string userName, string userPassword, string actionOrderId, DESSI_Order ssi_order) {
            // The five arguments go in declaration order; ssi_order is serialized when the request
            // body is built.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175052870 ^ -1575617376 ^ -467896728), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        ssi_order});
            // Returns ResultInfo, the same result type as Order_SSI_Check, Order_SSI_Confirm,
            // Order_SSI_Remove and Order_SSI_StatusGet, so the return type alone does not show
            // which operation produced a result.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void Order_SSI_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DESSI_Order ssi_order) {
            this.Order_SSI_AddAsync(customerId, userName, userPassword, actionOrderId, ssi_order, null);
        }
        
        /// <summary>
        /// userState stays on the client and comes back with the completion.
        /// </summary>
        public void Order_SSI_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, DESSI_Order ssi_order, object userState) {
            // The callback is built on the first async add call and reused after that.
            if ((this.Order_SSI_AddOperationCompleted == null)) {
                this.Order_SSI_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_AddOperationCompleted);
            }

            // Queues the add request and returns. The order data is serialized when InvokeAsync
            // builds the message.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-484528781 << 4 ^ 837468094), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        ssi_order}, this.Order_SSI_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// If order_SSI_AddCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnOrder_SSI_AddOperationCompleted(object arg) {
            if ((this.order_SSI_AddCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed Order_SSI_AddCompletedEventArgs separates this completion from the
                // other operations that also return ResultInfo.
                this.order_SSI_AddCompletedHandler(this, new Order_SSI_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the credentials and actionOrderId only, with no order body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Check", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Check(string customerId, string userName, string userPassword, string actionOrderId) {
            // Blocks until the check response is read.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-214192729 ^ -214186741), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // The check outcome comes back in the shared ResultInfo shape.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void Order_SSI_CheckAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_SSI_CheckAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// Pass a userState that identifies the actionOrderId if several checks can be pending at
        /// once.
        /// </summary>
        public void Order_SSI_CheckAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            if ((this.Order_SSI_CheckOperationCompleted == null)) {
                // Created once, then reused.
                this.Order_SSI_CheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_CheckOperationCompleted);
            }

            // Queues the check. The result arrives through OnOrder_SSI_CheckOperationCompleted on
            // the captured context.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(389420047 - 203243070) ^ 186170749), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_SSI_CheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// If order_SSI_CheckCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnOrder_SSI_CheckOperationCompleted(object arg) {
            if ((this.order_SSI_CheckCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data to the check handler as
                // Order_SSI_CheckCompletedEventArgs.
                this.order_SSI_CheckCompletedHandler(this, new Order_SSI_CheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// orderValue and cashOnDelivery are decimal value types, so both are always sent, even
        /// when zero. XmlSerializer writes decimals with invariant formatting, so 1234.50m goes out
        /// as 1234.50 with a dot whatever the thread culture.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Confirm", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Confirm(string customerId, string userName, string userPassword, string actionOrderId, decimal orderValue, decimal cashOnDelivery) {
            // The six arguments are placed in declaration order, with the two amounts last.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(968596298 - -1229618024) ^ -2096726404), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        orderValue,
                        cashOnDelivery});
            // Returns the confirmation outcome as ResultInfo.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards both amounts and a null user state.
        /// </summary>
        public void Order_SSI_ConfirmAsync(string customerId, string userName, string userPassword, string actionOrderId, decimal orderValue, decimal cashOnDelivery) {
            this.Order_SSI_ConfirmAsync(customerId, userName, userPassword, actionOrderId, orderValue, cashOnDelivery, null);
        }
        
        /// <summary>
        /// Both amounts are captured in the argument array at this point and serialized when the
        /// queued request is built.
        /// </summary>
        public void Order_SSI_ConfirmAsync(string customerId, string userName, string userPassword, string actionOrderId, decimal orderValue, decimal cashOnDelivery, object userState) {
            // The confirm callback field is built on first use.
            if ((this.Order_SSI_ConfirmOperationCompleted == null)) {
                this.Order_SSI_ConfirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_ConfirmOperationCompleted);
            }

            // Returns at once; the confirmation result or its error comes back through the
            // callback.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(865195406 << 2 ^ -834191626), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId,
                        orderValue,
                        cashOnDelivery}, this.Order_SSI_ConfirmOperationCompleted, userState);
        }
        
        /// <summary>
        /// If order_SSI_ConfirmCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnOrder_SSI_ConfirmOperationCompleted(object arg) {
            if ((this.order_SSI_ConfirmCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives Order_SSI_ConfirmCompletedEventArgs built from the raw
                // results, error, cancel flag and user state.
                this.order_SSI_ConfirmCompletedHandler(this, new Order_SSI_ConfirmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by actionOrderId only, like Order_SSI_Check and Order_SSI_StatusGet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_Remove(string customerId, string userName, string userPassword, string actionOrderId) {
            // Blocks until the server replies. A fault surfaces as SoapException.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527471313 ^ -1527460901), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // The outcome is returned in the shared ResultInfo shape.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void Order_SSI_RemoveAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_SSI_RemoveAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// userState is returned to the handler unchanged.
        /// </summary>
        public void Order_SSI_RemoveAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            if ((this.Order_SSI_RemoveOperationCompleted == null)) {
                // The delegate is built once per instance.
                this.Order_SSI_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_RemoveOperationCompleted);
            }

            // The string key must name a method of this class with matching SOAP attributes,
            // because InvokeAsync builds the message from that method.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-429427631)) ^ 429450075), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_SSI_RemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// If order_SSI_RemoveCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnOrder_SSI_RemoveOperationCompleted(object arg) {
            if ((this.order_SSI_RemoveCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion data is wrapped in Order_SSI_RemoveCompletedEventArgs for the
                // remove handler.
                this.order_SSI_RemoveCompletedHandler(this, new Order_SSI_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Status query keyed by actionOrderId. Its parameters match Order_SSI_Check, but its
        /// action string and completion args type are different.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_SSI_StatusGet", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Order_SSI_StatusGet(string customerId, string userName, string userPassword, string actionOrderId) {
            // Blocks until the status response has been deserialized.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062082997 ^ -1582086868 ^ 614740095), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // The status comes back in ResultInfo.
            return ((ResultInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void Order_SSI_StatusGetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_SSI_StatusGetAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        /// <summary>
        /// Sets up the callback if needed, then queues the status query with the caller's state.
        /// </summary>
        public void Order_SSI_StatusGetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            if ((this.Order_SSI_StatusGetOperationCompleted == null)) {
                // Built on the first async status query and reused after that.
                this.Order_SSI_StatusGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SSI_StatusGetOperationCompleted);
            }

            // Returns before the reply; the status or its error arrives through the completion
            // method.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(91795642)) ^ -91806114), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_SSI_StatusGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If order_SSI_StatusGetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnOrder_SSI_StatusGetOperationCompleted(object arg) {
            if ((this.order_SSI_StatusGetCompletedHandler != null)) {
                // The cast matches the args passed by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets this client as sender and the typed status args.
                this.order_SSI_StatusGetCompletedHandler(this, new Order_SSI_StatusGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the three credentials and gets back ResultSSIAddresses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_Address_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultSSIAddresses SSI_Address_Get(string customerId, string userName, string userPassword) {
            // The array holds the three credential strings in parameter order.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567276120), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // The address result is the first element of the response.
            return ((ResultSSIAddresses)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SSI_Address_GetAsync(string customerId, string userName, string userPassword) {
            this.SSI_Address_GetAsync(customerId, userName, userPassword, null);
        }
        
        /// <summary>
        /// userState is kept on the client side only.
        /// </summary>
        public void SSI_Address_GetAsync(string customerId, string userName, string userPassword, object userState) {
            if ((this.SSI_Address_GetOperationCompleted == null)) {
                // The callback field is filled once per instance.
                this.SSI_Address_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_Address_GetOperationCompleted);
            }

            // Queues the address request; completion is posted back on the captured context.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1154276881 - -288381379) ^ -865922320), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.SSI_Address_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If sSI_Address_GetCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnSSI_Address_GetOperationCompleted(object arg) {
            if ((this.sSI_Address_GetCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion data is passed to the address handler as
                // SSI_Address_GetCompletedEventArgs.
                this.sSI_Address_GetCompletedHandler(this, new SSI_Address_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The byte array is sent base64-encoded as text inside the XML body, so the payload grows
        /// by about a third. A 3,000-byte file becomes 4,000 characters, and a 10-byte file becomes
        /// 16 characters because the last group is padded.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_File_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultSSIFile SSI_File_Add(string customerId, string userName, string userPassword, DESSIFile ssiFile, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            // The whole file is serialized into a single request in memory, so large files raise
            // memory use and request time on this blocking call.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-173894566 ^ -173867714), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        ssiFile,
                        file});
            // The server's response comes back as ResultSSIFile.
            return ((ResultSSIFile)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SSI_File_AddAsync(string customerId, string userName, string userPassword, DESSIFile ssiFile, byte[] file) {
            this.SSI_File_AddAsync(customerId, userName, userPassword, ssiFile, file, null);
        }
        
        /// <summary>
        /// This overload has no serialization attributes of its own. The message layout, including
        /// base64 encoding of file, is taken from the method named by the string passed to
        /// InvokeAsync.
        /// </summary>
        public void SSI_File_AddAsync(string customerId, string userName, string userPassword, DESSIFile ssiFile, byte[] file, object userState) {
            if ((this.SSI_File_AddOperationCompleted == null)) {
                // The delegate is built once and reused for later uploads.
                this.SSI_File_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_File_AddOperationCompleted);
            }

            // Returns before the upload finishes. If the caller changes the file array before the
            // message is built, the changed bytes are what get sent.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(232016469 ^ 232006449), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        ssiFile,
                        file}, this.SSI_File_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// If sSI_File_AddCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnSSI_File_AddOperationCompleted(object arg) {
            if ((this.sSI_File_AddCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The upload result reaches the handler wrapped in SSI_File_AddCompletedEventArgs.
                this.sSI_File_AddCompletedHandler(this, new SSI_File_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike Order_SSI_Add, this takes no actionOrderId: the order travels as a
        /// DESSI_CustomerOrder element and the result is ResultSSICustomerOrder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_CustomerOrder_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultSSICustomerOrder SSI_CustomerOrder_Add(string customerId, string userName, string userPassword, DESSI_CustomerOrder ssi_order) {
            // Blocks until the customer order response is deserialized. Faults and transport
            // errors are thrown from here.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(389420047 - 203243070) ^ 186170449), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        ssi_order});
            // Casts the first slot of the results array to ResultSSICustomerOrder.
            return ((ResultSSICustomerOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SSI_CustomerOrder_AddAsync(string customerId, string userName, string userPassword, DESSI_CustomerOrder ssi_order) {
            this.SSI_CustomerOrder_AddAsync(customerId, userName, userPassword, ssi_order, null);
        }
        
        /// <summary>
        /// The order object is placed in the argument array and serialized when the queued request
        /// is built.
        /// </summary>
        public void SSI_CustomerOrder_AddAsync(string customerId, string userName, string userPassword, DESSI_CustomerOrder ssi_order, object userState) {
            if ((this.SSI_CustomerOrder_AddOperationCompleted == null)) {
                // The delegate is created once per instance.
                this.SSI_CustomerOrder_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_CustomerOrder_AddOperationCompleted);
            }

            // Queues the request and returns. The result or error comes back through
            // OnSSI_CustomerOrder_AddOperationCompleted.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886868819), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        ssi_order}, this.SSI_CustomerOrder_AddOperationCompleted, userState);
        }
        
        /// <summary>
        /// If sSI_CustomerOrder_AddCompletedHandler is null, completion is ignored and any error is lost.
        /// </summary>
        private void OnSSI_CustomerOrder_AddOperationCompleted(object arg) {
            if ((this.sSI_CustomerOrder_AddCompletedHandler != null)) {
                // Casts the base-class completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The customer order handler receives this client as sender and
                // SSI_CustomerOrder_AddCompletedEventArgs built from the raw completion data.
                this.sSI_CustomerOrder_AddCompletedHandler(this, new SSI_CustomerOrder_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
