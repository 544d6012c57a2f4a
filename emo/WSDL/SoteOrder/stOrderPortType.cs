namespace emo.WSDL.SoteOrder {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="SoteOrder.stOrderPortType")]
    public interface stOrderPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddOrderResponse")]
        AddOrderResponse AddOrder([System.ServiceModel.MessageParameterAttribute(Name="AddOrder")] AddOrder AddOrder1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddOrderResponse")]
        System.Threading.Tasks.Task<AddOrderResponse> AddOrderAsync(AddOrder AddOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListResponse")]
        GetOrderListResponse[] GetOrderList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderList")] GetOrderList GetOrderList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListResponse")]
        System.Threading.Tasks.Task<GetOrderListResponse[]> GetOrderListAsync(GetOrderList GetOrderList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListByUserResponse")]
        GetOrderListByUserResponse[] GetOrderListByUser([System.ServiceModel.MessageParameterAttribute(Name="GetOrderListByUser")] GetOrderListByUser GetOrderListByUser1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListByUserResponse")]
        System.Threading.Tasks.Task<GetOrderListByUserResponse[]> GetOrderListByUserAsync(GetOrderListByUser GetOrderListByUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderResponse")]
        GetOrderResponse GetOrder([System.ServiceModel.MessageParameterAttribute(Name="GetOrder")] GetOrder GetOrder1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderResponse")]
        System.Threading.Tasks.Task<GetOrderResponse> GetOrderAsync(GetOrder GetOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderByNumberResponse")]
        GetOrderByNumberResponse GetOrderByNumber([System.ServiceModel.MessageParameterAttribute(Name="GetOrderByNumber")] GetOrderByNumber GetOrderByNumber1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderByNumberResponse")]
        System.Threading.Tasks.Task<GetOrderByNumberResponse> GetOrderByNumberAsync(GetOrderByNumber GetOrderByNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderCountResponse")]
        GetOrderCountResponse GetOrderCount([System.ServiceModel.MessageParameterAttribute(Name="GetOrderCount")] GetOrderCount GetOrderCount1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderCountResponse")]
        System.Threading.Tasks.Task<GetOrderCountResponse> GetOrderCountAsync(GetOrderCount GetOrderCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderPaymentResponse")]
        GetOrderPaymentResponse[] GetOrderPayment([System.ServiceModel.MessageParameterAttribute(Name="GetOrderPayment")] GetOrderPayment GetOrderPayment1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderPaymentResponse")]
        System.Threading.Tasks.Task<GetOrderPaymentResponse[]> GetOrderPaymentAsync(GetOrderPayment GetOrderPayment);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductCountResponse")]
        GetOrderProductCountResponse GetOrderProductCount([System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductCount")] GetOrderProductCount GetOrderProductCount1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductCountResponse")]
        System.Threading.Tasks.Task<GetOrderProductCountResponse> GetOrderProductCountAsync(GetOrderProductCount GetOrderProductCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductListResponse")]
        GetOrderProductListResponse[] GetOrderProductList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductList")] GetOrderProductList GetOrderProductList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductListResponse")]
        System.Threading.Tasks.Task<GetOrderProductListResponse[]> GetOrderProductListAsync(GetOrderProductList GetOrderProductList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusListResponse")]
        GetOrderStatusListResponse[] GetOrderStatusList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusList")] GetOrderStatusList GetOrderStatusList1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusListResponse")]
        System.Threading.Tasks.Task<GetOrderStatusListResponse[]> GetOrderStatusListAsync(GetOrderStatusList GetOrderStatusList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderPaymentStatusResponse")]
        SetOrderPaymentStatusResponse SetOrderPaymentStatus([System.ServiceModel.MessageParameterAttribute(Name="SetOrderPaymentStatus")] SetOrderPaymentStatus SetOrderPaymentStatus1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderPaymentStatusResponse")]
        System.Threading.Tasks.Task<SetOrderPaymentStatusResponse> SetOrderPaymentStatusAsync(SetOrderPaymentStatus SetOrderPaymentStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderResponse")]
        UpdateOrderResponse UpdateOrder([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrder")] UpdateOrder UpdateOrder1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderResponse")]
        System.Threading.Tasks.Task<UpdateOrderResponse> UpdateOrderAsync(UpdateOrder UpdateOrder);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderStatusResponse")]
        UpdateOrderStatusResponse UpdateOrderStatus([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderStatus")] UpdateOrderStatus UpdateOrderStatus1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderStatusResponse")]
        System.Threading.Tasks.Task<UpdateOrderStatusResponse> UpdateOrderStatusAsync(UpdateOrderStatus UpdateOrderStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true, Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductSetType))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderPaymentType))]
        [System.ServiceModel.ServiceKnownType(typeof(OrderProductType))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderDeliveryNumberResponse")]
        UpdateOrderDeliveryNumberResponse UpdateOrderDeliveryNumber([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderDeliveryNumber")] UpdateOrderDeliveryNumber UpdateOrderDeliveryNumber1);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderDeliveryNumberResponse")]
        System.Threading.Tasks.Task<UpdateOrderDeliveryNumberResponse> UpdateOrderDeliveryNumberAsync(UpdateOrderDeliveryNumber UpdateOrderDeliveryNumber);
    }
}
