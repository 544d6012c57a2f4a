namespace emo.WSDL.IAI_SetProducts {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class settingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private settingModificationTypeType settingModificationTypeField;
        
        private bool settingModificationTypeFieldSpecified;
        
        private string settingPriceFormatField;
        
        private settingCalculateBasePriceSizesType settingCalculateBasePriceSizesField;
        
        private bool settingCalculateBasePriceSizesFieldSpecified;
        
        private settingAddingCategoryAllowedType settingAddingCategoryAllowedField;
        
        private bool settingAddingCategoryAllowedFieldSpecified;
        
        private settingAddingSizeAllowedType settingAddingSizeAllowedField;
        
        private bool settingAddingSizeAllowedFieldSpecified;
        
        private settingAddingProducerAllowedType settingAddingProducerAllowedField;
        
        private bool settingAddingProducerAllowedFieldSpecified;
        
        private settingAddingSeriesAllowedType settingAddingSeriesAllowedField;
        
        private bool settingAddingSeriesAllowedFieldSpecified;
        
        private settingAddingSizeschartAllowedType settingAddingSizeschartAllowedField;
        
        private bool settingAddingSizeschartAllowedFieldSpecified;
        
        private settingDefaultCategoryType settingDefaultCategoryField;
        
        private settingDefaultSizesGroupType settingDefaultSizesGroupField;
        
        private string settingTextIdSeparatorField;
        
        private settingIgnoreRetailPricesInCaseOfPromotionType settingIgnoreRetailPricesInCaseOfPromotionField;
        
        private bool settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified;
        
        private returnPromotionStatusType returnPromotionStatusField;
        
        private bool returnPromotionStatusFieldSpecified;
        
        private settingsRestoreDeletedProductsType settingsRestoreDeletedProductsField;
        
        private bool settingsRestoreDeletedProductsFieldSpecified;
        
        private settingsAddingDefaultShopMaskAllowedType settingsAddingDefaultShopMaskAllowedField;
        
        private bool settingsAddingDefaultShopMaskAllowedFieldSpecified;
        
        private int settingsAddingManuallySelectedShopMaskAllowedField;
        
        private bool settingsAddingManuallySelectedShopMaskAllowedFieldSpecified;
        
        private settingAddingSupplierAllowedType settingAddingSupplierAllowedField;
        
        private bool settingAddingSupplierAllowedFieldSpecified;
        
        private settingActualizeDelivererModeType settingActualizeDelivererModeField;
        
        private bool settingActualizeDelivererModeFieldSpecified;
        
        private settingDeleteIndividualDescriptionsByShopsMaskType settingDeleteIndividualDescriptionsByShopsMaskField;
        
        private settingDeleteIndividualMetaByShopsMaskType settingDeleteIndividualMetaByShopsMaskField;
        
        public settingModificationTypeType settingModificationType {
            get {
                return this.settingModificationTypeField;
            }
            set {
                this.settingModificationTypeField = value;
                this.RaisePropertyChanged("settingModificationType");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingModificationTypeSpecified {
            get {
                return this.settingModificationTypeFieldSpecified;
            }
            set {
                this.settingModificationTypeFieldSpecified = value;
                this.RaisePropertyChanged("settingModificationTypeSpecified");
            }
        }
        
        public string settingPriceFormat {
            get {
                return this.settingPriceFormatField;
            }
            set {
                this.settingPriceFormatField = value;
                this.RaisePropertyChanged("settingPriceFormat");
            }
        }
        
        public settingCalculateBasePriceSizesType settingCalculateBasePriceSizes {
            get {
                return this.settingCalculateBasePriceSizesField;
            }
            set {
                this.settingCalculateBasePriceSizesField = value;
                this.RaisePropertyChanged("settingCalculateBasePriceSizes");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingCalculateBasePriceSizesSpecified {
            get {
                return this.settingCalculateBasePriceSizesFieldSpecified;
            }
            set {
                this.settingCalculateBasePriceSizesFieldSpecified = value;
                this.RaisePropertyChanged("settingCalculateBasePriceSizesSpecified");
            }
        }
        
        public settingAddingCategoryAllowedType settingAddingCategoryAllowed {
            get {
                return this.settingAddingCategoryAllowedField;
            }
            set {
                this.settingAddingCategoryAllowedField = value;
                this.RaisePropertyChanged("settingAddingCategoryAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingCategoryAllowedSpecified {
            get {
                return this.settingAddingCategoryAllowedFieldSpecified;
            }
            set {
                this.settingAddingCategoryAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingCategoryAllowedSpecified");
            }
        }
        
        public settingAddingSizeAllowedType settingAddingSizeAllowed {
            get {
                return this.settingAddingSizeAllowedField;
            }
            set {
                this.settingAddingSizeAllowedField = value;
                this.RaisePropertyChanged("settingAddingSizeAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingSizeAllowedSpecified {
            get {
                return this.settingAddingSizeAllowedFieldSpecified;
            }
            set {
                this.settingAddingSizeAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingSizeAllowedSpecified");
            }
        }
        
        public settingAddingProducerAllowedType settingAddingProducerAllowed {
            get {
                return this.settingAddingProducerAllowedField;
            }
            set {
                this.settingAddingProducerAllowedField = value;
                this.RaisePropertyChanged("settingAddingProducerAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingProducerAllowedSpecified {
            get {
                return this.settingAddingProducerAllowedFieldSpecified;
            }
            set {
                this.settingAddingProducerAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingProducerAllowedSpecified");
            }
        }
        
        public settingAddingSeriesAllowedType settingAddingSeriesAllowed {
            get {
                return this.settingAddingSeriesAllowedField;
            }
            set {
                this.settingAddingSeriesAllowedField = value;
                this.RaisePropertyChanged("settingAddingSeriesAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingSeriesAllowedSpecified {
            get {
                return this.settingAddingSeriesAllowedFieldSpecified;
            }
            set {
                this.settingAddingSeriesAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingSeriesAllowedSpecified");
            }
        }
        
        public settingAddingSizeschartAllowedType settingAddingSizeschartAllowed {
            get {
                return this.settingAddingSizeschartAllowedField;
            }
            set {
                this.settingAddingSizeschartAllowedField = value;
                this.RaisePropertyChanged("settingAddingSizeschartAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingSizeschartAllowedSpecified {
            get {
                return this.settingAddingSizeschartAllowedFieldSpecified;
            }
            set {
                this.settingAddingSizeschartAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingSizeschartAllowedSpecified");
            }
        }
        
        public settingDefaultCategoryType settingDefaultCategory {
            get {
                return this.settingDefaultCategoryField;
            }
            set {
                this.settingDefaultCategoryField = value;
                this.RaisePropertyChanged("settingDefaultCategory");
            }
        }
        
        public settingDefaultSizesGroupType settingDefaultSizesGroup {
            get {
                return this.settingDefaultSizesGroupField;
            }
            set {
                this.settingDefaultSizesGroupField = value;
                this.RaisePropertyChanged("settingDefaultSizesGroup");
            }
        }
        
        public string settingTextIdSeparator {
            get {
                return this.settingTextIdSeparatorField;
            }
            set {
                this.settingTextIdSeparatorField = value;
                this.RaisePropertyChanged("settingTextIdSeparator");
            }
        }
        
        public settingIgnoreRetailPricesInCaseOfPromotionType settingIgnoreRetailPricesInCaseOfPromotion {
            get {
                return this.settingIgnoreRetailPricesInCaseOfPromotionField;
            }
            set {
                this.settingIgnoreRetailPricesInCaseOfPromotionField = value;
                this.RaisePropertyChanged("settingIgnoreRetailPricesInCaseOfPromotion");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingIgnoreRetailPricesInCaseOfPromotionSpecified {
            get {
                return this.settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified;
            }
            set {
                this.settingIgnoreRetailPricesInCaseOfPromotionFieldSpecified = value;
                this.RaisePropertyChanged("settingIgnoreRetailPricesInCaseOfPromotionSpecified");
            }
        }
        
        public returnPromotionStatusType returnPromotionStatus {
            get {
                return this.returnPromotionStatusField;
            }
            set {
                this.returnPromotionStatusField = value;
                this.RaisePropertyChanged("returnPromotionStatus");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool returnPromotionStatusSpecified {
            get {
                return this.returnPromotionStatusFieldSpecified;
            }
            set {
                this.returnPromotionStatusFieldSpecified = value;
                this.RaisePropertyChanged("returnPromotionStatusSpecified");
            }
        }
        
        public settingsRestoreDeletedProductsType settingsRestoreDeletedProducts {
            get {
                return this.settingsRestoreDeletedProductsField;
            }
            set {
                this.settingsRestoreDeletedProductsField = value;
                this.RaisePropertyChanged("settingsRestoreDeletedProducts");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingsRestoreDeletedProductsSpecified {
            get {
                return this.settingsRestoreDeletedProductsFieldSpecified;
            }
            set {
                this.settingsRestoreDeletedProductsFieldSpecified = value;
                this.RaisePropertyChanged("settingsRestoreDeletedProductsSpecified");
            }
        }
        
        public settingsAddingDefaultShopMaskAllowedType settingsAddingDefaultShopMaskAllowed {
            get {
                return this.settingsAddingDefaultShopMaskAllowedField;
            }
            set {
                this.settingsAddingDefaultShopMaskAllowedField = value;
                this.RaisePropertyChanged("settingsAddingDefaultShopMaskAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingsAddingDefaultShopMaskAllowedSpecified {
            get {
                return this.settingsAddingDefaultShopMaskAllowedFieldSpecified;
            }
            set {
                this.settingsAddingDefaultShopMaskAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingsAddingDefaultShopMaskAllowedSpecified");
            }
        }
        
        public int settingsAddingManuallySelectedShopMaskAllowed {
            get {
                return this.settingsAddingManuallySelectedShopMaskAllowedField;
            }
            set {
                this.settingsAddingManuallySelectedShopMaskAllowedField = value;
                this.RaisePropertyChanged("settingsAddingManuallySelectedShopMaskAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingsAddingManuallySelectedShopMaskAllowedSpecified {
            get {
                return this.settingsAddingManuallySelectedShopMaskAllowedFieldSpecified;
            }
            set {
                this.settingsAddingManuallySelectedShopMaskAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingsAddingManuallySelectedShopMaskAllowedSpecified");
            }
        }
        
        public settingAddingSupplierAllowedType settingAddingSupplierAllowed {
            get {
                return this.settingAddingSupplierAllowedField;
            }
            set {
                this.settingAddingSupplierAllowedField = value;
                this.RaisePropertyChanged("settingAddingSupplierAllowed");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingAddingSupplierAllowedSpecified {
            get {
                return this.settingAddingSupplierAllowedFieldSpecified;
            }
            set {
                this.settingAddingSupplierAllowedFieldSpecified = value;
                this.RaisePropertyChanged("settingAddingSupplierAllowedSpecified");
            }
        }
        
        public settingActualizeDelivererModeType settingActualizeDelivererMode {
            get {
                return this.settingActualizeDelivererModeField;
            }
            set {
                this.settingActualizeDelivererModeField = value;
                this.RaisePropertyChanged("settingActualizeDelivererMode");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool settingActualizeDelivererModeSpecified {
            get {
                return this.settingActualizeDelivererModeFieldSpecified;
            }
            set {
                this.settingActualizeDelivererModeFieldSpecified = value;
                this.RaisePropertyChanged("settingActualizeDelivererModeSpecified");
            }
        }
        
        public settingDeleteIndividualDescriptionsByShopsMaskType settingDeleteIndividualDescriptionsByShopsMask {
            get {
                return this.settingDeleteIndividualDescriptionsByShopsMaskField;
            }
            set {
                this.settingDeleteIndividualDescriptionsByShopsMaskField = value;
                this.RaisePropertyChanged("settingDeleteIndividualDescriptionsByShopsMask");
            }
        }
        
        public settingDeleteIndividualMetaByShopsMaskType settingDeleteIndividualMetaByShopsMask {
            get {
                return this.settingDeleteIndividualMetaByShopsMaskField;
            }
            set {
                this.settingDeleteIndividualMetaByShopsMaskField = value;
                this.RaisePropertyChanged("settingDeleteIndividualMetaByShopsMask");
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
    public partial class paramsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private settingsType settingsField;
        
        private picturesSettingsType picturesSettingsField;
        
        private productType[] productsField;
        
        public settingsType settings {
            get {
                return this.settingsField;
            }
            set {
                this.settingsField = value;
                this.RaisePropertyChanged("settings");
            }
        }
        
        public picturesSettingsType picturesSettings {
            get {
                return this.picturesSettingsField;
            }
            set {
                this.picturesSettingsField = value;
                this.RaisePropertyChanged("picturesSettings");
            }
        }
        
        public productType[] products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
                this.RaisePropertyChanged("products");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ApiProductsPortTypeClient : System.ServiceModel.ClientBase<ApiProductsPortType>, ApiProductsPortType {
        
        public ApiProductsPortTypeClient() {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApiProductsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ApiProductsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public responseType update(requestType update1) {
            return base.Channel.update(update1);
        }
        
        public System.Threading.Tasks.Task<responseType> updateAsync(requestType update) {
            return base.Channel.updateAsync(update);
        }
    }
}
