namespace emo.WSDL.IAI_GetProducts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class versionNameLangDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string langIdField;
        
        private string versionNameField;
        
        public string langId {
            get {
                return this.langIdField;
            }
            set {
                this.langIdField = value;
                this.RaisePropertyChanged("langId");
            }
        }
        
        public string versionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
                this.RaisePropertyChanged("versionName");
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
