namespace emo.WSDL.IAI_SetProducts {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ApiProducts", ConfigurationName="IAI_SetProducts.ApiProductsPortType")]
    public interface ApiProductsPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiProducts#update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        responseType update([System.ServiceModel.MessageParameterAttribute(Name="update")] requestType update1);
        
        [System.ServiceModel.OperationContractAttribute(Action="ApiProducts#update", ReplyAction="*")]
        System.Threading.Tasks.Task<responseType> updateAsync(requestType update);
    }
}
