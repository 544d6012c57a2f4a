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
    public partial class productVersionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int versionParentIdField;
        
        private bool versionParentIdFieldSpecified;
        
        private versionNamesType versionNamesField;
        
        private versionGroupNamesType versionGroupNamesField;
        
        private versionSettingsType versionSettingsField;
        
        private int[] versionProductsIdsField;
        
        public int versionParentId {
            get {
                return this.versionParentIdField;
            }
            set {
                this.versionParentIdField = value;
                this.RaisePropertyChanged("versionParentId");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool versionParentIdSpecified {
            get {
                return this.versionParentIdFieldSpecified;
            }
            set {
                this.versionParentIdFieldSpecified = value;
                this.RaisePropertyChanged("versionParentIdSpecified");
            }
        }
        
        public versionNamesType versionNames {
            get {
                return this.versionNamesField;
            }
            set {
                this.versionNamesField = value;
                this.RaisePropertyChanged("versionNames");
            }
        }
        
        public versionGroupNamesType versionGroupNames {
            get {
                return this.versionGroupNamesField;
            }
            set {
                this.versionGroupNamesField = value;
                this.RaisePropertyChanged("versionGroupNames");
            }
        }
        
        public versionSettingsType versionSettings {
            get {
                return this.versionSettingsField;
            }
            set {
                this.versionSettingsField = value;
                this.RaisePropertyChanged("versionSettings");
            }
        }
        
        public int[] versionProductsIds {
            get {
                return this.versionProductsIdsField;
            }
            set {
                this.versionProductsIdsField = value;
                this.RaisePropertyChanged("versionProductsIds");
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
