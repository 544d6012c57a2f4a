namespace Welvavo.pl.action.iserwis2 {
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class DataEx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event stores its handlers in a private delegate field outside this file, so adding
        /// or removing a handler only combines or removes delegates on that field. Each event has
        /// its own field, and the events share none.
        /// </summary>
        public event ProductExtensionTypes_GetCompletedEventHandler ProductExtensionTypes_GetCompleted {
            // Delegate combination makes a new delegate, and += on a field is not atomic, so
            // handlers added from two threads at once can lose one. Add them from the thread that
            // owns the client.
            add { qj += value; }
            // Removing a handler that was never added, or removing from an empty field, leaves the
            // field as it was and throws nothing. If the same handler was added twice, only its
            // last added copy is removed.
            remove { qj -= value; }
        }
        
        public event ProductExtensions_GetCompletedEventHandler ProductExtensions_GetCompleted {
            add { qk += value; }
            remove { qk -= value; }
        }
        
        public event ProductsExtensions_GetCompletedEventHandler ProductsExtensions_GetCompleted {
            add { ql += value; }
            remove { ql -= value; }
        }
        
        public event ProductsExtensionsWarrantyCountries_GetCompletedEventHandler ProductsExtensionsWarrantyCountries_GetCompleted {
            add { qm += value; }
            remove { qm -= value; }
        }
        
        public event ProductExtensionsWarrantyCountries_GetCompletedEventHandler ProductExtensionsWarrantyCountries_GetCompleted {
            add { qn += value; }
            remove { qn -= value; }
        }
        
        public event ProductsExtensionLanguagesVersion_GetCompletedEventHandler ProductsExtensionLanguagesVersion_GetCompleted {
            add { qo += value; }
            remove { qo -= value; }
        }
        
        public event ProductExtensionLanguagesVersion_GetCompletedEventHandler ProductExtensionLanguagesVersion_GetCompleted {
            add { qp += value; }
            remove { qp -= value; }
        }
        
        public event ElectronicLicence_GetCompletedEventHandler ElectronicLicence_GetCompleted {
            add { qq += value; }
            remove { qq -= value; }
        }
        
        /// <summary>
        /// Each Completed event matches one asynchronous service call, and it is raised only if the
        /// field holds at least one handler when that call finishes.
        /// </summary>
        public event RMA_Entries_AddCompletedEventHandler RMA_Entries_AddCompleted {
            add { qr += value; }
            remove { qr -= value; }
        }
        
        public event RMA_Entries_GetCompletedEventHandler RMA_Entries_GetCompleted {
            add { qs += value; }
            remove { qs -= value; }
        }
        
        public event RMA_Entry_GetCompletedEventHandler RMA_Entry_GetCompleted {
            add { qt += value; }
            remove { qt -= value; }
        }
        
        public event Order_SSI_AddCompletedEventHandler Order_SSI_AddCompleted {
            add { qu += value; }
            remove { qu -= value; }
        }
        
        public event Order_SSI_CheckCompletedEventHandler Order_SSI_CheckCompleted {
            add { qv += value; }
            remove { qv -= value; }
        }
        
        public event Order_SSI_ConfirmCompletedEventHandler Order_SSI_ConfirmCompleted {
            add { qw += value; }
            remove { qw -= value; }
        }
        
        public event Order_SSI_RemoveCompletedEventHandler Order_SSI_RemoveCompleted {
            add { qx += value; }
            remove { qx -= value; }
        }
        
        public event Order_SSI_StatusGetCompletedEventHandler Order_SSI_StatusGetCompleted {
            add { qy += value; }
            remove { qy -= value; }
        }
        
        public event SSI_Address_GetCompletedEventHandler SSI_Address_GetCompleted {
            add { qz += value; }
            remove { qz -= value; }
        }
        
        public event SSI_File_AddCompletedEventHandler SSI_File_AddCompleted {
            add { ra += value; }
            remove { ra -= value; }
        }
        
        /// <summary>
        /// Handlers run in the order they were added. An exception thrown by one handler stops the
        /// handlers after it.
        /// </summary>
        public event SSI_CustomerOrder_AddCompletedEventHandler SSI_CustomerOrder_AddCompleted {
            add { rb += value; }
            remove { rb -= value; }
        }
        
        public event SSI_CustomerOrder_CancelCompletedEventHandler SSI_CustomerOrder_CancelCompleted {
            add { rc += value; }
            remove { rc -= value; }
        }
        
        public event SSI_CustomerOrder_File_AddCompletedEventHandler SSI_CustomerOrder_File_AddCompleted {
            add { rd += value; }
            remove { rd -= value; }
        }
        
        public event SSI_CustomerOrder_GetCompletedEventHandler SSI_CustomerOrder_GetCompleted {
            add { re += value; }
            remove { re -= value; }
        }
        
        public event SSI_CustomerOrder_RealizationCompletedEventHandler SSI_CustomerOrder_RealizationCompleted {
            add { rf += value; }
            remove { rf -= value; }
        }
    }
}
