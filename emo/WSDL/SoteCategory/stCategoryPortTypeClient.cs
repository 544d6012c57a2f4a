namespace emo.WSDL.SoteCategory {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class stCategoryPortTypeClient : System.ServiceModel.ClientBase<stCategoryPortType>, stCategoryPortType {
        
        public stCategoryPortTypeClient() {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stCategoryPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AddCategoryResponse AddCategory(AddCategory AddCategory1) {
            return base.Channel.AddCategory(AddCategory1);
        }
        
        public System.Threading.Tasks.Task<AddCategoryResponse> AddCategoryAsync(AddCategory AddCategory) {
            return base.Channel.AddCategoryAsync(AddCategory);
        }
        
        public UpdateCategoryResponse UpdateCategory(UpdateCategory UpdateCategory1) {
            return base.Channel.UpdateCategory(UpdateCategory1);
        }
        
        public System.Threading.Tasks.Task<UpdateCategoryResponse> UpdateCategoryAsync(UpdateCategory UpdateCategory) {
            return base.Channel.UpdateCategoryAsync(UpdateCategory);
        }
        
        public GetCategoryResponse GetCategory(GetCategory GetCategory1) {
            return base.Channel.GetCategory(GetCategory1);
        }
        
        public System.Threading.Tasks.Task<GetCategoryResponse> GetCategoryAsync(GetCategory GetCategory) {
            return base.Channel.GetCategoryAsync(GetCategory);
        }
        
        public DeleteCategoryResponse DeleteCategory(DeleteCategory DeleteCategory1) {
            return base.Channel.DeleteCategory(DeleteCategory1);
        }
        
        public System.Threading.Tasks.Task<DeleteCategoryResponse> DeleteCategoryAsync(DeleteCategory DeleteCategory) {
            return base.Channel.DeleteCategoryAsync(DeleteCategory);
        }
        
        public GetCategoryListResponse[] GetCategoryList(GetCategoryList GetCategoryList1) {
            return base.Channel.GetCategoryList(GetCategoryList1);
        }
        
        public System.Threading.Tasks.Task<GetCategoryListResponse[]> GetCategoryListAsync(GetCategoryList GetCategoryList) {
            return base.Channel.GetCategoryListAsync(GetCategoryList);
        }
        
        public CountCategoryResponse CountCategory(CountCategory CountCategory1) {
            return base.Channel.CountCategory(CountCategory1);
        }
        
        public System.Threading.Tasks.Task<CountCategoryResponse> CountCategoryAsync(CountCategory CountCategory) {
            return base.Channel.CountCategoryAsync(CountCategory);
        }
        
        public GetCategoryChildrensResponse[] GetCategoryChildrens(GetCategoryChildrens GetCategoryChildrens1) {
            return base.Channel.GetCategoryChildrens(GetCategoryChildrens1);
        }
        
        public System.Threading.Tasks.Task<GetCategoryChildrensResponse[]> GetCategoryChildrensAsync(GetCategoryChildrens GetCategoryChildrens) {
            return base.Channel.GetCategoryChildrensAsync(GetCategoryChildrens);
        }
        
        public getProductCategoryListResponse[] getProductCategoryList(getProductCategoryList getProductCategoryList1) {
            return base.Channel.getProductCategoryList(getProductCategoryList1);
        }
        
        public System.Threading.Tasks.Task<getProductCategoryListResponse[]> getProductCategoryListAsync(getProductCategoryList getProductCategoryList) {
            return base.Channel.getProductCategoryListAsync(getProductCategoryList);
        }
    }
}
