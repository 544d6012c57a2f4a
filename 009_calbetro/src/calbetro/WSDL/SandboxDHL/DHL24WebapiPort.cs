namespace calbetro.WSDL.SandboxDHL {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1", ConfigurationName="SandboxDHL.DHL24WebapiPort")]
    public interface DHL24WebapiPort {
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getVersionResponse getVersion(calbetro.WSDL.SandboxDHL.getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getVersionResponse> getVersionAsync(calbetro.WSDL.SandboxDHL.getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.createShipmentsResponse createShipments(calbetro.WSDL.SandboxDHL.createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.createShipmentsResponse> createShipmentsAsync(calbetro.WSDL.SandboxDHL.createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getReturnByWaybillResponse getReturnByWaybill(calbetro.WSDL.SandboxDHL.getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getReturnByWaybillResponse> getReturnByWaybillAsync(calbetro.WSDL.SandboxDHL.getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.createShipmentReturnResponse createShipmentReturn(calbetro.WSDL.SandboxDHL.createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.createShipmentReturnResponse> createShipmentReturnAsync(calbetro.WSDL.SandboxDHL.createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.deleteShipmentsResponse deleteShipments(calbetro.WSDL.SandboxDHL.deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.deleteShipmentsResponse> deleteShipmentsAsync(calbetro.WSDL.SandboxDHL.deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getMyShipmentsResponse getMyShipments(calbetro.WSDL.SandboxDHL.getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getMyShipmentsResponse> getMyShipmentsAsync(calbetro.WSDL.SandboxDHL.getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getMyShipmentsCountResponse getMyShipmentsCount(calbetro.WSDL.SandboxDHL.getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getMyShipmentsCountResponse> getMyShipmentsCountAsync(calbetro.WSDL.SandboxDHL.getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getPostalCodeServicesResponse getPostalCodeServices(calbetro.WSDL.SandboxDHL.getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getPostalCodeServicesResponse> getPostalCodeServicesAsync(calbetro.WSDL.SandboxDHL.getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getTrackAndTraceInfoResponse getTrackAndTraceInfo(calbetro.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(calbetro.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.bookCourierResponse bookCourier(calbetro.WSDL.SandboxDHL.bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.bookCourierResponse> bookCourierAsync(calbetro.WSDL.SandboxDHL.bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.cancelCourierBookingResponse cancelCourierBooking(calbetro.WSDL.SandboxDHL.cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.cancelCourierBookingResponse> cancelCourierBookingAsync(calbetro.WSDL.SandboxDHL.cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getLabelsResponse getLabels(calbetro.WSDL.SandboxDHL.getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getLabelsResponse> getLabelsAsync(calbetro.WSDL.SandboxDHL.getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getPnpResponse getPnp(calbetro.WSDL.SandboxDHL.getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getPnpResponse> getPnpAsync(calbetro.WSDL.SandboxDHL.getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getShipmentScanResponse getShipmentScan(calbetro.WSDL.SandboxDHL.getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getShipmentScanResponse> getShipmentScanAsync(calbetro.WSDL.SandboxDHL.getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.createShipmentResponse1 createShipment(calbetro.WSDL.SandboxDHL.createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.createShipmentResponse1> createShipmentAsync(calbetro.WSDL.SandboxDHL.createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.deleteShipmentResponse1 deleteShipment(calbetro.WSDL.SandboxDHL.deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.deleteShipmentResponse1> deleteShipmentAsync(calbetro.WSDL.SandboxDHL.deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getNearestServicepointsResponse1 getNearestServicepoints(calbetro.WSDL.SandboxDHL.getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getNearestServicepointsResponse1> getNearestServicepointsAsync(calbetro.WSDL.SandboxDHL.getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getInternationalParamsResponse1 getInternationalParams(calbetro.WSDL.SandboxDHL.getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getInternationalParamsResponse1> getInternationalParamsAsync(calbetro.WSDL.SandboxDHL.getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getReturnParamsResponse1 getReturnParams(calbetro.WSDL.SandboxDHL.getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getReturnParamsResponse1> getReturnParamsAsync(calbetro.WSDL.SandboxDHL.getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getInternationalParams2Response getInternationalParams2(calbetro.WSDL.SandboxDHL.getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getInternationalParams2Response> getInternationalParams2Async(calbetro.WSDL.SandboxDHL.getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getPieceIdResponse1 getPieceId(calbetro.WSDL.SandboxDHL.getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getPieceIdResponse1> getPieceIdAsync(calbetro.WSDL.SandboxDHL.getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getLabelsDataResponse getLabelsData(calbetro.WSDL.SandboxDHL.getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getLabelsDataResponse> getLabelsDataAsync(calbetro.WSDL.SandboxDHL.getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getPriceResponse1 getPrice(calbetro.WSDL.SandboxDHL.getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getPriceResponse1> getPriceAsync(calbetro.WSDL.SandboxDHL.getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calbetro.WSDL.SandboxDHL.getRoutingResponse1 getRouting(calbetro.WSDL.SandboxDHL.getRoutingRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        System.Threading.Tasks.Task<calbetro.WSDL.SandboxDHL.getRoutingResponse1> getRoutingAsync(calbetro.WSDL.SandboxDHL.getRoutingRequest1 request);
    }
}
