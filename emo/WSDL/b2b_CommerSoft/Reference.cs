namespace emo.WSDL.b2b_CommerSoft {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SVLLoginInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Common.Library.LoginUtils")]
    public partial class SVLLoginInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSIdentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ForceCPGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IsPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LocateCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityModelResponseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrlCompaniesIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CSIdent {
            get {
                return this.CSIdentField;
            }
            set {
                if ((object.ReferenceEquals(this.CSIdentField, value) != true)) {
                    this.CSIdentField = value;
                    this.RaisePropertyChanged("CSIdent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyGuid {
            get {
                return this.CompanyGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyGuidField, value) != true)) {
                    this.CompanyGuidField = value;
                    this.RaisePropertyChanged("CompanyGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceCPG {
            get {
                return this.ForceCPGField;
            }
            set {
                if ((this.ForceCPGField.Equals(value) != true)) {
                    this.ForceCPGField = value;
                    this.RaisePropertyChanged("ForceCPG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsPE {
            get {
                return this.IsPEField;
            }
            set {
                if ((this.IsPEField.Equals(value) != true)) {
                    this.IsPEField = value;
                    this.RaisePropertyChanged("IsPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LocateCompany {
            get {
                return this.LocateCompanyField;
            }
            set {
                if ((this.LocateCompanyField.Equals(value) != true)) {
                    this.LocateCompanyField = value;
                    this.RaisePropertyChanged("LocateCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NP {
            get {
                return this.NPField;
            }
            set {
                if ((object.ReferenceEquals(this.NPField, value) != true)) {
                    this.NPField = value;
                    this.RaisePropertyChanged("NP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RP {
            get {
                return this.RPField;
            }
            set {
                if ((object.ReferenceEquals(this.RPField, value) != true)) {
                    this.RPField = value;
                    this.RaisePropertyChanged("RP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityModelResponse {
            get {
                return this.SecurityModelResponseField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityModelResponseField, value) != true)) {
                    this.SecurityModelResponseField = value;
                    this.RaisePropertyChanged("SecurityModelResponse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrlCompaniesId {
            get {
                return this.UrlCompaniesIdField;
            }
            set {
                if ((this.UrlCompaniesIdField.Equals(value) != true)) {
                    this.UrlCompaniesIdField = value;
                    this.RaisePropertyChanged("UrlCompaniesId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RemoteFileInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Common.Library.OperationInvokeUtils" +
        "")]
    public partial class RemoteFileInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyIdentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DirecotoryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileByteStreamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileIdentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvokerUUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRemoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemoteFileNamePathField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyIdent {
            get {
                return this.CompanyIdentField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyIdentField, value) != true)) {
                    this.CompanyIdentField = value;
                    this.RaisePropertyChanged("CompanyIdent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirecotoryName {
            get {
                return this.DirecotoryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DirecotoryNameField, value) != true)) {
                    this.DirecotoryNameField = value;
                    this.RaisePropertyChanged("DirecotoryName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] FileByteStream {
            get {
                return this.FileByteStreamField;
            }
            set {
                if ((object.ReferenceEquals(this.FileByteStreamField, value) != true)) {
                    this.FileByteStreamField = value;
                    this.RaisePropertyChanged("FileByteStream");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileIdent {
            get {
                return this.FileIdentField;
            }
            set {
                if ((object.ReferenceEquals(this.FileIdentField, value) != true)) {
                    this.FileIdentField = value;
                    this.RaisePropertyChanged("FileIdent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                if ((object.ReferenceEquals(this.FolderIdField, value) != true)) {
                    this.FolderIdField = value;
                    this.RaisePropertyChanged("FolderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvokerUUID {
            get {
                return this.InvokerUUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.InvokerUUIDField, value) != true)) {
                    this.InvokerUUIDField = value;
                    this.RaisePropertyChanged("InvokerUUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRemote {
            get {
                return this.IsRemoteField;
            }
            set {
                if ((this.IsRemoteField.Equals(value) != true)) {
                    this.IsRemoteField = value;
                    this.RaisePropertyChanged("IsRemote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RemoteFileNamePath {
            get {
                return this.RemoteFileNamePathField;
            }
            set {
                if ((object.ReferenceEquals(this.RemoteFileNamePathField, value) != true)) {
                    this.RemoteFileNamePathField = value;
                    this.RaisePropertyChanged("RemoteFileNamePath");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="csStructureInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web")]
    public partial class csStructureInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Base64XMLField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Base64XML {
            get {
                return this.Base64XMLField;
            }
            set {
                if ((object.ReferenceEquals(this.Base64XMLField, value) != true)) {
                    this.Base64XMLField = value;
                    this.RaisePropertyChanged("Base64XML");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectorInfo", Namespace="http://schemas.datacontract.org/2004/07/CommS.Web.Classes")]
    public partial class ConnectorInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid ConnectorIdentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ExternalOperationStatus ConnectorTaskStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConnectorTimeOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid TaskGuidField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid ConnectorIdent {
            get {
                return this.ConnectorIdentField;
            }
            set {
                if ((this.ConnectorIdentField.Equals(value) != true)) {
                    this.ConnectorIdentField = value;
                    this.RaisePropertyChanged("ConnectorIdent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExternalOperationStatus ConnectorTaskStatus {
            get {
                return this.ConnectorTaskStatusField;
            }
            set {
                if ((this.ConnectorTaskStatusField.Equals(value) != true)) {
                    this.ConnectorTaskStatusField = value;
                    this.RaisePropertyChanged("ConnectorTaskStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ConnectorTimeOut {
            get {
                return this.ConnectorTimeOutField;
            }
            set {
                if ((this.ConnectorTimeOutField.Equals(value) != true)) {
                    this.ConnectorTimeOutField = value;
                    this.RaisePropertyChanged("ConnectorTimeOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskGuid {
            get {
                return this.TaskGuidField;
            }
            set {
                if ((this.TaskGuidField.Equals(value) != true)) {
                    this.TaskGuidField = value;
                    this.RaisePropertyChanged("TaskGuid");
                }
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
