// The SOAP contract of the iFormat service that Proxy_iFormatSoapAPI.cs's client talks to: the service
// interface, the message wrappers and the message types, with the members the client uses.
namespace Welvavo.iFormatAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", ConfigurationName="iFormatAPI.iFormatSoapAPI")]
    public interface iFormatSoapAPI {
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createExtendedOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.createExtendedOrderResponse1 createExtendedOrder(Welvavo.iFormatAPI.createExtendedOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/createOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.createOrderResponse1 createOrder(Welvavo.iFormatAPI.createOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getItemsHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getItemsHistoryResponse1 getItemsHistory(Welvavo.iFormatAPI.getItemsHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getOrderInfoResponse1 getOrderInfo(Welvavo.iFormatAPI.getOrderInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrderMultiformatInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getOrderMultiformatInfoResponse1 getOrderMultiformatInfo(Welvavo.iFormatAPI.getOrderMultiformatInfo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getOrdersHistoryResponse1 getOrdersHistory(Welvavo.iFormatAPI.getOrdersHistory1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getOrdersHistoryQuantity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getOrdersHistoryQuantityResponse1 getOrdersHistoryQuantity(Welvavo.iFormatAPI.getOrdersHistoryQuantity1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getProductsResponse1 getProducts(Welvavo.iFormatAPI.getProducts1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/getSession", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.getSessionResponse1 getSession(Welvavo.iFormatAPI.getSession1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/repeatOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.repeatOrderResponse1 repeatOrder(Welvavo.iFormatAPI.repeatOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/sendMobiFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.sendMobiFileResponse1 sendMobiFile(Welvavo.iFormatAPI.sendMobiFile1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="iFormatSoapAPI.iFormatSoapAPI/updateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Welvavo.iFormatAPI.updateOrderResponse1 updateOrder(Welvavo.iFormatAPI.updateOrder1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class createExtendedOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class createExtendedOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createExtendedOrder1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.createExtendedOrder createExtendedOrder;
        
        public createExtendedOrder1() {
        }
        
        public createExtendedOrder1(Welvavo.iFormatAPI.createExtendedOrder createExtendedOrder) {
            this.createExtendedOrder = createExtendedOrder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createExtendedOrderResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.createExtendedOrderResponse createExtendedOrderResponse;
        
        public createExtendedOrderResponse1() {
        }
        
        public createExtendedOrderResponse1(Welvavo.iFormatAPI.createExtendedOrderResponse createExtendedOrderResponse) {
            this.createExtendedOrderResponse = createExtendedOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class createOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class createOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createOrder1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.createOrder createOrder;
        
        public createOrder1() {
        }
        
        public createOrder1(Welvavo.iFormatAPI.createOrder createOrder) {
            this.createOrder = createOrder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createOrderResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.createOrderResponse createOrderResponse;
        
        public createOrderResponse1() {
        }
        
        public createOrderResponse1(Welvavo.iFormatAPI.createOrderResponse createOrderResponse) {
            this.createOrderResponse = createOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getItemsHistory {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getItemsHistoryResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemsHistory1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getItemsHistory getItemsHistory;
        
        public getItemsHistory1() {
        }
        
        public getItemsHistory1(Welvavo.iFormatAPI.getItemsHistory getItemsHistory) {
            this.getItemsHistory = getItemsHistory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemsHistoryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getItemsHistoryResponse getItemsHistoryResponse;
        
        public getItemsHistoryResponse1() {
        }
        
        public getItemsHistoryResponse1(Welvavo.iFormatAPI.getItemsHistoryResponse getItemsHistoryResponse) {
            this.getItemsHistoryResponse = getItemsHistoryResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrderInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrderInfoResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderInfo1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrderInfo getOrderInfo;
        
        public getOrderInfo1() {
        }
        
        public getOrderInfo1(Welvavo.iFormatAPI.getOrderInfo getOrderInfo) {
            this.getOrderInfo = getOrderInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrderInfoResponse getOrderInfoResponse;
        
        public getOrderInfoResponse1() {
        }
        
        public getOrderInfoResponse1(Welvavo.iFormatAPI.getOrderInfoResponse getOrderInfoResponse) {
            this.getOrderInfoResponse = getOrderInfoResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrderMultiformatInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrderMultiformatInfoResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderMultiformatInfo1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo;
        
        public getOrderMultiformatInfo1() {
        }
        
        public getOrderMultiformatInfo1(Welvavo.iFormatAPI.getOrderMultiformatInfo getOrderMultiformatInfo) {
            this.getOrderMultiformatInfo = getOrderMultiformatInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderMultiformatInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfoResponse;
        
        public getOrderMultiformatInfoResponse1() {
        }
        
        public getOrderMultiformatInfoResponse1(Welvavo.iFormatAPI.getOrderMultiformatInfoResponse getOrderMultiformatInfoResponse) {
            this.getOrderMultiformatInfoResponse = getOrderMultiformatInfoResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrdersHistory {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrdersHistoryResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistory1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrdersHistory getOrdersHistory;
        
        public getOrdersHistory1() {
        }
        
        public getOrdersHistory1(Welvavo.iFormatAPI.getOrdersHistory getOrdersHistory) {
            this.getOrdersHistory = getOrdersHistory;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrdersHistoryResponse getOrdersHistoryResponse;
        
        public getOrdersHistoryResponse1() {
        }
        
        public getOrdersHistoryResponse1(Welvavo.iFormatAPI.getOrdersHistoryResponse getOrdersHistoryResponse) {
            this.getOrdersHistoryResponse = getOrdersHistoryResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrdersHistoryQuantity {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getOrdersHistoryQuantityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryQuantity1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity;
        
        public getOrdersHistoryQuantity1() {
        }
        
        public getOrdersHistoryQuantity1(Welvavo.iFormatAPI.getOrdersHistoryQuantity getOrdersHistoryQuantity) {
            this.getOrdersHistoryQuantity = getOrdersHistoryQuantity;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrdersHistoryQuantityResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantityResponse;
        
        public getOrdersHistoryQuantityResponse1() {
        }
        
        public getOrdersHistoryQuantityResponse1(Welvavo.iFormatAPI.getOrdersHistoryQuantityResponse getOrdersHistoryQuantityResponse) {
            this.getOrdersHistoryQuantityResponse = getOrdersHistoryQuantityResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getProducts {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getProductsResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProducts1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getProducts getProducts;
        
        public getProducts1() {
        }
        
        public getProducts1(Welvavo.iFormatAPI.getProducts getProducts) {
            this.getProducts = getProducts;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getProductsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getProductsResponse getProductsResponse;
        
        public getProductsResponse1() {
        }
        
        public getProductsResponse1(Welvavo.iFormatAPI.getProductsResponse getProductsResponse) {
            this.getProductsResponse = getProductsResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getSession {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class getSessionResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSession1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getSession getSession;
        
        public getSession1() {
        }
        
        public getSession1(Welvavo.iFormatAPI.getSession getSession) {
            this.getSession = getSession;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getSessionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.getSessionResponse getSessionResponse;
        
        public getSessionResponse1() {
        }
        
        public getSessionResponse1(Welvavo.iFormatAPI.getSessionResponse getSessionResponse) {
            this.getSessionResponse = getSessionResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class repeatOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class repeatOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class repeatOrder1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.repeatOrder repeatOrder;
        
        public repeatOrder1() {
        }
        
        public repeatOrder1(Welvavo.iFormatAPI.repeatOrder repeatOrder) {
            this.repeatOrder = repeatOrder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class repeatOrderResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.repeatOrderResponse repeatOrderResponse;
        
        public repeatOrderResponse1() {
        }
        
        public repeatOrderResponse1(Welvavo.iFormatAPI.repeatOrderResponse repeatOrderResponse) {
            this.repeatOrderResponse = repeatOrderResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class sendMobiFile {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class sendMobiFileResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendMobiFile1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.sendMobiFile sendMobiFile;
        
        public sendMobiFile1() {
        }
        
        public sendMobiFile1(Welvavo.iFormatAPI.sendMobiFile sendMobiFile) {
            this.sendMobiFile = sendMobiFile;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class sendMobiFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI", Order=0)]
        public Welvavo.iFormatAPI.sendMobiFileResponse sendMobiFileResponse;
        
        public sendMobiFileResponse1() {
        }
        
        public sendMobiFileResponse1(Welvavo.iFormatAPI.sendMobiFileResponse sendMobiFileResponse) {
            this.sendMobiFileResponse = sendMobiFileResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class updateOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="iFormatSoapAPI.iFormatSoapAPI")]
    public partial class updateOrderResponse {
    }
}
