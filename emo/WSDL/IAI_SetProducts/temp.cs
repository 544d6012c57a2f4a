namespace emo.WSDL.IAI_SetProducts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productDiscountType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged("promoteIsEnabled");
            }
        }
        
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNetSpecified");
            }
        }
        
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNetSpecified");
            }
        }
        
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPromotionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string promoteIsEnabledField;
        
        private float promoteItemNormalPriceField;
        
        private bool promoteItemNormalPriceFieldSpecified;
        
        private float promoteItemNormalPriceNetField;
        
        private bool promoteItemNormalPriceNetFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceField;
        
        private bool promoteItemWholesaleNormalPriceFieldSpecified;
        
        private float promoteItemWholesaleNormalPriceNetField;
        
        private bool promoteItemWholesaleNormalPriceNetFieldSpecified;
        
        private string promoteItemEndingDateField;
        
        public string promoteIsEnabled {
            get {
                return this.promoteIsEnabledField;
            }
            set {
                this.promoteIsEnabledField = value;
                this.RaisePropertyChanged("promoteIsEnabled");
            }
        }
        
        public float promoteItemNormalPrice {
            get {
                return this.promoteItemNormalPriceField;
            }
            set {
                this.promoteItemNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemNormalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceSpecified {
            get {
                return this.promoteItemNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceSpecified");
            }
        }
        
        public float promoteItemNormalPriceNet {
            get {
                return this.promoteItemNormalPriceNetField;
            }
            set {
                this.promoteItemNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemNormalPriceNetSpecified {
            get {
                return this.promoteItemNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemNormalPriceNetSpecified");
            }
        }
        
        public float promoteItemWholesaleNormalPrice {
            get {
                return this.promoteItemWholesaleNormalPriceField;
            }
            set {
                this.promoteItemWholesaleNormalPriceField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceSpecified");
            }
        }
        
        public float promoteItemWholesaleNormalPriceNet {
            get {
                return this.promoteItemWholesaleNormalPriceNetField;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetField = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool promoteItemWholesaleNormalPriceNetSpecified {
            get {
                return this.promoteItemWholesaleNormalPriceNetFieldSpecified;
            }
            set {
                this.promoteItemWholesaleNormalPriceNetFieldSpecified = value;
                this.RaisePropertyChanged("promoteItemWholesaleNormalPriceNetSpecified");
            }
        }
        
        public string promoteItemEndingDate {
            get {
                return this.promoteItemEndingDateField;
            }
            set {
                this.promoteItemEndingDateField = value;
                this.RaisePropertyChanged("promoteItemEndingDate");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPictureReplaceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productPictureNumberField;
        
        private bool productPictureNumberFieldSpecified;
        
        private string productPictureSourceField;
        
        public int productPictureNumber {
            get {
                return this.productPictureNumberField;
            }
            set {
                this.productPictureNumberField = value;
                this.RaisePropertyChanged("productPictureNumber");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPictureNumberSpecified {
            get {
                return this.productPictureNumberFieldSpecified;
            }
            set {
                this.productPictureNumberFieldSpecified = value;
                this.RaisePropertyChanged("productPictureNumberSpecified");
            }
        }
        
        public string productPictureSource {
            get {
                return this.productPictureSourceField;
            }
            set {
                this.productPictureSourceField = value;
                this.RaisePropertyChanged("productPictureSource");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPictureType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productPictureSourceField;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private int[] shopsIdsField;
        
        private int[] servicesIdsField;
        
        public string productPictureSource {
            get {
                return this.productPictureSourceField;
            }
            set {
                this.productPictureSourceField = value;
                this.RaisePropertyChanged("productPictureSource");
            }
        }
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        public int[] shopsIds {
            get {
                return this.shopsIdsField;
            }
            set {
                this.shopsIdsField = value;
                this.RaisePropertyChanged("shopsIds");
            }
        }
        
        public int[] servicesIds {
            get {
                return this.servicesIdsField;
            }
            set {
                this.servicesIdsField = value;
                this.RaisePropertyChanged("servicesIds");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPriorityInMenuNodeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int productMenuNodeIdField;
        
        private bool productMenuNodeIdFieldSpecified;
        
        private int productPriorityField;
        
        private bool productPriorityFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private int productMenuTreeIdField;
        
        private bool productMenuTreeIdFieldSpecified;
        
        public int productMenuNodeId {
            get {
                return this.productMenuNodeIdField;
            }
            set {
                this.productMenuNodeIdField = value;
                this.RaisePropertyChanged("productMenuNodeId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMenuNodeIdSpecified {
            get {
                return this.productMenuNodeIdFieldSpecified;
            }
            set {
                this.productMenuNodeIdFieldSpecified = value;
                this.RaisePropertyChanged("productMenuNodeIdSpecified");
            }
        }
        
        public int productPriority {
            get {
                return this.productPriorityField;
            }
            set {
                this.productPriorityField = value;
                this.RaisePropertyChanged("productPriority");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPrioritySpecified {
            get {
                return this.productPriorityFieldSpecified;
            }
            set {
                this.productPriorityFieldSpecified = value;
                this.RaisePropertyChanged("productPrioritySpecified");
            }
        }
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        public int productMenuTreeId {
            get {
                return this.productMenuTreeIdField;
            }
            set {
                this.productMenuTreeIdField = value;
                this.RaisePropertyChanged("productMenuTreeId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productMenuTreeIdSpecified {
            get {
                return this.productMenuTreeIdFieldSpecified;
            }
            set {
                this.productMenuTreeIdFieldSpecified = value;
                this.RaisePropertyChanged("productMenuTreeIdSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class priceFormulaType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string priceFormulaParametersField;
        
        private string priceFormulaFunctionField;
        
        public string priceFormulaParameters {
            get {
                return this.priceFormulaParametersField;
            }
            set {
                this.priceFormulaParametersField = value;
                this.RaisePropertyChanged("priceFormulaParameters");
            }
        }
        
        public string priceFormulaFunction {
            get {
                return this.priceFormulaFunctionField;
            }
            set {
                this.priceFormulaFunctionField = value;
                this.RaisePropertyChanged("priceFormulaFunction");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class priceComparisonSiteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopIdField;
        
        private int priceComparisonSiteIdField;
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class loyaltyPointsItemType : object, System.ComponentModel.INotifyPropertyChanged {
        private int shopIdField;

        private bool shopIdFieldSpecified;

        private loyaltyPointsClientsTypeType loyaltyPointsClientsTypeField;

        private loyaltyPointsOperationType loyaltyPointsOperationField;

        private loyaltyPointsTypeType loyaltyPointsTypeField;

        private float numberOfLoyaltyPointsField;

        public int shopId
        {
            get
            {
                return this.shopIdField;
            }
            set
            {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified
        {
            get
            {
                return this.shopIdFieldSpecified;
            }
            set
            {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }

        public loyaltyPointsClientsTypeType loyaltyPointsClientsType
        {
            get
            {
                return this.loyaltyPointsClientsTypeField;
            }
            set
            {
                this.loyaltyPointsClientsTypeField = value;
                this.RaisePropertyChanged("loyaltyPointsClientsType");
            }
        }

        public loyaltyPointsOperationType loyaltyPointsOperation
        {
            get
            {
                return this.loyaltyPointsOperationField;
            }
            set
            {
                this.loyaltyPointsOperationField = value;
                this.RaisePropertyChanged("loyaltyPointsOperation");
            }
        }

        public loyaltyPointsTypeType loyaltyPointsType
        {
            get
            {
                return this.loyaltyPointsTypeField;
            }
            set
            {
                this.loyaltyPointsTypeField = value;
                this.RaisePropertyChanged("loyaltyPointsType");
            }
        }

        public float numberOfLoyaltyPoints
        {
            get
            {
                return this.numberOfLoyaltyPointsField;
            }
            set
            {
                this.numberOfLoyaltyPointsField = value;
                this.RaisePropertyChanged("numberOfLoyaltyPoints");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class priceInPointsType : object, System.ComponentModel.INotifyPropertyChanged {
        private string priceInPointsOperationField;
        private int shopIdField;
        private bool shopIdFieldSpecified;
        private float priceInPointsPriceField;
        private bool priceInPointsPriceFieldSpecified;
        private string priceInPointsClientsField;

        public string priceInPointsOperation
        {
            get
            {
                return this.priceInPointsOperationField;
            }
            set
            {
                this.priceInPointsOperationField = value;
                this.RaisePropertyChanged("priceInPointsOperation");
            }
        }

        public int shopId
        {
            get
            {
                return this.shopIdField;
            }
            set
            {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified
        {
            get
            {
                return this.shopIdFieldSpecified;
            }
            set
            {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }

        public float priceInPointsPrice
        {
            get
            {
                return this.priceInPointsPriceField;
            }
            set
            {
                this.priceInPointsPriceField = value;
                this.RaisePropertyChanged("priceInPointsPrice");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceInPointsPriceSpecified
        {
            get
            {
                return this.priceInPointsPriceFieldSpecified;
            }
            set
            {
                this.priceInPointsPriceFieldSpecified = value;
                this.RaisePropertyChanged("priceInPointsPriceSpecified");
            }
        }

        public string priceInPointsClients
        {
            get
            {
                return this.priceInPointsClientsField;
            }
            set
            {
                this.priceInPointsClientsField = value;
                this.RaisePropertyChanged("priceInPointsClients");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productHotspotsZoneType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool productHotspotIsEnabledField;
        
        private bool productHotspotIsEnabledFieldSpecified;
        
        private int shopIdField;
        
        private bool shopIdFieldSpecified;
        
        private bool productIsPromotionField;
        
        private bool productIsPromotionFieldSpecified;
        
        private bool productIsDiscountField;
        
        private bool productIsDiscountFieldSpecified;
        
        private bool productIsDistinguishedField;
        
        private bool productIsDistinguishedFieldSpecified;
        
        private bool productIsSpecialField;
        
        private bool productIsSpecialFieldSpecified;
        
        public bool productHotspotIsEnabled {
            get {
                return this.productHotspotIsEnabledField;
            }
            set {
                this.productHotspotIsEnabledField = value;
                this.RaisePropertyChanged("productHotspotIsEnabled");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productHotspotIsEnabledSpecified {
            get {
                return this.productHotspotIsEnabledFieldSpecified;
            }
            set {
                this.productHotspotIsEnabledFieldSpecified = value;
                this.RaisePropertyChanged("productHotspotIsEnabledSpecified");
            }
        }
        
        public int shopId {
            get {
                return this.shopIdField;
            }
            set {
                this.shopIdField = value;
                this.RaisePropertyChanged("shopId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopIdSpecified {
            get {
                return this.shopIdFieldSpecified;
            }
            set {
                this.shopIdFieldSpecified = value;
                this.RaisePropertyChanged("shopIdSpecified");
            }
        }
        
        public bool productIsPromotion {
            get {
                return this.productIsPromotionField;
            }
            set {
                this.productIsPromotionField = value;
                this.RaisePropertyChanged("productIsPromotion");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsPromotionSpecified {
            get {
                return this.productIsPromotionFieldSpecified;
            }
            set {
                this.productIsPromotionFieldSpecified = value;
                this.RaisePropertyChanged("productIsPromotionSpecified");
            }
        }
        
        public bool productIsDiscount {
            get {
                return this.productIsDiscountField;
            }
            set {
                this.productIsDiscountField = value;
                this.RaisePropertyChanged("productIsDiscount");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsDiscountSpecified {
            get {
                return this.productIsDiscountFieldSpecified;
            }
            set {
                this.productIsDiscountFieldSpecified = value;
                this.RaisePropertyChanged("productIsDiscountSpecified");
            }
        }
        
        public bool productIsDistinguished {
            get {
                return this.productIsDistinguishedField;
            }
            set {
                this.productIsDistinguishedField = value;
                this.RaisePropertyChanged("productIsDistinguished");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsDistinguishedSpecified {
            get {
                return this.productIsDistinguishedFieldSpecified;
            }
            set {
                this.productIsDistinguishedFieldSpecified = value;
                this.RaisePropertyChanged("productIsDistinguishedSpecified");
            }
        }
        
        public bool productIsSpecial {
            get {
                return this.productIsSpecialField;
            }
            set {
                this.productIsSpecialField = value;
                this.RaisePropertyChanged("productIsSpecial");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productIsSpecialSpecified {
            get {
                return this.productIsSpecialFieldSpecified;
            }
            set {
                this.productIsSpecialFieldSpecified = value;
                this.RaisePropertyChanged("productIsSpecialSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class productPriceComparisonSitesPriceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int priceComparisonSiteIdField;
        
        private bool priceComparisonSiteIdFieldSpecified;
        
        private float productPriceComparisonSitePriceField;
        
        private bool productPriceComparisonSitePriceFieldSpecified;
        
        private float productPriceComparisonSitePriceNetField;
        
        private bool productPriceComparisonSitePriceNetFieldSpecified;
        
        public int priceComparisonSiteId {
            get {
                return this.priceComparisonSiteIdField;
            }
            set {
                this.priceComparisonSiteIdField = value;
                this.RaisePropertyChanged("priceComparisonSiteId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool priceComparisonSiteIdSpecified {
            get {
                return this.priceComparisonSiteIdFieldSpecified;
            }
            set {
                this.priceComparisonSiteIdFieldSpecified = value;
                this.RaisePropertyChanged("priceComparisonSiteIdSpecified");
            }
        }
        
        public float productPriceComparisonSitePrice {
            get {
                return this.productPriceComparisonSitePriceField;
            }
            set {
                this.productPriceComparisonSitePriceField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePrice");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePriceSpecified {
            get {
                return this.productPriceComparisonSitePriceFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceSpecified");
            }
        }
        
        public float productPriceComparisonSitePriceNet {
            get {
                return this.productPriceComparisonSitePriceNetField;
            }
            set {
                this.productPriceComparisonSitePriceNetField = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNet");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool productPriceComparisonSitePriceNetSpecified {
            get {
                return this.productPriceComparisonSitePriceNetFieldSpecified;
            }
            set {
                this.productPriceComparisonSitePriceNetFieldSpecified = value;
                this.RaisePropertyChanged("productPriceComparisonSitePriceNetSpecified");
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
