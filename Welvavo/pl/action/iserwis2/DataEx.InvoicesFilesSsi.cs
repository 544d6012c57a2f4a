namespace Welvavo.pl.action.iserwis2 {
	using System;
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// With Wrapped, Literal style, the four arguments travel as child elements of a single
		/// wrapper element named after the operation, in the namespace given here. The action URI
		/// and both namespaces must match the service's contract exactly.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_CustomerOrder_Cancel", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultResponse SSI_CustomerOrder_Cancel(string customerId, string userName, string userPassword, int ssiOrderId) {
			// Invoke takes the operation name from its first argument to find this method's SOAP
			// metadata, so the value from tE1kD1vbB must resolve to the name of this method. The
			// object array is matched to the parameters by position, so it must follow the
			// signature order. The call blocks until a reply arrives or Timeout elapses. A SOAP
			// fault is thrown as SoapException and a transport failure as WebException; neither is
			// returned.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962376063), new object[] {
						customerId,
						userName,
						userPassword,
						ssiOrderId});
			// Index 0 holds the operation's return value. Any out parameters would follow it, and
			// this operation has none. The cast does not check for null, so an empty result
			// element yields null.
			return ((ResultResponse)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState, so the completion handler cannot tell concurrent calls of this
		/// operation apart.
		/// </summary>
		public void SSI_CustomerOrder_CancelAsync(string customerId, string userName, string userPassword, int ssiOrderId) {
			this.SSI_CustomerOrder_CancelAsync(customerId, userName, userPassword, ssiOrderId, null);
		}
		
		/// <summary>
		/// The completion delegate is created on first use and then reused by every later call of
		/// this operation on the same proxy.
		/// </summary>
		public void SSI_CustomerOrder_CancelAsync(string customerId, string userName, string userPassword, int ssiOrderId, object userState) {
			if ((this.SSI_CustomerOrder_CancelOperationCompleted == null)) {
				this.SSI_CustomerOrder_CancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_CustomerOrder_CancelOperationCompleted);
			}
			// Returns at once. The result arrives through
			// OnSSI_CustomerOrder_CancelOperationCompleted, posted to the synchronization context
			// that was current here, so a call from the UI thread completes on the UI thread. This
			// expression differs from the synchronous one, but both must resolve to the same
			// operation name.
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(216461093 + -1330428370 ^ -1113957123), new object[] {
						customerId,
						userName,
						userPassword,
						ssiOrderId}, this.SSI_CustomerOrder_CancelOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs on the captured context and forwards results, error and cancel flag unchanged.
		/// Errors are handed over here and not thrown.
		/// </summary>
		private void OnSSI_CustomerOrder_CancelOperationCompleted(object arg) {
			// With no subscriber, the outcome is dropped without notice, including any error.
			if ((this.sSI_CustomerOrder_CancelCompletedHandler != null)) {
				// The base class passes an InvokeCompletedEventArgs here, so this cast holds for
				// every completion posted through the delegate set above.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.sSI_CustomerOrder_CancelCompletedHandler(this, new SSI_CustomerOrder_CancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes a structured DECustomerSSI_OrderFile, unlike File_Add below, which takes raw bytes
		/// and a file name.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_CustomerOrder_File_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultSSICustomerOrderFile SSI_CustomerOrder_File_Add(string customerId, string userName, string userPassword, DECustomerSSI_OrderFile ssiFile) {
			// The operation name must resolve to this method's name, and the array order must
			// match the signature.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -963002163), new object[] {
						customerId,
						userName,
						userPassword,
						ssiFile});
			return ((ResultSSICustomerOrderFile)(results[0]));
		}
		
		public void SSI_CustomerOrder_File_AddAsync(string customerId, string userName, string userPassword, DECustomerSSI_OrderFile ssiFile) {
			this.SSI_CustomerOrder_File_AddAsync(customerId, userName, userPassword, ssiFile, null);
		}
		
		/// <summary>
		/// Follows the same pattern as the cancel call: a lazily created, reused delegate, with the
		/// completion posted to the caller's synchronization context.
		/// </summary>
		public void SSI_CustomerOrder_File_AddAsync(string customerId, string userName, string userPassword, DECustomerSSI_OrderFile ssiFile, object userState) {
			if ((this.SSI_CustomerOrder_File_AddOperationCompleted == null)) {
				this.SSI_CustomerOrder_File_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_CustomerOrder_File_AddOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-90516292 << 6 ^ -1498069278), new object[] {
						customerId,
						userName,
						userPassword,
						ssiFile}, this.SSI_CustomerOrder_File_AddOperationCompleted, userState);
		}
		
		private void OnSSI_CustomerOrder_File_AddOperationCompleted(object arg) {
			if ((this.sSI_CustomerOrder_File_AddCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.sSI_CustomerOrder_File_AddCompletedHandler(this, new SSI_CustomerOrder_File_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Identifies the order by a string customerOrderId, while Cancel and Realization take an
		/// int ssiOrderId, so a value from one cannot be passed to the other without conversion.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_CustomerOrder_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultSSICustomerOrder SSI_CustomerOrder_Get(string customerId, string userName, string userPassword, string customerOrderId) {
			// The array order must match the parameter order, and the result is read from index 0.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1301506064 ^ -1301479958), new object[] {
						customerId,
						userName,
						userPassword,
						customerOrderId});
			return ((ResultSSICustomerOrder)(results[0]));
		}
		
		public void SSI_CustomerOrder_GetAsync(string customerId, string userName, string userPassword, string customerOrderId) {
			this.SSI_CustomerOrder_GetAsync(customerId, userName, userPassword, customerOrderId, null);
		}
		
		public void SSI_CustomerOrder_GetAsync(string customerId, string userName, string userPassword, string customerOrderId, object userState) {
			if ((this.SSI_CustomerOrder_GetOperationCompleted == null)) {
				this.SSI_CustomerOrder_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_CustomerOrder_GetOperationCompleted);
			}
			// The asynchronous and synchronous forms use different expressions, and both must
			// resolve to the same operation name.
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~842783901 ^ -842774152), new object[] {
						customerId,
						userName,
						userPassword,
						customerOrderId}, this.SSI_CustomerOrder_GetOperationCompleted, userState);
		}
		
		private void OnSSI_CustomerOrder_GetOperationCompleted(object arg) {
			if ((this.sSI_CustomerOrder_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.sSI_CustomerOrder_GetCompletedHandler(this, new SSI_CustomerOrder_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes the same int ssiOrderId as SSI_CustomerOrder_Cancel. Mixing up the two methods
		/// compiles silently because their signatures are identical.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/SSI_CustomerOrder_Realization", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultResponse SSI_CustomerOrder_Realization(string customerId, string userName, string userPassword, int ssiOrderId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-408214233 ^ -408203409), new object[] {
						customerId,
						userName,
						userPassword,
						ssiOrderId});
			return ((ResultResponse)(results[0]));
		}
		
		public void SSI_CustomerOrder_RealizationAsync(string customerId, string userName, string userPassword, int ssiOrderId) {
			this.SSI_CustomerOrder_RealizationAsync(customerId, userName, userPassword, ssiOrderId, null);
		}
		
		public void SSI_CustomerOrder_RealizationAsync(string customerId, string userName, string userPassword, int ssiOrderId, object userState) {
			if ((this.SSI_CustomerOrder_RealizationOperationCompleted == null)) {
				this.SSI_CustomerOrder_RealizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSI_CustomerOrder_RealizationOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1166943767 ^ 1166953567), new object[] {
						customerId,
						userName,
						userPassword,
						ssiOrderId}, this.SSI_CustomerOrder_RealizationOperationCompleted, userState);
		}
		
		private void OnSSI_CustomerOrder_RealizationOperationCompleted(object arg) {
			if ((this.sSI_CustomerOrder_RealizationCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.sSI_CustomerOrder_RealizationCompletedHandler(this, new SSI_CustomerOrder_RealizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// DataType base64Binary writes the bytes as base64 text, so the message grows by about a
		/// third. For example, 3 bytes become 4 characters, and a 3 MB file becomes about 4 MB of
		/// XML. The whole array is held in memory and sent in a single request.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/File_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInfo File_Add(string customerId, string userName, string userPassword, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, string fileName, string actionOrderId) {
			// Six arguments, in signature order: file comes before fileName, and actionOrderId
			// comes last.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(-128957060) ^ 128962562), new object[] {
						customerId,
						userName,
						userPassword,
						file,
						fileName,
						actionOrderId});
			return ((ResultInfo)(results[0]));
		}
		
		public void File_AddAsync(string customerId, string userName, string userPassword, byte[] file, string fileName, string actionOrderId) {
			this.File_AddAsync(customerId, userName, userPassword, file, fileName, actionOrderId, null);
		}
		
		/// <summary>
		/// The byte array is serialized when the request is sent, not at this call, so changing it
		/// before completion can change what is sent.
		/// </summary>
		public void File_AddAsync(string customerId, string userName, string userPassword, byte[] file, string fileName, string actionOrderId, object userState) {
			if ((this.File_AddOperationCompleted == null)) {
				this.File_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFile_AddOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(741842837 ^ 741864723), new object[] {
						customerId,
						userName,
						userPassword,
						file,
						fileName,
						actionOrderId}, this.File_AddOperationCompleted, userState);
		}
		
		private void OnFile_AddOperationCompleted(object arg) {
			if ((this.file_AddCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.file_AddCompletedHandler(this, new File_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Links to the same actionOrderId that File_Add and Files_Get use.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/File_UploadDone", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInfo File_UploadDone(string customerId, string userName, string userPassword, string actionOrderId, System.DateTime partnerInvoiceDate) {
			// The result is a ResultInfo, the same type File_Add and Files_Remove return.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339660023), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						partnerInvoiceDate});
			return ((ResultInfo)(results[0]));
		}
		
		public void File_UploadDoneAsync(string customerId, string userName, string userPassword, string actionOrderId, System.DateTime partnerInvoiceDate) {
			this.File_UploadDoneAsync(customerId, userName, userPassword, actionOrderId, partnerInvoiceDate, null);
		}
		
		public void File_UploadDoneAsync(string customerId, string userName, string userPassword, string actionOrderId, System.DateTime partnerInvoiceDate, object userState) {
			if ((this.File_UploadDoneOperationCompleted == null)) {
				this.File_UploadDoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFile_UploadDoneOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(741842837 ^ 741864719), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						partnerInvoiceDate}, this.File_UploadDoneOperationCompleted, userState);
		}
		
		private void OnFile_UploadDoneOperationCompleted(object arg) {
			if ((this.file_UploadDoneCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.file_UploadDoneCompletedHandler(this, new File_UploadDoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Files are selected by actionOrderId only. Files_Remove below also needs a fileName.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Files_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultFile Files_Get(string customerId, string userName, string userPassword, string actionOrderId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-904611272 ^ -904605564), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId});
			return ((ResultFile)(results[0]));
		}
		
		public void Files_GetAsync(string customerId, string userName, string userPassword, string actionOrderId) {
			this.Files_GetAsync(customerId, userName, userPassword, actionOrderId, null);
		}
		
		public void Files_GetAsync(string customerId, string userName, string userPassword, string actionOrderId, object userState) {
			if ((this.Files_GetOperationCompleted == null)) {
				this.Files_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFiles_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(730081445 >> 2 ^ 182542485), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId}, this.Files_GetOperationCompleted, userState);
		}
		
		private void OnFiles_GetOperationCompleted(object arg) {
			if ((this.files_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.files_GetCompletedHandler(this, new Files_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Files_Remove", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInfo Files_Remove(string customerId, string userName, string userPassword, string actionOrderId, string fileName) {
			// fileName follows actionOrderId in this array. Swapping the two strings compiles
			// without complaint.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339659967), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						fileName});
			return ((ResultInfo)(results[0]));
		}
		
		public void Files_RemoveAsync(string customerId, string userName, string userPassword, string actionOrderId, string fileName) {
			this.Files_RemoveAsync(customerId, userName, userPassword, actionOrderId, fileName, null);
		}
		
		public void Files_RemoveAsync(string customerId, string userName, string userPassword, string actionOrderId, string fileName, object userState) {
			if ((this.Files_RemoveOperationCompleted == null)) {
				this.Files_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFiles_RemoveOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1676685972 ^ 1676695622), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						fileName}, this.Files_RemoveOperationCompleted, userState);
		}
		
		private void OnFiles_RemoveOperationCompleted(object arg) {
			if ((this.files_RemoveCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.files_RemoveCompletedHandler(this, new Files_RemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Three invoice reads here take the same invoiceId string. ExportInvoice_GetImage instead
		/// takes an actionInvoiceId.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ElectronicInvoice_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultElectronicInvoice ElectronicInvoice_Get(string customerId, string userName, string userPassword, string invoiceId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(232016469 ^ 232005819), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId});
			return ((ResultElectronicInvoice)(results[0]));
		}
		
		public void ElectronicInvoice_GetAsync(string customerId, string userName, string userPassword, string invoiceId) {
			this.ElectronicInvoice_GetAsync(customerId, userName, userPassword, invoiceId, null);
		}
		
		public void ElectronicInvoice_GetAsync(string customerId, string userName, string userPassword, string invoiceId, object userState) {
			if ((this.ElectronicInvoice_GetOperationCompleted == null)) {
				this.ElectronicInvoice_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnElectronicInvoice_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1149887934 ^ -1149865812), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId}, this.ElectronicInvoice_GetOperationCompleted, userState);
		}
		
		private void OnElectronicInvoice_GetOperationCompleted(object arg) {
			if ((this.electronicInvoice_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.electronicInvoice_GetCompletedHandler(this, new ElectronicInvoice_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Named actionInvoiceId here. It sits in the same argument slot as invoiceId in the
		/// neighbouring reads.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/ExportInvoice_GetImage", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultExportInvoiceImage ExportInvoice_GetImage(string customerId, string userName, string userPassword, string actionInvoiceId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1894999031 << 1 ^ -504976142), new object[] {
						customerId,
						userName,
						userPassword,
						actionInvoiceId});
			return ((ResultExportInvoiceImage)(results[0]));
		}
		
		public void ExportInvoice_GetImageAsync(string customerId, string userName, string userPassword, string actionInvoiceId) {
			this.ExportInvoice_GetImageAsync(customerId, userName, userPassword, actionInvoiceId, null);
		}
		
		public void ExportInvoice_GetImageAsync(string customerId, string userName, string userPassword, string actionInvoiceId, object userState) {
			if ((this.ExportInvoice_GetImageOperationCompleted == null)) {
				this.ExportInvoice_GetImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportInvoice_GetImageOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(109587351 ^ 109592715), new object[] {
						customerId,
						userName,
						userPassword,
						actionInvoiceId}, this.ExportInvoice_GetImageOperationCompleted, userState);
		}
		
		private void OnExportInvoice_GetImageOperationCompleted(object arg) {
			if ((this.exportInvoice_GetImageCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.exportInvoice_GetImageCompletedHandler(this, new ExportInvoice_GetImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The result is read from index 0 and cast to ResultInvoice.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Invoice_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInvoice Invoice_Get(string customerId, string userName, string userPassword, string invoiceId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1886270272 ^ 1886279795), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId});
			return ((ResultInvoice)(results[0]));
		}
		
		public void Invoice_GetAsync(string customerId, string userName, string userPassword, string invoiceId) {
			this.Invoice_GetAsync(customerId, userName, userPassword, invoiceId, null);
		}
		
		public void Invoice_GetAsync(string customerId, string userName, string userPassword, string invoiceId, object userState) {
			if ((this.Invoice_GetOperationCompleted == null)) {
				this.Invoice_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoice_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2020199058 << 5 ^ -221854068), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId}, this.Invoice_GetOperationCompleted, userState);
		}
		
		private void OnInvoice_GetOperationCompleted(object arg) {
			if ((this.invoice_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.invoice_GetCompletedHandler(this, new Invoice_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes the same four arguments as Invoice_Get and differs only in operation name and
		/// result type.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/InvoiceItems_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInvoiceItems InvoiceItems_Get(string customerId, string userName, string userPassword, string invoiceId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446315060), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId});
			return ((ResultInvoiceItems)(results[0]));
		}
		
		public void InvoiceItems_GetAsync(string customerId, string userName, string userPassword, string invoiceId) {
			this.InvoiceItems_GetAsync(customerId, userName, userPassword, invoiceId, null);
		}
		
		public void InvoiceItems_GetAsync(string customerId, string userName, string userPassword, string invoiceId, object userState) {
			if ((this.InvoiceItems_GetOperationCompleted == null)) {
				this.InvoiceItems_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceItems_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916761986 ^ 473723111 ^ 1845718019), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId}, this.InvoiceItems_GetOperationCompleted, userState);
		}
		
		private void OnInvoiceItems_GetOperationCompleted(object arg) {
			if ((this.invoiceItems_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.invoiceItems_GetCompletedHandler(this, new InvoiceItems_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// XmlSerializer writes each DateTime according to its Kind: Utc with a trailing Z, Local
		/// with the machine's offset, and Unspecified with no offset. The same clock time can
		/// therefore reach the service as different instants depending on how from and to were
		/// built.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Invoices_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInvoices Invoices_Get(string customerId, string userName, string userPassword, System.DateTime from, System.DateTime to) {
			// from precedes to in the array, matching the signature. A swapped pair is sent as
			// given, without any check here.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2134548911 ^ 2134559269), new object[] {
						customerId,
						userName,
						userPassword,
						from,
						to});
			return ((ResultInvoices)(results[0]));
		}
		
		public void Invoices_GetAsync(string customerId, string userName, string userPassword, System.DateTime from, System.DateTime to) {
			this.Invoices_GetAsync(customerId, userName, userPassword, from, to, null);
		}
		
		/// <summary>
		/// DateTime values are copied into the array at this call, so later changes by the caller
		/// do not affect the request.
		/// </summary>
		public void Invoices_GetAsync(string customerId, string userName, string userPassword, System.DateTime from, System.DateTime to, object userState) {
			if ((this.Invoices_GetOperationCompleted == null)) {
				this.Invoices_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoices_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886869337), new object[] {
						customerId,
						userName,
						userPassword,
						from,
						to}, this.Invoices_GetOperationCompleted, userState);
		}
		
		private void OnInvoices_GetOperationCompleted(object arg) {
			if ((this.invoices_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.invoices_GetCompletedHandler(this, new Invoices_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes the same arguments as InvoiceItems_Get. Only the operation name and result type
		/// tell the two apart.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/InvoiceSummaryItems_Get", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInvoiceSummaryItems InvoiceSummaryItems_Get(string customerId, string userName, string userPassword, string invoiceId) {
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1660493636 ^ 1660515554), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId});
			return ((ResultInvoiceSummaryItems)(results[0]));
		}
		
		public void InvoiceSummaryItems_GetAsync(string customerId, string userName, string userPassword, string invoiceId) {
			this.InvoiceSummaryItems_GetAsync(customerId, userName, userPassword, invoiceId, null);
		}
		
		public void InvoiceSummaryItems_GetAsync(string customerId, string userName, string userPassword, string invoiceId, object userState) {
			if ((this.InvoiceSummaryItems_GetOperationCompleted == null)) {
				this.InvoiceSummaryItems_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSummaryItems_GetOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(667621707 >> 2 ^ 166899188), new object[] {
						customerId,
						userName,
						userPassword,
						invoiceId}, this.InvoiceSummaryItems_GetOperationCompleted, userState);
		}
		
		private void OnInvoiceSummaryItems_GetOperationCompleted(object arg) {
			if ((this.invoiceSummaryItems_GetCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.invoiceSummaryItems_GetCompletedHandler(this, new InvoiceSummaryItems_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// backOrderType is written by its enum member name. A value with no named member, such as
		/// a cast integer, makes XmlSerializer throw InvalidOperationException before anything is
		/// sent.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Add", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInfo Order_Item_Add(string customerId, string userName, string userPassword, string actionOrderId, string partnerOrderId, string productId, int orderedQuantity, string partnerProductId, DEBackOrderType backOrderType) {
			// Nine arguments: actionOrderId precedes partnerOrderId, and orderedQuantity sits
			// between productId and partnerProductId.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(2008785521) ^ -2008795561), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						partnerOrderId,
						productId,
						orderedQuantity,
						partnerProductId,
						backOrderType});
			return ((ResultInfo)(results[0]));
		}
		
		public void Order_Item_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, string partnerOrderId, string productId, int orderedQuantity, string partnerProductId, DEBackOrderType backOrderType) {
			this.Order_Item_AddAsync(customerId, userName, userPassword, actionOrderId, partnerOrderId, productId, orderedQuantity, partnerProductId, backOrderType, null);
		}
		
		/// <summary>
		/// The argument order must match the synchronous call. Both expressions must resolve to the
		/// same operation name.
		/// </summary>
		public void Order_Item_AddAsync(string customerId, string userName, string userPassword, string actionOrderId, string partnerOrderId, string productId, int orderedQuantity, string partnerProductId, DEBackOrderType backOrderType, object userState) {
			if ((this.Order_Item_AddOperationCompleted == null)) {
				this.Order_Item_AddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_Item_AddOperationCompleted);
			}
			this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1886270272 ^ 1886279911), new object[] {
						customerId,
						userName,
						userPassword,
						actionOrderId,
						partnerOrderId,
						productId,
						orderedQuantity,
						partnerProductId,
						backOrderType}, this.Order_Item_AddOperationCompleted, userState);
		}
		
		private void OnOrder_Item_AddOperationCompleted(object arg) {
			if ((this.order_Item_AddCompletedHandler != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.order_Item_AddCompletedHandler(this, new Order_Item_AddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Here partnerOrderId comes before actionOrderId, the reverse of Order_Item_Add. Passing
		/// the two strings in the other method's order compiles silently. lineNumber selects the
		/// line whose quantity is set.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("AIS.WS.ADE/Order_Item_Change", RequestNamespace="AIS.WS.ADE", ResponseNamespace="AIS.WS.ADE", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ResultInfo Order_Item_Change(string customerId, string userName, string userPassword, string partnerOrderId, string actionOrderId, string productId, int quantity, int lineNumber) {
			// Eight arguments, in signature order, with quantity before lineNumber.
			object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1640278731 - -316056112) ^ -1324245859), new object[] {
						customerId,
						userName,
						userPassword,
						partnerOrderId,
						actionOrderId,
						productId,
						quantity,
						lineNumber});
			return ((ResultInfo)(results[0]));
		}
	}
}
