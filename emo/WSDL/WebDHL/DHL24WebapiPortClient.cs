namespace emo.WSDL.WebDHL {
    
    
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
        
        public getVersionResponse getVersion(getVersionRequest request) {
            return base.Channel.getVersion(request);
        }
        
        public System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersionRequest request) {
            return base.Channel.getVersionAsync(request);
        }
        
        public createShipmentsResponse createShipments(createShipmentsRequest request) {
            return base.Channel.createShipments(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentsResponse> createShipmentsAsync(createShipmentsRequest request) {
            return base.Channel.createShipmentsAsync(request);
        }
        
        public getReturnByWaybillResponse getReturnByWaybill(getReturnByWaybillRequest request) {
            return base.Channel.getReturnByWaybill(request);
        }
        
        public System.Threading.Tasks.Task<getReturnByWaybillResponse> getReturnByWaybillAsync(getReturnByWaybillRequest request) {
            return base.Channel.getReturnByWaybillAsync(request);
        }
        
        public createShipmentReturnResponse createShipmentReturn(createShipmentReturnRequest request) {
            return base.Channel.createShipmentReturn(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentReturnResponse> createShipmentReturnAsync(createShipmentReturnRequest request) {
            return base.Channel.createShipmentReturnAsync(request);
        }
        
        public deleteShipmentsResponse deleteShipments(deleteShipmentsRequest request) {
            return base.Channel.deleteShipments(request);
        }
        
        public System.Threading.Tasks.Task<deleteShipmentsResponse> deleteShipmentsAsync(deleteShipmentsRequest request) {
            return base.Channel.deleteShipmentsAsync(request);
        }
        
        public getMyShipmentsResponse getMyShipments(getMyShipmentsRequest request) {
            return base.Channel.getMyShipments(request);
        }
        
        public System.Threading.Tasks.Task<getMyShipmentsResponse> getMyShipmentsAsync(getMyShipmentsRequest request) {
            return base.Channel.getMyShipmentsAsync(request);
        }
        
        public getMyShipmentsCountResponse getMyShipmentsCount(getMyShipmentsCountRequest request) {
            return base.Channel.getMyShipmentsCount(request);
        }
        
        public System.Threading.Tasks.Task<getMyShipmentsCountResponse> getMyShipmentsCountAsync(getMyShipmentsCountRequest request) {
            return base.Channel.getMyShipmentsCountAsync(request);
        }
        
        public getPostalCodeServicesResponse getPostalCodeServices(getPostalCodeServicesRequest request) {
            return base.Channel.getPostalCodeServices(request);
        }
        
        public System.Threading.Tasks.Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(getPostalCodeServicesRequest request) {
            return base.Channel.getPostalCodeServicesAsync(request);
        }
        
        public getTrackAndTraceInfoResponse getTrackAndTraceInfo(getTrackAndTraceInfoRequest request) {
            return base.Channel.getTrackAndTraceInfo(request);
        }
        
        public System.Threading.Tasks.Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request) {
            return base.Channel.getTrackAndTraceInfoAsync(request);
        }
        
        public bookCourierResponse bookCourier(bookCourierRequest request) {
            return base.Channel.bookCourier(request);
        }
        
        public System.Threading.Tasks.Task<bookCourierResponse> bookCourierAsync(bookCourierRequest request) {
            return base.Channel.bookCourierAsync(request);
        }
        
        public cancelCourierBookingResponse cancelCourierBooking(cancelCourierBookingRequest request) {
            return base.Channel.cancelCourierBooking(request);
        }
        
        public System.Threading.Tasks.Task<cancelCourierBookingResponse> cancelCourierBookingAsync(cancelCourierBookingRequest request) {
            return base.Channel.cancelCourierBookingAsync(request);
        }
        
        public getLabelsResponse getLabels(getLabelsRequest request) {
            return base.Channel.getLabels(request);
        }
        
        public System.Threading.Tasks.Task<getLabelsResponse> getLabelsAsync(getLabelsRequest request) {
            return base.Channel.getLabelsAsync(request);
        }
        
        public getPnpResponse getPnp(getPnpRequest request) {
            return base.Channel.getPnp(request);
        }
        
        public System.Threading.Tasks.Task<getPnpResponse> getPnpAsync(getPnpRequest request) {
            return base.Channel.getPnpAsync(request);
        }
        
        public getShipmentScanResponse getShipmentScan(getShipmentScanRequest request) {
            return base.Channel.getShipmentScan(request);
        }
        
        public System.Threading.Tasks.Task<getShipmentScanResponse> getShipmentScanAsync(getShipmentScanRequest request) {
            return base.Channel.getShipmentScanAsync(request);
        }
        
        public createShipmentResponse1 createShipment(createShipmentRequest1 request) {
            return base.Channel.createShipment(request);
        }
        
        public System.Threading.Tasks.Task<createShipmentResponse1> createShipmentAsync(createShipmentRequest1 request) {
            return base.Channel.createShipmentAsync(request);
        }
        
        public deleteShipmentResponse1 deleteShipment(deleteShipmentRequest1 request) {
            return base.Channel.deleteShipment(request);
        }
        
        public System.Threading.Tasks.Task<deleteShipmentResponse1> deleteShipmentAsync(deleteShipmentRequest1 request) {
            return base.Channel.deleteShipmentAsync(request);
        }
        
        public getNearestServicepointsResponse1 getNearestServicepoints(getNearestServicepointsRequest1 request) {
            return base.Channel.getNearestServicepoints(request);
        }
        
        public System.Threading.Tasks.Task<getNearestServicepointsResponse1> getNearestServicepointsAsync(getNearestServicepointsRequest1 request) {
            return base.Channel.getNearestServicepointsAsync(request);
        }
        
        public getInternationalParamsResponse1 getInternationalParams(getInternationalParamsRequest request) {
            return base.Channel.getInternationalParams(request);
        }
        
        public System.Threading.Tasks.Task<getInternationalParamsResponse1> getInternationalParamsAsync(getInternationalParamsRequest request) {
            return base.Channel.getInternationalParamsAsync(request);
        }
        
        public getReturnParamsResponse1 getReturnParams(getReturnParamsRequest request) {
            return base.Channel.getReturnParams(request);
        }
        
        public System.Threading.Tasks.Task<getReturnParamsResponse1> getReturnParamsAsync(getReturnParamsRequest request) {
            return base.Channel.getReturnParamsAsync(request);
        }
        
        public getInternationalParams2Response getInternationalParams2(getInternationalParams2Request request) {
            return base.Channel.getInternationalParams2(request);
        }
        
        public System.Threading.Tasks.Task<getInternationalParams2Response> getInternationalParams2Async(getInternationalParams2Request request) {
            return base.Channel.getInternationalParams2Async(request);
        }
        
        public getPieceIdResponse1 getPieceId(getPieceIdRequest1 request) {
            return base.Channel.getPieceId(request);
        }
        
        public System.Threading.Tasks.Task<getPieceIdResponse1> getPieceIdAsync(getPieceIdRequest1 request) {
            return base.Channel.getPieceIdAsync(request);
        }
        
        public getLabelsDataResponse getLabelsData(getLabelsDataRequest request) {
            return base.Channel.getLabelsData(request);
        }
        
        public System.Threading.Tasks.Task<getLabelsDataResponse> getLabelsDataAsync(getLabelsDataRequest request) {
            return base.Channel.getLabelsDataAsync(request);
        }
        
        public getPriceResponse1 getPrice(getPriceRequest1 request) {
            return base.Channel.getPrice(request);
        }
        
        public System.Threading.Tasks.Task<getPriceResponse1> getPriceAsync(getPriceRequest1 request) {
            return base.Channel.getPriceAsync(request);
        }
        
        public getRoutingResponse1 getRouting(getRoutingRequest1 request) {
            return base.Channel.getRouting(request);
        }
        
        public System.Threading.Tasks.Task<getRoutingResponse1> getRoutingAsync(getRoutingRequest1 request) {
            return base.Channel.getRoutingAsync(request);
        }
    }
}
