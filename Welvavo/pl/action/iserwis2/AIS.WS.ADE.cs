/*
 * Extends a SOAP-over-HTTP client proxy with public events, each exposed through explicit add and
 * remove accessors instead of compiler-generated ones. Every accessor pair forwards to its own
 * delegate field, named after the event with a lowercase first letter and a Handler suffix.
 * Subscribers therefore build up in those fields and are reached only through whatever code
 * invokes them. No accessor holds any other logic, so all events behave alike for ordering,
 * duplicates and removal.
 */
namespace Welvavo.pl.action.iserwis2 {
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adding appends the new delegate to the end of the field's invocation list, so handlers
        /// run in the order they subscribed; the field stays null until the first add.
        /// </summary>
        public event ProductExtensionTypes_GetCompletedEventHandler ProductExtensionTypes_GetCompleted {
            // Subscribing the same handler twice stores two entries, so that handler would run
            // twice each time the field is invoked.
            add { productExtensionTypes_GetCompletedHandler += value; }
            // Removal drops only the last matching entry: after adding a handler twice and
            // removing it once, one copy remains. Removing a handler that was never added leaves
            // the field unchanged and throws nothing.
            remove { productExtensionTypes_GetCompletedHandler -= value; }
        }
        
        public event ProductExtensions_GetCompletedEventHandler ProductExtensions_GetCompleted {
            add { productExtensions_GetCompletedHandler += value; }
            // Once the final handler is removed, the field goes back to null rather than to an
            // empty list.
            remove { productExtensions_GetCompletedHandler -= value; }
        }
        
        public event ProductsExtensions_GetCompletedEventHandler ProductsExtensions_GetCompleted {
            add { productsExtensions_GetCompletedHandler += value; }
            remove { productsExtensions_GetCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The plural Products and singular Product warranty-country events each have their own
        /// field, so a handler attached to one is never reached through the other.
        /// </summary>
        public event ProductsExtensionsWarrantyCountries_GetCompletedEventHandler ProductsExtensionsWarrantyCountries_GetCompleted {
            add { productsExtensionsWarrantyCountries_GetCompletedHandler += value; }
            remove { productsExtensionsWarrantyCountries_GetCompletedHandler -= value; }
        }
        
        public event ProductExtensionsWarrantyCountries_GetCompletedEventHandler ProductExtensionsWarrantyCountries_GetCompleted {
            add { productExtensionsWarrantyCountries_GetCompletedHandler += value; }
            remove { productExtensionsWarrantyCountries_GetCompletedHandler -= value; }
        }
        
        public event ProductsExtensionLanguagesVersion_GetCompletedEventHandler ProductsExtensionLanguagesVersion_GetCompleted {
            add { productsExtensionLanguagesVersion_GetCompletedHandler += value; }
            remove { productsExtensionLanguagesVersion_GetCompletedHandler -= value; }
        }
        
        public event ProductExtensionLanguagesVersion_GetCompletedEventHandler ProductExtensionLanguagesVersion_GetCompleted {
            add { productExtensionLanguagesVersion_GetCompletedHandler += value; }
            remove { productExtensionLanguagesVersion_GetCompletedHandler -= value; }
        }
        
        public event ElectronicLicence_GetCompletedEventHandler ElectronicLicence_GetCompleted {
            add { electronicLicence_GetCompletedHandler += value; }
            remove { electronicLicence_GetCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The field name starts with rMA because only the event name's first letter is lowered;
        /// renaming a field means changing both its add and remove lines together.
        /// </summary>
        public event RMA_Entries_AddCompletedEventHandler RMA_Entries_AddCompleted {
            add { rMA_Entries_AddCompletedHandler += value; }
            remove { rMA_Entries_AddCompletedHandler -= value; }
        }
        
        public event RMA_Entries_GetCompletedEventHandler RMA_Entries_GetCompleted {
            add { rMA_Entries_GetCompletedHandler += value; }
            remove { rMA_Entries_GetCompletedHandler -= value; }
        }
        
        public event RMA_Entry_GetCompletedEventHandler RMA_Entry_GetCompleted {
            add { rMA_Entry_GetCompletedHandler += value; }
            remove { rMA_Entry_GetCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Each of the five Order_SSI events has a separate field, so subscribing to
        /// Order_SSI_AddCompleted does not subscribe to Check, Confirm, Remove or StatusGet.
        /// </summary>
        public event Order_SSI_AddCompletedEventHandler Order_SSI_AddCompleted {
            add { order_SSI_AddCompletedHandler += value; }
            remove { order_SSI_AddCompletedHandler -= value; }
        }
        
        public event Order_SSI_CheckCompletedEventHandler Order_SSI_CheckCompleted {
            add { order_SSI_CheckCompletedHandler += value; }
            remove { order_SSI_CheckCompletedHandler -= value; }
        }
        
        public event Order_SSI_ConfirmCompletedEventHandler Order_SSI_ConfirmCompleted {
            add { order_SSI_ConfirmCompletedHandler += value; }
            remove { order_SSI_ConfirmCompletedHandler -= value; }
        }
        
        public event Order_SSI_RemoveCompletedEventHandler Order_SSI_RemoveCompleted {
            add { order_SSI_RemoveCompletedHandler += value; }
            remove { order_SSI_RemoveCompletedHandler -= value; }
        }
        
        public event Order_SSI_StatusGetCompletedEventHandler Order_SSI_StatusGetCompleted {
            add { order_SSI_StatusGetCompletedHandler += value; }
            remove { order_SSI_StatusGetCompletedHandler -= value; }
        }
        
        public event SSI_Address_GetCompletedEventHandler SSI_Address_GetCompleted {
            add { sSI_Address_GetCompletedHandler += value; }
            remove { sSI_Address_GetCompletedHandler -= value; }
        }
        
        public event SSI_File_AddCompletedEventHandler SSI_File_AddCompleted {
            add { sSI_File_AddCompletedHandler += value; }
            remove { sSI_File_AddCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The SSI_CustomerOrder events likewise each keep their own list, so a handler meant for
        /// several of them must be added to each one separately.
        /// </summary>
        public event SSI_CustomerOrder_AddCompletedEventHandler SSI_CustomerOrder_AddCompleted {
            add { sSI_CustomerOrder_AddCompletedHandler += value; }
            remove { sSI_CustomerOrder_AddCompletedHandler -= value; }
        }
        
        public event SSI_CustomerOrder_CancelCompletedEventHandler SSI_CustomerOrder_CancelCompleted {
            add { sSI_CustomerOrder_CancelCompletedHandler += value; }
            remove { sSI_CustomerOrder_CancelCompletedHandler -= value; }
        }
        
        public event SSI_CustomerOrder_File_AddCompletedEventHandler SSI_CustomerOrder_File_AddCompleted {
            add { sSI_CustomerOrder_File_AddCompletedHandler += value; }
            remove { sSI_CustomerOrder_File_AddCompletedHandler -= value; }
        }
        
        public event SSI_CustomerOrder_GetCompletedEventHandler SSI_CustomerOrder_GetCompleted {
            add { sSI_CustomerOrder_GetCompletedHandler += value; }
            remove { sSI_CustomerOrder_GetCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Passing null to add or remove leaves the field as it was, because combining a delegate
        /// with null, or removing null from it, returns the delegate unchanged.
        /// </summary>
        public event SSI_CustomerOrder_RealizationCompletedEventHandler SSI_CustomerOrder_RealizationCompleted {
            add { sSI_CustomerOrder_RealizationCompletedHandler += value; }
            remove { sSI_CustomerOrder_RealizationCompletedHandler -= value; }
        }
    }
}
