namespace emo.WSDL.AtomApiService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://schema.example.com", ConfigurationName="AtomApiService.AtomApiServicePortType")]
    public interface AtomApiServicePortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CancelReceipts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CancelReceiptsReturn")]
        string CancelReceipts(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CancelReceipts", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CancelReceiptsReturn")]
        System.Threading.Tasks.Task<string> CancelReceiptsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CheckConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CheckConnectionReturn")]
        string CheckConnection(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CheckConnection", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CheckConnectionReturn")]
        System.Threading.Tasks.Task<string> CheckConnectionAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CreateShipments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CreateShipmentsReturn")]
        string CreateShipments(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=CreateShipments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CreateShipmentsReturn")]
        System.Threading.Tasks.Task<string> CreateShipmentsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAllegroAuctions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAllegroAuctionsReturn")]
        string GetAllegroAuctions(auth authenticate, string status, string number, string code, string date_add);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAllegroAuctions", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAllegroAuctionsReturn")]
        System.Threading.Tasks.Task<string> GetAllegroAuctionsAsync(auth authenticate, string status, string number, string code, string date_add);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAttributes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAttributesReturn")]
        string GetAttributes(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetAttributes", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetAttributesReturn")]
        System.Threading.Tasks.Task<string> GetAttributesAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoriesReturn")]
        string GetCategories(auth authenticate, int id_as_external_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCategories", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoriesReturn")]
        System.Threading.Tasks.Task<string> GetCategoriesAsync(auth authenticate, int id_as_external_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetComplaints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetComplaintsReturn")]
        string GetComplaints(auth authenticate, int id, string ownNumber, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetComplaints", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetComplaintsReturn")]
        System.Threading.Tasks.Task<string> GetComplaintsAsync(auth authenticate, int id, string ownNumber, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCurrencies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCurrenciesReturn")]
        string GetCurrencies(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetCurrencies", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCurrenciesReturn")]
        System.Threading.Tasks.Task<string> GetCurrenciesAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDocumentsReturn")]
        string GetDocuments(auth authenticate, int user_id, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetDocuments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDocumentsReturn")]
        System.Threading.Tasks.Task<string> GetDocumentsAsync(auth authenticate, int user_id, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetInvoicesReturn")]
        string GetInvoices(auth authenticate, string number);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetInvoices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetInvoicesReturn")]
        System.Threading.Tasks.Task<string> GetInvoicesAsync(auth authenticate, string number);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLockedQuantities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetLockedQuantitiesReturn")]
        string GetLockedQuantities(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLockedQuantities", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetLockedQuantitiesReturn")]
        System.Threading.Tasks.Task<string> GetLockedQuantitiesAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLogChanges", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetLogChangesReturn")]
        string GetLogChanges(auth authenticate, string subject, string created, int limit, string action);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetLogChanges", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetLogChangesReturn")]
        System.Threading.Tasks.Task<string> GetLogChangesAsync(auth authenticate, string subject, string created, int limit, string action);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetNewsletterSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetNewsletterSubscribersReturn")]
        string GetNewsletterSubscribers(auth authenticate, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetNewsletterSubscribers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetNewsletterSubscribersReturn")]
        System.Threading.Tasks.Task<string> GetNewsletterSubscribersAsync(auth authenticate, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpenPackage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOpenPackageReturn")]
        string GetOpenPackage(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpenPackage", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOpenPackageReturn")]
        System.Threading.Tasks.Task<string> GetOpenPackageAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpinions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOpinionsReturn")]
        string GetOpinions(auth authenticate, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOpinions", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOpinionsReturn")]
        System.Threading.Tasks.Task<string> GetOpinionsAsync(auth authenticate, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderPayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderPaymentsReturn")]
        string GetOrderPayments(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderPayments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderPaymentsReturn")]
        System.Threading.Tasks.Task<string> GetOrderPaymentsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusReturn")]
        string GetOrderStatus(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatus", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusReturn")]
        System.Threading.Tasks.Task<string> GetOrderStatusAsync(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatusHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusHistoryReturn")]
        string GetOrderStatusHistory(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderStatusHistory", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusHistoryReturn")]
        System.Threading.Tasks.Task<string> GetOrderStatusHistoryAsync(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderTrackingNumbers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderTrackingNumbersReturn")]
        string GetOrderTrackingNumbers(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrderTrackingNumbers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderTrackingNumbersReturn")]
        System.Threading.Tasks.Task<string> GetOrderTrackingNumbersAsync(auth authenticate, int orderId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersReturn")]
        string GetOrders(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrders", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersReturn")]
        System.Threading.Tasks.Task<string> GetOrdersAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersSpecified", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersSpecifiedReturn")]
        string GetOrdersSpecified(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersSpecified", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersSpecifiedReturn")]
        System.Threading.Tasks.Task<string> GetOrdersSpecifiedAsync(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersStatuses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersStatusesReturn")]
        string GetOrdersStatuses(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetOrdersStatuses", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrdersStatusesReturn")]
        System.Threading.Tasks.Task<string> GetOrdersStatusesAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPartners", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPartnersReturn")]
        string GetPartners(auth authenticate, int partnerId, string partnerEmail, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPartners", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPartnersReturn")]
        System.Threading.Tasks.Task<string> GetPartnersAsync(auth authenticate, int partnerId, string partnerEmail, string timestamp);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPaymentMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPaymentMethodsReturn")]
        string GetPaymentMethods(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPaymentMethods", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPaymentMethodsReturn")]
        System.Threading.Tasks.Task<string> GetPaymentMethodsAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPricesReturn")]
        string GetPrices(auth authenticate, bool return_specials, int offset, int limit, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetPrices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPricesReturn")]
        System.Threading.Tasks.Task<string> GetPricesAsync(auth authenticate, bool return_specials, int offset, int limit, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProducersReturn")]
        string GetProducers(auth authenticate, int offset, int limit);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProducersReturn")]
        System.Threading.Tasks.Task<string> GetProducersAsync(auth authenticate, int offset, int limit);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductByCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductByCodeReturn")]
        string GetProductByCode(auth authenticate, string code, int only_id, int check_combinations);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductByCode", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductByCodeReturn")]
        System.Threading.Tasks.Task<string> GetProductByCodeAsync(auth authenticate, string code, int only_id, int check_combinations);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductQuantities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductQuantitiesReturn")]
        string GetProductQuantities(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductQuantities", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductQuantitiesReturn")]
        System.Threading.Tasks.Task<string> GetProductQuantitiesAsync(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductsReturn")]
        string GetProducts(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProducts", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductsReturn")]
        System.Threading.Tasks.Task<string> GetProductsAsync(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductsIdsRange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductsIdsRangeReturn")]
        string GetProductsIdsRange(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetProductsIdsRange", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProductsIdsRangeReturn")]
        System.Threading.Tasks.Task<string> GetProductsIdsRangeAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShipmentLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShipmentLabelsReturn")]
        string GetShipmentLabels(auth authenticate, string orderId, string trackingNumber);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShipmentLabels", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShipmentLabelsReturn")]
        System.Threading.Tasks.Task<string> GetShipmentLabelsAsync(auth authenticate, string orderId, string trackingNumber);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShippingMethodsReturn")]
        string GetShippingMethods(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethods", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShippingMethodsReturn")]
        System.Threading.Tasks.Task<string> GetShippingMethodsAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethodsIndividuals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShippingMethodsIndividualsReturn")]
        string GetShippingMethodsIndividuals(auth authenticate, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetShippingMethodsIndividuals", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetShippingMethodsIndividualsReturn")]
        System.Threading.Tasks.Task<string> GetShippingMethodsIndividualsAsync(auth authenticate, string modified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetSpecials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetSpecialsReturn")]
        string GetSpecials(auth authenticate, bool return_inactive, string modified, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetSpecials", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetSpecialsReturn")]
        System.Threading.Tasks.Task<string> GetSpecialsAsync(auth authenticate, bool return_inactive, string modified, string store_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetStores", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetStoresReturn")]
        string GetStores(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetStores", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetStoresReturn")]
        System.Threading.Tasks.Task<string> GetStoresAsync(auth authenticate);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUsersReturn")]
        string GetUsers(auth authenticate, string created, string active, int atomId, string externalId, string phrase);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=GetUsers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetUsersReturn")]
        System.Threading.Tasks.Task<string> GetUsersAsync(auth authenticate, string created, string active, int atomId, string externalId, string phrase);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCategoriesReturn")]
        string SetCategories(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCategories", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCategoriesReturn")]
        System.Threading.Tasks.Task<string> SetCategoriesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroupPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetClientGroupPricesReturn")]
        string SetClientGroupPrices(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroupPrices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetClientGroupPricesReturn")]
        System.Threading.Tasks.Task<string> SetClientGroupPricesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetClientGroupsReturn")]
        string SetClientGroups(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetClientGroups", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetClientGroupsReturn")]
        System.Threading.Tasks.Task<string> SetClientGroupsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCombinations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCombinationsReturn")]
        string SetCombinations(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCombinations", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCombinationsReturn")]
        System.Threading.Tasks.Task<string> SetCombinationsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetComplaints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetComplaintsReturn")]
        string SetComplaints(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetComplaints", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetComplaintsReturn")]
        System.Threading.Tasks.Task<string> SetComplaintsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCoupons", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCouponsReturn")]
        string SetCoupons(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCoupons", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCouponsReturn")]
        System.Threading.Tasks.Task<string> SetCouponsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCurrencies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCurrenciesReturn")]
        string SetCurrencies(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetCurrencies", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetCurrenciesReturn")]
        System.Threading.Tasks.Task<string> SetCurrenciesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetDocumentsReturn")]
        string SetDocuments(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetDocuments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetDocumentsReturn")]
        System.Threading.Tasks.Task<string> SetDocumentsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetGratis", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetGratisReturn")]
        string SetGratis(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetGratis", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetGratisReturn")]
        System.Threading.Tasks.Task<string> SetGratisAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetInvoicesReturn")]
        string SetInvoices(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetInvoices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetInvoicesReturn")]
        System.Threading.Tasks.Task<string> SetInvoicesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetMdkInvoicesReturn")]
        string SetMdkInvoices(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkInvoices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetMdkInvoicesReturn")]
        System.Threading.Tasks.Task<string> SetMdkInvoicesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkPayments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetMdkPaymentsReturn")]
        string SetMdkPayments(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetMdkPayments", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetMdkPaymentsReturn")]
        System.Threading.Tasks.Task<string> SetMdkPaymentsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetNewsletterSubscriber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetNewsletterSubscriberReturn")]
        string SetNewsletterSubscriber(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetNewsletterSubscriber", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetNewsletterSubscriberReturn")]
        System.Threading.Tasks.Task<string> SetNewsletterSubscriberAsync(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpenPackageReturn")]
        string SetOpenPackage(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackage", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpenPackageReturn")]
        System.Threading.Tasks.Task<string> SetOpenPackageAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackageGroups", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpenPackageGroupsReturn")]
        string SetOpenPackageGroups(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpenPackageGroups", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpenPackageGroupsReturn")]
        System.Threading.Tasks.Task<string> SetOpenPackageGroupsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpinions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpinionsReturn")]
        string SetOpinions(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOpinions", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOpinionsReturn")]
        System.Threading.Tasks.Task<string> SetOpinionsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderExternalId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderExternalIdReturn")]
        string SetOrderExternalId(auth authenticate, int atomId, string externalId, string externalName, string moduleKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderExternalId", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderExternalIdReturn")]
        System.Threading.Tasks.Task<string> SetOrderExternalIdAsync(auth authenticate, int atomId, string externalId, string externalName, string moduleKey);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderStatusReturn")]
        string SetOrderStatus(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrderStatus", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderStatusReturn")]
        System.Threading.Tasks.Task<string> SetOrderStatusAsync(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrdersReturn")]
        string SetOrders(auth authenticate, message message, int price_list_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetOrders", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrdersReturn")]
        System.Threading.Tasks.Task<string> SetOrdersAsync(auth authenticate, message message, int price_list_id);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPartners", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetPartnersReturn")]
        string SetPartners(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPartners", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetPartnersReturn")]
        System.Threading.Tasks.Task<string> SetPartnersAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetPricesReturn")]
        string SetPrices(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetPrices", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetPricesReturn")]
        System.Threading.Tasks.Task<string> SetPricesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProducersReturn")]
        string SetProducers(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProducersReturn")]
        System.Threading.Tasks.Task<string> SetProducersAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductQuantities", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductQuantitiesReturn")]
        string SetProductQuantities(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductQuantities", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductQuantitiesReturn")]
        System.Threading.Tasks.Task<string> SetProductQuantitiesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductsReturn")]
        string SetProducts(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProducts", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductsReturn")]
        System.Threading.Tasks.Task<string> SetProductsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductsImages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductsImagesReturn")]
        string SetProductsImages(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetProductsImages", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetProductsImagesReturn")]
        System.Threading.Tasks.Task<string> SetProductsImagesAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetReceiptNumbers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetReceiptNumbersReturn")]
        string SetReceiptNumbers(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetReceiptNumbers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetReceiptNumbersReturn")]
        System.Threading.Tasks.Task<string> SetReceiptNumbersAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetShippingMethodsReturn")]
        string SetShippingMethods(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethods", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetShippingMethodsReturn")]
        System.Threading.Tasks.Task<string> SetShippingMethodsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethodsIndividuals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetShippingMethodsIndividualsReturn")]
        string SetShippingMethodsIndividuals(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetShippingMethodsIndividuals", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetShippingMethodsIndividualsReturn")]
        System.Threading.Tasks.Task<string> SetShippingMethodsIndividualsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUserExternalId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUserExternalIdReturn")]
        string SetUserExternalId(auth authenticate, string atomId, string externalId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUserExternalId", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUserExternalIdReturn")]
        System.Threading.Tasks.Task<string> SetUserExternalIdAsync(auth authenticate, string atomId, string externalId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUsersReturn")]
        string SetUsers(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsers", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUsersReturn")]
        System.Threading.Tasks.Task<string> SetUsersAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsersLoyaltyPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUsersLoyaltyPointsReturn")]
        string SetUsersLoyaltyPoints(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=SetUsersLoyaltyPoints", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetUsersLoyaltyPointsReturn")]
        System.Threading.Tasks.Task<string> SetUsersLoyaltyPointsAsync(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=UpdateOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrdersReturn")]
        string UpdateOrders(auth authenticate, message message);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="https://demo.atomstore.pl/atom_api/call/atom_api&method=UpdateOrders", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrdersReturn")]
        System.Threading.Tasks.Task<string> UpdateOrdersAsync(auth authenticate, message message);
    }
}
