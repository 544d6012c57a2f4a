#pragma warning disable 1591

namespace Welvavo.pl.action.iserwis2 {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataExSoap", Namespace="AIS.WS.ADE")]
    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ExchangeRates_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportProducts_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ApproximateCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback Accounts_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_PaymentTerms_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensionCountries_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensionLanguages_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensionTypes_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensions_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductsExtensions_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductsExtensionsWarrantyCountries_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensionsWarrantyCountries_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductsExtensionLanguagesVersion_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExtensionLanguagesVersion_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElectronicLicence_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RMA_Entries_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback RMA_Entries_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RMA_Entry_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_CheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_ConfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SSI_StatusGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_Address_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_File_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_CustomerOrder_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_CustomerOrder_CancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_CustomerOrder_File_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_CustomerOrder_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSI_CustomerOrder_RealizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback File_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback File_UploadDoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Files_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Files_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElectronicInvoice_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportInvoice_GetImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Invoice_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceItems_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Invoices_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceSummaryItems_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_ChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_Move_ReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Item_RemoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Items_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Items_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportOrder_GetImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AdditionalParameter_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AdditionalParameters_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AdditionalParameters_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_CancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangeAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangeCashOnDeliveryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangePaymentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_CheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Detail_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetInvoiceNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_Grouping_AddOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_HeaderGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_HeadersGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_RealizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SetFileRequiredOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Groups_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Pictures_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Pictures_GetBySubGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_Producers_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_TechSpecs_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Assoc_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Assoc_GetBySubGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Countries_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_EAN_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_ExtraItems_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_ForCountry_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_GetByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_Pictures_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Products_TechSpecs_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Shippers_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShipperInPost_AddToOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShipperInPost_GetMachinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrackingOperationCompleted;
        
        private System.Threading.SendOrPostCallback WSGetInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        /// <remarks/>
        public DataEx() {
            this.Url = "https://webservice.example/DataEx.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ExchangeRates_GetCompletedEventHandler ExchangeRates_GetCompleted;
        
        /// <remarks/>
        public event ExportProducts_GetCompletedEventHandler ExportProducts_GetCompleted;
        
        /// <remarks/>
        public event Address_GetCompletedEventHandler Address_GetCompleted;
        
        /// <remarks/>
        public event Address_AddCompletedEventHandler Address_AddCompleted;
        
        /// <remarks/>
        public event Order_ApproximateCostCompletedEventHandler Order_ApproximateCostCompleted;
        
        /// <remarks/>
        public event Accounts_GetCompletedEventHandler Accounts_GetCompleted;
        
        /// <remarks/>
        public event Customer_PaymentTerms_GetCompletedEventHandler Customer_PaymentTerms_GetCompleted;
        
        /// <remarks/>
        public event ProductExtensionCountries_GetCompletedEventHandler ProductExtensionCountries_GetCompleted;
        
        /// <remarks/>
        public event ProductExtensionLanguages_GetCompletedEventHandler ProductExtensionLanguages_GetCompleted;
    }
}

#pragma warning restore 1591
