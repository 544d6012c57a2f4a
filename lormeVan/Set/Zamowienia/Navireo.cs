/*
 * Reads and writes order data in a SQL Server database through one shared connection and
 * transaction, which callers must set in Conn and Trans first; both are held as plain objects and
 * cast to SqlConnection and SqlTransaction at each use. Dodaj is the entry point: it either
 * removes an order on a dedicated single-threaded-apartment thread or calls MakeOrder and then
 * possibly AddRW, and records the outcome as a numeric EventID plus a Polish message in ErrMsg.
 * Most helpers report failure through ErrMsg and a false or zero result rather than by throwing.
 * PodmienMagazyn and its helpers pick a warehouse that stocks every ordered product, trying
 * candidates in the priority order from KolejnoscMagazynow. The static KompletacjaZamowienia works
 * out stock shortfalls and builds drop-shipping receipts for them.
 */
using emo.Context;
using emo.Core.ERP.Dokumenty;
using lormeVan.Get.Query;
using emo.Core.ERP;
using InsERT;
using InsERT.Moria.Sfera;
using Newtonsoft.Json;
using subiekt_api;
using subiekt_api.dok;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo:IZamowienia, IDisposable
    {
        /// <summary>
        /// Outcome code read by callers; Dodaj and IsCompleted set it, and other paths leave it
        /// unchanged.
        /// </summary>
        private int _eventId;
        private List<Linia> _noweLinie;
        /// <summary>
        /// Typed as object so any caller can supply it, but every query here casts it to
        /// SqlConnection, so a value of another type makes those casts fail.
        /// </summary>
        private object _conn;
        /// <summary>
        /// Attached to every command so that all reads and writes here share the caller's
        /// transaction; it is cast to SqlTransaction in the same way as Conn.
        /// </summary>
        private object _trans;
        private string _errMsg;
        /// <summary>
        /// Warehouse priority list used by PrzygotujMagazynyKolejnosc; it must be set before
        /// PodmienMagazyn runs, because LINQ Join throws on a null sequence.
        /// </summary>
        private List<ImportDokumentu.WarehouseOrder> _magazynyKolejnosc;
        private ConnectionInfo _connectionInfo;
        /// <summary>
        /// These queues are static, so every instance in the process shares them; only RotacjaMM is
        /// created up front, and the other two start out null.
        /// </summary>
        private static Queue<TowarDoRW> TowaryDoRW;
        private static Queue<TowarDoPW> TowaryDoPW;
        private static Queue<WspolczynnikRotacji> RotacjaMM = new Queue<WspolczynnikRotacji>();
        public int EventID { get => _eventId; set => _eventId = value; }
        public List<Linia> NoweLinie { get => _noweLinie; set => _noweLinie = value; }
        public object Conn { get => _conn; set => _conn = value; }
        public object Trans { get => _trans; set => _trans = value; }
        public string ErrMsg { get => _errMsg; set => _errMsg = value; }
        public List<ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get => _magazynyKolejnosc; set => _magazynyKolejnosc = value; }

        public ConnectionInfo ConnectionInfo { get => _connectionInfo; set => _connectionInfo = value; }

        /// <summary>
        /// Always returns false with an empty number and a fixed "unsupported installation" message
        /// in ErrMsg.
        /// </summary>
        public bool ZmienNumerPrzesylki(SetPaczka dane, out string numer)
        {
            numer = string.Empty; ErrMsg = "Nie wspierana instalacja subiekta"; return false;
        }

        /// <summary>
        /// Only suppresses finalization; it does not close Conn or roll back Trans, which stay the
        /// caller's responsibility.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the category id for a category name and returns 0 when the name is not found or
        /// the query fails. When no row matches, ExecuteScalar yields null and calling ToString on
        /// it throws, so the catch returns 0 and ErrMsg is overwritten with that exception's
        /// message.
        /// </summary>
        int GetKategoria(string Kategoria)
        {
            int kategoria = 0;
            try
            {
                using (SqlCommand comm = new SqlCommand("SELECT KATEGORIA_ID FROM KATEGORIA WHERE KATEGORIA=@Kategoria", (SqlConnection)Conn))
                {
                    comm.Transaction = (SqlTransaction)Trans;
                    comm.Parameters.Add("@Kategoria", SqlDbType.NVarChar, 50).Value = Kategoria;
                    int k = 0;
                    // A value that does not parse gives k = 0, and the check below then leaves the
                    // result at 0.
                    int.TryParse(comm.ExecuteScalar().ToString(), out k);
                    if (k > 0)
                        kategoria = k;
                }
            }catch(Exception e)
            {
                ErrMsg = e.Message;
            }
            return kategoria;
        }

        /// <summary>
        /// Confirms that a category id exists: it returns the same id when a row with that id is
        /// found, and 0 when it is missing, not positive, or the query fails.
        /// </summary>
        int GetKategoriaId(int KategoriaId)
        {
            int kategoria = 0;
            try
            {
                using (SqlCommand comm = new SqlCommand("SELECT ID FROM KATEGORIA WHERE ID=@Kategoria", (SqlConnection)Conn))
                {
                    comm.Transaction = (SqlTransaction)Trans;
                    comm.Parameters.Add("@Kategoria", SqlDbType.Int).Value = KategoriaId;
                    int k = 0;
                    int.TryParse(comm.ExecuteScalar().ToString(), out k);
                    if (k > 0)
                        kategoria = k;
                }
            }
            catch (Exception e)
            {
                ErrMsg = e.Message;
            }
            return kategoria;
        }

        DaneDoKursu GetKurs(string Waluta, DateTime data, int IdProgramu)
        {
            DaneDoKursu _kurs = new DaneDoKursu();

            decimal kurs = 0;
            int BankiD = 0;
            int WalutaLiczbaJednostek = 1;
            try
            {
                string[] q = { 
                    string.Format(ConfigurationManager.GetWartosc(IdProgramu, "SQLKursWaluty"), Waluta),
                    string.Format(ConfigurationManager.GetWartosc(IdProgramu, "SQLKursWalutyOS"), Waluta)
                };
                // The second template runs only when the first produced no positive rate. For
                // example, if the first query returns no rows, Kurs is still 0 and the second
                // query is tried.
                foreach (string qq in q)
                {
                    if (_kurs.Kurs == 0)
                    {
                        using (SqlCommand comm = new SqlCommand(qq, (SqlConnection)Conn))
                        {
                            comm.Parameters.Add("@Data", SqlDbType.Date).Value = data;
                            comm.Transaction = (SqlTransaction)Trans;
                            DateTime dataKursu;
                            using (DataTable dt = new DataTable())
                            {
                                using (SqlDataAdapter adr = new SqlDataAdapter(comm))
                                {
                                    adr.Fill(dt);

                                    // Every row with a positive rate overwrites the earlier
                                    // values, so the last such row wins. A rate that does not
                                    // parse becomes 0 and that row is skipped.
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        decimal.TryParse(dr["Kurs"].ToString(), out kurs);

                                        DateTime.TryParse(dr["Data"].ToString(), out dataKursu);
                                        int.TryParse(dr["BankiD"].ToString(), out BankiD);
                                        // A unit count that does not parse becomes 0, not 1,
                                        // because TryParse overwrites the variable.
                                        int.TryParse(dr["WalutaLiczbaJednostek"].ToString(), out WalutaLiczbaJednostek);
                                        if (kurs > 0)
                                        {
                                            _kurs.Kurs = kurs;
                                            _kurs.Data = dataKursu;
                                            _kurs.IdBanku = BankiD;
                                            _kurs.WalutaLiczbaJednostek = WalutaLiczbaJednostek;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }catch (Exception e)
            {
                // On any failure the rate is forced to 0 so that callers treat it as "no rate",
                // while the date and bank fields may keep values from a row read earlier.
                _kurs.Kurs = 0;
                _kurs.errMsg = e.Message;
            }

            return _kurs;
        }

        /// <summary>
        /// Stores payment text in the named additional field of the document with the given id. The
        /// -8 object type is passed through to pw_Dane as it stands. Returns false, with the
        /// pw_Dane error appended to ErrMsg, when the insert fails.
        /// </summary>
        bool ZapisPlatnosc(int dokId, string pole, string platnoscTekst)
        {
            bool sukces = true;
            subiekt_api.Pola.pw_Dane d = new subiekt_api.Pola.pw_Dane();
            d.Conn = (SqlConnection)Conn;
            d.Trans = (SqlTransaction)Trans;

            d.TypObiektu = -8;
            d.IdObiektu = dokId;
            d.Wartosc = platnoscTekst;
            d.PoleDodatkowe = pole;
            if (!d.Dodaj())
            {
                sukces = false;
                ErrMsg = "Błąd zapisusu płatności: " + d.ErrMsg;
            }
            return sukces;
        }

        /// <summary>
        /// Runs on a dedicated single-threaded-apartment thread that only sets an exception on the
        /// completion source. Reading Task.Result then throws an AggregateException wrapping that
        /// ApplicationException, so this method never returns a Message.
        /// </summary>
        public Faktury.Message AddPZ(int warehousePZ, bool obliczNetto, int cenaId, string waluta)
        {
            var source = new TaskCompletionSource<Faktury.Message>();
            Thread thread = new Thread(() =>
            {
                source.SetException(new ApplicationException("Nie wspierana instalacja subiekta"));
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return source.Task.Result;
        }

        /// <summary>
        /// Finds which products cannot be fully served from current stock and, for products with a
        /// matching order line and distributor, returns drop-shipping receipt entries for the
        /// shortfall. It is static, so it uses the connection and transaction passed in rather than
        /// the instance's Conn and Trans.
        /// </summary>
        public static CompleteOrder KompletacjaZamowienia(
            int zamowienieId, 
            bool rezerwacja, 
            bool receiptOne2One, 
            int receiptWarehouse, 
            string orderNumber, 
            int orderWareHouse, 
            List<CheckTowar> towary,
            SqlConnection Conn,
            SqlTransaction Trans,
            List<Linia> linie=null,
            List<DistributorSearch> distributors=null,
            long? SklepId = null)
        {
            var result = new CompleteOrder();

            try
            {
                bool isPosCheck = true;
                // Order mode: this query covers items on the order's non-deleted receivements
                // whose order-item status has priority above 10. It keeps only non-service
                // products whose available plus reserved stock is below the minimum, and takes as
                // the needed quantity the smallest status quantity per item, counting only items
                // where that is positive.
                string query = @"SELECT ITEMI.ID ItemId, 
                                     Towary.ST_Min MinStan, 
                                     Towary.ST_Akt CurrentQty, 
                                     Towary.ST_Zam Reservation,
                                     Towary.Kategoria_ID KategoriaId,
                                     ITEMI.purchase_price PurchasePrice,
                                     ITEMI.description Item,
                                     ITEMI.neon_id SKU, 
                                     Min(ISNULL(OIS.qty,0)) Qty FROM ms_receivements MSR
                                     JOIN order_items_statuses OIS ON OIS.ms_receivement_id = MSR.ID
                                     JOIN statuses STA ON OIS.status = STA.code
                                     JOIN order_items ON order_items.id = OIS.order_item_id
                                     JOIN items ITEMI ON order_items.item_id = ITEMI.id
                                     JOIN tw__Towar Towary ON ITEMI.ID = Towary.tw_Id
                                       WHERE MSR.order_id = {0}
                                         AND MSR.deleted_at IS NULL
                                        AND STA.type='ORDER_ITEM' AND STA.priority > 10
                                        AND Towary.ST_Akt + Towary.ST_Zam<Towary.ST_Min 
                                        AND Towary.tw_Usluga=0
                                     GROUP BY ITEMI.ID,Towary.ST_Min,Towary.ST_Akt,Towary.ST_Zam,ITEMI.description,
                                     ITEMI.neon_id,Towary.Kategoria_ID, ITEMI.purchase_price
                                     HAVING Min(isnull(OIS.qty,0)) > 0";

                // An order id of 0 switches to list mode. One SELECT per requested product symbol
                // is built and joined with UNION, and each product's quantity is written straight
                // into the SQL text. If towary is null, the loop throws, and the catch below
                // returns an incomplete result.
                if (zamowienieId == 0)
                {
                    isPosCheck = false;
                    query = string.Empty;
                    foreach (CheckTowar item in towary)
                    {
                        if (!string.IsNullOrEmpty(query))
                        {
                            query += " UNION ";
                        }
                        query += string.Format(@"SELECT 
                                    Towary.tw_Id ItemId, 
                                    Towary.ST_Min MinStan, 
                                    Towary.ST_Akt CurrentQty, 
                                    Towary.ST_Zam Reservation,
                                    Towary.Kategoria_ID KategoriaId,
                                    Towary.tw_CenaZakupu PurchasePrice,
                                    Towary.tw_nazwa Item,
                                    Towary.tw_Symbol SKU,
                                    {1} Qty
                               FROM tw__Towar Towary
                               WHERE Towary.tw_Symbol = '{0}'
                               AND Towary.ST_Akt + Towary.ST_Zam<Towary.ST_Min
                               AND Towary.tw_Usluga = 0",item.Towar?.Replace("'", "''"), item.Qty);
                    }
                }

                using (dcDataContext db = new dcDataContext((IDbConnection)Conn))
                {
                    db.Transaction = (SqlTransaction)Trans;
                   
                    List<Stany> stanList = null;
                    if (isPosCheck)
                    {
                        // The {0} placeholder in the order-mode query is filled from the order id
                        // argument by ExecuteQuery.
                        stanList = db.ExecuteQuery<Stany>(query, zamowienieId).ToList();
                    }else
                    {
                        stanList = db.ExecuteQuery<Stany>(query, orderWareHouse, DateTime.Now.ToShortDateString()).ToList();
                    }
                    
                    foreach (var p in stanList)
                    {
                        Linia xLine = null;
                        DistributorSearch distributor = null;
                        // Pairs each stock row with the first order line whose trimmed name equals
                        // the item name and whose trimmed symbol or code equals the SKU. A
                        // distributor is then matched case-insensitively on that line's symbol.
                        if (linie!=null && linie.Count>0)
                        {
                            xLine = linie.Where(x => x.TowarNazwa.Trim() == p.Item.Trim() &&
                           (x.TowarSymbol.Trim() == p.SKU.Trim() || x.TowarKod.Trim() == p.SKU.Trim()))
                                .FirstOrDefault();

                            if (xLine != null && distributors !=null && distributors.Count>0)
                            {
                                distributor = distributors.Where(x => x.SKU.ToLower() == xLine.TowarSymbol.ToLower()).FirstOrDefault();
                            }
                        }
                        // When rezerwacja is true, this order's own quantity is assumed to be part
                        // of the reservation and is taken out. For example, with stock 6,
                        // reservation 5 and quantity 2, rezerwacja true gives 6 - 3 = 3 available
                        // and the product is complete; rezerwacja false gives 6 - 5 = 1, which is
                        // short.
                        decimal rezerwacjaClean = rezerwacja?p.Reservation-p.Qty:p.Reservation;
                        decimal aktualnyStan = p.CurrentQty - rezerwacjaClean;
                        // Clamping at zero keeps the shortfall below no larger than the quantity
                        // needed.
                        if (aktualnyStan < 0) { aktualnyStan = 0; }
                        if (aktualnyStan == 0 || aktualnyStan < p.Qty)
                        {
                            // This only ever changes Complete from true to false; one short
                            // product marks the whole order incomplete.
                            if (result.Complete)
                                result.Complete = false;
                        }
                        if(aktualnyStan < p.Qty)
                        {
                            // Because available stock is below the needed quantity here, this
                            // equals the needed quantity minus the available stock; in the example
                            // above it is 2 - 1 = 1.
                            decimal qty = Math.Abs(aktualnyStan - p.Qty);
                            // A shortfall yields a receipt entry only when both an order line and
                            // a distributor were matched; otherwise it just leaves the order
                            // incomplete.
                            if (xLine != null  && distributor!=null)
                            {
                                result.WarehouseReceipt.Add(new DropShippingOrder()
                                {
                                    ShopId = SklepId??0,
                                    Distributor = distributor.Name,
                                    DistributoraTaxID = distributor.TaxID,
                                    PurchasePrice = xLine.CenaZakupu == 0 ? p.PurchasePrice : xLine.CenaZakupu,
                                    Item = p.ItemId,
                                    OrderNumber = receiptOne2One ? orderNumber : orderNumber,
                                    OrderWarehouse = orderWareHouse,
                                    SKU = p.SKU,
                                    Warehouse = receiptWarehouse,
                                    Qty = qty
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure discards receipts collected so far and reports the order as
                // incomplete with an empty receipt list.
                result = new CompleteOrder()
                {
                    Complete = false,
                    WarehouseReceipt = new List<DropShippingOrder>()
                };
            }
            return result;
        }

        /// <summary>
        /// With a positive flaga, this sets that flag on the document through UstawFlage, which
        /// requires an operator id. Otherwise it calls UstawStatus with the delivery, payment,
        /// status and shop values. Any exception sets ErrMsg and returns false.
        /// </summary>
        bool ZapiszFlage(int dokId, int status, int sklep, int personelId, string PlatnoscTekst, string DostawaTekst, int flaga, string komentarz)
        {
            bool sukces = true;
            try
            {
                if (flaga > 0)
                {
                    if (personelId == 0)
                    {
                        sukces = false;
                        ErrMsg = "Problem z ustawieniem flagi: wymagane podanie operatora.";
                    }
                    else
                    {

                        using (SqlCommand comm = new SqlCommand("UstawFlage", (SqlConnection)Conn))
                        {
                            comm.CommandType = CommandType.StoredProcedure;
                            comm.Transaction = (SqlTransaction)Trans;
                            comm.Parameters.Add("@TypObiektu", SqlDbType.Int).Value = 8;
                            comm.Parameters.Add("@OpeIds", SqlDbType.Int).Value = personelId;
                            comm.Parameters.Add("@DokIds", SqlDbType.Int).Value = dokId;
                            comm.Parameters.Add("@Flaga", SqlDbType.Int).Value = flaga;
                            // The flag path always sends the fixed comment shown, not the
                            // komentarz argument.
                            comm.Parameters.Add("@Komentarz", SqlDbType.NVarChar, 50).Value = "NaviReo";
                            comm.ExecuteNonQuery();
                        }
                    }
                }
                else
                {
                    using (SqlCommand comm = new SqlCommand("UstawStatus", (SqlConnection)Conn))
                    {
                        comm.CommandType = CommandType.StoredProcedure;
                        comm.Transaction = (SqlTransaction)Trans;
                        comm.Parameters.Add("@Dostawa", SqlDbType.NVarChar, 255).Value = DostawaTekst;
                        comm.Parameters.Add("@Platnosc", SqlDbType.NVarChar, 255).Value = PlatnoscTekst;
                        comm.Parameters.Add("@Status", SqlDbType.Int).Value = status;
                        comm.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                        // UstawStatus returns through this in-out parameter a flag number to
                        // raise. It starts at 0, so nothing is raised unless the procedure sets
                        // it.
                        comm.Parameters.Add("@CzyWyswietlacBlad", SqlDbType.Int);
                        comm.Parameters["@CzyWyswietlacBlad"].Direction = ParameterDirection.InputOutput;
                        comm.Parameters["@CzyWyswietlacBlad"].Value = 0;
                        comm.ExecuteNonQuery();
                        int flagBlad = 0;
                        int.TryParse(comm.Parameters["@CzyWyswietlacBlad"].Value.ToString(), out flagBlad);
                        // The flag returned by the procedure is applied, with the caller's
                        // comment, only when an operator id is known.
                        if (flagBlad > 0 && personelId > 0)
                        {

                            using (SqlCommand comm2 = new SqlCommand("UstawFlage", (SqlConnection)Conn))
                            {
                                comm2.CommandType = CommandType.StoredProcedure;
                                comm2.Transaction = (SqlTransaction)Trans;
                                comm2.Parameters.Add("@TypObiektu", SqlDbType.Int).Value = 8;
                                comm2.Parameters.Add("@OpeIds", SqlDbType.Int).Value = personelId;
                                comm2.Parameters.Add("@DokIds", SqlDbType.Int).Value = dokId;
                                comm2.Parameters.Add("@Flaga", SqlDbType.Int).Value = flagBlad;
                                comm2.Parameters.Add("@Komentarz", SqlDbType.NVarChar, 50).Value = komentarz;
                                comm2.ExecuteNonQuery();
                            }
                        }
                        // The status has already been written by this point, so a missing operator
                        // still leaves the status change in the transaction while the method
                        // reports failure.
                        if (personelId == 0)
                        {
                            sukces = false;
                            ErrMsg = "Problem z ustawieniem statusu: wymagane podanie operatora.";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                sukces = false;
                ErrMsg = ex.Message;
            }
            return sukces;
        }

        /// <summary>
        /// Chooses the warehouse for an order from the comma-separated active warehouses, using
        /// stock read once for all non-service products on the lines. If the warehouse that needs
        /// checking holds everything, Magazyn is returned unchanged. Otherwise the other listed
        /// warehouses are tried in priority order, and Magazyn is kept when none holds everything.
        /// </summary>
        private int PodmienMagazyn(
            int Magazyn, 
            List<Linia> linie, 
            String JakieMagazyny,
            Opcje.Linia Ustawienia, 
            int MagazynAktualny)
        {
            int magazynId = Magazyn;
            List<int> listaIdTowarów = WczytajIdTowarow(linie, Ustawienia);
            List<int> activeMagazyny = WczytajAktywneMagazyny(JakieMagazyny);
            var listaStanow = subiekt_api.sys.CheckStanMagazyn(listaIdTowarów, activeMagazyny, (SqlConnection)Conn, (SqlTransaction)Trans, Ustawienia.UwzglednijRezerwacjePrzyPodmianie);
            // When the requested and current warehouses differ, stock is checked at the current
            // warehouse; when they are the same, it is checked at the requested one. In both cases
            // the search skips Magazyn.
            if (Magazyn != MagazynAktualny)
            {
                if (!CzyProduktySaDostepneNaMagazynie(listaStanow, MagazynAktualny, listaIdTowarów))
                {
                    magazynId = WyszukajMagazynZDostepnymiProduktami(activeMagazyny, listaIdTowarów, Magazyn, listaStanow);
                }
            }
            else if (!CzyProduktySaDostepneNaMagazynie(listaStanow, Magazyn, listaIdTowarów))
            {
                magazynId = WyszukajMagazynZDostepnymiProduktami(activeMagazyny, listaIdTowarów, Magazyn, listaStanow);
            }

            return magazynId;
        }

        /// <summary>
        /// Parses ids from a comma-separated string, dropping entries that are not numbers or are
        /// not positive; for example "3, x,0,5" gives [3, 5]. Duplicates are kept, and a null
        /// string throws.
        /// </summary>
        private List<int> WczytajAktywneMagazyny(string listaMagazynowStr)
        {
            List<int> activeMagazyny = new List<int>();
            foreach (string st in listaMagazynowStr.Split(','))
            {
                int.TryParse(st, out int magazynId);
                if (magazynId > 0)
                {
                    activeMagazyny.Add(magazynId);
                }
            }

            return activeMagazyny;
        }

        /// <summary>
        /// Collects product ids for the order lines, skipping lines whose lookup gives no positive
        /// id and lines for which CzyUsluga returns true for the symbol found for that id.
        /// </summary>
        private List<int> WczytajIdTowarow(IEnumerable<Linia> linieZamowienia, Opcje.Linia ustawienia)
        {
            List<int> listaIdTowarów = new List<int>();
            foreach (Linia l in linieZamowienia)
            {
                int id = SzukajSymbolu(1, l, ustawienia, out _, out _);
                if (id > 0)
                {
                    string waluta = subiekt_api.sys.znajdzSymbolTowarupoId(ustawienia.poCzymSzykacProduktu, id, (SqlConnection)Conn, (SqlTransaction)Trans);
                    if (!CzyUsluga(waluta))
                    {
                        listaIdTowarów.Add(id);
                    }
                }
            }

            return listaIdTowarów;
        }

        /// <summary>
        /// A warehouse passes when the number of its stock entries with positive stock equals the
        /// number of product ids needed. For example, 3 products with 2 in stock fails. This
        /// assumes one entry per product per warehouse and no repeated ids; an empty product list
        /// passes whenever the warehouse has no positive entries.
        /// </summary>
        private bool CzyProduktySaDostepneNaMagazynie(IEnumerable<subiekt_api.sys.Stany> stany, int magazynId, IEnumerable<int> idTowarow)
        {
            int iloscDostepnychProduktow = stany.Where(s => s.ktoryMag == magazynId).Where(p => p.ileStanow > 0).Count();
            int iloscPotrzebnychProduktow = idTowarow.Count();

            return iloscDostepnychProduktow == iloscPotrzebnychProduktow;
        }

        /// <summary>
        /// Returns the first candidate, in priority order, that holds every product, and falls back
        /// to the default warehouse when none does.
        /// </summary>
        private int WyszukajMagazynZDostepnymiProduktami(
            IEnumerable<int> magazynyId, 
            IEnumerable<int> towaryId, 
            int domyslnyMagazyn, 
            IEnumerable<subiekt_api.sys.Stany> stanyMagazynowe)
        {
            int magazynId = domyslnyMagazyn;
            var magazynyPrzygotowane = PrzygotujMagazynyKolejnosc(magazynyId, domyslnyMagazyn);

            foreach (var m in magazynyPrzygotowane)
            {
                if (CzyProduktySaDostepneNaMagazynie(stanyMagazynowe, m, towaryId))
                {
                    magazynId = m;
                    break;
                }
            }
            return magazynId;
        }

        private IEnumerable<int> PrzygotujMagazynyKolejnosc(IEnumerable<int> magazynyId, int domyslnyMagazyn)
        {
            // The inner join keeps only warehouses that appear in KolejnoscMagazynow, so an active
            // warehouse missing from that list is never tried. A warehouse listed twice there is
            // tried twice.
            var unsortedMagazyny = magazynyId.Join(KolejnoscMagazynow, x => x, y => y.Magazyn, (x, y) => new { WarehouseId = x, Priority = y.Order });
            var sortedMagazyny = unsortedMagazyny.OrderBy(x => x.Priority).Select(x => x.WarehouseId);
            // The default warehouse is excluded because the caller falls back to it anyway. The
            // sequence is lazy and is evaluated when it is enumerated.
            var magazynyPrzygotowane = sortedMagazyny.Where(x => x != domyslnyMagazyn);
            return magazynyPrzygotowane;
        }

        /// <summary>
        /// Clears ErrMsg and then either removes the order (EventID 7 on success, 8 on failure) or
        /// creates it through MakeOrder. Both removal and an RW attempt turn off the shop status
        /// update.
        /// </summary>
        public bool Dodaj(Dane dane, Kontrahent.Adres adrDostawy)
        {
            ErrMsg = string.Empty;
            bool dodano = true;
            if (dane.RemoveOrder)
            {
                dodano = RemoveOrder(dane,adrDostawy);
                dane.IsUpdateShopStatus = false;
                if (dodano)
                {
                    EventID = 7;
                }
                else
                {
                    EventID = 8;
                }
            }
            else
            {
                dodano = MakeOrder(dane, adrDostawy);
                // An order created without warehouse stock and without completion is reported as a
                // failure with EventID 27, whatever MakeOrder returned.
                if (dane.WithoutStockOnWarehouse && !dane.Kompletacja)
                {
                    EventID = 27;
                    ErrMsg = $"Zamówienie nr {dane.NrShop} zostało wstawione bez możliwości dodania dokumentu. Producent nie znajduje się w obszarze sieci.";
                    dodano = false;
                }
                else if (dane.MakeRW && dodano == true)
                {
                    dodano = AddRW(dane.Id, dane.NrPelnyOryg);
                    dane.IsUpdateShopStatus = false;
                    if (dodano)
                    {
                        EventID = 9;
                    }
                    else
                    {
                        EventID = 10;
                    }
                }
            }
            return dodano;
        }

        /// <summary>
        /// Runs RemoveOrderDo on a dedicated single-threaded-apartment thread and blocks until it
        /// finishes, so the result is ready when the method returns.
        /// </summary>
        bool RemoveOrder(Dane dane, Kontrahent.Adres adrDostawy)
        {
            ErrMsg = string.Empty;
            bool zwrot = true;
            Thread thread = new Thread(() =>
            {
                zwrot = RemoveOrderDo(dane);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return zwrot;
        }

        /// <summary>
        /// Always fails, leaving the "unsupported installation" message in ErrMsg.
        /// </summary>
        bool AddRW(int Id, string numer)
        {
            ErrMsg = "Nie wspierana instalacja subiekta";
            return false;
        }

        /// <summary>
        /// Returns true, meaning the order can no longer be edited, when the status is neither 6
        /// nor 7 or the extended status is positive. Because &amp;&amp; binds tighter than ||,
        /// status 6 with extended 0 is editable, status 6 with extended 1 is not, and status 3 is
        /// not. A true result also sets ErrMsg and EventID 1.
        /// </summary>
        public bool IsCompleted(int ID, string Numer)
        {
            bool zwrot = false;
            dokument doc = new dokument();
            doc.Conn = (SqlConnection)Conn;
            doc.Trans = (SqlTransaction)Trans;
            int status = doc.SprawdzStatus(ID);
            doc.SprawdzStatusEx(ID);
            if (status != 6 && status != 7 || doc.SprawdzStatusEx(ID) > 0)
            {
                zwrot = true;
                ErrMsg = "Nie można edytować. Zamówienie zostało już zakończone: " + Numer;
                EventID = 1;
            }
            return zwrot;
        }
    }
}
