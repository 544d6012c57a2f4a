namespace emo.WSDL.SoteCustomer {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class stUserPortTypeClient : System.ServiceModel.ClientBase<stUserPortType>, stUserPortType {
        
        public stUserPortTypeClient() {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stUserPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stUserPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AddUserResponse AddUser(AddUser AddUser1) {
            return base.Channel.AddUser(AddUser1);
        }
        
        public System.Threading.Tasks.Task<AddUserResponse> AddUserAsync(AddUser AddUser) {
            return base.Channel.AddUserAsync(AddUser);
        }
        
        public CountUserResponse CountUser(CountUser CountUser1) {
            return base.Channel.CountUser(CountUser1);
        }
        
        public System.Threading.Tasks.Task<CountUserResponse> CountUserAsync(CountUser CountUser) {
            return base.Channel.CountUserAsync(CountUser);
        }
        
        public GetUserResponse GetUser(GetUser GetUser1) {
            return base.Channel.GetUser(GetUser1);
        }
        
        public System.Threading.Tasks.Task<GetUserResponse> GetUserAsync(GetUser GetUser) {
            return base.Channel.GetUserAsync(GetUser);
        }
        
        public DeleteUserResponse DeleteUser(DeleteUser DeleteUser1) {
            return base.Channel.DeleteUser(DeleteUser1);
        }
        
        public System.Threading.Tasks.Task<DeleteUserResponse> DeleteUserAsync(DeleteUser DeleteUser) {
            return base.Channel.DeleteUserAsync(DeleteUser);
        }
        
        public GetUserListResponse[] GetUserList(GetUserList GetUserList1) {
            return base.Channel.GetUserList(GetUserList1);
        }
        
        public System.Threading.Tasks.Task<GetUserListResponse[]> GetUserListAsync(GetUserList GetUserList) {
            return base.Channel.GetUserListAsync(GetUserList);
        }
        
        public UpdateUserResponse UpdateUser(UpdateUser UpdateUser1) {
            return base.Channel.UpdateUser(UpdateUser1);
        }
        
        public System.Threading.Tasks.Task<UpdateUserResponse> UpdateUserAsync(UpdateUser UpdateUser) {
            return base.Channel.UpdateUserAsync(UpdateUser);
        }
        
        public AddUserProfileResponse AddUserProfile(AddUserProfile AddUserProfile1) {
            return base.Channel.AddUserProfile(AddUserProfile1);
        }
        
        public System.Threading.Tasks.Task<AddUserProfileResponse> AddUserProfileAsync(AddUserProfile AddUserProfile) {
            return base.Channel.AddUserProfileAsync(AddUserProfile);
        }
        
        public CountUserProfileResponse CountUserProfile(CountUserProfile CountUserProfile1) {
            return base.Channel.CountUserProfile(CountUserProfile1);
        }
        
        public System.Threading.Tasks.Task<CountUserProfileResponse> CountUserProfileAsync(CountUserProfile CountUserProfile) {
            return base.Channel.CountUserProfileAsync(CountUserProfile);
        }
        
        public DeleteUserProfileResponse DeleteUserProfile(DeleteUserProfile DeleteUserProfile1) {
            return base.Channel.DeleteUserProfile(DeleteUserProfile1);
        }
        
        public System.Threading.Tasks.Task<DeleteUserProfileResponse> DeleteUserProfileAsync(DeleteUserProfile DeleteUserProfile) {
            return base.Channel.DeleteUserProfileAsync(DeleteUserProfile);
        }
        
        public GetUserProfileResponse GetUserProfile(GetUserProfile GetUserProfile1) {
            return base.Channel.GetUserProfile(GetUserProfile1);
        }
        
        public System.Threading.Tasks.Task<GetUserProfileResponse> GetUserProfileAsync(GetUserProfile GetUserProfile) {
            return base.Channel.GetUserProfileAsync(GetUserProfile);
        }
        
        public GetUserProfileListResponse[] GetUserProfileList(GetUserProfileList GetUserProfileList1) {
            return base.Channel.GetUserProfileList(GetUserProfileList1);
        }
        
        public System.Threading.Tasks.Task<GetUserProfileListResponse[]> GetUserProfileListAsync(GetUserProfileList GetUserProfileList) {
            return base.Channel.GetUserProfileListAsync(GetUserProfileList);
        }
        
        public UpdateUserProfileResponse UpdateUserProfile(UpdateUserProfile UpdateUserProfile1) {
            return base.Channel.UpdateUserProfile(UpdateUserProfile1);
        }
        
        public System.Threading.Tasks.Task<UpdateUserProfileResponse> UpdateUserProfileAsync(UpdateUserProfile UpdateUserProfile) {
            return base.Channel.UpdateUserProfileAsync(UpdateUserProfile);
        }
    }
}
