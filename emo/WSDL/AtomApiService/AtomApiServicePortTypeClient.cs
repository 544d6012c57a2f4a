namespace emo.WSDL.AtomApiService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AtomApiServicePortTypeClient : System.ServiceModel.ClientBase<AtomApiServicePortType>, AtomApiServicePortType {
        
        public AtomApiServicePortTypeClient() {
        }
        
        public AtomApiServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AtomApiServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AtomApiServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AtomApiServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string CancelReceipts(auth authenticate, message message) {
            return base.Channel.CancelReceipts(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> CancelReceiptsAsync(auth authenticate, message message) {
            return base.Channel.CancelReceiptsAsync(authenticate, message);
        }
        
        public string CheckConnection(auth authenticate) {
            return base.Channel.CheckConnection(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> CheckConnectionAsync(auth authenticate) {
            return base.Channel.CheckConnectionAsync(authenticate);
        }
        
        public string CreateShipments(auth authenticate, message message) {
            return base.Channel.CreateShipments(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> CreateShipmentsAsync(auth authenticate, message message) {
            return base.Channel.CreateShipmentsAsync(authenticate, message);
        }
        
        public string GetAllegroAuctions(auth authenticate, string status, string number, string code, string date_add) {
            return base.Channel.GetAllegroAuctions(authenticate, status, number, code, date_add);
        }
        
        public System.Threading.Tasks.Task<string> GetAllegroAuctionsAsync(auth authenticate, string status, string number, string code, string date_add) {
            return base.Channel.GetAllegroAuctionsAsync(authenticate, status, number, code, date_add);
        }
        
        public string GetAttributes(auth authenticate) {
            return base.Channel.GetAttributes(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetAttributesAsync(auth authenticate) {
            return base.Channel.GetAttributesAsync(authenticate);
        }
        
        public string GetCategories(auth authenticate, int id_as_external_id) {
            return base.Channel.GetCategories(authenticate, id_as_external_id);
        }
        
        public System.Threading.Tasks.Task<string> GetCategoriesAsync(auth authenticate, int id_as_external_id) {
            return base.Channel.GetCategoriesAsync(authenticate, id_as_external_id);
        }
        
        public string GetComplaints(auth authenticate, int id, string ownNumber, string modified) {
            return base.Channel.GetComplaints(authenticate, id, ownNumber, modified);
        }
        
        public System.Threading.Tasks.Task<string> GetComplaintsAsync(auth authenticate, int id, string ownNumber, string modified) {
            return base.Channel.GetComplaintsAsync(authenticate, id, ownNumber, modified);
        }
        
        public string GetCurrencies(auth authenticate) {
            return base.Channel.GetCurrencies(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetCurrenciesAsync(auth authenticate) {
            return base.Channel.GetCurrenciesAsync(authenticate);
        }
        
        public string GetDocuments(auth authenticate, int user_id, string modified) {
            return base.Channel.GetDocuments(authenticate, user_id, modified);
        }
        
        public System.Threading.Tasks.Task<string> GetDocumentsAsync(auth authenticate, int user_id, string modified) {
            return base.Channel.GetDocumentsAsync(authenticate, user_id, modified);
        }
        
        public string GetInvoices(auth authenticate, string number) {
            return base.Channel.GetInvoices(authenticate, number);
        }
        
        public System.Threading.Tasks.Task<string> GetInvoicesAsync(auth authenticate, string number) {
            return base.Channel.GetInvoicesAsync(authenticate, number);
        }
        
        public string GetLockedQuantities(auth authenticate) {
            return base.Channel.GetLockedQuantities(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetLockedQuantitiesAsync(auth authenticate) {
            return base.Channel.GetLockedQuantitiesAsync(authenticate);
        }
        
        public string GetLogChanges(auth authenticate, string subject, string created, int limit, string action) {
            return base.Channel.GetLogChanges(authenticate, subject, created, limit, action);
        }
        
        public System.Threading.Tasks.Task<string> GetLogChangesAsync(auth authenticate, string subject, string created, int limit, string action) {
            return base.Channel.GetLogChangesAsync(authenticate, subject, created, limit, action);
        }
        
        public string GetNewsletterSubscribers(auth authenticate, string timestamp) {
            return base.Channel.GetNewsletterSubscribers(authenticate, timestamp);
        }
        
        public System.Threading.Tasks.Task<string> GetNewsletterSubscribersAsync(auth authenticate, string timestamp) {
            return base.Channel.GetNewsletterSubscribersAsync(authenticate, timestamp);
        }
        
        public string GetOpenPackage(auth authenticate) {
            return base.Channel.GetOpenPackage(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetOpenPackageAsync(auth authenticate) {
            return base.Channel.GetOpenPackageAsync(authenticate);
        }
        
        public string GetOpinions(auth authenticate, string timestamp) {
            return base.Channel.GetOpinions(authenticate, timestamp);
        }
        
        public System.Threading.Tasks.Task<string> GetOpinionsAsync(auth authenticate, string timestamp) {
            return base.Channel.GetOpinionsAsync(authenticate, timestamp);
        }
        
        public string GetOrderPayments(auth authenticate, message message) {
            return base.Channel.GetOrderPayments(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderPaymentsAsync(auth authenticate, message message) {
            return base.Channel.GetOrderPaymentsAsync(authenticate, message);
        }
        
        public string GetOrderStatus(auth authenticate, int orderId) {
            return base.Channel.GetOrderStatus(authenticate, orderId);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderStatusAsync(auth authenticate, int orderId) {
            return base.Channel.GetOrderStatusAsync(authenticate, orderId);
        }
        
        public string GetOrderStatusHistory(auth authenticate, int orderId) {
            return base.Channel.GetOrderStatusHistory(authenticate, orderId);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderStatusHistoryAsync(auth authenticate, int orderId) {
            return base.Channel.GetOrderStatusHistoryAsync(authenticate, orderId);
        }
        
        public string GetOrderTrackingNumbers(auth authenticate, int orderId) {
            return base.Channel.GetOrderTrackingNumbers(authenticate, orderId);
        }
        
        public System.Threading.Tasks.Task<string> GetOrderTrackingNumbersAsync(auth authenticate, int orderId) {
            return base.Channel.GetOrderTrackingNumbersAsync(authenticate, orderId);
        }
        
        public string GetOrders(auth authenticate) {
            return base.Channel.GetOrders(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetOrdersAsync(auth authenticate) {
            return base.Channel.GetOrdersAsync(authenticate);
        }
        
        public string GetOrdersSpecified(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters) {
            return base.Channel.GetOrdersSpecified(authenticate, orderStatusId, fromOrderId, limit, receipt, timestamp, userFilter, extraFilters);
        }
        
        public System.Threading.Tasks.Task<string> GetOrdersSpecifiedAsync(auth authenticate, string orderStatusId, int fromOrderId, int limit, int receipt, string timestamp, string userFilter, string extraFilters) {
            return base.Channel.GetOrdersSpecifiedAsync(authenticate, orderStatusId, fromOrderId, limit, receipt, timestamp, userFilter, extraFilters);
        }
        
        public string GetOrdersStatuses(auth authenticate) {
            return base.Channel.GetOrdersStatuses(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetOrdersStatusesAsync(auth authenticate) {
            return base.Channel.GetOrdersStatusesAsync(authenticate);
        }
        
        public string GetPartners(auth authenticate, int partnerId, string partnerEmail, string timestamp) {
            return base.Channel.GetPartners(authenticate, partnerId, partnerEmail, timestamp);
        }
        
        public System.Threading.Tasks.Task<string> GetPartnersAsync(auth authenticate, int partnerId, string partnerEmail, string timestamp) {
            return base.Channel.GetPartnersAsync(authenticate, partnerId, partnerEmail, timestamp);
        }
        
        public string GetPaymentMethods(auth authenticate) {
            return base.Channel.GetPaymentMethods(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetPaymentMethodsAsync(auth authenticate) {
            return base.Channel.GetPaymentMethodsAsync(authenticate);
        }
        
        public string GetPrices(auth authenticate, bool return_specials, int offset, int limit, string store_id) {
            return base.Channel.GetPrices(authenticate, return_specials, offset, limit, store_id);
        }
        
        public System.Threading.Tasks.Task<string> GetPricesAsync(auth authenticate, bool return_specials, int offset, int limit, string store_id) {
            return base.Channel.GetPricesAsync(authenticate, return_specials, offset, limit, store_id);
        }
        
        public string GetProducers(auth authenticate, int offset, int limit) {
            return base.Channel.GetProducers(authenticate, offset, limit);
        }
        
        public System.Threading.Tasks.Task<string> GetProducersAsync(auth authenticate, int offset, int limit) {
            return base.Channel.GetProducersAsync(authenticate, offset, limit);
        }
        
        public string GetProductByCode(auth authenticate, string code, int only_id, int check_combinations) {
            return base.Channel.GetProductByCode(authenticate, code, only_id, check_combinations);
        }
        
        public System.Threading.Tasks.Task<string> GetProductByCodeAsync(auth authenticate, string code, int only_id, int check_combinations) {
            return base.Channel.GetProductByCodeAsync(authenticate, code, only_id, check_combinations);
        }
        
        public string GetProductQuantities(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code) {
            return base.Channel.GetProductQuantities(authenticate, reservations, modified, include_suppliers, separate_suppliers, store_id, code);
        }
        
        public System.Threading.Tasks.Task<string> GetProductQuantitiesAsync(auth authenticate, bool reservations, string modified, bool include_suppliers, string separate_suppliers, string store_id, string code) {
            return base.Channel.GetProductQuantitiesAsync(authenticate, reservations, modified, include_suppliers, separate_suppliers, store_id, code);
        }
        
        public string GetProducts(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id) {
            return base.Channel.GetProducts(authenticate, product_id, all_images, image_size, combinations, get_attributes, modified, only_new_products, limit, price_list_id, verified, phrase, store_id);
        }
        
        public System.Threading.Tasks.Task<string> GetProductsAsync(auth authenticate, string product_id, int all_images, imagesize image_size, int combinations, string get_attributes, string modified, int only_new_products, int limit, int price_list_id, string verified, string phrase, string store_id) {
            return base.Channel.GetProductsAsync(authenticate, product_id, all_images, image_size, combinations, get_attributes, modified, only_new_products, limit, price_list_id, verified, phrase, store_id);
        }
        
        public string GetProductsIdsRange(auth authenticate) {
            return base.Channel.GetProductsIdsRange(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetProductsIdsRangeAsync(auth authenticate) {
            return base.Channel.GetProductsIdsRangeAsync(authenticate);
        }
        
        public string GetShipmentLabels(auth authenticate, string orderId, string trackingNumber) {
            return base.Channel.GetShipmentLabels(authenticate, orderId, trackingNumber);
        }
        
        public System.Threading.Tasks.Task<string> GetShipmentLabelsAsync(auth authenticate, string orderId, string trackingNumber) {
            return base.Channel.GetShipmentLabelsAsync(authenticate, orderId, trackingNumber);
        }
        
        public string GetShippingMethods(auth authenticate) {
            return base.Channel.GetShippingMethods(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetShippingMethodsAsync(auth authenticate) {
            return base.Channel.GetShippingMethodsAsync(authenticate);
        }
        
        public string GetShippingMethodsIndividuals(auth authenticate, string modified) {
            return base.Channel.GetShippingMethodsIndividuals(authenticate, modified);
        }
        
        public System.Threading.Tasks.Task<string> GetShippingMethodsIndividualsAsync(auth authenticate, string modified) {
            return base.Channel.GetShippingMethodsIndividualsAsync(authenticate, modified);
        }
        
        public string GetSpecials(auth authenticate, bool return_inactive, string modified, string store_id) {
            return base.Channel.GetSpecials(authenticate, return_inactive, modified, store_id);
        }
        
        public System.Threading.Tasks.Task<string> GetSpecialsAsync(auth authenticate, bool return_inactive, string modified, string store_id) {
            return base.Channel.GetSpecialsAsync(authenticate, return_inactive, modified, store_id);
        }
        
        public string GetStores(auth authenticate) {
            return base.Channel.GetStores(authenticate);
        }
        
        public System.Threading.Tasks.Task<string> GetStoresAsync(auth authenticate) {
            return base.Channel.GetStoresAsync(authenticate);
        }
        
        public string GetUsers(auth authenticate, string created, string active, int atomId, string externalId, string phrase) {
            return base.Channel.GetUsers(authenticate, created, active, atomId, externalId, phrase);
        }
        
        public System.Threading.Tasks.Task<string> GetUsersAsync(auth authenticate, string created, string active, int atomId, string externalId, string phrase) {
            return base.Channel.GetUsersAsync(authenticate, created, active, atomId, externalId, phrase);
        }
        
        public string SetCategories(auth authenticate, message message) {
            return base.Channel.SetCategories(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetCategoriesAsync(auth authenticate, message message) {
            return base.Channel.SetCategoriesAsync(authenticate, message);
        }
        
        public string SetClientGroupPrices(auth authenticate, message message) {
            return base.Channel.SetClientGroupPrices(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetClientGroupPricesAsync(auth authenticate, message message) {
            return base.Channel.SetClientGroupPricesAsync(authenticate, message);
        }
        
        public string SetClientGroups(auth authenticate, message message) {
            return base.Channel.SetClientGroups(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetClientGroupsAsync(auth authenticate, message message) {
            return base.Channel.SetClientGroupsAsync(authenticate, message);
        }
        
        public string SetCombinations(auth authenticate, message message) {
            return base.Channel.SetCombinations(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetCombinationsAsync(auth authenticate, message message) {
            return base.Channel.SetCombinationsAsync(authenticate, message);
        }
        
        public string SetComplaints(auth authenticate, message message) {
            return base.Channel.SetComplaints(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetComplaintsAsync(auth authenticate, message message) {
            return base.Channel.SetComplaintsAsync(authenticate, message);
        }
        
        public string SetCoupons(auth authenticate, message message) {
            return base.Channel.SetCoupons(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetCouponsAsync(auth authenticate, message message) {
            return base.Channel.SetCouponsAsync(authenticate, message);
        }
        
        public string SetCurrencies(auth authenticate, message message) {
            return base.Channel.SetCurrencies(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetCurrenciesAsync(auth authenticate, message message) {
            return base.Channel.SetCurrenciesAsync(authenticate, message);
        }
        
        public string SetDocuments(auth authenticate, message message) {
            return base.Channel.SetDocuments(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetDocumentsAsync(auth authenticate, message message) {
            return base.Channel.SetDocumentsAsync(authenticate, message);
        }
        
        public string SetGratis(auth authenticate, message message) {
            return base.Channel.SetGratis(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetGratisAsync(auth authenticate, message message) {
            return base.Channel.SetGratisAsync(authenticate, message);
        }
        
        public string SetInvoices(auth authenticate, message message) {
            return base.Channel.SetInvoices(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetInvoicesAsync(auth authenticate, message message) {
            return base.Channel.SetInvoicesAsync(authenticate, message);
        }
        
        public string SetMdkInvoices(auth authenticate, message message) {
            return base.Channel.SetMdkInvoices(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetMdkInvoicesAsync(auth authenticate, message message) {
            return base.Channel.SetMdkInvoicesAsync(authenticate, message);
        }
        
        public string SetMdkPayments(auth authenticate, message message) {
            return base.Channel.SetMdkPayments(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetMdkPaymentsAsync(auth authenticate, message message) {
            return base.Channel.SetMdkPaymentsAsync(authenticate, message);
        }
        
        public string SetNewsletterSubscriber(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request) {
            return base.Channel.SetNewsletterSubscriber(authenticate, email, action, newsletter_group_id, confirmation_request);
        }
        
        public System.Threading.Tasks.Task<string> SetNewsletterSubscriberAsync(auth authenticate, string email, int action, int newsletter_group_id, int confirmation_request) {
            return base.Channel.SetNewsletterSubscriberAsync(authenticate, email, action, newsletter_group_id, confirmation_request);
        }
        
        public string SetOpenPackage(auth authenticate, message message) {
            return base.Channel.SetOpenPackage(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetOpenPackageAsync(auth authenticate, message message) {
            return base.Channel.SetOpenPackageAsync(authenticate, message);
        }
        
        public string SetOpenPackageGroups(auth authenticate, message message) {
            return base.Channel.SetOpenPackageGroups(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetOpenPackageGroupsAsync(auth authenticate, message message) {
            return base.Channel.SetOpenPackageGroupsAsync(authenticate, message);
        }
        
        public string SetOpinions(auth authenticate, message message) {
            return base.Channel.SetOpinions(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetOpinionsAsync(auth authenticate, message message) {
            return base.Channel.SetOpinionsAsync(authenticate, message);
        }
        
        public string SetOrderExternalId(auth authenticate, int atomId, string externalId, string externalName, string moduleKey) {
            return base.Channel.SetOrderExternalId(authenticate, atomId, externalId, externalName, moduleKey);
        }
        
        public System.Threading.Tasks.Task<string> SetOrderExternalIdAsync(auth authenticate, int atomId, string externalId, string externalName, string moduleKey) {
            return base.Channel.SetOrderExternalIdAsync(authenticate, atomId, externalId, externalName, moduleKey);
        }
        
        public string SetOrderStatus(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified) {
            return base.Channel.SetOrderStatus(authenticate, orderId, statusId, emailNotification, refreshModified);
        }
        
        public System.Threading.Tasks.Task<string> SetOrderStatusAsync(auth authenticate, int orderId, int statusId, string emailNotification, bool refreshModified) {
            return base.Channel.SetOrderStatusAsync(authenticate, orderId, statusId, emailNotification, refreshModified);
        }
        
        public string SetOrders(auth authenticate, message message, int price_list_id) {
            return base.Channel.SetOrders(authenticate, message, price_list_id);
        }
        
        public System.Threading.Tasks.Task<string> SetOrdersAsync(auth authenticate, message message, int price_list_id) {
            return base.Channel.SetOrdersAsync(authenticate, message, price_list_id);
        }
        
        public string SetPartners(auth authenticate, message message) {
            return base.Channel.SetPartners(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetPartnersAsync(auth authenticate, message message) {
            return base.Channel.SetPartnersAsync(authenticate, message);
        }
        
        public string SetPrices(auth authenticate, message message) {
            return base.Channel.SetPrices(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetPricesAsync(auth authenticate, message message) {
            return base.Channel.SetPricesAsync(authenticate, message);
        }
        
        public string SetProducers(auth authenticate, message message) {
            return base.Channel.SetProducers(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetProducersAsync(auth authenticate, message message) {
            return base.Channel.SetProducersAsync(authenticate, message);
        }
        
        public string SetProductQuantities(auth authenticate, message message) {
            return base.Channel.SetProductQuantities(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetProductQuantitiesAsync(auth authenticate, message message) {
            return base.Channel.SetProductQuantitiesAsync(authenticate, message);
        }
        
        public string SetProducts(auth authenticate, message message) {
            return base.Channel.SetProducts(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetProductsAsync(auth authenticate, message message) {
            return base.Channel.SetProductsAsync(authenticate, message);
        }
        
        public string SetProductsImages(auth authenticate, message message) {
            return base.Channel.SetProductsImages(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetProductsImagesAsync(auth authenticate, message message) {
            return base.Channel.SetProductsImagesAsync(authenticate, message);
        }
        
        public string SetReceiptNumbers(auth authenticate, message message) {
            return base.Channel.SetReceiptNumbers(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetReceiptNumbersAsync(auth authenticate, message message) {
            return base.Channel.SetReceiptNumbersAsync(authenticate, message);
        }
        
        public string SetShippingMethods(auth authenticate, message message) {
            return base.Channel.SetShippingMethods(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetShippingMethodsAsync(auth authenticate, message message) {
            return base.Channel.SetShippingMethodsAsync(authenticate, message);
        }
        
        public string SetShippingMethodsIndividuals(auth authenticate, message message) {
            return base.Channel.SetShippingMethodsIndividuals(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetShippingMethodsIndividualsAsync(auth authenticate, message message) {
            return base.Channel.SetShippingMethodsIndividualsAsync(authenticate, message);
        }
        
        public string SetUserExternalId(auth authenticate, string atomId, string externalId) {
            return base.Channel.SetUserExternalId(authenticate, atomId, externalId);
        }
        
        public System.Threading.Tasks.Task<string> SetUserExternalIdAsync(auth authenticate, string atomId, string externalId) {
            return base.Channel.SetUserExternalIdAsync(authenticate, atomId, externalId);
        }
        
        public string SetUsers(auth authenticate, message message) {
            return base.Channel.SetUsers(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetUsersAsync(auth authenticate, message message) {
            return base.Channel.SetUsersAsync(authenticate, message);
        }
        
        public string SetUsersLoyaltyPoints(auth authenticate, message message) {
            return base.Channel.SetUsersLoyaltyPoints(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> SetUsersLoyaltyPointsAsync(auth authenticate, message message) {
            return base.Channel.SetUsersLoyaltyPointsAsync(authenticate, message);
        }
        
        public string UpdateOrders(auth authenticate, message message) {
            return base.Channel.UpdateOrders(authenticate, message);
        }
        
        public System.Threading.Tasks.Task<string> UpdateOrdersAsync(auth authenticate, message message) {
            return base.Channel.UpdateOrdersAsync(authenticate, message);
        }
    }
}
