/*
 * Exposes the SOAP operations of the AIS.WS.ADE namespace as typed methods. Each operation can be
 * called in two ways: as a blocking call, or as an event-based asynchronous call. A blocking call
 * packs its arguments, in declared order, into an object array and hands it to the base class
 * Invoke. It passes the string produced by SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB as the
 * method name, then casts the first returned element to the operation's result type. An
 * asynchronous call builds one SendOrPostCallback per operation on first use, caches it in a field
 * and starts InvokeAsync. When the response arrives, that callback turns the
 * InvokeCompletedEventArgs into operation-specific event args and raises the completion event, or
 * drops the result when nobody subscribed.
 */
namespace Welvavo.pl.action.iserwis2 {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The add and remove accessors forward to the delegate field shippers_GetCompletedHandler. Subscribing twice adds
        /// the handler twice, and removing a handler that was never added has no effect.
        /// </summary>
        public event Shippers_GetCompletedEventHandler Shippers_GetCompleted {
            // Delegate addition builds a new combined delegate and stores it back, so handlers run
            // in the order they were subscribed.
            add {
                this.shippers_GetCompletedHandler += value;
            }
            // Delegate subtraction removes the last matching entry in the invocation list, so a
            // handler added twice must be removed twice to stop it firing.
            remove {
                this.shippers_GetCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Subscriptions are kept in the delegate field shipperInPost_AddToOrderCompletedHandler. Remove works only with the same
        /// delegate instance or an equal one.
        /// </summary>
        public event ShipperInPost_AddToOrderCompletedEventHandler ShipperInPost_AddToOrderCompleted {
            // The same combine-and-store pattern as the other events; the field is null until the
            // first handler is added.
            add {
                this.shipperInPost_AddToOrderCompletedHandler += value;
            }
            // When the last handler is removed, the field becomes null again, which is the state
            // the completion paths test for.
            remove {
                this.shipperInPost_AddToOrderCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Subscriptions are kept in the delegate field shipperInPost_GetMachinesCompletedHandler.
        /// </summary>
        public event ShipperInPost_GetMachinesCompletedEventHandler ShipperInPost_GetMachinesCompleted {
            // Handlers stored here receive the completion of the machine lookup call only when
            // that call's completion routine raises this event.
            add {
                this.shipperInPost_GetMachinesCompletedHandler += value;
            }
            remove {
                this.shipperInPost_GetMachinesCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Subscriptions are kept in the delegate field trackingCompletedHandler.
        /// </summary>
        public event TrackingCompletedEventHandler TrackingCompleted {
            // Subscribing after an asynchronous call has already completed does not replay the
            // earlier result; only later completions reach the handler.
            add {
                this.trackingCompletedHandler += value;
            }
            remove {
                this.trackingCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Subscriptions are kept in the delegate field wSGetInfoCompletedHandler.
        /// </summary>
        public event WSGetInfoCompletedEventHandler WSGetInfoCompleted {
            // A handler that throws stops the remaining handlers in the invocation list from
            // running, because a multicast delegate calls them in sequence.
            add {
                this.wSGetInfoCompletedHandler += value;
            }
            remove {
                this.wSGetInfoCompletedHandler -= value;
            }
        }
        
        /// <summary>
        /// Literal use with the Wrapped style makes the serializer place each parameter as a child
        /// element of a single request element in namespace AIS.WS.ADE. The first string is sent as
        /// the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ExchangeRates_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultExchangeRate ExchangeRates_Get(string customerId, string userName, string userPassword, DECurrency currency) {
            // Invoke blocks until the response is parsed. A SOAP fault comes back as a
            // SoapException and a transport failure as a WebException, so callers of this method
            // see exceptions rather than a failed result object.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-512213505 << 4 ^ 394509120), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        currency});
            // Invoke returns the return value at index 0, followed by any out parameters; there
            // are none here. A null element casts to null without error, but an element of another
            // type throws InvalidCastException.
            return ((ResultExchangeRate)(results[0]));
        }
        
        public void ExchangeRates_GetAsync(string customerId, string userName, string userPassword, DECurrency currency) {
            // This overload passes a null userState, so the completion event args carry null in
            // UserState and the caller cannot tell its own overlapping calls apart.
            this.ExchangeRates_GetAsync(customerId, userName, userPassword, currency, null);
        }
        
        public void ExchangeRates_GetAsync(string customerId, string userName, string userPassword, DECurrency currency, object userState) {
            // The callback is created only on the first asynchronous call and then reused, so
            // repeated calls do not allocate a new delegate each time.
            if ((this.ExchangeRates_GetOperationCompleted == null)) {
                this.ExchangeRates_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeRates_GetOperationCompleted);
            }
            // InvokeAsync returns at once. The base class captures the caller's synchronization
            // context, so OnExchangeRates_GetOperationCompleted later runs on that context, for
            // example the UI thread in a forms application.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-1225559098 - -1333831342) ^ 108297924), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        currency}, this.ExchangeRates_GetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the object that the base class posts when the call finishes; it is always an
        /// InvokeCompletedEventArgs, which the cast on the next lines relies on.
        /// </summary>
        private void OnExchangeRates_GetOperationCompleted(object arg) {
            // With no subscriber, the response, including any error, is discarded silently, so
            // callers must subscribe before starting the call.
            if ((this.ExchangeRates_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // args. A failed call still raises the event, with Error set instead of throwing
                // on this thread.
                this.ExchangeRates_GetCompleted(this, new ExchangeRates_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the three credential arguments; the wrapped request element therefore has
        /// exactly three children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ExportProducts_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultExportProducts ExportProducts_Get(string customerId, string userName, string userPassword) {
            // The array holds customerId, userName and userPassword in that order, matching the
            // parameter list that Invoke maps by position.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193808095), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // Index 0 is the sole return value, because the operation declares no out parameters.
            return ((ResultExportProducts)(results[0]));
        }
        
        public void ExportProducts_GetAsync(string customerId, string userName, string userPassword) {
            // Delegates to the four-argument overload with a null state object.
            this.ExportProducts_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ExportProducts_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // The null test means only the first call creates the callback; later calls share the
            // same instance stored in the field.
            if ((this.ExportProducts_GetOperationCompleted == null)) {
                this.ExportProducts_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportProducts_GetOperationCompleted);
            }
            // Passes the cached callback, so completion always routes through
            // OnExportProducts_GetOperationCompleted, whichever overload started the call.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-(-1858404945)) ^ 1858430599), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ExportProducts_GetOperationCompleted, userState);
        }
        
        private void OnExportProducts_GetOperationCompleted(object arg) {
            // Tests the ExportProducts_GetCompleted event; when no handler is attached, the
            // completed result is not kept anywhere.
            if ((this.ExportProducts_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives the raw Results array; the typed result
                // presumably comes from that array in the args class, as in the blocking call's
                // index 0.
                this.ExportProducts_GetCompleted(this, new ExportProducts_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the other read operations, this one sends only credentials and returns a single
        /// typed object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Address_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultAddress Address_Get(string customerId, string userName, string userPassword) {
            // The integer expression passed to tE1kD1vbB is evaluated each time, and the string it
            // returns selects which attributed method Invoke serializes.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -1564615651 ^ -894065726 ^ 1745361697), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // The cast assumes the response maps to ResultAddress; a mismatch surfaces here as
            // InvalidCastException, not inside Invoke.
            return ((ResultAddress)(results[0]));
        }
        
        public void Address_GetAsync(string customerId, string userName, string userPassword) {
            this.Address_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void Address_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // Lazy creation of the callback, following the same pattern as the other asynchronous
            // methods.
            if ((this.Address_GetOperationCompleted == null)) {
                this.Address_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_GetOperationCompleted);
            }
            // The state object passed in comes back unchanged in the completion args, which lets
            // one handler match overlapping Address_Get calls to their callers.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    36885624 << 3 ^ 295094078), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Address_GetOperationCompleted, userState);
        }
        
        private void OnAddress_GetOperationCompleted(object arg) {
            // A null event means no subscriber, so nothing is raised and the result is lost.
            if ((this.Address_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_GetCompleted(this, new Address_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The address parameter is a complex type, so the serializer writes its public members as
        /// nested elements under the address child of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Address_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Address_Add(string customerId, string userName, string userPassword, DECustomerAddress address) {
            // address sits at index 3; putting it elsewhere in the array would hand it to a string
            // parameter and break serialization.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -503338987 >> 2 ^ -125858019), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        address});
            // The operation returns a ResultInfo rather than the address itself, so any
            // server-assigned data must be read from that result.
            return ((ResultInfo)(results[0]));
        }
        
        public void Address_AddAsync(string customerId, string userName, string userPassword, DECustomerAddress address) {
            this.Address_AddAsync(customerId, userName, userPassword, address, null);
        }
        
        public void Address_AddAsync(string customerId, string userName, string userPassword, DECustomerAddress address, object userState) {
            // The callback is created once and stored in Address_AddOperationCompleted for reuse
            // on later asynchronous adds.
            if ((this.Address_AddOperationCompleted == null)) {
                this.Address_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_AddOperationCompleted);
            }
            // The same DECustomerAddress instance is held in the argument array until the request
            // is serialized, so changing it right after this call may affect what is sent.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    -1921415566 ^ -1921391766), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        address}, this.Address_AddOperationCompleted, userState);
        }
        
        private void OnAddress_AddOperationCompleted(object arg) {
            // Raises Address_AddCompleted only when at least one handler is attached at the moment
            // the response is processed.
            if ((this.Address_AddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_AddCompleted(this, new Address_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// actionOrderId is the only argument beyond the credentials, and it is sent as the fourth
        /// child of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_ApproximateCost", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultApproximateCost Order_ApproximateCost(string customerId, string userName, string userPassword, string actionOrderId) {
            // Order of the array is customerId, userName, userPassword, actionOrderId, matching
            // the declared parameters by position.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(-(-937590059)) ^ 937564185), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId});
            // The approximate cost comes back wrapped in ResultApproximateCost; this method does
            // no calculation of its own.
            return ((ResultApproximateCost)(results[0]));
        }
        
        public void Order_ApproximateCostAsync(string customerId, string userName, string userPassword, string actionOrderId) {
            this.Order_ApproximateCostAsync(customerId, userName, userPassword, actionOrderId, null);
        }
        
        public void Order_ApproximateCostAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
            // This check makes callback creation happen once per client instance rather than once
            // per call.
            if ((this.Order_ApproximateCostOperationCompleted == null)) {
                this.Order_ApproximateCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ApproximateCostOperationCompleted);
            }
            // actionOrderId travels inside the argument array; InvokeAsync serializes it on the
            // calling thread's request before returning.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    358656387 ^ 358665393), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        actionOrderId}, this.Order_ApproximateCostOperationCompleted, userState);
        }
        
        private void OnOrder_ApproximateCostOperationCompleted(object arg) {
            // Cancelled from the base args is forwarded, so a handler should check it and Error
            // before reading the result.
            if ((this.Order_ApproximateCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ApproximateCostCompleted(this, new Order_ApproximateCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A read operation that takes only credentials and returns ResultAccounts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Accounts_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultAccounts Accounts_Get(string customerId, string userName, string userPassword) {
            // The subtraction inside unchecked wraps on overflow instead of throwing, and the
            // outcome is passed unchanged to tE1kD1vbB.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(-1640278731 - -316056112) ^ -1324248571), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // The blocking call returns the deserialized accounts object directly, or throws if
            // the call failed.
            return ((ResultAccounts)(results[0]));
        }
        
        public void Accounts_GetAsync(string customerId, string userName, string userPassword) {
            this.Accounts_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void Accounts_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // The callback field stays set for the life of the client object once assigned.
            if ((this.Accounts_GetOperationCompleted == null)) {
                this.Accounts_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccounts_GetOperationCompleted);
            }
            // The bitwise complement is evaluated before the XOR, by operator precedence, and the
            // result feeds tE1kD1vbB as its argument.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    ~2082687598 ^ -2082680591), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Accounts_GetOperationCompleted, userState);
        }
        
        private void OnAccounts_GetOperationCompleted(object arg) {
            // Without a handler on Accounts_GetCompleted, the asynchronous call completes with no
            // visible effect.
            if ((this.Accounts_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Accounts_GetCompleted(this, new Accounts_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a ResultCustomer even though the operation reads payment terms, so callers read
        /// the terms from that customer result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Customer_PaymentTerms_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultCustomer Customer_PaymentTerms_Get(string customerId, string userName, string userPassword) {
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(-885425901 - 1480510266) ^ 1929037989), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // Index 0 holds the return value; a cast failure here points to a mismatch between the
            // response and ResultCustomer.
            return ((ResultCustomer)(results[0]));
        }
        
        public void Customer_PaymentTerms_GetAsync(string customerId, string userName, string userPassword) {
            this.Customer_PaymentTerms_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void Customer_PaymentTerms_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // First-use creation of the completion callback, shared by both asynchronous
            // overloads.
            if ((this.Customer_PaymentTerms_GetOperationCompleted == null)) {
                this.Customer_PaymentTerms_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_PaymentTerms_GetOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    -904611272 ^ -904601788), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.Customer_PaymentTerms_GetOperationCompleted, userState);
        }
        
        private void OnCustomer_PaymentTerms_GetOperationCompleted(object arg) {
            // The typed args are built only when a handler exists, so no allocation happens for
            // unobserved completions.
            if ((this.Customer_PaymentTerms_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Customer_PaymentTerms_GetCompleted(this, new Customer_PaymentTerms_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends credentials only and expects the country list wrapped in
        /// ResultProductExtCountries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensionCountries_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtCountries ProductExtensionCountries_Get(string customerId, string userName, string userPassword) {
            // Left shift binds tighter than XOR, so the shift is applied first and the combined
            // value goes to tE1kD1vbB.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -484528781 << 4 ^ 837464706), new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProductExtCountries)(results[0]));
        }
        
        public void ProductExtensionCountries_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductExtensionCountries_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ProductExtensionCountries_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // Creates the callback once and keeps it in
            // ProductExtensionCountries_GetOperationCompleted.
            if ((this.ProductExtensionCountries_GetOperationCompleted == null)) {
                this.ProductExtensionCountries_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensionCountries_GetOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    611952647 ^ 611962293), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductExtensionCountries_GetOperationCompleted, userState);
        }
        
        private void OnProductExtensionCountries_GetOperationCompleted(object arg) {
            // Tests ProductExtensionCountries_GetCompleted before casting, so the cast is skipped
            // when nobody listens.
            if ((this.ProductExtensionCountries_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductExtensionCountries_GetCompleted(this, new ProductExtensionCountries_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the list of languages as ResultProductExtLanguages for the given credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensionLanguages_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtLanguages ProductExtensionLanguages_Get(string customerId, string userName, string userPassword) {
            // The addition is unchecked, so a sum beyond int range wraps rather than throwing, and
            // the wrapped value is what tE1kD1vbB receives.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        unchecked(1185995735 + 607252030) ^ 1793241061), new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProductExtLanguages)(results[0]));
        }
        
        public void ProductExtensionLanguages_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductExtensionLanguages_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ProductExtensionLanguages_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // Lazy creation of the callback, so only the first asynchronous call allocates it.
            if ((this.ProductExtensionLanguages_GetOperationCompleted == null)) {
                this.ProductExtensionLanguages_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensionLanguages_GetOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(-793362687 + 718687069) ^ -74649682), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductExtensionLanguages_GetOperationCompleted, userState);
        }
        
        private void OnProductExtensionLanguages_GetOperationCompleted(object arg) {
            // Raises the completion event with the base args' fields copied, including UserState
            // supplied by the caller.
            if ((this.ProductExtensionLanguages_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductExtensionLanguages_GetCompleted(this, new ProductExtensionLanguages_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the extension types as ResultProductExtTypes and takes credentials only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensionTypes_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtTypes ProductExtensionTypes_Get(string customerId, string userName, string userPassword) {
            // The arithmetic right shift keeps the sign of the negative operand before the XOR is
            // applied.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -1730827977 >> 5 ^ -54080665), new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProductExtTypes)(results[0]));
        }
        
        public void ProductExtensionTypes_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductExtensionTypes_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ProductExtensionTypes_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // The callback is reused by every later asynchronous call on this client.
            if ((this.ProductExtensionTypes_GetOperationCompleted == null)) {
                this.ProductExtensionTypes_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensionTypes_GetOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    -408214233 ^ -408206583), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductExtensionTypes_GetOperationCompleted, userState);
        }
        
        private void OnProductExtensionTypes_GetOperationCompleted(object arg) {
            // This method tests and invokes the delegate field
            // productExtensionTypes_GetCompletedHandler directly rather than an event member; when
            // the field is null, the completion is dropped.
            if ((this.productExtensionTypes_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Invoking the field calls each stored handler in order, with this client as
                // sender.
                this.productExtensionTypes_GetCompletedHandler(this, new ProductExtensionTypes_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// productId is the only extra argument and selects which product's extensions are
        /// requested.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductExtensions_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExt ProductExtensions_Get(string customerId, string userName, string userPassword, string productId) {
            // productId is placed at index 3, matching its position in the declared parameter
            // list.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -1481219629 ^ -1481242697), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId});
            return ((ResultProductExt)(results[0]));
        }
        
        public void ProductExtensions_GetAsync(string customerId, string userName, string userPassword, string productId) {
            this.ProductExtensions_GetAsync(customerId, userName, userPassword, productId, null);
        }
        
        public void ProductExtensions_GetAsync(string customerId, string userName, string userPassword, string productId, object userState) {
            // Creates and caches the callback on the first asynchronous call.
            if ((this.ProductExtensions_GetOperationCompleted == null)) {
                this.ProductExtensions_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductExtensions_GetOperationCompleted);
            }
            // The caller's productId and state flow through to the completion; the state object
            // appears again in UserState.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    ~842783901 ^ -842775290), new object[] {
                        customerId,
                        userName,
                        userPassword,
                        productId}, this.ProductExtensions_GetOperationCompleted, userState);
        }
        
        private void OnProductExtensions_GetOperationCompleted(object arg) {
            // Reads productExtensions_GetCompletedHandler directly; if it holds no handler,
            // nothing is raised.
            if ((this.productExtensions_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.productExtensions_GetCompletedHandler(this, new ProductExtensions_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductsExtensions_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductsExt ProductsExtensions_Get(string customerId, string userName, string userPassword) {
            // Shift is evaluated before XOR; the resulting integer is passed as is to tE1kD1vbB.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -2032489962 << 4 ^ 1839908850), new object[] {
                        customerId,
                        userName,
                        userPassword});
            // Returns extensions for all products as a single ResultProductsExt, rather than one
            // object per product.
            return ((ResultProductsExt)(results[0]));
        }
        
        public void ProductsExtensions_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductsExtensions_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ProductsExtensions_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // One callback instance per client, created lazily here.
            if ((this.ProductsExtensions_GetOperationCompleted == null)) {
                this.ProductsExtensions_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductsExtensions_GetOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    -1307147010 ^ -1307123092), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductsExtensions_GetOperationCompleted, userState);
        }
        
        private void OnProductsExtensions_GetOperationCompleted(object arg) {
            // Uses the delegate field productsExtensions_GetCompletedHandler for both the null
            // test and the call.
            if ((this.productsExtensions_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.productsExtensions_GetCompletedHandler(this, new ProductsExtensions_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns warranty countries for product extensions as ResultProductExtWarrantyCountries,
        /// given credentials only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ProductsExtensionsWarrantyCountries_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultProductExtWarrantyCountries ProductsExtensionsWarrantyCountries_Get(string customerId, string userName, string userPassword) {
            // The XOR of two literals is folded at compile time, and the constant reaches
            // tE1kD1vbB unchanged.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                        -408214233 ^ -408206363), new object[] {
                        customerId,
                        userName,
                        userPassword});
            return ((ResultProductExtWarrantyCountries)(results[0]));
        }
        
        public void ProductsExtensionsWarrantyCountries_GetAsync(string customerId, string userName, string userPassword) {
            this.ProductsExtensionsWarrantyCountries_GetAsync(customerId, userName, userPassword, null);
        }
        
        public void ProductsExtensionsWarrantyCountries_GetAsync(string customerId, string userName, string userPassword, object userState) {
            // The callback is created on first use and stored for the later asynchronous calls.
            if ((this.ProductsExtensionsWarrantyCountries_GetOperationCompleted == null)) {
                this.ProductsExtensionsWarrantyCountries_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductsExtensionsWarrantyCountries_GetOperationCompleted);
            }
            // The unchecked sum wraps past int range instead of throwing, and the result is XORed
            // before being passed on.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(
                    unchecked(1140087285 + 1263392943) ^ -1891478426), new object[] {
                        customerId,
                        userName,
                        userPassword}, this.ProductsExtensionsWarrantyCountries_GetOperationCompleted, userState);
        }
        
        private void OnProductsExtensionsWarrantyCountries_GetOperationCompleted(object arg) {
            // The completion is raised through
            // productsExtensionsWarrantyCountries_GetCompletedHandler only when that field holds a
            // handler.
            if ((this.productsExtensionsWarrantyCountries_GetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass unchanged into
                // ProductsExtensionsWarrantyCountries_GetCompletedEventArgs for the handler to
                // inspect.
                this.productsExtensionsWarrantyCountries_GetCompletedHandler(this, new ProductsExtensionsWarrantyCountries_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
