/*
 * Merges order lines, finds or creates a customer record and returns its code, and reads a shop's
 * warehouse order lists from an ERP database. The three database methods switch the caller's
 * connection to the named database and run LINQ to SQL inside the caller's transaction. Each one
 * switches the connection back afterwards. Errors are caught and reported through an error message
 * rather than thrown. The static method uses an out parameter for this, and the instance methods
 * use ErrMsg.
 */
using emo.Connection;
using emo.Context;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using emo.Core.ERP.Dokumenty;
using emo.Core.Helpers;
using Newtonsoft.Json;
using emo.Core.ERP;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu: IDisposable
    {
        /// <summary>
        /// Static, so every instance and thread shares this one list.
        /// </summary>
        public static List<Event> Events = new List<Event>();
        private string bar = string.Empty;
        private DataTable dtPlatnosci;
        private ConnectionInfo bas;

        /// <summary>
        /// Non-skipped lines with equal name, VAT id, VAT rate and net price are folded into the
        /// first such line, and skipped lines pass through unmerged. The first line is modified in
        /// place, so the caller's objects change. For example, quantities 2 and 3 at price 10
        /// become one line with quantity 5 and value 50.
        /// </summary>
        public static List<Linia> MergeLinie(List<Linia> inLine)
        {
            List<Linia> outLine = new List<Linia>();

            foreach (Linia l in inLine)
            {
                if (!l.Pomin)
                {
                    Linia foundLine = outLine.Where(a => !a.Pomin && a.Nazwa == l.Nazwa && a.VatId == l.VatId && a.VatStawka == l.VatStawka && a.CenaNetto == l.CenaNetto).FirstOrDefault();

                    if (foundLine == null)
                    {
                        outLine.Add(l);
                    }
                    else
                    {
                        foundLine.Ilosc = foundLine.Ilosc + l.Ilosc;
                        // The value is recomputed from the total quantity rather than added, so
                        // whatever the merged line held before is replaced by quantity times net
                        // price.
                        foundLine.Wartosc = foundLine.Ilosc * foundLine.CenaNetto;
                    }
                }
                else
                {
                    outLine.Add(l);
                }
            }

            return outLine;
        }

        public string ErrMsg
        {
            get { return this.bar; }
            set { this.bar = value; }
        }

        public ConnectionInfo ConnectionInfo
        {
            get { return bas; }
            set { bas = value; }
        }

        /// <summary>
        /// NIP is compared with dashes and spaces removed. With CzyNIPemail both NIP and mail must
        /// match. Otherwise NIP alone is used if given, or else a customer with no NIP and the same
        /// mail. If nothing matches, a customer is inserted with kh_SK from Tools.MD5 of the mail.
        /// The code is the id padded to eight digits, so id 123 gives "00000123".
        /// </summary>
        public static String GetNewSKU(String Nazwa, String NIP, String Mail, bool CzyNIPemail, SqlConnection lConn, SqlTransaction lTrans, Int32 idUstawienia, String bazaEMO, out String ErrMsg)
        {
            String NIP_zm = NIP;
            String Mail_zm = Mail;

            ErrMsg = String.Empty;
            String KodKlienta = String.Empty;
            Int64 iKodzik = 0;

            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;
                    kontrahenci kh = null;

                    if (CzyNIPemail)
                        kh = dc.kontrahencis.Where(d => d.kh_NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == NIP_zm.Replace("-", string.Empty).Replace(" ", string.Empty) && d.kh_Mail == Mail_zm).FirstOrDefault();
                    else if (!String.IsNullOrEmpty(NIP_zm))
                        kh = dc.kontrahencis.Where(d => d.kh_NIP.Replace("-", string.Empty).Replace(" ", string.Empty) == NIP_zm.Replace("-", string.Empty).Replace(" ", string.Empty)).FirstOrDefault();
                    else
                        kh = dc.kontrahencis.Where(d => (d.kh_NIP == null || d.kh_NIP == string.Empty) && d.kh_Mail == Mail_zm).FirstOrDefault();

                    if (kh == null)
                    {
                        kh = new kontrahenci();

                        kh.kh_Mail = Mail;
                        kh.kh_Nazwa = Nazwa;
                        kh.kh_NIP = NIP_zm;
                        kh.kh_SK = Tools.MD5(Mail);
                        kh.kh_Sklep = idUstawienia;

                        dc.kontrahencis.InsertOnSubmit(kh);
                        // The insert runs in the caller's transaction, so a later rollback by the
                        // caller also removes the new customer. kh_Id is filled in after the
                        // submit.
                        dc.SubmitChanges();

                        iKodzik = kh.kh_Id;

                        KodKlienta = String.Format("{0}", iKodzik.ToString().PadLeft(8, '0'));
                    }
                    else
                    {
                        iKodzik = kh.kh_Id;
                        KodKlienta = String.Format("{0}", iKodzik.ToString().PadLeft(8, '0'));
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the returned code stays empty. The database is still switched back
                // below because the exception is caught.
                ErrMsg = ex.Message;
            }

            // The connection is shared with the caller, so its original database must be restored
            // before returning.
            lConn.ChangeDatabase(lastDB);
            return KodKlienta;
        }

        /// <summary>
        /// Returns the shop's warehouses flagged for orders, sorted by mag_Order, with id, order
        /// and name. The query is materialised by ToList before AddRange, so a failure leaves the
        /// list empty and sets ErrMsg.
        /// </summary>
        private List<WarehouseOrder> GetKolejnosc(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO)
        {
            List<WarehouseOrder> lWOrders = new List<WarehouseOrder>();

            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;

                    lWOrders.AddRange(dc.magazyny_kolejnoscs.Where(d => d.mag_SklepId == idUstawienia && d.mag_Orders == true).OrderBy(d => d.mag_Order)
                        .Select(d => new WarehouseOrder() { Magazyn = d.mag_MagazynId, Order = d.mag_Order, Nazwa = d.mag_NazwaMagazynu }).ToList());
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }

            lConn.ChangeDatabase(lastDB);

            return lWOrders;
        }

        /// <summary>
        /// Like GetKolejnosc, but it selects warehouses flagged mag_MM and leaves Nazwa unset.
        /// </summary>
        private List<WarehouseOrder> GetKolejnoscMM(SqlConnection lConn, SqlTransaction lTrans, Int32 idUstawienia, string bazaEMO)
        {
            List<WarehouseOrder> lWOrdersMM = new List<WarehouseOrder>();

            string lastDB = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            try
            {
                using (dcDataContext dc = new dcDataContext(lConn))
                {
                    dc.Transaction = lTrans;

                    lWOrdersMM.AddRange(dc.magazyny_kolejnoscs.Where(d => d.mag_SklepId == idUstawienia && d.mag_MM == true).OrderBy(d => d.mag_Order)
                        .Select(d => new WarehouseOrder() { Magazyn = d.mag_MagazynId, Order = d.mag_Order }).ToList());
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }

            lConn.ChangeDatabase(lastDB);

            return lWOrdersMM;
        }
    }
}
