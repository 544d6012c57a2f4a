/*
 * Wraps SOAP operations of the AIS.WS.ADE service (product lists, pictures, specs, shippers,
 * locker orders, tracking and a service-info call) as typed .NET methods on a
 * SoapHttpClientProtocol. Each operation has three parts that work together: a blocking method
 * that calls Invoke and casts element 0 of the returned array, an Async pair that lazily creates a
 * shared completion delegate and hands it to InvokeAsync, and a private On...Completed callback
 * that repackages the framework's InvokeCompletedEventArgs for the operation's handler. Every call
 * except WSGetInfo sends customerId, userName and userPassword as plain parameters in the request
 * body, so credentials travel with each call rather than being stored on the proxy.
 */
using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Welvavo.pl.action.iserwis2
{
    public partial class DataEx : SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs when an asynchronous call completes. If no handler is attached to products_Assoc_GetBySubGroupCompletedHandler, the result,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnProducts_Assoc_GetBySubGroupOperationCompleted(object arg)
        {
            if (products_Assoc_GetBySubGroupCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                // The four values are forwarded unchanged, so on a failed call Error is set and
                // the handler, not this method, must check it before reading any result.
                products_Assoc_GetBySubGroupCompletedHandler(this, new Products_Assoc_GetBySubGroupCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style means the parameter names below become the XML element
        /// names inside the request wrapper, so renaming a parameter changes what the server
        /// receives even though the C# callers still compile.
        /// </summary>
        [SoapDocumentMethod("AIS.WS.ADE/Products_Countries_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultStringArray Products_Countries_Get(string customerId, string userName, string userPassword)
        {
            // The string returned by the lookup call is used by Invoke as the method name, which
            // it matches against this method's SOAP attribute; Invoke returns an object array
            // whose element 0 is the deserialized return value, and a SOAP fault surfaces here as
            // an exception rather than as a result.
            return (ResultStringArray)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-185934924 >> 4 ^ -11608837), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        /// <summary>
        /// Forwards a null userState, so the completion args report UserState as null and a caller
        /// running several of these at once cannot tell their results apart from that value alone.
        /// </summary>
        public void Products_Countries_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_Countries_GetAsync(customerId, userName, userPassword, null);
        }

        public void Products_Countries_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            // The completion delegate is created on the first async call and kept in this field,
            // so later calls reuse the same instance instead of allocating a new one each time.
            if (Products_Countries_GetOperationCompleted == null)
            {
                Products_Countries_GetOperationCompleted = OnProducts_Countries_GetOperationCompleted;
            }
            // Returns without waiting; the framework performs the request in the background and
            // later calls the completion delegate, passing userState back so the handler can match
            // the response to its request. A non-null userState that is still in use by a pending
            // call is rejected by the framework with an ArgumentException.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1756756175 ^ -1756727695), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_Countries_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Same pattern as the other completion callbacks: when
        /// products_Countries_GetCompletedHandler is null the outcome, including any error, is
        /// discarded, so a caller must attach the handler before starting the async call.
        /// </summary>
        private void OnProducts_Countries_GetOperationCompleted(object arg)
        {
            if (products_Countries_GetCompletedHandler != null)
            {
                // The framework hands the callback an InvokeCompletedEventArgs boxed as object;
                // the cast would throw InvalidCastException if the delegate were ever invoked with
                // anything else.
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_Countries_GetCompletedHandler(this, new Products_Countries_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_EAN_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultProductEAN Products_EAN_Get(string customerId, string userName, string userPassword)
        {
            // Same three credential values as the other list calls; the response is cast to
            // ResultProductEAN, so a change to the server's return type for this operation would
            // fail here at deserialization or the cast.
            return (ResultProductEAN)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435148517), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Products_EAN_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_EAN_GetAsync(customerId, userName, userPassword, null);
        }

        /// <summary>
        /// The userState overload is the one to call when several EAN requests may overlap, because
        /// each needs a distinct state object to be tracked and cancelled separately.
        /// </summary>
        public void Products_EAN_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Products_EAN_GetOperationCompleted == null)
            {
                Products_EAN_GetOperationCompleted = OnProducts_EAN_GetOperationCompleted;
            }
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1921415566 ^ -1921386750), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_EAN_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_EAN_GetCompletedHandler only when a handler is attached.
        /// </summary>
        private void OnProducts_EAN_GetOperationCompleted(object arg)
        {
            if (products_EAN_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                // Error and Cancelled are passed along with Results; a handler that reads the
                // result without first checking Error can act on a failed call.
                products_EAN_GetCompletedHandler(this, new Products_EAN_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_ExtraItems_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultProducts Products_ExtraItems_Get(string customerId, string userName, string userPassword)
        {
            // Returns ResultProducts, the same type as Products_Get and Products_GetByGroupID, so
            // code consuming one of these results can process all three.
            return (ResultProducts)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167429813), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Products_ExtraItems_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_ExtraItems_GetAsync(customerId, userName, userPassword, null);
        }

        public void Products_ExtraItems_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Products_ExtraItems_GetOperationCompleted == null)
            {
                Products_ExtraItems_GetOperationCompleted = OnProducts_ExtraItems_GetOperationCompleted;
            }
            // Starts the non-blocking form with the same three-value parameter array as the
            // synchronous method; the order of values must match the order of the method's
            // parameters because the framework serializes them by position.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-8705186 ^ -8693046), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_ExtraItems_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_ExtraItems_GetCompletedHandler with the typed result. A missing handler discards the outcome.
        /// </summary>
        private void OnProducts_ExtraItems_GetOperationCompleted(object arg)
        {
            if (products_ExtraItems_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_ExtraItems_GetCompletedHandler(this, new Products_ExtraItems_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        /// <summary>
        /// The parameter is named Country with a capital letter; because the wrapped request uses
        /// parameter names as element names, changing its case would change the element the server
        /// reads.
        /// </summary>
        [SoapDocumentMethod("AIS.WS.ADE/Products_ForCountry_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultStringArray Products_ForCountry_Get(string customerId, string userName, string userPassword, string Country)
        {
            // The fourth array slot carries Country; passing null there is not checked on this
            // side and is left to the serializer and the server.
            return (ResultStringArray)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916761986 ^ 473723111 ^ 1845720739), new object[4]
            {
            customerId,
            userName,
            userPassword,
            Country
            })[0];
        }

        public void Products_ForCountry_GetAsync(string customerId, string userName, string userPassword, string Country)
        {
            Products_ForCountry_GetAsync(customerId, userName, userPassword, Country, null);
        }

        public void Products_ForCountry_GetAsync(string customerId, string userName, string userPassword, string Country, object userState)
        {
            if (Products_ForCountry_GetOperationCompleted == null)
            {
                Products_ForCountry_GetOperationCompleted = OnProducts_ForCountry_GetOperationCompleted;
            }
            // Same four values in the same order as the synchronous call, with the shared
            // Products_ForCountry_GetOperationCompleted delegate receiving the outcome.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339657643), new object[4]
            {
            customerId,
            userName,
            userPassword,
            Country
            }, Products_ForCountry_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_ForCountry_GetCompletedHandler with the typed result.
        /// </summary>
        private void OnProducts_ForCountry_GetOperationCompleted(object arg)
        {
            if (products_ForCountry_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_ForCountry_GetCompletedHandler(this, new Products_ForCountry_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultProducts Products_Get(string customerId, string userName, string userPassword)
        {
            // Takes only credentials, so any filtering of the product list happens on the server
            // or in the caller, not in this proxy.
            return (ResultProducts)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(381012914 ^ 381008458), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Products_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_GetAsync(customerId, userName, userPassword, null);
        }

        public void Products_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Products_GetOperationCompleted == null)
            {
                Products_GetOperationCompleted = OnProducts_GetOperationCompleted;
            }
            // Reuses Products_GetOperationCompleted, so every pending Products_Get request reports
            // through the same callback and is told apart only by its userState.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886866731), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_GetCompletedHandler for Products_Get completions.
        /// </summary>
        private void OnProducts_GetOperationCompleted(object arg)
        {
            if (products_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_GetCompletedHandler(this, new Products_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_GetByGroupID", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultProducts Products_GetByGroupID(string customerId, string userName, string userPassword, string groupId)
        {
            // groupId goes into the fourth slot after the credentials; it is sent as a string
            // exactly as given, with no trimming or validation here.
            return (ResultProducts)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963439975 ^ -963420019), new object[4]
            {
            customerId,
            userName,
            userPassword,
            groupId
            })[0];
        }

        public void Products_GetByGroupIDAsync(string customerId, string userName, string userPassword, string groupId)
        {
            Products_GetByGroupIDAsync(customerId, userName, userPassword, groupId, null);
        }

        /// <summary>
        /// Like the other Async overloads, the call to InvokeAsync does not block, so exceptions
        /// from the request itself arrive later through Error in the completion args rather than
        /// being thrown here.
        /// </summary>
        public void Products_GetByGroupIDAsync(string customerId, string userName, string userPassword, string groupId, object userState)
        {
            if (Products_GetByGroupIDOperationCompleted == null)
            {
                Products_GetByGroupIDOperationCompleted = OnProducts_GetByGroupIDOperationCompleted;
            }
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1301506064 ^ -1301486108), new object[4]
            {
            customerId,
            userName,
            userPassword,
            groupId
            }, Products_GetByGroupIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_GetByGroupIDCompletedHandler for Products_GetByGroupID completions.
        /// </summary>
        private void OnProducts_GetByGroupIDOperationCompleted(object arg)
        {
            if (products_GetByGroupIDCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_GetByGroupIDCompletedHandler(this, new Products_GetByGroupIDCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_Pictures_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultPictures Products_Pictures_Get(string customerId, string userName, string userPassword)
        {
            // The result is cast to ResultPictures; whatever picture data it carries is fully
            // deserialized before this method returns, so a large response is held in memory in
            // one piece.
            return (ResultPictures)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962374291), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Products_Pictures_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_Pictures_GetAsync(customerId, userName, userPassword, null);
        }

        public void Products_Pictures_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Products_Pictures_GetOperationCompleted == null)
            {
                Products_Pictures_GetOperationCompleted = OnProducts_Pictures_GetOperationCompleted;
            }
            // Uses the shared picture completion delegate; the result reaches
            // products_Pictures_GetCompletedHandler only if that handler was attached before the
            // response arrives.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1191644495 + 1833222713) ^ -1270104630), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_Pictures_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_Pictures_GetCompletedHandler for picture completions.
        /// </summary>
        private void OnProducts_Pictures_GetOperationCompleted(object arg)
        {
            if (products_Pictures_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_Pictures_GetCompletedHandler(this, new Products_Pictures_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Products_TechSpecs_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultProductDescrptions Products_TechSpecs_Get(string customerId, string userName, string userPassword)
        {
            // Returns ResultProductDescrptions with that exact spelling; the type name is part of
            // the generated contract and is used as written.
            return (ResultProductDescrptions)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-822111450 << 6 ^ -1075528720), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Products_TechSpecs_GetAsync(string customerId, string userName, string userPassword)
        {
            Products_TechSpecs_GetAsync(customerId, userName, userPassword, null);
        }

        public void Products_TechSpecs_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Products_TechSpecs_GetOperationCompleted == null)
            {
                Products_TechSpecs_GetOperationCompleted = OnProducts_TechSpecs_GetOperationCompleted;
            }
            // The three credential values are sent in the same order as in the blocking call so
            // the server reads them under the same element names.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164438466), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Products_TechSpecs_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises products_TechSpecs_GetCompletedHandler for tech spec completions.
        /// </summary>
        private void OnProducts_TechSpecs_GetOperationCompleted(object arg)
        {
            if (products_TechSpecs_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                products_TechSpecs_GetCompletedHandler(this, new Products_TechSpecs_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Shippers_Get", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultShippers Shippers_Get(string customerId, string userName, string userPassword)
        {
            // Shippers are fetched with credentials only; nothing here caches the list, so each
            // call makes a new request.
            return (ResultShippers)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164438290), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void Shippers_GetAsync(string customerId, string userName, string userPassword)
        {
            Shippers_GetAsync(customerId, userName, userPassword, null);
        }

        public void Shippers_GetAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (Shippers_GetOperationCompleted == null)
            {
                Shippers_GetOperationCompleted = OnShippers_GetOperationCompleted;
            }
            // Shippers_GetOperationCompleted is created once and then shared by every pending
            // shipper request.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722675528 - 1228794832) ^ 1343508552), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, Shippers_GetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises shippers_GetCompletedHandler for shipper list completions.
        /// </summary>
        private void OnShippers_GetOperationCompleted(object arg)
        {
            if (shippers_GetCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                shippers_GetCompletedHandler(this, new Shippers_GetCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/ShipperInPost_AddToOrder", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultInPostOrder ShipperInPost_AddToOrder(string customerId, string userName, string userPassword, DEInPostOrder inpostOrder)
        {
            // inpostOrder is serialized as a complex element in the fourth slot; a null order
            // object is passed through to the serializer without a check here.
            return (ResultInPostOrder)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1730827977 >> 5 ^ -54075403), new object[4]
            {
            customerId,
            userName,
            userPassword,
            inpostOrder
            })[0];
        }

        public void ShipperInPost_AddToOrderAsync(string customerId, string userName, string userPassword, DEInPostOrder inpostOrder)
        {
            ShipperInPost_AddToOrderAsync(customerId, userName, userPassword, inpostOrder, null);
        }

        public void ShipperInPost_AddToOrderAsync(string customerId, string userName, string userPassword, DEInPostOrder inpostOrder, object userState)
        {
            if (ShipperInPost_AddToOrderOperationCompleted == null)
            {
                ShipperInPost_AddToOrderOperationCompleted = OnShipperInPost_AddToOrderOperationCompleted;
            }
            // Unlike the read-only calls, this operation submits an order, so a caller that
            // retries after a failure reported through Error should account for the server
            // possibly having received the first request.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175052870 ^ -1575617376 ^ -467899302), new object[4]
            {
            customerId,
            userName,
            userPassword,
            inpostOrder
            }, ShipperInPost_AddToOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Raises shipperInPost_AddToOrderCompletedHandler once a locker order call finishes. Without a handler, a failed order goes
        /// unreported on the async path.
        /// </summary>
        private void OnShipperInPost_AddToOrderOperationCompleted(object arg)
        {
            if (shipperInPost_AddToOrderCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                shipperInPost_AddToOrderCompletedHandler(this, new ShipperInPost_AddToOrderCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/ShipperInPost_GetMachines", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultInPostMachine ShipperInPost_GetMachines(string customerId, string userName, string userPassword)
        {
            // Returns ResultInPostMachine with no filter parameter, so the full set the server
            // returns for these credentials arrives in one response.
            return (ResultInPostMachine)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175052870 ^ -1575617376 ^ -467899370), new object[3]
            {
            customerId,
            userName,
            userPassword
            })[0];
        }

        public void ShipperInPost_GetMachinesAsync(string customerId, string userName, string userPassword)
        {
            ShipperInPost_GetMachinesAsync(customerId, userName, userPassword, null);
        }

        public void ShipperInPost_GetMachinesAsync(string customerId, string userName, string userPassword, object userState)
        {
            if (ShipperInPost_GetMachinesOperationCompleted == null)
            {
                ShipperInPost_GetMachinesOperationCompleted = OnShipperInPost_GetMachinesOperationCompleted;
            }
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-223681164 - -1013996461) ^ 790311889), new object[3]
            {
            customerId,
            userName,
            userPassword
            }, ShipperInPost_GetMachinesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises shipperInPost_GetMachinesCompletedHandler for locker list completions.
        /// </summary>
        private void OnShipperInPost_GetMachinesOperationCompleted(object arg)
        {
            if (shipperInPost_GetMachinesCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                // The handler receives the args on the context captured when the async call was
                // started, so in a UI application it can update controls directly.
                shipperInPost_GetMachinesCompletedHandler(this, new ShipperInPost_GetMachinesCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/Tracking", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultTrackActivities Tracking(string customerId, string userName, string userPassword, TrackRequest trackRequest)
        {
            // trackRequest is serialized as a complex element; the result type
            // ResultTrackActivities holds the server's reply and is returned only if the call
            // completes without a fault.
            return (ResultTrackActivities)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-429427631)) ^ 429455497), new object[4]
            {
            customerId,
            userName,
            userPassword,
            trackRequest
            })[0];
        }

        public void TrackingAsync(string customerId, string userName, string userPassword, TrackRequest trackRequest)
        {
            TrackingAsync(customerId, userName, userPassword, trackRequest, null);
        }

        public void TrackingAsync(string customerId, string userName, string userPassword, TrackRequest trackRequest, object userState)
        {
            if (TrackingOperationCompleted == null)
            {
                TrackingOperationCompleted = OnTrackingOperationCompleted;
            }
            // Four values in the same order as the blocking Tracking call, completed through the
            // shared TrackingOperationCompleted delegate.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320750374), new object[4]
            {
            customerId,
            userName,
            userPassword,
            trackRequest
            }, TrackingOperationCompleted, userState);
        }

        /// <summary>
        /// Raises trackingCompletedHandler for tracking completions.
        /// </summary>
        private void OnTrackingOperationCompleted(object arg)
        {
            if (trackingCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                trackingCompletedHandler(this, new TrackingCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        [SoapDocumentMethod("AIS.WS.ADE/WSGetInfo", RequestNamespace = "AIS.WS.ADE", ResponseNamespace = "AIS.WS.ADE", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DEInfo WSGetInfo()
        {
            // The only operation here that takes no credentials; an empty parameter array is sent
            // and element 0 of the response is cast to DEInfo, whose Address and Date properties
            // carry the server's reply.
            return (DEInfo)base.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1020541580 - -1773562748) ^ 753025994), new object[0])[0];
        }

        public void WSGetInfoAsync()
        {
            WSGetInfoAsync(null);
        }

        public void WSGetInfoAsync(object userState)
        {
            if (WSGetInfoOperationCompleted == null)
            {
                WSGetInfoOperationCompleted = OnWSGetInfoOperationCompleted;
            }
            // Sends an empty parameter array like the blocking call, so the request body holds
            // only the wrapper element.
            InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-589824159 ^ -589853605), new object[0], WSGetInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises wSGetInfoCompletedHandler for WSGetInfo completions.
        /// </summary>
        private void OnWSGetInfoOperationCompleted(object arg)
        {
            if (wSGetInfoCompletedHandler != null)
            {
                InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
                wSGetInfoCompletedHandler(this, new WSGetInfoCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
            }
        }

        /// <summary>
        /// Hides the base method, which is protected, to make it public; pass the same userState
        /// object given to an Async call so the framework can find that pending request and cancel
        /// it.
        /// </summary>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Returns true only when the URL parses and its port is 1024 or higher and its host
        /// equals, ignoring case, the string from the lookup call; for example a URL using port 80
        /// returns false whatever its host is.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url)
        {
            // Null and empty strings return false before any parsing, so only those two inputs are
            // guaranteed not to throw; whitespace or other text still reaches the Uri constructor.
            if (url == null || url == string.Empty)
            {
                return false;
            }
            // The Uri constructor throws UriFormatException for a relative or malformed URL, and
            // nothing here catches it, so such input propagates to the caller.
            Uri uri = new Uri(url);
            // Both conditions must hold; a matching host on a port below 1024, or a high port on
            // any other host, falls through to false.
            if (uri.Port >= 1024 && string.Compare(uri.Host, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 965321441), StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
