/*
 * Builds product-export SQL for a SQL Server stock database and maps the rows to ProductViewModel
 * objects. Produkty passes a caller-supplied template to WczytajProdukty. That method opens a
 * read-uncommitted transaction on Conn, collects SQL fragments from the helper methods (prices,
 * stock, availability, joins, filters, flag columns), fills the template's 51 positional
 * placeholders with them and runs it through dcDataContext. Every fragment is driven by the
 * settings object Wlasciwosci, and the stock helpers also write to it: StanyWieleBaz removes
 * warehouse ids from Wlasciwosci.W2S.JakieMagazyny, so anything reading that list after StanyQuery
 * sees the reduced value. Allegro only builds a one-product query text and does not run it.
 * Failures inside the query steps are caught and reported through ErrMsg and the optional event
 * log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using emo.Core.Helpers;
using lormeVan.Get.Query;
using emo.Context;
using Newtonsoft.Json;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// IProdukty implementation whose members build SQL from the properties below. Wlasciwosci must
    /// be set before any method runs. Conn must be open before any method that queries the
    /// database.
    /// </summary>
    class WFMAG : IProdukty
    {
        #region wlasciwosci

        private string errmsg;
        /// <summary>
        /// Holds the last error text. A missing default warehouse, a failed price setup and a
        /// failed product query each write it, and a later write replaces the earlier message.
        /// </summary>
        public string ErrMsg
        {
            get { return errmsg; }
            set { errmsg = value; }
        }
                
        /// <summary>
        /// Supplies every setting the fragments use. StanyWieleBaz also writes to it by shortening
        /// W2S.JakieMagazyny, so this object changes while queries are being built.
        /// </summary>
        private Properties wlasciwosci;
        public Properties Wlasciwosci
        {
            get { return wlasciwosci; }
            set { wlasciwosci = value; }
        }

        private SqlConnection conn;
        /// <summary>
        /// Must be open before WczytajProdukty or ColumnExists runs. WczytajProdukty starts its own
        /// transaction on it, which SqlConnection allows only when no other transaction is active
        /// on that connection.
        /// </summary>
        public SqlConnection Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        private SqlTransaction trans;
        public SqlTransaction Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        private EventLogHelper evLogHelper;
        /// <summary>
        /// Optional. Each logging call checks it for null first, so leaving it unset only drops the
        /// event-log entries.
        /// </summary>
        public EventLogHelper evLog
        {
            get { return evLogHelper; }
            set { evLogHelper = value; }
        }

        #endregion

        #region implementacje

        /// <summary>
        /// Supplies the SQL templates (column check, price levels, price definitions and joins,
        /// custom stock field) that the methods below fill with string.Format.
        /// </summary>
        private Query.WFMAG WFMagQueries = new Query.WFMAG();
        public WFMAG()
        {
        }

        #region Produkty

        /// <summary>
        /// Returns the mapped rows, or null with ErrMsg set when the query fails. Query must be a
        /// composite format string whose {n} placeholders are filled by position from the 51
        /// arguments below. Reordering or inserting an argument shifts every later index; for
        /// example StanyQ is {20} and JakieMagazyny is {44}.
        /// </summary>
        private List<ProductViewModel> WczytajProdukty(string Query)
        {
            List<ProductViewModel> listaProd = new List<ProductViewModel>();
            // A missing default warehouse only records ErrMsg. The query still runs with 0 as {0},
            // and a later error can replace this message.
            if (Wlasciwosci.W2S.MagDoSklepu == 0)
            {
                ErrMsg = "Nie wybrano magazynu domyślnego w konfiguracji lormeVan";
            }
            //ustawienie izolacji jakby ktos cos w trakcie edytowal
            SqlTransaction trans2 = Conn.BeginTransaction(IsolationLevel.ReadUncommitted);
            // BeginTransaction sits outside this try, so an unopened Conn or an already active
            // transaction throws to the caller instead of ending up in ErrMsg.
            try
            {
                string DefinicjaCen, JoinyCen;
                // CenyProduktow catches its own errors. On failure ErrMsg is set and the query
                // goes on with whatever price definitions and joins were built before the error.
                CenyProduktow(out DefinicjaCen, out JoinyCen, trans2);
                var dostepnosc = Dostepnosc();
                // Must run before the Format call reads JakieMagazyny as {44}, because StanyQuery
                // calls StanyWieleBaz, which deletes the ids of warehouses from other databases
                // from that list. Its result also feeds the availability filter.
                string StanyQ = StanyQuery(Wlasciwosci.SQLParam.IdUstawienia);
                string CenaNettoQ = CenaNettoQuery();
                bool KatMarkaAktywne = ColumnExists("kategorie_Kategorie", "katAktywna", trans2);
                string rabatKategorii = string.Empty;

                // {8} falls back to tw_IloscPrzyZamowieniu when Dostepnosc gives no extra column.
                // {36} falls back to towar_Symbol only for an empty Symbol; a null Symbol is
                // inserted by string.Format as empty text.
                string zapytanie = string.Format(Query,
                Wlasciwosci.W2S.MagDoSklepu,
                "null",
                GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.innePole, ""),
                GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Nazwa, "Nazwa towaru niewypełniona"),
                Wlasciwosci.Cenniki.Detal,
                Wlasciwosci.Cenniki.Hurt,
                Wlasciwosci.Cenniki.CenaPromo,
                dostepnosc.DostepnoscOpis,
                dostepnosc.DostepnoscOpisSql == string.Empty ? "tw_IloscPrzyZamowieniu" : dostepnosc.DostepnoscOpisSql,
                FiltryJoin(Wlasciwosci.SQLParam.IdUstawienia),
                ProducentColumnName(),
                Wlasciwosci.Cenniki.Poziom3,
                Wlasciwosci.Cenniki.Poziom4,
                Wlasciwosci.Cenniki.Poziom5,
                Wlasciwosci.Cenniki.Poziom6,
                Wlasciwosci.Cenniki.Poziom7,
                Wlasciwosci.Cenniki.Poziom8,
                Wlasciwosci.Cenniki.Poziom9,
                Wlasciwosci.Cenniki.SRP,
                GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Waga, ""),
                StanyQ,
                Wlasciwosci.W2S.FirmaId,
                KategorieJoin(),
                AktywnoscProduktuQuery(trans2),
                CenaNettoQ,
                FiltryCenaDostepnoscSql(StanyQ, CenaNettoQ),
                ProduktyRoznica(),
                SklepWarunek(),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Nowosc),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Promocja),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Start),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Bestseller),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Zapowiedz),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Dostawa),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Minimalna),
                PreparePoleIfNotEmptyAndNotZero(Wlasciwosci.Pola.Negocjacja),
                Wlasciwosci.Pola.Symbol != string.Empty ? Wlasciwosci.Pola.Symbol : "towar_Symbol",
                DefinicjaCen,
                JoinyCen,
                (Wlasciwosci.opis_IMPE_ART_EXTRA ? "null" : GetValueOrReplaceIfEmpyOrZero(Wlasciwosci.Pola.Opis, "null")),
                this.GenerujZapytanieDoPodanejCeny(Wlasciwosci.Cenniki.Detal),
                Wlasciwosci.Pola.DomyslnaJednostka,
                KatMarkaAktywne ? "kategorie_Kategorie.katAktywna" : "1",
                PreparePoleIfNotEmptyAndNotZero2(Wlasciwosci.Pola.OpisSkrocony),
                Wlasciwosci.W2S.JakieMagazyny,
                Wlasciwosci.opis_IMPE_ART_EXTRA ? "IMPE_ART" : string.Empty,
                rabatKategorii,
                Wlasciwosci.MistralDesc ? "wab_KodKreskowy" : string.Empty,
                Wlasciwosci.MistralDesc ? "wab_Nazwa" : string.Empty,
                Wlasciwosci.PoliczSkladnikizeWszystkichMagazynow ? string.Empty : "towar.tw_TowId",
                Wlasciwosci.PoliczSkladnikizeWszystkichMagazynow ? string.Empty : "tw_Id");

                if (Wlasciwosci.W2S.PowiazanieAtrybutowPoIdArtykulu)
                {
                    // When attributes are linked by article id, every literal 'Cecha' in the
                    // filled text becomes the column reference tw_Id.
                    zapytanie = zapytanie.Replace("'Cecha'", "tw_Id");
                }

                using (dcDataContext dc = new dcDataContext(conn))
                {
                    dc.Transaction = trans2;
                    // A timeout of 0 removes the command time limit, so a large catalogue query
                    // runs until it finishes.
                    dc.CommandTimeout = 0;

                    // These are plain case-sensitive substring replacements over the whole SQL
                    // text, so they also change identifiers and literals containing these letters;
                    // for example tw__Towar becomes tw__towar. Left Join becomes Left join through
                    // the Join step.
                    zapytanie = zapytanie.Replace("Left join", "left join").Replace("Inner join", "inner join").Replace("Join", "join").Replace("From", "from").Replace("To", "to");

                    // The five trailing values are passed to ExecuteQuery as query parameters, in
                    // this order: settings id, attribute export, the separator wrapped in
                    // parentheses, the bare separator and OpisW2S. The command runs inside trans2,
                    // so it reads uncommitted rows.
                    listaProd = dc.ExecuteQuery<ProductViewModel>(zapytanie, Wlasciwosci.SQLParam.IdUstawienia, Wlasciwosci.SQLParam.exportAtrybutu, String.Format("({0})", Wlasciwosci.SQLParam.separatorAtrybutu), Wlasciwosci.SQLParam.separatorAtrybutu, Wlasciwosci.W2S.OpisW2S).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query returns null, not an empty list,
                // so callers can tell a failure apart from an empty catalogue.
                listaProd = null;
                ErrMsg = ex.Message;
                if (evLog != null) evLog.WriteEntry("Get[WFMAG]: " + ex.Message, EventLogEntryType.Error);
            }
            // Reached both on success and after a caught error. Rolling back ends the read-only
            // transaction, which lets Conn start another one.
            trans2.Rollback();
            trans2 = null;
            return listaProd;
        }

        /// <summary>
        /// Same test as PreparePoleIfNotEmptyAndNotZero but without the leading comma. An empty,
        /// whitespace or "0" field name gives the SQL literal ''.
        /// </summary>
        private string PreparePoleIfNotEmptyAndNotZero2(string pole)
        {
            return !string.IsNullOrWhiteSpace(pole) && pole != "0" ? pole : "''";
        }

        /// <summary>
        /// Builds an optional extra select item. A field "Pole" gives ", Pole" to follow the
        /// previous column, while an unset or "0" field gives just '' with no comma.
        /// </summary>
        private string PreparePoleIfNotEmptyAndNotZero(string pole)
        {
            return !string.IsNullOrWhiteSpace(pole) && pole != "0" ? ", " + pole : "''";
        }

        /// <summary>
        /// Builds the czyDlaCiebie column. It is a constant 1 unless the "changed recently" flag is
        /// on with a positive time.
        /// </summary>
        private string ProduktyRoznica()
        {
            // With the flag on and ProduktyRoznicaCzas = 7, the result is CASE WHEN DATEDIFF(day,
            // towar.tw_DataModyfikacji, dbo.Now()) < 7 THEN CAST(1 as BIT) ELSE CAST(0 as BIT) END
            // as czyDlaCiebie, so the count is compared in days.
            string ret = "1 as czyDlaCiebie";
            if (Wlasciwosci.ProduktRoznica && Wlasciwosci.ProduktyRoznicaCzas > 0)
            {
                ret = "CASE WHEN DATEDIFF(day, towar.tw_DataModyfikacji, dbo.Now()) < ";
                if (Wlasciwosci.ProduktyRoznicaCzas > 0)
                {
                    ret += string.Format("{0} THEN CAST(1 as BIT) ", Wlasciwosci.ProduktyRoznicaCzas, WybierzCzas(Wlasciwosci.ProduktRoznicaJednostka));
                }
                ret += "ELSE CAST(0 as BIT) END as czyDlaCiebie";
            }
            return ret;
        }

        /// <summary>
        /// Maps Tygodnie, Godziny and Minuty to the SQL Server dateparts WEEK, HOUR and MINUTE. Any
        /// other text, null included, gives DAY.
        /// </summary>
        private string WybierzCzas(string jednostka)
        {
            switch (jednostka)
            {
                case "Tygodnie":
                    return "WEEK";
                case "Godziny":
                    return "HOUR";
                case "Minuty":
                    return "MINUTE";
                default:
                    return "DAY";
            }
        }

        /// <summary>
        /// When the database has katalogb2b_Kategoria.katB2bAktywne, returns an inner join that
        /// keeps only rows whose category, taken from the alias kateg defined by KategorieJoin, is
        /// active. Otherwise it returns an empty fragment and no rows are filtered.
        /// </summary>
        private string AktywnoscProduktuQuery(SqlTransaction trans)
        {
            string katB2bAktywne = string.Empty;
            if (ColumnExists("katalogb2b_Kategoria", "katB2bAktywne", trans))
            {
                katB2bAktywne = "inner join katalogb2b_Kategoria kat on kat.katB2bKategoriaId = kateg.towarKat_KategoriaId and kat.katB2bAktywne = 1";
            }
            return katB2bAktywne;
        }

        /// <summary>
        /// Runs the ColumnExists template with the table and column names and treats a scalar above
        /// 0 as present. A null scalar or any exception gives false, and the exception is logged
        /// when evLog is set, so a failed check quietly selects the fallback SQL. trans must be the
        /// transaction active on Conn, if there is one.
        /// </summary>
        private bool ColumnExists(string tableName, string columnName, SqlTransaction trans)
        {
            bool exists = false;
            try
            {
                using (SqlCommand command = new SqlCommand(string.Format(WFMagQueries.ColumnExists(), tableName, columnName), Conn, trans))
                {
                    var scalar = command.ExecuteScalar();
                    if (scalar != null)
                        exists = scalar.ToString().ParseString() > 0;
                }
            }
            catch (Exception ex)
            {
                if (evLog != null) evLog.WriteEntry("Get[WFMAG]: " + ex.Message, EventLogEntryType.Error);
            }
            return exists;
        }

        private string FiltryCenaDostepnoscSql(string stanQuery, string cenaNettoQuery)
        {
            string ret = string.Empty;
            int filtrDostepnosc = 0;
            int filtrCena = 0;
            // The availability filter is added only when FiltrDostepnosc parses as a positive int;
            // for example "5" gives AND (<stanQuery>) > 5.
            if (!string.IsNullOrWhiteSpace(Wlasciwosci.W2S.FiltrDostepnosc))
            {
                Int32.TryParse(Wlasciwosci.W2S.FiltrDostepnosc, out filtrDostepnosc);
                if (filtrDostepnosc > 0)
                {
                    ret += string.Format("AND ({0}) > {1}", stanQuery, Wlasciwosci.W2S.FiltrDostepnosc);
                }
            }

            // The price filter needs the raw FiltrCena to parse as a positive int. The SQL then
            // compares the net price with the text stripped of dots and also requires the Detal
            // column to be non-zero; for example "150" gives AND (Detal) != 0 and (netto) > 150.
            // Both clauses are appended directly after each other.
            var FiltrCena_tmp = Wlasciwosci.W2S.FiltrCena.Replace(".", string.Empty);
            if (!string.IsNullOrWhiteSpace(FiltrCena_tmp))
            {
                Int32.TryParse(Wlasciwosci.W2S.FiltrCena, out filtrCena);

                if (filtrCena > 0)
                {
                    ret += string.Format("AND ({0}) != 0 and ({1}) > {2}", Wlasciwosci.Cenniki.Detal, cenaNettoQuery, FiltrCena_tmp);
                }
            }
            return ret;
        }

        /// <summary>
        /// Adds a shop filter only when shop handling is on, a feature other than Wybierz is chosen
        /// and a value is given. ] and ' are doubled so the name stays inside brackets and the
        /// value inside quotes; for example O'K with feature Sklep gives AND [Sklep] = 'O''K'.
        /// </summary>
        private string SklepWarunek()
        {
            string strSklepWarunek = string.Empty;
            if (Wlasciwosci.obslugaSklepu && !string.IsNullOrWhiteSpace(Wlasciwosci.sklepCecha) && Wlasciwosci.sklepCecha != "Wybierz" & !string.IsNullOrWhiteSpace(Wlasciwosci.sklepCechaWartosc))
            {
                strSklepWarunek = string.Format("AND [{0}] = '{1}'", Wlasciwosci.sklepCecha.Replace("]", "]]"), Wlasciwosci.sklepCechaWartosc.Replace("'", "''"));
            }

            return strSklepWarunek;
        }

        /// <summary>
        /// Net price expression shared by the price filter and {24}. It uses the
        /// gross-before-discount column when PrzeliczajOdBrutto is set and the net retail column
        /// otherwise; NULL becomes 0.
        /// </summary>
        private string CenaNettoQuery()
        {
            string cenaNetto;
            if (Wlasciwosci.W2S.PrzeliczajOdBrutto) cenaNetto = "ISNULL(towar.tw_CenaBruttoPrzedRabatem, 0)";
            else cenaNetto = "ISNULL(towar.tw_CenaNettoDetal, 0)";
            return cenaNetto;
        }

        /// <summary>
        /// Treats null, whitespace and "0" alike as unset and returns the fallback, so a field
        /// configured as "0" never reaches the SQL.
        /// </summary>
        private string GetValueOrReplaceIfEmpyOrZero(string value, string valueIfEmptyOrZero)
        {
            return (!string.IsNullOrWhiteSpace(value) && value != "0") ? value : valueIfEmptyOrZero;
        }

        /// <summary>
        /// Returns three comma-separated stock expressions. The linked-database subqueries of
        /// StanyWieleBaz follow the warehouse list from which it removed their ids, and the third
        /// expression is the custom stock field when one is set.
        /// </summary>
        private string StanyQuery(int sklepId)
        {
            // Called first because it edits Wlasciwosci.W2S.JakieMagazyny; the formats below read
            // the list after that removal. Each call applies the edit again to the current list.
            var magSelect = StanyWieleBaz();
            var polewlasne = WFMagQueries.StanyPoleWlasne();
            string stan;
            // A custom stock field from WFMagQueries takes precedence. Both no-reservation
            // settings produce the same text, which clamps physical stock at 0. The default clamps
            // the first expression instead.
            if (polewlasne != string.Empty)
                stan = string.Format("SUM({0}{1}), SUM(magazyn.magn_StanMag), (CASE WHEN SUM({2}) > 0 THEN SUM({2}) ELSE 0 END)", Wlasciwosci.W2S.JakieMagazyny, magSelect, polewlasne);
            else if (Wlasciwosci.stanBezRezerwacji)
                stan = string.Format("SUM({0}{1}), SUM(magazyn.magn_StanMag), (CASE WHEN SUM(magazyn.magn_StanMag) > 0 THEN SUM(magazyn.magn_StanMag) ELSE 0 END)", Wlasciwosci.W2S.JakieMagazyny, magSelect);
            else if (Wlasciwosci.stanBezRezerwacjiZUwzglednieniemOdbiorcow)
                stan = string.Format("SUM({0}{1}), SUM(magazyn.magn_StanMag), (CASE WHEN SUM(magazyn.magn_StanMag) > 0 THEN SUM(magazyn.magn_StanMag) ELSE 0 END)", Wlasciwosci.W2S.JakieMagazyny, magSelect);
            else
                stan = string.Format("SUM({0}{1}), SUM(magazyn.magn_StanMag), (CASE WHEN SUM({0}{1}) > 0 THEN SUM({0}{1}) ELSE 0 END)", Wlasciwosci.W2S.JakieMagazyny, magSelect, sklepId);

            return stan;
        }

        /// <summary>
        /// Adds up the UTF-16 code units of the name; for example "AB" gives 65 + 66 = 131.
        /// StanyWieleBaz scales this sum into a divisor.
        /// </summary>
        private int GetNumber(string dbName)
        {
            int sum = 0;
            foreach (char c in dbName.ToCharArray())
            {
                sum += Convert.ToInt32(c);
            }
            return sum;
        }

        /// <summary>
        /// Returns linked-database stock subqueries, each starting with a comma. Returns an empty
        /// string when stanWieleBaz is off or jakieBazyStan is blank. Every listed database is
        /// checked against every warehouse id in JakieMagazyny.
        /// </summary>
        private string StanyWieleBaz()
        {
            var ret = string.Empty;
            var bazySplit = Wlasciwosci.jakieBazyStan;
            if (Wlasciwosci.stanWieleBaz && !string.IsNullOrWhiteSpace(bazySplit))
            {
                var magazynySrv = 0;
                var bazyDanych = bazySplit.Split(',');
                for (int i = 0; i < bazyDanych.Length; i++)
                {
                    var bazaS = bazyDanych[i];
                    // For database "AB" the factor is 131 * 100000 = 13100000, so a warehouse id
                    // of 26200005 gives cbMagId 26200005 / 13100000 = 2 by integer division.
                    int factor = GetNumber(bazaS) * 100000;
                    // A warehouse belongs to this database when its name contains ":" followed by
                    // the database name.
                    var magazynWBaziePom = Wlasciwosci.Magazyny.Where(a => a.mag_NazwaMagazynu.Contains(":" + bazaS)).ToList();

                    var magazyny = Wlasciwosci.W2S.JakieMagazyny.Split(',');
                    for (int k = 0; k < magazyny.Length; k++)
                    {
                        int magId = 0;
                        var substract = false;
                        var cbMagId = string.Empty;
                        // A non-numeric entry leaves magId at 0, so it can only match a warehouse
                        // whose id is 0.
                        Int32.TryParse(magazyny[k].Trim(), out magId);

                        var isBaseMagazyn = magazynWBaziePom.FirstOrDefault(a => a.mag_MagazynId == magId);
                        // Only warehouses that belong to a database other than the connection's
                        // own become subqueries. Local warehouses stay in JakieMagazyny.
                        if (Conn.Database != bazaS && isBaseMagazyn != null)
                        {
                            // Every occurrence of the id's digits is removed from the shared list
                            // text, and the commas are kept.
                            Wlasciwosci.W2S.JakieMagazyny = Wlasciwosci.W2S.JakieMagazyny.Replace(string.Format("{0}", magId), "").Trim();
                            cbMagId = (magId / factor).ToString();
                            substract = isBaseMagazyn.mag_Substract;
                            var bazaBez = bazaS;
                            // A name without IMPE_ is bracketed as one identifier, so Baza becomes
                            // [Baza]. An IMPE_ name containing _als_ and exactly one dot becomes
                            // [left].[right]. Other IMPE_ names are used as given.
                            if (bazaS.Contains("IMPE_B2B_") == false && bazaS.Contains("IMPE_") == false)
                            {
                                bazaBez = String.Format("[{0}]", bazaS);
                            }
                            else if (bazaS.Contains("_als_"))
                            {
                                var bazaSplit = bazaS.Split('.');
                                if (bazaSplit.Length == 2)
                                {
                                    bazaBez = String.Format("[{0}].[{1}]", bazaSplit[0], bazaSplit[1]);
                                }
                            }
                            // Three stock variants, each wrapped in ISNULL(..., 0) and tied to the
                            // current product through tw_IdCecha = towar.tw_Id. mag_Substract and
                            // stanBezRezerwacji both take plain stock; otherwise stock minus
                            // reservations is used.
                            if (substract)
                            {
                                ret += string.Format(",ISNULL((SELECT SUM(magn_StanMag) - 0 FROM {0}.dbo.tw__Towar#{1} as towarbaza left join {0}.dbo.magazyn_stan as magbaza on magbaza.magn_TowId = towarbaza.tw_TowId WHERE magbaza.magn_MagazynId = {2} and towarbaza.tw_IdCecha = towar.tw_Id), 0)", cbMagId, bazaBez, magazynySrv);
                            }
                            else if (Wlasciwosci.stanBezRezerwacji)
                            {

                                ret += string.Format(",ISNULL((SELECT SUM(magn_StanMag) FROM {0}.dbo.tw__Towar#{1} as towarbaza left join {0}.dbo.magazyn_stan as magbaza on magbaza.magn_TowId = towarbaza.tw_TowId WHERE magbaza.magn_MagazynId = {2} and towarbaza.tw_IdCecha = towar.tw_Id), 0)", cbMagId, bazaBez, magazynySrv);
                            }
                            else
                            {
                                ret += string.Format(",ISNULL((SELECT (SUM(magn_StanMag) - SUM(magn_StanRezerwacji)) FROM {0}.dbo.tw__Towar#{1} as towarbaza left join {0}.dbo.magazyn_stan as magbaza on magbaza.magn_TowId = towarbaza.tw_TowId WHERE magbaza.magn_MagazynId = {2} and towarbaza.tw_IdCecha = towar.tw_Id), 0)", cbMagId, bazaBez, magazynySrv);
                            }
                        }
                        // Counts every (database, warehouse) pair, matched or not, and is not
                        // reset between databases. With 2 databases and 3 warehouses the
                        // subqueries use warehouse ids 0 to 5 in loop order.
                        magazynySrv++;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// An empty setting gives towar.tw_Stan and no extra column, so WczytajProdukty puts
        /// tw_IloscPrzyZamowieniu in {8}. "1" gives stock minus reservations plus a summed
        /// reservation column. Any other text is used as the expression and, with a leading comma,
        /// as the extra column.
        /// </summary>
        private DostepnoscSQL Dostepnosc()
        {
            var ret = new DostepnoscSQL();
            ret.DostepnoscOpis = Wlasciwosci._dostepnoscOpis;
            ret.DostepnoscOpisSql = string.Empty;
            if (ret.DostepnoscOpis == "" || string.IsNullOrWhiteSpace(ret.DostepnoscOpis))
            {
                ret.DostepnoscOpis = "towar.tw_Stan";
            }
            else if (ret.DostepnoscOpis == "1")
            {
                ret.DostepnoscOpis = "magazyn.magn_StanMag - magazyn.magn_StanRezerwacji";
                ret.DostepnoscOpisSql = ",SUM(mag.magn_StanRezerwacjiNaginamy) as magazyn_StanRezerwacjiNaginamy ";
            }
            else
            {
                ret.DostepnoscOpisSql = "," + ret.DostepnoscOpis;
            }
            return ret;
        }

        /// <summary>
        /// The default reads alias producent, which FiltryJoin adds only when _filtrProducent is
        /// set. _innyProducent switches to the Producent column of towarpola.
        /// </summary>
        private string ProducentColumnName()
        {
            var ret = "producent.elems_Wartosc";

            if (Wlasciwosci._innyProducent)
            {
                ret = "towarpola.[Producent]";
            }
            return ret;
        }

        /// <summary>
        /// Each enabled filter appends a left join on elemy_Towaru under its own alias (producent,
        /// dostawca, towarelem), matched by elems_ElemId = idUstawien. With no filter enabled the
        /// result is empty.
        /// </summary>
        private string FiltryJoin(int idUstawien)
        {
            var ret = string.Empty;
            if (Wlasciwosci._filtrProducent)
            {
                ret = string.Format("Left Join elemy_Towaru producent On producent.elems_TowId = towar.tw_TowId and producent.elems_ElemId = {0}", idUstawien);
            }

            if (Wlasciwosci._filtrDostawca)
            {
                ret += string.Format("Left Join elemy_Towaru dostawca On dostawca.elems_TowId = towar.tw_TowId and dostawca.elems_ElemId = {0}", idUstawien);
            }

            if (Wlasciwosci._filtrGrupa)
            {
                ret += string.Format(" LEFT JOIN elemy_Towaru towarelem ON towarelem.elems_TowId = towar.tw_TowId AND towarelem.elems_ElemId = {0}", idUstawien);
            }
            return ret;
        }

        /// <summary>
        /// With MapujKategorieAsortymentowe every category link of the product is joined; otherwise
        /// only links whose towarKatAT_KategoriaId is null are joined. AktywnoscProduktuQuery joins
        /// against the alias kateg defined here.
        /// </summary>
        private string KategorieJoin()
        {
            var catJoin = string.Empty;
            if (Wlasciwosci.W2S.MapujKategorieAsortymentowe)
            {
                catJoin = @"Left Join kategorie_Powiazania kateg
                        ON kateg.towarKat_TowarId = towar.tw_Id ";
            }
            else
            {
                catJoin = @"left join kategorie_Powiazania kateg
                        ON kateg.towarKat_TowarId = towar.tw_Id and kateg.towarKatAT_KategoriaId is null";
            }
            return catJoin;
        }

        /// <summary>
        /// For each of the ten price levels, builds a net and a gross definition from WFMagQueries
        /// templates plus one join, numbered by CenaID 0 to 9. Currency settings come from the
        /// JakieCeny table. On any error ErrMsg is set, and the out strings keep whatever was
        /// appended so far.
        /// </summary>
        private void CenyProduktow(out string definicjaCen, out string joinyCen, SqlTransaction trans)
        {
            definicjaCen = string.Empty;
            joinyCen = string.Empty;
            try
            {
                using (DataTable cenyPoz = new DataTable())
                {
                    using (var cmd = new SqlCommand(WFMagQueries.JakieCeny(), Conn, trans))
                    using (var da = new SqlDataAdapter(cmd))
                    {
                        // Runs under trans, so this read shares the caller's transaction.
                        da.Fill(cenyPoz);
                    }
                    int CenaID = 0;
                    foreach (var poz in GetPoziomyCenowe())
                    {
                        var poz_int = 0;
                        var poz_txt = "0";
                        // Non-numeric or null levels (GetPoziomyCenowe sets unused ones to null)
                        // become "0", which still produces definitions and a join for id 0.
                        if (Int32.TryParse(poz, out poz_int))
                        {
                            poz_txt = poz;
                        }
                        var joinPolaLewWartCenyNetto = "ISNULL(c_tnr.towcen_Wartosc, 0)";
                        var joinPolaLewWartCenyBrutto = "ISNULL(c_tbr.towcen_Wartosc, 0)";

                        // The first level reads the joined price columns directly. Later levels
                        // use the names JoinowaniePrzezNazwe<n> and JoinowaniePrzezNazweBrutto<n>
                        // with n = CenaID + 1; for example CenaID 3 gives JoinowaniePrzezNazwe4.
                        if (CenaID > 0)
                        {
                            joinPolaLewWartCenyNetto = "JoinowaniePrzezNazwe" + (CenaID + 1).ToString();
                            joinPolaLewWartCenyBrutto = "JoinowaniePrzezNazweBrutto" + (CenaID + 1).ToString();
                        }
                        int RodzajPrzeliczenia = 0;
                        var WalId = "0";
                        decimal WalMnoznik = 0;
                        decimal PrzelNetto = 0;
                        var WalStaly = "0";
                        // If several rows match the level, the values of the last one win. If none
                        // match, the defaults (no currency) remain.
                        foreach (System.Data.DataRow dr in cenyPoz.Select("poz_IdCeny = " + poz_txt))
                        {
                            WalId = (dr["datt_WalId"]).ToString();
                            // The stored multiplier is a percentage; for example 150 becomes 1.5.
                            WalMnoznik = (System.Convert.ToDecimal((dr["datt_Mnoznik"]).ToString())) / 100.0m;
                            PrzelNetto = System.Convert.ToDecimal((dr["datt_WartoscNetto"]).ToString());
                            WalStaly = (dr["datt_JestWalutaStala"]).ToString();
                        }
                        // Conversion kind: 0 without a currency, 1 when a multiplier is set, 2
                        // when only a fixed net value is set, and 3 for a currency with neither.
                        // For example WalId 2 with Mnoznik 150 gives kind 1.
                        if (WalId != "0")
                        {
                            if (WalMnoznik > 0)
                                RodzajPrzeliczenia = 1;
                            else if (PrzelNetto > 0)
                                RodzajPrzeliczenia = 2;
                            else
                                RodzajPrzeliczenia = 3;
                        }

                        // When a conversion applies, the currency id replaces the level id as {0}.
                        // Decimals are printed in the current culture and commas are replaced by
                        // dots, so the SQL sees 1.5 rather than 1,5.
                        definicjaCen += string.Format(
                           WFMagQueries.SzablonyCenyNetto(),
                                RodzajPrzeliczenia > 0 ? WalId : poz_txt,
                                joinPolaLewWartCenyNetto,
                                RodzajPrzeliczenia,
                                WalMnoznik.ToString().Replace(",", "."),
                                PrzelNetto.ToString().Replace(",", "."),
                                WalStaly,
                                CenaID);
                        definicjaCen += string.Format(
                            WFMagQueries.SzablonyCenyBrutto(),
                                 RodzajPrzeliczenia > 0 ? WalId : poz_txt,
                                 joinPolaLewWartCenyBrutto,
                                 RodzajPrzeliczenia,
                                 WalMnoznik.ToString().Replace(",", "."),
                                 PrzelNetto.ToString().Replace(",", "."),
                                 WalStaly,
                                 CenaID);
                        // Appends a list entry after the definitions: the id followed by id + 1,
                        // except for id 0. So CenaID 0 gives ", 0" and CenaID 2 gives ", 23".
                        definicjaCen += string.Format(", {0}{1}{2}", CenaID, CenaID != 0 ? (CenaID + 1).ToString() : string.Empty, System.Environment.NewLine);
                        joinyCen += string.Format(WFMagQueries.JoinyCeny(), RodzajPrzeliczenia > 0 ? WalId : poz_txt, CenaID);
                        joinyCen += System.Environment.NewLine;
                        CenaID++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ErrMsg records this failure; unlike the other catch blocks, no event-log
                // entry is written here.
                ErrMsg = "Wczytaj[WFMAG]: " + ex.Message;
            }
        }

        /// <summary>
        /// Always returns ten entries in a fixed order: Detal, Hurt, Poziom3, Poziom4 to Poziom9
        /// (null when "0") and SRP. Each entry's position becomes its CenaID in CenyProduktow.
        /// </summary>
        private string[] GetPoziomyCenowe()
        {
            return new string[] { Wlasciwosci.Cenniki.Detal, Wlasciwosci.Cenniki.Hurt,
                Wlasciwosci.Cenniki.Poziom3, Wlasciwosci.Cenniki.Poziom4 == "0" ? null : Wlasciwosci.Cenniki.Poziom4,
                Wlasciwosci.Cenniki.Poziom5 == "0" ? null : Wlasciwosci.Cenniki.Poziom5, Wlasciwosci.Cenniki.Poziom6 == "0" ? null : Wlasciwosci.Cenniki.Poziom6,
                Wlasciwosci.Cenniki.Poziom7 == "0" ? null : Wlasciwosci.Cenniki.Poziom7, Wlasciwosci.Cenniki.Poziom8 == "0" ? null : Wlasciwosci.Cenniki.Poziom8,
                Wlasciwosci.Cenniki.Poziom9 == "0" ? null : Wlasciwosci.Cenniki.Poziom9, Wlasciwosci.Cenniki.SRP };
        }

        #endregion

        /// <summary>
        /// Entry point that returns WczytajProdukty's list, or null after a failure.
        /// </summary>
        public List<ProductViewModel> Produkty(string Query)
        {
            return WczytajProdukty(Query);
        }

        /// <summary>
        /// Returns a new empty table with no columns.
        /// </summary>
        public DataTable Cechy()
        {
            return new DataTable();
        }

        /// <summary>
        /// Returns SQL text for a single product row (TOP 1) without running it. Suffix X with name
        /// Y gives "[X] Y", a suffix alone gives "[X]", and neither gives the fixed fallback text.
        /// Quotes in the name are doubled.
        /// </summary>
        public string Allegro(DaneAllegro dane)
        {
            string cenaQuery = string.Empty;
            string string_out = string.Empty;
            var produkt_Suffix = dane.ProduktSuffix;
            var produkt = dane.NazwaProduktu;
            var produkt_raw = string.Empty;
            string stan = dane.Stan;
            // Checked without a transaction, so it needs no transaction to be active on Conn. If
            // the check fails the result is false and the column falls back to 1.
            bool KatMarkaAktywne = ColumnExists("kategorie_Kategorie", "katAktywna", null);
            if (produkt_Suffix != "")
            {
                produkt_raw = (produkt == "") ? string.Format("[{0}]", produkt_Suffix) : string.Format("[{0}] {1}", produkt_Suffix, produkt);
            }
            else
            {
                produkt_raw = (produkt == "") ? "Nie wypeniono nazwy" : string.Format("{0}", produkt);
            }

            string kategoriaAsortyment = string.Empty;
            string innypro = string.Empty;
            string wklejopis = string.Empty;
            string notRealizowany = string.Empty;
            string innyimage = string.Empty;
            string marka = string.Empty;
            if (dane.CzyKatAsortymentowa)
            {
                kategoriaAsortyment = "Left Join kategorie_Powiazania kateg ON kateg.towarKat_TowarId = towar.tw_Id";
                innypro = string.Empty;
                wklejopis = "towar.tw_TabOpis1";
            }
            else
            {
                kategoriaAsortyment = "left join kategorie_Powiazania kateg ON kateg.towarKat_TowarId = towar.tw_Id and kateg.towarKatAT_KategoriaId is null";
                innypro = "Left join tw_Towar_DaneProduceta produce on produce.tw_ProduceIdTowar = towar.tw_Id";
                wklejopis = "''";
            }
            innyimage = "0";
            marka = "''";

            // The fragments from SQLCenaKupTeraz, SQLIlosc and SqlIloscZestawy are concatenated
            // into the format string itself, so they must not contain { or }. {0} is the literal
            // %dcs_suffix token and {11} is always empty. SqlIloscZestawy runs twice here, and
            // each run applies StanyWieleBaz to JakieMagazyny again.
            string_out = string.Format(
                string.Concat(new string[]{
                    "SELECT TOP 1", System.Environment.NewLine,
                    "towar.tw_Id as TowarId,", System.Environment.NewLine,
                    "'{0}' as Sufiks,", System.Environment.NewLine,
                    "'{9}' as Nazwa,", System.Environment.NewLine,
                    "towar.tw_Symbol as Symbol,", System.Environment.NewLine,
                    "towar.tw_EAN as Ean,", System.Environment.NewLine,
                    "{5} as Opis,", System.Environment.NewLine,
                    "{6} as InnyObrazek,", System.Environment.NewLine,
                    "{7} as Marka,", System.Environment.NewLine,
                    "{12} as KategoriaAktywna,", System.Environment.NewLine,
                    "'{10}' as Jednostka,", System.Environment.NewLine,
                    "towar.tw_StawkaVAT as StawkaVat,", System.Environment.NewLine,
                    SQLCenaKupTeraz(cenaQuery), " as KupTeraz,", System.Environment.NewLine,
                    "{1} as Stan,", System.Environment.NewLine,
                    SQLIlosc(Wlasciwosci.SQLParam.IdUstawienia), " as Ilosc,", System.Environment.NewLine,
                    SqlIloscZestawy(Wlasciwosci.SQLParam.IdUstawienia), System.Environment.NewLine,
                    "as IloscZestawy", System.Environment.NewLine,
                    "FROM tw__Towar towar", System.Environment.NewLine,
                    "left join magazyn_stan magazyn on magazyn.magn_TowId = towar.tw_TowId and magazyn.magn_MagazynId = {2}", System.Environment.NewLine,
                    "{3}", System.Environment.NewLine,
                    "{4}", System.Environment.NewLine,
                    "WHERE 1 = 1 {8}{11}"
                }),
                "%dcs_suffix",
                stan,
                dane.MagazynId,
                kategoriaAsortyment,
                innypro,
                wklejopis,
                innyimage,
                marka,
                notRealizowany,
                produkt_raw.Replace("'", "''"),
                Wlasciwosci.Pola.DomyslnaJednostka,
                string.Empty,
                KatMarkaAktywne ? "kategorie_Kategorie.katAktywna" : "1");
            return string_out;
        }



        /// <summary>
        /// Returns a fixed CASE text. The buy-now price comes from variant prices or an active sale
        /// price, each falling back to towar.tw_CenaNettoHurt. Its tests carry '' markers tagged by
        /// inline SQL comments.
        /// </summary>
        private string SQLCenaKupTeraz(string jakaCena)
        {
            string ret;
            ret = string.Concat(new string[]{
                "case when('' /*towarzestaw*/ and '' /*tylkostanzestaw*/) then ''", System.Environment.NewLine,
                "when('' /*towarwielkosci*/) then ISNULL((select tww_Cena2 from dbo.towar_Wielkosci where tww_OdpowiednikId = towar.tw_Id),towar.tw_CenaNettoHurt)", System.Environment.NewLine,
                "else case when(select tc_FormaSprzMoznaKupic from towar_Cena where tc_TowId = towar.tw_TowId and '' /*sqlrabat*/ = towar_Cena.tc_RabatProc and towar_Cena.tc_Aktywny = 1)", System.Environment.NewLine,
                "then isnull((select distinct", System.Environment.NewLine,
                "case when towcen_Wartosc is not null then towcen_Wartosc", System.Environment.NewLine,
                "else case when '' then towar_Cena.tc_KwotaFirma else towar_Cena.tc_Kwota end end", System.Environment.NewLine,
                "from towar_Ceny", System.Environment.NewLine,
                "where towcen_Id in(select c.tc_TowCenaId from towar_Cena c where c.tc_TowId = towar.tw_TowId and '' /*sqlrabat*/ = c.tc_RabatProc and c.tc_Aktywny = 1 and c.tc_FormaSprzMoznaKupic = 1)", System.Environment.NewLine,
                "and towcen_TypCeny = ''),towar.tw_CenaNettoHurt)", System.Environment.NewLine,
                "else towar.tw_CenaNettoHurt end", System.Environment.NewLine,
                "end"});
            return ret;
        }

        /// <summary>
        /// Quantity is 1 for a gift, the summed tw_Stan of the variants when the product has
        /// features, and otherwise the set quantity from SqlIloscZestawy.
        /// </summary>
        private string SQLIlosc(int sklepId)
        {
            var ret = "CASE" + Environment.NewLine +
                    "WHEN  towar.tw_Gratis>0 THEN 1" + Environment.NewLine +
                    "WHEN  towar.tw_PosiadaCechy>0 THEN (select ISNULL(sum(towarcecha.tw_Stan),0) from tw__Towar towarcecha where towarcecha.tw_IdCecha=towar.tw_Id) ELSE " + SqlIloscZestawy(sklepId) +
                    " END";
            return ret;
        }

        /// <summary>
        /// {0} is MagDoSklepu, compared with tw_IdGrupa of the component rows, and {1} is the
        /// StanyQuery text. When the summed component stock reaches 1000 the result is capped at
        /// 1000; otherwise it is the smallest tw_StanMag / tpz_Przelicznik over the components, or
        /// 0. Each call reruns StanyQuery and its list edit.
        /// </summary>
        private string SqlIloscZestawy(int sklepId)
        {
            string stany = StanyQuery(sklepId);
            return string.Format(@"case 
when (ISNULL((select sum(towa.tw_StanMag / towa.tpz_Przelicznik * tpz_Ilosc) from tw__Towar towa where towa.tw_TowStatus = 4 and Tw_Usluga = 0 and towa.tw_IdGrupa = {0} and towa.tw_IdCecha = towar.tw_Id)
 {1}, 0) >= 1000) then 1000
else ISNULL((select isnull(min((select isnull(min(towa.tw_StanMag / towa.tpz_Przelicznik), 0) from VTowary towa with (nolock) left join magazyn_stan st with (nolock) on towa.tw_TowId = st.magn_TowId left join tw__Towar ind with (nolock) on ind.tw_IdCecha = towa.tw_IdCecha and (1 << ind.tw_uiIndex) & towa.tw_uiMaska > 0 where towa.tw_TowStatus = 4 and towa.tw_Usluga = 0 and towa.tw_IdGrupa = {0} and towa.tw_IdCecha = towar.tw_Id and towa.tpz_TowIdSklad = zest.tw_Id group by towa.tw_uiMaska having min(towa.tw_StanMag / towa.tpz_Przelicznik) is not null)), 0)
from VTowary zest where zest.tw_TowStatus = 4 and zest.tw_Usluga = 0 and zest.tw_IdGrupa = {0} and zest.tw_IdCecha = towar.tw_Id group by zest.tw_IdGrupa having min(zest.tw_StanMag / zest.tpz_Przelicznik) is not null),0) END",
    Wlasciwosci.W2S.MagDoSklepu, stany);
        }

        /// <summary>
        /// Type "1" selects the brand name column. Any other value, null included, selects
        /// znakiGwt.znakiElem_Nazwa.
        /// </summary>
        public string getZnacznik(string typ)
        {
            var ret = "";

            if (typ == "1")
                ret = "c_tmnz.mname_MarkaNazwa";
            else
                ret = "znakiGwt.znakiElem_Nazwa";

            return ret;
        }

        /// <summary>
        /// The price setting {0} is inserted in four places. The variant index {0} / -128 * -128 +
        /// 128 uses SQL integer division: 5 gives 0 * -128 + 128 = 128, and 200 gives -1 * -128 +
        /// 128 = 256. For products without features, tw_CenaNettoHurt is used and non-positive
        /// values become 0.
        /// </summary>
        private string GenerujZapytanieDoPodanejCeny(string cena)
        {
            string priceQuery = string.Format("case when(1 /*towarzestaw*/ and {0} /*tylkostanzestaw*/) then case when(select count(*) from tw__TowarTowar where towr_IdTw_Towar1 = towar.tw_Id and towr_GenerujPozProC = 1 and towr_Ilosc > 0) = (select count(*) from tw__TowarTowar join TowarZamZadanieWynik on towr_IdTw_Towar1 = twz_IdTowar and twzz_NumerSesji = twz_NumerSesji where towr_IdTw_Towar1 = towar.tw_Id) then 1 else 0 end when(towar.tw_PosiadaCechy <= 0) then case when(towar.tw_CenaNettoHurt <= 0) then 0 else towar.tw_CenaNettoHurt end when(towar.tw_PosiadaCechy > 0 and {0} is null) then 0 else ISNULL((select plw_Wartosc from tw__Towar where tw_IdCecha = towar.tw_Id and tw_uiIndex = {0} / -128 * -128 + 128 and plw_Wartosc > 0), 0) end", cena);
            // Any zero, negative or NULL result is replaced by 1000000000000, so the expression
            // never yields NULL.
            return string.Format("isnull(case when {0} > 0 then ({0}) else null end, 1000000000000)", priceQuery);
        }

        #endregion
        /// <summary>
        /// Pair returned by Dostepnosc. DostepnoscOpis is the availability expression used as {7}.
        /// DostepnoscOpisSql is either an extra select item beginning with a comma or empty.
        /// </summary>
        private class DostepnoscSQL
        {
            public string DostepnoscOpis
            {
                get; set;
            }

            public string DostepnoscOpisSql
            {
                get; set;
            }
        }
    }
}
