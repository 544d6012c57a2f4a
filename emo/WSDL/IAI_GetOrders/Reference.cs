#pragma warning disable 1591

namespace emo.WSDL.IAI_GetOrders {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class orderDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private apiFlagType apiFlagField;
        
        private bool apiFlagFieldSpecified;
        
        private string orderStatusField;
        
        private string dropshippingOrderStatusField;
        
        private string orderConfirmationField;
        
        private string orderAddDateField;
        
        private string orderDispatchDateField;
        
        private string receivedDateField;
        
        private string orderPrepareTimeField;
        
        private string clientNoteToOrderField;
        
        private string clientNoteToCourierField;
        
        private paymentsType paymentsField;
        
        private prepaidType[] prepaidsField;
        
        private orderSourceResultsType orderSourceResultsField;
        
        private auctionInfoType auctionInfoField;
        
        private dispatchType dispatchField;
        
        private productResultType[] productsResultsField;
        
        private productRemovedInStockType productRemovedInStockField;

        private bool productRemovedInStockFieldSpecified;

        private int stockIdField;

        private bool stockIdFieldSpecified;

        private string clientRequestInvoiceField;

        private int clientDeliveryAddressIdField;

        private bool clientDeliveryAddressIdFieldSpecified;

        private string orderNoteField;

        private discountCodeType discountCodeField;
        
        private discountCardType discountCardField;
        
        private string orderOperatorLoginField;
        
        private string orderPackingPersonLoginField;
        
        private string purchaseDateField;
        
        private string orderChangeDateField;

        /// <remarks/>
        public apiFlagType apiFlag {
            get {
                return this.apiFlagField;
            }
            set {
                this.apiFlagField = value;
                this.RaisePropertyChanged("apiFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool apiFlagSpecified {
            get {
                return this.apiFlagFieldSpecified;
            }
            set {
                this.apiFlagFieldSpecified = value;
                this.RaisePropertyChanged("apiFlagSpecified");
            }
        }
        
        /// <remarks/>
        public string orderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
                this.RaisePropertyChanged("orderStatus");
            }
        }
        
        /// <remarks/>
        public string dropshippingOrderStatus {
            get {
                return this.dropshippingOrderStatusField;
            }
            set {
                this.dropshippingOrderStatusField = value;
                this.RaisePropertyChanged("dropshippingOrderStatus");
            }
        }
        
        /// <remarks/>
        public string orderConfirmation {
            get {
                return this.orderConfirmationField;
            }
            set {
                this.orderConfirmationField = value;
                this.RaisePropertyChanged("orderConfirmation");
            }
        }
        
        /// <remarks/>
        public string orderAddDate {
            get {
                return this.orderAddDateField;
            }
            set {
                this.orderAddDateField = value;
                this.RaisePropertyChanged("orderAddDate");
            }
        }
        
        /// <remarks/>
        public string orderDispatchDate {
            get {
                return this.orderDispatchDateField;
            }
            set {
                this.orderDispatchDateField = value;
                this.RaisePropertyChanged("orderDispatchDate");
            }
        }
        
