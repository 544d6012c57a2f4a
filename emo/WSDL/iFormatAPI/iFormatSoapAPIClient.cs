#pragma warning disable 1591

namespace emo.WSDL.iFormatAPI {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class iFormatSoapAPIClient : System.ServiceModel.ClientBase<emo.WSDL.iFormatAPI.iFormatSoapAPI>, emo.WSDL.iFormatAPI.iFormatSoapAPI {
        
        public iFormatSoapAPIClient() {
        }
        
        public iFormatSoapAPIClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public iFormatSoapAPIClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iFormatSoapAPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public iFormatSoapAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.createExtendedOrderResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.createExtendedOrder(emo.WSDL.iFormatAPI.createExtendedOrder1 request) {
            return base.Channel.createExtendedOrder(request);
        }
        
        public emo.WSDL.iFormatAPI.createExtendedOrderResponse createExtendedOrder(emo.WSDL.iFormatAPI.createExtendedOrder createExtendedOrder1) {
            emo.WSDL.iFormatAPI.createExtendedOrder1 inValue = new emo.WSDL.iFormatAPI.createExtendedOrder1();
            inValue.createExtendedOrder = createExtendedOrder1;
            emo.WSDL.iFormatAPI.createExtendedOrderResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createExtendedOrder(inValue);
            return retVal.createExtendedOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createExtendedOrderResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.createExtendedOrderAsync(emo.WSDL.iFormatAPI.createExtendedOrder1 request) {
            return base.Channel.createExtendedOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createExtendedOrderResponse1> createExtendedOrderAsync(emo.WSDL.iFormatAPI.createExtendedOrder createExtendedOrder) {
            emo.WSDL.iFormatAPI.createExtendedOrder1 inValue = new emo.WSDL.iFormatAPI.createExtendedOrder1();
            inValue.createExtendedOrder = createExtendedOrder;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createExtendedOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.createOrderResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.createOrder(emo.WSDL.iFormatAPI.createOrder1 request) {
            return base.Channel.createOrder(request);
        }
        
        public emo.WSDL.iFormatAPI.createOrderResponse createOrder(emo.WSDL.iFormatAPI.createOrder createOrder1) {
            emo.WSDL.iFormatAPI.createOrder1 inValue = new emo.WSDL.iFormatAPI.createOrder1();
            inValue.createOrder = createOrder1;
            emo.WSDL.iFormatAPI.createOrderResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createOrder(inValue);
            return retVal.createOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createOrderResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.createOrderAsync(emo.WSDL.iFormatAPI.createOrder1 request) {
            return base.Channel.createOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createOrderResponse1> createOrderAsync(emo.WSDL.iFormatAPI.createOrder createOrder) {
            emo.WSDL.iFormatAPI.createOrder1 inValue = new emo.WSDL.iFormatAPI.createOrder1();
            inValue.createOrder = createOrder;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).createOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getItemsHistoryResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getItemsHistory(emo.WSDL.iFormatAPI.getItemsHistory1 request) {
            return base.Channel.getItemsHistory(request);
        }
        
        public emo.WSDL.iFormatAPI.getItemsHistoryResponse getItemsHistory(emo.WSDL.iFormatAPI.getItemsHistory getItemsHistory1) {
            emo.WSDL.iFormatAPI.getItemsHistory1 inValue = new emo.WSDL.iFormatAPI.getItemsHistory1();
            inValue.getItemsHistory = getItemsHistory1;
            emo.WSDL.iFormatAPI.getItemsHistoryResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getItemsHistory(inValue);
            return retVal.getItemsHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getItemsHistoryResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getItemsHistoryAsync(emo.WSDL.iFormatAPI.getItemsHistory1 request) {
            return base.Channel.getItemsHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getItemsHistoryResponse1> getItemsHistoryAsync(emo.WSDL.iFormatAPI.getItemsHistory getItemsHistory) {
            emo.WSDL.iFormatAPI.getItemsHistory1 inValue = new emo.WSDL.iFormatAPI.getItemsHistory1();
            inValue.getItemsHistory = getItemsHistory;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getItemsHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getOrderInfoResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrderInfo(emo.WSDL.iFormatAPI.getOrderInfo1 request) {
            return base.Channel.getOrderInfo(request);
        }
        
        public emo.WSDL.iFormatAPI.getOrderInfoResponse getOrderInfo(emo.WSDL.iFormatAPI.getOrderInfo getOrderInfo1) {
            emo.WSDL.iFormatAPI.getOrderInfo1 inValue = new emo.WSDL.iFormatAPI.getOrderInfo1();
            inValue.getOrderInfo = getOrderInfo1;
            emo.WSDL.iFormatAPI.getOrderInfoResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderInfo(inValue);
            return retVal.getOrderInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderInfoResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrderInfoAsync(emo.WSDL.iFormatAPI.getOrderInfo1 request) {
            return base.Channel.getOrderInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderInfoResponse1> getOrderInfoAsync(emo.WSDL.iFormatAPI.getOrderInfo getOrderInfo) {
            emo.WSDL.iFormatAPI.getOrderInfo1 inValue = new emo.WSDL.iFormatAPI.getOrderInfo1();
            inValue.getOrderInfo = getOrderInfo;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrderMultiformatInfo(emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 request) {
            return base.Channel.getOrderMultiformatInfo(request);
        }
        
        public emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfo(emo.WSDL.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo1) {
            emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 inValue = new emo.WSDL.iFormatAPI.getOrderMultiformatInfo1();
            inValue.getOrderMultiformatInfo = getOrderMultiformatInfo1;
            emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderMultiformatInfo(inValue);
            return retVal.getOrderMultiformatInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrderMultiformatInfoAsync(emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 request) {
            return base.Channel.getOrderMultiformatInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1> getOrderMultiformatInfoAsync(emo.WSDL.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo) {
            emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 inValue = new emo.WSDL.iFormatAPI.getOrderMultiformatInfo1();
            inValue.getOrderMultiformatInfo = getOrderMultiformatInfo;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrderMultiformatInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getOrdersHistoryResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistory(emo.WSDL.iFormatAPI.getOrdersHistory1 request) {
            return base.Channel.getOrdersHistory(request);
        }
        
        public emo.WSDL.iFormatAPI.getOrdersHistoryResponse getOrdersHistory(emo.WSDL.iFormatAPI.getOrdersHistory getOrdersHistory1) {
            emo.WSDL.iFormatAPI.getOrdersHistory1 inValue = new emo.WSDL.iFormatAPI.getOrdersHistory1();
            inValue.getOrdersHistory = getOrdersHistory1;
            emo.WSDL.iFormatAPI.getOrdersHistoryResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistory(inValue);
            return retVal.getOrdersHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryAsync(emo.WSDL.iFormatAPI.getOrdersHistory1 request) {
            return base.Channel.getOrdersHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryResponse1> getOrdersHistoryAsync(emo.WSDL.iFormatAPI.getOrdersHistory getOrdersHistory) {
            emo.WSDL.iFormatAPI.getOrdersHistory1 inValue = new emo.WSDL.iFormatAPI.getOrdersHistory1();
            inValue.getOrdersHistory = getOrdersHistory;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistoryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryQuantity(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request) {
            return base.Channel.getOrdersHistoryQuantity(request);
        }
        
        public emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantity(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity1) {
            emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 inValue = new emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1();
            inValue.getOrdersHistoryQuantity = getOrdersHistoryQuantity1;
            emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistoryQuantity(inValue);
            return retVal.getOrdersHistoryQuantityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getOrdersHistoryQuantityAsync(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request) {
            return base.Channel.getOrdersHistoryQuantityAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1> getOrdersHistoryQuantityAsync(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity) {
            emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 inValue = new emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1();
            inValue.getOrdersHistoryQuantity = getOrdersHistoryQuantity;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getOrdersHistoryQuantityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getProductsResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getProducts(emo.WSDL.iFormatAPI.getProducts1 request) {
            return base.Channel.getProducts(request);
        }
        
        public emo.WSDL.iFormatAPI.getProductsResponse getProducts(emo.WSDL.iFormatAPI.getProducts getProducts1) {
            emo.WSDL.iFormatAPI.getProducts1 inValue = new emo.WSDL.iFormatAPI.getProducts1();
            inValue.getProducts = getProducts1;
            emo.WSDL.iFormatAPI.getProductsResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getProducts(inValue);
            return retVal.getProductsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getProductsResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getProductsAsync(emo.WSDL.iFormatAPI.getProducts1 request) {
            return base.Channel.getProductsAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getProductsResponse1> getProductsAsync(emo.WSDL.iFormatAPI.getProducts getProducts) {
            emo.WSDL.iFormatAPI.getProducts1 inValue = new emo.WSDL.iFormatAPI.getProducts1();
            inValue.getProducts = getProducts;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getProductsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.getSessionResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.getSession(emo.WSDL.iFormatAPI.getSession1 request) {
            return base.Channel.getSession(request);
        }
        
        public emo.WSDL.iFormatAPI.getSessionResponse getSession(emo.WSDL.iFormatAPI.getSession getSession1) {
            emo.WSDL.iFormatAPI.getSession1 inValue = new emo.WSDL.iFormatAPI.getSession1();
            inValue.getSession = getSession1;
            emo.WSDL.iFormatAPI.getSessionResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getSession(inValue);
            return retVal.getSessionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getSessionResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.getSessionAsync(emo.WSDL.iFormatAPI.getSession1 request) {
            return base.Channel.getSessionAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getSessionResponse1> getSessionAsync(emo.WSDL.iFormatAPI.getSession getSession) {
            emo.WSDL.iFormatAPI.getSession1 inValue = new emo.WSDL.iFormatAPI.getSession1();
            inValue.getSession = getSession;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).getSessionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.repeatOrderResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.repeatOrder(emo.WSDL.iFormatAPI.repeatOrder1 request) {
            return base.Channel.repeatOrder(request);
        }
        
        public emo.WSDL.iFormatAPI.repeatOrderResponse repeatOrder(emo.WSDL.iFormatAPI.repeatOrder repeatOrder1) {
            emo.WSDL.iFormatAPI.repeatOrder1 inValue = new emo.WSDL.iFormatAPI.repeatOrder1();
            inValue.repeatOrder = repeatOrder1;
            emo.WSDL.iFormatAPI.repeatOrderResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).repeatOrder(inValue);
            return retVal.repeatOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.repeatOrderResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.repeatOrderAsync(emo.WSDL.iFormatAPI.repeatOrder1 request) {
            return base.Channel.repeatOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.repeatOrderResponse1> repeatOrderAsync(emo.WSDL.iFormatAPI.repeatOrder repeatOrder) {
            emo.WSDL.iFormatAPI.repeatOrder1 inValue = new emo.WSDL.iFormatAPI.repeatOrder1();
            inValue.repeatOrder = repeatOrder;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).repeatOrderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.sendMobiFileResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.sendMobiFile(emo.WSDL.iFormatAPI.sendMobiFile1 request) {
            return base.Channel.sendMobiFile(request);
        }
        
        public emo.WSDL.iFormatAPI.sendMobiFileResponse sendMobiFile(emo.WSDL.iFormatAPI.sendMobiFile sendMobiFile1) {
            emo.WSDL.iFormatAPI.sendMobiFile1 inValue = new emo.WSDL.iFormatAPI.sendMobiFile1();
            inValue.sendMobiFile = sendMobiFile1;
            emo.WSDL.iFormatAPI.sendMobiFileResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).sendMobiFile(inValue);
            return retVal.sendMobiFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.sendMobiFileResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.sendMobiFileAsync(emo.WSDL.iFormatAPI.sendMobiFile1 request) {
            return base.Channel.sendMobiFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.sendMobiFileResponse1> sendMobiFileAsync(emo.WSDL.iFormatAPI.sendMobiFile sendMobiFile) {
            emo.WSDL.iFormatAPI.sendMobiFile1 inValue = new emo.WSDL.iFormatAPI.sendMobiFile1();
            inValue.sendMobiFile = sendMobiFile;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).sendMobiFileAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emo.WSDL.iFormatAPI.updateOrderResponse1 emo.WSDL.iFormatAPI.iFormatSoapAPI.updateOrder(emo.WSDL.iFormatAPI.updateOrder1 request) {
            return base.Channel.updateOrder(request);
        }
        
        public emo.WSDL.iFormatAPI.updateOrderResponse updateOrder(emo.WSDL.iFormatAPI.updateOrder updateOrder1) {
            emo.WSDL.iFormatAPI.updateOrder1 inValue = new emo.WSDL.iFormatAPI.updateOrder1();
            inValue.updateOrder = updateOrder1;
            emo.WSDL.iFormatAPI.updateOrderResponse1 retVal = ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).updateOrder(inValue);
            return retVal.updateOrderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.updateOrderResponse1> emo.WSDL.iFormatAPI.iFormatSoapAPI.updateOrderAsync(emo.WSDL.iFormatAPI.updateOrder1 request) {
            return base.Channel.updateOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.updateOrderResponse1> updateOrderAsync(emo.WSDL.iFormatAPI.updateOrder updateOrder) {
            emo.WSDL.iFormatAPI.updateOrder1 inValue = new emo.WSDL.iFormatAPI.updateOrder1();
            inValue.updateOrder = updateOrder;
            return ((emo.WSDL.iFormatAPI.iFormatSoapAPI)(this)).updateOrderAsync(inValue);
        }
    }
}
#pragma warning restore 1591
