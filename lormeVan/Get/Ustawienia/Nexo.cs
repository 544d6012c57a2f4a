/*
 * Reads configuration and dictionary data from SQL Server into named DataTables for an automat
 * identified by IdUstawienia, and also runs two write operations. Nearly every public method only
 * builds a SQL string (inline, or taken from Get.Query.Nexo), optionally with a parameter list and
 * a target database, and hands them to FillDT; the two writers go through Wykonaj. Both helpers
 * share the Conn connection and the ErrMsg field: each call clears ErrMsg, and on failure stores
 * the exception message there instead of throwing, so FillDT returns an empty table and Wykonaj
 * returns false. Callers must assign Conn and IdUstawienia before loading, and should read ErrMsg
 * right after the call it concerns, because the next call clears it.
 */
using lormeVan.Get.Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace lormeVan.Get.Ustawienia
{
    class Nexo : IUstawienia
    {
        private int _IdUstawienia;
        private int _IdFirmy;
        /// <summary>
        /// Message of the last caught exception; empty after a successful FillDT or Wykonaj call.
        /// </summary>
        private string _ErrMsg;
        /// <summary>
        /// Shared connection that FillDT and Wykonaj may switch to another database for one
        /// command; after a successful command the previous database is restored.
        /// </summary>
        private SqlConnection _conn;

        public int IdUstawienia { get => _IdUstawienia; set => _IdUstawienia = value; }
        public int IdFirmy { get => _IdFirmy; set => _IdFirmy = value; }
        public string ErrMsg { get => _ErrMsg; set => _ErrMsg = value; }
        public SqlConnection Conn { get => _conn; set => _conn = value; }

        public DataTable LadowanieStawkaVAT()
        {
            // The SQL text for this and the other loaders built on Get.Query.Nexo comes from that
            // class; only the DataTable name is chosen here.
            Get.Query.Nexo Query = new Get.Query.Nexo();

            return FillDT("StawkaVat", Query.StawkaVAT());
        }
        public DataTable LadowanieEmoStan()
        {
            Get.Query.Nexo Query = new Get.Query.Nexo();

            return FillDT("emoStan", Query.emoStan());
        }
        
        public DataTable LadowanieStawkaVAT2()
        {
            Get.Query.Nexo Query = new Get.Query.Nexo();

            return FillDT("StawkaVat2", Query.StawkaVAT2());
        }
        public DataTable LadowanieKontroliRezerwacji()
        {
            // Returns only rows whose kr_RezStanuDostepNaMag flag equals 1.
            string  Query = $"SELECT * FROM edrobot_scan_a WHERE kr_RezStanuDostepNaMag = 1";
            return FillDT("KontrolaRezerwacji", Query);
        }

        public DataTable LadowaniePanstwa()
        {
            Get.Query.Nexo Query = new Get.Query.Nexo();
                
            return FillDT("Panstwa", Query.Panstwa());
        }

        public DataTable LadowanieTransakcji()
        {
            // Only transaction kinds with no warehouse kind (prw_IdRodzajuMag IS NULL) are
            // returned, with columns aliased to AU_kod, AU_nazwa, PR_Zarezerwuj and TR_Korekta.
            string Query = $"select aut_AuKod as [AU_kod],aut_AuNazwa as [AU_nazwa],prw_SposObslugiStanow as [PR_Zarezerwuj],prw_Korekta as [TR_Korekta] from Od_dAutomatRodzaj where prw_IdRodzajuMag IS NULL";
            return FillDT("Transakcja", Query);
        }
        /// <summary>
        /// Tworzy tabelę z opisem Dodatkowych typów dokumentów
        /// </summary>
        /// <returns>DataTable dodatkowych typów dokumentów</returns>
        public DataTable LadowanieDodatkoweTypy()
        {
            string Query = $"select ape_IdTypuParagonu as IdTypu ,ape_NazwaTypu as Opis ,ape_Typ as Typ ,ape_WlasnyTyp as TypW ,TYP as Rodzaj ,WLASNY_TYP as WRodzaj  from [dbo].[edrobot_scan_a]";
            return FillDT("dodtypy", Query);
        }

        public DataTable LadowanieGrupyTw()
        {
            string Query = $"select tnd_Id as id,tnd_Numer as numer,tnd_Nazwa as nazwa from Od_dTowarNadrzedny";
            return FillDT("grupytw", Query);
        }

        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            if (sprawdz)
            {
                // When sprawdz is true, the column am_IdZalogowanego is added to
                // Od_dAutomatManager only if sys.columns holds no column of that name; DEFAULT 0
                // WITH VALUES fills existing rows with 0 instead of NULL.
                string query = $"if not exists(SELECT name FROM sys.columns WHERE Name = N'am_IdZalogowanego') " +
                               $" ALTER TABLE Od_dAutomatManager ADD am_IdZalogowanego int DEFAULT 0 WITH VALUES; ";
                // The bool from Wykonaj is ignored, and FillDT clears ErrMsg when it starts, so
                // after this method ErrMsg reflects only the SELECT.
                Wykonaj(query);
            }
            // A fresh list and SqlParameter are built on each call because one SqlParameter cannot
            // belong to two commands' parameter collections.
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter { Value = _IdUstawienia, Direction = ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "idUstawienia" });

            // Returns the Od_dAutomatManager rows whose am_IdAutomatu equals IdUstawienia; for
            // example, IdUstawienia 7 binds @idUstawienia = 7.
            return FillDT("CzasDostępność", $@"SELECT am_CzasOtworzony as [Czas] ,am_IdAutomatu as [EDRnr] FROM Od_dAutomatManager WHERE am_IdAutomatu = @idUstawienia", par);
        }

        public DataTable Flaga()
        {
            // Constant one-row table with Flaga = 0, built without reading any table.
            string Query = @"SELECT 0 as Flaga";
            return FillDT("Flaga", Query);
        }
        public DataTable FlagaAll()
        {
            Get.Query.Nexo Query = new Get.Query.Nexo();

            return FillDT("FlagaAll", Query.FlagaAll());
        }

        public bool FlagaInsert()
        {
            // The id is passed to procedure zapiszFlage as a quoted string literal, e.g.
            // IdUstawienia 12 gives EXEC zapiszFlage '12'; the result is true unless Wykonaj
            // caught an exception.
            string Query = $"EXEC zapiszFlage '{_IdUstawienia}'";
            return Wykonaj(Query);
        }
        public DataTable FlagaWejscie()
        {
            string Query = $@"SELECT ahs_Flaga as flaga, ahs_DataZmiany as dataZmiany FROM [dbo].[Od_dAutomatFlagaWejscia] WHERE ahs_IdAutomatu = @idUstawienia";

            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter { Value = _IdUstawienia, Direction = ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "idUstawienia" });
            return FillDT("Flaga", Query, par);
        }

        public DataTable LadowanieStatusow(string DataTable)
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter { Value = _IdUstawienia, Direction = ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "idUstawienia" });
            // TOP 1 with ORDER BY hes_DataStatusu DESC returns only the latest status row of this
            // automat, read from the EMODYSTRYBUTOR database under the caller's table name.
            return FillDT(DataTable, $@"SELECT TOP 1 hes_Status , hes_Komentarz , hes_NullType FROM Od_dAutomatHistoria WHERE hes_IdAutomatu = @idUstawienia  ORDER BY hes_DataStatusu DESC", par, "EMODYSTRYBUTOR");
        }
        public DataTable LadowanieUrzadzenFiskalnych()
        {
            string Query = $"select urf_Id as Id, urf_Nazwa as Nazwa,urf_Model as Model from Od_dUrzadzenieFiskalne";
            return FillDT("Drukarki", Query);
        }
        public DataTable LadowanieJezykow()
        {
            string Query = $"select idj_Nazwa, idj_Id from Od_dJezykTabeli WHERE idj_Nazwa <> ''";
            return FillDT("Jezyk", Query);
        }
        public DataTable LadowanieJezykow2()
        {
            // IdUstawienia is written into the text, e.g. 4 gives am_id = 4; rows with empty names
            // are dropped and the rest sorted by name, read in EMODYSTRYBUTOR.
            string Query = $"select ej_nazwa, ej_kod, ej_id from Od_dEmoJezyki WHERE ej_nazwa <> '' and am_id = {IdUstawienia} ORDER BY ej_nazwa ASC";
            return FillDT("Jezyk", Query, null, "EMODYSTRYBUTOR");
        }
        /// <summary>
        /// Wykonuje skrypty SQL
        /// </summary>
        private bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            bool pass = true;
            _ErrMsg = string.Empty;
            try
            {
                string currentDB = string.Empty;
                // A non-empty baza switches the connection to that database for this command, and
                // the previous name is kept in currentDB so it can be switched back.
                if (baza != null && baza != string.Empty)
                {
                    currentDB = _conn.Database;
                    _conn.ChangeDatabase(baza);
                }
                using (SqlCommand command = new SqlCommand(query, _conn))
                {
                    // Parameters are added as given, so each SqlParameter must not already belong
                    // to another command.
                    if (par != null && par.Count > 0)
                        foreach (SqlParameter item in par)
                        {
                            command.Parameters.Add(item);
                        }
                    // CommandTimeout 0 means the command waits with no time limit.
                    command.CommandTimeout = 0;
                    // The count of affected rows is discarded; only whether an exception occurred
                    // decides the return value.
                    command.ExecuteNonQuery();
                }

                // Restores the database saved before the switch, so Conn is back on its original
                // database for the next call.
                if (baza != null && baza != string.Empty)
                {
                    _conn.ChangeDatabase(currentDB);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from a null or closed Conn, becomes false plus the
                // message in ErrMsg rather than propagating to the caller.
                pass = false;
                _ErrMsg = ex.Message;
            }
            return pass;
        }

        /// <summary>
        /// Tworzy tabele: Zwraca pustą tabelę w przypadku błędu.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            // Cleared first so that a message left by an earlier call cannot be mistaken for this
            // call's failure.
            _ErrMsg = string.Empty;
            // The table carries the caller's name even when the query fails, in which case it
            // comes back with no columns and no rows.
            DataTable d = new DataTable(dataTable);
            // Declared outside try so the catch block can tell whether a database switch happened;
            // it stays empty when no baza was given.
            string currentDB = string.Empty;
            try
            {
                if (baza != null && baza != string.Empty)
                {
                    currentDB = _conn.Database;
                    _conn.ChangeDatabase(baza);
                }

                using (SqlCommand command = new SqlCommand(query, _conn))
                {
                    // ct lets the same path run stored procedures, where query holds the procedure
                    // name, as LadowanieCzasuRealizacji does.
                    command.CommandType = ct;

                    if (par != null && par.Count > 0)
                        foreach (SqlParameter item in par)
                        {
                            command.Parameters.Add(item);
                        }

                    using (SqlDataAdapter sda = new SqlDataAdapter(command))
                    {
                        // Fill runs the command and loads the result set's columns and rows into
                        // d.
                        sda.Fill(d);
                    }
                }
                if (baza != null && baza != string.Empty)
                {
                    _conn.ChangeDatabase(currentDB);
                }
            }
            catch (Exception ex)
            {
                _ErrMsg = ex.Message;
                // The original database is restored only when a switch was made; a failure of the
                // restore itself is swallowed so the first error message stays in ErrMsg.
                if (currentDB != string.Empty)
                {
                    try
                    {
                        if (_conn.Database != currentDB)
                            _conn.ChangeDatabase(currentDB);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // d is returned in every case, so an empty result and a failure can only be told apart
            // through ErrMsg.
            return d;
        }

        public DataTable LadowanieNazwyProduktu()
        {
            // Same table as LadowanieNazwyProducenta, but filtered with idn_Typ = 7 instead of 5.
            string Query = $"select idn_Nazwa as opis from Od_dIdentyfikator where idn_Typ = 7";
            return FillDT("NazwaProduktu", Query);
        }

        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            string Query = string.Empty;

            // IsProductPrice true reads tpc_CenaNetto from Od_dTowarCena; false reads ap_CenaNetto
            // from edrobot_scan_a.
            if (IsProductPrice)
            {
                    Query = @"SELECT tpc_CenaNetto as Price FROM Od_dTowarCena WHERE tpc_IdTowar = @idTowaru";
            }
            else
            {
                    Query = @"SELECT ap_CenaNetto as price from edrobot_scan_a WHERE tw_Id = @idTowaru";
            }
            return FillDT(dataTable, Query);
        }

        public DataTable LadowanieSymboluProduktu(bool extension = false)
        {
            string Query = $"SELECT sym_Symbol FROM Od_dSymbol";
            return FillDT("TowarySymbol", Query);
        }

        public DataTable LadowanieSkroconegoOpisu()
        {
            string Query = $"SELECT tow_Skrocony as i FROM Od_dTowar WHERE tow_Skrocony <> ''";
            return FillDT("SkroconyOpis", Query);
        }

        public DataTable LadowanieDostepnoscProduktu()
        {
            string Query = $"SELECT stm_StanAktualny as Ilosc FROM Od_dStanMagazynowy";
            return FillDT("DostepnoscProduktow", Query);
        }
        /// <summary>
        /// Pobieram pola wlasne.
        /// </summary>
        /// <param name="dataTable">Nazwa tablcy tworzonej</param>
        public DataTable LadowaniePolWlasnych(string dataTable)
        {
            // Reads the field definitions for Od_dTowarCecha stored in edrobot_scan_a, ordered by
            // p_id; LadowaniePolWlasnychKontrahentow does the same for Od_dKontrahentCecha.
            string Query = $@"Select p_szukaj,p_id,p_nazwa,p_opis,p_operator,p_value from[dbo].[edrobot_scan_a] where p_table = 'Od_dTowarCecha' ORDER BY p_id";
            return FillDT(dataTable, Query);
        }

        public DataTable LadowanieLokalizacja(string dataTable)
        {
            // Only storage places with mgm_Usunieto = 0 are returned.
            string Query = $"SELECT md_Nazwa FROM od_dMagazynMiejscePrzechowywania WHERE mgm_Usunieto = 0";
            return FillDT(dataTable, Query);
        }

        public DataTable LadowaniePolWlasnychKontrahentow(string dataTable)
        {
            string Query = $"Select p_szukaj,p_id,p_nazwa,p_opis,p_operator,p_value from [dbo].[edrobot_scan_a] where p_table = 'Od_dKontrahentCecha' ORDER BY p_id";
            return FillDT(dataTable, Query);
        }

        public DataTable LadowanieUwag()
        {
            // Only active notes of this automat, read in EMODYSTRYBUTOR, with IdUstawienia written
            // into the text.
            string Query = $"select uwa_Nazwa as Wartosc from Od_dAutomatUwagi where uwa_IdAutomatu = {IdUstawienia} AND uwa_Aktywne = 1 ";
            return FillDT("Uwagi", Query, null, "EMODYSTRYBUTOR");
        }

        public DataTable LadowanieSpedytorow()
        {
            // Only forwarders of this automat with spd_Usuniety = 0, read in EMODYSTRYBUTOR.
            string Query = $"SELECT spd_Nazwa as nazwa FROM Od_dAutomatSpedytorzy WHERE spd_IdAutomatu = {IdUstawienia}  AND  spd_Usuniety = 0";
            return FillDT("Spedytor", Query, null, "EMODYSTRYBUTOR");
        }

        public DataTable LadowanieCzasuRealizacji()
        {
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter { Value = _IdUstawienia, Direction = ParameterDirection.Input, SqlDbType = SqlDbType.Int, ParameterName = "idUstawienia" });
            // Runs stored procedure nexo.cs_SprawdzCzasRealizacji in EMODYSTRYBUTOR with
            // @idUstawienia; the table's columns are whatever the procedure returns.
            return FillDT("CzasRealizacji", "nexo.cs_SprawdzCzasRealizacji", par, "EMODYSTRYBUTOR", CommandType.StoredProcedure);
        }

        public DataTable LadowaniePracownikow(string dataTable)
        {
            // FULL JOIN keeps employees with no matching contractor and contractors with no
            // employees, so either side's columns can be NULL.
            string Query = @"  select k.knt_Nazwa,a.pra_Nr,a.pra_Imie1,a.pra_Imie2,a.pra_Nazwisko,a.pra_Pin, a.pra_IdJednostki,a.pra_StatusOddelegowania,a.pra_AktywnyOdDnia,a.pra_NieAktywnyOdDnia,a.pra_Id 
                                from dbo.Od_dPracownik as a
                                FULL JOIN dbo.Od_dKontrahent as k ON k.knt_Id = a.pra_IdJednostki;";
            return FillDT(dataTable, Query);
        }

        public DataTable LadowanieWalut(string dataTable)
        {
            // Column devis_Execute is exposed as WykonajScript alongside the currency symbol and
            // id.
            string Query = @"   select devis_SymbolWaluty as SymbolWaluty, devis_Execute as WykonajScript,devis_IdDevise as IdWaluty from dbo.Od_dEmoDevise";
            return FillDT(dataTable, Query);
        }

        public DataTable LadowanieRaportow(string dataTable)
        {
            // Filters on a fixed emat_typeFlag identifier and on active rows, returning one name
            // column.
            string query = $"SELECT emat_path || emat_name as nazwa FROM Od_dEmoAdditionalTable WHERE emat_typeFlag = '2E59BE63-FCDD-4156-B3D5-9B7AB8B593E6' AND emat_aktywny = 1";
            return FillDT(dataTable, query);
        }


        public DataTable LadowanieHandlowcow()
        {
            // Same FULL JOIN shape as LadowaniePracownikow, so salesmen without a contractor and
            // contractors without a salesman both appear.
            string Query = $"SELECT knt_Nazwa,h.hnd_Id,h.hnd_IdKontrahenta,h.hnd_IdPracownika,h.hnd_Handlowiec,h.hnd_KodPocztowy FROM dbo.Od_dHandlowiec as h FULL JOIN dbo.Od_dKontrahent as k ON k.knt_Id = h.hnd_IdKontrahenta;";

            return FillDT("Handlowiec", Query);
        }

        public DataTable LadowanieHandlowcowS2S()
        {
            // Runs in database CDN_00002 and keeps salesmen whose hnd_IdKontrahenta equals
            // IdUstawienia, e.g. 15 gives hnd_IdKontrahenta = 15.
            string Query = $"SELECT knt_Nazwa,hnd_Id, hnd_IdKontrahenta, hnd_Handlowiec, hnd_KodPocztowy  FROM dbo.Od_dHandlowiec Where hnd_IdKontrahenta = {_IdUstawienia}";

            return FillDT("HandlowiecS2S", Query, null, "CDN_00002");
        }

        public DataTable LadowanieParametrow()
        {
            // Parameters of the unit whose par_IdJednostki equals IdUstawienia;
            // DodawanieParametrow reads the same columns without this filter.
            string Query = $"SELECT par_Nazwa,par_IdParametry,par_IdJednostki,par_Wartosc FROM [dbo].[Od_dParametry] WHERE par_IdJednostki = {_IdUstawienia}";
            return FillDT("Parametr", Query);
        }
        public DataTable LadowanieAtrybutow()
        {
            string Query = $"SELECT amea_Name, amea_Id, amea_AmId, amea_Value from dbo.Od_dEmoAttributes WHERE amea_AmId = {_IdUstawienia}";
            return FillDT("Atrybuty", Query);
        }
        public DataTable LadowanieFormyPlatnosci(string table)
        {
            string Query = $"SELECT nbr_Nazwa, nbr_Id FROM Od_dFormaPlatnosci";
            return FillDT(table, Query);
        }
        public DataTable LadowanieWag()
        {
            string Query = $"Select wg_Id, wg_IdTowaru, wg_IdWskazowki, wg_Waga from Od_dWagaWskazowki";
            return FillDT("Wag", Query);
        }
        public DataTable LadowanieNazwyProducenta()
        {
            string Query = $"select idn_Nazwa from Od_dIdentyfikator where idn_Typ = 5";
            return FillDT("NazwyProducenta", Query);
        }

        public DataTable LadowaniePlatnosciSubiekt()
        {
            // Stored procedure [dbo].[nexo_SprawdzZaleglosci] runs in CDN_00002 with no
            // parameters.
            return FillDT("FormyPlatnosci", "[dbo].[nexo_SprawdzZaleglosci]", null, "CDN_00002", CommandType.StoredProcedure);
        }

        public DataTable LadowanieUstawien()
        {
            // Reads every row and column of edrobot_scan_a in EMODYSTRYBUTOR.
            return FillDT("Parametry", "SELECT * FROM [dbo].[edrobot_scan_a]", null, "EMODYSTRYBUTOR", CommandType.Text);
        }
        public DataTable LadowanieMagazynow(string dataTable, int oddzial = 0)
        {
            string Query = string.Empty;
            // An oddzial above 0 restricts the result to that branch, e.g. 3 appends
            // md_OddzialMagazynu = 3; 0 or a negative value returns every warehouse. Both
            // orderings put the highest md_DomyslnyMagazyn first, then larger ids.
            if (oddzial > 0)
            {
                Query = @"SELECT md_IdMagazynu as Id, md_Nazwa as Nazwa, md_Symbol as Symbol FROM dbo.Od_dMagazyn where md_OddzialMagazynu = " + oddzial.ToString() + " ORDER BY md_DomyslnyMagazyn desc, md_IdMagazynu DESC";
            }
            else
            {
                Query = @"SELECT md_IdMagazynu as Id, md_Nazwa as Nazwa, md_Symbol as Symbol FROM dbo.Od_dMagazyn ORDER BY md_DomyslnyMagazyn desc, md_IdMagazynu DESC";
            }
            return FillDT(dataTable, Query);
        }
        public DataTable LadowanieGrupyKh()
        {
            string Query = $"SELECT grc_Numer, grc_Nazwa FROM Od_dGrupaCen WHERE grc_Numer <> ''";
            return FillDT("GrupyKH", Query);
        }
        /// <summary>
        /// Sprawdza dane na dWymgnornik w nexo i zwraca wynik do datagridu.
        /// </summary>
        public DataTable Filtr(string DataTable)
        {
            string Query = string.Empty;
            // Each recognised name maps to a w_status value (Nazwa 1, Vat 2, Producent 3) limited
            // to w_automat = IdUstawienia. Any other name leaves Query empty, so the command fails
            // inside FillDT and an empty table comes back with ErrMsg set.
            switch (DataTable)
            {
                case "Nazwa":
                    {
                        Query = $"Select w_id,w_nazwa,w_tablica,w_pole from Od_dWymagany Where w_status = 1 and w_automat = {IdUstawienia}";
                        break;
                    }
                case "Vat":
                    {
                        Query = $"Select w_id,w_nazwa,w_tablica,w_pole from Od_dWymagany Where w_status = 2 and w_automat = {IdUstawienia}";
                        break;
                    }
                case "Producent":
                    {
                        Query = $"Select w_id,w_nazwa,w_tablica,w_pole from Od_dWymagany Where w_status = 3 and w_automat = {IdUstawienia}";
                        break;
                    }
            }
            return FillDT(DataTable, Query);
        }
        /// <summary>
        /// Pobieram kategorie z Subiekta
        /// </summary>
        /// <returns></returns>
        public DataTable LadowanieKategorii()
        {
            string Query = $"SELECT kat_Id as Id, kat_Numer as Numer, kat_Nazwa as Nazwa, kat_IdUzytkownika as IdUzytkownika, kat_Edytowalny as Edytowalny, kat_Widoczny as Widoczny, kat_Typ as Typ FROM dbo.Od_dTowarKategoria";
            return FillDT("KontrCat", Query);
        }

        public DataTable LadowanieKategoriiInv()
        {
            // Dictionary rows of this automat flagged aut_Podmioty = 1; LadowanieRotacjiSubiekt
            // reads the same table with aut_Rotacje = 1 under the same table name.
            string Query = $"SELECT * FROM Od_dAutomatSlowniki WHERE aut_Podmioty = 1 AND aut_IdAutomatu = {IdUstawienia}";
            return FillDT("SlownikSubiekta", Query);
        }
        /// <summary>
        /// Sprawdzam czy ten typ zestawu jest dozwolony.
        /// </summary>
        public DataTable SprawdzZestawy(string column)
        {
            // The caller's column argument becomes the select list, and every row of Od_dTowar is
            // returned.
            string Query = $"SELECT {column} FROM dbo.Od_dTowar";
            return FillDT("ZestawKomp", Query);
        }
        /// <summary>
        /// Pobieram słownik opisu
        /// </summary>
        public DataTable LadowanieOpisu()
        {
            string Query = $"SELECT tow_Opis FROM dbo.Od_dTowar";
            return FillDT("Opis", Query);
        }

        public DataTable LadowanieRotacjiSubiekt()
        {
            string Query = $"SELECT * FROM Od_dAutomatSlowniki WHERE aut_Rotacje = 1 AND aut_IdAutomatu = {IdUstawienia}";
            return FillDT("SlownikSubiekta", Query);
        }

        public DataTable LadowanieRotacjiSubiektTypy()
        {
            // Only rotation rows with rot_Rodzaj = 0 are returned.
            string Query = $"SELECT rot_ZdarzenieMagazynowe, rot_Typ FROM dbo.Od_dRotacja WHERE rot_Rodzaj = 0";
            return FillDT("SlownikTypow", Query);
        }
        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            // The CASE expressions turn empty wdd_TowarPkob and wdd_TowarFundGrant into NULL, and
            // wdd_JmMarki takes wdd_TowarJm when wdd_NazwaRegulyDyspozycyjnosci is 1, else
            // wdd_TowarJmZ; rows are limited to nexo_id equal to IdUstawienia.
            string Query = @"SELECT wdd_TowarOpis, wdd_TowarSymbol, wdd_TowarSymbol2, wdd_TowarSymbol3, wdd_TowarNrKatalog, wdd_NazwaRegulyDyspozycyjnosci, wdd_TowarKod, wdd_TowarEAN, wdd_TowarPKWiU, wdd_TowarPlu, wdd_TowarNazwa, 
	                               CASE wdd_TowarPkob WHEN '' THEN NULL ELSE wdd_TowarPkob END as wdd_TowarPkob, wdd_TowarIloscWOpakowaniuZb, wdd_TowarIloscWOpakowaniuJedn, wdd_TowarRodzajUslugi, wdd_TowarOpakowanieZb, 
	                               CASE wdd_NazwaRegulyDyspozycyjnosci WHEN 1 THEN wdd_TowarJm ELSE wdd_TowarJmZ END AS wdd_JmMarki, wdd_TowarJmZ, wdd_TowarMarka, wdd_TowarCnCode, wdd_TowarCountryOfOrigin, 
	                               CASE wdd_TowarFundGrant WHEN '' THEN NULL ELSE wdd_TowarFundGrant END as wdd_TowarFundGrant, wdd_TowarPozycjaSlownika, wdd_DodTowarNazwaAng FROM [dbo].[edrobot_scan_a] WHERE nexo_id = " + IdUstawienia.ToString();
            return FillDT("MapaWzorca", Query);
        }
        public DataTable LadowanieWzorcowWydrukow()
        {
            string Query = $"Select * from edrobot_a";
            return FillDT("Wzorce", Query);
        }
        public DataTable LadowanieWalut()
        {
            // SUM yields exactly one row, holding NULL when Od_dKursWaluty has no rows.
            string Query = @"select sum(ww_NadrzednyIndeks) as sum from dbo.Od_dKursWaluty";
            return FillDT("SumaKursu",Query);
        }
        public DataTable DodawanieParametrow()
        {
            string Query = $"SELECT par_Nazwa, par_IdParametry, par_IdJednostki, par_Wartosc FROM [dbo].[Od_dParametry]";
            return FillDT("Parametry", Query);
        }
    }
}
