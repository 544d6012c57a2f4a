namespace emo.WSDL.IAI_GetShopsData {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class requestType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private authenticateType authenticateField;
		
		public authenticateType authenticate {
			get {
				return this.authenticateField;
			}
			set {
				this.authenticateField = value;
				this.RaisePropertyChanged("authenticate");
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
	
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class authenticateType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string userLoginField;
		
		private string authenticateKeyField;
		
		public string userLogin {
			get {
				return this.userLoginField;
			}
			set {
				this.userLoginField = value;
				this.RaisePropertyChanged("userLogin");
			}
		}
		
		public string authenticateKey {
			get {
				return this.authenticateKeyField;
			}
			set {
				this.authenticateKeyField = value;
				this.RaisePropertyChanged("authenticateKey");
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
	
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class printerType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int idField;
		
		private string nameField;
		
		private string addressField;
		
		private string keyField;
		
		public int id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				this.RaisePropertyChanged("id");
			}
		}
		
		public string name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
				this.RaisePropertyChanged("name");
			}
		}
		
		public string address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
				this.RaisePropertyChanged("address");
			}
		}
		
		public string key {
			get {
				return this.keyField;
			}
			set {
				this.keyField = value;
				this.RaisePropertyChanged("key");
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
	
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class priceComparerType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private string keyField;
		
		private string nameField;
		
		private string activeField;
		
		public int id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				this.RaisePropertyChanged("id");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool idSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
				this.RaisePropertyChanged("idSpecified");
			}
		}
		
		public string key {
			get {
				return this.keyField;
			}
			set {
				this.keyField = value;
				this.RaisePropertyChanged("key");
			}
		}
		
		public string name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
				this.RaisePropertyChanged("name");
			}
		}
		
		public string active {
			get {
				return this.activeField;
			}
			set {
				this.activeField = value;
				this.RaisePropertyChanged("active");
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
	
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class picturesSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string icon_resizeField;
		
		private int icon_qualityField;
		
		private bool icon_qualityFieldSpecified;
		
		private int icon_large_widthField;
		
		private bool icon_large_widthFieldSpecified;
		
		private int icon_large_heightField;
		
		private bool icon_large_heightFieldSpecified;
		
		private int icon_small_widthField;
		
		private bool icon_small_widthFieldSpecified;
		
		private int icon_small_heightField;
		
		private bool icon_small_heightFieldSpecified;
		
		private int auction_icon_heightField;
		
		private bool auction_icon_heightFieldSpecified;
		
		private int auction_icon_widthField;
		
		private bool auction_icon_widthFieldSpecified;
		
		private int group_icon_heightField;
		
		private bool group_icon_heightFieldSpecified;
		
		private int group_icon_widthField;
		
		private bool group_icon_widthFieldSpecified;
		
		private int picture_qualityField;
		
		private bool picture_qualityFieldSpecified;
		
		private int picture_large_widthField;
		
		private bool picture_large_widthFieldSpecified;
		
		private int picture_large_heightField;
		
		private bool picture_large_heightFieldSpecified;
		
		private int picture_medium_widthField;
		
		private bool picture_medium_widthFieldSpecified;
		
		private int picture_medium_heightField;
		
		private bool picture_medium_heightFieldSpecified;
		
		private int picture_small_widthField;
		
		private bool picture_small_widthFieldSpecified;
		
		private int picture_small_heightField;
		
		private bool picture_small_heightFieldSpecified;
		
		public string icon_resize {
			get {
				return this.icon_resizeField;
			}
			set {
				this.icon_resizeField = value;
				this.RaisePropertyChanged("icon_resize");
			}
		}
		
		public int icon_quality {
			get {
				return this.icon_qualityField;
			}
			set {
				this.icon_qualityField = value;
				this.RaisePropertyChanged("icon_quality");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool icon_qualitySpecified {
			get {
				return this.icon_qualityFieldSpecified;
			}
			set {
				this.icon_qualityFieldSpecified = value;
				this.RaisePropertyChanged("icon_qualitySpecified");
			}
		}
		
		public int icon_large_width {
			get {
				return this.icon_large_widthField;
			}
			set {
				this.icon_large_widthField = value;
				this.RaisePropertyChanged("icon_large_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool icon_large_widthSpecified {
			get {
				return this.icon_large_widthFieldSpecified;
			}
			set {
				this.icon_large_widthFieldSpecified = value;
				this.RaisePropertyChanged("icon_large_widthSpecified");
			}
		}
		
		public int icon_large_height {
			get {
				return this.icon_large_heightField;
			}
			set {
				this.icon_large_heightField = value;
				this.RaisePropertyChanged("icon_large_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool icon_large_heightSpecified {
			get {
				return this.icon_large_heightFieldSpecified;
			}
			set {
				this.icon_large_heightFieldSpecified = value;
				this.RaisePropertyChanged("icon_large_heightSpecified");
			}
		}
		
		public int icon_small_width {
			get {
				return this.icon_small_widthField;
			}
			set {
				this.icon_small_widthField = value;
				this.RaisePropertyChanged("icon_small_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool icon_small_widthSpecified {
			get {
				return this.icon_small_widthFieldSpecified;
			}
			set {
				this.icon_small_widthFieldSpecified = value;
				this.RaisePropertyChanged("icon_small_widthSpecified");
			}
		}
		
		public int icon_small_height {
			get {
				return this.icon_small_heightField;
			}
			set {
				this.icon_small_heightField = value;
				this.RaisePropertyChanged("icon_small_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool icon_small_heightSpecified {
			get {
				return this.icon_small_heightFieldSpecified;
			}
			set {
				this.icon_small_heightFieldSpecified = value;
				this.RaisePropertyChanged("icon_small_heightSpecified");
			}
		}
		
		public int auction_icon_height {
			get {
				return this.auction_icon_heightField;
			}
			set {
				this.auction_icon_heightField = value;
				this.RaisePropertyChanged("auction_icon_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool auction_icon_heightSpecified {
			get {
				return this.auction_icon_heightFieldSpecified;
			}
			set {
				this.auction_icon_heightFieldSpecified = value;
				this.RaisePropertyChanged("auction_icon_heightSpecified");
			}
		}
		
		public int auction_icon_width {
			get {
				return this.auction_icon_widthField;
			}
			set {
				this.auction_icon_widthField = value;
				this.RaisePropertyChanged("auction_icon_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool auction_icon_widthSpecified {
			get {
				return this.auction_icon_widthFieldSpecified;
			}
			set {
				this.auction_icon_widthFieldSpecified = value;
				this.RaisePropertyChanged("auction_icon_widthSpecified");
			}
		}
		
		public int group_icon_height {
			get {
				return this.group_icon_heightField;
			}
			set {
				this.group_icon_heightField = value;
				this.RaisePropertyChanged("group_icon_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool group_icon_heightSpecified {
			get {
				return this.group_icon_heightFieldSpecified;
			}
			set {
				this.group_icon_heightFieldSpecified = value;
				this.RaisePropertyChanged("group_icon_heightSpecified");
			}
		}
		
		public int group_icon_width {
			get {
				return this.group_icon_widthField;
			}
			set {
				this.group_icon_widthField = value;
				this.RaisePropertyChanged("group_icon_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool group_icon_widthSpecified {
			get {
				return this.group_icon_widthFieldSpecified;
			}
			set {
				this.group_icon_widthFieldSpecified = value;
				this.RaisePropertyChanged("group_icon_widthSpecified");
			}
		}
		
		public int picture_quality {
			get {
				return this.picture_qualityField;
			}
			set {
				this.picture_qualityField = value;
				this.RaisePropertyChanged("picture_quality");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_qualitySpecified {
			get {
				return this.picture_qualityFieldSpecified;
			}
			set {
				this.picture_qualityFieldSpecified = value;
				this.RaisePropertyChanged("picture_qualitySpecified");
			}
		}
		
		public int picture_large_width {
			get {
				return this.picture_large_widthField;
			}
			set {
				this.picture_large_widthField = value;
				this.RaisePropertyChanged("picture_large_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_large_widthSpecified {
			get {
				return this.picture_large_widthFieldSpecified;
			}
			set {
				this.picture_large_widthFieldSpecified = value;
				this.RaisePropertyChanged("picture_large_widthSpecified");
			}
		}
		
		public int picture_large_height {
			get {
				return this.picture_large_heightField;
			}
			set {
				this.picture_large_heightField = value;
				this.RaisePropertyChanged("picture_large_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_large_heightSpecified {
			get {
				return this.picture_large_heightFieldSpecified;
			}
			set {
				this.picture_large_heightFieldSpecified = value;
				this.RaisePropertyChanged("picture_large_heightSpecified");
			}
		}
		
		public int picture_medium_width {
			get {
				return this.picture_medium_widthField;
			}
			set {
				this.picture_medium_widthField = value;
				this.RaisePropertyChanged("picture_medium_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_medium_widthSpecified {
			get {
				return this.picture_medium_widthFieldSpecified;
			}
			set {
				this.picture_medium_widthFieldSpecified = value;
				this.RaisePropertyChanged("picture_medium_widthSpecified");
			}
		}
		
		public int picture_medium_height {
			get {
				return this.picture_medium_heightField;
			}
			set {
				this.picture_medium_heightField = value;
				this.RaisePropertyChanged("picture_medium_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_medium_heightSpecified {
			get {
				return this.picture_medium_heightFieldSpecified;
			}
			set {
				this.picture_medium_heightFieldSpecified = value;
				this.RaisePropertyChanged("picture_medium_heightSpecified");
			}
		}
		
		public int picture_small_width {
			get {
				return this.picture_small_widthField;
			}
			set {
				this.picture_small_widthField = value;
				this.RaisePropertyChanged("picture_small_width");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_small_widthSpecified {
			get {
				return this.picture_small_widthFieldSpecified;
			}
			set {
				this.picture_small_widthFieldSpecified = value;
				this.RaisePropertyChanged("picture_small_widthSpecified");
			}
		}
		
		public int picture_small_height {
			get {
				return this.picture_small_heightField;
			}
			set {
				this.picture_small_heightField = value;
				this.RaisePropertyChanged("picture_small_height");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool picture_small_heightSpecified {
			get {
				return this.picture_small_heightFieldSpecified;
			}
			set {
				this.picture_small_heightFieldSpecified = value;
				this.RaisePropertyChanged("picture_small_heightSpecified");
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
	
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="SystemConfig")]
	public class rebateProfileType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int idField;
		
		private bool idFieldSpecified;
		
		private string nameField;
		
		public int id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
				this.RaisePropertyChanged("id");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool idSpecified {
			get {
				return this.idFieldSpecified;
			}
			set {
				this.idFieldSpecified = value;
				this.RaisePropertyChanged("idSpecified");
			}
		}
		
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
}
