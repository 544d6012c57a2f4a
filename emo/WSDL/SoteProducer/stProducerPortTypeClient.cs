namespace emo.WSDL.SoteProducer {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class stProducerPortTypeClient : System.ServiceModel.ClientBase<stProducerPortType>, stProducerPortType {
        
        public stProducerPortTypeClient() {
        }
        
        public stProducerPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stProducerPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProducerPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProducerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AddProducerResponse AddProducer(AddProducer AddProducer1) {
            return base.Channel.AddProducer(AddProducer1);
        }
        
        public System.Threading.Tasks.Task<AddProducerResponse> AddProducerAsync(AddProducer AddProducer) {
            return base.Channel.AddProducerAsync(AddProducer);
        }
        
        public UpdateProducerResponse UpdateProducer(UpdateProducer UpdateProducer1) {
            return base.Channel.UpdateProducer(UpdateProducer1);
        }
        
        public System.Threading.Tasks.Task<UpdateProducerResponse> UpdateProducerAsync(UpdateProducer UpdateProducer) {
            return base.Channel.UpdateProducerAsync(UpdateProducer);
        }
        
        public GetProducerResponse GetProducer(GetProducer GetProducer1) {
            return base.Channel.GetProducer(GetProducer1);
        }
        
        public System.Threading.Tasks.Task<GetProducerResponse> GetProducerAsync(GetProducer GetProducer) {
            return base.Channel.GetProducerAsync(GetProducer);
        }
        
        public DeleteProducerResponse DeleteProducer(DeleteProducer DeleteProducer1) {
            return base.Channel.DeleteProducer(DeleteProducer1);
        }
        
        public System.Threading.Tasks.Task<DeleteProducerResponse> DeleteProducerAsync(DeleteProducer DeleteProducer) {
            return base.Channel.DeleteProducerAsync(DeleteProducer);
        }
        
        public CountProducerResponse CountProducer(CountProducer CountProducer1) {
            return base.Channel.CountProducer(CountProducer1);
        }
        
        public System.Threading.Tasks.Task<CountProducerResponse> CountProducerAsync(CountProducer CountProducer) {
            return base.Channel.CountProducerAsync(CountProducer);
        }
        
        public GetProducerListResponse[] GetProducerList(GetProducerList GetProducerList1) {
            return base.Channel.GetProducerList(GetProducerList1);
        }
        
        public System.Threading.Tasks.Task<GetProducerListResponse[]> GetProducerListAsync(GetProducerList GetProducerList) {
            return base.Channel.GetProducerListAsync(GetProducerList);
        }
    }
}
