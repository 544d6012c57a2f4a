/*
 * Computes, for each order line, a rotation coefficient for every warehouse that can cover the
 * line, and later hands the queued coefficients to an agent that creates warehouse transfer (MM)
 * documents. ObliczRotacjeWeryfikacja finds the product id for each line and reads per-warehouse
 * stock through a LINQ to SQL context. For each warehouse whose free stock covers the quantity, it
 * runs two queries over the shared Conn and Trans: 90-day movement rows and reservation rows. It
 * then stores a WspolczynnikRotacji on the line. Callers put chosen coefficients into the
 * RotacjaMM queue with DodajMMDoKolejki, and WykonajMMPoRotacji drains that queue, groups it by
 * warehouse and runs the agent on a dedicated STA thread. Errors from every method are reported
 * through the shared ErrMsg property.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using subiekt_api;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Resources;
using emo.Context;
using emo.Core.ERP;
using emo.Core.ERP.Dokumenty;
using emo;
using System.Threading;
using System.Data.Linq;
using emo.Connection;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Only creates the ConnectionInfo kept in agz; the connection, transaction and queue used
        /// by the other methods are not set up here.
        /// </summary>
        public Navireo()
        {            
            agz = new ConnectionInfo();           
        }

        /// <summary>
        /// Holds the inputs and outcome of an exchange-rate lookup: the rate, its date, the bank
        /// id, an error text, and the rate kind and unit count of the currency.
        /// </summary>
        class DaneDoKursu
        {
            public decimal Kurs { get; set; }
            public DateTime Data { get; set; }
            public int IdBanku { get; set; }
            public string errMsg { get; set; }
            public int WalutaRodzajKursu { get; set; }
            public int WalutaLiczbaJednostek { get; set; }

            /// <summary>
            /// Starts from a zero rate dated now, bank id 0, an empty error and 1 for both the rate
            /// kind and the unit count.
            /// </summary>
            public DaneDoKursu()
            {
                Kurs = 0m;
                Data = DateTime.Now;
                IdBanku = 0;
                errMsg = string.Empty;
                WalutaRodzajKursu = 1;
                WalutaLiczbaJednostek = 1;
            }
        }

        /// <summary>
        /// Returns false with ErrMsg set when no warehouse order is configured, or as soon as any
        /// line throws; lines before the failing one keep the stock and coefficients already
        /// written to them. On success each line's AktualnyStanMagazynowy is rebuilt and one
        /// WspolczynnikRotacji is appended per warehouse that can supply the full quantity.
        /// Coefficients are appended rather than replaced, so calling the method twice on the same
        /// lines doubles the entries.
        /// </summary>
        public bool ObliczRotacjeWeryfikacja(List<Linia> linie, Opcje.Linia ustawienia, Opcje.Dokument ustawieniaDokument)
        {
            bool result = true;
            // Without a configured warehouse order no warehouse would pass CheckMagazyn, so the
            // method stops before touching any line.
            if (ustawieniaDokument.KolejnoscMagazynowMM.Count == 0)
            { 
                ErrMsg = "Nie wskazano kolejności magazynów!";
                return false;
            }
            foreach(var item in linie)
            {
                // Replaced on every call so stock read in an earlier run never mixes with the
                // current one.
                item.AktualnyStanMagazynowy = new List<AktualnyStanMagazyn>();
                try
                {
                    bool change;
                    string output;
                    // Mode 1 is passed as given; the change flag and output text are not used
                    // afterwards, only the returned product id.
                    int TowId = SzukajSymbolu(1, item, ustawienia, out change, out output);

                    #region Weryfikacja do emo
                    // The context is built from Conn's connection string, so it opens its own
                    // connection that is not enlisted in Trans, unlike the two SqlCommand queries
                    // below.
                    using (dcDataContext dc = new dcDataContext(((SqlConnection)Conn).ConnectionString))
                    {
                        // Reads one row per stock-view entry for the product, turning null stock
                        // and null reservation into 0 and rounding the reservation to two
                        // decimals. ExecuteQuery sends {0} as a SQL parameter holding TowId.
                        string Zapytanie = "select tw.tw_id Item, tw.tw_Symbol SKU, tw.tw_cena_zakupu PurchasePrice, " +
                                            "st.magazyn Warehouse, " +
                                            "(case when st.st_AktStan is null then 0 else st.st_AktStan end) Qty, " +
                                            "(case when st.zamowienie is null then 0 else round(st.zamowienie,2) end) Reservation " +
                                            "from dbo.[vwTowar:StanMag] as st " +
                                            "left join dbo.tw_towar tw on st.tw_id = tw.tw_Id " +
                                            "where tw_Id = {0}";

                        foreach (var mag in dc.ExecuteQuery<ProductRotation>(Zapytanie, TowId).ToList())
                        {
                            // Only warehouses named in the configured MM order are kept; the check
                            // compares the warehouse id in its string form.
                            if (CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(x => x.Magazyn).ToList(), mag.Magazyn.ToString()))
                            {
                                AktualnyStanMagazyn temp = new AktualnyStanMagazyn();
                                temp.Magazyn = (int)mag.Magazyn;
                                // Free stock is stock minus reservation, floored at zero: stock 5
                                // with reservation 7 gives 0, while stock 10 with reservation 3
                                // gives 7.
                                if (((decimal)mag.Stan - (decimal)mag.Rezerwacja) < 0)
                                {
                                    temp.Stan = 0;
                                }
                                else
                                {
                                    temp.Stan = (decimal)mag.Stan - (decimal)mag.Rezerwacja;
                                }
                              
                                item.AktualnyStanMagazynowy.Add(temp);
                            }
                        }
                    }


                    // Each warehouse id is handled once even if the stock view returned several
                    // rows for it.
                    foreach(var mag in item.AktualnyStanMagazynowy.AsEnumerable<AktualnyStanMagazyn>().Select(x => x.Magazyn).AsEnumerable<int>().Distinct())
                    {                        
                        if(CheckMagazyn(ustawieniaDokument.KolejnoscMagazynowMM.Select(x => x.Magazyn).ToList(), mag.ToString()))
                        {
                            // Uses the first stock entry for the warehouse. A warehouse gets a
                            // coefficient only if its free stock covers the whole line; for
                            // example, with Ilosc 4 and free stock 3 it is skipped and gets no
                            // entry at all.
                            if (item.AktualnyStanMagazynowy.Where(x => x.Magazyn == mag).FirstOrDefault().Stan >= item.Ilosc)
                            {
                                List<TwSprzedaz> twSprzedaz = new List<TwSprzedaz>();
                                // Lists the product's movement rows with document numbers, prices,
                                // discounts and category. The rows are restricted to the window
                                // from 90 days ago through today and ordered newest first. The
                                // values are formatted straight into the SQL text, and the dates
                                // use the dd.MM.yyyy pattern that convert style 104 expects.
                                using (SqlCommand cmd = new SqlCommand(string.Format("select case f.adrh_Nazwa when null then (select adrh_Nazwa from adr_Adres where adrh_Id = f.adr_IdSiedziba) else f.adrh_Nazwa end as adrh_Nazwa, tw.Nazwa + ' ' + (case when tw.Nazwa2 is null then '' else ' '+tw.Nazwa2 end) Nazwa,  " +
                                                                                      "z.mm_DataWyst dok_DataWyst, " +
                                                                                      "zapt.dok_id, " +
                                                                                      "zapt.dok_NrPelny, " +
                                                                                      "tg.RabatDokumentu Rabat, " +
                                                                                      "zapt.dok_IloscMag, " +
                                                                                      "zap.ob_WartMag Wartosc, " +
                                                                                      "zap.ob_CenaMag Cena, " +
                                                                                      "zap.ob_CenaMag*zap.ob_Ilosc WartoscNetto, " +
                                                                                      "zap.ob_CenaMag WartoscNettoPrzedRabatem, " +
                                                                                      "zap.ob_CenaNetto CenaNetto, " +
                                                                                      "zap.ob_CenaNetto CenaNettoPrzedRabatem, " +
                                                                                      "zap.ob_CenaBrutto CenaPrzedRabatem," +
                                                                                      "tg.RabatDokumentu, " +
                                                                                      "(zap.ob_WartMag/zap.ob_Ilosc) WartoscBruttoPrzedRabatem, " +
                                                                                      "(zap.ob_WartMag/zap.ob_Ilosc) WartoscPrzedRabatem, " +
                                                                                      "fs.dok_NrPelny NrPelnyFSd, " +
                                                                                      "kat_Nazwa " +
                                      "from mm_Magazyn z " +
                                      "left join tw_Towar tw on tw.tw_Id = z.tw_Id " +
                                      "left join dok__Dokument fs on fs.dok_Id = z.ob_IdDokSource " +
                                      "left join adr_Adres f on f.adr_Id = z.adr_ID " +
                                      "left join (select dbo.[vwTowar:PodzielonaSciezka].tw_ID, dbo.[vwTowar:PodzielonaSciezka].[Path.1] kat_Nazwa from dbo.[vwTowar:PodzielonaSciezka] where dbo.[vwTowar:PodzielonaSciezka].Properties = '2_0') pp on pp.tw_ID = tw.tw_Id " +
                                      "left join (select zap.mag_Id, zap.ob_Id, zap.tw_Id, ob_CenaMag, " +
                                                  "ob_CenaBrutto, " +
                                                  "(ob_PodstCenaNetto/(case when zap.ob_Przelicznik = 0 then 1 else ob_Przelicznik end)) ob_CenaNetto, " +
                                                  "(case when Rabat is null then 0 else Rabat end) Rabat, " +
                                                  "(case dok_PlatnikVAT when 0 then (case when twS.TowarId is null then Rabat else twS.Rabat end) " +
                                                      "else ((CenaPrzedRabatem - tg.CenaPoRabacie) * 0.01) end) RabatDokumentu, " +
							                          "(case " +
                                                      "when ob_CenaMag > tg.CenaPoRabacie " +
                                                      "then ob_CenaMag " +
                                                      "else (case " +
                                                              "when ob_CenaNetto > CenaPoRabacie  " +
                                                              "then 1-(tg.CenaPoRabacie/tg.CenaKatalogowa) " +
                                                              "else " +
                                                              "(case when ob_CenaNetto > tg.CenaPoRabacie " +
                                                              "then 1-(tg.CenaPoRabacie/tg.CenaKatalogowa) " +
                                                              "else (case when ob_CenaNetto = 0 then 0 else 1-(tg.CenaPoRabacie/ob_CenaNetto) end) " +
                                                              "end) " +
                                                          "end) " +
                                                      "end) RabatLiniiDokumentu, " +
                                                      "(case when (ob_CenaMag*0.01) = 0 then 0 else tg.cenaPoRabacie/((case dok_PlatnikVAT when 0 " +
                                                      "then (case when twS.TowarId is null then ob_CenaMag else twS.CenaPoRabacie end)*0.01 else ((CenaPrzedRabatem * (1-(case when twS.Rabat is null then 0 else twS.Rabat end))) * 0.01) end) - " +
                                                      "(case when twS.tw_id is null then 1-(tg.CenaPoRabacie/tg.CenaKatalogowa) else twS.Rabat*0.01 end)) end) NarzutProc, " +
                                                      "zap.dok_id " +
                                                      "from " +
                                                      "(select zap.mag_Id, zap.ob_Id, zap.tw_Id, ob_CenaMag, " +
                                                      "ob_CenaBrutto, " +
                                                      "ob_PodstCenaNetto, " +
                                                      "ob_Przelicznik*(ob_IloscMag/(case when ob_Ilosc = 0 then 1 else ob_Ilosc end)) ob_Przelicznik, " +
                                                      "((case ob_CenaN " +
                                                                "when 0 " +
	                                                                "then (case " +
                                                                        "when ob_CenaMag < ob_CenaZBaza " +
                                                                        "then 1-(ob_CenaMag/ob_CenaZBaza) " +
                                                                        "else 0 " +
                                                                        "end) " +
                                                                "else " +
                                                                "(case " +
			                                                        "when ob_CenaMag < ob_CenaN  " +
			                                                        "then 1-(ob_CenaMag/ob_CenaN)   " +
			                                                        "else 0 " +
                                                                    "end) " +
                                                                "end)*100) Rabat, " +
                                                      "  ob_CenaBrutto CenaPrzedRabatem, " +
                                                      "zap.dok_id " +
                                                      "from " +
                                                      "(select ob.tw_Id, (case when mag_Id is null then 1 else mag_Id end) mag_Id, " +
                                                       "(case when mm.ext_opeId is null then ob.ob_CenaMag else mm.ob_CenaMag end) ob_CenaMag, " +
                                                       "(case when mm.ext_opeId is null then ob.ob_CenaNetto else mm.ob_CenaNetto end) ob_PodstCenaNetto, " +
                                                       "ob.ob_Przelicznik, " +
                                                       "ob.ob_IloscMag, " +
                                                       "ob.ob_Ilosc, " +
                                                       "ob.ob_CenaNetto ob_CenaNetto, " +
                                                       "ob.ob_CenaNetto / (1 + ob_VatProc) as ob_CenaZBaza, " +
                                                       "ob.ob_CenaZBaza as ob_CenaN, " +
                                                       "ob.ob_CenaBrutto ob_CenaBrutto, " +
                                                       "(case when mag_Id is null then 0 else 1 end) opeId, " +
                                                       "ob.dok_Id " +
                                        "from mm_Magazyn mm " +
                                        "full join [dok__ObrotPodsumowanie] ob on ob.ob_Id = mm.ob_Id " +
                                        " inner join (select mm.tw_Id, count(mm.dok_Id) ob_IloscMag, sum((case when ob_CenaN is null or ob_CenaN = 0 then ob_CenaZBaza else ob_CenaN end) * mm.ob_IloscMag) ob_CenaMag " +
                                                      "from mm_Magazyn mm " +
                                                      "left join [dok__ObrotPodsumowanie] ob on ob.ob_Id = mm.ob_Id " +
                                                      "where mm_DataWyst between convert(date, '{2}', 104) and convert(date, '{3}',104) AND tw_Id = {0} group by mm.tw_Id having count(dok_Id) > 0) as mag " +
                                        "on ob.tw_Id = mag.tw_Id) zap " +
                                        "left join (select max(tw.tw_PrCenaNetto) as CenaPoRabacie, tw.tw_CenaNetto CenaKatalogowa, tw.tw_Id/*, twPozNaz.twp_War*/ from tw_Towar tw " +
                                        "where tw.tw_Id = {0} group by tw.tw_Id, tw.tw_CenaNetto) tw /*twPozNaz*/ on /*twPozNaz.tw_Id = tw.tw_Id and twPozNaz.twp_War = */tw.CenaPoRabacie = zap.ob_CenaMag " +
                                        "left join (select tw_id, twp_Nazwa Nazwa, (case when twp_War2 = 0 then 0 else (1-(twp_Rabat1/twp_War2))*100 end) Rabat, twp_War2 CenaPoRabacie " +
                                            "from tw__Promocja where twp_Nazwa not in ('EMAG', 'AVANS', 'AMAZON', '') " +
                                            "and (twp_Nazwa <> '' and twp_Nazwa is not null) and tw_id = {0} and twp_WaNa2 = 1 and twp_DataDo is null) as " +
                                            "twS on twS.tw_Id = tw.tw_Id and tw.Catalog2 = 1 " +
                                        "where tw.tw_Id = {0} " +
                                      ") as zapt " +
                                      "left join[dok__Dokument] zat on zat.dok_Id = zapt.dok_Id " +
                                      "left join[dok__POzycja] zap on(((zat.dok_Przelicznik >= 1 and zapt.tw_Id = zap.tw_Id) or(zat.dok_Przelicznik < 1 and zap.ob_Przelicznik >= zat.dok_Przelicznik and twp_Receptura = 0 and twp_JestOpakowaniem = 1)) and(zap.dok_Id = zat.dok_Id) /* and zapt.mag_Id = zap.mag_Id*/) " +
                                      "left join tw__Towar tg on tg.tw_Id = zap.tw_Id " +
                                      "where zap.ob_IdTw = {0} /*and zapt.dok_DataWyst = zapt.dok_DataWystMag */ " +
                            "order by zapt.dok_DataWystMag DESC, /*GetDAte(), */ zapt.dok_id DESC " +
                                      "", TowId, mag, DateTime.Now.AddDays(-90).ToString("dd.MM.yyyy"), DateTime.Now.ToString("dd.MM.yyyy")), (SqlConnection)Conn))
                                {
                                    // Conn carries an open local transaction, and SqlCommand
                                    // refuses to execute on such a connection unless Transaction
                                    // is set to it.
                                    cmd.Transaction = (SqlTransaction)Trans;
                                    using (DataTable adapter = new DataTable())
                                    {
                                        using (var MMadapter = new SqlDataAdapter(cmd))
                                        {
                                            // Fill opens and closes Conn itself only if it is
                                            // closed; otherwise it runs on the open connection
                                            // inside Trans.
                                            MMadapter.Fill(adapter);
                                            foreach (DataRow row in adapter.Rows)
                                            {
                                                // Nullable decimal columns fall back to 0, and Cena
                                                // and CenaNetto are read as double and converted to
                                                // decimal. Columns read with non-nullable Field<T>
                                                // (dates, ids, dok_IloscMag and the two pre-discount
                                                // prices) throw on DBNull or on a different column
                                                // type. Such an exception lands in the catch and
                                                // fails the whole call.
                                                twSprzedaz.Add(new TwSprzedaz
                                                                   {
                                                                       dok_DataWyst = (DateTime)row.Field<DateTime>("dok_DataWyst"),
                                                                       NrPelnyFSd = (string)row.Field<string>("NrPelnyFSd"),
                                                                       dok_Id = (int)row.Field<int>("dok_Id"),
                                                                       dok_NrPelny = (string)row.Field<string>("dok_NrPelny"),
                                                                       Wartosc = row.Field<decimal?>("Wartosc").GetValueOrDefault(),
                                                                       WartoscNetto = row.Field<decimal?>("WartoscNetto").GetValueOrDefault(),
                                                                       Cena = (decimal)row.Field<double?>("Cena").GetValueOrDefault(),
                                                                       CenaNetto = (decimal)row.Field<double?>("CenaNetto").GetValueOrDefault(),
                                                                       CenaNettoPrzedRabatem = (decimal)row.Field<decimal>("CenaNettoPrzedRabatem"),
                                                                       Nazwa = (string)row.Field<string>("Nazwa"),
                                                                       kat_Nazwa = (string)row.Field<string>("kat_Nazwa"),
                                                                       WartoscNettoPrzedRabatem = row.Field<decimal?>("WartoscNettoPrzedRabatem").GetValueOrDefault(),
                                                                       adrh_Nazwa = (string)row.Field<string>("adrh_Nazwa"),
                                                                       WartoscBruttoPrzedRabatem = row.Field<decimal?>("WartoscBruttoPrzedRabatem").GetValueOrDefault(),
                                                                       CenaPrzedRabatem = (decimal)row.Field<decimal>("CenaPrzedRabatem"),
                                                                       dok_IloscMag = (decimal)row.Field<decimal>("dok_IloscMag"),
                                                                       Rabat = row.Field<decimal?>("Rabat").GetValueOrDefault()
                                                                   });  
                                                }
                                            }
                                        }
                                   
                                }

                                // Lists the product's reservation history for warehouse {1},
                                // newest first. For operation-based rows it takes the document
                                // number and status from database functions. It also returns a
                                // running balance and counts of incoming rows (dok_Id not 0) and
                                // outgoing rows (dok_Id 0 without an operation).
                                using (SqlCommand cmd = new SqlCommand(string.Format(@"select mr.mr_Id, (case when mr.opeId = 1 then dbo.fnGetOpeDescription(mr.mr_Id) else dok.dok_NrPelny end) dok_NrPelny, (case when mr.opeId = 1 then dbo.fnGetOpeStatus(mr.mr_Id) else dokp.dok_NrPelny end) dok_han, dok.dok_id, adr.adrh_nazwa, " +
                                    "mr.mr_data, mag.ob_WartMag, " +
                                    "mag.ob_CenaNetto, mag.ob_CenaBrutto, mag.ob_CenaMag, mag.ob_NumerSeryjny, dbo.fnGetStandsBeforeMM(mm.mm_id) Narastajaco, mag.ob_Opis, przychod, rozchod from tw_Towar tw left join " +
                                    "(select mr.*, (case when mmi_IdDokPers is null then 1 else 0 end) flaga, (case when ext_opeId is null then 0 else 1 end) opeId from " +
                                        "mm_Rezerwacja mr left join dok__Dokument dok on mr.dok_Id = dok.dok_Id " +
                                        "left join (select mmi_IdDokAccepted, mmi_IdDokPers from mm_MMITransfer) mmi on mmi.mmi_IdDokAccepted = mr.dok_Id " +
                                    "where ((case when mmi_IdDokPers is null then 1 else 0 end) = 1 or (case when mmi_IdDokPers is null then 1 else 0 end) = 0)) mr on mr.tw_Id = tw.tw_Id " +
                                    "left join mm_Magazyn mm on (case when mr.opeId = 1 then mr.mm_Id else mr.mr_Id end) = (case when mr.opeId = 1 then mm.mm_Id else mm.mr_Id end) " +
                                    "left join dok__Dokument dok on dok.dok_Id = mm.dok_Id " +
                                    "left join dok__Dokument dokp on dokp.dok_Id = ext_dok_Id " +
                                    "left join (select count(dok_Id) przychod, mm.tw_Id, mag_Id from mm_Magazyn mm where mag_Id = {1} and dok_Id <> 0 and tw_Id = {0} group by tw_Id, mag_Id) as p on p.tw_Id = tw.tw_Id and p.mag_Id = mm.mag_Id " +
                                    "left join (select count(dok_Id) rozchod, mm.tw_Id, mag_Id from mm_Magazyn mm left join [dok__ObrotPodsumowanie] ob on ob.ob_Id = mm.ob_Id where mag_Id = {1} and tw_Id = {0} and dok_Id = 0 and mm.ext_opeId is null group by tw_Id, mag_Id) as r on r.tw_Id = tw.tw_Id and r.mag_Id = mm.mag_Id " +
                                    "left join dok__Dokument dokm on dokm.dok_Ref = mm.dok_Id " +
                                    "left join adr_Adres adr on adr.adr_id = mr.adr_idKontrahenta " +
                                    "left join (select ext_opeId, ob_WartMag, ob_CenaNetto, case when mm.ext_opeId is null then mm.ob_CenaMag else ob_CenaMag end ob_CenaMag, ob_CenaBrutto, ob_NumerSeryjny, mm_id, ob_Opis from [dok__ObrotPodsumowanie] ob " +
                                        "left join mm_Magazyn mm on mm.ob_Id = ob.ob_Id " +
                                        "left join[dok__Opcja] opcj on opcj.ope_id = mm.ext_opeId " +
                                        "where mm.mag_Id = {1} and ob.tw_Id = {0} and((mm.dok_Id = 0 and mm.ext_opeId is null ) or mm.ext_opeId <> 0)) mag on(mag.ext_opeId = mm.ext_opeId) " +
                                    "where tw.tw_Id = {0} and case when mr.dok_Id is not null then 1 when mr.dok_Id = 0 and ext_opeId is null then 1 when ext_opeId is not null and mm.dok_Id = 0 then 1 else 0 end = 1 " +
                                    "order by mr.mr_data desc", TowId, mag), (SqlConnection)Conn))
                                {
                                    // Same transaction requirement as the first command on the
                                    // shared connection.
                                    cmd.Transaction = (SqlTransaction)Trans;
                                    using (DataTable adapter = new DataTable())
                                    {
                                        using (var MMadapter = new SqlDataAdapter(cmd))
                                        {
                                            MMadapter.Fill(adapter);

                                            List<TwRuch> twRuch = new List<TwRuch>();

                                            foreach (DataRow row in adapter.Rows)
                                            {
                                                // dok_id, mr_id and mr_data are read as
                                                // non-nullable, so a row where they are DBNull
                                                // throws and ends the method with false; the other
                                                // numeric columns default to 0.
                                                twRuch.Add(new TwRuch
                                                {
                                                    adrh_nazwa = (string)row.Field<string>("adrh_nazwa"),
                                                    dok_han = (string)row.Field<string>("dok_han"),
                                                    dok_id = (int)row.Field<int>("dok_id"),
                                                    dok_nrpelny = (string)row.Field<string>("dok_nrpelny"),
                                                    mr_data = (DateTime)row.Field<DateTime>("mr_data"),
                                                    mr_id = (int)row.Field<int>("mr_id"),
                                                    Narastajaco = row.Field<decimal?>("Narastajaco").GetValueOrDefault(),
                                                    ob_CenaBrutto = row.Field<decimal?>("ob_CenaBrutto").GetValueOrDefault(),
                                                    ob_CenaMag = row.Field<decimal?>("ob_CenaMag").GetValueOrDefault(),
                                                    ob_CenaNetto = row.Field<decimal?>("ob_CenaNetto").GetValueOrDefault(),
                                                    ob_NumerSeryjny = (string)row.Field<string>("ob_NumerSeryjny"),
                                                    ob_Opis = (string)row.Field<string>("ob_Opis"),
                                                    ob_WartMag = row.Field<decimal?>("ob_WartMag").GetValueOrDefault(),
                                                    przychod = row.Field<int?>("przychod").GetValueOrDefault(),
                                                    rozchod = row.Field<int?>("rozchod").GetValueOrDefault()

                                                });
                                            }


                                            // The list is created on first use and otherwise kept,
                                            // so entries from earlier calls stay on the line.
                                            item.WspolczynnikRotacji = item.WspolczynnikRotacji ?? new List<WspolczynnikRotacji>();

                                            // decimal.MaxValue is already whole, so rounding
                                            // leaves it unchanged. A warehouse with no sales rows,
                                            // or whose quantities sum to zero or less, keeps this
                                            // largest possible coefficient.
                                            decimal sum = Math.Round(decimal.MaxValue, 0);

                                            DateTime dataRotacji = DateTime.Now;
                                            if (twSprzedaz.Count > 0)
                                            {
                                           
                                                // The coefficient is free stock divided by the
                                                // summed sold quantity, times 100, rounded to whole.
                                                // For example, 30 in stock against 12 sold gives 2.5
                                                // and then 250. Math.Round uses banker's rounding
                                                // here, so 12.5 becomes 12.
                                                if (twSprzedaz.Sum(x => x.dok_IloscMag) > 0)
                                                {
                                                    var sumaMagazyn = item.AktualnyStanMagazynowy.Where(x => x.Magazyn == mag).Select(x => x.Stan).FirstOrDefault();
                                                        if (sumaMagazyn != null)
                                                        {
                                                            var sumaPrzedmiot = twSprzedaz.Sum(x => x.dok_IloscMag);
                                                            decimal? magSum = sumaMagazyn / sumaPrzedmiot;
                                                            sum = (decimal)magSum;
                                                            sum = Math.Round(sum * 100, 0);
                                                        }
                                                        else
                                                        sum = 0;
                                                }
                                            }
                                            
                                                // The movement date is the newest reservation row
                                                // that has a document number; if there is none, it
                                                // stays at the current time set above.
                                                var twRuchOrder = twRuch.Where(x => x.dok_nrpelny != null).OrderByDescending(x => x.mr_data).FirstOrDefault();
                                                if(twRuchOrder != null)
                                            {
                                            dataRotacji = twRuchOrder.mr_data;
                                            }

                                            // One entry per qualifying warehouse records the
                                            // warehouse, the coefficient, the product id, the
                                            // ordered quantity and the movement date.
                                            WspolczynnikRotacji rotacja = new WspolczynnikRotacji
                                             {
                                                 Magazyn = mag,
                                                 Wspolczynnik = sum,
                                                 TowarId = TowId,
                                                 Ilosc = item.Ilosc,
                                                 DataRuchu = dataRotacji
                                             };
                                            item.WspolczynnikRotacji.Add(rotacja);                                           
                                        }
                                    }
                                }
                            }

                        }

                    }                    

                    #endregion
                }
                catch (Exception ex)
                {
                    // The message names the product symbol; no further lines are processed once
                    // one fails.
                    ErrMsg = string.Format("Podczas weryfikacji operacji handlowych dla towaru {0} pojawił się błąd", item.Symbol, ex.Message);
                    return false;
                }

            }

            // Reaching here means every line was processed without an exception.
            return result;
        }          

        #region Weryfikacja w ERP

        /// <summary>
        /// Entries wait in RotacjaMM until WykonajMMPoRotacji drains the whole queue in one call.
        /// </summary>
        public void DodajMMDoKolejki(WspolczynnikRotacji rotacja)
        {
            RotacjaMM.Enqueue(rotacja);
        }

        /// <summary>
        /// Returns false without draining the queue when ConnectionInfo.Przekazano is false, or
        /// when no warehouse order is configured (with ErrMsg set). Otherwise it drains the queue
        /// and returns the agent's result. With an empty queue it returns true without starting a
        /// thread.
        /// </summary>
        [STAThread]
        public bool WykonajMMPoRotacji(Opcje.MM Ustawienia, string numerZamowienia)
        {
            if (!(bool)ConnectionInfo.Przekazano)
            {
                return false;
            }

            if (Ustawienia.KolejnoscMagazynow.Count == 0)
            {
                ErrMsg = "Nie wskazano kolejności magazynów!";
                return false;
            }

            bool _check = true;
            
            Dictionary<int,List<WspolczynnikRotacji>> _magazyny = new Dictionary<int, List<WspolczynnikRotacji>>();
            List<WspolczynnikRotacji> ilosciMM = new List<WspolczynnikRotacji>();

            // Draining empties RotacjaMM, so each queued entry is sent to the agent at most once.
            while(RotacjaMM.Count > 0)
            {
                ilosciMM.Add(RotacjaMM.Dequeue());
            }
            // Groups entries by warehouse in first-seen order, keeping queue order inside each
            // group: entries A (warehouse 1), B (warehouse 2), C (warehouse 1) become {1: [A, C],
            // 2: [B]}.
            foreach (var mag in ilosciMM.Select(x => x.Magazyn).AsEnumerable<int>().Distinct())
            {
                var mag1 = mag;
                List<WspolczynnikRotacji> temp = ilosciMM.Where(x => x.Magazyn == mag1).ToList();
                if (temp.Count > 0)
                {
                    _magazyny.Add(mag1, temp);
                }

            }

            // The thread body writes _check and ErrMsg through captured variables; the caller
            // reads them only after Join, so the values are complete.
            Thread staThread = new Thread((ThreadStart)delegate {

                if (_magazyny.Count > 0)
                {
                    using (var zamowieniaAgentMM = new ZamowieniaSubiektAgent(ConnectionInfo))
                    {
                        // Spins without delay or timeout, calling the availability check
                        // repeatedly until every MM agent reports free.
                        while (true)
                        {
                            if (zamowieniaAgentMM.CzyWszyscyDostepniAgenci((int)agenci.MM))
                                break;
                        }

                        // Sends all grouped entries with the order number and the configured
                        // warehouse order in a single call; -1 and 0 are passed as given.
                        _check = zamowieniaAgentMM.DodajKwitMMNaPodstawieRotacji(
                                                                 _magazyny,
                                                                 numerZamowienia,
                                                                 Ustawienia.KolejnoscMagazynow, -1, 0);

                        // ErrMsg takes the agent's message whether or not the call succeeded.
                        ErrMsg = zamowieniaAgentMM.ErrMsg;
                    }
                }
            });

            if(_magazyny.Count > 0)
            {
                // The apartment state must be set before Start. Join blocks the caller until the
                // agent finishes, so the returned value reflects its result.
                staThread.SetApartmentState(ApartmentState.STA);
                staThread.IsBackground = false;
                staThread.Start();
                staThread.Join();
            }
            return _check;
        }
        #endregion

        /// <summary>
        /// Returns -1 for any document id.
        /// </summary>
        public int GetFlag(int dokId)
        {
            return -1;
        }

        /// <summary>
        /// Reads the document's full number inside the current transaction and returns it through
        /// numer, then stores the flag through ZapiszFlage with the fixed values 0 and the given
        /// text. FlagaId is not passed on.
        /// </summary>
        public bool ZmienFlage(int dokId, int status, int idUstawienia, int UzytkownikId, string Dostawa, string Platnosc, int FlagaId, out string numer)
        {
            numer = sys.zzNumerPelny(dokId, (SqlConnection)Conn, (SqlTransaction)Trans);
            return ZapiszFlage(dokId, status, idUstawienia, UzytkownikId, Platnosc, Dostawa, 0, "NUMEBREIDMAGIC");    
        }

        /// <summary>
        /// Only the first field/value pair is saved; an empty list makes First throw
        /// InvalidOperationException. numer is always returned empty.
        /// </summary>
        public bool ZmienPlatnosc(int dokId, List<UwagiPolaWlasne> pola, out string numer)
        {
            string pole = pola.First().Pole;
            string value = pola.First().Wartosc;
            bool result = ZapisPlatnosc(dokId, pole, value);
            numer = string.Empty;
            return result;
        }

        /// <summary>
        /// Always fails with a fixed message; dokId and status are not used.
        /// </summary>
        public bool ZmienStatusERP(int dokId, string status)
        {

            ErrMsg = "Brak definicji dla tego sklepu";
            return false;
        }
        /// <summary>
        /// Plain holder for one product's stock in one warehouse, with quantity, reservation,
        /// current quantity, SKU and purchase price; nothing in this class computes these values.
        /// </summary>
        public class Stany
        {
            public Stany()
            {
            }
            public int ItemId { get; set; }
            public string Item { get; set; }
            public int Warehouse { get; set; }
            public decimal Qty { get; set; }
            public decimal Reservation { get; set; }
            public decimal CurrentQty { get; set; }
            public string SKU { get; set; }

            public decimal PurchasePrice { get; set; }
        }

        public partial class CompleteOrder
        {
            /// <summary>
            /// Marks whether the order is complete, alongside the drop-shipping orders listed as
            /// its warehouse receipts.
            /// </summary>
            public bool Complete { get; set; }
            public List<DropShippingOrder> WarehouseReceipt { get; set; }
        }
    }
}
