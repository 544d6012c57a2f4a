/*
 * Checks stock and computes rotation coefficients for order lines ahead of warehouse transfers
 * (MM), and offers small document helpers for flags and payment fields. ObliczRotacjeWeryfikacja
 * fills each line's available stock per configured warehouse from one query. For each warehouse
 * holding enough stock for the line, it then reads 90 days of sales and the stock movements, and
 * appends a coefficient with a reference date. Rotation entries are passed in through
 * DodajMMDoKolejki into the shared RotacjaMM queue, and WykonajMMPoRotacji drains that queue and
 * groups the entries by warehouse. Most ADO.NET commands run on the shared Conn and enlist in
 * Trans, so callers need an open connection and transaction first.
 */
using subiekt_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using InsERT;
using lormeVan.Set.Zamowienia;
using System.Data.Linq;
using System.Threading;
using Newtonsoft.Json;
using emo.Core;
using emo.Context;
using System.Runtime.CompilerServices;

namespace lormeVan.Set.Zamowienia
{
    public partial class SubiektGT : IZamowienia, IDisposable
    {
        /// <summary>
        /// Metoda obliczyla stan magazynowy oraz wspolczynnik rotacji MM.
        /// </summary>
        public bool ObliczRotacjeWeryfikacja(List<emo.Core.ERP.Dokumenty.Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            bool result = true;
            // With no configured warehouse order, nothing can be filtered, so the method fails
            // before touching any line and leaves every line unchanged.
            if (ustawieniaDokument.KolejnoscMagazynowMM.Count == 0)
            {
                ErrMsg = "Nie zdefiniowano kolejnosci magazynow";
                return false;
            }

            foreach (var l in linie)
            {
                // The stock list is replaced on every call, so stock from an earlier run never
                // mixes with fresh figures.
                l.AktualnyStanMagazynowy = new List<emo.Core.ERP.Dokumenty.AktualnyStanMagazyn>();
                try
                {
                    bool czyEAN;
                    string ean;
                    // The product id found here feeds the stock query, both per-warehouse queries
                    // and the TowarId of every rotation entry for this line.
                    var towId = SzukajSymbolu(1, l, ustawienia, out czyEAN, out ean);

                    #region Stan w magazynach
                    // This query runs through a separate DataContext built from the connection
                    // string, so it opens its own connection and does not take part in Trans.
                    using (var db = new dcDataContext(((SqlConnection)Conn).ConnectionString))
                    {
                        var sql = @"SELECT(towar.ob_TowId) as TowarId,(towar.ob_MagId) as Magazyn,(towar.ob_Ilosc) as Stan,ISNULL((towar.ob_Rez),0) as Rezerwacja from vwRW_IlaCena_Zr towar  WHERE towar.ob_TowId={0}";

                        // DataContext.ExecuteQuery turns the {0} placeholder into a SQL parameter,
                        // so towId is sent as a value rather than spliced into the text.
                        var stanTowaru = db.ExecuteQuery<ProductRotation>(sql, towId).ToList();
                        foreach (var stan in stanTowaru)
                        {
                            // Only rows for warehouses that CheckMagazyn accepts against the
                            // configured MM warehouse ids are kept, so unlisted warehouses never
                            // reach the rotation step.
                            if (CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(x => x.WarehouseId).ToList(), stan.Magazyn.ToString()))
                            {
                                emo.Core.ERP.Dokumenty.AktualnyStanMagazyn ram = new emo.Core.ERP.Dokumenty.AktualnyStanMagazyn();
                                ram.Magazyn = stan.Magazyn;

                                // Available stock is the quantity minus the reservation, floored
                                // at zero: stock 10 with 3 reserved gives 7, while stock 10 with
                                // 12 reserved gives 0.
                                if ((stan.Stan - stan.Rezerwacja) < 0)
                                    ram.Stan = 0;
                                else
                                    ram.Stan = stan.Stan - stan.Rezerwacja;

                                l.AktualnyStanMagazynowy.Add(ram);
                            }
                        }
                    }
                    #endregion

                    #region Wspolczynnik rotacji
                    // Each distinct warehouse is handled once, even if the stock query returned
                    // several rows for it.
                    foreach (var mag in l.AktualnyStanMagazynowy.Select(x => x.Magazyn).Distinct())
                    {
                        // Only the first stock entry for the warehouse is compared with the
                        // ordered quantity. With 5 available and 8 ordered, the warehouse is
                        // skipped and gets no rotation entry.
                        if (CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(x => x.WarehouseId).ToList(), mag.ToString()) && l.AktualnyStanMagazynowy.Where(x => x.Magazyn == mag).FirstOrDefault().Stan >= l.Ilosc)
                        {
                            List<TwSprzedaz> trasakcje = new List<TwSprzedaz>();

                            #region Sprzedaz z ostatnich 90dni

                            // The sales window runs from 90 days before today to today, with both
                            // dates formatted as yyyyMMdd. Sales documents with status 16 are
                            // excluded, and only sales of this product from this warehouse are
                            // read.
                            using (SqlCommand comm = new SqlCommand(string.Format(@"select 
                                                                                        dok_DataWyst,
                                                                                        dok_Id,
                                                                                        dok_NrPelny,
                                                                                        NrPelnyFSd,
                                                                                        adrh_Nazwa,
                                                                                        tw_Id,
                                                                                        kat_Nazwa,
                                                                                        Ilosc,
                                                                                        dok_IloscMag,
                                                                                        CenaPrzedRabatem,
                                                                                        idTowar as TowarId,
                                                                                    kat_Nazwa as Grupa,
                                                                                CenaNettoPrzedRabatem,
                                                                                Rabat,
                                                                                Cena,
                                                                                Wartosc,
                                                                                CenaNetto,
                                                                                Nazwa,
                                                                                WartoscBruttoPrzedRabatem,
                                                                                WartoscNettoPrzedRabatem,
                                                                                WartoscNetto	
                                                                                        from d_TransakcjeSprz where idTowar = {0} and mm_MagId = {1} and dok_DataWyst  BETWEEN  '{2}' and '{3}' AND dok_Status != 16",
                                                                                       towId, mag, DateTime.Now.AddDays(-90).ToString("yyyyMMdd"), DateTime.Now.ToString("yyyyMMdd")), (SqlConnection)Conn))
                            {
                                // ADO.NET requires a command on a connection with an open local
                                // transaction to carry that transaction, so both queries here are
                                // bound to Trans.
                                comm.Transaction = (SqlTransaction)Trans;
                                using (DataTable dt = new DataTable())
                                {
                                    using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                                    {
                                        adapter.Fill(dt);

                                        foreach (DataRow roww in dt.Rows)
                                        {
                                            // Cena and CenaNetto are read as double and converted
                                            // to decimal, and a null in nullable columns becomes
                                            // 0. The columns read as non-nullable throw on a
                                            // database null, and the catch below turns that into
                                            // an error for the line.
                                            var tmp = new TwSprzedaz
                                            {
                                                adrh_Nazwa = roww.Field<string>("adrh_Nazwa"),
                                                Cena = (decimal)(roww.Field<double?>("Cena") ?? 0),
                                                CenaNetto = (decimal)(roww.Field<double?>("CenaNetto") ?? 0),
                                                CenaNettoPrzedRabatem = roww.Field<decimal>("CenaNettoPrzedRabatem"),
                                                CenaPrzedRabatem = roww.Field<decimal>("CenaPrzedRabatem"),
                                                dok_DataWyst = roww.Field<DateTime>("dok_DataWyst"),
                                                dok_Id = roww.Field<int>("dok_Id"),
                                                dok_IloscMag = roww.Field<decimal>("dok_IloscMag"),
                                                dok_NrPelny = roww.Field<string>("dok_NrPelny"),
                                                kat_Nazwa = roww.Field<string>("kat_Nazwa"),
                                                Nazwa = roww.Field<string>("Nazwa"),
                                                NrPelnyFSd = roww.Field<string>("NrPelnyFSd"),
                                                Rabat = roww.Field<decimal?>("Rabat") ?? 0,
                                                Wartosc = roww.Field<decimal?>("Wartosc") ?? 0,
                                                WartoscBruttoPrzedRabatem = roww.Field<decimal?>("WartoscBruttoPrzedRabatem") ?? 0,
                                                WartoscNetto = roww.Field<decimal?>("WartoscNetto") ?? 0,
                                                WartoscNettoPrzedRabatem = roww.Field<decimal?>("WartoscNettoPrzedRabatem") ?? 0
                                            };

                                            trasakcje.Add(tmp);
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region Ruchy z Magazynu 
                            // The query reads movements of this product in this warehouse with
                            // types 1 or 2. It drops type 7, the warehouse named 'Do wysyłki',
                            // rows without a matching MR__ObiDodatek record and documents with
                            // status 16. Narastajaco is a running total ordered by date and id,
                            // and the rows come back newest first.
                            using (SqlCommand comm = new SqlCommand(string.Format(@"select 
                                                                                        mr.mr_Data,
                                                                                        mr.mr_dkID as dok_id,
                                                                                        dok.dok_NrPelny as dok_nrpelny,
                                                                                        mr.mr_Id,
                                                                                        ma.Nazwa,
                                                                                        dok.adrh_Nazwa,
                                                                                        mr.mr_ilosc przychod,
                                                                                        NULL as rozchod,
                                                                                     -- CASE WHEN mr_Ilosc >=0 THEN mr_Ilosc ELSE 0 END as przychod, 
	                                                                                    --CASE WHEN mr_Ilosc <0 THEN mr_Ilosc ELSE 0 END as rozchod,
	                                                                                    ISNULL(ob_CenaMag,0) as ob_CenaMag,
	                                                                                    IsNull(ob_CenaBrutto, 0) as ob_CenaBrutto,
	                                                                                    IsNull(ob_CenaNetto, 0) as ob_CenaNetto,
	                                                                                    IsNUll(ob_WartMag, 0) as ob_WartMag,
	                                                                                    IsNULL(ob_NumerSeryjny, '') as ob_NumerSeryjny,
	                                                                                    IsNUll(ob_Opis, mr_Opis) as ob_Opis,
                                                                                        mr.mr_han  as dok_han,  
	                                                                                    SUM(mr_Ilosc) OVER (ORDER BY mr_Data, mr_Id) as Narastajaco
	
	                                                                                        from tw__Towar towar
                                                                                        join MR_MagRuch mr on towar.tw_id=mr.mr_TowId
                                                                                        join sl_Magazyn ma on ma.MagId=mr.mr_MagId
                                                                                        left join MR__ObiDodatek on ob_Typ = 119 AND mr.mr_Pozycja = ob_SuperId AND ob_Lp = 1 
                                                                                        left join vwDokHan dok on dok.dok__Dokument_dst=0 and dok.dok_typ=33 and dok.dok_id=mr.mr_dkId and mr.mr_Typ=2

                                                                                        where towar.tw_Id={0} and mr_MagId ={1} and ob_SuperId is not NULL
                                                                                        AND ((dok.dok_Status IS NULL OR dok.dok_Status != 16) AND (mr_Typ = 1 OR mr_Typ = 2))
                                                                                        and ma.Nazwa !='Do wysyłki' and not mr.mr_Typ=7
                                                                                        ORDER BY mr_Data Desc, mr_Id Desc", towId, mag), (SqlConnection)Conn))
                            {
                                // Bound to Trans for the same reason as the sales query.
                                comm.Transaction = (SqlTransaction)Trans;
                                using (DataTable dt = new DataTable())
                                {
                                    using (SqlDataAdapter adapter = new SqlDataAdapter(comm))
                                    {
                                        adapter.Fill(dt);

                                        List<TwRuch> ruchy = new List<TwRuch>();

                                        foreach (DataRow roww in dt.Rows)
                                        {
                                            var tmp = new TwRuch
                                            {
                                                adrh_nazwa = roww.Field<string>("adrh_nazwa"),
                                                dok_han = roww.Field<string>("dok_han"),
                                                dok_id = roww.Field<int>("dok_id"),
                                                dok_nrpelny = roww.Field<string>("dok_nrpelny"),
                                                mr_data = roww.Field<DateTime>("mr_data"),
                                                mr_id = roww.Field<int>("mr_id"),
                                                Narastajaco = roww.Field<decimal?>("Narastajaco") ?? 0m,
                                                ob_CenaBrutto = roww.Field<decimal?>("ob_CenaBrutto") ?? 0m,
                                                ob_CenaMag = roww.Field<decimal?>("ob_CenaMag") ?? 0m,
                                                ob_CenaNetto = roww.Field<decimal?>("ob_CenaNetto") ?? 0m,
                                                ob_NumerSeryjny = roww.Field<string>("ob_NumerSeryjny"),
                                                ob_Opis = roww.Field<string>("ob_Opis"),
                                                ob_WartMag = roww.Field<decimal?>("ob_WartMag") ?? 0m,
                                                przychod = roww.Field<decimal?>("przychod") ?? 0m,
                                                rozchod = roww.Field<decimal?>("rozchod") ?? 0m
                                            };

                                            ruchy.Add(tmp);
                                        }

                                        // An existing list is kept and appended to, so entries
                                        // from earlier calls stay on the line alongside new ones.
                                        l.WspolczynnikRotacji = l.WspolczynnikRotacji ?? new List<emo.Core.ERP.Dokumenty.WspolczynnikRotacji>();

                                        // Rounding decimal.MaxValue to zero places leaves it
                                        // unchanged. A warehouse with no sales in the window, or
                                        // with a zero sales total, therefore keeps the largest
                                        // possible coefficient.
                                        decimal wspolczynnik = Math.Round(decimal.MaxValue, 0);
                                        // Today's date is the fallback reference date when no
                                        // movement has a positive value.
                                        DateTime dataWspolczynnika = DateTime.Now;

                                        // The nested checks make sure the sales total is positive
                                        // before it is used as a divisor.
                                        if (trasakcje.Count > 0)
                                            if (trasakcje.Sum(x => x.dok_IloscMag) > 0)
                                            {
                                                // The coefficient is available stock as a percentage
                                                // of the quantity sold in 90 days. For example, 30
                                                // in stock against 120 sold gives 30 / 120 * 100 =
                                                // 25, and a null stock value gives 0.
                                                decimal? OA = l.AktualnyStanMagazynowy.Where(x => x.Magazyn == mag).Select(x => x.Stan).FirstOrDefault();
                                                if (OA != null)
                                                    wspolczynnik = (decimal)(OA / trasakcje.Sum(x => x.dok_IloscMag)) * 100;
                                                else
                                                    wspolczynnik = 0;

                                                wspolczynnik = Math.Round(wspolczynnik, 0);
                                            }

                                        // The reference date is the newest movement with a
                                        // positive stock value. Ordering by date alone means ties
                                        // on the same date keep no defined order among themselves.
                                        var last_trans = ruchy.Where(x => x.ob_WartMag > 0).OrderByDescending(x => x.mr_data).FirstOrDefault();
                                        if (last_trans != null)
                                            dataWspolczynnika = last_trans.mr_data;

                                        // One entry is added per qualifying warehouse, carrying
                                        // the line's ordered quantity, so later grouping by
                                        // warehouse can see what each line needs.
                                        emo.Core.ERP.Dokumenty.WspolczynnikRotacji rota = new emo.Core.ERP.Dokumenty.WspolczynnikRotacji();
                                        rota.Magazyn = mag;
                                        rota.Wspolczynnik = wspolczynnik;
                                        rota.TowarId = towId;
                                        rota.Ilosc = l.Ilosc;
                                        rota.DataRuchu = dataWspolczynnika;

                                        l.WspolczynnikRotacji.Add(rota);
                                    }
                                }
                            }
                            #endregion
                        }
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // A failure on any line ends the whole call with the line's symbol in ErrMsg.
                    // Lines handled before it keep the stock and rotation data already filled in.
                    ErrMsg = string.Format("Blad w {0} - {1}", l.Symbol, ex.Message);
                    return false;
                }
            }

            // Reaching this point means every line was processed, and the result is true.
            return result;
        }

        /// <summary>
        /// Entries wait in RotacjaMM until WykonajMMPoRotacji drains them, in the order they were
        /// added.
        /// </summary>
        public void DodajMMDoKolejki(emo.Core.ERP.Dokumenty.WspolczynnikRotacji rotacja)
        {
            RotacjaMM.Enqueue(rotacja);
        }

        /// <summary>
        /// Metoda wykonyjaca wszytkie MM, które mozemy wykonac 
        /// </summary>
        [STAThread()]
        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            bool _check = false;
            // Without a handed-over connection the method returns false without setting ErrMsg,
            // and the queue is left untouched.
            if (ConnectionInfo.Przekazano == false)
                return false;

            // Fails the same way as the rotation check when no warehouse order is configured,
            // again before the queue is read.
            if (Ustawienia.KolejnoscMagazynow.Count == 0)
            {
                ErrMsg = "Nie zdefiniowano kolejnosci magazynow";
                return false;
            }

            // From here the method returns true, because none of the later steps change this
            // value.
            _check = true;

            Dictionary<int, List<emo.Core.ERP.Dokumenty.WspolczynnikRotacji>> _magazyny = new Dictionary<int, List<emo.Core.ERP.Dokumenty.WspolczynnikRotacji>>();

            var tmp_ = new List<emo.Core.ERP.Dokumenty.WspolczynnikRotacji>();

            // The queue is emptied completely here, so the queued entries are consumed by this
            // call.
            while (RotacjaMM.Count > 0)
                tmp_.Add(RotacjaMM.Dequeue());

            #region wykonanie etapu 
            // Entries are grouped by warehouse. For example, three entries for warehouse 1 and one
            // for warehouse 4 give two keys, holding three entries and one entry.
            foreach (var _mag in tmp_.Select(x => x.Magazyn).Distinct())
            {
                var towaryRotacja = tmp_.Where(x => x.Magazyn == _mag).ToList();
                if (towaryRotacja.Count > 0)
                    _magazyny.Add(_mag, towaryRotacja);
            }
            #endregion

            Thread thrd = new Thread(delegate ()
            {
            });

            // The STA thread is started only when at least one warehouse group exists, and the
            // call blocks on Join until that thread ends.
            if (_magazyny.Count > 0)
            {
                thrd.SetApartmentState(ApartmentState.STA);
                thrd.IsBackground = false;
                thrd.Start();

                thrd.Join();
            }

            return _check;
        }

        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            // The full document number is read before the flag is saved, so numer is filled even
            // when saving fails.
            numer = subiekt_api.sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
            // The source label "sfera" is passed along with the flag data to ZapiszFlage, whose
            // result becomes the return value.
            return ZapiszFlage(dokId, status, idUstawienia, UzytkownikId, Platnosc, Dostawa, FlagaId, "sfera");
        }

        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            // Only the first entry of pola is used, and First throws on an empty list.
            string fieldName = pola.First().Pole;
            string valueName = pola.First().Wartosc;

            bool result = ZapisPlatnosc(dokId, fieldName, valueName);

            // numer is always empty here, whatever the save result.
            numer = String.Empty;
            return result;
        }

        public bool ZmienStatusERP(int dokId, string status)
        {
            // Always fails and sets ErrMsg, so callers must check the return value.
            ErrMsg = "Nieobslugiwana metoda w Subiekcie";
            return false;
        }

        /// <summary>
        /// Reads the document flag through the zz_GetPSField stored procedure, using an InputOutput
        /// parameter that starts at 0.
        /// </summary>
        public int GetFlag(int dokId)
        {
            string sql = "dbo.zz_GetPSField";

            try
            {
                using (SqlCommand comm = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.Transaction = (SqlTransaction)Trans;

                    comm.Parameters.Add("idDok", SqlDbType.Int).Value = dokId;
                    comm.Parameters.Add("flaga", SqlDbType.Int);
                    comm.Parameters["flaga"].Direction = ParameterDirection.InputOutput;
                    comm.Parameters["flaga"].Value = 0;
                    comm.ExecuteNonQuery();

                    int flaga = 0;
                    // A returned value that cannot be parsed as an integer ends up as 0.
                    int.TryParse(comm.Parameters["flaga"].Value.ToString(), out flaga);

                    return flaga;
                }
            }
            catch (Exception)
            {
                // Any failure returns -1, which lets callers tell an error apart from a flag of 0.
                return -1;
            }
        }


        public partial class Stany
        {
            public int Item { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
        }

        /// <summary>
        /// Holds exchange-rate data and an error text. New instances start with rate 0, today's
        /// date, bank id 0, an empty message and both currency settings set to 1.
        /// </summary>
        private class DaneDoKursu
        {
            public decimal Kurs { get; set; }
            public DateTime Data { get; set; }
            public int IdBanku { get; set; }
            public string errMsg { get; set; }
            public int WalutaRodzajKursu { get; set; }
            public int WalutaLiczbaJednostek { get; set; }

            public DaneDoKursu()
            {
                Kurs = 0;
                Data = DateTime.Now;
                IdBanku = 0;
                errMsg = string.Empty;
                WalutaRodzajKursu = 1;
                WalutaLiczbaJednostek = 1;
            }
        }
    }
}
