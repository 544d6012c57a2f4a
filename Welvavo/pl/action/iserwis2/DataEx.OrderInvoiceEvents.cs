/*
 * Exposes twenty-five public events on the SOAP client class. Each event keeps its own delegate
 * field, which its add and remove accessors update without taking a lock. Every accessor reads the
 * field, builds a new invocation list with Delegate.Combine or Delegate.Remove, and publishes it
 * with Interlocked.CompareExchange. It repeats these steps until no other thread changed the field
 * in between. Subscribing and unsubscribing can therefore run on any thread in any order, and code
 * reading a field always sees a whole list. The accessors only maintain the lists; nothing here
 * invokes them.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Welvavo.pl.action.iserwis2
{
  public partial class DataEx : SoapHttpClientProtocol
  {
    /// <summary>
    /// Subscribers are kept in file_AddCompletedHandler. This event and every event below repeat
    /// the same compare-and-swap pattern, so a change to one accessor pair needs the same change in
    /// the others to keep them consistent.
    /// </summary>
    public event File_AddCompletedEventHandler File_AddCompleted
    {
      add
      {
        // This snapshot of the current list may already be stale by the time the new list is
        // built, which is why the loop checks it again before storing.
        File_AddCompletedEventHandler addCompletedEventHandler = file_AddCompletedHandler;
        File_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          // The comparand is fixed to the exact snapshot the new list is built from, so the
          // exchange succeeds only if the field still holds that same instance.
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Delegate.Combine returns a new delegate and leaves both inputs unchanged. When the
          // field is null, the result is simply value, so the first subscriber needs no special
          // case.
          File_AddCompletedEventHandler addCompletedEventHandler2 = (File_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          // CompareExchange stores the new list only if the field still equals the snapshot. In
          // every case it returns what the field held, and that value becomes the next snapshot.
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<File_AddCompletedEventHandler>(ref file_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Removal mirrors add, using Delegate.Remove in place of Combine, with the same read, build,
      // exchange and retry steps.
      remove
      {
        File_AddCompletedEventHandler addCompletedEventHandler = file_AddCompletedHandler;
        File_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          // The snapshot and comparand are taken afresh on each pass, so a retry always works from
          // the list another thread just published.
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Delegate.Remove takes out the last occurrence of value. If value was never added, it
          // returns the snapshot unchanged, the exchange writes back the same reference, and the
          // loop ends after one pass.
          File_AddCompletedEventHandler addCompletedEventHandler2 = (File_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<File_AddCompletedEventHandler>(ref file_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// file_UploadDoneCompletedHandler holds this event's list. Separate events use separate
    /// fields, so accessors of different events never contend with each other.
    /// </summary>
    public event File_UploadDoneCompletedEventHandler File_UploadDoneCompleted
    {
      add
      {
        // Reading the field needs no lock because a reference read is atomic, so a half-built list
        // can never be observed.
        File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler = file_UploadDoneCompletedHandler;
        File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler1;
        do
        {
          uploadDoneCompletedEventHandler1 = uploadDoneCompletedEventHandler;
          // Combine appends value after the existing list, so handlers run in the order they were
          // added: A, then B, gives the list A, B.
          File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler2 = (File_UploadDoneCompletedEventHandler)Delegate.Combine(uploadDoneCompletedEventHandler1, value);
          // Worked race: the field holds A, and this thread builds A+B while another thread stores
          // A+C. The exchange sees A+C rather than A, stores nothing and returns A+C. The next
          // pass builds A+C+B and succeeds.
          uploadDoneCompletedEventHandler = System.Threading.Interlocked.CompareExchange<File_UploadDoneCompletedEventHandler>(ref file_UploadDoneCompletedHandler, uploadDoneCompletedEventHandler2, uploadDoneCompletedEventHandler1);
        }
        while ((object)uploadDoneCompletedEventHandler != (object)uploadDoneCompletedEventHandler1);
      }
      // Unsubscribing the only remaining handler leaves the field null, because Delegate.Remove
      // returns null when the resulting invocation list would be empty.
      remove
      {
        File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler = file_UploadDoneCompletedHandler;
        File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler1;
        do
        {
          uploadDoneCompletedEventHandler1 = uploadDoneCompletedEventHandler;
          // Passing a null value makes Remove return the snapshot itself, so the field is
          // rewritten with the reference it already held.
          File_UploadDoneCompletedEventHandler uploadDoneCompletedEventHandler2 = (File_UploadDoneCompletedEventHandler)Delegate.Remove(uploadDoneCompletedEventHandler1, value);
          uploadDoneCompletedEventHandler = System.Threading.Interlocked.CompareExchange<File_UploadDoneCompletedEventHandler>(ref file_UploadDoneCompletedHandler, uploadDoneCompletedEventHandler2, uploadDoneCompletedEventHandler1);
        }
        while ((object)uploadDoneCompletedEventHandler != (object)uploadDoneCompletedEventHandler1);
      }
    }

    /// <summary>
    /// files_GetCompletedHandler backs this event. While a handler stays subscribed, the list holds
    /// a reference to it and to its target object.
    /// </summary>
    public event Files_GetCompletedEventHandler Files_GetCompleted
    {
      add
      {
        Files_GetCompletedEventHandler getCompletedEventHandler = files_GetCompletedHandler;
        Files_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          // Copying the snapshot into a second variable keeps the comparand fixed while the first
          // variable is overwritten by the exchange's return value.
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Adding the same handler twice stores it twice, so invoking the list calls it twice.
          // One removal takes out only one of the copies.
          Files_GetCompletedEventHandler getCompletedEventHandler2 = (Files_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Files_GetCompletedEventHandler>(ref files_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Removal also retries on contention, so a remove racing with an add on another thread never
      // discards that thread's change.
      remove
      {
        Files_GetCompletedEventHandler getCompletedEventHandler = files_GetCompletedHandler;
        Files_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // When value is itself a multicast list, Remove takes it out only if its handlers appear
          // as one contiguous run in the same order. With the list A, B, C, removing B+C leaves A,
          // while removing C+B changes nothing.
          Files_GetCompletedEventHandler getCompletedEventHandler2 = (Files_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Files_GetCompletedEventHandler>(ref files_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// files_RemoveCompletedHandler backs this event. The accessors take no lock, so a subscriber
    /// on one thread never blocks one on another.
    /// </summary>
    public event Files_RemoveCompletedEventHandler Files_RemoveCompleted
    {
      add
      {
        Files_RemoveCompletedEventHandler removeCompletedEventHandler = files_RemoveCompletedHandler;
        Files_RemoveCompletedEventHandler removeCompletedEventHandler1;
        do
        {
          removeCompletedEventHandler1 = removeCompletedEventHandler;
          // Combine with a null value returns the existing list, so subscribing null changes
          // nothing, though the exchange still runs once.
          Files_RemoveCompletedEventHandler removeCompletedEventHandler2 = (Files_RemoveCompletedEventHandler)Delegate.Combine(removeCompletedEventHandler1, value);
          // CompareExchange compares references, not delegate contents. A different list instance
          // holding equal handlers still counts as a change and forces a retry.
          removeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Files_RemoveCompletedEventHandler>(ref files_RemoveCompletedHandler, removeCompletedEventHandler2, removeCompletedEventHandler1);
        }
        while ((object)removeCompletedEventHandler != (object)removeCompletedEventHandler1);
      }
      // Unsubscribing a handler that is not in files_RemoveCompletedHandler is harmless: the list
      // comes back as the same instance and is stored again.
      remove
      {
        Files_RemoveCompletedEventHandler removeCompletedEventHandler = files_RemoveCompletedHandler;
        Files_RemoveCompletedEventHandler removeCompletedEventHandler1;
        do
        {
          removeCompletedEventHandler1 = removeCompletedEventHandler;
          Files_RemoveCompletedEventHandler removeCompletedEventHandler2 = (Files_RemoveCompletedEventHandler)Delegate.Remove(removeCompletedEventHandler1, value);
          // The loop test casts both sides to object so that it checks reference identity, the
          // same test CompareExchange used. Delegate's own == compares invocation lists, so it
          // could report a match when a different but equal list had blocked the store, ending the
          // loop without this change being published.
          removeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Files_RemoveCompletedEventHandler>(ref files_RemoveCompletedHandler, removeCompletedEventHandler2, removeCompletedEventHandler1);
        }
        while ((object)removeCompletedEventHandler != (object)removeCompletedEventHandler1);
      }
    }

    /// <summary>
    /// electronicInvoice_GetCompletedHandler is this event's field, and the loop is lock-free. Each
    /// failed exchange means another thread's update to this field succeeded in the meantime.
    /// </summary>
    public event ElectronicInvoice_GetCompletedEventHandler ElectronicInvoice_GetCompleted
    {
      add
      {
        ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler = electronicInvoice_GetCompletedHandler;
        ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler1;
        do
        {
          eInvoiceGetCompletedEventHandler1 = eInvoiceGetCompletedEventHandler;
          // The cast back to ElectronicInvoice_GetCompletedEventHandler holds because both
          // operands have that type. Combine throws ArgumentException only when the delegate types
          // differ.
          ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler2 = (ElectronicInvoice_GetCompletedEventHandler)Delegate.Combine(eInvoiceGetCompletedEventHandler1, value);
          // If the field changed since the snapshot, the list built above is discarded, and the
          // next pass rebuilds it from the returned value.
          eInvoiceGetCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ElectronicInvoice_GetCompletedEventHandler>(ref electronicInvoice_GetCompletedHandler, eInvoiceGetCompletedEventHandler2, eInvoiceGetCompletedEventHandler1);
        }
        while ((object)eInvoiceGetCompletedEventHandler != (object)eInvoiceGetCompletedEventHandler1);
      }
      // Removing from ElectronicInvoice_GetCompleted while another thread adds to it keeps both
      // changes, since whichever exchange loses rebuilds from the winner's list.
      remove
      {
        ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler = electronicInvoice_GetCompletedHandler;
        ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler1;
        do
        {
          eInvoiceGetCompletedEventHandler1 = eInvoiceGetCompletedEventHandler;
          // Any code that copied electronicInvoice_GetCompletedHandler before this exchange still
          // holds the old list, so a handler removed here can still be reached through that copy.
          ElectronicInvoice_GetCompletedEventHandler eInvoiceGetCompletedEventHandler2 = (ElectronicInvoice_GetCompletedEventHandler)Delegate.Remove(eInvoiceGetCompletedEventHandler1, value);
          eInvoiceGetCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ElectronicInvoice_GetCompletedEventHandler>(ref electronicInvoice_GetCompletedHandler, eInvoiceGetCompletedEventHandler2, eInvoiceGetCompletedEventHandler1);
        }
        while ((object)eInvoiceGetCompletedEventHandler != (object)eInvoiceGetCompletedEventHandler1);
      }
    }

    /// <summary>
    /// exportInvoice_GetImageCompletedHandler backs this event. Because it is declared as an event,
    /// code outside the class can only subscribe and unsubscribe through these accessors; it cannot
    /// assign or invoke the list.
    /// </summary>
    public event ExportInvoice_GetImageCompletedEventHandler ExportInvoice_GetImageCompleted
    {
      add
      {
        ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler = exportInvoice_GetImageCompletedHandler;
        ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler1;
        do
        {
          getImageCompletedEventHandler1 = getImageCompletedEventHandler;
          // After a failed exchange, the list built here is rebuilt from the fresh snapshot, so a
          // retry never patches a list built from outdated contents.
          ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler2 = (ExportInvoice_GetImageCompletedEventHandler)Delegate.Combine(getImageCompletedEventHandler1, value);
          getImageCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ExportInvoice_GetImageCompletedEventHandler>(ref exportInvoice_GetImageCompletedHandler, getImageCompletedEventHandler2, getImageCompletedEventHandler1);
        }
        while ((object)getImageCompletedEventHandler != (object)getImageCompletedEventHandler1);
      }
      // The do/while form attempts the exchange at least once, even when Remove finds nothing to
      // take out.
      remove
      {
        ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler = exportInvoice_GetImageCompletedHandler;
        ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler1;
        do
        {
          getImageCompletedEventHandler1 = getImageCompletedEventHandler;
          // Example of last-occurrence removal: with the list A, B, A, removing A yields A, B, so
          // the most recently added copy goes first.
          ExportInvoice_GetImageCompletedEventHandler getImageCompletedEventHandler2 = (ExportInvoice_GetImageCompletedEventHandler)Delegate.Remove(getImageCompletedEventHandler1, value);
          getImageCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ExportInvoice_GetImageCompletedEventHandler>(ref exportInvoice_GetImageCompletedHandler, getImageCompletedEventHandler2, getImageCompletedEventHandler1);
        }
        while ((object)getImageCompletedEventHandler != (object)getImageCompletedEventHandler1);
      }
    }

    /// <summary>
    /// invoice_GetCompletedHandler stores this event's subscribers. Each successful add or remove
    /// replaces the list object; the old list is never modified in place.
    /// </summary>
    public event Invoice_GetCompletedEventHandler Invoice_GetCompleted
    {
      add
      {
        Invoice_GetCompletedEventHandler getCompletedEventHandler = invoice_GetCompletedHandler;
        Invoice_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Subscribing a multicast delegate appends all of its handlers in their own order:
          // adding A+B to a list holding C gives C, A, B.
          Invoice_GetCompletedEventHandler getCompletedEventHandler2 = (Invoice_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Invoice_GetCompletedEventHandler>(ref invoice_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Unsubscribing from a field that is null returns null, so removing a handler before any
      // subscription leaves invoice_GetCompletedHandler null.
      remove
      {
        Invoice_GetCompletedEventHandler getCompletedEventHandler = invoice_GetCompletedHandler;
        Invoice_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Handlers are matched by delegate equality, so a freshly created delegate for the same
          // method and target removes one created earlier.
          Invoice_GetCompletedEventHandler getCompletedEventHandler2 = (Invoice_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Invoice_GetCompletedEventHandler>(ref invoice_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// invoiceItems_GetCompletedHandler backs this event. Without contention, both the add and
    /// remove loops finish in one pass: one read, one build and one exchange.
    /// </summary>
    public event InvoiceItems_GetCompletedEventHandler InvoiceItems_GetCompleted
    {
      add
      {
        InvoiceItems_GetCompletedEventHandler getCompletedEventHandler = invoiceItems_GetCompletedHandler;
        InvoiceItems_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Example: with A in the field, subscribing B publishes a new list A, B, and the
          // single-handler delegate A stays as it was.
          InvoiceItems_GetCompletedEventHandler getCompletedEventHandler2 = (InvoiceItems_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvoiceItems_GetCompletedEventHandler>(ref invoiceItems_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // The remove loop needs no check for an empty field. Delegate.Remove accepts a null source
      // and the exchange then swaps null for null.
      remove
      {
        InvoiceItems_GetCompletedEventHandler getCompletedEventHandler = invoiceItems_GetCompletedHandler;
        InvoiceItems_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // The exchange's return value becomes the next snapshot, so a retry needs no second
          // plain read of invoiceItems_GetCompletedHandler.
          InvoiceItems_GetCompletedEventHandler getCompletedEventHandler2 = (InvoiceItems_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvoiceItems_GetCompletedEventHandler>(ref invoiceItems_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// invoices_GetCompletedHandler holds this event's list. Adds and removes from many threads are
    /// applied one at a time through the exchange, each on top of the last.
    /// </summary>
    public event Invoices_GetCompletedEventHandler Invoices_GetCompleted
    {
      add
      {
        Invoices_GetCompletedEventHandler getCompletedEventHandler = invoices_GetCompletedHandler;
        Invoices_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Combine runs outside the exchange, so when several threads subscribe at once, each
          // builds its own candidate list and only one candidate is stored per round.
          Invoices_GetCompletedEventHandler getCompletedEventHandler2 = (Invoices_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Invoices_GetCompletedEventHandler>(ref invoices_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Removing a handler that was added twice leaves one copy in invoices_GetCompletedHandler; a
      // second removal is needed to drop the other.
      remove
      {
        Invoices_GetCompletedEventHandler getCompletedEventHandler = invoices_GetCompletedHandler;
        Invoices_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // If another thread alters the field between the read and this exchange, nothing is
          // stored and the removal is recomputed on the list that thread left.
          Invoices_GetCompletedEventHandler getCompletedEventHandler2 = (Invoices_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Invoices_GetCompletedEventHandler>(ref invoices_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// invoiceSummaryItems_GetCompletedHandler backs this event. Both of its accessors loop until
    /// their own exchange succeeds, so neither ever silently drops the caller's change.
    /// </summary>
    public event InvoiceSummaryItems_GetCompletedEventHandler InvoiceSummaryItems_GetCompleted
    {
      add
      {
        InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler = invoiceSummaryItems_GetCompletedHandler;
        InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Example: the field is null and two threads subscribe A and B at once. One stores A,
          // the other's exchange fails and returns A, and its retry stores A, B.
          InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler2 = (InvoiceSummaryItems_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvoiceSummaryItems_GetCompletedEventHandler>(ref invoiceSummaryItems_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Removal publishes a shorter list or null, and never changes the delegate objects that
      // other threads may still be holding.
      remove
      {
        InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler = invoiceSummaryItems_GetCompletedHandler;
        InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // The comparand is the snapshot the removal was computed from, so the field is changed
          // only while it still holds that snapshot.
          InvoiceSummaryItems_GetCompletedEventHandler getCompletedEventHandler2 = (InvoiceSummaryItems_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<InvoiceSummaryItems_GetCompletedEventHandler>(ref invoiceSummaryItems_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Item_AddCompletedHandler is this event's field. The add accessor below adds handlers
    /// to it; it does not relate to any add operation named by the event.
    /// </summary>
    public event Order_Item_AddCompletedEventHandler Order_Item_AddCompleted
    {
      add
      {
        Order_Item_AddCompletedEventHandler addCompletedEventHandler = order_Item_AddCompletedHandler;
        Order_Item_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Combine produces a list whose length is the old length plus value's length, for
          // example two handlers plus one gives three.
          Order_Item_AddCompletedEventHandler addCompletedEventHandler2 = (Order_Item_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_AddCompletedEventHandler>(ref order_Item_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Removal on Order_Item_AddCompleted retries on the same terms as the add accessor,
      // comparing the returned field value with the snapshot by reference.
      remove
      {
        Order_Item_AddCompletedEventHandler addCompletedEventHandler = order_Item_AddCompletedHandler;
        Order_Item_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Remove returns a new list without value, the same instance when value is absent, or
          // null when nothing remains. The exchange handles all three the same way.
          Order_Item_AddCompletedEventHandler addCompletedEventHandler2 = (Order_Item_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_AddCompletedEventHandler>(ref order_Item_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Item_ChangeCompletedHandler backs this event, and every update to it goes through a
    /// single atomic reference swap.
    /// </summary>
    public event Order_Item_ChangeCompletedEventHandler Order_Item_ChangeCompleted
    {
      add
      {
        Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler = order_Item_ChangeCompletedHandler;
        Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler1;
        do
        {
          changeCompletedEventHandler1 = changeCompletedEventHandler;
          // A subscriber that adds itself while another thread removes a different handler cannot
          // be lost, because the failing side rebuilds from the other's result.
          Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler2 = (Order_Item_ChangeCompletedEventHandler)Delegate.Combine(changeCompletedEventHandler1, value);
          changeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_ChangeCompletedEventHandler>(ref order_Item_ChangeCompletedHandler, changeCompletedEventHandler2, changeCompletedEventHandler1);
        }
        while ((object)changeCompletedEventHandler != (object)changeCompletedEventHandler1);
      }
      // Removing the handler that was added most recently takes it off the end of the list;
      // earlier copies of the same handler stay in place.
      remove
      {
        Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler = order_Item_ChangeCompletedHandler;
        Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler1;
        do
        {
          changeCompletedEventHandler1 = changeCompletedEventHandler;
          // Contention is detected only by a change of reference in
          // order_Item_ChangeCompletedHandler. If the field was changed and then set back to the
          // very same instance, the exchange still succeeds.
          Order_Item_ChangeCompletedEventHandler changeCompletedEventHandler2 = (Order_Item_ChangeCompletedEventHandler)Delegate.Remove(changeCompletedEventHandler1, value);
          changeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_ChangeCompletedEventHandler>(ref order_Item_ChangeCompletedHandler, changeCompletedEventHandler2, changeCompletedEventHandler1);
        }
        while ((object)changeCompletedEventHandler != (object)changeCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Item_Move_ReservationCompletedHandler holds this event's subscribers, updated by the
    /// lock-free add and remove loops below.
    /// </summary>
    public event Order_Item_Move_ReservationCompletedEventHandler Order_Item_Move_ReservationCompleted
    {
      add
      {
        Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler = order_Item_Move_ReservationCompletedHandler;
        Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler1;
        do
        {
          moveReservationCompletedEventHandler1 = moveReservationCompletedEventHandler;
          // Combining with an empty field gives back value itself as the stored list, so a lone
          // subscriber is held as a plain delegate, not a wrapper.
          Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler2 = (Order_Item_Move_ReservationCompletedEventHandler)Delegate.Combine(moveReservationCompletedEventHandler1, value);
          moveReservationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_Move_ReservationCompletedEventHandler>(ref order_Item_Move_ReservationCompletedHandler, moveReservationCompletedEventHandler2, moveReservationCompletedEventHandler1);
        }
        while ((object)moveReservationCompletedEventHandler != (object)moveReservationCompletedEventHandler1);
      }
      // Unsubscribing null from Order_Item_Move_ReservationCompleted leaves the list as it was
      // after one exchange.
      remove
      {
        Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler = order_Item_Move_ReservationCompletedHandler;
        Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler1;
        do
        {
          moveReservationCompletedEventHandler1 = moveReservationCompletedEventHandler;
          // If this is the only handler, Remove yields null and the exchange clears the field,
          // leaving the event with no subscribers.
          Order_Item_Move_ReservationCompletedEventHandler moveReservationCompletedEventHandler2 = (Order_Item_Move_ReservationCompletedEventHandler)Delegate.Remove(moveReservationCompletedEventHandler1, value);
          moveReservationCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_Move_ReservationCompletedEventHandler>(ref order_Item_Move_ReservationCompletedHandler, moveReservationCompletedEventHandler2, moveReservationCompletedEventHandler1);
        }
        while ((object)moveReservationCompletedEventHandler != (object)moveReservationCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Item_RemoveCompletedHandler is the field behind this event. Its add and remove
    /// accessors differ only in calling Combine or Remove.
    /// </summary>
    public event Order_Item_RemoveCompletedEventHandler Order_Item_RemoveCompleted
    {
      add
      {
        Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler = order_Item_RemoveCompletedHandler;
        Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler1;
        do
        {
          removeCompletedEventHandler1 = removeCompletedEventHandler;
          // Each pass rebuilds the candidate list from the current snapshot, so the number of
          // passes depends only on how often other threads change this field.
          Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler2 = (Order_Item_RemoveCompletedEventHandler)Delegate.Combine(removeCompletedEventHandler1, value);
          removeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_RemoveCompletedEventHandler>(ref order_Item_RemoveCompletedHandler, removeCompletedEventHandler2, removeCompletedEventHandler1);
        }
        while ((object)removeCompletedEventHandler != (object)removeCompletedEventHandler1);
      }
      // The remove accessor of Order_Item_RemoveCompleted takes handlers out of this event's list;
      // it does not refer to any remove operation named by the event.
      remove
      {
        Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler = order_Item_RemoveCompletedHandler;
        Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler1;
        do
        {
          removeCompletedEventHandler1 = removeCompletedEventHandler;
          // The exchange returns the field's prior value; if that differs from the snapshot, the
          // loop repeats with that value.
          Order_Item_RemoveCompletedEventHandler removeCompletedEventHandler2 = (Order_Item_RemoveCompletedEventHandler)Delegate.Remove(removeCompletedEventHandler1, value);
          removeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Item_RemoveCompletedEventHandler>(ref order_Item_RemoveCompletedHandler, removeCompletedEventHandler2, removeCompletedEventHandler1);
        }
        while ((object)removeCompletedEventHandler != (object)removeCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Items_AddCompletedHandler backs this event. Subscribers on different threads may add
    /// handlers concurrently without extra synchronisation by the caller.
    /// </summary>
    public event Order_Items_AddCompletedEventHandler Order_Items_AddCompleted
    {
      add
      {
        Order_Items_AddCompletedEventHandler addCompletedEventHandler = order_Items_AddCompletedHandler;
        Order_Items_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Subscribing the same delegate instance repeatedly grows the list each time: three adds
          // of A give A, A, A.
          Order_Items_AddCompletedEventHandler addCompletedEventHandler2 = (Order_Items_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Items_AddCompletedEventHandler>(ref order_Items_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Removal from Order_Items_AddCompleted shrinks the list by value's length when found, for
      // example A, A, A becomes A, A.
      remove
      {
        Order_Items_AddCompletedEventHandler addCompletedEventHandler = order_Items_AddCompletedHandler;
        Order_Items_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // A store happens only when this thread's snapshot is still current, so the removal
          // never overwrites a list it did not see.
          Order_Items_AddCompletedEventHandler addCompletedEventHandler2 = (Order_Items_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Items_AddCompletedEventHandler>(ref order_Items_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_Items_GetCompletedHandler holds this event's list, replaced wholesale by each
    /// successful add or remove.
    /// </summary>
    public event Order_Items_GetCompletedEventHandler Order_Items_GetCompleted
    {
      add
      {
        Order_Items_GetCompletedEventHandler getCompletedEventHandler = order_Items_GetCompletedHandler;
        Order_Items_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Combine may throw if value's type differs from the field's, but the accessor's
          // parameter type rules that out at compile time.
          Order_Items_GetCompletedEventHandler getCompletedEventHandler2 = (Order_Items_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Items_GetCompletedEventHandler>(ref order_Items_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Removal from Order_Items_GetCompleted leaves any copy of the list already taken by other
      // code intact, since only the field reference changes.
      remove
      {
        Order_Items_GetCompletedEventHandler getCompletedEventHandler = order_Items_GetCompletedHandler;
        Order_Items_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Retry is driven by reference inequality between the returned value and the snapshot,
          // which means another thread published first.
          Order_Items_GetCompletedEventHandler getCompletedEventHandler2 = (Order_Items_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_Items_GetCompletedEventHandler>(ref order_Items_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// exportOrder_GetImageCompletedHandler backs this event. As with the invoice image event
    /// above, the accessors manage only the subscriber list.
    /// </summary>
    public event ExportOrder_GetImageCompletedEventHandler ExportOrder_GetImageCompleted
    {
      add
      {
        ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler = exportOrder_GetImageCompletedHandler;
        ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler1;
        do
        {
          getImageCompletedEventHandler1 = getImageCompletedEventHandler;
          // When no other thread intervenes, the new list is stored on the first exchange, and the
          // loop test finds the returned value equal to the snapshot.
          ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler2 = (ExportOrder_GetImageCompletedEventHandler)Delegate.Combine(getImageCompletedEventHandler1, value);
          getImageCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ExportOrder_GetImageCompletedEventHandler>(ref exportOrder_GetImageCompletedHandler, getImageCompletedEventHandler2, getImageCompletedEventHandler1);
        }
        while ((object)getImageCompletedEventHandler != (object)getImageCompletedEventHandler1);
      }
      // Unsubscribing a handler from ExportOrder_GetImageCompleted that was never subscribed costs
      // one read, one Remove and one exchange that stores the same reference.
      remove
      {
        ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler = exportOrder_GetImageCompletedHandler;
        ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler1;
        do
        {
          getImageCompletedEventHandler1 = getImageCompletedEventHandler;
          // Example: with the list A, B, removing B stores A. A concurrent add of C that wins
          // first forces a retry that turns A, B, C into A, C.
          ExportOrder_GetImageCompletedEventHandler getImageCompletedEventHandler2 = (ExportOrder_GetImageCompletedEventHandler)Delegate.Remove(getImageCompletedEventHandler1, value);
          getImageCompletedEventHandler = System.Threading.Interlocked.CompareExchange<ExportOrder_GetImageCompletedEventHandler>(ref exportOrder_GetImageCompletedHandler, getImageCompletedEventHandler2, getImageCompletedEventHandler1);
        }
        while ((object)getImageCompletedEventHandler != (object)getImageCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_AddCompletedHandler is the list for this event. Each accessor call changes it at most
    /// once, on its final, successful pass.
    /// </summary>
    public event Order_AddCompletedEventHandler Order_AddCompleted
    {
      add
      {
        Order_AddCompletedEventHandler addCompletedEventHandler = order_AddCompletedHandler;
        Order_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // The new list is built before the exchange and published in one step, so no thread ever
          // sees a partially combined list.
          Order_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AddCompletedEventHandler>(ref order_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Removal on Order_AddCompleted keeps the remaining handlers in their original order.
      remove
      {
        Order_AddCompletedEventHandler addCompletedEventHandler = order_AddCompletedHandler;
        Order_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // If the exchange fails, the candidate built by Remove is dropped, and the removal is
          // worked out again against the list that won.
          Order_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AddCompletedEventHandler>(ref order_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_AdditionalParameter_AddCompletedHandler backs this singular event, which is separate
    /// from the plural Order_AdditionalParameters_AddCompleted below with its own field.
    /// </summary>
    public event Order_AdditionalParameter_AddCompletedEventHandler Order_AdditionalParameter_AddCompleted
    {
      add
      {
        Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler = order_AdditionalParameter_AddCompletedHandler;
        Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Subscribing here never affects the plural event's list, because each exchange targets
          // only order_AdditionalParameter_AddCompletedHandler.
          Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AdditionalParameter_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameter_AddCompletedEventHandler>(ref order_AdditionalParameter_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Unsubscribing must target the same event that was subscribed; removing from this one never
      // touches the plural event's handlers.
      remove
      {
        Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler = order_AdditionalParameter_AddCompletedHandler;
        Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // The exchange either publishes the shorter list or reports the newer value, and the
          // loop keeps going until the publish succeeds.
          Order_AdditionalParameter_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AdditionalParameter_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameter_AddCompletedEventHandler>(ref order_AdditionalParameter_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_AdditionalParameters_AddCompletedHandler holds the plural event's subscribers,
    /// independent of the singular event's field above.
    /// </summary>
    public event Order_AdditionalParameters_AddCompletedEventHandler Order_AdditionalParameters_AddCompleted
    {
      add
      {
        Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler = order_AdditionalParameters_AddCompletedHandler;
        Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // Subscribing null to Order_AdditionalParameters_AddCompleted returns the current list
          // from Combine, so the exchange rewrites the field unchanged.
          Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AdditionalParameters_AddCompletedEventHandler)Delegate.Combine(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameters_AddCompletedEventHandler>(ref order_AdditionalParameters_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
      // Removal here follows the same rule as the singular event: the last matching occurrence
      // goes, and a null result clears the field.
      remove
      {
        Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler = order_AdditionalParameters_AddCompletedHandler;
        Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler1;
        do
        {
          addCompletedEventHandler1 = addCompletedEventHandler;
          // A thread that loses the exchange learns the winning list from the return value and
          // applies its removal to that list.
          Order_AdditionalParameters_AddCompletedEventHandler addCompletedEventHandler2 = (Order_AdditionalParameters_AddCompletedEventHandler)Delegate.Remove(addCompletedEventHandler1, value);
          addCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameters_AddCompletedEventHandler>(ref order_AdditionalParameters_AddCompletedHandler, addCompletedEventHandler2, addCompletedEventHandler1);
        }
        while ((object)addCompletedEventHandler != (object)addCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_AdditionalParameters_GetCompletedHandler backs this event. Its list can be changed
    /// from several threads while a copy taken earlier stays fixed.
    /// </summary>
    public event Order_AdditionalParameters_GetCompletedEventHandler Order_AdditionalParameters_GetCompleted
    {
      add
      {
        Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler = order_AdditionalParameters_GetCompletedHandler;
        Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // Example of appending to an empty field: null combined with A gives A, which is stored
          // as the whole list.
          Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler2 = (Order_AdditionalParameters_GetCompletedEventHandler)Delegate.Combine(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameters_GetCompletedEventHandler>(ref order_AdditionalParameters_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
      // Removal from Order_AdditionalParameters_GetCompleted treats a list holding equal delegates
      // as distinct entries, taking out only the last one.
      remove
      {
        Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler = order_AdditionalParameters_GetCompletedHandler;
        Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler1;
        do
        {
          getCompletedEventHandler1 = getCompletedEventHandler;
          // The reference check against the snapshot ensures the field is changed only from the
          // exact list this removal was computed on.
          Order_AdditionalParameters_GetCompletedEventHandler getCompletedEventHandler2 = (Order_AdditionalParameters_GetCompletedEventHandler)Delegate.Remove(getCompletedEventHandler1, value);
          getCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_AdditionalParameters_GetCompletedEventHandler>(ref order_AdditionalParameters_GetCompletedHandler, getCompletedEventHandler2, getCompletedEventHandler1);
        }
        while ((object)getCompletedEventHandler != (object)getCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_CancelCompletedHandler backs this event. Its accessors never block, even when many
    /// threads subscribe at the same moment.
    /// </summary>
    public event Order_CancelCompletedEventHandler Order_CancelCompleted
    {
      add
      {
        Order_CancelCompletedEventHandler cancelCompletedEventHandler = order_CancelCompletedHandler;
        Order_CancelCompletedEventHandler cancelCompletedEventHandler1;
        do
        {
          cancelCompletedEventHandler1 = cancelCompletedEventHandler;
          // Each handler added here is placed after all current ones, so the first subscriber
          // stays first unless it is removed.
          Order_CancelCompletedEventHandler cancelCompletedEventHandler2 = (Order_CancelCompletedEventHandler)Delegate.Combine(cancelCompletedEventHandler1, value);
          cancelCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_CancelCompletedEventHandler>(ref order_CancelCompletedHandler, cancelCompletedEventHandler2, cancelCompletedEventHandler1);
        }
        while ((object)cancelCompletedEventHandler != (object)cancelCompletedEventHandler1);
      }
      // The Cancel in Order_CancelCompleted is part of the event's name; this accessor only takes
      // a handler out of its list.
      remove
      {
        Order_CancelCompletedEventHandler cancelCompletedEventHandler = order_CancelCompletedHandler;
        Order_CancelCompletedEventHandler cancelCompletedEventHandler1;
        do
        {
          cancelCompletedEventHandler1 = cancelCompletedEventHandler;
          // When the list shrinks to nothing, null is stored; adding later starts again from a
          // null field, as on first use.
          Order_CancelCompletedEventHandler cancelCompletedEventHandler2 = (Order_CancelCompletedEventHandler)Delegate.Remove(cancelCompletedEventHandler1, value);
          cancelCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_CancelCompletedEventHandler>(ref order_CancelCompletedHandler, cancelCompletedEventHandler2, cancelCompletedEventHandler1);
        }
        while ((object)cancelCompletedEventHandler != (object)cancelCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_ChangeAddressCompletedHandler holds this event's list, updated through the same
    /// snapshot-and-exchange loop as every other event here.
    /// </summary>
    public event Order_ChangeAddressCompletedEventHandler Order_ChangeAddressCompleted
    {
      add
      {
        Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler = order_ChangeAddressCompletedHandler;
        Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler1;
        do
        {
          changeAddressCompletedEventHandler1 = changeAddressCompletedEventHandler;
          // Example: handlers A and B are in the list and C subscribes. The new list is A, B, C,
          // while anyone holding the old A, B list still sees only two.
          Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler2 = (Order_ChangeAddressCompletedEventHandler)Delegate.Combine(changeAddressCompletedEventHandler1, value);
          changeAddressCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangeAddressCompletedEventHandler>(ref order_ChangeAddressCompletedHandler, changeAddressCompletedEventHandler2, changeAddressCompletedEventHandler1);
        }
        while ((object)changeAddressCompletedEventHandler != (object)changeAddressCompletedEventHandler1);
      }
      // Unsubscribing from Order_ChangeAddressCompleted cannot undo another thread's concurrent
      // subscription, since a lost exchange recomputes from the newer list.
      remove
      {
        Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler = order_ChangeAddressCompletedHandler;
        Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler1;
        do
        {
          changeAddressCompletedEventHandler1 = changeAddressCompletedEventHandler;
          // Removal of an absent handler stores the same reference again; the field ends up
          // holding the same object it held before.
          Order_ChangeAddressCompletedEventHandler changeAddressCompletedEventHandler2 = (Order_ChangeAddressCompletedEventHandler)Delegate.Remove(changeAddressCompletedEventHandler1, value);
          changeAddressCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangeAddressCompletedEventHandler>(ref order_ChangeAddressCompletedHandler, changeAddressCompletedEventHandler2, changeAddressCompletedEventHandler1);
        }
        while ((object)changeAddressCompletedEventHandler != (object)changeAddressCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_ChangeCashOnDeliveryCompletedHandler backs this event. Any number of subscribers is
    /// allowed, limited only by memory, because Combine imposes no fixed size.
    /// </summary>
    public event Order_ChangeCashOnDeliveryCompletedEventHandler Order_ChangeCashOnDeliveryCompleted
    {
      add
      {
        Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler = order_ChangeCashOnDeliveryCompletedHandler;
        Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler1;
        do
        {
          changeCashOnDeliveryCompletedEventHandler1 = changeCashOnDeliveryCompletedEventHandler;
          // A handler added twice here runs twice per invocation of the list, so subscribers that
          // must run once need to avoid double subscription.
          Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler2 = (Order_ChangeCashOnDeliveryCompletedEventHandler)Delegate.Combine(changeCashOnDeliveryCompletedEventHandler1, value);
          changeCashOnDeliveryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangeCashOnDeliveryCompletedEventHandler>(ref order_ChangeCashOnDeliveryCompletedHandler, changeCashOnDeliveryCompletedEventHandler2, changeCashOnDeliveryCompletedEventHandler1);
        }
        while ((object)changeCashOnDeliveryCompletedEventHandler != (object)changeCashOnDeliveryCompletedEventHandler1);
      }
      // Removal on Order_ChangeCashOnDeliveryCompleted drops only one copy per call; a handler
      // subscribed n times needs n removals.
      remove
      {
        Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler = order_ChangeCashOnDeliveryCompletedHandler;
        Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler1;
        do
        {
          changeCashOnDeliveryCompletedEventHandler1 = changeCashOnDeliveryCompletedEventHandler;
          // The loop exits only once the field held exactly the snapshot at exchange time, meaning
          // this removal is the one that was published.
          Order_ChangeCashOnDeliveryCompletedEventHandler changeCashOnDeliveryCompletedEventHandler2 = (Order_ChangeCashOnDeliveryCompletedEventHandler)Delegate.Remove(changeCashOnDeliveryCompletedEventHandler1, value);
          changeCashOnDeliveryCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangeCashOnDeliveryCompletedEventHandler>(ref order_ChangeCashOnDeliveryCompletedHandler, changeCashOnDeliveryCompletedEventHandler2, changeCashOnDeliveryCompletedEventHandler1);
        }
        while ((object)changeCashOnDeliveryCompletedEventHandler != (object)changeCashOnDeliveryCompletedEventHandler1);
      }
    }

    /// <summary>
    /// order_ChangePaymentTypeCompletedHandler holds this event's subscribers, the last of the
    /// twenty-five fields updated through the same lock-free loop.
    /// </summary>
    public event Order_ChangePaymentTypeCompletedEventHandler Order_ChangePaymentTypeCompleted
    {
      add
      {
        Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler = order_ChangePaymentTypeCompletedHandler;
        Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler1;
        do
        {
          changePaymentTypeCompletedEventHandler1 = changePaymentTypeCompletedEventHandler;
          // Combine leaves the old list untouched, so code that read
          // order_ChangePaymentTypeCompletedHandler before this add keeps its shorter copy.
          Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler2 = (Order_ChangePaymentTypeCompletedEventHandler)Delegate.Combine(changePaymentTypeCompletedEventHandler1, value);
          changePaymentTypeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangePaymentTypeCompletedEventHandler>(ref order_ChangePaymentTypeCompletedHandler, changePaymentTypeCompletedEventHandler2, changePaymentTypeCompletedEventHandler1);
        }
        while ((object)changePaymentTypeCompletedEventHandler != (object)changePaymentTypeCompletedEventHandler1);
      }
      // Removal from Order_ChangePaymentTypeCompleted uses the same Remove rules as the events
      // above: last occurrence, contiguous match, and null when empty.
      remove
      {
        Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler = order_ChangePaymentTypeCompletedHandler;
        Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler1;
        do
        {
          changePaymentTypeCompletedEventHandler1 = changePaymentTypeCompletedEventHandler;
          // If another thread changed the field since the snapshot, nothing is written, and the
          // loop repeats Remove on the value the exchange returned.
          Order_ChangePaymentTypeCompletedEventHandler changePaymentTypeCompletedEventHandler2 = (Order_ChangePaymentTypeCompletedEventHandler)Delegate.Remove(changePaymentTypeCompletedEventHandler1, value);
          changePaymentTypeCompletedEventHandler = System.Threading.Interlocked.CompareExchange<Order_ChangePaymentTypeCompletedEventHandler>(ref order_ChangePaymentTypeCompletedHandler, changePaymentTypeCompletedEventHandler2, changePaymentTypeCompletedEventHandler1);
        }
        while ((object)changePaymentTypeCompletedEventHandler != (object)changePaymentTypeCompletedEventHandler1);
      }
    }
  }
}
