namespace emo.WSDL.IAI_OrderCreateDocuments {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiOrdersDocuments", ConfigurationName="IAI_OrderCreateDocuments.ApiOrdersDocumentsPortType")]
    public interface ApiOrdersDocumentsPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiOrdersDocuments#createDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        createDocumentsResponseType createDocuments(createDocumentsRequestType createDocumentsRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiOrdersDocuments#createDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<createDocumentsResponseType> createDocumentsAsync(createDocumentsRequestType createDocumentsRequest);
    }
}
