namespace emo.WSDL.WebDHL {
    /// The DHL24 XML interface.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1", ConfigurationName="WebDHL.DHL24WebapiPort")]
    public interface DHL24WebapiPort {
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVersionResponse getVersion(getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation getVersion is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<getVersionResponse> getVersionAsync(getVersionRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createShipmentsResponse createShipments(createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<createShipmentsResponse> createShipmentsAsync(createShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReturnByWaybillResponse getReturnByWaybill(getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnByWaybill is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnByWaybill", ReplyAction="*")]
        System.Threading.Tasks.Task<getReturnByWaybillResponse> getReturnByWaybillAsync(getReturnByWaybillRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createShipmentReturnResponse createShipmentReturn(createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipmentReturn is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipmentReturn", ReplyAction="*")]
        System.Threading.Tasks.Task<createShipmentReturnResponse> createShipmentReturnAsync(createShipmentReturnRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteShipmentsResponse deleteShipments(deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteShipmentsResponse> deleteShipmentsAsync(deleteShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMyShipmentsResponse getMyShipments(getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", ReplyAction="*")]
        System.Threading.Tasks.Task<getMyShipmentsResponse> getMyShipmentsAsync(getMyShipmentsRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMyShipmentsCountResponse getMyShipmentsCount(getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getMyShipmentsCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", ReplyAction="*")]
        System.Threading.Tasks.Task<getMyShipmentsCountResponse> getMyShipmentsCountAsync(getMyShipmentsCountRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPostalCodeServicesResponse getPostalCodeServices(getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getPostalCodeServices is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", ReplyAction="*")]
        System.Threading.Tasks.Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(getPostalCodeServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTrackAndTraceInfoResponse getTrackAndTraceInfo(getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation getTrackAndTraceInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bookCourierResponse bookCourier(bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation bookCourier is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", ReplyAction="*")]
        System.Threading.Tasks.Task<bookCourierResponse> bookCourierAsync(bookCourierRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCourierBookingResponse cancelCourierBooking(cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation cancelCourierBooking is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<cancelCourierBookingResponse> cancelCourierBookingAsync(cancelCourierBookingRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLabelsResponse getLabels(getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabels is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabels", ReplyAction="*")]
        System.Threading.Tasks.Task<getLabelsResponse> getLabelsAsync(getLabelsRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPnpResponse getPnp(getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getPnp is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPnp", ReplyAction="*")]
        System.Threading.Tasks.Task<getPnpResponse> getPnpAsync(getPnpRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getShipmentScanResponse getShipmentScan(getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation getShipmentScan is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", ReplyAction="*")]
        System.Threading.Tasks.Task<getShipmentScanResponse> getShipmentScanAsync(getShipmentScanRequest request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createShipmentResponse1 createShipment(createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation createShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#createShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<createShipmentResponse1> createShipmentAsync(createShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteShipmentResponse1 deleteShipment(deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteShipment is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteShipmentResponse1> deleteShipmentAsync(deleteShipmentRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNearestServicepointsResponse1 getNearestServicepoints(getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getNearestServicepoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getNearestServicepoints", ReplyAction="*")]
        System.Threading.Tasks.Task<getNearestServicepointsResponse1> getNearestServicepointsAsync(getNearestServicepointsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInternationalParamsResponse1 getInternationalParams(getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams", ReplyAction="*")]
        System.Threading.Tasks.Task<getInternationalParamsResponse1> getInternationalParamsAsync(getInternationalParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReturnParamsResponse1 getReturnParams(getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getReturnParams is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getReturnParams", ReplyAction="*")]
        System.Threading.Tasks.Task<getReturnParamsResponse1> getReturnParamsAsync(getReturnParamsRequest request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInternationalParams2Response getInternationalParams2(getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getInternationalParams2 is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getInternationalParams2", ReplyAction="*")]
        System.Threading.Tasks.Task<getInternationalParams2Response> getInternationalParams2Async(getInternationalParams2Request request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPieceIdResponse1 getPieceId(getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPieceId is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPieceId", ReplyAction="*")]
        System.Threading.Tasks.Task<getPieceIdResponse1> getPieceIdAsync(getPieceIdRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLabelsDataResponse getLabelsData(getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getLabelsData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getLabelsData", ReplyAction="*")]
        System.Threading.Tasks.Task<getLabelsDataResponse> getLabelsDataAsync(getLabelsDataRequest request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPriceResponse1 getPrice(getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getPrice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getPrice", ReplyAction="*")]
        System.Threading.Tasks.Task<getPriceResponse1> getPriceAsync(getPriceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRoutingResponse1 getRouting(getRoutingRequest1 request);
        
        // CODEGEN: Generating message contract since the operation getRouting is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="https://dhl24.com.pl/webapi2/provider/service.html?ws=1#getRouting", ReplyAction="*")]
        System.Threading.Tasks.Task<getRoutingResponse1> getRoutingAsync(getRoutingRequest1 request);
    }
}
