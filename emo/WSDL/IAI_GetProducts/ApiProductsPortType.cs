namespace emo.WSDL.IAI_GetProducts {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiProducts", ConfigurationName="IAI_GetProducts.ApiProductsPortType")]
    public interface ApiProductsPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiProducts#get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        responseType get(requestType getRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiProducts#get", ReplyAction="*")]
        System.Threading.Tasks.Task<responseType> getAsync(requestType getRequest);
    }
}
