namespace emo.WSDL.IAI_SetProducts {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public class picturesSettingApplyMacroForIconType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private iconTypeType iconTypeField;

        private bool iconTypeFieldSpecified;

        private int macroIdField;

        private bool macroIdFieldSpecified;

        public iconTypeType iconType {
            get {
                return this.iconTypeField;
            }
            set {
                this.iconTypeField = value;
                this.RaisePropertyChanged("iconType");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool iconTypeSpecified {
            get {
                return this.iconTypeFieldSpecified;
            }
            set {
                this.iconTypeFieldSpecified = value;
                this.RaisePropertyChanged("iconTypeSpecified");
            }
        }

        public int macroId {
            get {
                return this.macroIdField;
            }
            set {
                this.macroIdField = value;
                this.RaisePropertyChanged("macroId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool macroIdSpecified {
            get {
                return this.macroIdFieldSpecified;
            }
            set {
                this.macroIdFieldSpecified = value;
                this.RaisePropertyChanged("macroIdSpecified");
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
    public class picturesSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string picturesSettingInitialUrlPartField;

        private picturesSettingInputTypeType picturesSettingInputTypeField;

        private bool picturesSettingInputTypeFieldSpecified;

        private picturesSettingOverwriteType picturesSettingOverwriteField;

        private bool picturesSettingOverwriteFieldSpecified;

        private picturesSettingDeleteProductPicturesType picturesSettingDeleteProductPicturesField;

        private bool picturesSettingDeleteProductPicturesFieldSpecified;

        private picturesSettingDeleteProductIconsType picturesSettingDeleteProductIconsField;

        private bool picturesSettingDeleteProductIconsFieldSpecified;

        private picturesSettingDeleteIconType picturesSettingDeleteIconField;

        private bool picturesSettingDeleteIconFieldSpecified;

        private picturesSettingCreateIconFromPictureType picturesSettingCreateIconFromPictureField;

        private bool picturesSettingCreateIconFromPictureFieldSpecified;

        private picturesSettingRestoreOriginalPicturesType picturesSettingRestoreOriginalPicturesField;

        private bool picturesSettingRestoreOriginalPicturesFieldSpecified;

        private picturesSettingRestoreOriginalIconsType picturesSettingRestoreOriginalIconsField;

        private bool picturesSettingRestoreOriginalIconsFieldSpecified;

        private int picturesSettingApplyMacroForPicturesField;

        private bool picturesSettingApplyMacroForPicturesFieldSpecified;

        private picturesSettingApplyMacroForIconType picturesSettingApplyMacroForIconField;

        private string picturesSettingShopIdField;

        private int picturesSettingServiceIdField;

        private bool picturesSettingServiceIdFieldSpecified;

        private picturesSettingScalingType picturesSettingScalingField;

        private bool picturesSettingScalingFieldSpecified;

        private picturesSettingDeleteOriginalPicturesType picturesSettingDeleteOriginalPicturesField;

        private bool picturesSettingDeleteOriginalPicturesFieldSpecified;

        private picturesSettingDeleteOriginalIconsType picturesSettingDeleteOriginalIconsField;

        private bool picturesSettingDeleteOriginalIconsFieldSpecified;

        private string picturesSettingRestoreBackupPicturesAndIconsByDateTimeField;

        public string picturesSettingInitialUrlPart {
            get {
                return this.picturesSettingInitialUrlPartField;
            }
            set {
                this.picturesSettingInitialUrlPartField = value;
                this.RaisePropertyChanged("picturesSettingInitialUrlPart");
            }
        }

        public picturesSettingInputTypeType picturesSettingInputType {
            get {
                return this.picturesSettingInputTypeField;
            }
            set {
                this.picturesSettingInputTypeField = value;
                this.RaisePropertyChanged("picturesSettingInputType");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingInputTypeSpecified {
            get {
                return this.picturesSettingInputTypeFieldSpecified;
            }
            set {
                this.picturesSettingInputTypeFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingInputTypeSpecified");
            }
        }

        public picturesSettingOverwriteType picturesSettingOverwrite {
            get {
                return this.picturesSettingOverwriteField;
            }
            set {
                this.picturesSettingOverwriteField = value;
                this.RaisePropertyChanged("picturesSettingOverwrite");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingOverwriteSpecified {
            get {
                return this.picturesSettingOverwriteFieldSpecified;
            }
            set {
                this.picturesSettingOverwriteFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingOverwriteSpecified");
            }
        }

        public picturesSettingDeleteProductPicturesType picturesSettingDeleteProductPictures {
            get {
                return this.picturesSettingDeleteProductPicturesField;
            }
            set {
                this.picturesSettingDeleteProductPicturesField = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductPictures");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteProductPicturesSpecified {
            get {
                return this.picturesSettingDeleteProductPicturesFieldSpecified;
            }
            set {
                this.picturesSettingDeleteProductPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductPicturesSpecified");
            }
        }

        public picturesSettingDeleteProductIconsType picturesSettingDeleteProductIcons {
            get {
                return this.picturesSettingDeleteProductIconsField;
            }
            set {
                this.picturesSettingDeleteProductIconsField = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductIcons");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteProductIconsSpecified {
            get {
                return this.picturesSettingDeleteProductIconsFieldSpecified;
            }
            set {
                this.picturesSettingDeleteProductIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteProductIconsSpecified");
            }
        }

        public picturesSettingDeleteIconType picturesSettingDeleteIcon {
            get {
                return this.picturesSettingDeleteIconField;
            }
            set {
                this.picturesSettingDeleteIconField = value;
                this.RaisePropertyChanged("picturesSettingDeleteIcon");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteIconSpecified {
            get {
                return this.picturesSettingDeleteIconFieldSpecified;
            }
            set {
                this.picturesSettingDeleteIconFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteIconSpecified");
            }
        }

        public picturesSettingCreateIconFromPictureType picturesSettingCreateIconFromPicture {
            get {
                return this.picturesSettingCreateIconFromPictureField;
            }
            set {
                this.picturesSettingCreateIconFromPictureField = value;
                this.RaisePropertyChanged("picturesSettingCreateIconFromPicture");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingCreateIconFromPictureSpecified {
            get {
                return this.picturesSettingCreateIconFromPictureFieldSpecified;
            }
            set {
                this.picturesSettingCreateIconFromPictureFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingCreateIconFromPictureSpecified");
            }
        }

        public picturesSettingRestoreOriginalPicturesType picturesSettingRestoreOriginalPictures {
            get {
                return this.picturesSettingRestoreOriginalPicturesField;
            }
            set {
                this.picturesSettingRestoreOriginalPicturesField = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalPictures");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingRestoreOriginalPicturesSpecified {
            get {
                return this.picturesSettingRestoreOriginalPicturesFieldSpecified;
            }
            set {
                this.picturesSettingRestoreOriginalPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalPicturesSpecified");
            }
        }

        public picturesSettingRestoreOriginalIconsType picturesSettingRestoreOriginalIcons {
            get {
                return this.picturesSettingRestoreOriginalIconsField;
            }
            set {
                this.picturesSettingRestoreOriginalIconsField = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalIcons");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingRestoreOriginalIconsSpecified {
            get {
                return this.picturesSettingRestoreOriginalIconsFieldSpecified;
            }
            set {
                this.picturesSettingRestoreOriginalIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingRestoreOriginalIconsSpecified");
            }
        }

        public int picturesSettingApplyMacroForPictures {
            get {
                return this.picturesSettingApplyMacroForPicturesField;
            }
            set {
                this.picturesSettingApplyMacroForPicturesField = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForPictures");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingApplyMacroForPicturesSpecified {
            get {
                return this.picturesSettingApplyMacroForPicturesFieldSpecified;
            }
            set {
                this.picturesSettingApplyMacroForPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForPicturesSpecified");
            }
        }

        public picturesSettingApplyMacroForIconType picturesSettingApplyMacroForIcon {
            get {
                return this.picturesSettingApplyMacroForIconField;
            }
            set {
                this.picturesSettingApplyMacroForIconField = value;
                this.RaisePropertyChanged("picturesSettingApplyMacroForIcon");
            }
        }

        public string picturesSettingShopId {
            get {
                return this.picturesSettingShopIdField;
            }
            set {
                this.picturesSettingShopIdField = value;
                this.RaisePropertyChanged("picturesSettingShopId");
            }
        }

        public int picturesSettingServiceId {
            get {
                return this.picturesSettingServiceIdField;
            }
            set {
                this.picturesSettingServiceIdField = value;
                this.RaisePropertyChanged("picturesSettingServiceId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingServiceIdSpecified {
            get {
                return this.picturesSettingServiceIdFieldSpecified;
            }
            set {
                this.picturesSettingServiceIdFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingServiceIdSpecified");
            }
        }

        public picturesSettingScalingType picturesSettingScaling {
            get {
                return this.picturesSettingScalingField;
            }
            set {
                this.picturesSettingScalingField = value;
                this.RaisePropertyChanged("picturesSettingScaling");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingScalingSpecified {
            get {
                return this.picturesSettingScalingFieldSpecified;
            }
            set {
                this.picturesSettingScalingFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingScalingSpecified");
            }
        }

        public picturesSettingDeleteOriginalPicturesType picturesSettingDeleteOriginalPictures {
            get {
                return this.picturesSettingDeleteOriginalPicturesField;
            }
            set {
                this.picturesSettingDeleteOriginalPicturesField = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalPictures");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteOriginalPicturesSpecified {
            get {
                return this.picturesSettingDeleteOriginalPicturesFieldSpecified;
            }
            set {
                this.picturesSettingDeleteOriginalPicturesFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalPicturesSpecified");
            }
        }

        public picturesSettingDeleteOriginalIconsType picturesSettingDeleteOriginalIcons {
            get {
                return this.picturesSettingDeleteOriginalIconsField;
            }
            set {
                this.picturesSettingDeleteOriginalIconsField = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalIcons");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picturesSettingDeleteOriginalIconsSpecified {
            get {
                return this.picturesSettingDeleteOriginalIconsFieldSpecified;
            }
            set {
                this.picturesSettingDeleteOriginalIconsFieldSpecified = value;
                this.RaisePropertyChanged("picturesSettingDeleteOriginalIconsSpecified");
            }
        }

        public string picturesSettingRestoreBackupPicturesAndIconsByDateTime {
            get {
                return this.picturesSettingRestoreBackupPicturesAndIconsByDateTimeField;
            }
            set {
                this.picturesSettingRestoreBackupPicturesAndIconsByDateTimeField = value;
                this.RaisePropertyChanged("picturesSettingRestoreBackupPicturesAndIconsByDateTime");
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
    public class settingDeleteIndividualMetaByShopsMaskType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopsMaskField;

        private bool shopsMaskFieldSpecified;

        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged("shopsMask");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopsMaskSpecified {
            get {
                return this.shopsMaskFieldSpecified;
            }
            set {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged("shopsMaskSpecified");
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
    public class settingDeleteIndividualDescriptionsByShopsMaskType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int shopsMaskField;

        private bool shopsMaskFieldSpecified;

        public int shopsMask {
            get {
                return this.shopsMaskField;
            }
            set {
                this.shopsMaskField = value;
                this.RaisePropertyChanged("shopsMask");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool shopsMaskSpecified {
            get {
                return this.shopsMaskFieldSpecified;
            }
            set {
                this.shopsMaskFieldSpecified = value;
                this.RaisePropertyChanged("shopsMaskSpecified");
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
    public class settingDefaultSizesGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int sizesGroupIdField;

        private bool sizesGroupIdFieldSpecified;

        private string sizesGroupNameField;

        public int sizesGroupId {
            get {
                return this.sizesGroupIdField;
            }
            set {
                this.sizesGroupIdField = value;
                this.RaisePropertyChanged("sizesGroupId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool sizesGroupIdSpecified {
            get {
                return this.sizesGroupIdFieldSpecified;
            }
            set {
                this.sizesGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("sizesGroupIdSpecified");
            }
        }

        public string sizesGroupName {
            get {
                return this.sizesGroupNameField;
            }
            set {
                this.sizesGroupNameField = value;
                this.RaisePropertyChanged("sizesGroupName");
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
    public class settingDefaultCategoryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int categoryIdField;

        private bool categoryIdFieldSpecified;

        private string categoryNameField;

        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("categoryId");
            }
        }

        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool categoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
                this.RaisePropertyChanged("categoryIdSpecified");
            }
        }

        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
                this.RaisePropertyChanged("categoryName");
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
