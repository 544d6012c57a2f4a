using System.Collections.Generic;

namespace lormeVan.Set.Faktury
{
    /// <summary>The sales documents of one ERP: trimming the goods issue to an invoice, printing and fiscalizing.</summary>
    public interface IFaktura
    {
        string ErrMsg { get; set; }
        Message RemoveWZ(Invoice doc);
        Message PrintReceipt(ReceiptPrintInput input);
        Message PrintInvoice(IvoicePrintInput input);
        List<Message> ProcessAll(string guid, string pathToFile, string typeDoc);
    }

    /// <summary>An invoice whose goods issue (CurrentWZ, in warehouse Magazyn) must match its lines.</summary>
    public class Invoice
    {
        public int InvoiceId { get; set; }
        public int CurrentWZ { get; set; }
        public int Magazyn { get; set; }
        public List<InvoiceLine> Lines { get; set; } = new List<InvoiceLine>();
    }

    /// <summary>A line of an invoice: product symbol and quantity.</summary>
    public class InvoiceLine
    {
        public string SKU { get; set; }
        public decimal Qty { get; set; }
    }

    /// <summary>
    /// What to do with a receipt: fiscalize document DokId on device Printer (0: none), polling every
    /// Time ms, and export it to PDF with PrintName set (not "none"); ReceiptType 1 a plain receipt.
    /// </summary>
    public class ReceiptPrintInput
    {
        public int DokId { get; set; }
        public int Printer { get; set; }
        public int Time { get; set; } = 100;
        public int ReceiptType { get; set; }
        public string PrintName { get; set; }
        public List<InsERT.Moria.ModelDanych.WzorzecWydruku> WybranyWzorzec { get; set; }
    }
}
