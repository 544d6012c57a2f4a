namespace emo.WSDL.IAI_OrderCreateDocuments {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;
    
    
	[GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class createdDocumentError : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int faultCodeField;
		
		private bool faultCodeFieldSpecified;
		
		private string faultStringField;
		
		public int faultCode {
			get {
				return this.faultCodeField;
			}
			set {
				this.faultCodeField = value;
				this.RaisePropertyChanged("faultCode");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool faultCodeSpecified {
			get {
				return this.faultCodeFieldSpecified;
			}
			set {
				this.faultCodeFieldSpecified = value;
				this.RaisePropertyChanged("faultCodeSpecified");
			}
		}
		
		public string faultString {
			get {
				return this.faultStringField;
			}
			set {
				this.faultStringField = value;
				this.RaisePropertyChanged("faultString");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class documentDataType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int order_snField;
		
		private bool order_snFieldSpecified;
		
		private string document_idField;
		
		private string dataField;
		
		private createdDocumentError errorField;
		
		public int order_sn {
			get {
				return this.order_snField;
			}
			set {
				this.order_snField = value;
				this.RaisePropertyChanged("order_sn");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool order_snSpecified {
			get {
				return this.order_snFieldSpecified;
			}
			set {
				this.order_snFieldSpecified = value;
				this.RaisePropertyChanged("order_snSpecified");
			}
		}
		
		public string document_id {
			get {
				return this.document_idField;
			}
			set {
				this.document_idField = value;
				this.RaisePropertyChanged("document_id");
			}
		}
		
		public string data {
			get {
				return this.dataField;
			}
			set {
				this.dataField = value;
				this.RaisePropertyChanged("data");
			}
		}
		
		public createdDocumentError error {
			get {
				return this.errorField;
			}
			set {
				this.errorField = value;
				this.RaisePropertyChanged("error");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class createdDocumentsOfType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private documentDataType[] vat_invoiceField;
		
		private documentDataType[] corrective_vat_invoiceField;
		
		private documentDataType[] advance_vat_invoiceField;
		
		private documentDataType[] final_advance_vat_invoiceField;
		
		private documentDataType[] pro_forma_invoiceField;
		
		private documentDataType[] advance_pro_forma_invoiceField;
		
		private documentDataType[] final_advance_pro_forma_invoiceField;
		
		private documentDataType[] rField;
		
		private documentDataType[] fiscalInvoiceField;
		
		private string pdf_base64Field;
		
		public documentDataType[] vat_invoice {
			get {
				return this.vat_invoiceField;
			}
			set {
				this.vat_invoiceField = value;
				this.RaisePropertyChanged("vat_invoice");
			}
		}
		
		public documentDataType[] corrective_vat_invoice {
			get {
				return this.corrective_vat_invoiceField;
			}
			set {
				this.corrective_vat_invoiceField = value;
				this.RaisePropertyChanged("corrective_vat_invoice");
			}
		}
		
		public documentDataType[] advance_vat_invoice {
			get {
				return this.advance_vat_invoiceField;
			}
			set {
				this.advance_vat_invoiceField = value;
				this.RaisePropertyChanged("advance_vat_invoice");
			}
		}
		
		public documentDataType[] final_advance_vat_invoice {
			get {
				return this.final_advance_vat_invoiceField;
			}
			set {
				this.final_advance_vat_invoiceField = value;
				this.RaisePropertyChanged("final_advance_vat_invoice");
			}
		}
		
		public documentDataType[] pro_forma_invoice {
			get {
				return this.pro_forma_invoiceField;
			}
			set {
				this.pro_forma_invoiceField = value;
				this.RaisePropertyChanged("pro_forma_invoice");
			}
		}
		
		public documentDataType[] advance_pro_forma_invoice {
			get {
				return this.advance_pro_forma_invoiceField;
			}
			set {
				this.advance_pro_forma_invoiceField = value;
				this.RaisePropertyChanged("advance_pro_forma_invoice");
			}
		}
		
		public documentDataType[] final_advance_pro_forma_invoice {
			get {
				return this.final_advance_pro_forma_invoiceField;
			}
			set {
				this.final_advance_pro_forma_invoiceField = value;
				this.RaisePropertyChanged("final_advance_pro_forma_invoice");
			}
		}
		
		public documentDataType[] r {
			get {
				return this.rField;
			}
			set {
				this.rField = value;
				this.RaisePropertyChanged("r");
			}
		}
		
		public documentDataType[] fiscalInvoice {
			get {
				return this.fiscalInvoiceField;
			}
			set {
				this.fiscalInvoiceField = value;
				this.RaisePropertyChanged("fiscalInvoice");
			}
		}
		
		public string pdf_base64 {
			get {
				return this.pdf_base64Field;
			}
			set {
				this.pdf_base64Field = value;
				this.RaisePropertyChanged("pdf_base64");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class createdDocumentsListType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private createdDocumentsOfType invoicesField;
		
		private createdDocumentsOfType fiscal_receiptsField;
		
		private createdDocumentsOfType sales_confirmationField;
		
		public createdDocumentsOfType invoices {
			get {
				return this.invoicesField;
			}
			set {
				this.invoicesField = value;
				this.RaisePropertyChanged("invoices");
			}
		}
		
		public createdDocumentsOfType fiscal_receipts {
			get {
				return this.fiscal_receiptsField;
			}
			set {
				this.fiscal_receiptsField = value;
				this.RaisePropertyChanged("fiscal_receipts");
			}
		}
		
		public createdDocumentsOfType sales_confirmation {
			get {
				return this.sales_confirmationField;
			}
			set {
				this.sales_confirmationField = value;
				this.RaisePropertyChanged("sales_confirmation");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class errorsType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int faultCodeField;
		
		private string faultStringField;
		
		public int faultCode {
			get {
				return this.faultCodeField;
			}
			set {
				this.faultCodeField = value;
				this.RaisePropertyChanged("faultCode");
			}
		}
		
		public string faultString {
			get {
				return this.faultStringField;
			}
			set {
				this.faultStringField = value;
				this.RaisePropertyChanged("faultString");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class createDocumentsResponseType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private authenticateType authenticateField;
		
		private errorsType errorsField;
		
		private createdDocumentsListType documentsField;
		
		public authenticateType authenticate {
			get {
				return this.authenticateField;
			}
			set {
				this.authenticateField = value;
				this.RaisePropertyChanged("authenticate");
			}
		}
		
		public errorsType errors {
			get {
				return this.errorsField;
			}
			set {
				this.errorsField = value;
				this.RaisePropertyChanged("errors");
			}
		}
		
		public createdDocumentsListType documents {
			get {
				return this.documentsField;
			}
			set {
				this.documentsField = value;
				this.RaisePropertyChanged("documents");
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
	[DebuggerStepThrough()]
	[DesignerCategoryAttribute("code")]
	[SoapTypeAttribute(Namespace="ApiOrdersDocuments")]
	public class createDocumentParamType : object, System.ComponentModel.INotifyPropertyChanged {
		
		private int[] order_snField;
		
		private bool actualizeField;
		
		private bool actualizeFieldSpecified;
		
		private allowedDocumentType document_typeField;
		
		private bool document_typeFieldSpecified;
		
		private string document_issued_dateField;
		
		private string document_purchase_dateField;
		
		private int printerIdField;
		
		private bool printerIdFieldSpecified;
		
		public int[] order_sn {
			get {
				return this.order_snField;
			}
			set {
				this.order_snField = value;
				this.RaisePropertyChanged("order_sn");
			}
		}
		
		public bool actualize {
			get {
				return this.actualizeField;
			}
			set {
				this.actualizeField = value;
				this.RaisePropertyChanged("actualize");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool actualizeSpecified {
			get {
				return this.actualizeFieldSpecified;
			}
			set {
				this.actualizeFieldSpecified = value;
				this.RaisePropertyChanged("actualizeSpecified");
			}
		}
		
		public allowedDocumentType document_type {
			get {
				return this.document_typeField;
			}
			set {
				this.document_typeField = value;
				this.RaisePropertyChanged("document_type");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool document_typeSpecified {
			get {
				return this.document_typeFieldSpecified;
			}
			set {
				this.document_typeFieldSpecified = value;
				this.RaisePropertyChanged("document_typeSpecified");
			}
		}
		
		public string document_issued_date {
			get {
				return this.document_issued_dateField;
			}
			set {
				this.document_issued_dateField = value;
				this.RaisePropertyChanged("document_issued_date");
			}
		}
		
		public string document_purchase_date {
			get {
				return this.document_purchase_dateField;
			}
			set {
				this.document_purchase_dateField = value;
				this.RaisePropertyChanged("document_purchase_date");
			}
		}
		
		public int printerId {
			get {
				return this.printerIdField;
			}
			set {
				this.printerIdField = value;
				this.RaisePropertyChanged("printerId");
			}
		}
		
		[SoapIgnoreAttribute()]
		public bool printerIdSpecified {
			get {
				return this.printerIdFieldSpecified;
			}
			set {
				this.printerIdFieldSpecified = value;
				this.RaisePropertyChanged("printerIdSpecified");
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
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class ApiOrdersDocumentsPortTypeClient : System.ServiceModel.ClientBase<ApiOrdersDocumentsPortType>, ApiOrdersDocumentsPortType {
		
		public ApiOrdersDocumentsPortTypeClient() {
		}
		
		public ApiOrdersDocumentsPortTypeClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public ApiOrdersDocumentsPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public ApiOrdersDocumentsPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public ApiOrdersDocumentsPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}
		
		public createDocumentsResponseType createDocuments(createDocumentsRequestType createDocumentsRequest) {
			return base.Channel.createDocuments(createDocumentsRequest);
		}
		
		public System.Threading.Tasks.Task<createDocumentsResponseType> createDocumentsAsync(createDocumentsRequestType createDocumentsRequest) {
			return base.Channel.createDocumentsAsync(createDocumentsRequest);
		}
	}
}
