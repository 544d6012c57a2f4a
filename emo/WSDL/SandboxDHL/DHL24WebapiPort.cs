namespace emo.WSDL.SandboxDHL {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1", ConfigurationName="SandboxDHL.DHL24WebapiPort")]
    public interface DHL24WebapiPort {
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getVersionResponse getVersion(emo.WSDL.SandboxDHL.getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getVersionResponse> getVersionAsync(emo.WSDL.SandboxDHL.getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.createShipmentsResponse createShipments(emo.WSDL.SandboxDHL.createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentsResponse> createShipmentsAsync(emo.WSDL.SandboxDHL.createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getReturnByWaybillResponse getReturnByWaybill(emo.WSDL.SandboxDHL.getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getReturnByWaybillResponse> getReturnByWaybillAsync(emo.WSDL.SandboxDHL.getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.createShipmentReturnResponse createShipmentReturn(emo.WSDL.SandboxDHL.createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentReturnResponse> createShipmentReturnAsync(emo.WSDL.SandboxDHL.createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.deleteShipmentsResponse deleteShipments(emo.WSDL.SandboxDHL.deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.deleteShipmentsResponse> deleteShipmentsAsync(emo.WSDL.SandboxDHL.deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getMyShipmentsResponse getMyShipments(emo.WSDL.SandboxDHL.getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getMyShipmentsResponse> getMyShipmentsAsync(emo.WSDL.SandboxDHL.getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getMyShipmentsCountResponse getMyShipmentsCount(emo.WSDL.SandboxDHL.getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getMyShipmentsCountResponse> getMyShipmentsCountAsync(emo.WSDL.SandboxDHL.getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getPostalCodeServicesResponse getPostalCodeServices(emo.WSDL.SandboxDHL.getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPostalCodeServicesResponse> getPostalCodeServicesAsync(emo.WSDL.SandboxDHL.getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getTrackAndTraceInfoResponse getTrackAndTraceInfo(emo.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(emo.WSDL.SandboxDHL.getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.bookCourierResponse bookCourier(emo.WSDL.SandboxDHL.bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.bookCourierResponse> bookCourierAsync(emo.WSDL.SandboxDHL.bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.cancelCourierBookingResponse cancelCourierBooking(emo.WSDL.SandboxDHL.cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.cancelCourierBookingResponse> cancelCourierBookingAsync(emo.WSDL.SandboxDHL.cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getLabelsResponse getLabels(emo.WSDL.SandboxDHL.getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getLabelsResponse> getLabelsAsync(emo.WSDL.SandboxDHL.getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getPnpResponse getPnp(emo.WSDL.SandboxDHL.getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPnpResponse> getPnpAsync(emo.WSDL.SandboxDHL.getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getShipmentScanResponse getShipmentScan(emo.WSDL.SandboxDHL.getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getShipmentScanResponse> getShipmentScanAsync(emo.WSDL.SandboxDHL.getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.createShipmentResponse1 createShipment(emo.WSDL.SandboxDHL.createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.createShipmentResponse1> createShipmentAsync(emo.WSDL.SandboxDHL.createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.deleteShipmentResponse1 deleteShipment(emo.WSDL.SandboxDHL.deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.deleteShipmentResponse1> deleteShipmentAsync(emo.WSDL.SandboxDHL.deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getNearestServicepointsResponse1 getNearestServicepoints(emo.WSDL.SandboxDHL.getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getNearestServicepointsResponse1> getNearestServicepointsAsync(emo.WSDL.SandboxDHL.getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getInternationalParamsResponse1 getInternationalParams(emo.WSDL.SandboxDHL.getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getInternationalParamsResponse1> getInternationalParamsAsync(emo.WSDL.SandboxDHL.getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getReturnParamsResponse1 getReturnParams(emo.WSDL.SandboxDHL.getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getReturnParamsResponse1> getReturnParamsAsync(emo.WSDL.SandboxDHL.getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getInternationalParams2Response getInternationalParams2(emo.WSDL.SandboxDHL.getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getInternationalParams2Response> getInternationalParams2Async(emo.WSDL.SandboxDHL.getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getPieceIdResponse1 getPieceId(emo.WSDL.SandboxDHL.getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPieceIdResponse1> getPieceIdAsync(emo.WSDL.SandboxDHL.getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getLabelsDataResponse getLabelsData(emo.WSDL.SandboxDHL.getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getLabelsDataResponse> getLabelsDataAsync(emo.WSDL.SandboxDHL.getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getPriceResponse1 getPrice(emo.WSDL.SandboxDHL.getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getPriceResponse1> getPriceAsync(emo.WSDL.SandboxDHL.getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        emo.WSDL.SandboxDHL.getRoutingResponse1 getRouting(emo.WSDL.SandboxDHL.getRoutingRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://sandbox.dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        System.Threading.Tasks.Task<emo.WSDL.SandboxDHL.getRoutingResponse1> getRoutingAsync(emo.WSDL.SandboxDHL.getRoutingRequest1 request);
    }
}
