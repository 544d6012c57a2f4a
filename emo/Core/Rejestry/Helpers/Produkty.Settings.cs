/*
 * Declares the setting properties of the partial class Produkty as plain auto-properties with no
 * initializers, checks or side effects, so any value can be stored and a fresh instance holds
 * false for every bool, 0 for every number and null for every string and list until something
 * assigns them.
 */
using System.Collections.Generic;

namespace emo.Core.Rejestry.Helpers
{
    /// <summary>
    /// Settings of the "Produkty" group; Produkty.cs maps each of them for loading and saving.
    /// </summary>
    public partial class Produkty
    {
        /// <summary>
        /// The Boolean switches below are independent in this class: setting one never changes or
        /// checks another, so pairs such as the DropShipping flags or B2BEnable with
        /// B2BWyslijDaneJakoWysylka can take any combination here.
        /// </summary>
        public bool B2BEnable { get; set; }
        public bool DropShippingOne2One { get; set; }
        public bool DropShippingSendNote { get; set; }
        public bool DropShippingEnable { get; set; }
        public bool NumberZKField1 { get; set; }
        public bool NoCheckOryginals2s { get; set; }
        public bool ReplaceLinesWithRemove { get; set; }
        /// <summary>
        /// ReplaceLines and ReplaceLinesWithRemove are separate flags; nothing here keeps them
        /// consistent, so both may be true at once.
        /// </summary>
        public bool ReplaceLines { get; set; }
        public bool RozbijZamNaPodstawieZaawansRotacji { get; set; }

        public bool MontazKompletowSpozaZamowien { get; set; }

        public bool SearchParametr { get; set; }
        public bool SprawdzRezewacje { get; set; }
        public bool WyslijOpcjeDoProduktowRedcart { get; set; }
        public bool ReplaceSKUfromIDinShop { get; set; }
        public bool AddQuantityToAdditionalFields { get; set; }

        public bool MultiWarianty { get; set; }
        public bool AtrybutWartoscSymbol { get; set; }
        public bool FormOnlyInvoiceEmail { get; set; }
        public bool OrderWithOutSortID { get; set; }
        /// <summary>
        /// Zamowienia aktualizuja tylko status
        /// </summary>
        public bool OrdersOnlyUpdateStatus { get; set; }
        /// <summary>
        /// OrdersOnlyUpdatePaid is stored apart from OrdersOnlyUpdateStatus above; the two can be
        /// set in any combination.
        /// </summary>
        public bool OrdersOnlyUpdatePaid { get; set; }
        public bool TaxVIES { get; set; }
        /// <summary>
        /// Nothing at this level stops BreakTheKitByPrice and BreakTheKitByPercentage from both
        /// being true.
        /// </summary>
        public bool BreakTheKitByPrice { get; set; }
        public bool BreakTheKitByPercentage { get; set; }
        public bool Kompensata { get; set; }
        public bool FormOnlyReceipt { get; set; }
        public bool ZamDataRealizacji { get; set; }
        public bool AvailabilityField { get; set; }
        public bool AlwaysItem { get; set; }
        public bool NotSent { get; set; }
        public bool FormOnlyReceiptEmail { get; set; }
        public bool FormOnlyInvoice { get; set; }
        public bool ProductsWithOutVerificationEAN { get; set; }
        public bool MMOdlozonySkutekMagazynowy { get; set; }
        public bool UsunWygenerowanePDFDok { get; set; }

        public bool InvoiceOrderCategory { get; set; }
        public bool InvoiceWithOutDiffrent { get; set; }
        public bool InvoiceSendMail { get; set; }
        public bool InvoiceInERPOrder { get; set; }
        public bool InvoiceOrginalData { get; set; }
        public bool AddInvoice { get; set; }
        public bool ReceiptToInvoice { get; set; }
        public bool InvoiceNetto { get; set; }
        /// <summary>
        /// ReceiptPostponeEffect, SposobLiczeniaKompletow and InvoicePostponeEffect are plain ints
        /// with no range check; they stay 0 when nothing assigns them.
        /// </summary>
        public int ReceiptPostponeEffect { get; set; }
        public int SposobLiczeniaKompletow { get; set; }
        public int InvoicePostponeEffect { get; set; }
        public bool InvoiceOnly { get; set; }
        /// <summary>
        /// InvoiceStatus and ReceiptStatus have no initializer, so they are null rather than empty
        /// on a new instance; check for null before enumerating them or calling Contains.
        /// </summary>
        public List<int> InvoiceStatus { get; set; }
        public List<int> ReceiptStatus { get; set; }
        public bool ReceiptOnlyPaid { get; set; }
        public bool ReceiptOnlyOrderExist { get; set; }
        public bool InvoiceOnlyOrderExist { get; set; }
        public bool InvoiceOnlyPaid { get; set; }
        /// <summary>
        /// The Invoice* and Receipt* integers come in parallel pairs (Warehouse, Departament,
        /// FiltrSeries, PriceId, UrzadzenieFiskalne), each side set independently, with 0 as the
        /// unset default.
        /// </summary>
        public int WzorFaktur { get; set; }
        public int InvoiceWarehouse { get; set; }
        public int InvoiceFiltrSeries { get; set; }
        public int ReceiptFiltrSeries { get; set; }
        public int InvoiceSeries { get; set; }
        public int InvoiceDepartament { get; set; }