        /// <remarks/>
        public string receivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
                this.RaisePropertyChanged("receivedDate");
            }
        }
        
        /// <remarks/>
        public string orderPrepareTime {
            get {
                return this.orderPrepareTimeField;
            }
            set {
                this.orderPrepareTimeField = value;
                this.RaisePropertyChanged("orderPrepareTime");
            }
        }
        
        /// <remarks/>
        public string clientNoteToOrder {
            get {
                return this.clientNoteToOrderField;
            }
            set {
                this.clientNoteToOrderField = value;
                this.RaisePropertyChanged("clientNoteToOrder");
            }
        }
        
        /// <remarks/>
        public string clientNoteToCourier {
            get {
                return this.clientNoteToCourierField;
            }
            set {
                this.clientNoteToCourierField = value;
                this.RaisePropertyChanged("clientNoteToCourier");
            }
        }
        
        /// <remarks/>
        public paymentsType payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
                this.RaisePropertyChanged("payments");
            }
        }
        
        /// <remarks/>
        public prepaidType[] prepaids {
            get {
                return this.prepaidsField;
            }
            set {
                this.prepaidsField = value;
                this.RaisePropertyChanged("prepaids");
            }
        }
        
        /// <remarks/>
        public orderSourceResultsType orderSourceResults {
            get {
                return this.orderSourceResultsField;
            }
            set {
                this.orderSourceResultsField = value;
                this.RaisePropertyChanged("orderSourceResults");
            }
        }
        
        /// <remarks/>
        public auctionInfoType auctionInfo {
            get {
                return this.auctionInfoField;
            }
            set {
                this.auctionInfoField = value;
                this.RaisePropertyChanged("auctionInfo");
            }
        }
        
        /// <remarks/>
        public dispatchType dispatch {
            get {
                return this.dispatchField;
            }
            set {
                this.dispatchField = value;
                this.RaisePropertyChanged("dispatch");
            }
        }
        
        /// <remarks/>
        public productResultType[] productsResults {
            get {
                return this.productsResultsField;
            }
            set {
                this.productsResultsField = value;
                this.RaisePropertyChanged("productsResults");
            }
        }
        
        /// <remarks/>
        public productRemovedInStockType productRemovedInStock {
            get {
                return this.productRemovedInStockField;
            }
            set {
                this.productRemovedInStockField = value;
                this.RaisePropertyChanged("productRemovedInStock");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productRemovedInStockSpecified {
            get {
                return this.productRemovedInStockFieldSpecified;
            }
            set {
                this.productRemovedInStockFieldSpecified = value;
                this.RaisePropertyChanged("productRemovedInStockSpecified");
            }
        }

        /// <remarks/>
        public int stockId {
            get {
                return this.stockIdField;
            }
            set {
                this.stockIdField = value;
                this.RaisePropertyChanged("stockId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool stockIdSpecified {
            get {
                return this.stockIdFieldSpecified;
            }
            set {
                this.stockIdFieldSpecified = value;
                this.RaisePropertyChanged("stockIdSpecified");
            }
        }

        /// <remarks/>
        public string clientRequestInvoice {
            get {
                return this.clientRequestInvoiceField;
            }
            set {
                this.clientRequestInvoiceField = value;
                this.RaisePropertyChanged("clientRequestInvoice");
            }
        }

        /// <remarks/>
        public int clientDeliveryAddressId {
            get {
                return this.clientDeliveryAddressIdField;
            }
            set {
                this.clientDeliveryAddressIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clientDeliveryAddressIdSpecified {
            get {
                return this.clientDeliveryAddressIdFieldSpecified;
            }
            set {
                this.clientDeliveryAddressIdFieldSpecified = value;
                this.RaisePropertyChanged("clientDeliveryAddressIdSpecified");
            }
        }

        /// <remarks/>
        public string orderNote {
            get {
                return this.orderNoteField;
            }
            set {
                this.orderNoteField = value;
                this.RaisePropertyChanged("orderNote");
            }
        }
        
        /// <remarks/>
        public discountCodeType discountCode {
            get {
                return this.discountCodeField;
            }
            set {
                this.discountCodeField = value;
                this.RaisePropertyChanged("discountCode");
            }
        }
        
        /// <remarks/>
        public discountCardType discountCard {
            get {
                return this.discountCardField;
            }
            set {
                this.discountCardField = value;
                this.RaisePropertyChanged("discountCard");
            }
        }
        
        /// <remarks/>
        public string orderOperatorLogin {
            get {
                return this.orderOperatorLoginField;
            }
            set {
                this.orderOperatorLoginField = value;
                this.RaisePropertyChanged("orderOperatorLogin");
            }
        }
        
        /// <remarks/>
        public string orderPackingPersonLogin {
            get {
                return this.orderPackingPersonLoginField;
            }
            set {
                this.orderPackingPersonLoginField = value;
                this.RaisePropertyChanged("orderPackingPersonLogin");
            }
        }
        
        /// <remarks/>
        public string purchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
                this.RaisePropertyChanged("purchaseDate");
            }
        }
        
        /// <remarks/>
        public string orderChangeDate {
            get {
                return this.orderChangeDateField;
            }
            set {
                this.orderChangeDateField = value;
                this.RaisePropertyChanged("orderChangeDate");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class clientAccountType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        private string clientLoginField;
        
        private string clientEmailField;
        
        private string clientPhone1Field;
        
        private string clientPhone2Field;
        
        private string clientCodeExternalField;
        
        /// <remarks/>
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
                this.RaisePropertyChanged("clientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
                this.RaisePropertyChanged("clientIdSpecified");
            }
        }
        
        /// <remarks/>
        public string clientLogin {
            get {
                return this.clientLoginField;
            }
            set {
                this.clientLoginField = value;
                this.RaisePropertyChanged("clientLogin");
            }
        }
        
        /// <remarks/>
        public string clientEmail {
            get {
                return this.clientEmailField;
            }
            set {
                this.clientEmailField = value;
                this.RaisePropertyChanged("clientEmail");
            }
        }
        
        /// <remarks/>
        public string clientPhone1 {
            get {
                return this.clientPhone1Field;
            }
            set {
                this.clientPhone1Field = value;
                this.RaisePropertyChanged("clientPhone1");
            }
        }
        
        /// <remarks/>
        public string clientPhone2 {
            get {
                return this.clientPhone2Field;
            }
            set {
                this.clientPhone2Field = value;
                this.RaisePropertyChanged("clientPhone2");
            }
        }
        
        /// <remarks/>
        public string clientCodeExternal {
            get {
                return this.clientCodeExternalField;
            }
            set {
                this.clientCodeExternalField = value;
                this.RaisePropertyChanged("clientCodeExternal");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class payerAddressType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string payerAddressIdField;
        
        private string payerAddressFirstNameField;
        
        private string payerAddressLastNameField;
        
        private string payerAddressFirmField;
        
        private string payerAddressNipField;
        
        private string payerAddressStreetField;
        
        private string payerAddressZipCodeField;
        
        private string payerAddressCityField;
        
        private string payerAddressCountryField;
        
        private string payerAddressCountryIdField;
        
        private string payerAddressPhoneField;
        
        /// <remarks/>
        public string payerAddressId {
            get {
                return this.payerAddressIdField;
            }
            set {
                this.payerAddressIdField = value;
                this.RaisePropertyChanged("payerAddressId");
            }
        }
        
        /// <remarks/>
        public string payerAddressFirstName {
            get {
                return this.payerAddressFirstNameField;
            }
            set {
                this.payerAddressFirstNameField = value;
                this.RaisePropertyChanged("payerAddressFirstName");
            }
        }
        
        /// <remarks/>
        public string payerAddressLastName {
            get {
                return this.payerAddressLastNameField;
            }
            set {
                this.payerAddressLastNameField = value;
                this.RaisePropertyChanged("payerAddressLastName");
            }
        }
        
        /// <remarks/>
        public string payerAddressFirm {
            get {
                return this.payerAddressFirmField;
            }
            set {
                this.payerAddressFirmField = value;
                this.RaisePropertyChanged("payerAddressFirm");
            }
        }
        
        /// <remarks/>
        public string payerAddressNip {
            get {
                return this.payerAddressNipField;
            }
            set {
                this.payerAddressNipField = value;
                this.RaisePropertyChanged("payerAddressNip");
            }
        }
        
        /// <remarks/>
        public string payerAddressStreet {
            get {
                return this.payerAddressStreetField;
            }
            set {
                this.payerAddressStreetField = value;
                this.RaisePropertyChanged("payerAddressStreet");
            }
        }
        
        /// <remarks/>
        public string payerAddressZipCode {
            get {
                return this.payerAddressZipCodeField;
            }
            set {
                this.payerAddressZipCodeField = value;
                this.RaisePropertyChanged("payerAddressZipCode");
            }
        }
        
        /// <remarks/>
        public string payerAddressCity {
            get {
                return this.payerAddressCityField;
            }
            set {
                this.payerAddressCityField = value;
                this.RaisePropertyChanged("payerAddressCity");
            }
        }
        
        /// <remarks/>
        public string payerAddressCountry {
            get {
                return this.payerAddressCountryField;
            }
            set {
                this.payerAddressCountryField = value;
                this.RaisePropertyChanged("payerAddressCountry");
            }
        }
        
        /// <remarks/>
        public string payerAddressCountryId {
            get {
                return this.payerAddressCountryIdField;
            }
            set {
                this.payerAddressCountryIdField = value;
                this.RaisePropertyChanged("payerAddressCountryId");
            }
        }
        
        /// <remarks/>
        public string payerAddressPhone {
            get {
                return this.payerAddressPhoneField;
            }
            set {
                this.payerAddressPhoneField = value;
                this.RaisePropertyChanged("payerAddressPhone");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class clientPickupPointAddressType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string pickupPointIdField;
        
        private string cityField;
        
        private string streetField;
        
        private string zipCodeField;
        
        private string descriptionField;
        
        private float latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private float longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private string nameField;
        
        /// <remarks/>
        public string pickupPointId {
            get {
                return this.pickupPointIdField;
            }
            set {
                this.pickupPointIdField = value;
                this.RaisePropertyChanged("pickupPointId");
            }
        }
        
        /// <remarks/>
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("street");
            }
        }
        
        /// <remarks/>
        public string zipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
                this.RaisePropertyChanged("zipCode");
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        public float latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("latitude");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool latitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("latitudeSpecified");
            }
        }
        
        /// <remarks/>
        public float longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("longitude");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool longitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("longitudeSpecified");
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class clientDeliveryAddressType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientDeliveryAddressIdField;
        
        private string clientDeliveryAddressFirstNameField;
        
        private string clientDeliveryAddressLastNameField;
        
        private string clientDeliveryAddressFirmField;
        
        private string clientDeliveryAddressStreetField;
        
        private string clientDeliveryAddressZipCodeField;
        
        private string clientDeliveryAddressCityField;
        
        private string clientDeliveryAddressCountryField;
        
        private string clientDeliveryAddressCountryIdField;
        
        private string clientDeliveryAddressPhone1Field;
        
        private string clientDeliveryAddressPhone2Field;
        
        private string clientDeliveryAddressProvinceIdField;
        
        private string clientDeliveryAddressProvinceField;
        
        private clientDeliveryAddressTypeType clientDeliveryAddressType1Field;
        
        private bool clientDeliveryAddressType1FieldSpecified;
        
        private int clientDeliveryAddressPickupPointInternalIdField;
        
        private bool clientDeliveryAddressPickupPointInternalIdFieldSpecified;

        /// <remarks/>
        public string clientDeliveryAddressId {
            get {
                return this.clientDeliveryAddressIdField;
            }
            set {
                this.clientDeliveryAddressIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressId");
            }
        }

        /// <remarks/>
        public string clientDeliveryAddressFirstName {
            get {
                return this.clientDeliveryAddressFirstNameField;
            }
            set {
                this.clientDeliveryAddressFirstNameField = value;
                this.RaisePropertyChanged("clientDeliveryAddressFirstName");
            }
        }

        /// <remarks/>
        public string clientDeliveryAddressLastName {
            get {
                return this.clientDeliveryAddressLastNameField;
            }
            set {
                this.clientDeliveryAddressLastNameField = value;
                this.RaisePropertyChanged("clientDeliveryAddressLastName");
            }
        }

        /// <remarks/>
        public string clientDeliveryAddressFirm {
            get {
                return this.clientDeliveryAddressFirmField;
            }
            set {
                this.clientDeliveryAddressFirmField = value;
                this.RaisePropertyChanged("clientDeliveryAddressFirm");
            }
        }

        /// <remarks/>
        public string clientDeliveryAddressStreet {
            get {
                return this.clientDeliveryAddressStreetField;
            }
            set {
                this.clientDeliveryAddressStreetField = value;
                this.RaisePropertyChanged("clientDeliveryAddressStreet");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressZipCode {
            get {
                return this.clientDeliveryAddressZipCodeField;
            }
            set {
                this.clientDeliveryAddressZipCodeField = value;
                this.RaisePropertyChanged("clientDeliveryAddressZipCode");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressCity {
            get {
                return this.clientDeliveryAddressCityField;
            }
            set {
                this.clientDeliveryAddressCityField = value;
                this.RaisePropertyChanged("clientDeliveryAddressCity");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressCountry {
            get {
                return this.clientDeliveryAddressCountryField;
            }
            set {
                this.clientDeliveryAddressCountryField = value;
                this.RaisePropertyChanged("clientDeliveryAddressCountry");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressCountryId {
            get {
                return this.clientDeliveryAddressCountryIdField;
            }
            set {
                this.clientDeliveryAddressCountryIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressCountryId");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressPhone1 {
            get {
                return this.clientDeliveryAddressPhone1Field;
            }
            set {
                this.clientDeliveryAddressPhone1Field = value;
                this.RaisePropertyChanged("clientDeliveryAddressPhone1");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressPhone2 {
            get {
                return this.clientDeliveryAddressPhone2Field;
            }
            set {
                this.clientDeliveryAddressPhone2Field = value;
                this.RaisePropertyChanged("clientDeliveryAddressPhone2");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressProvinceId {
            get {
                return this.clientDeliveryAddressProvinceIdField;
            }
            set {
                this.clientDeliveryAddressProvinceIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressProvinceId");
            }
        }
        
        /// <remarks/>
        public string clientDeliveryAddressProvince {
            get {
                return this.clientDeliveryAddressProvinceField;
            }
            set {
                this.clientDeliveryAddressProvinceField = value;
                this.RaisePropertyChanged("clientDeliveryAddressProvince");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute("clientDeliveryAddressType")]
        public clientDeliveryAddressTypeType clientDeliveryAddressType1 {
            get {
                return this.clientDeliveryAddressType1Field;
            }
            set {
                this.clientDeliveryAddressType1Field = value;
                this.RaisePropertyChanged("clientDeliveryAddressType1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clientDeliveryAddressType1Specified {
            get {
                return this.clientDeliveryAddressType1FieldSpecified;
            }
            set {
                this.clientDeliveryAddressType1FieldSpecified = value;
                this.RaisePropertyChanged("clientDeliveryAddressType1Specified");
            }
        }
        
        /// <remarks/>
        public int clientDeliveryAddressPickupPointInternalId {
            get {
                return this.clientDeliveryAddressPickupPointInternalIdField;
            }
            set {
                this.clientDeliveryAddressPickupPointInternalIdField = value;
                this.RaisePropertyChanged("clientDeliveryAddressPickupPointInternalId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool clientDeliveryAddressPickupPointInternalIdSpecified {
            get {
                return this.clientDeliveryAddressPickupPointInternalIdFieldSpecified;
            }
            set {
                this.clientDeliveryAddressPickupPointInternalIdFieldSpecified = value;
                this.RaisePropertyChanged("clientDeliveryAddressPickupPointInternalIdSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class clientBillingAddressType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string clientFirstNameField;
        
        private string clientLastNameField;
        
        private string clientNipField;
        
        private string clientFirmField;
        
        private string clientAdditionalField;
        
        private string clientStreetField;
        
        private string clientZipCodeField;
        
        private string clientCityField;
        
        private string clientCountryNameField;
        
        private string clientCountryIdField;
        
        private string clientPhone1Field;
        
        private string clientPhone2Field;
        
        private string clientProvinceIdField;
        
        private string clientProvinceField;
        
        /// <remarks/>
        public string clientFirstName {
            get {
                return this.clientFirstNameField;
            }
            set {
                this.clientFirstNameField = value;
                this.RaisePropertyChanged("clientFirstName");
            }
        }
        
        /// <remarks/>
        public string clientLastName {
            get {
                return this.clientLastNameField;
            }
            set {
                this.clientLastNameField = value;
                this.RaisePropertyChanged("clientLastName");
            }
        }
        
        /// <remarks/>
        public string clientNip {
            get {
                return this.clientNipField;
            }
            set {
                this.clientNipField = value;
                this.RaisePropertyChanged("clientNip");
            }
        }
        
        /// <remarks/>
        public string clientFirm {
            get {
                return this.clientFirmField;
            }
            set {
                this.clientFirmField = value;
                this.RaisePropertyChanged("clientFirm");
            }
        }
        
        /// <remarks/>
        public string clientAdditional {
            get {
                return this.clientAdditionalField;
            }
            set {
                this.clientAdditionalField = value;
                this.RaisePropertyChanged("clientAdditional");
            }
        }
        
        /// <remarks/>
        public string clientStreet {
            get {
                return this.clientStreetField;
            }
            set {
                this.clientStreetField = value;
                this.RaisePropertyChanged("clientStreet");
            }
        }
        
        /// <remarks/>
        public string clientZipCode {
            get {
                return this.clientZipCodeField;
            }
            set {
                this.clientZipCodeField = value;
                this.RaisePropertyChanged("clientZipCode");
            }
        }
        
        /// <remarks/>
        public string clientCity {
            get {
                return this.clientCityField;
            }
            set {
                this.clientCityField = value;
                this.RaisePropertyChanged("clientCity");
            }
        }
        
        /// <remarks/>
        public string clientCountryName {
            get {
                return this.clientCountryNameField;
            }
            set {
                this.clientCountryNameField = value;
                this.RaisePropertyChanged("clientCountryName");
            }
        }
        
        /// <remarks/>
        public string clientCountryId {
            get {
                return this.clientCountryIdField;
            }
            set {
                this.clientCountryIdField = value;
                this.RaisePropertyChanged("clientCountryId");
            }
        }
        
        /// <remarks/>
        public string clientPhone1 {
            get {
                return this.clientPhone1Field;
            }
            set {
                this.clientPhone1Field = value;
                this.RaisePropertyChanged("clientPhone1");
            }
        }
        
        /// <remarks/>
        public string clientPhone2 {
            get {
                return this.clientPhone2Field;
            }
            set {
                this.clientPhone2Field = value;
                this.RaisePropertyChanged("clientPhone2");
            }
        }
        
        /// <remarks/>
        public string clientProvinceId {
            get {
                return this.clientProvinceIdField;
            }
            set {
                this.clientProvinceIdField = value;
                this.RaisePropertyChanged("clientProvinceId");
            }
        }
        
        /// <remarks/>
        public string clientProvince {
            get {
                return this.clientProvinceField;
            }
            set {
                this.clientProvinceField = value;
                this.RaisePropertyChanged("clientProvince");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class clientResultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private clientBillingAddressType clientBillingAddressField;
        
        private clientDeliveryAddressType clientDeliveryAddressField;
        
        private clientPickupPointAddressType clientPickupPointAddressField;
        
        private payerAddressType payerAddressField;
        
        private clientAccountType clientAccountField;
        
        /// <remarks/>
        public clientBillingAddressType clientBillingAddress {
            get {
                return this.clientBillingAddressField;
            }
            set {
                this.clientBillingAddressField = value;
                this.RaisePropertyChanged("clientBillingAddress");
            }
        }
        
        /// <remarks/>
        public clientDeliveryAddressType clientDeliveryAddress {
            get {
                return this.clientDeliveryAddressField;
            }
            set {
                this.clientDeliveryAddressField = value;
                this.RaisePropertyChanged("clientDeliveryAddress");
            }
        }
        
        /// <remarks/>
        public clientPickupPointAddressType clientPickupPointAddress {
            get {
                return this.clientPickupPointAddressField;
            }
            set {
                this.clientPickupPointAddressField = value;
                this.RaisePropertyChanged("clientPickupPointAddress");
            }
        }
        
        /// <remarks/>
        public payerAddressType payerAddress {
            get {
                return this.payerAddressField;
            }
            set {
                this.payerAddressField = value;
                this.RaisePropertyChanged("payerAddress");
            }
        }
        
        /// <remarks/>
        public clientAccountType clientAccount {
            get {
                return this.clientAccountField;
            }
            set {
                this.clientAccountField = value;
                this.RaisePropertyChanged("clientAccount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiOrders")]
    public class ResultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string orderIdField;
        
        private string orderBridgeNoteField;
        
        private int orderSerialNumberField;

        private bool orderSerialNumberFieldSpecified;
        
        private responseOrderType orderTypeField;
        
        private bool orderTypeFieldSpecified;
        
        private clientResultType clientResultField;
        
        private orderDetailsType orderDetailsField;
        
        private errorsType errorsField;
        
        /// <remarks/>
        public string orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("orderId");
            }
        }
        
        /// <remarks/>
        public string orderBridgeNote {
            get {
                return this.orderBridgeNoteField;
            }
            set {
                this.orderBridgeNoteField = value;
                this.RaisePropertyChanged("orderBridgeNote");
            }
        }
        
        /// <remarks/>
        public int orderSerialNumber {
            get {
                return this.orderSerialNumberField;
            }
            set {
                this.orderSerialNumberField = value;
                this.RaisePropertyChanged("orderSerialNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderSerialNumberSpecified {
            get {
                return this.orderSerialNumberFieldSpecified;
            }
            set {
                this.orderSerialNumberFieldSpecified = value;
                this.RaisePropertyChanged("orderSerialNumberSpecified");
            }
        }
        
        /// <remarks/>
        public responseOrderType orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
                this.RaisePropertyChanged("orderType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool orderTypeSpecified {
            get {
                return this.orderTypeFieldSpecified;
            }
            set {
                this.orderTypeFieldSpecified = value;
                this.RaisePropertyChanged("orderTypeSpecified");
            }
        }
        
        /// <remarks/>
        public clientResultType clientResult {
            get {
                return this.clientResultField;
            }
            set {
                this.clientResultField = value;
                this.RaisePropertyChanged("clientResult");
            }
        }
        
        /// <remarks/>
        public orderDetailsType orderDetails {
            get {
                return this.orderDetailsField;
            }
            set {
                this.orderDetailsField = value;
                this.RaisePropertyChanged("orderDetails");
            }
        }
        
        /// <remarks/>
        public errorsType errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
                this.RaisePropertyChanged("errors");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
