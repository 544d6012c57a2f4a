/*
 * Sends product, option, stock, description and image requests to a remote shop's SOAP API as part
 * of the partial Connector proxy, which gets its transport from SoapHttpClientProtocol. Each
 * blocking method calls Invoke and unboxes element 0 of the reply array. Each Async pair forwards
 * to an overload that caches a SendOrPostCallback and calls InvokeAsync. A private handler then
 * wraps the base class's InvokeCompletedEventArgs in per-operation event args and raises the
 * operation's Completed event. Operation names come at run time from EncodedStrings.Decoder.Get.
 * Warning 1591, for missing XML comments on public members, is suppressed here.
 */
#pragma warning disable 1591

namespace Welvavo.pl.goshop.emo.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Connector : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Short form for callers that do not need to tell calls apart. A null userState is not
        /// tracked per call, so several of these can be in flight at once, but none of them can be
        /// singled out later with CancelAsync.
        /// </summary>
        public void addProductAsync(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, decimal weight) {
            this.addProductAsync(productName, price, taxRate, categoryID, producerID, catalogNumber, active, weight, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once without waiting for the reply. A non-null
        /// userState must differ from that of every other call still running on this proxy, because
        /// the base class keys pending operations by it and rejects duplicates. The same object
        /// comes back in the UserState of the completion event.
        /// </summary>
        public void addProductAsync(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, decimal weight, object userState) {
            // The delegate is built only on the first async call and stored in the field, so later
            // calls reuse the same callback instead of allocating a new one each time.
            if ((this.addProductOperationCompleted == null)) {
                this.addProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProductOperationCompleted);
            }
            // The name from the decoder must match a method on this class that carries SOAP
            // attributes, because the base class reads the action, namespaces and parameter layout
            // from that method. The array must list the arguments in that method's parameter
            // order, since they are written positionally as child elements of the wrapper.
            this.InvokeAsync(EncodedStrings.Decoder.Get(730081445 >> 2 ^ 182541167), new object[] {
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        weight}, this.addProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the reply, a fault or a cancellation ends the request. In
        /// the event-based pattern it runs on the synchronization context that was current when the
        /// call started, so a UI caller's handler runs on the UI thread.
        /// </summary>
        private void OnaddProductOperationCompleted(object arg) {
            // With no subscriber nothing is raised, and the result or error of this call is
            // dropped at this point.
            if ((this.addProductCompleted != null)) {
                // The base class always passes its own InvokeCompletedEventArgs through the object
                // parameter, so this cast recovers Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed args, which expose the reply value.
                // This proxy is the sender, so one handler can serve several proxies.
                this.addProductCompleted(this, new addProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Before sending, the value of the member named ConnectorAuthValue is written into the
        /// SOAP header of each call to this method. Document/literal with the wrapped style means
        /// the body is one element in the api.goshop.pl namespace with one child per parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addProductWithOuterID", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addProductWithOuterID(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight) {
            // Invoke blocks until the reply arrives. A SOAP fault from the server surfaces as a
            // SoapException and a transport failure as a WebException, so neither reaches the
            // return statement.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(unchecked(-(-977011498)) ^ 977031796), new object[] {
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        outerID,
                        weight});
            // The wrapped reply yields one value, which is unboxed to the integer this operation
            // returns.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState. Note that outerID sits between active
        /// and weight, as in the blocking form.
        /// </summary>
        public void addProductWithOuterIDAsync(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight) {
            this.addProductWithOuterIDAsync(productName, price, taxRate, categoryID, producerID, catalogNumber, active, outerID, weight, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field and Completed event, so its completions never reach
        /// the handlers of the plain add-product calls.
        /// </summary>
        public void addProductWithOuterIDAsync(string productName, decimal price, int taxRate, int categoryID, int producerID, string catalogNumber, bool active, string outerID, decimal weight, object userState) {
            // The delegate is created on first use and then shared by every later call of this
            // operation on this proxy instance.
            if ((this.addProductWithOuterIDOperationCompleted == null)) {
                this.addProductWithOuterIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProductWithOuterIDOperationCompleted);
            }
            // The nine arguments follow the same order as in the blocking method above. Moving
            // outerID or weight would send each value under the wrong element.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-393963435 ^ -393950965), new object[] {
                        productName,
                        price,
                        taxRate,
                        categoryID,
                        producerID,
                        catalogNumber,
                        active,
                        outerID,
                        weight}, this.addProductWithOuterIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the outer-ID add finishes. Error is set when the server or the network failed,
        /// and Cancelled when the call was stopped through CancelAsync.
        /// </summary>
        private void OnaddProductWithOuterIDOperationCompleted(object arg) {
            if ((this.addProductWithOuterIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the Results array, from which the new integer value can be
                // read once the call succeeded.
                this.addProductWithOuterIDCompleted(this, new addProductWithOuterIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one option of a product. The OptionFeatureList array is serialized by
        /// XmlSerializer as a sequence of child elements under featuresToOption.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addProductOption", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int addProductOption(int productID, OptionFeatureList[] featuresToOption, int amount, decimal price) {
            // The four arguments go out in declared order: product, feature list, amount, then
            // price as an xs:decimal.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(unchecked(-1154276881 - -288381379) ^ -865916354), new object[] {
                        productID,
                        featuresToOption,
                        amount,
                        price});
            // The reply's first value is unboxed as an integer. A different reply type would fail
            // at this cast rather than return a wrong value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that only supplies a null userState.
        /// </summary>
        public void addProductOptionAsync(int productID, OptionFeatureList[] featuresToOption, int amount, decimal price) {
            this.addProductOptionAsync(productID, featuresToOption, amount, price, null);
        }
        
        /// <summary>
        /// Same pattern as the other async starters, using the option-specific callback field and
        /// Completed event.
        /// </summary>
        public void addProductOptionAsync(int productID, OptionFeatureList[] featuresToOption, int amount, decimal price, object userState) {
            // The delegate is created lazily and kept for every later option-add call on this
            // instance.
            if ((this.addProductOptionOperationCompleted == null)) {
                this.addProductOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProductOptionOperationCompleted);
            }
            // The argument array must line up with the four parameters of the blocking method that
            // the decoded name points to.
            this.InvokeAsync(EncodedStrings.Decoder.Get(unchecked(216461093 + -1330428370) ^ -1113955105), new object[] {
                        productID,
                        featuresToOption,
                        amount,
                        price}, this.addProductOptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises addProductOptionCompleted only when a handler is attached, so results arriving
        /// with no subscriber are ignored.
        /// </summary>
        private void OnaddProductOptionOperationCompleted(object arg) {
            if ((this.addProductOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed option args keep the Results array, and the integer sits at index 0 as
                // in the blocking form.
                this.addProductOptionCompleted(this, new addProductOptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: the reply carries no value the caller needs, but a fault still throws
        /// from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/updateProductOption", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateProductOption(int optionID, decimal price) {
            // The returned array is discarded. Only the side effect on the server and a possible
            // exception matter here.
            this.Invoke(EncodedStrings.Decoder.Get(438569314 ^ 438589650), new object[] {
                        optionID,
                        price});
        }
        
        /// <summary>
        /// Null-userState shortcut for the update below.
        /// </summary>
        public void updateProductOptionAsync(int optionID, decimal price) {
            this.updateProductOptionAsync(optionID, price, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. Callers find out whether it worked only through
        /// updateProductOptionCompleted.
        /// </summary>
        public void updateProductOptionAsync(int optionID, decimal price, object userState) {
            // The callback is built once and cached, like every other operation's.
            if ((this.updateProductOptionOperationCompleted == null)) {
                this.updateProductOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateProductOptionOperationCompleted);
            }
            // The two arguments are sent as optionID then price, matching the blocking signature.
            this.InvokeAsync(EncodedStrings.Decoder.Get(568934578 ^ 2546600 ^ 567265962), new object[] {
                        optionID,
                        price}, this.updateProductOptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the update ends. The args carry only error, cancel and state information,
        /// because nothing is returned.
        /// </summary>
        private void OnupdateProductOptionOperationCompleted(object arg) {
            if ((this.updateProductOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because there are no Results to
                // expose. Handlers should check Error before assuming the update happened.
                this.updateProductOptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of option structs, which XmlSerializer builds from repeated elements in
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getProductOptions", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApiProductOptionStruct[] getProductOptions(int productID) {
            // The single product identifier is sent, and the blocking call returns only after the
            // whole array has been read.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(-433781949 ^ -433761639), new object[] {
                        productID});
            // Index 0 holds the deserialized array. The cast restores its static type.
            return ((ApiProductOptionStruct[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState for the options query.
        /// </summary>
        public void getProductOptionsAsync(int productID) {
            this.getProductOptionsAsync(productID, null);
        }
        
        /// <summary>
        /// Non-blocking options query. The array is delivered later through
        /// getProductOptionsCompleted.
        /// </summary>
        public void getProductOptionsAsync(int productID, object userState) {
            // The delegate is built once per instance and reused by later option queries.
            if ((this.getProductOptionsOperationCompleted == null)) {
                this.getProductOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductOptionsOperationCompleted);
            }
            // Only productID travels in the request.
            this.InvokeAsync(EncodedStrings.Decoder.Get(667621707 >> 2 ^ 166893448), new object[] {
                        productID}, this.getProductOptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the options query completes.
        /// </summary>
        private void OngetProductOptionsOperationCompleted(object arg) {
            if ((this.getProductOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results so a handler can read the option array.
                this.getProductOptionsCompleted(this, new getProductOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces both text fields of one product in a single request and returns a boolean from
        /// the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setProductDescriptions", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setProductDescriptions(int productID, string descShort, string descFull) {
            // Arguments go in the order productID, short text, full text. Swapping the two strings
            // would store each in the other field.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(unchecked(-(2008785521)) ^ -2008805489), new object[] {
                        productID,
                        descShort,
                        descFull});
            // The first reply value is unboxed to bool. What true or false means is decided by the
            // server.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the description update.
        /// </summary>
        public void setProductDescriptionsAsync(int productID, string descShort, string descFull) {
            this.setProductDescriptionsAsync(productID, descShort, descFull, null);
        }
        
        /// <summary>
        /// Starts the description update and returns before the server answers.
        /// </summary>
        public void setProductDescriptionsAsync(int productID, string descShort, string descFull, object userState) {
            // The callback delegate is cached after its first creation.
            if ((this.setProductDescriptionsOperationCompleted == null)) {
                this.setProductDescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductDescriptionsOperationCompleted);
            }
            // Same three-argument order as the blocking form above.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-1193833481 ^ -1193813513), new object[] {
                        productID,
                        descShort,
                        descFull}, this.setProductDescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the description update finishes. Nothing happens without a subscriber.
        /// </summary>
        private void OnsetProductDescriptionsOperationCompleted(object arg) {
            if ((this.setProductDescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply reaches handlers through the typed args built from Results.
                this.setProductDescriptionsCompleted(this, new setProductDescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads back one product's long description as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getProductFullDescription", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getProductFullDescription(int productID) {
            // Only productID is sent, and the text is read from the wrapper element of the reply.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(~969246513 ^ -969266434), new object[] {
                        productID});
            // The first reply value is cast to string. A nil element in the reply gives null here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shortcut passing a null userState.
        /// </summary>
        public void getProductFullDescriptionAsync(int productID) {
            this.getProductFullDescriptionAsync(productID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the description read.
        /// </summary>
        public void getProductFullDescriptionAsync(int productID, object userState) {
            // Lazily creates and keeps the callback for this operation.
            if ((this.getProductFullDescriptionOperationCompleted == null)) {
                this.getProductFullDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductFullDescriptionOperationCompleted);
            }
            // Sends the single identifier and registers the cached callback.
            this.InvokeAsync(EncodedStrings.Decoder.Get(1721696918 ^ 1721716902), new object[] {
                        productID}, this.getProductFullDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the description read ends, successfully or not.
        /// </summary>
        private void OngetProductFullDescriptionOperationCompleted(object arg) {
            if ((this.getProductFullDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string is carried in the Results array wrapped by the typed args.
                this.getProductFullDescriptionCompleted(this, new getProductFullDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes an option. Both identifiers are sent, product first, then option.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/deleteProductOption", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void deleteProductOption(int productID, int optionID) {
            // The array order must stay productID then optionID, because both are int and a swap
            // would not be caught at compile time.
            this.Invoke(EncodedStrings.Decoder.Get(-435136405 ^ -435156467), new object[] {
                        productID,
                        optionID});
        }
        
        /// <summary>
        /// Null-userState shortcut for the option delete.
        /// </summary>
        public void deleteProductOptionAsync(int productID, int optionID) {
            this.deleteProductOptionAsync(productID, optionID, null);
        }
        
        /// <summary>
        /// Starts the delete without waiting, reusing the per-operation callback field.
        /// </summary>
        public void deleteProductOptionAsync(int productID, int optionID, object userState) {
            // The delegate is created only when the field is still null.
            if ((this.deleteProductOptionOperationCompleted == null)) {
                this.deleteProductOptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteProductOptionOperationCompleted);
            }
            // Passes the two integer identifiers in the same order as the blocking form.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-393963435 ^ -393950669), new object[] {
                        productID,
                        optionID}, this.deleteProductOptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the delete completes.
        /// </summary>
        private void OndeleteProductOptionOperationCompleted(object arg) {
            if ((this.deleteProductOptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so only error, cancel and state are forwarded.
                this.deleteProductOptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a stock amount for one option of one product. All three values are plain
        /// integers.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setStockValue", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockValue(int productID, int optionID, int amount) {
            // Order is productID, optionID, amount. All three are int, so a wrong order would
            // compile and send each value under the wrong element.
            this.Invoke(EncodedStrings.Decoder.Get(~292223269 ^ -292203446), new object[] {
                        productID,
                        optionID,
                        amount});
        }
        
        /// <summary>
        /// Convenience form with a null userState.
        /// </summary>
        public void setStockValueAsync(int productID, int optionID, int amount) {
            this.setStockValueAsync(productID, optionID, amount, null);
        }
        
        /// <summary>
        /// Non-blocking stock write. Completion is signalled through setStockValueCompleted.
        /// </summary>
        public void setStockValueAsync(int productID, int optionID, int amount, object userState) {
            // Builds the completion delegate once and keeps it.
            if ((this.setStockValueOperationCompleted == null)) {
                this.setStockValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockValueOperationCompleted);
            }
            // The three integers are sent in declared order.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-1806101555 ^ -1806089891), new object[] {
                        productID,
                        optionID,
                        amount}, this.setStockValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the stock write ends.
        /// </summary>
        private void OnsetStockValueOperationCompleted(object arg) {
            if ((this.setStockValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only error, cancel and state, since the operation returns nothing.
                this.setStockValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one timestamp. XmlSerializer writes a DateTime according to its Kind: UTC values
        /// end with Z, local values carry their offset, and unspecified values carry no zone, so
        /// the Kind chosen by the caller changes the instant the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setDisabledProducts", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDisabledProducts(System.DateTime notModifiedAfter) {
            // The timestamp is the only argument, and the blocking call returns once the server
            // acknowledges or throws.
            this.Invoke(EncodedStrings.Decoder.Get(-1193984966 ^ -1193972076), new object[] {
                        notModifiedAfter});
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void setDisabledProductsAsync(System.DateTime notModifiedAfter) {
            this.setDisabledProductsAsync(notModifiedAfter, null);
        }
        
        /// <summary>
        /// Asynchronous form of the same timestamp-based call.
        /// </summary>
        public void setDisabledProductsAsync(System.DateTime notModifiedAfter, object userState) {
            // The callback is stored after first creation and reused.
            if ((this.setDisabledProductsOperationCompleted == null)) {
                this.setDisabledProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDisabledProductsOperationCompleted);
            }
            // Sends the timestamp, serialized by its Kind as in the blocking form.
            this.InvokeAsync(EncodedStrings.Decoder.Get(1836043751 ^ 1836031817), new object[] {
                        notModifiedAfter}, this.setDisabledProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes.
        /// </summary>
        private void OnsetDisabledProductsOperationCompleted(object arg) {
            if ((this.setDisabledProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to expose, so plain AsyncCompletedEventArgs is used.
                this.setDisabledProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The flag comes before the product identifier, and the argument array below follows that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setProductEnabled", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProductEnabled(bool enabled, int productID) {
            // Sends enabled as an xs:boolean element, then productID.
            this.Invoke(EncodedStrings.Decoder.Get(-2032489962 << 4 ^ 1839920056), new object[] {
                        enabled,
                        productID});
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void setProductEnabledAsync(bool enabled, int productID) {
            this.setProductEnabledAsync(enabled, productID, null);
        }
        
        /// <summary>
        /// Starts the enable or disable call without blocking.
        /// </summary>
        public void setProductEnabledAsync(bool enabled, int productID, object userState) {
            // Creates the callback once per proxy instance.
            if ((this.setProductEnabledOperationCompleted == null)) {
                this.setProductEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductEnabledOperationCompleted);
            }
            // Same bool-then-int order as the blocking method.
            this.InvokeAsync(EncodedStrings.Decoder.Get(unchecked(-1020541580 - -1773562748) ^ 753033768), new object[] {
                        enabled,
                        productID}, this.setProductEnabledOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call ends.
        /// </summary>
        private void OnsetProductEnabledOperationCompleted(object arg) {
            if ((this.setProductEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel and state are passed on.
                this.setProductEnabledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two attributes are listed in the other order from the rest of the file, which has no
        /// effect in C#. The call gets the same header and SOAP binding as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/setOptionStockToZero", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public void setOptionStockToZero(int productID) {
            // Sends only productID. There is no option argument, unlike setStockValue.
            this.Invoke(EncodedStrings.Decoder.Get(-963439975 ^ -963428249), new object[] {
                        productID});
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void setOptionStockToZeroAsync(int productID) {
            this.setOptionStockToZeroAsync(productID, null);
        }
        
        /// <summary>
        /// Non-blocking form. Its outcome is reported through setOptionStockToZeroCompleted.
        /// </summary>
        public void setOptionStockToZeroAsync(int productID, object userState) {
            // Lazily builds and keeps the callback delegate.
            if ((this.setOptionStockToZeroOperationCompleted == null)) {
                this.setOptionStockToZeroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetOptionStockToZeroOperationCompleted);
            }
            // Passes the one identifier along with the cached callback.
            this.InvokeAsync(EncodedStrings.Decoder.Get(~-1573310556 ^ 1573290661), new object[] {
                        productID}, this.setOptionStockToZeroOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes.
        /// </summary>
        private void OnsetOptionStockToZeroOperationCompleted(object arg) {
            if ((this.setOptionStockToZeroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results, so only completion status and state are forwarded.
                this.setOptionStockToZeroCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the stock of one option. Use getStockValueTotal below to query by product alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getStockValue", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getStockValue(int productID, int optionID) {
            // Sends productID and optionID in that order and blocks for the reply.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(-185934924 >> 4 ^ -11600239), new object[] {
                        productID,
                        optionID});
            // The integer amount is unboxed from the first reply value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void getStockValueAsync(int productID, int optionID) {
            this.getStockValueAsync(productID, optionID, null);
        }
        
        /// <summary>
        /// Asynchronous read of one option's stock.
        /// </summary>
        public void getStockValueAsync(int productID, int optionID, object userState) {
            // The delegate is created once and cached.
            if ((this.getStockValueOperationCompleted == null)) {
                this.getStockValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockValueOperationCompleted);
            }
            // Same two-integer order as the blocking form.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-408214233 ^ -408193523), new object[] {
                        productID,
                        optionID}, this.getStockValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the read ends.
        /// </summary>
        private void OngetStockValueOperationCompleted(object arg) {
            if ((this.getStockValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The amount is available from the typed args built from Results.
                this.getStockValueCompleted(this, new getStockValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only productID and returns one integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getStockValueTotal", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getStockValueTotal(int productID) {
            // The lone identifier is sent and the call blocks for the reply.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(unchecked(-(-1858404945)) ^ 1858425113), new object[] {
                        productID});
            // The first reply value is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void getStockValueTotalAsync(int productID) {
            this.getStockValueTotalAsync(productID, null);
        }
        
        /// <summary>
        /// Non-blocking form of the same query.
        /// </summary>
        public void getStockValueTotalAsync(int productID, object userState) {
            // Lazily created callback, reused afterwards.
            if ((this.getStockValueTotalOperationCompleted == null)) {
                this.getStockValueTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockValueTotalOperationCompleted);
            }
            // Sends productID with the cached callback.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-1921415566 ^ -1921395398), new object[] {
                        productID}, this.getStockValueTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the query completes.
        /// </summary>
        private void OngetStockValueTotalOperationCompleted(object arg) {
            if ((this.getStockValueTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the integer from Results.
                this.getStockValueTotalCompleted(this, new getStockValueTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The image bytes go out as base64 text because of the base64Binary data type: every 3
        /// bytes become 4 characters, so a 300,000-byte image adds 400,000 characters to the
        /// request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/addProductImage", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addProductImage(int productID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] abyte, bool drawWaterMark) {
            // The whole byte array is encoded in memory before sending, so the request size grows
            // with the image as shown above.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(-1148060 ^ -1169388), new object[] {
                        productID,
                        abyte,
                        drawWaterMark});
            // The first reply value is unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the image upload.
        /// </summary>
        public void addProductImageAsync(int productID, byte[] abyte, bool drawWaterMark) {
            this.addProductImageAsync(productID, abyte, drawWaterMark, null);
        }
        
        /// <summary>
        /// Starts the upload without blocking. Its progress is not reported, only its completion.
        /// </summary>
        public void addProductImageAsync(int productID, byte[] abyte, bool drawWaterMark, object userState) {
            // Creates the callback delegate once per proxy instance.
            if ((this.addProductImageOperationCompleted == null)) {
                this.addProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddProductImageOperationCompleted);
            }
            // Sends productID, the bytes and the watermark flag in declared order.
            this.InvokeAsync(EncodedStrings.Decoder.Get(164988955 ^ 165010283), new object[] {
                        productID,
                        abyte,
                        drawWaterMark}, this.addProductImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the upload ends.
        /// </summary>
        private void OnaddProductImageOperationCompleted(object arg) {
            if ((this.addProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply is available through the typed args.
                this.addProductImageCompleted(this, new addProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the product identifier and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/removeProductImages", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeProductImages(int productID) {
            // Sends productID. A fault from the server throws here.
            this.Invoke(EncodedStrings.Decoder.Get(1916761986 ^ 473723111 ^ 1845712119), new object[] {
                        productID});
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void removeProductImagesAsync(int productID) {
            this.removeProductImagesAsync(productID, null);
        }
        
        /// <summary>
        /// Asynchronous form of the image removal.
        /// </summary>
        public void removeProductImagesAsync(int productID, object userState) {
            // The callback is built on first use and then kept.
            if ((this.removeProductImagesOperationCompleted == null)) {
                this.removeProductImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveProductImagesOperationCompleted);
            }
            // Sends the single identifier with the cached callback.
            this.InvokeAsync(EncodedStrings.Decoder.Get(-2062082997 ^ -1582086868 ^ 614730485), new object[] {
                        productID}, this.removeProductImagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the removal finishes.
        /// </summary>
        private void OnremoveProductImagesOperationCompleted(object arg) {
            if ((this.removeProductImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel and state are passed on.
                this.removeProductImagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged product query filtered by producer, category and a modification time window. Both
        /// dates are serialized by their DateTime Kind, and page and pageSize are sent unchanged,
        /// without any check on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getProductsList", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApiProductStruct[] getProductsList(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore, int page, int pageSize) {
            // The six arguments go out in declared order. Swapping producerID and categoryID, or
            // page and pageSize, would compile and silently change the filter.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(1894999031 << 1 ^ -504982446), new object[] {
                        producerID,
                        categoryID,
                        modifiedAfter,
                        modifiedBefore,
                        page,
                        pageSize});
            // The reply array of product structs is taken from index 0.
            return ((ApiProductStruct[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void getProductsListAsync(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore, int page, int pageSize) {
            this.getProductsListAsync(producerID, categoryID, modifiedAfter, modifiedBefore, page, pageSize, null);
        }
        
        /// <summary>
        /// Non-blocking paged query. Each page needs its own call, and overlapping calls need
        /// distinct non-null userStates or a null one.
        /// </summary>
        public void getProductsListAsync(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore, int page, int pageSize, object userState) {
            // The delegate is created once and shared by every page request.
            if ((this.getProductsListOperationCompleted == null)) {
                this.getProductsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsListOperationCompleted);
            }
            // Same six-argument order as the blocking method.
            this.InvokeAsync(EncodedStrings.Decoder.Get(unchecked(-(2008785521)) ^ -2008805837), new object[] {
                        producerID,
                        categoryID,
                        modifiedAfter,
                        modifiedBefore,
                        page,
                        pageSize}, this.getProductsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a page request finishes.
        /// </summary>
        private void OngetProductsListOperationCompleted(object arg) {
            if ((this.getProductsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the product array from Results.
                this.getProductsListCompleted(this, new getProductsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four filter arguments as getProductsList, without page and pageSize. The
        /// attribute order differs from most methods here, which does not matter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://api.goshop.pl/getProductsListCount", RequestNamespace="http://api.goshop.pl", ResponseNamespace="http://api.goshop.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ConnectorAuthValue")]
        public int getProductsListCount(int producerID, int categoryID, System.DateTime modifiedAfter, System.DateTime modifiedBefore) {
            // The four filters are sent in the same order as in getProductsList.
            object[] results = this.Invoke(EncodedStrings.Decoder.Get(-1193833481 ^ -1193813975), new object[] {
                        producerID,
                        categoryID,
                        modifiedAfter,
                        modifiedBefore});
            // The integer count is unboxed from the first reply value.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