        public int ReceiptWarehouse { get; set; }
        public int ReceiptDepartament { get; set; }
        public bool UpdateWithOutAttribute { get; set; }
        public bool MultiplicationWarehouse { get; set; }
        public bool SzukajPoKodzieKreskowymProdukty { get; set; }
        public bool UwzglednijRezerwacjePrzyPodmianie { get; set; }
        public bool BezSymbolu { get; set; }
        public int ReceiptType { get; set; }
        /// <summary>
        /// LastLogId is a long, so storing it in an int can overflow once it passes 2,147,483,647.
        /// </summary>
        public long LastLogId { get; set; }
        public int ReceiptPriceId { get; set; }
        public int InvoicePriceId { get; set; }
       public int InvoiceUrzadzenieFiskalne { get; set; }
        public int InvoiceKontrolaRezerwacji { get; set; }
        public int ReceiptUrzadzenieFiskalne { get; set; }
        /// <summary>
        /// ReceiptFiscalBrand and InvoiceFiskalBrand are spelled differently, so any code or map
        /// entry that refers to them by name must use each spelling exactly.
        /// </summary>
        public int ReceiptFiscalBrand { get; set; }
        public int InvoiceFiskalBrand { get; set; }

        public bool WylaczRaportZamowien { get; set; }
        public bool WylaczRaportDokumentowFaktur { get; set; }
        public bool SendIvoiceReport { get; set; }
        public bool SendOrdersErrorReport { get; set; }
        public bool SendOrdersReport { get; set; }
        public bool SendReceiptReport { get; set; }
        public bool RaportUsunPo3Dni { get; set; }

        public bool AdresDostawyzKontrahenta { get; set; }
        public bool ZamLastId { get; set; }

        public bool MMZeSkutkiemNaZrodlowym { get; set; }

        public bool RemoveLinkedProduct { get; set; }

        public bool RozbijKosztyTransportu { get; set; }

        public bool CzyRabatZawyzajacyCene { get; set; }

        public bool DebugMode { get; set; }
        public bool RemoveJS { get; set; }
        public bool NL2BR { get; set; }
        public bool UsunOpisZBazyW2S { get; set; }
        /// <summary>
        /// WersjaNexo is a free-form string with no parsing here; it is null until assigned.
        /// </summary>
        public string WersjaNexo { get; set; }
        public bool AdditionalPaymentFields { get; set; }
        public bool SendDocOnlyCurrentWarehouse { get; set; }
        public bool SendDocOnlyShopStatus { get; set; }
        public bool SendDocOnlyRelatedToOrders { get; set; }
        public bool InvoiceNoPrinterReceipt { get; set; }
        public bool GroupByMail { get; set; }
        public bool UpdateOrderWithoutPayments { get; set; }
        public bool OrderInsertPaid { get; set; }
        public bool AddOrderPayment { get; set; }
        /// <summary>
        /// OtherSKU and ChangeSKU, like OtherJM and ChangeJM below, are separate properties;
        /// setting the flag does not fill the string, which stays null unless assigned.
        /// </summary>
        public string OtherSKU { get; set; }
        public bool ChangeSKU { get; set; }
        public bool SendCNAsDimension { get; set; }
        public bool ReplaceLokalizacja { get; set; }
        public string OtherJM { get; set; } 
        public bool ChangeJM { get; set; }
        public bool AlwaysAddNewDeliveryAddress { get; set; }
        public bool InvoiceReplaceCustomer { get; set; }
        /// <summary>
        /// PayFlagChange and PayFlagCurrent are independent ints with nothing linking them; both
        /// default to 0.
        /// </summary>
        public int PayFlagChange { get; set; }
        public int PayFlagCurrent { get; set; }
        public bool B2BWyslijDaneJakoWysylka { get; set; }
        public bool KompletPlusBlock { get; set; }
        public bool SKUforSylius { get; set; }
        public bool InvoiceKrajowawWalucie { get; set; }
        public bool RozbijaSKU { get; set; }
        public bool PoliczSkladnikizeWszystkichMagazynow { get; set; }
        public bool ReplaceCompanyName { get; set; }
    }
}
