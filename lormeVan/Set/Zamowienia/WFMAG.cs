/*
 * Writes shop orders into the ERP database as order documents, or removes them, through the
 * SqlConnection and SqlTransaction the caller places in Conn and Trans. Dodaj is the entry point.
 * It either calls RemoveOrder, or calls MakeOrder and may then call SetSetup to create an assembly
 * document for kit products. MakeOrder does the following in order: creates or updates the order
 * header, rewrites all lines through DodajLinieZamowienia (which can create missing products
 * through DodajProduktDoBazy), confirms the order with the stored procedure that matches the
 * database version, sets custom fields and barcode, computes stock completeness with
 * KompletacjaZamowienia, and sets status and payment form. Results go back to the caller through
 * the bool return, ErrMsg, EventID, NoweLinie and fields written back into the passed Dane object
 * (Id, Kompletacja, NrPelnyOryg, IsMakeProduction). Many other interface members return fixed
 * results without touching the database.
 */
using emo.Context;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;
using emo.Core.Helpers;
using lormeVan.Set.Kontrahent;
using erp_api;
using erp_api.wapro.dokumenty;
using erp_api.wapro.produkt;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using wapro = erp_api.wapro;
using zamowienia = erp_api.wapro.dokumenty.zamowienia;
using Dane = emo.Core.ERP.Dokumenty.Dane;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// Most operations report problems through a false result plus ErrMsg and EventID instead of
    /// throwing. Every data context here, except the one in GetKursy, is built on the caller's
    /// connection and enlisted in the caller's transaction, so committing or rolling back stays
    /// with the caller.
    /// </summary>
    public class WFMAG : IZamowienia, IDisposable
    {
        /// <summary>
        /// Holds the lines actually booked by the last DodajLinieZamowienia call. These are after
        /// kit splitting, stock splitting and unit conversion. When kits were split, the original
        /// kit lines flagged Pomin are appended. When nothing was split, this can be the very list
        /// object held in Dane.Linie.
        /// </summary>
        private List<Linia> noweLinie;
        /// <summary>
        /// Must be set through Conn before Dodaj, IsCompleted or any lookup is called. Every
        /// WaproDataContext and helper call here passes this connection on.
        /// </summary>
        private SqlConnection sqlConn;
        /// <summary>
        /// Must be set through Trans together with the connection. Every data context created here
        /// assigns it as its Transaction, so all writes of one order land in the caller's
        /// transaction.
        /// </summary>
        private SqlTransaction sqlTrans;
        /// <summary>
        /// Cleared at the start of Dodaj, RemoveOrder and MakeOrder, and overwritten by the most
        /// recent problem. A successful package-number update also leaves a message here, so a
        /// non-empty value does not by itself mean failure.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Only stored and returned through KolejnoscMagazynow; no method in this class reads it.
        /// </summary>
        private List<ImportDokumentu.WarehouseOrder> kolejnoscMagazynow;
        /// <summary>
        /// Created in the constructor, so ConnectionInfo is not null unless a caller assigns null.
        /// </summary>
        private ConnectionInfo connectionInfo;
        /// <summary>
        /// Outcome code set where a branch decides the result. Where it is set: 1 when the status
        /// or advance-payment check blocks an update; 2 on a duplicate customer order number; 3
        /// when the header update fails; 4 when the order exists but updating is off; 5 for an
        /// unknown product; 6 when assembly fails; 7 or 8 for removal; 27 for missing stock; 28
        /// when the order to remove is not found. It is never reset, so a stale value survives a
        /// run that sets none.
        /// </summary>
        private int eventId;

        public WFMAG()
        {
            this.connectionInfo = new ConnectionInfo();
        }

        public List<Linia> NoweLinie
        {
            get
            {
                return this.noweLinie;
            }
            set
            {
                this.noweLinie = value;
            }
        }
        /// <summary>
        /// The setter casts with "as", so assigning an object that is not a SqlConnection silently
        /// stores null. The failure then appears only later, when a data context is built on it.
        /// </summary>
        public object Conn
        {
            get
            {
                return (object)this.sqlConn;
            }
            set
            {
                this.sqlConn = value as SqlConnection;
            }
        }
        /// <summary>
        /// Same "as" behaviour as Conn: anything other than a SqlTransaction becomes null, and the
        /// data contexts then run without a transaction.
        /// </summary>
        public object Trans
        {
            get
            {
                return (object)this.sqlTrans;
            }
            set
            {
                this.sqlTrans = value as SqlTransaction;
            }
        }
        public string ErrMsg
        {
            get
            {
                return this.errMsg;
            }
            set
            {
                this.errMsg = value;
            }
        }
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow
        {

            get
            {
                return this.kolejnoscMagazynow;
            }
            set
            {
                this.kolejnoscMagazynow = value;
            }
        }
        public ConnectionInfo ConnectionInfo
        {
            get
            {
                return this.connectionInfo;
            }
            set
            {
                this.connectionInfo = value;
            }
        }
        public int EventID
        {
            get
            {
                return this.eventId;
            }
            set
            {
                this.eventId = value;
            }
        }
        /// <summary>
        /// Runs a count query built by formatting the column and table names into the text from
        /// tE1kD1vbB. Each returned integer overwrites the flag: greater than zero gives true,
        /// anything else gives false, so only the last row counts. If the query returns no rows the
        /// initial true is kept. Any exception, for example an unknown table, gives false.
        /// </summary>
        private bool CheckColumn(WaproDataContext db, string kolumna, string tabela)
        {
            bool flag = true;
            try
            {
                foreach (int num in db.ExecuteQuery(typeof(int), string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164988955 ^ 164956289), kolumna, tabela)))
                {
                    if (num > 0)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                    }
                }
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Copies a payment form onto the order's ZAMOWIENIE8 row, but only if CheckColumn confirms
        /// the target column exists. The form is looked up by ID_FORMY, and its NAZWA and
        /// DNI_NALEZNOSCI are written to FORMA_PLATNOSCI and DNI_PLATNOSCI before SubmitChanges. A
        /// missing column, unknown form id or missing ZAMOWIENIE8 row all return true with nothing
        /// written. Only an exception returns false, and MakeOrder then marks the whole order as
        /// failed.
        /// </summary>
        private bool SetFormaPlatnosci(WaproDataContext db, int zamowienie, int formaPlatnosci)
        {
            bool değer = true;
            try
            {
                if (this.CheckColumn(db, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1953829167 ^ -1953861857), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255769036)))
                {
                    Table<FORMA_PLATNOSCI> formaPlatnoscis = db.FORMA_PLATNOSCIs;
                    FORMA_PLATNOSCI entity;
                    entity = formaPlatnoscis.Where<FORMA_PLATNOSCI>(p => p.ID_FORMY == (decimal)formaPlatnosci).FirstOrDefault<FORMA_PLATNOSCI>();
                    if (entity != null)
                    {
                        Table<ZAMOWIENIE8> zAMOWIENIE8s = db.ZAMOWIENIE8s;
                        ZAMOWIENIE8 manipulatedEntity = zAMOWIENIE8s
                            .Where<ZAMOWIENIE8>(o8 => o8.ID_ZAMOWIENIA == (decimal)zamowienie)
                            .FirstOrDefault<ZAMOWIENIE8>();
                        if (manipulatedEntity != null)
                        {
                            manipulatedEntity.FORMA_PLATNOSCI = entity.NAZWA;
                            manipulatedEntity.DNI_PLATNOSCI = entity.DNI_NALEZNOSCI;
                            db.SubmitChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                değer = false;
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1858404945)) ^ 1858437209) + ex.Message;
            }
            return değer;
        }
        /// <summary>
        /// Only suppresses finalization. The connection and transaction belong to the caller and
        /// are neither closed nor disposed here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize((object)this);
        }
        /// <summary>
        /// Maps a custom-field column name to a fixed companion text by comparing it with ten fixed
        /// names. A null or unmatched name yields an empty string. MakeOrder formats the result
        /// into the package-number update query next to SetField's output, so both methods must
        /// recognise the same names.
        /// </summary>
        private string CheckField(string name)
        {
            string str = "";
            if (name == null)
                return str;
            if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-503338987 >> 2 ^ -125867969))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1940436334 >> 6 ^ -30285854);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1999785195 ^ 1999818403))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-214192729 ^ -214225075);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-657836365 ^ 657804058))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1175052870 ^ -1575617376 ^ -467886614);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2133218142 ^ -2133250362))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(389420047 - 203243070) ^ 186144511);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-173894566 ^ -173926872))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1064334484 >> 5 ^ -33226997);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~292223269 ^ -292191142))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1148060 ^ -1116138);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1906259963 ^ -1906292085))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~761587942 ^ -761555827);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-589824159 ^ -589857283))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527471313 ^ -1527504743);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1083461590)) ^ 1083493756))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567220418);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-8705186 ^ -8672794))
                str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446374568);
            return str;
        }

        /// <summary>
        /// Formats the value into the fixed template that belongs to the matched column name, out
        /// of ten. A null or unmatched name gives an empty string. The value goes into the text
        /// directly, so the caller doubles single quotes before calling, as MakeOrder does for the
        /// package number.
        /// </summary>
        private string SetField(string name, string value)
        {
            string str = "";
            if (name == null)
                return str;
            if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-324019791 + -440192491) ^ -764179972))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(91795642)) ^ -91763880), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(816634788 ^ 816601580))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-729080133 ^ 729048444), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~761587942 ^ -761555633))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435102663), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1534449739)) ^ -1534417455))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1185995735 + 607252030) ^ 1793216121), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1953829167 ^ -1953862493))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-657836365 ^ 657804746), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008752369))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-486493276 ^ -486525180), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(216461093 + -1330428370) ^ -1113933859))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-102543081 + -1848991307) ^ -1951566218), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1375395729 >> 5 ^ 42947680))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(216461093 + -1330428370) ^ -1113935481), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-631091976 >> 6 ^ -9892967))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-486493276 ^ -486525110), value);
            else if (name == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~292223269 ^ -292191134))
                str = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527471313 ^ -1527503321), value);
            return str;
        }
        /// <summary>
        /// Builds an assembly (production) document for the kit items of order dane.Id in warehouse
        /// dane.Magazyn. It first checks that every component is in stock, then creates the
        /// document header and one position per kit, numbers it, and finally reports whether the
        /// order is fully reserved. Dodaj only calls it with kompletacja false. So if either kit
        /// query returns nothing, the default result below has Result false, and Dodaj treats the
        /// order as failed with EventID 6.
        /// </summary>
        private WFMAG.Produkcja SetSetup(Dane dane, bool kompletacja)
        {
            // Default result, returned unchanged when the order has no set items or no kit
            // definitions.
            Produkcja produkcja = new Produkcja()
            {
                Kompletacja = true,
                Result = kompletacja
            };
            string str = string.Empty;
            try
            {
                // Day number used by the ERP columns: whole OLE Automation days plus 36161. For
                // example, a moment whose OLE value is 45000.75 gives floor 45000 + 36161 = 81161.
                // The same conversion appears in MakeOrder and GetDataKursu, and they must agree.
                int num2 = Convert.ToInt32(Math.Floor(DateTime.Now.ToOADate())) + 36161;
                List<SetItems> setItemsList = new List<SetItems>();
                List<WFMAG.Zestaw> zestawList = new List<WFMAG.Zestaw>();
                new List<CheckItems>();
                using (WaproDataContext dataContext = new WaproDataContext(
                    (IDbConnection)this.sqlConn)
                {
                    Transaction = this.sqlTrans,
                    CommandTimeout = 500
                })
                {
                    // Loads the order's kit-related lines (SetItems) and the kit definitions
                    // (Zestaw) with two queries keyed by dane.Id. Only their counts matter for the
                    // gate below.
                    str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1906259963 ^ -1906291423);
                    setItemsList = dataContext.ExecuteQuery<SetItems>(str, (object)dane.Id).ToList<SetItems>();
                    str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1676685972 ^ 1676719544);
                    zestawList = dataContext.ExecuteQuery<WFMAG.Zestaw>(str, (object)dane.Id).ToList<WFMAG.Zestaw>();
                    // Cleared so that the stock check can append one message per short component
                    // and report them all at once.
                    this.ErrMsg = string.Empty;
                    if (zestawList.Count > 0 && setItemsList.Count > 0)
                    {
                        bool flag = true;
                        foreach (WFMAG.Zestaw zestaw in zestawList)
                        {
                            str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193867457);
                            // For each kit, reads the stock of its components in the order's
                            // warehouse. A component is short when available Qty is below
                            // QtyRequire times the kit quantity. For example, 2 per kit with 3
                            // kits needs 6, so 5 on hand fails. Checking continues after a
                            // shortage, so ErrMsg lists every missing component before anything is
                            // written.
                            foreach (CheckItems checkItems in dataContext.ExecuteQuery<CheckItems>(str, (object)zestaw.ID_ARTYKULU, (object)zestaw.ID_WARIANTU, (object)dane.Magazyn).ToList<CheckItems>())
                            {
                                if (checkItems.Qty < checkItems.QtyRequire * zestaw.Qty)
                                {
                                    flag = false;
                                    this.ErrMsg = this.ErrMsg + string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008756785), checkItems.SKU, zestaw.SKU, checkItems.Qty, (checkItems.QtyRequire * zestaw.Qty), Environment.NewLine);
                                }
                            }
                        }
                        // Any shortage aborts before writing, with both Result and Kompletacja
                        // false.
                        if (!flag)
                            return new Produkcja()
                            {
                                Result = false,
                                Kompletacja = false
                            };
                        // Creates or fetches the assembly document header for firm, warehouse,
                        // today's day number and the W2S user. Its id num3 ties together all
                        // positions and the numbering call below. FirstOrDefault yields 0 if the
                        // query returns no row.
                        int num3 = dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2037994202 ^ -2038022712), (object)dane.FirmaId, (object)dane.Magazyn, (object)num2, (object)dane.Ustawienia.DaneW2S.UzytkownikId).ToList<int>().FirstOrDefault<int>();
                        foreach (WFMAG.Zestaw zestaw in zestawList)
                        {
                            // For each kit, obtains a fresh position id from a parameterless
                            // query. It then inserts the position with the produced article,
                            // variant, unit, conversion factor and kit quantity against header
                            // num3.
                            int num4 = dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(381012914 ^ 380983606)).ToList<int>().FirstOrDefault<int>();
                            dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1481219629 ^ -1481182527), (object)num3, (object)zestaw.ID_ARTYKULU_PROD, (object)zestaw.ID_WARIANTU, (object)zestaw.JM, (object)zestaw.Przelicznik, (object)zestaw.Qty, (object)num4).ToList<int>();
                        }
                        dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-793362687 + 718687069) ^ -74703054), (object)dane.Ustawienia.DaneW2S.UzytkownikId, (object)num3).ToList<int>();
                        // num5 is a value read for the user and firm; num6 is read for the firm
                        // and chooses the numbering row that follows.
                        int num5 = dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344954596), (object)dane.Ustawienia.DaneW2S.UzytkownikId, (object)dane.FirmaId).ToList<int>().FirstOrDefault<int>();
                        int num6 = dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1913318151)) ^ -1913287671), (object)dane.FirmaId).ToList<int>().FirstOrDefault<int>();
                        // Reads the numbering format, period and flags for firm, num6 and
                        // warehouse. If no row exists, the next statement dereferences null and
                        // the catch turns that into Kompletacja false.
                        WFMAG.oNumeracja oNumeracja = dataContext.ExecuteQuery<WFMAG.oNumeracja>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~761587942 ^ -761557295), (object)dane.FirmaId, (object)num6, (object)dane.Magazyn).ToList<WFMAG.oNumeracja>().FirstOrDefault<WFMAG.oNumeracja>();
                        // Numbers and finalizes the assembly document. The description passed is a
                        // fixed prefix followed by the shop's full order number, so the document
                        // can be traced back to the order.
                        dataContext.ExecuteQuery<object>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-589824159 ^ -589864025), (object)num6, (object)oNumeracja.format_num, (object)oNumeracja.okresnumeracji, (object)oNumeracja.num_auto, (object)oNumeracja.num_niezalezny, (object)dane.FirmaId, (object)dane.Magazyn, (object)num2, (object)(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1928998957) + dane.NrPelnyOryg), (object)dane.Ustawienia.DaneW2S.UzytkownikId, (object)num5, (object)num3).ToList<object>();
                        dataContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611923479), (object)dane.Ustawienia.DaneW2S.UzytkownikId);
                        // After assembly, re-reads reservation per order line. num7 stays 1 only
                        // if every line has Reservation equal to Qty. For example, lines (5,5) and
                        // (3,2) give 0, so Kompletacja comes back false while Result is still
                        // true.
                        str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-393963435 ^ -394000673);
                        int num7 = 1;
                        foreach (WFMAG.Stany stany in dataContext.ExecuteQuery<WFMAG.Stany>(str, (object)dane.Id))
                        {
                            if (stany.Reservation != stany.Qty)
                                num7 = 0;
                        }
                        produkcja = new Produkcja()
                        {
                            Result = true,
                            Kompletacja = Convert.ToBoolean(num7)
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any database error keeps Result at the caller's value, which is false from
                // Dodaj, and prefixes the exception text into ErrMsg.
                produkcja = new Produkcja()
                {
                    Kompletacja = false,
                    Result = kompletacja
                };
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-486493276 ^ -486534674) + ex.Message;
            }
            return produkcja;
        }
        /// <summary>
        /// Entry point for one order. With RemoveOrder set, the order is deleted and EventID
        /// becomes 7 on success or 8 on failure; this replaces the 28 that RemoveOrder sets for a
        /// missing order. Otherwise MakeOrder runs first, and the stock and production checks below
        /// can still turn a successful write into a false result. Those writes are already in the
        /// caller's transaction.
        /// </summary>
        public bool Dodaj(Dane dane, Adres adrDostawy)
        {
            this.ErrMsg = string.Empty;
            bool flag = true;
            if (dane.RemoveOrder)
            {
                flag = this.RemoveOrder(dane, adrDostawy);
                // Set whatever the removal outcome, so the caller always refreshes the shop status
                // after a removal attempt.
                dane.IsUpdateShopStatus = true;
                this.EventID = flag ? 7 : 8;
            }
            else
            {
                flag = this.MakeOrder(dane, adrDostawy);
                // When the order must not go out without stock and MakeOrder found it incomplete,
                // the result becomes false with EventID 27. This happens even if MakeOrder itself
                // succeeded, and this check takes precedence over the production step.
                if (dane.WithoutStockOnWarehouse && !dane.Kompletacja)
                {
                    this.EventID = 27;
                    this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193835043), dane.NrShop);
                    flag = false;
                }
                else if (dane.MakeTheProductionOrder && dane.IsMakeProduction && !dane.Kompletacja & flag)
                {
                    // Reached only when production orders are enabled, DodajLinieZamowienia marked
                    // a line as a product (IsMakeProduction), the order is incomplete and
                    // MakeOrder succeeded. A successful assembly replaces dane.Kompletacja with
                    // the reservation result measured after assembly.
                    WFMAG.Produkcja produkcja = this.SetSetup(dane, dane.Kompletacja);
                    if (produkcja.Result)
                    {
                        flag = true;
                        dane.Kompletacja = produkcja.Kompletacja;
                    }
                    else
                    {
                        this.EventID = 6;
                        flag = false;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Deletes the order dane.Id through a stored command, but only while it is not in the
        /// excluded realization state and not locked. Returns false with a message otherwise, and
        /// converts any exception into a false result.
        /// </summary>
        private bool RemoveOrder(Dane dane, Adres adrDostawy)
        {
            this.ErrMsg = string.Empty;
            bool flag = true;
            try
            {
                using (WaproDataContext dataContext = new WaproDataContext((IDbConnection)this.sqlConn)
                {
                    Transaction = this.sqlTrans,
                    CommandTimeout = 500
                })
                {
                    Table<ZAMOWIENIE80> zamowienie80s = dataContext.ZAMOWIENIE80s;
                    string stanZrealizowany = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1676685972 ^ 1676709916);
                    ZAMOWIENIE80 entity;
                    // The fixed state text is held in a local so the LINQ to SQL query sends it as
                    // a parameter. Orders already in that state count as not found.
                    entity = zamowienie80s.Where<ZAMOWIENIE80>(s => s.ID_ZAMOWIENIA == (decimal)dane.Id && s.STAN_REALIZ != stanZrealizowany).FirstOrDefault<ZAMOWIENIE80>();
                    if (entity != null)
                    {
                        // Deletion proceeds only when SEMAFOR is null and FLAGA_STANU is 0. Any
                        // other value refuses removal with a message naming the order id.
                        if (!entity.SEMAFOR.HasValue && entity.FLAGA_STANU == 0)
                        {
                            dataContext.ExecuteCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1894999031 << 1 ^ -504994464), (object)dane.Id, (object)dane.FirmaId, (object)dane.Magazyn, (object)0, (object)entity.TYP, (object)entity.AUTONUMER, (object)dane.Ustawienia.DaneW2S.UzytkownikId);
                        }
                        else
                        {
                            this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-324019791 + -440192491) ^ -764170482), dane.Id);
                            flag = false;
                        }
                    }
                    else
                    {
                        // No matching order sets EventID 28, but Dodaj overwrites it with 8 after
                        // this returns.
                        this.EventID = 28;
                        this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~377680161 ^ -377640064), dane.Id);
                        flag = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1225559098 - -1333831342) ^ 108313662) + ex.Message;
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Decides whether an order can be shipped from stock and lists the shortfalls as warehouse
        /// receipts. With a real order id and reservation on, it compares reserved against ordered
        /// quantity per line. Otherwise it compares free stock (current minus reserved) against
        /// ordered quantity. Every shortfall becomes a DropShippingOrder for receiptWarehouse,
        /// carrying the order number only in one-to-one receipt mode. Any exception returns
        /// Complete false with an empty receipt list.
        /// </summary>
        public static CompleteOrder KompletacjaZamowienia(int zamowienieId, bool rezerwacja, bool kopletacjaZawsze, bool receiptOne2One, int receiptWarehouse, string orderNumber, int orderWareHouse, List<CheckTowar> towary, SqlConnection Conn, SqlTransaction Trans)
        {
            CompleteOrder completeOrder = new CompleteOrder();
            try
            {
                bool flag = true;
                string str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1564615651 ^ -894065726 ^ 1745412437);
                // With no order id, or when completeness must always be checked against the given
                // items, the query text is built from towary instead. Each item and quantity is
                // formatted and joined with a separator, and the built text later runs with
                // orderWareHouse as its parameter.
                if (zamowienieId == 0 | kopletacjaZawsze)
                {
                    // Copies a culture's number format with the group separator removed, so
                    // quantities such as 1234.5 are written into the query without thousands
                    // separators.
                    NumberFormatInfo numberFormat = new CultureInfo(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1999785195 ^ 1999825523), false).NumberFormat;
                    numberFormat.NumberGroupSeparator = "";
                    flag = false;
                    str = string.Empty;
                    foreach (CheckTowar towar in towary)
                    {
                        if (!string.IsNullOrEmpty(str))
                            str += SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1307147010 ^ -1307131992);
                        str = str + string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2020199058 << 5 ^ -221901978), towar.Towar, towar.Qty.ToString(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1166943767 ^ 1166970689), (IFormatProvider)numberFormat));
                    }
                }
                using (dcDataContext dcDataContext = new dcDataContext((IDbConnection)Conn)
                {
                    Transaction = Trans
                })
                {
                    List<WFMAG.Stany> list;
                    // The order id is the parameter only when the fixed query is used and
                    // reservation is on. In every other case the warehouse id is passed.
                    if (flag & rezerwacja)
                        list = dcDataContext.ExecuteQuery<WFMAG.Stany>(str, (object)zamowienieId).ToList<WFMAG.Stany>();
                    else
                        list = dcDataContext.ExecuteQuery<WFMAG.Stany>(str, (object)orderWareHouse).ToList<WFMAG.Stany>();
                    foreach (WFMAG.Stany stany in list)
                    {
                        // Reservation mode: a line is incomplete when Reservation differs from
                        // Qty. The receipt quantity is the absolute difference. For example, Qty 5
                        // and Reservation 3 give a receipt for 2.
                        if (zamowienieId > 0 && rezerwacja)
                        {
                            if (stany.Reservation != stany.Qty)
                            {
                                completeOrder.Complete = false;
                                decimal num4 = Math.Abs(stany.Qty - stany.Reservation);
                                completeOrder.WarehouseReceipt.Add(new DropShippingOrder()
                                {
                                    Item = stany.Item,
                                    Qty = num4,
                                    OrderNumber = receiptOne2One ? orderNumber : string.Empty,
                                    Warehouse = receiptWarehouse,
                                    OrderWarehouse = orderWareHouse
                                });
                            }
                        }
                        else
                        {
                            // Stock mode: num4 is stock reserved by others. With reservation on,
                            // this order's own quantity is subtracted from Reservation. Free stock
                            // num5 is CurrentQty minus that, floored at 0. For example, CurrentQty
                            // 10, Reservation 8 and Qty 5 give num4 8 and free 2 without
                            // reservation, but num4 3 and free 7 with reservation.
                            decimal num4 = rezerwacja ? stany.Reservation - stany.Qty : stany.Reservation;
                            decimal num5 = stany.CurrentQty - num4;
                            if (num5 < 0M)
                                num5 = 0M;
                            // Zero free stock marks the order incomplete even for a zero-quantity
                            // line; otherwise free stock below the ordered quantity does.
                            if (num5 == 0M || num5 < stany.Qty && completeOrder.Complete)
                                completeOrder.Complete = false;
                            // The receipt covers exactly the missing part. With free 2 and Qty 5,
                            // a receipt for 3 is added.
                            if (num5 < stany.Qty)
                            {
                                decimal num6 = Math.Abs(num5 - stany.Qty);
                                completeOrder.WarehouseReceipt.Add(new DropShippingOrder()
                                {
                                    Item = stany.Item,
                                    Qty = num6,
                                    OrderNumber = receiptOne2One ? orderNumber : string.Empty,
                                    Warehouse = receiptWarehouse,
                                    OrderWarehouse = orderWareHouse
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // On any failure the result is reset to incomplete with no receipts, so callers
                // never see a partial list.
                completeOrder.Complete = false;
                completeOrder.WarehouseReceipt = new List<DropShippingOrder>();
            }
            return completeOrder;
        }
        /// <summary>
        /// Returns the day number of the previous working day, used to pick an exchange rate.
        /// Monday goes back 3 days to Friday and Sunday goes back 2 to Friday. Tuesday to Saturday
        /// go back 1, so Saturday also yields Friday. For example, a Monday with day number 81161
        /// gives 81158.
        /// </summary>
        public static int GetDataKursu(DateTime dataWystawienia)
        {
            int num = Convert.ToInt32(Math.Floor(dataWystawienia.ToOADate())) + 36161;
            switch (dataWystawienia.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    num -= 3;
                    break;
                case DayOfWeek.Tuesday:
                case DayOfWeek.Wednesday:
                case DayOfWeek.Thursday:
                case DayOfWeek.Friday:
                case DayOfWeek.Saturday:
                    --num;
                    break;
                case DayOfWeek.Sunday:
                    num -= 2;
                    break;
            }
            return num;
        }
        /// <summary>
        /// Creates a new order or updates an existing one from dane, then confirms it in the ERP.
        /// Every early return sets ErrMsg, and most also set EventID. Lines are always rewritten,
        /// and after confirmation the completeness, status and payment form are applied. On success
        /// dane.Id holds the order id, dane.Kompletacja holds the completeness result, and
        /// dane.NrPelnyOryg is replaced by the ERP order number.
        /// </summary>
        private bool MakeOrder(Dane dane, Adres adrDostawy)
        {
            // Fixed value passed as the third argument of every confirmation procedure.
            int num1 = 2;
            this.ErrMsg = string.Empty;
            bool flag1 = true;
            try
            {
                // True when numbering is not kept per warehouse. WczytajDaneNumeracji then reads
                // the format with warehouse 0, and the confirmation procedures receive 2 instead
                // of 1.
                bool flag2 = !dane.Ustawienia.NumeracjaNaMagazyn;
                int firmaId = dane.FirmaId;
                // Default document number text. It is replaced by the existing number when an
                // order is updated, and the confirmation procedures receive 1 or 2 depending on
                // whether it still equals a fixed text.
                string str1 = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~761587942 ^ -761545147);
                using (WaproDataContext WfMagContext = new WaproDataContext((IDbConnection)this.sqlConn)
                {
                    Transaction = this.sqlTrans,
                    CommandTimeout = 500
                })
                {
                    // Package-only mode: nothing but the shipment number is written, into a
                    // customer-defined column on the order found by its original full number.
                    if (dane.OrdersOnlyUpdatePackage)
                    {
                        // Resolves which custom column holds the shipment number. An empty result,
                        // or an empty original number, fails the update with a message naming
                        // which one is missing.
                        string ColumnName = wapro.sys.CheckCustomerField(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-908390683 >> 2 ^ -227120427), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1984152262 ^ -1984129862), this.sqlConn, this.sqlTrans);
                        if (!string.IsNullOrEmpty(ColumnName) && !string.IsNullOrEmpty(dane.NrPelnyOryg))
                        {
                            // Single quotes are doubled because SetField puts the value straight
                            // into the query text.
                            string str2 = this.SetField(ColumnName, dane.Ustawienia.NumerPrzesylki?.Replace("'", "''"));
                            if (!string.IsNullOrEmpty(dane.Ustawienia.NumerPrzesylki))
                            {
                                string Query = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1574997881 ^ 394198373 ^ -1251924924), str2, this.CheckField(ColumnName));
                                // Success is judged only by at least one row being affected. If no
                                // order carries that original number, the result is false with a
                                // message naming it.
                                int num2 = WfMagContext.ExecuteCommand(Query, (object)dane.NrPelnyOryg);
                                if (num2 > 0)
                                {
                                    flag1 = true;
                                    this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2037994202 ^ -2037995084);
                                }
                                else
                                {
                                    flag1 = false;
                                    this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1191644495 + 1833222713) ^ -1270128050), dane.NrPelnyOryg);
                                }
                            }
                            else
                            {
                                flag1 = false;
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1913318151)) ^ -1913275825);
                            }
                        }
                        else
                        {
                            flag1 = false;
                            if (string.IsNullOrEmpty(dane.NrPelnyOryg))
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550219463 ^ -550175217);
                            else
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963439975 ^ -963396261);
                        }
                    }
                    else
                    {
                        // Chooses the pricing basis passed as obliczWedlugCen to the header, gross
                        // or net depending on CzyBrutto.
                        string str2 = dane.UstawieniaLinia.CzyBrutto ? SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567225236) : SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-90516292 << 6 ^ -1498046592);
                        // Issue date and realization date as day numbers. The realization date
                        // equals the issue date unless TerminRealizacji differs from DataWyst.
                        int num2 = Convert.ToInt32(Math.Floor(dane.DataWyst.ToOADate())) + 36161;
                        int num3 = Convert.ToInt32(Math.Floor(dane.DataWyst.ToOADate())) + 36161;
                        if (dane.DataWyst != dane.TerminRealizacji)
                            num3 = Convert.ToInt32(Math.Floor(dane.TerminRealizacji.ToOADate())) + 36161;
                        // The exchange rate is read for the working day before issue. GetKursy
                        // uses a separate connection built from this connection's string, outside
                        // the transaction, and returns null when no rate exists.
                        int dataWystawienia = WFMAG.GetDataKursu(dane.DataWyst);
                        decimal? kursy = WFMAG.GetKursy(this.sqlConn.ConnectionString, dane.Waluta, dataWystawienia);
                        int num4 = 0;
                        // Database version number. It selects which header and confirmation
                        // procedures exist, with thresholds 19, 22.83 and 24.8511.
                        decimal num5 = wapro.sys.ZnajdzWersje(this.sqlConn, this.sqlTrans);
                        // For a new order, any existing order with the same customer order number
                        // in this firm and warehouse is a duplicate. The lookup returns that
                        // order's id, which differs from 0, so the method stops with EventID 2.
                        if (dane.Id == 0 && !dane.NoCheckOryginal)
                        {
                            num4 = this.SprawdzDokument(WfMagContext, dane.NrPelnyOryg, firmaId, dane.Magazyn);
                            if (num4 != dane.Id)
                            {
                                this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1836043751 ^ 1836023161), dane.NrPelnyOryg);
                                this.EventID = 2;
                                return false;
                            }
                        }
                        else
                            num4 = this.SprawdzDokument(WfMagContext, (decimal)dane.Id);
                        // Update path: blocked with EventID 1 when the status check returns the
                        // fixed blocking text or an advance invoice exists. Blocked with EventID 3
                        // when the header cannot be saved.
                        if (dane.CzyAktualizowac && num4 > 0)
                        {
                            if (this.SprawdzStatusZam(WfMagContext, dane.Id, dane.StatusAktualizacjiProgram).ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-223681164 - -1013996461) ^ 790307633))
                            {
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 965298483);
                                this.EventID = 1;
                                return false;
                            }
                            if (this.CzyJestZaliczkowa(WfMagContext, dane.Id))
                            {
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1676685972 ^ 1676706568);
                                this.EventID = 1;
                                return false;
                            }
                            if (!this.ZmienDokument(WfMagContext, dane.Id, firmaId, dane, num2, str2))
                            {
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446320420);
                                this.EventID = 3;
                                return false;
                            }
                            // Keeps the existing document number, so confirmation renumbers it as
                            // an existing document rather than a new one.
                            str1 = this.NumerDokumentuHandlowego(WfMagContext, dane.Id);
                        }
                        else
                        {
                            // An existing order with updating switched off is refused with EventID
                            // 4 instead of being duplicated.
                            if (!dane.CzyAktualizowac && num4 > 0)
                            {
                                this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550219463 ^ -550182121), dane.NrPelnyOryg);
                                this.EventID = 4;
                                return false;
                            }
                            num4 = this.DodajDokument(WfMagContext, firmaId, dane, num2, str2, num5);
                        }
                        // Written back before lines are added, because each line stores dane.Id as
                        // its trade document id and the caller reads it afterwards.
                        dane.Id = num4;
                        // Lines are written before confirmation. If this fails, the result becomes
                        // false and ErrMsg keeps the line-level message.
                        if (this.DodajLinieZamowienia(WfMagContext, adrDostawy.Kraj, num4, dane, dane.UstawieniaLinia.CzyBrutto, num2))
                        {
                            Decimal dfltMiejsceDostawyId = 0.0M;
                            // Resolves the delivery form by its text and creates it when missing.
                            // A creation failure only records a message and the order continues
                            // without a delivery form id.
                            if (!string.IsNullOrWhiteSpace(dane.Ustawienia.DostawaTekst))
                            {
                                dfltMiejsceDostawyId = wapro.sys.SprawdzFormeDostawy(dane.Ustawienia.DostawaTekst, this.sqlConn, this.sqlTrans);
                                if (!(dfltMiejsceDostawyId > 0.0M))
                                {
                                    formaDostawy formaDostawy = new formaDostawy(this.sqlConn, this.sqlTrans);
                                    formaDostawy.IdFirmy = (Decimal)firmaId;
                                    // Names are cut to 50 characters. A 60-character text keeps
                                    // its first 50, and the shipping operator lookup below uses
                                    // the same truncation.
                                    formaDostawy.Nazwa = !(dane.Ustawienia.DostawaTekst.Length > 50) ? dane.Ustawienia.DostawaTekst : dane.Ustawienia.DostawaTekst.Substring(0, 50);
                                    if (formaDostawy.WybierzAkcje(num5, TrybPracy.Dodawanie))
                                        dfltMiejsceDostawyId = formaDostawy.IdFormyDostawy;
                                    else
                                    {
                                        flag1 = true;
                                        this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611916561);
                                    }
                                }
                            }
                            // A delivery place is linked only when the address, order and delivery
                            // form ids are all positive. If the insert fails, the order is marked
                            // failed but processing continues.
                            if (adrDostawy.MiejsceDostawyId > 0 && num4 > 0 && (dfltMiejsceDostawyId > 0.0M && !new zamowienia.dostawa(this.sqlConn, this.sqlTrans)
                            {
                                IdZamowienia = (Decimal)num4,
                                IdDokMagazynowego = 0.0M,
                                IdFormyDostawy = dfltMiejsceDostawyId,
                                IdMiejscaDostawy = (Decimal)adrDostawy.MiejsceDostawyId
                            }.WybierzAkcje(num5, TrybPracy.Dodawanie)))
                            {
                                flag1 = false;
                                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1064334484 >> 5 ^ -33239239);
                            }
                            // Numbering format and period for the confirmation call. An unknown
                            // document type signature throws inside and ends in the outer catch.
                            WFMAG.DaneNumeracji daneNumeracji = this.WczytajDaneNumeracji(WfMagContext, firmaId, dane.Magazyn, flag2);
                            decimal? nullable1 = new decimal?();
                            // Finds the shipping operator by its truncated name or inserts a new
                            // one. Its id goes to the two newest confirmation procedures. Any
                            // error here stops the order immediately.
                            if (!string.IsNullOrWhiteSpace(dane.Ustawienia.DostawaTekst))
                            {
                                try
                                {
                                    string DeliveryName = dane.Ustawienia.DostawaTekst;
                                    if (dane.Ustawienia.DostawaTekst.Length > 50)
                                        DeliveryName = dane.Ustawienia.DostawaTekst.Substring(0, 50);
                                    MAG_OPERATOR_PRZESYLKI operatorPrzesylki = WfMagContext.MAG_OPERATOR_PRZESYLKIs.Where<MAG_OPERATOR_PRZESYLKI>(f => f.NAZWA == DeliveryName).FirstOrDefault<MAG_OPERATOR_PRZESYLKI>();
                                    if (operatorPrzesylki != null)
                                    {
                                        nullable1 = new decimal?(operatorPrzesylki.ID_OPERATORA_PRZESYLKI);
                                    }
                                    else
                                    {
                                        operatorPrzesylki = new MAG_OPERATOR_PRZESYLKI();
                                        operatorPrzesylki.ID_OPERATORA_AUKCJE = 0;
                                        operatorPrzesylki.NAZWA = DeliveryName;
                                        operatorPrzesylki.URL_SLEDZENIE = (string)null;
                                        WaproDataContext waproDataContext = WfMagContext;
                                        waproDataContext.MAG_OPERATOR_PRZESYLKIs.InsertOnSubmit(operatorPrzesylki);
                                        waproDataContext.SubmitChanges();
                                        nullable1 = new decimal?(operatorPrzesylki.ID_OPERATORA_PRZESYLKI);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2020199058 << 5 ^ -221897118), ex.Message);
                                    return false;
                                }
                            }
                            // One confirmation procedure per version range, each taking more
                            // arguments than the previous one. In all four, a currency equal to a
                            // fixed code or empty is sent with rate 1, date 0, empty symbol and
                            // flag 0. Any other currency sends the rate found (or 1 when none was
                            // found), the working-day date and the symbol.
                            if (num5 < 19.0M)
                            {
                                WfMagContext.RM_ZatwierdzZamowienieOld7v(new decimal?((Decimal)num4), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)num1), str1, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (byte)(str1 == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2082687598 ^ -2082726707) ? 1 : 2), flag2 ? (byte)2 : (byte)1, 0, new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.Magazyn), num2, num3, 0.0M, (byte)2, dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, (byte)1, new decimal?((Decimal)dane.PersonelId), !(dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1032892194 ^ -1032894729)) && !(dane.Waluta == string.Empty) ? kursy ?? 1.0M : 1.0M, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-484528781 << 4 ^ 837468442) || dane.Waluta == string.Empty ? 0 : dataWystawienia, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-102543081 + -1848991307) ^ -1951537946) || dane.Waluta == string.Empty ? string.Empty : dane.Waluta, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-128957060)) ^ 128953518) || dane.Waluta == string.Empty ? (byte)0 : (byte)1, (byte)1, (byte)0, 0.0M, (byte)0, dane.Uwaga, new decimal?(0.0M), (string)null);
                            }
                            else if (num5 < 22.83M)
                            {
                                WfMagContext.RM_ZatwierdzZamowienieOld(new decimal?((Decimal)num4), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)num1), str1, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (byte)(str1 == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~292223269 ^ -292180090) ? 1 : 2), flag2 ? (byte)2 : (byte)1, 0, new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.Magazyn), num2, num3, 0.0M, (byte)2, dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, (byte)1, new decimal?((Decimal)dane.PersonelId), !(dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1375395729 >> 5 ^ 42975446)) && !(dane.Waluta == string.Empty) ? kursy ?? 1.0M : 1.0M, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1826521259 ^ -1826526849) || dane.Waluta == string.Empty ? 0 : dataWystawienia, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(389420047 - 203243070) ^ 186172411) || dane.Waluta == string.Empty ? string.Empty : dane.Waluta, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~842783901 ^ -842779320) || dane.Waluta == string.Empty ? (byte)0 : (byte)1, (byte)1, (byte)0, 0.0M, (byte)0, dane.Uwaga, new decimal?(0.0M), (string)null, (string)null, new decimal?(), dane.Ustawienia.PlatnosciTekst, new int?());
                            }
                            else if (num5 < 24.8511M)
                            {
                                // From this version on, the procedure also receives the
                                // invoice-or-receipt choice (true 1, false 2, unset 3), the
                                // shipment number and the shipping operator id.
                                WfMagContext.RM_ZatwierdzZamowienieOld2_Server(new decimal?((Decimal)num4), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)num1), str1, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (byte)(str1 == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1640278731 - -316056112) ^ -1324261831) ? 1 : 2), flag2 ? (byte)2 : (byte)1, 0, new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.Magazyn), num2, num3, 0.0M, (byte)2, dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, (byte)1, new decimal?((Decimal)dane.PersonelId), !(dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2082687598 ^ -2082692165)) && !(dane.Waluta == string.Empty) ? kursy ?? 1.0M : 1.0M, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1539510061)) ^ -1539512583) || dane.Waluta == string.Empty ? 0 : dataWystawienia, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1894999031 << 1 ^ -504966716) || dane.Waluta == string.Empty ? string.Empty : dane.Waluta, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(969266913 ^ 969261259) || dane.Waluta == string.Empty ? (byte)0 : (byte)1, (byte)1, (byte)0, 0.0M, (byte)0, dane.Uwaga, (string)null, (string)null, new decimal?(), dane.Ustawienia.PlatnosciTekst, new int?(), dane.Ustawienia.FakturaCzyParagon.HasValue ? (dane.Ustawienia.FakturaCzyParagon.Value ? new byte?((byte)1) : new byte?((byte)2)) : new byte?((byte)3), dane.Ustawienia.NumerPrzesylki, nullable1);
                            }
                            else
                            {
                                string empty = string.Empty;
                                decimal? IdOperatoraPrzesylki = new decimal?(0.0M);
                                // The newest procedure reports problems through the ref text
                                // argument. Any non-empty text stops the order with that text as
                                // ErrMsg.
                                WfMagContext.RM_ZatwierdzZamowienie_Server(new decimal?((Decimal)num4), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)num1), str1, daneNumeracji.format.Trim(), daneNumeracji.okresNumeracji, (byte)(str1 == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339643185) ? 1 : 2), flag2 ? (byte)2 : (byte)1, 0, new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.Magazyn), num2, num3, 0.0M, (byte)2, dane.CzyRezerwujemy ? (byte)1 : (byte)0, dane.NrPelnyOryg, (byte)1, new decimal?((Decimal)dane.PersonelId), !(dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(216461093 + -1330428370) ^ -1113971847)) && !(dane.Waluta == string.Empty) ? kursy ?? 1.0M : 1.0M, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(438569314 ^ 438574920) || dane.Waluta == string.Empty ? 0 : dataWystawienia, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1913318151)) ^ -1913322797) || dane.Waluta == string.Empty ? string.Empty : dane.Waluta, dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(36885624 << 3 ^ 295089642) || dane.Waluta == string.Empty ? (byte)0 : (byte)1, (byte)1, (byte)0, 0.0M, (byte)0, dane.Uwaga, (string)null, (string)null, new decimal?(), dane.Ustawienia.PlatnosciTekst, new int?(), dane.Ustawienia.FakturaCzyParagon.HasValue ? (dane.Ustawienia.FakturaCzyParagon.Value ? new byte?((byte)1) : new byte?((byte)2)) : new byte?((byte)3), dane.Ustawienia.NumerPrzesylki, nullable1, ref empty, IdOperatoraPrzesylki);
                                if (!string.IsNullOrEmpty(empty))
                                {
                                    this.ErrMsg = empty;
                                    return false;
                                }
                            }
                            // Flushes pending tracked changes, such as the inserted shipping
                            // operator, before the follow-up commands below use the order.
                            WfMagContext.SubmitChanges();
                            // The barcode is written only when enabled and non-empty. A failed
                            // write ends the order with ZmienKodKreskowy's message.
                            if (dane.CzyKodKreskowy && !string.IsNullOrEmpty(dane.KodKreskowyZamowienie) && !this.ZmienKodKreskowy(WfMagContext, num4, dane.KodKreskowyZamowienie))
                                return false;
                            // Each custom field is resolved to a real column first. Unknown
                            // columns and empty values are skipped silently, and the first failed
                            // write stops the order.
                            if (dane.PolaWlasne != null && dane.PolaWlasne.Count > 0)
                            {
                                foreach (UwagiPolaWlasne polaWlasne1 in dane.PolaWlasne)
                                {
                                    string ColumnName = wapro.sys.CheckCustomerField(polaWlasne1.Pole, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1886862547 ^ 1886882009), this.sqlConn, this.sqlTrans);
                                    if (!string.IsNullOrEmpty(ColumnName) && !string.IsNullOrEmpty(polaWlasne1.Wartosc))
                                    {
                                        if (!this.ZmienPoleWlasne(WfMagContext, num4, ColumnName, polaWlasne1.Wartosc))
                                        {
                                            this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2037994202 ^ -2038032124), ColumnName, polaWlasne1.Wartosc);
                                            return false;
                                        }
                                    }
                                }
                            }
                            // Item quantities are read from the order only in the "always check
                            // completeness" mode without reservation. Otherwise
                            // KompletacjaZamowienia receives an empty list.
                            List<CheckTowar> checkTowarList = new List<CheckTowar>();
                            if (!dane.CzyRezerwujemy && dane.KompletacjaZawsze)
                                checkTowarList = WfMagContext.ExecuteQuery<CheckTowar>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255757496), (object)num4).ToList<CheckTowar>();
                            CompleteOrder completeOrder = WFMAG.KompletacjaZamowienia(num4, dane.CzyRezerwujemy, dane.KompletacjaZawsze, dane.PZOne2One, dane.PZWarehouse, dane.NrPelnyOryg, dane.Magazyn, checkTowarList, this.sqlConn, this.sqlTrans);
                            // The completeness result is stored on dane. Dodaj uses it for the
                            // stock gate and the production decision.
                            dane.Kompletacja = completeOrder.Complete;
                            // The shop id is stamped onto the order only when the target column
                            // exists in this database.
                            if (this.CheckColumn(WfMagContext, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446369990), SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164483650)))
                                WfMagContext.ExecuteCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(232016469 ^ 232062879), (object)dane.SklepId, (object)num4);
                            // A complete order receives StatusERP and an incomplete one
                            // StatusERP2. Each is applied only when configured.
                            if (dane.Kompletacja)
                            {
                                if (!string.IsNullOrEmpty(dane.StatusERP))
                                    zamowienia.dokument.ZmienStatus(true, dane.StatusERP, num4, this.sqlConn, this.sqlTrans);
                            }
                            else if (!string.IsNullOrEmpty(dane.StatusERP2))
                                zamowienia.dokument.ZmienStatus(true, dane.StatusERP2, num4, this.sqlConn, this.sqlTrans);
                            // The shop-specific payment form wins when positive; otherwise the
                            // default is used. After success dane.NrPelnyOryg is replaced by the
                            // ERP order number, which is null if the order row cannot be read.
                            if (this.SetFormaPlatnosci(WfMagContext, num4, dane.Ustawienia.FormaPlatnosciSklep > 0 ? dane.Ustawienia.FormaPlatnosciSklep : dane.Ustawienia.FormaPlatnosci))
                                dane.NrPelnyOryg = this.getNumerZamowienia(WfMagContext, num4);
                            else
                                flag1 = false;
                        }
                        else
                            flag1 = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unexpected exception, including a null dereference in the data passed in,
                // becomes a false result carrying only the exception message.
                this.ErrMsg = ex.Message;
                flag1 = false;
            }
            return flag1;
        }
        /// <summary>
        /// Returns the order's NUMER, or null when no order has that id.
        /// </summary>
        private string getNumerZamowienia(WaproDataContext WfMagContext, int id)
        {
            IQueryable<ZAMOWIENIE> source = WfMagContext.ZAMOWIENIEs.Where<ZAMOWIENIE>(z => z.ID_ZAMOWIENIA == (Decimal)id);
            return source.Select<ZAMOWIENIE, string>(n => n.NUMER).FirstOrDefault<string>();
        }
        /// <summary>
        /// Creates an empty order header and returns its id. Below version 24.8511 the procedure
        /// returns no id, so the highest ID_ZAMOWIENIA visible in the transaction is taken as the
        /// new order.
        /// </summary>
        private int DodajDokument(WaproDataContext WfMagContext, int firmaId, Dane dane, int dataWystawienia, string obliczWedlugCen, decimal dbWersja)
        {
            if (dbWersja < 24.8511M)
            {
                WfMagContext.RM_DodajZamowienie(new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)dane.Magazyn), new byte?((byte)1), new int?(dataWystawienia), new decimal?((Decimal)dane.Ustawienia.DaneW2S.UzytkownikId), new byte?((byte)0), obliczWedlugCen);
                WfMagContext.SubmitChanges();
                return WfMagContext.ZAMOWIENIEs.OrderByDescending<ZAMOWIENIE, Decimal>(e => e.ID_ZAMOWIENIA).Select<ZAMOWIENIE, int>(e => Convert.ToInt32(e.ID_ZAMOWIENIA)).First<int>();
            }
            decimal? IdZamowienia = new decimal?(0.0M);
            // Newer versions return the new id through the ref argument. A null result throws on
            // .Value, and MakeOrder's catch handles it.
            WfMagContext.RM_DodajZamowienie_Server(new decimal?((Decimal)firmaId), new decimal?((Decimal)dane.OdbiorcaId), new decimal?((Decimal)dane.Magazyn), new byte?((byte)1), new int?(dataWystawienia), new decimal?((Decimal)dane.Ustawienia.DaneW2S.UzytkownikId), new byte?((byte)0), obliczWedlugCen, new byte?((byte)1), ref IdZamowienia, new byte?((byte)1));
            return (int)IdZamowienia.Value;
        }
        /// <summary>
        /// Writes one custom field. The column name is formatted into the query text, so callers
        /// pass only names confirmed by CheckCustomerField. The value and order id are sent as
        /// parameters.
        /// </summary>
        private bool ZmienPoleWlasne(WaproDataContext db, int idDokumentu, string pole, string wartosc)
        {
            string Query = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1722675528 - 1228794832) ^ 1343526040), pole);
            bool flag;
            try
            {
                db.ExecuteCommand(Query, (object)wartosc, (object)idDokumentu);
                flag = true;
            }
            catch (Exception ex)
            {
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-2092339644 ^ 2092312413) + ex.Message;
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Writes the order barcode with the code and order id as parameters. Any error returns
        /// false with a prefixed message.
        /// </summary>
        private bool ZmienKodKreskowy(WaproDataContext db, int idDokumentu, string kodKreskowy)
        {
            bool flag;
            try
            {
                db.ExecuteCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2032489962 << 4 ^ 1839863356), (object)kodKreskowy, (object)idDokumentu);
                flag = true;
            }
            catch (Exception ex)
            {
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1756756175 ^ -1756712489) + ex.Message;
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Loads status definitions, with codes and an automatic flag, for the status check. On
        /// error it returns an empty list and records the message, which then makes every no-update
        /// code be skipped.
        /// </summary>
        private List<WFMAG.Status> GetStatus(WaproDataContext db)
        {
            List<WFMAG.Status> statusList = new List<WFMAG.Status>();
            try
            {
                statusList = db.ExecuteQuery<WFMAG.Status>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1732045636 + 902369209) ^ -829647983), (object)1).ToList<WFMAG.Status>();
            }
            catch (Exception ex)
            {
                this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062082997 ^ -1582086868 ^ 614785143) + ex.Message;
            }
            return statusList;
        }
        /// <summary>
        /// Overwrites contractor, warehouse, issue date, user and pricing basis on an existing
        /// order header. Single throws when the id matches no row or several rows, and that returns
        /// false.
        /// </summary>
        public bool ZmienDokument(
  WaproDataContext WfMagContext,
  int idDokumentu,
  int firmaId,
  Dane dane,
  int dataWystawienia,
  string obliczWedlugCen)
        {
            bool flag = true;
            try
            {
                ZAMOWIENIE source = WfMagContext.ZAMOWIENIEs.Single<ZAMOWIENIE>(z => z.ID_ZAMOWIENIA == (Decimal)idDokumentu);
                source.ID_KONTRAHENTA = new Decimal?((Decimal)dane.OdbiorcaId);
                source.ID_MAGAZYNU = (Decimal)dane.Magazyn;
                source.DATA = new int?(dataWystawienia);
                source.ID_UZYTKOWNIKA = new Decimal?((Decimal)dane.Ustawienia.DaneW2S.UzytkownikId);
                source.OBLICZANIE_WG_CEN = obliczWedlugCen;
                WfMagContext.SubmitChanges();
            }
            catch
            {
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// Returns the order's NUMER, or a fixed default text when the order is missing. Errors are
        /// swallowed and also yield the default.
        /// </summary>
        public string NumerDokumentuHandlowego(WaproDataContext WfMagContext, int idDokumentu)
        {
            string str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1913318151)) ^ -1913274971);
            try
            {
                ZAMOWIENIE zamowienie = WfMagContext.ZAMOWIENIEs.Where<ZAMOWIENIE>(z => z.ID_ZAMOWIENIA == (Decimal)idDokumentu).FirstOrDefault<ZAMOWIENIE>();
                if (zamowienie != null)
                    str = zamowienie.NUMER;
            }
            catch (Exception)
            {
            }
            return str;
        }
        /// <summary>
        /// Reports true when the order is blocked from updates, either by status or by an advance
        /// invoice. If both apply, the advance-invoice message overwrites the status message. An
        /// exception leaves the result false with the exception text in ErrMsg.
        /// </summary>
        public bool IsCompleted(int ID, string Numer)
        {
            bool flag = false;
            try
            {
                using (WaproDataContext WfMagContext = new WaproDataContext((IDbConnection)this.sqlConn)
                {
                    Transaction = this.sqlTrans,
                    CommandTimeout = 500
                })
                {
                    // An empty no-update list means only the fixed realization state can trigger
                    // the blocking text here.
                    if (this.SprawdzStatusZam(WfMagContext, ID, new List<string>()).ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-657836365 ^ 657828700))
                    {
                        this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1307147010 ^ -1307165304) + Numer;
                        this.EventID = 1;
                        flag = true;
                    }
                    if (this.CzyJestZaliczkowa(WfMagContext, ID))
                    {
                        this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1732365399 ^ 742472633 ^ -1258309236);
                        this.EventID = 1;
                        flag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
            }
            return flag;
        }
        /// <summary>
        /// True when the query's first integer is non-zero. No rows gives 0 and so false. Errors
        /// are not caught here and reach the caller's handler.
        /// </summary>
        private bool CzyJestZaliczkowa(WaproDataContext WfMagContext, int nrZam)
        {
            return WfMagContext.ExecuteQuery<int>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-657836365 ^ 657814360), (object)nrZam).ToList<int>().FirstOrDefault<int>() != 0;
        }
        /// <summary>
        /// Returns a fixed blocking text when the order has reached the fixed realization state or
        /// matches a no-update status. Otherwise it returns STAN_REALIZ. A missing order or any
        /// error returns an empty string.
        /// </summary>
        private string SprawdzStatusZam(WaproDataContext WfMagContext, int nrZam, List<string> noUpdated)
        {
            try
            {
                List<WFMAG.Status> list1 = this.GetStatus(WfMagContext);
                ZAMOWIENIE zamowienie = WfMagContext.ZAMOWIENIEs.Where<ZAMOWIENIE>(x => (Decimal)nrZam == x.ID_ZAMOWIENIA).FirstOrDefault<ZAMOWIENIE>();
                if (zamowienie != null)
                {
                    if (zamowienie.STAN_REALIZ == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-324019791 + -440192491) ^ -764171954))
                        return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-729080133 ^ 729039820);
                    // Codes missing from the status list are ignored. For an automatic status (1)
                    // the code must equal STAN_REALIZ while STATUS_ZAM is empty. For a manual
                    // status (0) it must equal STATUS_ZAM.
                    if (noUpdated.Count > 0)
                    {
                        foreach (string s in noUpdated)
                        {
                            string noUpdate = s;
                            WFMAG.Status status = list1.Where<WFMAG.Status>(x => x.KOD == noUpdate).FirstOrDefault<WFMAG.Status>();
                            if (status == null)
                                continue;
                            int num = status.Automatyczny;
                            if (num == 1 && noUpdate == zamowienie.STAN_REALIZ && string.IsNullOrEmpty(zamowienie.STATUS_ZAM))
                                return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-550219463 ^ -550177871);
                            if (num == 0 && noUpdate == zamowienie.STATUS_ZAM)
                                return SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008744185);
                        }
                        return zamowienie.STAN_REALIZ;
                    }
                    return zamowienie.STAN_REALIZ;
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the id if an order with this id exists; otherwise, or on error, returns 0.
        /// </summary>
        private int SprawdzDokument(WaproDataContext WfMagContext, decimal dokument)
        {
            int num = 0;
            try
            {
                num = Convert.ToInt32(WfMagContext.ZAMOWIENIEs.Where<ZAMOWIENIE>(x => x.ID_ZAMOWIENIA == dokument).Select<ZAMOWIENIE, decimal>(x => x.ID_ZAMOWIENIA).FirstOrDefault<decimal>());
                return num;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the id of the first order with this customer order number in the given firm and
        /// warehouse, or 0 if there is none or the query fails.
        /// </summary>
        private int SprawdzDokument(
  WaproDataContext WfMagContext,
  string numerZamowienia,
  int idFirmy,
  int idMagazynu)
        {
            try
            {
                return Convert.ToInt32(WfMagContext.ZAMOWIENIEs.Where<ZAMOWIENIE>(x => x.NR_ZAMOWIENIA_KLIENTA == numerZamowienia && x.ID_FIRMY == (Decimal)idFirmy && x.ID_MAGAZYNU == (Decimal)idMagazynu).Select<ZAMOWIENIE, decimal>(x => x.ID_ZAMOWIENIA).FirstOrDefault<decimal>());
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Reads the numbering format and period for document kind 2. First throws when no document
        /// type with the fixed signature exists for the firm. The two remaining output flags are
        /// read and discarded.
        /// </summary>
        private WFMAG.DaneNumeracji WczytajDaneNumeracji(
  WaproDataContext WfMagContext,
  int firmaId,
  int idMagazynu,
  bool bezWzgleduMagazyn)
        {
            string sygnatura = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(389420047 - 203243070) ^ 186149313);
            int? nullable = new int?(WfMagContext.TYP_DOKUMENTU_MAGAZYNOWEGOs.Where<TYP_DOKUMENTU_MAGAZYNOWEGO>(z => z.ID_FIRMY == (Decimal?)(Decimal)firmaId && z.SYGNATURA.Trim() == sygnatura).Select<TYP_DOKUMENTU_MAGAZYNOWEGO, int>(z => Convert.ToInt32(z.ID_TYPU)).First<int>());
            WFMAG.DaneNumeracji daneNumeracji = new WFMAG.DaneNumeracji();
            byte? nullable1 = new byte?();
            byte? nullable2 = new byte?();
            // When numbering ignores warehouses, warehouse 0 requests the firm-wide format.
            if (bezWzgleduMagazyn)
                idMagazynu = 0;
            // The struct's fields are passed by ref, which is why DaneNumeracji uses plain fields
            // instead of properties.
            WfMagContext.JL_PobierzFormatNumeracji_Server(new int?(firmaId), new byte?((byte)2), nullable, new int?(idMagazynu), ref daneNumeracji.format, ref daneNumeracji.okresNumeracji, ref nullable1, ref nullable2);
            return daneNumeracji;
        }
        /// <summary>
        /// Reads the average rate for a currency and day on its own connection made from the
        /// connection string, outside any transaction. It returns null when no row exists, when
        /// KURS_SREDNI is null, or on any error.
        /// </summary>
        public static decimal? GetKursy(string Conn, string symbolwaluty, int dataWystawienia)
        {
            try
            {
                using (dcDataContext dcDataContext = new dcDataContext(Conn))
                {
                    WFMAG.Kursy_walut kursyWalut = dcDataContext.ExecuteQuery<WFMAG.Kursy_walut>(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1732365399 ^ 742472633 ^ -1258310648), (object)symbolwaluty, (object)dataWystawienia).FirstOrDefault<WFMAG.Kursy_walut>();
                    if (kursyWalut != null)
                    {
                        decimal? kursSredni = kursyWalut.KURS_SREDNI;
                        if (kursSredni.HasValue)
                            return kursyWalut.KURS_SREDNI;
                    }
                    decimal? nullable = new decimal?();
                    return nullable;
                }
            }
            catch
            {
                decimal? nullable = new decimal?();
                return nullable;
            }
        }
        /// <summary>
        /// Runs a stored procedure on the W2S connection, which is separate from the ERP
        /// connection. It passes feature name and value (each NVarChar 50) and the settings id, and
        /// reads an output value that is converted to int with IntHelper.ParseString.
        /// </summary>
        private int GetIdWartosciCechy(SqlConnection w2sConnection, Zestawy.Cecha cecha, int idUstawien)
        {
            int mojaWlasna;
            using (SqlCommand sqlCommand = new SqlCommand(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446367932), w2sConnection))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(2008785521)) ^ -2008751205), SqlDbType.NVarChar, 50).Value = (object)cecha.Nazwa;
                sqlCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320769592), SqlDbType.NVarChar, 50).Value = (object)cecha.Wartosc;
                sqlCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1924772258 >> 1 ^ -962384647), SqlDbType.Int).Value = (object)idUstawien;
                sqlCommand.Parameters.Add(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435100093), SqlDbType.BigInt).Value = (object)null;
                sqlCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1089959235 ^ 1089981291)].Direction = ParameterDirection.Output;
                sqlCommand.ExecuteNonQuery();
                mojaWlasna = IntHelper.ParseString(sqlCommand.Parameters[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1148060 ^ -1129140)].Value.ToString());
            }
            return mojaWlasna;
        }
        /// <summary>
        /// True only for an exact match with one of eight fixed symbols. CreateAndFillWFMagProduct
        /// lowercases the symbol before calling, so the comparison is case-sensitive.
        /// </summary>
        public bool CzyUsluga(string symbol)
        {
            bool flag = false;
            if (symbol != null
                && (symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255728118)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1083461590)) ^ 1083469410)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1916761986 ^ 473723111 ^ 1845700125)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-324019791 + -440192491) ^ -764204464)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-679373388 >> 2 ^ -169851513)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-469870293 ^ -469862367)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-75962779 ^ -75970741)
                || symbol == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344984870)))
                flag = true;
            return flag;
        }
        /// <summary>
        /// Builds an unsaved product from an order line; DodajProduktDoBazy saves it. The symbol
        /// may carry feature ids, while Tw_pole8 and Tw_kodtowaru keep the line's original symbol.
        /// The same VAT id is used for sale and purchase, and the purchase gross price is the net
        /// price times 1 plus VatW, rounded to 2 places.
        /// </summary>
        private produkty CreateAndFillWFMagProduct(
  Linia liniaZamowienia,
  List<Zestawy.Cecha> cechy,
  int vat,
  Dane dane)
        {
            string nowySymbol;
            string opisCechy;
            this.WypelnijSymbolOrazOpisCechy(liniaZamowienia, cechy, dane, out nowySymbol, out opisCechy);
            produkty product = new produkty(this.sqlConn, this.sqlTrans);
            product.Tw_id = wapro.sys.IdentityTw(this.sqlConn, this.sqlTrans);
            product.Tw_symbol = nowySymbol;
            product.Tw_pole8 = liniaZamowienia.Symbol;
            product.Tw_sklepinternet = true;
            product.Tw_cenaotwarta = false;
            product.Tw_idvatsp = new int?(vat);
            product.Tw_idvatzak = new int?(vat);
            product.Tw_kodtowaru = liniaZamowienia.Symbol;
            product.Tw_nazwa = liniaZamowienia.Nazwa;
            product.Tw_opis = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1732045636 + 902369209) ^ -829673045), liniaZamowienia.Nazwa, opisCechy);
            product.Tw_Wyroznki = opisCechy;
            product.Tw_IdProd = (Decimal)wapro.sys.IdentityTwProd(this.sqlConn, this.sqlTrans);
            product.Tw_IdKategorii = (Decimal)dane.KategoriaId;
            product.Tw_IdKategoriiTree = (Decimal)wapro.sys.GetKat(dane.FirmaId, dane.Magazyn, this.sqlConn, this.sqlTrans);
            product.Tw_IdCenyDom = (Decimal)dane.CenyPoziom;
            product.Tw_IdJednostki = (Decimal)wapro.sys.znajdzJednostke(dane.FirmaId, liniaZamowienia.JMs, this.sqlConn, this.sqlTrans);
            product.Tw_jednmiary = liniaZamowienia.JMs;
            product.Tw_jednmiarysprz = liniaZamowienia.JMs;
            product.Tw_jednmiaryzak = liniaZamowienia.JMs;
            if (liniaZamowienia.CenaZakupu > 0.0M)
            {
                product.Tw_cena_zakupu_netto = liniaZamowienia.CenaZakupu;
                // For example, net 10.00 with VatW 0.23 gives gross 12.30.
                product.Tw_cena_zakupu_brutto = Math.Round(liniaZamowienia.CenaZakupu * (1.0M + liniaZamowienia.VatW), 2);
            }
            else
            {
                product.Tw_cena_zakupu_netto = 0.0M;
                product.Tw_cena_zakupu_brutto = 0.0M;
            }
            product.Tw_IdMagazynu = (Decimal)dane.Magazyn;
            product.INDEKS_PRODUCENTA = string.Empty;
            // A line flagged as a service becomes product kind 2 only if its symbol is non-empty.
            // Otherwise the fixed service symbols decide, and everything else is kind 1.
            if ((liniaZamowienia.CzyUslugaJednorazowa || liniaZamowienia.CzyUsluga) && liniaZamowienia.Symbol.Length > 0)
            {
                product.Tw_rodzaj = 2;
                product.Tw_RodziajSlownie = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-102543081 + -1848991307) ^ -1951541216);
                product.Tw_jednmiarysprz = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(968596298 - -1229618024) ^ -2096728856);
            }
            else if (this.CzyUsluga(liniaZamowienia.Symbol.ToLower()))
            {
                product.Tw_rodzaj = 2;
                product.Tw_RodziajSlownie = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2037994202 ^ -2038003766);
                product.Tw_jednmiarysprz = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1858404945)) ^ 1858428939);
            }
            else
            {
                product.Tw_rodzaj = 1;
                product.Tw_RodziajSlownie = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1886270272 ^ 1886266585);
            }
            product.Tw_idpodstdostawca = 3;
            product.Tw_urznazwa = liniaZamowienia.Nazwa;
            return product;
        }
        /// <summary>
        /// Chooses the new product symbol. A non-blank attribute symbol wins. Otherwise the line
        /// symbol is extended with separator plus value id for each feature, and a readable feature
        /// description is collected.
        /// </summary>
        private void WypelnijSymbolOrazOpisCechy(
  Linia liniaZamowienia,
  List<Zestawy.Cecha> cechy,
  Dane dane,
  out string nowySymbol,
  out string opisCechy)
        {
            nowySymbol = string.Empty;
            opisCechy = string.Empty;
            if (liniaZamowienia.Atrybut != null && !string.IsNullOrWhiteSpace(liniaZamowienia.Atrybut.Symbol))
            {
                nowySymbol = liniaZamowienia.Atrybut.Symbol;
            }
            else
            {
                if (cechy.Count > 0)
                {
                    nowySymbol = liniaZamowienia.Symbol;
                    foreach (Zestawy.Cecha cecha in cechy)
                    {
                        // One stored procedure call per feature. For example, symbol ABC with
                        // separator "-" and value ids 12 and 7 gives ABC-12-7.
                        int idWartosciCechy = this.GetIdWartosciCechy(dane.Ustawienia.DaneW2S.W2SConnection, cecha, dane.UstawieniaLinia.IdUstawienia);
                        nowySymbol = nowySymbol + dane.UstawieniaLinia.separatorAtrybutu + idWartosciCechy.ToString();
                        opisCechy = opisCechy + string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-276483260 << 1 ^ -552975162), cecha.Nazwa, cecha.Wartosc);
                    }
                }
                else
                    nowySymbol = liniaZamowienia.Symbol;
            }
        }
        /// <summary>
        /// Rewrites all positions of the order. It deletes the existing ones, optionally splits
        /// kits and stock rows, then for each line maps VAT, finds or creates the product, converts
        /// units and prices, and adds a position. Returns false at the first line that cannot be
        /// booked, with ErrMsg and sometimes EventID 5. Reaching the end means every processed line
        /// succeeded.
        /// </summary>
        private bool DodajLinieZamowienia(
  WaproDataContext WfMagContext,
  string kraj,
  int idDokumentu,
  Dane dane,
  bool czyBrutto,
  int dataWystawienia)
        {
            // Existing positions are removed first, so updating an order replaces its lines
            // instead of adding to them.
            new zamowienia.linie(this.sqlConn, this.sqlTrans)
                .UsunPozycjeZamowienie(idDokumentu);
            this.NoweLinie = new List<Linia>();
            // Kits are split into components with the lookup options from UstawieniaLinia, and
            // optionally merged by ImportDokumentu.MergeLinie. Without splitting, NoweLinie is the
            // same list object as dane.Linie, so lines added below also appear in dane.Linie.
            if (dane.UstawieniaLinia.rozbijKomplet)
            {
                this.NoweLinie = Zestawy.RozbijKomplety(dane.Linie, new Zestawy.Dane()
                {
                    searchItem = new Zestawy.SearchItem()
                    {
                        CzyAtrybuty = dane.UstawieniaLinia.CzyAtrybuty,
                        Magazyn = dane.Magazyn,
                        poCzymSzykacProduktu = dane.UstawieniaLinia.poCzymSzykacProduktu,
                        separatorAtrybutu = dane.UstawieniaLinia.separatorAtrybutu
                    },
                    QtyGreaterThanZero = dane.UstawieniaLinia.QtyGreaterThanZero,
                    szukajPoEAN = dane.UstawieniaLinia.szukajPoEAN,
                    wykluczeniaRozbijania = dane.UstawieniaLinia.wykluczeniaRozbijania
                }, this.Conn, this.Trans, dane.Waluta, dane.DataWyst);
                if (dane.UstawieniaLinia.KompletMergeLines)
                    this.NoweLinie = ImportDokumentu.MergeLinie(this.NoweLinie);
            }
            else
                this.NoweLinie = dane.Linie;
            // Splits a line across several stock rows of the same product when more than one row
            // exists. Rows are visited from largest to smallest quantity. New lines are collected
            // in a separate list and added after the loop, because NoweLinie cannot be changed
            // while it is enumerated.
            if (dane.UstawieniaLinia.QtyGreaterThanZero)
            {
                List<Linia> linieList = new List<Linia>();
                foreach (Linia noweLinie in this.NoweLinie)
                {
                    List<wapro.sys.TowarQty> towarQtyList = wapro.sys.znajdzTowarMultiple(noweLinie.Symbol, dane.Magazyn, this.sqlConn, this.sqlTrans);
                    if (towarQtyList.Count > 1)
                    {
                        decimal num = noweLinie.Ilosc;
                        bool flag = true;
                        foreach (wapro.sys.TowarQty towarQty in towarQtyList.OrderByDescending<wapro.sys.TowarQty, decimal>(x => x.Qty))
                        {
                            // A row that covers the remaining quantity ends the walk. On the first
                            // row the line stays as it is; later rows add a final line for the
                            // remainder. For example, 10 ordered with rows 6, 5 and 3 gives the
                            // original line at 6 and a new line at 4.
                            if (towarQty.Qty >= num)
                            {
                                if (flag)
                                    break;
                                linieList.Add(new Linia()
                                {
                                    AktualnyStanMagazynowy = noweLinie.AktualnyStanMagazynowy,
                                    Atrybut = noweLinie.Atrybut,
                                    Aukcja = noweLinie.Aukcja,
                                    CenaBrutto = noweLinie.CenaBrutto,
                                    CenaNetto = noweLinie.CenaNetto,
                                    CenaZakupu = noweLinie.CenaZakupu,
                                    Company = noweLinie.Company,
                                    CzyUsluga = noweLinie.CzyUsluga,
                                    CzyUslugaJednorazowa = noweLinie.CzyUslugaJednorazowa,
                                    CzyWirtualny = noweLinie.CzyWirtualny,
                                    EAN = noweLinie.EAN,
                                    erpId = towarQty.ID,
                                    Id = noweLinie.Id,
                                    Ilosc = num,
                                    JM = noweLinie.JM,
                                    JMs = noweLinie.JMs,
                                    Nazwa = noweLinie.Nazwa,
                                    Opis = noweLinie.Opis,
                                    Order = noweLinie.Order,
                                    Pomin = noweLinie.Pomin,
                                    Produkt = noweLinie.Produkt,
                                    Rabat = noweLinie.Rabat,
                                    ShortDescription = noweLinie.ShortDescription,
                                    Symbol = noweLinie.Symbol,
                                    Vat = noweLinie.Vat,
                                    VatS = noweLinie.VatS,
                                    VatW = noweLinie.VatW,
                                    Warehouse = noweLinie.Warehouse,
                                    Wartosc = num * noweLinie.CenaNetto,
                                    WspolczynnikRotacji = noweLinie.WspolczynnikRotacji,
                                    Zestaw = noweLinie.Zestaw
                                });
                                break;
                            }
                            // A row that does not cover the remainder takes its full quantity. If
                            // the rows run out first, the uncovered rest is not booked: 10 ordered
                            // with rows 4 and 3 gives lines of 4 and 3 only.
                            if (!flag)
                                linieList.Add(new Linia()
                                {
                                    AktualnyStanMagazynowy = noweLinie.AktualnyStanMagazynowy,
                                    Atrybut = noweLinie.Atrybut,
                                    Aukcja = noweLinie.Aukcja,
                                    CenaBrutto = noweLinie.CenaBrutto,
                                    CenaNetto = noweLinie.CenaNetto,
                                    CenaZakupu = noweLinie.CenaZakupu,
                                    Company = noweLinie.Company,
                                    CzyUsluga = noweLinie.CzyUsluga,
                                    CzyUslugaJednorazowa = noweLinie.CzyUslugaJednorazowa,
                                    CzyWirtualny = noweLinie.CzyWirtualny,
                                    EAN = noweLinie.EAN,
                                    erpId = towarQty.ID,
                                    Id = noweLinie.Id,
                                    Ilosc = towarQty.Qty,
                                    JM = noweLinie.JM,
                                    JMs = noweLinie.JMs,
                                    Nazwa = noweLinie.Nazwa,
                                    Opis = noweLinie.Opis,
                                    Order = noweLinie.Order,
                                    Pomin = noweLinie.Pomin,
                                    Produkt = noweLinie.Produkt,
                                    Rabat = noweLinie.Rabat,
                                    ShortDescription = noweLinie.ShortDescription,
                                    Symbol = noweLinie.Symbol,
                                    Vat = noweLinie.Vat,
                                    VatS = noweLinie.VatS,
                                    VatW = noweLinie.VatW,
                                    Warehouse = noweLinie.Warehouse,
                                    Wartosc = towarQty.Qty * noweLinie.CenaNetto,
                                    WspolczynnikRotacji = noweLinie.WspolczynnikRotacji,
                                    Zestaw = noweLinie.Zestaw
                                });
                            else
                            {
                                // The first partial row reuses the original line, switching its
                                // product id and quantity and recomputing its net value.
                                noweLinie.Ilosc = towarQty.Qty;
                                noweLinie.erpId = towarQty.ID;
                                noweLinie.Wartosc = noweLinie.Ilosc * noweLinie.CenaNetto;
                            }
                            num -= towarQty.Qty;
                            flag = false;
                        }
                    }
                }
                if (linieList.Count > 0)
                    this.NoweLinie.AddRange((IEnumerable<Linia>)linieList);
            }
            // Reset here and set again when any added position reports itself as a product. Dodaj
            // reads it to decide on assembly.
            dane.IsMakeProduction = false;
            bool flag1 = true;
            // Position ordinal, used for both position numbers and error messages. It advances for
            // every line, including lines that are skipped without a product, so numbering can
            // have gaps.
            int num1 = 1;
            foreach (Linia noweLinie in this.NoweLinie)
            {
                // VAT id looked up from the rate as a percentage, for example VatW 0.23 becomes
                // 23.
                int idVat = (int)wapro.sys.znajdzVAT(noweLinie.VatW * 100M, this.sqlConn, this.sqlTrans);
                string str = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-942075034 ^ 2013204725 ^ -1339638357);
                bool flag2 = false;
                int vat = idVat;
                // The first VAT map that matches the VAT id (after removing the country-specific
                // prefix) or the wildcard value, the destination country and the company flag
                // decides three things. These are whether prices are treated as net, the
                // transaction type, and a replacement VAT.
                if (dane.VatMaps != null && dane.VatMaps.Count > 0)
                {
                    string vatFormat = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 966559361);
                    string vatDowolny = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2032489962 << 4 ^ 1841288696);
                    VatMap vatMap = dane.VatMaps.Where<VatMap>(x => (x.VAT.Replace(string.Format(vatFormat, (object)x.CountryISO), string.Empty).Trim() == idVat.ToString() || x.VAT == vatDowolny) && x.CountryISO == kraj && x.IsCompany == dane.IsCompany).FirstOrDefault<VatMap>();
                    if (vatMap != null)
                    {
                        flag2 = vatMap.IsNet;
                        str = vatMap.Transakcja;
                        // A replacement of the form prefix_value uses the part after the
                        // underscore, but only when exactly two parts result. A failed TryParse
                        // leaves idVat at 0.
                        if (vatMap.NewVAT.Contains(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2134548911 ^ 2134515709)))
                        {
                            string[] strArray = vatMap.NewVAT.Trim().Split(new char[1]
                            {
                '_'
                            });
                            if (strArray.Length == 2)
                                int.TryParse(strArray[1].Trim(), out idVat);
                        }
                        else
                            int.TryParse(vatMap.NewVAT.Trim(), out idVat);
                        // A changed VAT also rewrites the line's rate. For example, 8 becomes VatW
                        // 0.08, which then drives all price calculations below.
                        if (vat != idVat)
                            noweLinie.VatW = decimal.Parse(idVat.ToString()) / 100M;
                    }
                }
                List<Zestawy.Cecha> cechyList = Zestawy.ZbierzCechy(noweLinie.Atrybut);
                int num2 = 0;
                // EAN lookup, when enabled and present, is tried before the configured symbol or
                // attribute lookup. Any id below 1 counts as not found.
                if (dane.UstawieniaLinia.szukajPoEAN && !string.IsNullOrEmpty(noweLinie.EAN))
                    num2 = wapro.sys.znajdzTowarEAN(noweLinie.EAN, dane.Magazyn, this.sqlConn, this.sqlTrans);
                if (num2 < 1)
                    num2 = Zestawy.ZnajdzIdTowaru(cechyList, noweLinie, new Zestawy.SearchItem()
                    {
                        CzyAtrybuty = dane.UstawieniaLinia.CzyAtrybuty,
                        Magazyn = dane.Magazyn,
                        poCzymSzykacProduktu = dane.UstawieniaLinia.poCzymSzykacProduktu,
                        separatorAtrybutu = dane.UstawieniaLinia.separatorAtrybutu
                    }, dane.UstawieniaLinia.QtyGreaterThanZero, this.sqlConn, this.sqlTrans);
                // A missing service product is created unless creating products is disabled, in
                // which case the order fails with EventID 5. A failed creation returns false with
                // DodajProduktDoBazy's message.
                if ((noweLinie.CzyUslugaJednorazowa || noweLinie.CzyUsluga) && num2 < 1)
                {
                    if (!dane.UstawieniaLinia.niedodawajProZam)
                    {
                        num2 = this.DodajProduktDoBazy(dane, num1, noweLinie, idVat, cechyList);
                        if (num2 == 0)
                            return false;
                    }
                    else
                    {
                        this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193984966 ^ -1193994760), noweLinie.Symbol);
                        this.EventID = 5;
                        return false;
                    }
                }
                else if (num2 < 1 && !dane.UstawieniaLinia.niedodawajProZam)
                {
                    // A missing ordinary product is created unless creation is disabled. When
                    // creation is disabled and blocking is also off, the line is skipped without a
                    // position.
                    num2 = this.DodajProduktDoBazy(dane, num1, noweLinie, idVat, cechyList);
                    if (num2 == 0)
                        return false;
                }
                else if (num2 < 1 && dane.UstawieniaLinia.blokujNowyProdukt)
                {
                    this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1032892194 ^ -1032881889), noweLinie.Symbol);
                    this.EventID = 5;
                    return false;
                }
                if (num2 > 0)
                {
                    // Updates the product's purchase prices from the line. Gross is net times 1
                    // plus VatW, rounded to 2 places.
                    if (dane.UstawieniaLinia.OrderUpdatePurchasePrice && noweLinie.CenaZakupu > 0.0M)
                    {
                        decimal cenaZakupu = Math.Round(noweLinie.CenaZakupu * (1.0M + noweLinie.VatW), 2);
                        wapro.sys.ChangePurchasePrice(num2, noweLinie.CenaZakupu, cenaZakupu, this.Conn as SqlConnection, this.Trans as SqlTransaction);
                    }
                    // VAT is taken from the product card when configured, or for a zero-rate line
                    // in one fixed currency.
                    if (dane.UstawieniaLinia.VATzSubiektGT || noweLinie.VatW == 0.0M && dane.Waluta == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193828899))
                        idVat = (int)wapro.sys.znajdzVATProduktu(num2, this.Conn as SqlConnection, this.Trans as SqlTransaction);
                    zamowienia.linie dokument = new zamowienia.linie(this.sqlConn, this.sqlTrans)
                    {
                        Typtransakcji = str,
                        Ob_DokId = idDokumentu,
                        Rezerwuj = dane.Status == 7,
                        Ob_Id = wapro.sys.IdentityZamPoz(this.sqlConn, this.sqlTrans),
                        Ob_Znak = 1,
                        Ob_DokHanId = dane.Id,
                        Ob_TowId = num2,
                        Ob_Opis = noweLinie.Opis,
                        DataDodania = dane.DataWyst,
                        WalutaSymbol = dane.Waluta
                    };
                    // Position kind 2 for four fixed symbols or service lines, otherwise 1.
                    if (noweLinie.Symbol.ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1064334484 >> 5 ^ -33268559) || noweLinie.Symbol.ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1321077213 << 2 ^ 989333218) || noweLinie.Symbol.ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1732045636 + 902369209) ^ -829684287) || noweLinie.Symbol.ToLower() == SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-(866664422) ^ -866681278) || noweLinie.CzyUsluga || noweLinie.CzyUslugaJednorazowa)
                        dokument.Ob_TowRodzaj = 2;
                    else
                        dokument.Ob_TowRodzaj = 1;
                    // Converts to the default sales unit. Quantity is multiplied by its factor,
                    // for example 3 × 12 = 36, and the factor is stored on the position. Prices
                    // are left as they are. A null factor throws and ends the order in MakeOrder's
                    // catch.
                    if (dane.Ustawienia.DaneW2S.PrzeliczajNaDomyslnaJednostke)
                    {
                        JEDNOSTKA jednostka = !dane.Ustawienia.DaneW2S.PrzeliczajNaDomyslnaJednostke ? (JEDNOSTKA)null : wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, num2, dane.Ustawienia.DomyslnaJednostka, this.sqlConn, this.sqlTrans);
                        if (jednostka != null && !string.IsNullOrEmpty(jednostka.SKROT))
                        {
                            noweLinie.JMs = jednostka.SKROT;
                            noweLinie.Ilosc = noweLinie.Ilosc * jednostka.PRZELICZNIK.Value;
                            dokument.Ob_Przelicznik = jednostka.PRZELICZNIK.Value;
                        }
                    }
                    else if (dane.Ustawienia.DaneW2S.PrzeliczajNaGlownaJednostke)
                    {
                        // Converts to the main unit only when the line's unit matches the default
                        // unit (case-insensitive). Quantity is multiplied and prices divided by
                        // the factor, so 2 at 24.00 with factor 12 becomes 24 at 2.00.
                        JEDNOSTKA jednostka1 = wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, num2, dane.Ustawienia.DomyslnaJednostka, this.sqlConn, this.sqlTrans);
                        JEDNOSTKA jednostka2 = wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, num2, this.sqlConn, this.sqlTrans);
                        if (jednostka1 != null && jednostka2 != null && !string.IsNullOrEmpty(jednostka1.SKROT) && noweLinie.JMs.ToLower() == jednostka1.SKROT.ToLower())
                        {
                            noweLinie.JMs = jednostka2.SKROT;
                            noweLinie.Ilosc = noweLinie.Ilosc * jednostka1.PRZELICZNIK.Value;
                            noweLinie.CenaBrutto = noweLinie.CenaBrutto / jednostka1.PRZELICZNIK.Value;
                            noweLinie.CenaNetto = noweLinie.CenaNetto / jednostka1.PRZELICZNIK.Value;
                        }
                    }
                    else if (dane.UstawieniaLinia.CzyJednostkaSubiekta)
                    {
                        // Only the unit name is replaced, with the product's unit for a fixed unit
                        // key. Quantity and prices are unchanged.
                        JEDNOSTKA jednostka = wapro.sys.znajdzDomyslnaJednostkeSprzedazy(dane.FirmaId, num2, SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1928991657), this.sqlConn, this.sqlTrans);
                        if (jednostka != null && !string.IsNullOrEmpty(jednostka.SKROT))
                            noweLinie.JMs = jednostka.SKROT;
                    }
                    dokument.Ob_DokHanLp = num1;
                    dokument.Ob_DokMagLp = num1;
                    dokument.Ob_IloscMag = noweLinie.Ilosc;
                    dokument.Ob_Ilosc = noweLinie.Ilosc;
                    dokument.Ob_Jm = noweLinie.JMs;
                    // With RabatUst set, no discount is written. Otherwise the sign is normalised:
                    // with CzyRabatZawyzajacyCene the value is made positive, otherwise negative,
                    // so 10 becomes -10 and -10 stays.
                    if (!dane.UstawieniaLinia.RabatUst)
                    {
                        if (dane.UstawieniaLinia.CzyRabatZawyzajacyCene)
                        {
                            if (noweLinie.Rabat < 0.0M)
                                dokument.Ob_Rabat = noweLinie.Rabat * -1M;
                            else
                                dokument.Ob_Rabat = noweLinie.Rabat;
                        }
                        else if (noweLinie.Rabat > 0.0M)
                            dokument.Ob_Rabat = noweLinie.Rabat * -1M;
                        else
                            dokument.Ob_Rabat = noweLinie.Rabat;
                    }
                    // Gross-based pricing applies when the document is gross and the VAT map did
                    // not force net. For example, gross 12.30 with VatW 0.23 and quantity 3 gives
                    // net price 10.00, gross value 36.90, net value 30.00 and VAT 6.90.
                    if (czyBrutto && !flag2)
                    {
                        dokument.Ob_CenaBrutto = Math.Round(noweLinie.CenaBrutto, 2);
                        dokument.Ob_CenaNetto = Math.Round(dokument.Ob_CenaBrutto / (1.0M + noweLinie.VatW), 2);
                        dokument.Ob_CenaWaluta = dokument.Ob_CenaBrutto;
                        dokument.Ob_WartBrutto = Math.Round(dokument.Ob_CenaBrutto * noweLinie.Ilosc, 2);
                        dokument.Ob_WartNetto = Math.Round(dokument.Ob_WartBrutto / (1.0M + noweLinie.VatW), 2);
                    }
                    else
                    {
                        // Net-based pricing works the other way round. Net 10.00 with VatW 0.23
                        // and quantity 3 gives gross price 12.30, net value 30.00 and gross value
                        // 36.90.
                        dokument.Ob_CenaNetto = Math.Round(noweLinie.CenaNetto, 2);
                        dokument.Ob_CenaBrutto = Math.Round(dokument.Ob_CenaNetto * (1.0M + noweLinie.VatW), 2);
                        dokument.Ob_CenaWaluta = dokument.Ob_CenaNetto;
                        dokument.Ob_WartNetto = Math.Round(dokument.Ob_CenaNetto * dokument.Ob_Ilosc, 2);
                        dokument.Ob_WartBrutto = Math.Round(dokument.Ob_WartNetto * (1.0M + noweLinie.VatW), 2);
                    }
                    // VAT value is the difference of the rounded gross and net values, so it
                    // always matches their sum.
                    dokument.Ob_WartVat = Math.Round(dokument.Ob_WartBrutto - dokument.Ob_WartNetto, 2);
                    dokument.Ob_VatId = idVat;
                    dokument.Ob_VatProc = Convert.ToDecimal(noweLinie.VatW) * 100M;
                    dokument.Ob_MagId = dane.Magazyn;
                    // A rejected position stops the order with a message built from the ordinal,
                    // the position's error and the symbol.
                    if (!dokument.Dodaj())
                    {
                        this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(358656387 ^ 358618895), num1, dokument.ErrMsg, noweLinie.Symbol);
                        return false;
                    }
                    if (!dane.IsMakeProduction && dokument.IsProdukt)
                        dane.IsMakeProduction = true;
                }
                ++num1;
            }
            // After splitting, the original kit lines are flagged Pomin and appended, so NoweLinie
            // shows components and kits together.
            if (dane.UstawieniaLinia.rozbijKomplet)
            {
                foreach (Linia linia in dane.Linie)
                    linia.Pomin = true;
                this.NoweLinie.AddRange((IEnumerable<Linia>)dane.Linie);
            }
            return flag1;
        }
        /// <summary>
        /// Creates a product and its price record for an order line and returns the new product id,
        /// or 0 with ErrMsg set. Symbols longer than 20 characters are refused unless the lookup
        /// mode contains a fixed text. For example, a 25-character symbol fails with its length in
        /// the message.
        /// </summary>
        private int DodajProduktDoBazy(
  Dane dane,
  int numerLinii,
  Linia liniaZamowienia,
  int vat,
  List<Zestawy.Cecha> cechy)
        {
            int num = 0;
            if (!dane.UstawieniaLinia.poCzymSzykacProduktu.ToLower().Contains(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167417301)) && liniaZamowienia.Symbol.Length > 20)
            {
                this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1603049218 << 2 ^ -2117264136), liniaZamowienia.Symbol, liniaZamowienia.Symbol.Length);
            }
            else
            {
                produkty product = this.CreateAndFillWFMagProduct(liniaZamowienia, cechy, vat, dane);
                product.AktywnyWSystemachZewnetrznych = dane.UstawieniaLinia.zamSklepInternetowy;
                // Only after the product is saved is the lookup column written and the price
                // added. A failure in either returns 0, but the product already created stays in
                // the transaction.
                if (product.Dodaj())
                {
                    try
                    {
                        // When the lookup mode contains a fixed text, the line's symbol is written
                        // into the column named by poCzymSzykacProduktu, so the next order finds
                        // this product. Quotes are doubled because the symbol goes into the query
                        // text.
                        if (dane.UstawieniaLinia.poCzymSzykacProduktu.ToLower().Contains(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(164451250 ^ 164490566)))
                        {
                            using (WaproDataContext WfMagContext = new WaproDataContext((IDbConnection)this.sqlConn)
                            {
                                Transaction = this.sqlTrans
                            })
                            {
                                string Query = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -963045647), dane.UstawieniaLinia.poCzymSzykacProduktu, liniaZamowienia.Symbol.Replace("'", "''"), product.Tw_id);
                                WfMagContext.ExecuteCommand(Query);
                                WfMagContext.SubmitChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ErrMsg = string.Format(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-885425901 - 1480510266) ^ 1929014639), liniaZamowienia.Symbol, ex.Message);
                        return 0;
                    }
                    // Price record in the order's currency with rate 1, taking gross and net
                    // prices straight from the line and the category tree from the product.
                    ceny cena = new ceny(this.sqlConn, this.sqlTrans)
                    {
                        Tc_id = wapro.sys.IdentityCena(this.sqlConn, this.sqlTrans),
                        Tc_idtowar = product.Tw_id,
                        Tc_cenabrutto0 = liniaZamowienia.CenaBrutto,
                        Tc_cenanetto0 = liniaZamowienia.CenaNetto,
                        Tc_idwaluta0 = dane.Waluta,
                        Tc_kurswaluty1 = 1
                    };
                    cena.Tc_ZamKat = (int)product.Tw_IdKategoriiTree;
                    if (cena.Dodaj())
                    {
                        num = product.Tw_id;
                    }
                    else
                    {
                        this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611946381) + numerLinii.ToString() + SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1858404945)) ^ 1858413845) + cena.ErrMsg;
                    }
                }
                else
                    this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-589824159 ^ -589842601) + numerLinii.ToString() + SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193984966 ^ -1193993346) + product.ErrMsg;
            }
            return num;
        }
        /// <summary>
        /// Always fails with a fixed message; MM transfers are not performed by this class.
        /// </summary>
        public bool DodajMM(List<Dokument> zam, Opcje.MM Ustawienia)
        {
            this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1603049218 << 2 ^ -2117246320);
            return false;
        }
        /// <summary>
        /// Always fails with a fixed message; deliveries are not created here.
        /// </summary>
        public bool DodajDostawe(Opcje.Dostawa Konfiguracja, List<Dostawa> dtPozycje)
        {
            this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1642147125 ^ 1642196061);
            return false;
        }
        /// <summary>
        /// These three number lookups always return an empty string.
        /// </summary>
        public string GetNumber(int dokId)
        {
            return string.Empty;
        }
        public string GetNumberFa(int dokId)
        {
            return string.Empty;
        }
        public string GetNumberZam(int dokId)
        {
            return string.Empty;
        }
        /// <summary>
        /// Sets the ERP status of an existing order through the shared connection and transaction.
        /// </summary>
        public bool ZmienStatusERP(int dokId, string status)
        {
            return zamowienia.dokument.ZmienStatus(true, status, dokId, this.sqlConn, this.sqlTrans);
        }
        /// <summary>
        /// Reports success without changing anything.
        /// </summary>
        public bool Zmien(Dane dane)
        {
            return true;
        }
        /// <summary>
        /// Both warehouse lookups delegate to wapro.sys, casting Conn and Trans back to their SQL
        /// types.
        /// </summary>
        public int ZnajdzMagazyn(string nazwaMagazynu)
        {
            return wapro.sys.znajdzMagazyn(nazwaMagazynu, this.Conn as SqlConnection, this.Trans as SqlTransaction);
        }
        public string ZnajdzMagazynId(int idMagazynu)
        {
            return wapro.sys.znajdzMagazyn(idMagazynu, this.Conn as SqlConnection, this.Trans as SqlTransaction);
        }
        /// <summary>
        /// Always returns a failed Message with fixed text; kit assembly after orders is handled by
        /// SetSetup instead.
        /// </summary>
        public lormeVan.Set.Faktury.Message ZmontujKomplety(List<long> zamDodane, int magazyn)
        {
            return new lormeVan.Set.Faktury.Message()
            {

                Msg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(611952647 ^ 611948827),
                Result = false
            };
        }


        /// <summary>
        /// Always returns a failed Message with fixed text.
        /// </summary>
        public lormeVan.Set.Faktury.Message MontazKompletowSpozaZamowien(
          Opcje.Linia Ustawienia,
          int magazyn)
        {
            return new lormeVan.Set.Faktury.Message()
            {
             
                Msg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-75962779 ^ -75966599), 
                Result = false
            };
        }

        /// <summary>
        /// ObliczRotacje and WykonajMMPoRotacji report success, and DodajMMDoKolejki does nothing.
        /// </summary>
        public bool ObliczRotacje(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            return true;
        }

        public void DodajMMDoKolejki(WspolczynnikRotacji rotacja)
        {
        }

        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            return true;
        }
        /// <summary>
        /// Always fails with an empty number and a fixed message.
        /// </summary>
        public bool ZmienFlage(
          int dokId,
          int status,
          int idUstawienia,
          int UzytkownikId,
          string Dostawa,
          string Platnosc,
          int FlagaId,
          out string numer)
        {
            numer = string.Empty;
            this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~1032892194 ^ -1032887871);
            return false;
        }
        /// <summary>
        /// Always fails; the package number is written only through the OrdersOnlyUpdatePackage
        /// path of Dodaj.
        /// </summary>
        public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
        {
            numer = string.Empty;
            this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1020541580 - -1773562748) ^ 753009132);
            return false;
        }
        /// <summary>
        /// Always fails with an empty number and a fixed message.
        /// </summary>
        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            numer = string.Empty;
            this.ErrMsg = SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-223681164 - -1013996461) ^ 790328135);
            return false;
        }
        

        /// <summary>
        /// Always throws NotSupportedException, so callers must not rely on it for this ERP.
        /// </summary>
        public int GetFlag(int dokId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Row shape of a kit definition read in SetSetup. ExecuteQuery maps result columns to
        /// these properties by name, so renaming a property breaks the mapping.
        /// </summary>
        public class Zestaw
        {
            public string JM { get; set; }
            public decimal Przelicznik { get; set; }
            public int ID_ARTYKULU { get; set; }
            public int ID_ARTYKULU_PROD { get; set; }
            public int ID_WARIANTU { get; set; }
            public decimal Qty { get; set; }
            public string SKU { get; set; }
        }

        /// <summary>
        /// Kit-related order line read in SetSetup; only the count of these rows is used.
        /// </summary>
        public class SetItems
        {
            public int ID_ARTUKULU { get; set; }
            public string SKU { get; set; }
            public decimal Qty { get; set; }
            public string Typ { get; set; }
        }

        /// <summary>
        /// Component stock row. Qty is what is available and QtyRequire is what one kit needs.
        /// </summary>
        public class CheckItems
        {
            public int ID_ARTUKULU { get; set; }
            public string SKU { get; set; }
            public decimal Qty { get; set; }
            public decimal QtyRequire { get; set; }
        }

        /// <summary>
        /// Numbering settings for the assembly document. Property names match the query's lowercase
        /// column names.
        /// </summary>
        public class oNumeracja
        {
            public string format_num { get; set; }
            public byte okresnumeracji { get; set; }
            public byte num_auto { get; set; }
            public byte num_niezalezny { get; set; }
        }

        /// <summary>
        /// Result of SetSetup. Result says whether assembly succeeded and Kompletacja says whether
        /// every line ended up fully reserved.
        /// </summary>
        public class Produkcja
        {
            public bool Result { get; set; }
            public bool Kompletacja { get; set; }
        }

        /// <summary>
        /// Item id and quantity used to build the completeness query when no fixed order query is
        /// used.
        /// </summary>
        public class CheckTowar
        {
            public int Towar { get; set; }
            public decimal Qty { get; set; }
        }

        /// <summary>
        /// Starts as complete with an empty receipt list; KompletacjaZamowienia only ever clears
        /// Complete and adds receipts.
        /// </summary>
        public class CompleteOrder
        {
            public CompleteOrder()
            {
                this.Complete = true;
                this.WarehouseReceipt = new List<DropShippingOrder>();
            }

            public bool Complete { get; set; }
            public List<DropShippingOrder> WarehouseReceipt { get; set; }
        }

        /// <summary>
        /// Per-item stock row: ordered Qty, Reservation, and CurrentQty on hand, read by SetSetup
        /// and KompletacjaZamowienia.
        /// </summary>
        public class Stany
        {
            public int Item { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
            public decimal Reservation { get; set; }
            public decimal CurrentQty { get; set; }
        }

        /// <summary>
        /// Status definition. Automatyczny 1 means the code is compared with STAN_REALIZ and 0
        /// means it is compared with STATUS_ZAM.
        /// </summary>
        private class Status
        {
            public string KOD { get; set; }
            public int Automatyczny { get; set; }
        }

        /// <summary>
        /// Exchange rate row; only KURS_SREDNI is read.
        /// </summary>
        public class Kursy_walut
        {
            public decimal? KURS_SREDNI { get; set; }
            public decimal? KURS_ZAKUPU { get; set; }
            public decimal? KURS_SPRZEDAZY { get; set; }
            public string SYM_WALUTY { get; set; }
            public decimal? ID_KURSU { get; set; }
            public decimal? ID_DATY { get; set; }
            public int? PRZELICZNIK { get; set; }
            public int? DATA_NOT { get; set; }
        }

        /// <summary>
        /// Output target of WczytajDaneNumeracji. It has fields rather than properties so they can
        /// be passed by ref, and format is trimmed by MakeOrder before use.
        /// </summary>
        private struct DaneNumeracji
        {
            public string format;
            public byte? okresNumeracji;
        }
    }
}
