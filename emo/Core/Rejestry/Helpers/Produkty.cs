/*
 * Holds one settings group, the one HelpersRejestry.GetRegistry resolves for the program name and
 * "Produkty", as typed properties. The group is loaded for one IdUstawienia when the object is
 * built and written back by Save. The Maps list pairs each property name with a TypeValue string
 * naming its C# type, and every entry in its initializer repeats Name as DBName and sets Koduj and
 * WithOutTrim to false. The constructor and Save both hand HelperBase the same four values
 * (connection string, settings id, Maps, registry) together with the object itself, so load and
 * save address the same group and id. Callers build the object, read or change properties, then
 * call Save.
 */
using System;
using System.Collections.Generic;
using static emo.Core.Rejestry.Helpers.HelpersRejestry;

namespace emo.Core.Rejestry.Helpers
{
    public partial class Produkty
    {
        /// <summary>
        /// Set once in the constructor and readonly after that, so Save uses the connection string
        /// the load used; working on another database means constructing a new Produkty with that
        /// connection string.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Holds what HelpersRejestry.GetRegistry returned for the program name and the fixed group
        /// "Produkty"; it goes unchanged into the Input for both Open and Save.
        /// </summary>
        private readonly string Rejestry;
        /// <summary>
        /// The settings id the group was loaded for. Save writes under this same id, so copying
        /// settings to another id means building a second Produkty for that id, copying the
        /// property values across and calling its Save.
        /// </summary>
        private readonly int IdUstawienia;
        /// <summary>
        /// Internal and not readonly, so code in this assembly can replace the list.
        /// </summary>
        internal List<MapRegistry> Maps = new List<MapRegistry>
        {
            new MapRegistry { Name = "B2BEnable", DBName = "B2BEnable", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DropShippingOne2One", DBName = "DropShippingOne2One", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DropShippingSendNote", DBName = "DropShippingSendNote", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DropShippingEnable", DBName = "DropShippingEnable", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NumberZKField1", DBName = "NumberZKField1", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NoCheckOryginals2s", DBName = "NoCheckOryginals2s", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReplaceLinesWithRemove", DBName = "ReplaceLinesWithRemove", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReplaceLines", DBName = "ReplaceLines", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RozbijZamNaPodstawieZaawansRotacji", DBName = "RozbijZamNaPodstawieZaawansRotacji", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MontazKompletowSpozaZamowien", DBName = "MontazKompletowSpozaZamowien", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SearchParametr", DBName = "SearchParametr", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SprawdzRezewacje", DBName = "SprawdzRezewacje", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "WyslijOpcjeDoProduktowRedcart", DBName = "WyslijOpcjeDoProduktowRedcart", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReplaceSKUfromIDinShop", DBName = "ReplaceSKUfromIDinShop", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AddQuantityToAdditionalFields", DBName = "AddQuantityToAdditionalFields", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MultiWarianty", DBName = "MultiWarianty", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AtrybutWartoscSymbol", DBName = "AtrybutWartoscSymbol", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "FormOnlyInvoiceEmail", DBName = "FormOnlyInvoiceEmail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OrderWithOutSortID", DBName = "OrderWithOutSortID", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OrdersOnlyUpdateStatus", DBName = "OrdersOnlyUpdateStatus", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OrdersOnlyUpdatePaid", DBName = "OrdersOnlyUpdatePaid", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "TaxVIES", DBName = "TaxVIES", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "BreakTheKitByPrice", DBName = "BreakTheKitByPrice", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "BreakTheKitByPercentage", DBName = "BreakTheKitByPercentage", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Kompensata", DBName = "Kompensata", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "FormOnlyReceipt", DBName = "FormOnlyReceipt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamDataRealizacji", DBName = "ZamDataRealizacji", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AvailabilityField", DBName = "AvailabilityField", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AlwaysItem", DBName = "AlwaysItem", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NotSent", DBName = "NotSent", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "FormOnlyReceiptEmail", DBName = "FormOnlyReceiptEmail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "FormOnlyInvoice", DBName = "FormOnlyInvoice", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ProductsWithOutVerificationEAN", DBName = "ProductsWithOutVerificationEAN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MMOdlozonySkutekMagazynowy", DBName = "MMOdlozonySkutekMagazynowy", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "UsunWygenerowanePDFDok", DBName = "UsunWygenerowanePDFDok", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceOrderCategory", DBName = "InvoiceOrderCategory", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceWithOutDiffrent", DBName = "InvoiceWithOutDiffrent", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceSendMail", DBName = "InvoiceSendMail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceInERPOrder", DBName = "InvoiceInERPOrder", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceOrginalData", DBName = "InvoiceOrginalData", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AddInvoice", DBName = "AddInvoice", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReceiptToInvoice", DBName = "ReceiptToInvoice", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceNetto", DBName = "InvoiceNetto", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReceiptPostponeEffect", DBName = "ReceiptPostponeEffect", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "SposobLiczeniaKompletow", DBName = "SposobLiczeniaKompletow", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoicePostponeEffect", DBName = "InvoicePostponeEffect", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceOnly", DBName = "InvoiceOnly", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceStatus", DBName = "InvoiceStatus", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
            new MapRegistry { Name = "ReceiptStatus", DBName = "ReceiptStatus", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
            new MapRegistry { Name = "ReceiptOnlyPaid", DBName = "ReceiptOnlyPaid", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReceiptOnlyOrderExist", DBName = "ReceiptOnlyOrderExist", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceOnlyOrderExist", DBName = "InvoiceOnlyOrderExist", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceOnlyPaid", DBName = "InvoiceOnlyPaid", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "WzorFaktur", DBName = "WzorFaktur", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceWarehouse", DBName = "InvoiceWarehouse", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceFiltrSeries", DBName = "InvoiceFiltrSeries", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "ReceiptFiltrSeries", DBName = "ReceiptFiltrSeries", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceSeries", DBName = "InvoiceSeries", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceDepartament", DBName = "InvoiceDepartament", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "ReceiptWarehouse", DBName = "ReceiptWarehouse", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "ReceiptDepartament", DBName = "ReceiptDepartament", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "UpdateWithOutAttribute", DBName = "UpdateWithOutAttribute", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MultiplicationWarehouse", DBName = "MultiplicationWarehouse", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SzukajPoKodzieKreskowymProdukty", DBName = "SzukajPoKodzieKreskowymProdukty", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "UwzglednijRezerwacjePrzyPodmianie", DBName = "UwzglednijRezerwacjePrzyPodmianie", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "BezSymbolu", DBName = "BezSymbolu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReceiptType", DBName = "ReceiptType", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "LastLogId", DBName = "LastLogId", Koduj = false, WithOutTrim = false, TypeValue = "long" },
            new MapRegistry { Name = "ReceiptPriceId", DBName = "ReceiptPriceId", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoicePriceId", DBName = "InvoicePriceId", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceUrzadzenieFiskalne", DBName = "InvoiceUrzadzenieFiskalne", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceKontrolaRezerwacji", DBName = "InvoiceKontrolaRezerwacji", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "ReceiptUrzadzenieFiskalne", DBName = "ReceiptUrzadzenieFiskalne", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "ReceiptFiscalBrand", DBName = "ReceiptFiscalBrand", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "InvoiceFiskalBrand", DBName = "InvoiceFiskalBrand", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "WylaczRaportZamowien", DBName = "WylaczRaportZamowien", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "WylaczRaportDokumentowFaktur", DBName = "WylaczRaportDokumentowFaktur", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendIvoiceReport", DBName = "SendIvoiceReport", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendOrdersErrorReport", DBName = "SendOrdersErrorReport", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendOrdersReport", DBName = "SendOrdersReport", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendReceiptReport", DBName = "SendReceiptReport", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RaportUsunPo3Dni", DBName = "RaportUsunPo3Dni", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AdresDostawyzKontrahenta", DBName = "AdresDostawyzKontrahenta", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamLastId", DBName = "ZamLastId", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MMZeSkutkiemNaZrodlowym", DBName = "MMZeSkutkiemNaZrodlowym", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RemoveLinkedProduct", DBName = "RemoveLinkedProduct", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RozbijKosztyTransportu", DBName = "RozbijKosztyTransportu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyRabatZawyzajacyCene", DBName = "CzyRabatZawyzajacyCene", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DebugMode", DBName = "DebugMode", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RemoveJS", DBName = "RemoveJS", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NL2BR", DBName = "NL2BR", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "UsunOpisZBazyW2S", DBName = "UsunOpisZBazyW2S", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "WersjaNexo", DBName = "WersjaNexo", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "AdditionalPaymentFields", DBName = "AdditionalPaymentFields", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendDocOnlyCurrentWarehouse", DBName = "SendDocOnlyCurrentWarehouse", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendDocOnlyShopStatus", DBName = "SendDocOnlyShopStatus", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendDocOnlyRelatedToOrders", DBName = "SendDocOnlyRelatedToOrders", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceNoPrinterReceipt", DBName = "InvoiceNoPrinterReceipt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "GroupByMail", DBName = "GroupByMail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "UpdateOrderWithoutPayments", DBName = "UpdateOrderWithoutPayments", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OrderInsertPaid", DBName = "OrderInsertPaid", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AddOrderPayment", DBName = "AddOrderPayment", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OtherSKU", DBName = "OtherSKU", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "ChangeSKU", DBName = "ChangeSKU", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SendCNAsDimension", DBName = "SendCNAsDimension", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReplaceLokalizacja", DBName = "ReplaceLokalizacja", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OtherJM", DBName = "OtherJM", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "ChangeJM", DBName = "ChangeJM", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AlwaysAddNewDeliveryAddress", DBName = "AlwaysAddNewDeliveryAddress", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceReplaceCustomer", DBName = "InvoiceReplaceCustomer", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PayFlagChange", DBName = "PayFlagChange", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "PayFlagCurrent", DBName = "PayFlagCurrent", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "B2BWyslijDaneJakoWysylka", DBName = "B2BWyslijDaneJakoWysylka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "KompletPlusBlock", DBName = "KompletPlusBlock", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SKUforSylius", DBName = "SKUforSylius", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "InvoiceKrajowawWalucie", DBName = "InvoiceKrajowawWalucie", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RozbijaSKU", DBName = "RozbijaSKU", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PoliczSkladnikizeWszystkichMagazynow", DBName = "PoliczSkladnikizeWszystkichMagazynow", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ReplaceCompanyName", DBName = "ReplaceCompanyName", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AddOnlyNewProduct", DBName = "AddOnlyNewProduct", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Aktualizacja", DBName = "Aktualizacja", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "AktualizujTelefon", DBName = "AktualizujTelefon", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AllowChangeEmail", DBName = "AllowChangeEmail", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AlwaysOrderId", DBName = "AlwaysOrderId", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Attribut2Description", DBName = "Attribut2Description", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "AzymutKatalog", DBName = "AzymutKatalog", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomer", DBName = "B2BCustomer", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerAdress", DBName = "B2BCustomerAdress", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerAdressLok", DBName = "B2BCustomerAdressLok", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerAdressNr", DBName = "B2BCustomerAdressNr", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerCity", DBName = "B2BCustomerCity", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerFirstName", DBName = "B2BCustomerFirstName", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerLastName", DBName = "B2BCustomerLastName", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerMail", DBName = "B2BCustomerMail", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerName", DBName = "B2BCustomerName", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerPhone", DBName = "B2BCustomerPhone", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "B2BCustomerPostCode", DBName = "B2BCustomerPostCode", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "BezStatusu", DBName = "BezStatusu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "BlokujZamProdukt", DBName = "BlokujZamProdukt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CechyPolaDodatkowe", DBName = "CechyPolaDodatkowe", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CechyTabeleDodatkowe", DBName = "CechyTabeleDodatkowe", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CennikKontrahenta", DBName = "CennikKontrahenta", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "CennikLEO", DBName = "CennikLEO", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "CzasPostoju", DBName = "CzasPostoju", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "CzyCena", DBName = "CzyCena", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyCenaSRP", DBName = "CzyCenaSRP", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyCenaSRPBrutto", DBName = "CzyCenaSRPBrutto", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyCenaSzybka", DBName = "CzyCenaSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyCzasDostepnosci", DBName = "CzyCzasDostepnosci", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyCzasSzybka", DBName = "CzyCzasSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyDodatkoweOpcjeProduktu", DBName = "CzyDodatkoweOpcjeProduktu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyDostepnosc", DBName = "CzyDostepnosc", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyEAN", DBName = "CzyEAN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyJM", DBName = "CzyJM", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyKategoria", DBName = "CzyKategoria", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyKrotkiOpis", DBName = "CzyKrotkiOpis", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyNazwa", DBName = "CzyNazwa", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyOpis", DBName = "CzyOpis", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyPolecany", DBName = "CzyPolecany", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyPriorytety", DBName = "CzyPriorytety", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyProducent", DBName = "CzyProducent", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzySEO", DBName = "CzySEO", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzySRPSzybka", DBName = "CzySRPSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyStan", DBName = "CzyStan", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyStanSzybka", DBName = "CzyStanSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyStatusSzybka", DBName = "CzyStatusSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyVAT", DBName = "CzyVAT", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyVATSzybka", DBName = "CzyVATSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyWaga", DBName = "CzyWaga", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyWidocznosc", DBName = "CzyWidocznosc", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyWidokSzybka", DBName = "CzyWidokSzybka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "CzyWymiary", DBName = "CzyWymiary", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DisableModel", DBName = "DisableModel", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DostawaZero", DBName = "DostawaZero", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Dostepnosc", DBName = "Dostepnosc", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "DystrybutorJakoDostawca", DBName = "DystrybutorJakoDostawca", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "EdycjaKontr", DBName = "EdycjaKontr", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "EksportParametr", DBName = "EksportParametr", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "EksportujDoPlikuZamiastDoSklepu", DBName = "EksportujDoPlikuZamiastDoSklepu", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExceededSymbol", DBName = "ExceededSymbol", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpAtrybut", DBName = "ExpAtrybut", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpAtrybutMagazyn", DBName = "ExpAtrybutMagazyn", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpAtrybutPola", DBName = "ExpAtrybutPola", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpParCecha", DBName = "ExpParCecha", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpParNormal", DBName = "ExpParNormal", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ExpParPola", DBName = "ExpParPola", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "FlagInputUpdateWithOut", DBName = "FlagInputUpdateWithOut", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "GetPurchasePrice", DBName = "GetPurchasePrice", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Grosik", DBName = "Grosik", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "GrupaKontrahenta", DBName = "GrupaKontrahenta", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "IleSzybka", DBName = "IleSzybka", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "KontrahentPlatnosc", DBName = "KontrahentPlatnosc", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "KontrahentPoziom", DBName = "KontrahentPoziom", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "KrajDoAmazonPodWyroznikRedCart", DBName = "KrajDoAmazonPodWyroznikRedCart", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "KursSubiekt", DBName = "KursSubiekt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Link", DBName = "Link", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "MM", DBName = "MM", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "MapowanieKategoriiPriorytet", DBName = "MapowanieKategoriiPriorytet", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NieAktProdWBazie", DBName = "NieAktProdWBazie", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NiedodawajProZam", DBName = "NiedodawajProZam", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Niezaktualizowane", DBName = "Niezaktualizowane", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NoCheckOryginal", DBName = "NoCheckOryginal", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NowaMetodaEksportuParametrow", DBName = "NowaMetodaEksportuParametrow", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NowyAlgorytmProdukty", DBName = "NowyAlgorytmProdukty", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "NowyDetal", DBName = "NowyDetal", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Opis", DBName = "Opis", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "OpisGwarancja", DBName = "OpisGwarancja", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OpisParametr", DBName = "OpisParametr", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OplataLarge", DBName = "OplataLarge", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "OrderPaymentsHistory", DBName = "OrderPaymentsHistory", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PaczkomatAdres", DBName = "PaczkomatAdres", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PodmienMagazyn", DBName = "PodmienMagazyn", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PolePaczki", DBName = "PolePaczki", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "PolePlatnosc", DBName = "PolePlatnosc", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "PoleSpedytor", DBName = "PoleSpedytor", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "PorownajCeny", DBName = "PorownajCeny", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PromocjaSubiekt", DBName = "PromocjaSubiekt", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "PustyNipDetal", DBName = "PustyNipDetal", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RabatyLEO", DBName = "RabatyLEO", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "RozbijSkladniki", DBName = "RozbijSkladniki", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SelectedOrderSource", DBName = "SelectedOrderSource", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "SeparatorAtrybutu", DBName = "SeparatorAtrybutu", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "SklepEksportBrutto", DBName = "SklepEksportBrutto", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SklepSymbolFK", DBName = "SklepSymbolFK", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SklepSymbolProduktu", DBName = "SklepSymbolProduktu", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "SklepTylkoStan", DBName = "SklepTylkoStan", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "Stan", DBName = "Stan", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "StatusAktualizacji", DBName = "StatusAktualizacji", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
            new MapRegistry { Name = "StatusMagazyn", DBName = "StatusMagazyn", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "StatusPobrania", DBName = "StatusPobrania", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
            new MapRegistry { Name = "StatusPrzyjecia", DBName = "StatusPrzyjecia", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "StatusRemove", DBName = "StatusRemove", Koduj = false, WithOutTrim = false, TypeValue = "List<int>" },
            new MapRegistry { Name = "SubMiejsce", DBName = "SubMiejsce", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "SubOddzial", DBName = "SubOddzial", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "SubRabatKlienta", DBName = "SubRabatKlienta", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SubRezerwujCzesciowoDostawe", DBName = "SubRezerwujCzesciowoDostawe", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SubRezerwujDostawe", DBName = "SubRezerwujDostawe", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "SymbolToId", DBName = "SymbolToId", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "TranslacjaJednostekMiar", DBName = "TranslacjaJednostekMiar", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "TylkoAdresGlowny", DBName = "TylkoAdresGlowny", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "TylkoZaktualizowane", DBName = "TylkoZaktualizowane", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "VATDostawa", DBName = "VATDostawa", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "WykluczeniaSkladnikow", DBName = "WykluczeniaSkladnikow", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "Wyprzedaz", DBName = "Wyprzedaz", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamBezPlatnosci", DBName = "ZamBezPlatnosci", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamSklepInternetowy", DBName = "ZamSklepInternetowy", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamWyroznik", DBName = "ZamWyroznik", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "ZamZaliczka", DBName = "ZamZaliczka", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "ZamowieniaZPrzed", DBName = "ZamowieniaZPrzed", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "Zaokraglij", DBName = "Zaokraglij", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
            new MapRegistry { Name = "cbProdDostCzas", DBName = "cbProdDostCzas", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "cbProdNieCzas", DBName = "cbProdNieCzas", Koduj = false, WithOutTrim = false, TypeValue = "int" },
            new MapRegistry { Name = "mTxtProdDostIle", DBName = "mTxtProdDostIle", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "mTxtProdNieIle", DBName = "mTxtProdNieIle", Koduj = false, WithOutTrim = false, TypeValue = "string" },
            new MapRegistry { Name = "szukajPoKodzieEAN", DBName = "szukajPoKodzieEAN", Koduj = false, WithOutTrim = false, TypeValue = "bool" },
        };

        /// <summary>
        /// Loads the "Produkty" group for this idUstawienia as soon as the object is built.
        /// </summary>
        public Produkty(string connStr, string programName, int idUstawienia)
        {
            // Runs after the Maps field initializer, because field initializers run before the
            // constructor body, so Maps already holds all its entries when Open receives it. The
            // registry is resolved here because the Input below reads the Rejestry field, not a
            // local.
            Rejestry = HelpersRejestry.GetRegistry(programName, "Produkty");
            // IdUstawienia and ConnStr are assigned before Open because the Input is built from
            // the fields, not from the parameters; with Open moved above these two lines it would
            // get a null ConnStr and an IdUstawienia of 0.
            IdUstawienia = idUstawienia;
            ConnStr = connStr;
            // Passes this object itself, so whatever values Open assigns land directly on the
            // properties below; any property Open leaves alone keeps its C# default: false for
            // bool, 0 for int, null for string and List<int>.
            HelperBase.Open(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
        }

        /// <summary>
        /// Writes the current property values back for the same group and settings id that the
        /// constructor loaded.
        /// </summary>
        public void Save()
        {
            // A fresh Input is built on each call from the current fields, so a list assigned to
            // the internal Maps field after construction is the one Save receives. ConnStr,
            // Rejestry and IdUstawienia are readonly and cannot differ from the load.
            HelperBase.Save(new HelperBase.Input { ConnStr = ConnStr, IdUstawienia = IdUstawienia, Maps = Maps, Rejestry = Rejestry }, this);
        }

        /// <summary>
        /// Does no saving and no database work; a caller that changed properties has to call Save
        /// before this if the changes are to be kept.
        /// </summary>
        public void Close2()
        {
            // Only tells the runtime not to run a finalizer for this object; the property values
            // stay readable and Save can still be called after it.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each property below has a Maps entry with exactly the same Name whose TypeValue string
        /// names the property's C# type, here "bool". Renaming a property without renaming its
        /// entry leaves the two with different names.
        /// </summary>
        public bool AddOnlyNewProduct { get; set; }
        /// <summary>
        /// Typed int to match the "int" TypeValue of its Maps entry; it holds 0 until something
        /// assigns it, so 0 is also what an unset value looks like.
        /// </summary>
        public int Aktualizacja { get; set; }
        /// <summary>
        /// A bool flag that is false by default and when stored false, so code reading it cannot
        /// tell a missing setting from a stored false.
        /// </summary>
        public bool AktualizujTelefon { get; set; }
        public bool AllowChangeEmail { get; set; }
        public bool AlwaysOrderId { get; set; }
        public bool Attribut2Description { get; set; }
        /// <summary>
        /// Strings here start as null, not as an empty string, until assigned; callers that call
        /// string methods on it, such as Trim or Length, need a null check first.
        /// </summary>
        public string AzymutKatalog { get; set; }
        /// <summary>
        /// B2BCustomer through B2BCustomerPostCode are eleven settings, each with TypeValue
        /// "string" in Maps. Save hands this object to HelperBase.Save with whatever they hold,
        /// null values included.
        /// </summary>
        public string B2BCustomer { get; set; }
        public string B2BCustomerAdress { get; set; }
        public string B2BCustomerAdressLok { get; set; }
        public string B2BCustomerAdressNr { get; set; }
        public string B2BCustomerCity { get; set; }
        public string B2BCustomerFirstName { get; set; }
        public string B2BCustomerLastName { get; set; }
        public string B2BCustomerMail { get; set; }
        public string B2BCustomerName { get; set; }
        public string B2BCustomerPhone { get; set; }
        public string B2BCustomerPostCode { get; set; }
        /// <summary>
        /// A bool with its own Maps entry; like every flag here it holds false until assigned.
        /// </summary>
        public bool BezStatusu { get; set; }
        public bool BlokujZamProdukt { get; set; }
        /// <summary>
        /// CechyPolaDodatkowe and CechyTabeleDodatkowe are separate bool settings with separate
        /// Maps entries, so setting one leaves the other unchanged.
        /// </summary>
        public bool CechyPolaDodatkowe { get; set; }
        public bool CechyTabeleDodatkowe { get; set; }
        /// <summary>
        /// CennikKontrahenta and CennikLEO are typed string in Maps too, so any numeric reading is
        /// left to the code that uses them; ToInt, for example, gives 0 both for null and for
        /// "1.5", which is no whole number.
        /// </summary>
        public string CennikKontrahenta { get; set; }
        public string CennikLEO { get; set; }
        /// <summary>
        /// An int setting with TypeValue "int"; numeric settings default to 0 rather than null, so
        /// no null check is needed before arithmetic on them.
        /// </summary>
        public int CzasPostoju { get; set; }
        /// <summary>
        /// CzyCena through CzyWymiary are a run of bool flags declared in the same order as their
        /// Maps entries, each entry with TypeValue "bool" and the property's exact name.
        /// </summary>
        public bool CzyCena { get; set; }
        public bool CzyCenaSRP { get; set; }
        /// <summary>
        /// A flag of its own next to CzyCenaSRP; each has its own Maps entry, so turning this one
        /// on does not change CzyCenaSRP.
        /// </summary>
        public bool CzyCenaSRPBrutto { get; set; }
        public bool CzyCenaSzybka { get; set; }
        public bool CzyCzasDostepnosci { get; set; }
        public bool CzyCzasSzybka { get; set; }
        /// <summary>
        /// A bool like its neighbours; its value only reaches storage when the owning object's Save
        /// is called.
        /// </summary>
        public bool CzyDodatkoweOpcjeProduktu { get; set; }
        /// <summary>
        /// Distinct from the Dostepnosc property further down: the two have separate Maps entries,
        /// so a caller setting one must not expect the other to follow.
        /// </summary>
        public bool CzyDostepnosc { get; set; }
        public bool CzyEAN { get; set; }
        public bool CzyJM { get; set; }
        public bool CzyKategoria { get; set; }
        public bool CzyKrotkiOpis { get; set; }
        public bool CzyNazwa { get; set; }
        /// <summary>
        /// A bool, while the similarly named Opis further down is an int; each has its own entry
        /// with a matching TypeValue.
        /// </summary>
        public bool CzyOpis { get; set; }
        public bool CzyPolecany { get; set; }
        public bool CzyPriorytety { get; set; }
        public bool CzyProducent { get; set; }
        public bool CzySEO { get; set; }
        public bool CzySRPSzybka { get; set; }
        /// <summary>
        /// A bool, whereas Stan further down is a string; the two are separate settings with
        /// separate Maps entries.
        /// </summary>
        public bool CzyStan { get; set; }
        public bool CzyStanSzybka { get; set; }
        public bool CzyStatusSzybka { get; set; }
        public bool CzyVAT { get; set; }
        /// <summary>
        /// One of the flags whose name ends in Szybka; each of them is an independent bool with its
        /// own Maps entry.
        /// </summary>
        public bool CzyVATSzybka { get; set; }
        public bool CzyWaga { get; set; }
        public bool CzyWidocznosc { get; set; }
        public bool CzyWidokSzybka { get; set; }
        public bool CzyWymiary { get; set; }
        /// <summary>
        /// A bool that holds false until assigned; like the others it is loaded in the constructor
        /// and stored only by Save.
        /// </summary>
        public bool DisableModel { get; set; }
        public bool DostawaZero { get; set; }
        /// <summary>
        /// Separate from CzyDostepnosc above; both are bool, and each keeps its own value.
        /// </summary>
        public bool Dostepnosc { get; set; }
        public bool DystrybutorJakoDostawca { get; set; }
        public bool EdycjaKontr { get; set; }
        /// <summary>
        /// A bool setting; the Maps list also holds NowaMetodaEksportuParametrow as its own bool
        /// entry, so the two are stored independently.
        /// </summary>
        public bool EksportParametr { get; set; }
        /// <summary>
        /// A bool with TypeValue "bool"; its default false applies when nothing assigns it.
        /// </summary>
        public bool EksportujDoPlikuZamiastDoSklepu { get; set; }
        public bool ExceededSymbol { get; set; }
        /// <summary>
        /// ExpAtrybut, ExpAtrybutMagazyn and ExpAtrybutPola are three independent bool settings,
        /// each paired by exact name with its own Maps entry.
        /// </summary>
        public bool ExpAtrybut { get; set; }
        public bool ExpAtrybutMagazyn { get; set; }
        public bool ExpAtrybutPola { get; set; }
        /// <summary>
        /// ExpParCecha, ExpParNormal and ExpParPola are three more independent bool settings;
        /// nothing in this class ties their values to one another.
        /// </summary>
        public bool ExpParCecha { get; set; }
        public bool ExpParNormal { get; set; }
        public bool ExpParPola { get; set; }
        /// <summary>
        /// A bool flag; like every property here it has no validation, so any combination of flags
        /// can be stored by Save.
        /// </summary>
        public bool FlagInputUpdateWithOut { get; set; }
        public bool GetPurchasePrice { get; set; }
        /// <summary>
        /// A bool with TypeValue "bool" in Maps; false until assigned.
        /// </summary>
        public bool Grosik { get; set; }
        /// <summary>
        /// An int with TypeValue "int"; it holds 0 until assigned, so code reading it cannot tell
        /// an unset value from a stored 0.
        /// </summary>
        public int GrupaKontrahenta { get; set; }
        /// <summary>
        /// Another int setting with TypeValue "int"; negative values are not rejected here, since
        /// the property has no checks.
        /// </summary>
        public int IleSzybka { get; set; }
        /// <summary>
        /// KontrahentPlatnosc and KontrahentPoziom are separate bool settings with separate Maps
        /// entries.
        /// </summary>
        public bool KontrahentPlatnosc { get; set; }
        public bool KontrahentPoziom { get; set; }
        public bool KrajDoAmazonPodWyroznikRedCart { get; set; }
        /// <summary>
        /// A bool like PromocjaSubiekt further down; the two are stored under their own names and
        /// do not depend on each other.
        /// </summary>
        public bool KursSubiekt { get; set; }
        /// <summary>
        /// An int with TypeValue "int"; although named like text, it holds a number and defaults to
        /// 0.
        /// </summary>
        public int Link { get; set; }
        /// <summary>
        /// A two-letter bool setting with its own Maps entry of the same name.
        /// </summary>
        public bool MM { get; set; }
        public bool MapowanieKategoriiPriorytet { get; set; }
        /// <summary>
        /// A bool flag; its Maps entry has Koduj and WithOutTrim both false, as every entry in the
        /// list does.
        /// </summary>
        public bool NieAktProdWBazie { get; set; }
        public bool NiedodawajProZam { get; set; }
        public bool Niezaktualizowane { get; set; }
        /// <summary>
        /// A bool setting; its Maps entry carries exactly this name, which differs from other
        /// similar names in the list, so they are separate settings.
        /// </summary>
        public bool NoCheckOryginal { get; set; }
        public bool NowaMetodaEksportuParametrow { get; set; }
        /// <summary>
        /// A bool flag loaded by the constructor and written by Save like the rest.
        /// </summary>
        public bool NowyAlgorytmProdukty { get; set; }
        public bool NowyDetal { get; set; }
        /// <summary>
        /// An int, not a bool, with TypeValue "int" in Maps; it defaults to 0, so callers comparing
        /// it with other numbers get 0 when nothing was loaded.
        /// </summary>
        public int Opis { get; set; }
        public bool OpisGwarancja { get; set; }
        public bool OpisParametr { get; set; }
        /// <summary>
        /// A bool with its own Maps entry; false until assigned.
        /// </summary>
        public bool OplataLarge { get; set; }
        public bool OrderPaymentsHistory { get; set; }
        public bool PaczkomatAdres { get; set; }
        public bool PodmienMagazyn { get; set; }
        /// <summary>
        /// PolePaczki, PolePlatnosc and PoleSpedytor are three string settings with TypeValue
        /// "string"; each starts null and is handed to Save as it stands.
        /// </summary>
        public string PolePaczki { get; set; }
        public string PolePlatnosc { get; set; }
        public string PoleSpedytor { get; set; }
        /// <summary>
        /// A bool setting; false until assigned.
        /// </summary>
        public bool PorownajCeny { get; set; }
        public bool PromocjaSubiekt { get; set; }
        public bool PustyNipDetal { get; set; }
        /// <summary>
        /// A bool setting with its own Maps entry, stored independently of CennikLEO, which is a
        /// string.
        /// </summary>
        public bool RabatyLEO { get; set; }
        /// <summary>
        /// A bool flag; like the others it has no effect inside this class and only carries a value
        /// between Open, the caller and Save.
        /// </summary>
        public bool RozbijSkladniki { get; set; }
        /// <summary>
        /// An int with TypeValue "int"; it holds a single value and 0 when unset.
        /// </summary>
        public int SelectedOrderSource { get; set; }
        /// <summary>
        /// Typed string rather than char, so it may hold more than one character or be null; code
        /// splitting text on it has to allow for both.
        /// </summary>
        public string SeparatorAtrybutu { get; set; }
        /// <summary>
        /// A bool flag with TypeValue "bool".
        /// </summary>
        public bool SklepEksportBrutto { get; set; }
        /// <summary>
        /// SklepSymbolFK is a bool while SklepSymbolProduktu below is a string; the two names share
        /// a prefix but have different types and separate Maps entries.
        /// </summary>
        public bool SklepSymbolFK { get; set; }
        public string SklepSymbolProduktu { get; set; }
        /// <summary>
        /// A bool flag, separate from the Stan string below.
        /// </summary>
        public bool SklepTylkoStan { get; set; }
        /// <summary>
        /// A string setting, not a number; a caller that needs it as one can use ToDecimal or
        /// ToInt, which give 0 for text that is no number.
        /// </summary>
        public string Stan { get; set; }
        /// <summary>
        /// One of three List&lt;int&gt; settings here, with StatusPobrania and StatusRemove, whose
        /// Maps TypeValue is the text "List&lt;int&gt;". It starts null, so calling Contains or
        /// Count on it before a list is assigned throws NullReferenceException.
        /// </summary>
        public List<int> StatusAktualizacji { get; set; }
        /// <summary>
        /// A bool flag placed between the List&lt;int&gt; status settings; it is stored on its own
        /// Maps entry.
        /// </summary>
        public bool StatusMagazyn { get; set; }
        /// <summary>
        /// Same List&lt;int&gt; shape as StatusAktualizacji. The list is a reference, so changes
        /// made to it through any other reference before Save are part of what Save receives.
        /// </summary>
        public List<int> StatusPobrania { get; set; }
        /// <summary>
        /// A single int, unlike the List&lt;int&gt; status settings around it, so it holds one
        /// value only, with 0 when unset.
        /// </summary>
        public int StatusPrzyjecia { get; set; }
        /// <summary>
        /// The third List&lt;int&gt; setting; null until assigned, like the other two.
        /// </summary>
        public List<int> StatusRemove { get; set; }
        /// <summary>
        /// SubMiejsce and SubOddzial are int settings with TypeValue "int", each 0 until assigned.
        /// </summary>
        public int SubMiejsce { get; set; }
        public int SubOddzial { get; set; }
        /// <summary>
        /// SubRabatKlienta, SubRezerwujCzesciowoDostawe and SubRezerwujDostawe are three
        /// independent bool flags; nothing here stops two of them being true at once.
        /// </summary>
        public bool SubRabatKlienta { get; set; }
        public bool SubRezerwujCzesciowoDostawe { get; set; }
        public bool SubRezerwujDostawe { get; set; }
        /// <summary>
        /// A bool flag with TypeValue "bool" in Maps.
        /// </summary>
        public bool SymbolToId { get; set; }
        public bool TranslacjaJednostekMiar { get; set; }
        /// <summary>
        /// A bool flag; false until assigned.
        /// </summary>
        public bool TylkoAdresGlowny { get; set; }
        public bool TylkoZaktualizowane { get; set; }
        /// <summary>
        /// A bool flag with its own Maps entry.
        /// </summary>
        public bool VATDostawa { get; set; }
        /// <summary>
        /// A string setting with TypeValue "string"; it starts null, so code splitting or searching
        /// it needs a null check.
        /// </summary>
        public string WykluczeniaSkladnikow { get; set; }
        public bool Wyprzedaz { get; set; }
        /// <summary>
        /// A bool flag; its Maps entry also holds exactly this name.
        /// </summary>
        public bool ZamBezPlatnosci { get; set; }
        public bool ZamSklepInternetowy { get; set; }
        /// <summary>
        /// A string setting; null until assigned, unlike the bool flags around it, which default to
        /// false.
        /// </summary>
        public string ZamWyroznik { get; set; }
        public bool ZamZaliczka { get; set; }
        /// <summary>
        /// An int with TypeValue "int"; 0 when unset.
        /// </summary>
        public int ZamowieniaZPrzed { get; set; }
        /// <summary>
        /// A bool flag with TypeValue "bool".
        /// </summary>
        public bool Zaokraglij { get; set; }
        /// <summary>
        /// cbProdDostCzas and cbProdNieCzas are int settings, while the mTxt settings below are
        /// strings; each type matches its Maps TypeValue.
        /// </summary>
        public int cbProdDostCzas { get; set; }
        public int cbProdNieCzas { get; set; }
        /// <summary>
        /// Stored as a string with TypeValue "string", not as a number. A caller wanting a number
        /// can use ToInt, which trims and gives 5 for " 5 " but 0 for null or for "3,5";
        /// "3,5".ToDecimal() instead gives 3.5, since the comma becomes a dot.
        /// </summary>
        public string mTxtProdDostIle { get; set; }
        /// <summary>
        /// Same string typing as mTxtProdDostIle, with the same null default and the same need to
        /// parse before any numeric use.
        /// </summary>
        public string mTxtProdNieIle { get; set; }
        /// <summary>
        /// Starts with a lower-case letter, and its Maps entry uses exactly the same spelling;
        /// keeping the two spelled identically, case included, keeps the property and its entry
        /// under the same name.
        /// </summary>
        public bool szukajPoKodzieEAN { get; set; }
    }
}
