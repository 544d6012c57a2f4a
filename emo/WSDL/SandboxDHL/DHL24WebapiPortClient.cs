namespace emo.WSDL.SandboxDHL {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DHL24WebapiPortClient : System.ServiceModel.ClientBase<DHL24WebapiPort>, DHL24WebapiPort {
        
        public DHL24WebapiPortClient() {
        }
        
        public DHL24WebapiPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DHL24WebapiPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DHL24WebapiPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DHL24WebapiPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public emo.WSDL.SandboxDHL.getVersionResponse getVersion(emo.WSDL.SandboxDHL.getVersionRequest request) {
            return base.Channel.getVersion(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getVersionResponse> getVersionAsync(emo.WSDL.SandboxDHL.getVersionRequest request) {
            return base.Channel.getVersionAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.createShipmentsResponse createShipments(emo.WSDL.SandboxDHL.createShipmentsRequest request) {
            return base.Channel.createShipments(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentsResponse> createShipmentsAsync(emo.WSDL.SandboxDHL.createShipmentsRequest request) {
            return base.Channel.createShipmentsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getReturnByWaybillResponse getReturnByWaybill(emo.WSDL.SandboxDHL.getReturnByWaybillRequest request) {
            return base.Channel.getReturnByWaybill(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getReturnByWaybillResponse> getReturnByWaybillAsync(emo.WSDL.SandboxDHL.getReturnByWaybillRequest request) {
            return base.Channel.getReturnByWaybillAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.createShipmentReturnResponse createShipmentReturn(emo.WSDL.SandboxDHL.createShipmentReturnRequest request) {
            return base.Channel.createShipmentReturn(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentReturnResponse> createShipmentReturnAsync(emo.WSDL.SandboxDHL.createShipmentReturnRequest request) {
            return base.Channel.createShipmentReturnAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.deleteShipmentsResponse deleteShipments(emo.WSDL.SandboxDHL.deleteShipmentsRequest request) {
            return base.Channel.deleteShipments(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.deleteShipmentsResponse> deleteShipmentsAsync(emo.WSDL.SandboxDHL.deleteShipmentsRequest request) {
            return base.Channel.deleteShipmentsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getMyShipmentsResponse getMyShipments(emo.WSDL.SandboxDHL.getMyShipmentsRequest request) {
            return base.Channel.getMyShipments(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getMyShipmentsResponse> getMyShipmentsAsync(emo.WSDL.SandboxDHL.getMyShipmentsRequest request) {
            return base.Channel.getMyShipmentsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getMyShipmentsCountResponse getMyShipmentsCount(emo.WSDL.SandboxDHL.getMyShipmentsCountRequest request) {
            return base.Channel.getMyShipmentsCount(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getMyShipmentsCountResponse> getMyShipmentsCountAsync(emo.WSDL.SandboxDHL.getMyShipmentsCountRequest request) {
            return base.Channel.getMyShipmentsCountAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getPostalCodeServicesResponse getPostalCodeServices(emo.WSDL.SandboxDHL.getPostalCodeServicesRequest request) {
            return base.Channel.getPostalCodeServices(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPostalCodeServicesResponse> getPostalCodeServicesAsync(emo.WSDL.SandboxDHL.getPostalCodeServicesRequest request) {
            return base.Channel.getPostalCodeServicesAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getTrackAndTraceInfoResponse getTrackAndTraceInfo(emo.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request) {
            return base.Channel.getTrackAndTraceInfo(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(emo.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request) {
            return base.Channel.getTrackAndTraceInfoAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.bookCourierResponse bookCourier(emo.WSDL.SandboxDHL.bookCourierRequest request) {
            return base.Channel.bookCourier(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.bookCourierResponse> bookCourierAsync(emo.WSDL.SandboxDHL.bookCourierRequest request) {
            return base.Channel.bookCourierAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.cancelCourierBookingResponse cancelCourierBooking(emo.WSDL.SandboxDHL.cancelCourierBookingRequest request) {
            return base.Channel.cancelCourierBooking(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.cancelCourierBookingResponse> cancelCourierBookingAsync(emo.WSDL.SandboxDHL.cancelCourierBookingRequest request) {
            return base.Channel.cancelCourierBookingAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getLabelsResponse getLabels(emo.WSDL.SandboxDHL.getLabelsRequest request) {
            return base.Channel.getLabels(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getLabelsResponse> getLabelsAsync(emo.WSDL.SandboxDHL.getLabelsRequest request) {
            return base.Channel.getLabelsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getPnpResponse getPnp(emo.WSDL.SandboxDHL.getPnpRequest request) {
            return base.Channel.getPnp(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPnpResponse> getPnpAsync(emo.WSDL.SandboxDHL.getPnpRequest request) {
            return base.Channel.getPnpAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getShipmentScanResponse getShipmentScan(emo.WSDL.SandboxDHL.getShipmentScanRequest request) {
            return base.Channel.getShipmentScan(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getShipmentScanResponse> getShipmentScanAsync(emo.WSDL.SandboxDHL.getShipmentScanRequest request) {
            return base.Channel.getShipmentScanAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.createShipmentResponse1 createShipment(emo.WSDL.SandboxDHL.createShipmentRequest1 request) {
            return base.Channel.createShipment(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentResponse1> createShipmentAsync(emo.WSDL.SandboxDHL.createShipmentRequest1 request) {
            return base.Channel.createShipmentAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.deleteShipmentResponse1 deleteShipment(emo.WSDL.SandboxDHL.deleteShipmentRequest1 request) {
            return base.Channel.deleteShipment(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.deleteShipmentResponse1> deleteShipmentAsync(emo.WSDL.SandboxDHL.deleteShipmentRequest1 request) {
            return base.Channel.deleteShipmentAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getNearestServicepointsResponse1 getNearestServicepoints(emo.WSDL.SandboxDHL.getNearestServicepointsRequest1 request) {
            return base.Channel.getNearestServicepoints(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getNearestServicepointsResponse1> getNearestServicepointsAsync(emo.WSDL.SandboxDHL.getNearestServicepointsRequest1 request) {
            return base.Channel.getNearestServicepointsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getInternationalParamsResponse1 getInternationalParams(emo.WSDL.SandboxDHL.getInternationalParamsRequest request) {
            return base.Channel.getInternationalParams(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getInternationalParamsResponse1> getInternationalParamsAsync(emo.WSDL.SandboxDHL.getInternationalParamsRequest request) {
            return base.Channel.getInternationalParamsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getReturnParamsResponse1 getReturnParams(emo.WSDL.SandboxDHL.getReturnParamsRequest request) {
            return base.Channel.getReturnParams(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getReturnParamsResponse1> getReturnParamsAsync(emo.WSDL.SandboxDHL.getReturnParamsRequest request) {
            return base.Channel.getReturnParamsAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getInternationalParams2Response getInternationalParams2(emo.WSDL.SandboxDHL.getInternationalParams2Request request) {
            return base.Channel.getInternationalParams2(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getInternationalParams2Response> getInternationalParams2Async(emo.WSDL.SandboxDHL.getInternationalParams2Request request) {
            return base.Channel.getInternationalParams2Async(request);
        }
        
        public emo.WSDL.SandboxDHL.getPieceIdResponse1 getPieceId(emo.WSDL.SandboxDHL.getPieceIdRequest1 request) {
            return base.Channel.getPieceId(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPieceIdResponse1> getPieceIdAsync(emo.WSDL.SandboxDHL.getPieceIdRequest1 request) {
            return base.Channel.getPieceIdAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getLabelsDataResponse getLabelsData(emo.WSDL.SandboxDHL.getLabelsDataRequest request) {
            return base.Channel.getLabelsData(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getLabelsDataResponse> getLabelsDataAsync(emo.WSDL.SandboxDHL.getLabelsDataRequest request) {
            return base.Channel.getLabelsDataAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getPriceResponse1 getPrice(emo.WSDL.SandboxDHL.getPriceRequest1 request) {
            return base.Channel.getPrice(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPriceResponse1> getPriceAsync(emo.WSDL.SandboxDHL.getPriceRequest1 request) {
            return base.Channel.getPriceAsync(request);
        }
        
        public emo.WSDL.SandboxDHL.getRoutingResponse1 getRouting(emo.WSDL.SandboxDHL.getRoutingRequest1 request) {
            return base.Channel.getRouting(request);
        }
        
        public System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getRoutingResponse1> getRoutingAsync(emo.WSDL.SandboxDHL.getRoutingRequest1 request) {
            return base.Channel.getRoutingAsync(request);
        }
    }
}
