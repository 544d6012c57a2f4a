namespace emo.WSDL.iFormatAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", ConfigurationName="iFormatAPI.iFormatSoapAPI")]
    public interface iFormatSoapAPI {
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createExtendedOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.createExtendedOrderResponse1 createExtendedOrder(emo.WSDL.iFormatAPI.createExtendedOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createExtendedOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createExtendedOrderResponse1> createExtendedOrderAsync(emo.WSDL.iFormatAPI.createExtendedOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.createOrderResponse1 createOrder(emo.WSDL.iFormatAPI.createOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.createOrderResponse1> createOrderAsync(emo.WSDL.iFormatAPI.createOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getItemsHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getItemsHistoryResponse1 getItemsHistory(emo.WSDL.iFormatAPI.getItemsHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getItemsHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getItemsHistoryResponse1> getItemsHistoryAsync(emo.WSDL.iFormatAPI.getItemsHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getOrderInfoResponse1 getOrderInfo(emo.WSDL.iFormatAPI.getOrderInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderInfoResponse1> getOrderInfoAsync(emo.WSDL.iFormatAPI.getOrderInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderMultiformatInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1 getOrderMultiformatInfo(emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderMultiformatInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrderMultiformatInfoResponse1> getOrderMultiformatInfoAsync(emo.WSDL.iFormatAPI.getOrderMultiformatInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getOrdersHistoryResponse1 getOrdersHistory(emo.WSDL.iFormatAPI.getOrdersHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistory", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryResponse1> getOrdersHistoryAsync(emo.WSDL.iFormatAPI.getOrdersHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistoryQuantity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1 getOrdersHistoryQuantity(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistoryQuantity", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getOrdersHistoryQuantityResponse1> getOrdersHistoryQuantityAsync(emo.WSDL.iFormatAPI.getOrdersHistoryQuantity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getProductsResponse1 getProducts(emo.WSDL.iFormatAPI.getProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getProducts", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getProductsResponse1> getProductsAsync(emo.WSDL.iFormatAPI.getProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.getSessionResponse1 getSession(emo.WSDL.iFormatAPI.getSession1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getSession", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.getSessionResponse1> getSessionAsync(emo.WSDL.iFormatAPI.getSession1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/repeatOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.repeatOrderResponse1 repeatOrder(emo.WSDL.iFormatAPI.repeatOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/repeatOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.repeatOrderResponse1> repeatOrderAsync(emo.WSDL.iFormatAPI.repeatOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/sendMobiFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.sendMobiFileResponse1 sendMobiFile(emo.WSDL.iFormatAPI.sendMobiFile1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/sendMobiFile", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.sendMobiFileResponse1> sendMobiFileAsync(emo.WSDL.iFormatAPI.sendMobiFile1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/updateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.iFormatAPI.updateOrderResponse1 updateOrder(emo.WSDL.iFormatAPI.updateOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/updateOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.iFormatAPI.updateOrderResponse1> updateOrderAsync(emo.WSDL.iFormatAPI.updateOrder1 request);
    }
}
