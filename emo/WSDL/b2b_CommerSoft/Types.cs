namespace emo.WSDL.b2b_CommerSoft {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExternalOperationStatus", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public enum ExternalOperationStatus : int {
    }
}
