using System;
using System.Data.SqlClient;
using System.Linq;
using emo.Context;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>Object types of the custom-field mapping (polawlasnepush.pwp_tpp_id).</summary>
    public static class IdFields
    {
        /// <summary>The order document (Dane.Typ of an order).</summary>
        public const int ZamowienieSkojarzone = 16;
    }

    /// <summary>
    /// The shop-database look-ups of the import: payment form, status name, marketplace login and
    /// delivery symbol. Each switches to bazaEMO and back, like GetOddzial.
    /// </summary>
    public partial class ImportDokumentu
    {
        /// <summary>
        /// The warehouse, company and database of a group of order lines; equal when all three are
        /// equal, so that the lines can be grouped by it.
        /// </summary>
        private class n<TWarehouse, TCompany, TD>
        {
            public TWarehouse Warehouse { get; set; }
            public TCompany Company { get; set; }
            public TD d { get; set; }

            public override bool Equals(object obj)
            {
                var o = obj as n<TWarehouse, TCompany, TD>;
                return o != null && Equals(Warehouse, o.Warehouse) && Equals(Company, o.Company) && Equals(d, o.d);
            }

            public override int GetHashCode()
            {
                return ((Warehouse?.GetHashCode() ?? 0) * 397 ^ (Company?.GetHashCode() ?? 0)) * 397 ^ (d?.GetHashCode() ?? 0);
            }
        }

        /// <summary>
        /// The ERP payment form mapped to the shop payment, currency and delivery (a row for the
        /// delivery wins over one without); 0 when none is mapped.
        /// </summary>
        private int GetMapaPlatnosci(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, string platnosc, string waluta, string dostawa, int typ)
        {
            int wynik = 0;
            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;
                    var mapa = dc.PaymentMaps.Where(x => x.pmap_Setting == idUstawienia && x.pmap_Type == typ && x.Payment.payment_Name == platnosc
                            && (x.pmap_Currency == null || x.pmap_Currency == string.Empty || x.pmap_Currency == waluta)
                            && (x.pmap_Delivery == null || x.Delivery.delivery_Name == dostawa))
                        .OrderByDescending(x => x.pmap_Delivery != null).FirstOrDefault();
                    if (mapa != null) wynik = mapa.pmap_ERPId;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            lConn.ChangeDatabase(lastDB);
            return wynik;
        }

        /// <summary>The name of the shop status, or an empty string.</summary>
        private string GetStatusName(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, int status)
        {
            string wynik = string.Empty;
            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;
                    wynik = dc.statusies.Where(x => x.st_Sklep == idUstawienia && x.st_SklepId == status).Select(x => x.st_Nazwa).FirstOrDefault() ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            lConn.ChangeDatabase(lastDB);
            return wynik;
        }

        /// <summary>The login of the seller's marketplace account, or an empty string.</summary>
        private string GetLoginAllegro(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, long idKonta)
        {
            string wynik = string.Empty;
            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;
                    wynik = dc.LoginAllegros.Where(x => x.login_Id == idKonta).Select(x => x.login_Name).FirstOrDefault() ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            lConn.ChangeDatabase(lastDB);
            return wynik;
        }

        /// <summary>
        /// The ERP symbol mapped to the shop's delivery method with this VAT (and payment, when
        /// given); the line's own symbol when none is mapped.
        /// </summary>
        private string GetDeliverySKU(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, string dostawa, string symbol, string vat, string platnosc)
        {
            string wynik = symbol;
            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;
                    var rekord = dc.Deliveries.Where(x => x.delivery_Setting == idUstawienia && x.delivery_Name == dostawa
                            && (x.delivery_TAX == null || x.delivery_TAX == string.Empty || x.delivery_TAX == vat)
                            && (platnosc == string.Empty || x.delivery_Payment == null || x.delivery_Payment == string.Empty || x.delivery_Payment == platnosc))
                        .OrderByDescending(x => x.delivery_Payment == platnosc).FirstOrDefault();
                    if (rekord != null && !string.IsNullOrWhiteSpace(rekord.delivery_SKU)) wynik = rekord.delivery_SKU;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }
            lConn.ChangeDatabase(lastDB);
            return wynik;
        }
    }
}
