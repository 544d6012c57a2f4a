/*
 * Loads settings and lookup data for one settings set, chosen by IdUstawienia, from SQL Server and
 * returns each result as a DataTable named by a QueryTable member or by the caller. Every loader
 * builds SQL text or a stored procedure name and passes it to FillDT. FillDT runs it on the shared
 * Conn and can switch to the BazaUstawien database for the length of the call. The few writes go
 * through Wykonaj, which returns a bool. Both helpers clear ErrMsg when they start and catch every
 * exception, storing its message in ErrMsg instead of rethrowing. Callers must therefore check
 * ErrMsg or the bool straight after each call, because the next call overwrites ErrMsg. The class
 * also holds two static document lists and an enum of document ids.
 */
using lormeVan.Get.Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// None of these methods opens or closes Conn. It must be assigned before any loader runs, and
    /// it must be open before any call that passes a database name, because ChangeDatabase needs an
    /// open connection.
    /// </summary>
    public class SubiektGT : IUstawienia
    {
        /// <summary>
        /// Name passed as baza for the settings tables and the emo procedures. Queries that don't
        /// pass it run in whatever database Conn is on at that moment.
        /// </summary>
        private const string BazaUstawien = "BAZA_USTAWIEN";

        private int _IdUstawienia;

        public int IdUstawienia
        {
            get { return _IdUstawienia; }
            set { _IdUstawienia = value; }
        }

        /// <summary>
        /// Set to string.Empty at the start of every FillDT and Wykonaj call and set to the
        /// exception message on failure, so it only ever describes the most recent call.
        /// </summary>
        private string _ErrMsg;

        public string ErrMsg
        {
            get { return _ErrMsg; }
            set { _ErrMsg = value; }
        }

        private SqlConnection _Conn;

        public SqlConnection Conn
        {
            get { return _Conn; }
            set { _Conn = value; }
        }

        private int _IdFirmy;

        public int IdFirmy
        {
            get { return _IdFirmy; }
            set { _IdFirmy = value; }
        }

        public DataTable LadowanieEmoStan()
        {
            // The type is written out in full because the bare name SubiektGT refers to this
            // class. Each call makes a new query object, which only supplies the SQL text.
            var q = new Get.Query.SubiektGT();
            return FillDT(QueryTable.emo_stan, q.emoStan());
        }

        public DataTable LadowaniePanstwa()
        {
            var q = new Get.Query.SubiektGT();
            return FillDT(QueryTable.panstwa, q.Panstwa());
        }

        public DataTable LadowanieDodatkoweTypy()
        {
            string q = "SELECT id,mprmi_Nazwa FROM tw_dodatkowytyp";
            return FillDT(QueryTable.dodatkowe_typy, q);
        }

        public DataTable LadowanieGrupyTw()
        {
            string q = "SELECT grt_Id,grt_Kod FROM [tw_Grupa] WHERE grt_PodmiotStrony = 0";
            return FillDT(QueryTable.GrupyTw, q);
        }

        public DataTable LadowanieTransakcji()
        {
            string q = "SELECT tra_Id,tra_Nazwa,tra_KodSPED,tra_MarketplaceSubtype FROM tw_ofertatransakcji";
            return FillDT(QueryTable.transakcje, q);
        }

        public DataTable LadowanieStawkaVAT()
        {
            var q = new Get.Query.SubiektGT();
            return FillDT(QueryTable.StawkaVAT, q.StawkaVAT2());
        }

        public DataTable LadowanieStawkaVAT2()
        {
            var q = new Get.Query.SubiektGT();
            return FillDT(QueryTable.StawkaVAT2, q.StawkaVAT());
        }

        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            //usuwamy id ustawienia ponieważ może zmienić id firmy ;)
            if (sprawdz)
            {
                // Both deletes run in Conn's current database, not in BazaUstawien, and their bool
                // results are ignored. FillDT then clears ErrMsg again, so after return ErrMsg
                // reports only the procedure call.
                string q = $"DELETE FROM erpCzasDostepnosc WHERE IdUstawienia={IdUstawienia}";
                Wykonaj(q);

                q = $"DELETE FROM erpCzasRealizacji WHERE IdUstawienia={IdUstawienia}";
                Wykonaj(q);
            }

            // A new list is built on every call because a SqlParameter already added to one
            // command's collection throws when it is added to another, even after that command is
            // disposed.
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "IdUstawienia"
            });

            // Like LadowanieCzasuRealizacji, this calls emo.CzasDostepnosc as a stored procedure
            // in BazaUstawien.
            return FillDT(QueryTable.czas_dostepnosc, "emo.CzasDostepnosc", par, BazaUstawien, CommandType.StoredProcedure);
        }

        public DataTable LadowanieUrzadzenFiskalnych()
        {
            string q = "SELECT kof_Id,kof_Wlasciwosci,kof_Ilosc,kof_Opis FROM kw_KasaFiskalna";
            return FillDT(QueryTable.UrzadzeniaFiskalne, q);
        }

        public DataTable LadowanieKontroliRezerwacji()
        {
            string q = "SELECT sto_Id FROM sl_StanObliczenie";
            return FillDT(QueryTable.KontroliRezerwacji, q);
        }

        public DataTable Flaga()
        {
            // DISTINCT returns one row for each different spd_Flagi value across all sl_Spolka
            // rows, so more than one row means the rows hold different flags.
            string q = "SELECT DISTINCT spd_Flagi from sl_Spolka;";
            return FillDT(QueryTable.Flaga, q);
        }

        public DataTable FlagaAll()
        {
            var q = new Get.Query.SubiektGT();
            return FillDT(QueryTable.FlagaAll, q.FlagaAll());
        }

        public bool FlagaInsert()
        {
            // Writes IdUstawienia only into the row with spd_Id 1; {1} renders as the literal 1.
            // The affected row count is not checked, so an update that matches no row still
            // returns true.
            string q = $"UPDATE sl_Spolka SET spd_Flagi = {IdUstawienia} where spd_Id = {1}";
            return Wykonaj(q);
        }

        public DataTable FlagaWejscie()
        {
            // SUM over all rows gives one row with one unnamed column. That column is DBNull when
            // sl_Spolka is empty or every spd_Flagi is NULL.
            string q = "SELECT SUM(spd_Flagi) from sl_Spolka";
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "IdUstawienia",
            });

            return FillDT(QueryTable.FlagaWejscie, q, par);
        }

        public DataTable LadowanieStatusow(string DataTable)
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "IdUstawienia",
            });

            // The table name comes from the caller. The id is bound as @IdUstawienia instead of
            // being written into the text, and the query runs in BazaUstawien.
            return FillDT(DataTable, "SELECT * FROM [erpStatusyPowiazania] WHERE IdUstawienia=@IdUstawienia", par, BazaUstawien);
        }

        public DataTable LadowanieWalut(string dataTable)
        {
            string q = "SELECT wal_Id,wal_Symbol FROM waluty";
            return FillDT(dataTable, q);
        }

        public DataTable LadowanieRaportow(string dataTable)
        {
            string q = "SELECT wym_Id,wym_Opis FROM sl_Wydruk WHERE wym_PrzeznaczenieSys IN (6,7,72)";
            return FillDT(dataTable, q);
        }

        public DataTable LadowanieJezykow()
        {
            string q = "SELECT jez_Id,jez_Nazwa FROM [sl_Jezyk]";
            return FillDT(QueryTable.Jezyki, q);
        }

        public DataTable LadowanieJezykow2()
        {
            string q = $"SELECT jc.Id,jc.IdJezyka,jc.IdOpisuSubiekt FROM erpOpisy as jc WHERE jc.IdUstawienia={IdUstawienia}";
            // Passing null and CommandType.Text matches FillDT's defaults, so the only effect of
            // the extra arguments is to run the query in BazaUstawien.
            return FillDT(QueryTable.Jezyki2, q, null, BazaUstawien, CommandType.Text);
        }

        /// <summary>
        /// Runs a statement that returns no rows, optionally in database baza. It returns true when
        /// ExecuteNonQuery completes. If anything throws, it returns false and puts the message in
        /// ErrMsg; the affected row count is discarded.
        /// </summary>
        private bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            bool TOut = true;

            ErrMsg = string.Empty;
            try
            {
                string tmpbaza = string.Empty;

                // A failure after ChangeDatabase leaves Conn on baza, because the restore is
                // skipped.
                if (baza != null && baza != string.Empty)
                {
                    tmpbaza = Conn.Database;

                    Conn.ChangeDatabase(baza);
                }

                using (SqlCommand cmd = new SqlCommand(query, Conn))
                {
                    if (par != null && par.Count > 0)
                    {
                        foreach (var p in par)
                        {
                            cmd.Parameters.Add(p);
                        }
                    }

                    // A CommandTimeout of 0 means no time limit, so a long statement blocks the
                    // caller until the server finishes it.
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }

                if (baza != null && baza != string.Empty)
                {
                    Conn.ChangeDatabase(tmpbaza);
                }
            }
            catch (Exception Ex)
            {
                TOut = false;
                ErrMsg = Ex.Message;
            }

            return TOut;
        }

        /// <summary>
        /// Runs query, either SQL text or a stored procedure name depending on ct, through a
        /// SqlDataAdapter into a new DataTable named dataTable. It never returns null: on failure
        /// the same table object comes back and ErrMsg holds the message, so only ErrMsg tells an
        /// error apart from an empty result.
        /// </summary>
        private DataTable FillDT(string dataTable
            , string query
            , List<SqlParameter> par = null
            , string baza = null
            , CommandType ct = CommandType.Text)
        {
            ErrMsg = string.Empty;
            var dt = new DataTable(dataTable);
            // Stays empty unless a database switch was started, and the catch block uses this to
            // decide whether to switch back.
            string tmpbaza = string.Empty;

            try
            {
                // The database is switched only when baza is given. If the query throws, the
                // catch switches back, so later calls without baza use the original database.
                if (baza != null && baza != string.Empty)
                {
                    tmpbaza = Conn.Database;

                    Conn.ChangeDatabase(baza);
                }

                // SqlDataAdapter.Fill opens Conn itself if it is closed and closes it again
                // afterwards. ChangeDatabase above does not do this, so a closed Conn fails there
                // when baza is set.
                using (SqlCommand cmd = new SqlCommand(query, Conn) { CommandType = ct })
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        //Dodanie parametrów.
                        if (par != null && par.Count > 0)
                        {
                            // AddRange attaches the caller's own SqlParameter objects rather than
                            // copies, which is why every caller builds a fresh list.
                            cmd.Parameters.AddRange(par.ToArray());
                        }

                        da.Fill(dt);
                    }
                }

                if (baza != null && baza != string.Empty)
                {
                    Conn.ChangeDatabase(tmpbaza);
                }
            }
            catch (Exception Ex)
            {
                ErrMsg = Ex.Message;
                // The switch back only happens when a switch was started. Conn.Database is
                // compared first, so nothing is done if the failure came before ChangeDatabase
                // took effect.
                if (tmpbaza != string.Empty)
                {
                    // Errors while switching back are swallowed, so ErrMsg keeps the message of
                    // the first failure.
                    try
                    {
                        if (Conn.Database != tmpbaza)
                            Conn.ChangeDatabase(tmpbaza);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return dt;
        }

        public DataTable LadowanieNazwyProduktu()
        {
            string a = "SELECT tw_Id,tw_Symbol,tw_Nazwa FROM tw__towar";

            return FillDT(QueryTable.towar_opis, a);
        }

        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            // The WHERE tests columns of the LEFT JOINed cen_Cennik, so only products with a price
            // row where Crtc_RodzajWersji is 0 and crtc_Typ is 1 appear. A product with several
            // matching tw_PozycjaLudzi rows appears once per row.
            string query = @"SELECT towar_opis.tw_Id,
                            tw_Nazwa,
                            tw_Opis,
                            tw_OpisSkrocony,
                            tw_Jm,
                            tw_CenaEwidencyjna,
                            tw_Opakowanie,
                            poziom_cen.crtc_KwotaLubProcent AS cena,
                            poziom_cen.crtc_Wartosc AS cena_brutto,
                            poziom_cen.crtc_Typ AS typ,
                            player.plu_CenaNetto AS cena_zakupu,
                            player.plu_CenaBrutto AS cena_zakupu_brutto
                      FROM [tw__Towar] AS towar_opis
                          LEFT JOIN [cen_Cennik] AS poziom_cen
                              ON towar_opis.tw_Id = poziom_cen.crtc_IdTowar
                          LEFT JOIN [tw_PozycjaLudzi] AS player
                              ON towar_opis.tw_Id = player.plu_IdTowar
                      WHERE poziom_cen.Crtc_RodzajWersji = 0 AND poziom_cen.crtc_Typ = 1
                      ORDER BY towar_opis.tw_Id";

            return FillDT(dataTable, query);
        }

        public DataTable LadowanieSymboluProduktu(bool extension = false)
        {
            string q = "SELECT tw_Id,tw_Symbol,tw_Nazwa,tw_PodstNDSSprzed";
            // With extension true the text becomes SELECT
            // tw_Id,tw_Symbol,tw_Nazwa,tw_PodstNDSSprzed,tw_Opis,…,tw_IdGrupa FROM tw__towar ORDER
            // BY tw_Nazwa. The extra columns are appended before the FROM clause is added.
            if (extension)
            {
                q += ",tw_Opis,tw_OpisSkrocony,tw_Opakowanie,tw_MinIloscZamawiana,tw_IdGrupa";
            }

            q += " FROM tw__towar ORDER BY tw_Nazwa";
            return FillDT(QueryTable.symbol_produktu, q, null);
        }

        public DataTable LadowanieSkroconegoOpisu()
        {
            // tw_Opis is returned under the alias tw_OpisSkrocony, so a reader of that column gets
            // the tw_Opis text here, while LadowanieOpisu returns both columns under their own
            // names.
            string q = "SELECT tw_Id,tw_Opis as tw_OpisSkrocony FROM tw__towar";
            return FillDT(QueryTable.SkroconyOpis, q);
        }

        public DataTable LadowanieDostepnoscProduktu()
        {
            string q = "SELECT tw_Id,tw_Nazwa,tw_TerminRealizacjiID FROM tw__towar";
            return FillDT(QueryTable.dostepnosc_produktu, q);
        }

        public DataTable LadowaniePolWlasnych(string dataTable)
        {
            string q = "SELECT tw_Id,pwd_Wartosc,pwd_IdPole,pwd_Wymagane FROM tw_PoleWartoscDod WHERE pwd_RodzajPodmiotu = 16 AND pwd_RodzajWartosci=5";
            return FillDT(dataTable, q);
        }

        public DataTable LadowanieLokalizacja(string dataTable)
        {
            var q = "SELECT tw_Id,tw_IdStawkaPod FROM tw__Towar WHERE tw_IdStawkaPod IS NOT NULL";
            return FillDT(dataTable, q);
        }

        public DataTable LadowaniePolWlasnychKontrahentow(string dataTable)
        {
            string q = "SELECT * FROM plw_Pole WHERE plw_Domyslna=0";
            return FillDT(dataTable, q);
        }

        public DataTable LadowanieUwag()
        {
            string q = $"SELECT * FROM [erpUwagi] WHERE IdUstawienia = {IdUstawienia}";

            return FillDT(QueryTable.uwagi, q, null, BazaUstawien);
        }

        public DataTable LadowanieSpedytorow()
        {
            // Both tables are unqualified, so both resolve in BazaUstawien during this call. The
            // IN subquery keeps only carriers listed for the current IdUstawienia.
            string q = $"SELECT spd_Id,spd_Nazwa FROM sped_Spedytor WHERE spd_Id IN ( SELECT IdSpedytora FROM [erpSpedytorzy] where IdUstawienia = {IdUstawienia})";
            return FillDT(QueryTable.spedytorzy, q, null, BazaUstawien);
        }

        public DataTable LadowanieCzasuRealizacji()
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = "IdUstawienia"
            });

            // Uses the same call pattern as LadowanieCzasDostepnosc without the optional deletes,
            // and the result table gets the same name, czas_dostepnosc.
            return FillDT(QueryTable.czas_dostepnosc, "emo.CzasRealizacji", par, BazaUstawien, CommandType.StoredProcedure);
        }

        public DataTable LadowaniePracownikow(string dataTable)
        {
            string q = "SELECT prl_Id,prl_Nazwa1,prl_Nazwa2,prl_Nazwa3,prl_Email1,prl_Email2,prl_Email3,prl_TelefonKom,prl_Telefon1 FROM pr_Pracownik";
            return FillDT(dataTable, q);
        }

        public DataTable LadowanieHandlowcow()
        {
            string query = "SELECT hnd_Id,hnd_Nazwa,hnd_Email,hnd_Nazwa2,hnd_Wspolpracownik,hnd_Email2,hnd_Nazwa3,hnd_Wspolpracownik2,hnd_Email3,hnd_Telefon1,hnd_Telefon2,hnd_Telefon3 FROM adr_handlowiec";
            return FillDT(QueryTable.Handlowcy, query);
        }

        public DataTable LadowanieHandlowcowS2S()
        {
            // Runs in BazaUstawien, while LadowanieHandlowcow reads adr_handlowiec from Conn's
            // current database.
            string q = $"SELECT * FROM [erpHandlowcy] WHERE IdUstawienia={IdUstawienia}";
            return FillDT(QueryTable.HandlowcyS2S, q, null, BazaUstawien);
        }

        public DataTable DodawanieParametrow()
        {
            // Reads the twenty tw_PWUS and tw_PWUL columns for each product, under the towar_opis
            // table name that LadowanieNazwyProduktu also uses.
            string a = "SELECT tw_Id,tw_PWUS1,tw_PWUS2,tw_PWUS3,tw_PWUS4,tw_PWUS5,tw_PWUS6,tw_PWUS7,tw_PWUS8,tw_PWUS9,tw_PWUS10,tw_PWUS11,tw_PWUS12,tw_PWUL1,tw_PWUL2,tw_PWUL3,tw_PWUL4,tw_PWUL5,tw_PWUL6,tw_PWUL7,tw_PWUL8 FROM tw__Towar";

            return FillDT(QueryTable.towar_opis, a);
        }

        public DataTable LadowanieParametrow()
        {
            // No baza is passed, so erpParametry is read from Conn's current database. The same
            // holds for erpAtrybyty, the erpRotacjaStanow tables and the other erp tables loaded
            // further down without BazaUstawien.
            string q = $"SELECT * FROM [erpParametry] WHERE IdUstawienia={IdUstawienia}";
            return FillDT(QueryTable.parametry, q);
        }

        public DataTable LadowanieAtrybutow()
        {
            string q = $"SELECT Id,IdUstawienia,IdProducenta,NazwaAtrybutu,Aktywne,AktywnePowiazane,NazwaPowiazana,AktywnyZloty,AktywnyPowiazanyZloty,IdTypuImportu,Opis FROM [erpAtrybyty] WHERE IdUstawienia = {IdUstawienia}";
            return FillDT(QueryTable.atrybuty, q);
        }

        public DataTable LadowanieFormyPlatnosci(string table)
        {
            string a = "SELECT fpl_Id,fpl_Nazwa FROM plat_FormaPlatnosci";
            return FillDT(table, a);
        }

        public DataTable LadowanieWag()
        {
            // tw_Masa>0 leaves out products whose mass is NULL, zero or negative.
            string a = "SELECT tw_Id,tw_Masa FROM tw__Towar WHERE tw_Masa>0";

            return FillDT(QueryTable.towar_waga, a);
        }

        public DataTable LadowanieNazwyProducenta()
        {
            // The LEFT JOIN keeps products without a brand, and their mrk_ columns come back as
            // DBNull.
            string q = "SELECT tw_Id,mrk_Nazwa,mrk_SubiektProduktOpisProducenta,mrk_SubiektProduktOpisProducenta2 FROM tw__Towar LEFT JOIN prd_Marka ON tw__Towar.tw_IdMarka = prd_Marka.mrk_idmarka";

            return FillDT(QueryTable.nazwa_producenta, q);
        }

        public DataTable LadowaniePlatnosciSubiekt()
        {
            // The procedure gets no parameters, so its result does not depend on IdUstawienia.
            return FillDT(QueryTable.platnosci_subiekt, "emo.platnosc", null, BazaUstawien, CommandType.StoredProcedure);
        }

        public DataTable LadowanieUstawien()
        {
            // Each of the three columns is converted to VARBINARY and then to VARCHAR, and the
            // three strings are joined into one aplHash value per row. With SQL Server's default
            // null handling, a NULL in any of them makes aplHash NULL.
            return FillDT(QueryTable.wydruki, "SELECT CONVERT(VARCHAR(max), CONVERT(VARBINARY(max), [aplPustka])) + CONVERT(VARCHAR(max),CONVERT(VARBINARY(max),[aplLogo])) + CONVERT(VARCHAR(max),CONVERT(VARBINARY(max),[aplKolorWyroznienia])) as aplHash FROM [sl_OpcjeWydruku]", null, BazaUstawien, CommandType.Text);
        }

        public DataTable LadowanieMagazynow(string dataTable, int oddzial = 0)
        {
            string q = "SELECT mag_Id,mag_Kod,mag_IdMagazynNadrzedny FROM sl_Magazyn";

            return FillDT(dataTable, q);
        }

        public DataTable LadowanieGrupyKh()
        {
            // Only groups used by at least one adr__Ewid row with adr_TypAdresu 0 are returned. IN
            // ignores repeated references, so each group appears once.
            string q = "SELECT grp_Id,grp_Kod FROM adr_GrupaKH WHERE grp_Id IN (SELECT adr_IdGrupa FROM adr__Ewid WHERE adr_TypAdresu = 0)";
            return FillDT(QueryTable.GrupyKh, q);
        }

        public DataTable Filtr(string DataTable)
        {
            string a = string.Empty;

            // The cases compare against nameof, which gives the QueryTable member names such as
            // "filtr_kontrahenci" and not their values. Any other name leaves a empty; FillDT then
            // fails on the empty command text, sets ErrMsg and returns an empty table with the
            // given name.
            switch (DataTable)
            {
                case nameof(QueryTable.filtr_wszystkie):
                    a = $"SELECT * FROM erpProgramWszystkieFiltry(1,{IdUstawienia})";
                    break;
                case nameof(QueryTable.filtr_kontrahenci):
                    a = $"SELECT * FROM [erpProgramWszystkieFiltry](2,{IdUstawienia})";
                    break;
                case nameof(QueryTable.filtr_asortymentowe):
                    a = $"SELECT * FROM erpProgramAsortymentFiltruj({IdUstawienia})";
                    break;
            }
            return FillDT(DataTable, a);
        }

        public DataTable LadowanieKategorii()
        {
            // DISTINCT returns each category id in use once, and the >0 test leaves out NULL and
            // non-positive ids.
            string a = "SELECT DISTINCT tw_IdKategoria FROM tw__Towar WHERE tw_IdKategoria>0";
            return FillDT(QueryTable.kategorie, a);
        }

        public DataTable LadowanieKategoriiInv()
        {
            string a = "SELECT DISTINCT tw_IdKategoriaWWW FROM tw__Towar WHERE tw_IdKategoriaWWW>0";
            return FillDT(QueryTable.kategorie2, a);
        }

        public DataTable SprawdzZestawy(string column)
        {
            string kolumna;
            using (var cb = new SqlCommandBuilder())
            {
                // QuoteIdentifier wraps the name in brackets and doubles any closing bracket. For
                // example, tw_Nazwa becomes [tw_Nazwa] and a]b becomes [a]]b], so the text stays a
                // single column name.
                kolumna = cb.QuoteIdentifier(column ?? string.Empty);
            }

            // Grouping by tw_id and the chosen column returns each distinct pair once.
            string q = $"SELECT tw_id, {kolumna} FROM tw__towar GROUP BY tw_id, {kolumna}";
            return FillDT(QueryTable.pozycja, q);
        }

        public DataTable LadowanieOpisu()
        {
            string q = "SELECT tw_Id,tw_Opis,tw_OpisSkrocony FROM tw__towar";
            return FillDT(QueryTable.OpisStrona, q);
        }

        public DataTable LadowanieRotacjiSubiekt()
        {
            string q = "SELECT * FROM [erpRotacjaStanow] WHERE IdUstawienia=" + IdUstawienia.ToString();
            return FillDT(QueryTable.rotacja_subiekt, q);
        }

        public DataTable LadowanieRotacjiSubiektTypy()
        {
            string q = "SELECT * FROM [erpRotacjaStanowTypy]";
            return FillDT(QueryTable.rotacja_subiekt_typy, q);
        }

        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            string q = "SELECT * FROM [erpWzorcowWydrukowMap] WHERE IdUstawienia=" + IdUstawienia.ToString();
            return FillDT(QueryTable.wzorce_wydrukow, q);
        }

        public DataTable LadowanieWzorcowWydrukow()
        {
            string q = "SELECT * FROM [erpWzorceWydrukow]";
            return FillDT(QueryTable.szablony_wydrukow, q);
        }

        public DataTable LadowanieWalut()
        {
            string q = "SELECT * FROM [erpWaluty]";
            return FillDT(QueryTable.waluty_emo, q);
        }

        /// <summary>
        /// A plain record of id, name and type used by the two static lists below. Typ is 0
        /// wherever a list does not set it.
        /// </summary>
        public class TypDokumentu
        {
            private int _Id;

            public int Id
            {
                get { return _Id; }
                set { _Id = value; }
            }

            private string _Name;

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            private int _Typ;

            public int Typ
            {
                get { return _Typ; }
                set { _Typ = value; }
            }
        }

        /// <summary>
        /// One list shared by every instance. No entry sets Typ, so each Typ is 0.
        /// </summary>
        public static List<TypDokumentu> Dokumenty = new List<TypDokumentu>()
        {
            new TypDokumentu(){Id = 1,Name = "FA"},
            new TypDokumentu(){Id = 2,Name = "FV"},
            new TypDokumentu(){Id = 5,Name = "korekta kosztowa FA"},
            new TypDokumentu(){Id = 6,Name = "korekta kosztowa FV"},
            new TypDokumentu(){Id = 9,Name = "MM"},
            new TypDokumentu(){Id = 10,Name = "PZ"},
            new TypDokumentu(){Id = 11,Name = "WZ"},
            new TypDokumentu(){Id = 12,Name = "PW"},
            new TypDokumentu(){Id = 13,Name = "RW"},
            new TypDokumentu(){Id = 14,Name = "ZW"},
            new TypDokumentu(){Id = 15,Name = "ZD"},
            new TypDokumentu(){Id = 16,Name = "ZK"},
            new TypDokumentu(){Id = 21,Name = "PA/PI"},
            new TypDokumentu(){Id = 29,Name = "IW"},
            new TypDokumentu(){Id = 35,Name = "korekta kosztowa PZ"},
            new TypDokumentu(){Id = 36,Name = "korekta kosztowa WZ"},
            new TypDokumentu(){Id = 62,Name = "FM"},
        };

        /// <summary>
        /// The values match the Ids in Dokumenty, for example MM is 9 in both. PA and PI share 21,
        /// so they compare equal, and turning 21 back into a name with ToString or Enum.GetName
        /// yields only one of them.
        /// </summary>
        public enum TypyDokumentow
        {
            FZ = 1,
            FS = 2,
            KFZ = 5,
            KFS = 6,
            MM = 9,
            PZ = 10,
            WZ = 11,
            PW = 12,
            RW = 13,
            ZW = 14,
            ZD = 15,
            ZK = 16,
            PA = 21,
            PI = 21,
            IW = 29,
            ZPZ = 35,
            ZWZ = 36,
            FM = 62,
        }

        /// <summary>
        /// The Ids here differ from those in Dokumenty for the same names; FA is 1 there and 20
        /// here. An id from one list therefore can't be looked up in the other. The entries are not
        /// sorted by Id.
        /// </summary>
        public static List<TypDokumentu> DokumentyEksport = new List<TypDokumentu>()
        {
            new TypDokumentu(){Id = 20,Name = "FA",Typ = 0},
            new TypDokumentu(){Id = 21,Name = "FA_Wiele_Magazynow",Typ = 1},
            new TypDokumentu(){Id = 23,Name = "RW",Typ = 3},
            new TypDokumentu(){Id = 22,Name = "PZ",Typ = 3},
            new TypDokumentu(){Id = 160,Name = "FZ",Typ = 0},
            new TypDokumentu(){Id = 212,Name = "WZ",Typ = 2},
            new TypDokumentu(){Id = 210,Name = "MM",Typ = 0},
            new TypDokumentu(){Id = 60,Name = "FM",Typ = 0},
            new TypDokumentu(){Id = 110,Name = "FS",Typ = 0},
            new TypDokumentu(){Id = 112,Name = "PW",Typ = 2}
        };
    }
}
