/*
 * Synchronises incoming product records into the ERP tables through subiekt_api objects, all
 * sharing the one SqlConnection and SqlTransaction held in Conn and Trans. Dodaj is the main
 * entry: it locates or creates the product or a variant model, then, depending on the configured
 * update type, writes the product row, stock rows, category link, price levels, extra fields and
 * per-attribute variant products through the private helpers. DodajPW builds a stock document,
 * with one line and one warehouse movement per exported product or variant, inside a transaction
 * it opens itself. Konfiguracja and Conn must be set before any call, and the Models list caches
 * attribute ids across calls.
 */
using subiekt_api;
using subiekt_api.dok;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace lormeVan.Set.Produkty
{
    public class SubiektGT : iProdukty
    {
        /// <summary>
        /// Holds the message of the most recent failure. Most methods reset it to empty on entry,
        /// so after nested calls it reflects the last helper that ran, not necessarily the first
        /// error.
        /// </summary>
        private string _errMsg;
        /// <summary>
        /// Stored as object but cast to SqlConnection at every use, so assigning any other type
        /// makes the first call throw InvalidCastException. GetTowarId and DodajRozmiar temporarily
        /// switch its current database with ChangeDatabase.
        /// </summary>
        private object _conn;
        /// <summary>
        /// Cast to SqlTransaction and attached to every command and helper object, so it must
        /// belong to Conn. DodajPW replaces it with the transaction it opens.
        /// </summary>
        private object _trans;
        /// <summary>
        /// Integration settings read by nearly every method. Only Dodaj checks it for null, so the
        /// helpers and DodajPW throw NullReferenceException without it. Dodaj in TylkoCena mode
        /// writes CzyAktualizowacCeny = true into this same object.
        /// </summary>
        private Ustawienia __Konfiguracja;
        /// <summary>
        /// Cache of attribute name/value pairs and the ids returned by DodajWlasciwoscCeche,
        /// matched on Wlasciwosc and Cecha. It lives as long as the instance and is never cleared,
        /// so a pair seen for one product is reused for later products instead of calling the
        /// library again.
        /// </summary>
        private List<WlaciwoscCecha> Models;

        /// <summary>
        /// Only the attribute cache is created here; Conn, Trans and Konfiguracja must be assigned
        /// through their properties before any other call.
        /// </summary>
        public SubiektGT()
        {
            Models = new List<WlaciwoscCecha>();
        }

        #region Properties

        public string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        public object Conn
        {
            get { return _conn; }
            set { _conn = value; }
        }

        public object Trans
        {
            get { return _trans; }
            set { _trans = value; }
        }

        public Ustawienia Konfiguracja
        {
            get
            {
                return __Konfiguracja;
            }
            set
            {
                __Konfiguracja = value;
            }
        }

        #endregion Properties

        /// <summary>
        /// Ignores skus and returns a new empty list on each call, so callers always receive zero
        /// group ids.
        /// </summary>
        public List<int> GetGrupa(List<string> skus)
        {
            List<int> ku = new List<int>();
            return ku;
        }

        /// <summary>
        /// A zero rate means only the VAT symbol is usable, so the lookup goes by symbol; any other
        /// rate, including a negative one, is looked up by value. Either result is returned as text
        /// through ToString.
        /// </summary>
        public string GetTax(string symbol, decimal tax)
        {
            if (tax == decimal.Zero)
            {
                return sys.znajdzVATSymbol(symbol, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
            else
            {
                return sys.znajdzVAT(tax, (SqlConnection)Conn, (SqlTransaction)Trans).ToString();
            }
        }

        #region Privao5

        /// <summary>
        /// Writes one net price level, chosen by its column name in _wybor ("Tc_cenanetto0" to
        /// "Tc_cenanetto10"), into the caller's Ceny object. Levels 1 to 10 also get a gross price:
        /// the explicit brutto when positive, otherwise net times (1 + _vat/100); level 0 gets only
        /// the net. A non-positive _cena, a null _wybor or an unknown name leaves cena unchanged.
        /// Example: _cena 100, _vat 23, brutto 0 gives net 100 and gross 123.
        /// </summary>
        private void JakaCena(string _wybor, decimal _cena, decimal _vat, ref subiekt_api.pro.Ceny cena, decimal brutto = 0)
        {
            if (_cena > 0 && _wybor != null)
            {
                switch (_wybor)
                {
                    case "Tc_cenanetto0":
                        cena.Tc_cenanetto0 = _cena;
                        break;

                    case "Tc_cenanetto1":
                        cena.Tc_cenanetto1 = _cena;

                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto1 = brutto;
                        }
                        else
                        {
                            // The same derivation is used by every level below: 50 net at 8
                            // percent VAT gives 50 * 1.08 = 54 gross. Nothing is rounded here.
                            cena.Tc_cenabrutto1 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto2":
                        cena.Tc_cenanetto2 = _cena;

                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto2 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto2 = _cena * ((decimal)1 + (_vat / 100));
                        }

                        break;

                    case "Tc_cenanetto3":
                        cena.Tc_cenanetto3 = _cena;

                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto3 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto3 = _cena * ((decimal)1 + (_vat / 100));
                        }

                        break;

                    case "Tc_cenanetto4":
                        cena.Tc_cenanetto4 = _cena;

                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto4 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto4 = _cena * ((decimal)1 + (_vat / 100));
                        }

                        break;

                    case "Tc_cenanetto5":
                        cena.Tc_cenanetto5 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto5 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto5 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto6":
                        cena.Tc_cenanetto6 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto6 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto6 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto7":
                        cena.Tc_cenanetto7 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto7 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto7 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto8":
                        cena.Tc_cenanetto8 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto8 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto8 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto9":
                        cena.Tc_cenanetto9 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto9 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto9 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;

                    case "Tc_cenanetto10":
                        cena.Tc_cenanetto10 = _cena;
                        if (brutto > decimal.Zero)
                        {
                            cena.Tc_cenabrutto10 = brutto;
                        }
                        else
                        {
                            cena.Tc_cenabrutto10 = _cena * ((decimal)1 + (_vat / 100));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Ensures the product has a stock row in every warehouse returned by Stan.GetMagazyny,
        /// each starting with zero stock, maximum, minimum and reservation. One Stan object is
        /// reused and only its product and warehouse ids change per iteration, so the zeroed
        /// quantities apply to each inserted row. Rows are added only where Sprawdz returns 0, and
        /// the loop stops at the first failed insert with ErrMsg taken from the Stan object. A null
        /// warehouse list returns true with nothing added.
        /// </summary>
        private bool DodajStan(int towar)
        {
            ErrMsg = string.Empty;
            bool ku = true;
            subiekt_api.pro.Stan st = new subiekt_api.pro.Stan();
            st.Conn = (SqlConnection)Conn;
            st.Transaction = (SqlTransaction)Trans;
            st.St_stan = 0;
            st.St_stanmax = 0;
            st.St_stanmin = 0;
            st.St_stanrez = 0;

            List<int> magazyny = subiekt_api.pro.Stan.GetMagazyny((SqlConnection)Conn, (SqlTransaction)Trans);

            if (magazyny != null)
            {
                foreach (int mag in magazyny)
                {
                    st.St_towid = towar;
                    st.St_magid = mag;
                    if (st.Sprawdz() == 0)
                    {
                        if (!st.Dodaj())
                        {
                            ErrMsg = st.ErrMsg;
                            ku = false;
                            break;
                        }
                    }
                }
            }

            return ku;
        }

        /// <summary>
        /// Creates or updates the price row of product towar. Przypisz is given cen and the product
        /// id; a Tc_id still 0 afterwards is treated as no stored row. The configured retail,
        /// wholesale and promo levels and the fixed purchase level are then written through
        /// JakaCena. An existing row (SprawdzPrepare true) is changed level by level only when
        /// CzyAktualizowacCeny is set; a new row gets an id and is inserted whole. Returns false on
        /// any failed write, with ErrMsg from the last failure.
        /// </summary>
        private bool DodajCeny(int towar, Cena ceny, decimal StawkaVAT, bool CzyAktualizowacCeny)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            subiekt_api.pro.Ceny cen = new subiekt_api.pro.Ceny();
            cen.Conn = (SqlConnection)Conn;
            cen.Transaction = (SqlTransaction)Trans;
            cen.Prepare();

            string error = string.Empty;

            subiekt_api.pro.Ceny.Przypisz(towar, cen, (SqlConnection)Conn, (SqlTransaction)Trans, error);
            // For a new row every net level is first seeded with the retail price, so levels not
            // configured below still carry a value; Detal 80 gives 80 in levels 0 to 9 before the
            // configured ones are overwritten.
            if (cen.Tc_id == 0)
            {
                cen.Tc_cenanetto0 = ceny.Detal;
                cen.Tc_cenanetto1 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto2 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto3 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto4 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto5 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto6 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto7 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto8 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto9 = cen.Tc_cenanetto0;
                cen.Tc_cenanetto9 = cen.Tc_cenanetto0;
            }

            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyDetal) && ceny.Detal > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyDetal, ceny.Detal, StawkaVAT, ref cen, ceny.DetalBrutto);
            }

            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyHurt) && ceny.Hurt > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyHurt, ceny.Hurt, StawkaVAT, ref cen, ceny.HurtBrutto);
            }

            if (!string.IsNullOrEmpty(Konfiguracja.PoziomCenyPromo) && ceny.Promocja > 0)
            {
                JakaCena(Konfiguracja.PoziomCenyPromo, ceny.Promocja, StawkaVAT, ref cen, ceny.PromocjaBrutto);
            }

            // The purchase price always goes to level Tc_cenanetto3 regardless of configuration,
            // with gross derived from VAT because 0 is passed as brutto. If retail, wholesale or
            // promo is also configured as Tc_cenanetto3, this write comes last and wins.
            if (ceny.Zakupu > 0)
            {
                JakaCena("Tc_cenanetto3", ceny.Zakupu, StawkaVAT, ref cen, 0);
            }

            // Example: StawkaVAT 23 gives vat 1.23; StawkaVAT 0 gives 1, making gross equal to
            // net.
            decimal vat = (((decimal)1) + (StawkaVAT / 100));

            // For a new row gross levels 0 to 9 are recomputed from net here, after JakaCena, so
            // an explicit DetalBrutto, HurtBrutto or PromocjaBrutto passed above is replaced by
            // net times vat, while level 10 keeps what JakaCena set. Existing rows keep the
            // JakaCena gross values. Currency and product id are set only for the new row.
            if (cen.Tc_id == 0)
            {
                cen.Tc_cenabrutto0 = cen.Tc_cenanetto0 * vat;
                cen.Tc_cenabrutto1 = cen.Tc_cenanetto1 * vat;
                cen.Tc_cenabrutto2 = cen.Tc_cenanetto2 * vat;
                cen.Tc_cenabrutto3 = cen.Tc_cenanetto3 * vat;
                cen.Tc_cenabrutto4 = cen.Tc_cenanetto4 * vat;
                cen.Tc_cenabrutto5 = cen.Tc_cenanetto5 * vat;
                cen.Tc_cenabrutto6 = cen.Tc_cenanetto6 * vat;
                cen.Tc_cenabrutto7 = cen.Tc_cenanetto7 * vat;
                cen.Tc_cenabrutto8 = cen.Tc_cenanetto8 * vat;
                cen.Tc_cenabrutto9 = cen.Tc_cenanetto9 * vat;
                cen.Tc_walutaid = "PLN";
                cen.Tc_idtowar = towar;
            }

            // SprawdzPrepare decides between update and insert. On update each level is written
            // separately through ZmienWybranaCene, and only when its source price is positive and
            // a level is configured.
            if (cen.SprawdzPrepare())
            {
                if (CzyAktualizowacCeny)
                {
                    // The retail update is skipped when its level is Tc_cenanetto0, the wholesale
                    // one when its level is Tc_cenanetto1, and the promo one when its level is
                    // Tc_cenanetto7, so values placed in cen for those levels are not written to
                    // an existing row. All four checks run even after one fails, so ErrMsg keeps
                    // the last failure.
                    if (Konfiguracja.PoziomCenyDetal != "Tc_cenanetto0" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyDetal) && ceny.Detal > decimal.Zero && !cen.ZmienWybranaCene(Konfiguracja.PoziomCenyDetal))
                    {
                        ErrMsg = "Detal: " + cen.ErrMsg;
                        ku = false;
                    }
                    if (Konfiguracja.PoziomCenyHurt != "Tc_cenanetto1" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyHurt) && ceny.Hurt > decimal.Zero && !cen.ZmienWybranaCene(Konfiguracja.PoziomCenyHurt))
                    {
                        ErrMsg = "Hurt: " + cen.ErrMsg;
                        ku = false;
                    }
                    if (Konfiguracja.PoziomCenyPromo != "Tc_cenanetto7" && !string.IsNullOrEmpty(Konfiguracja.PoziomCenyPromo) && ceny.Promocja > decimal.Zero && !cen.ZmienWybranaCene(Konfiguracja.PoziomCenyPromo))
                    {
                        ErrMsg = "Promocja: " + cen.ErrMsg;
                        ku = false;
                    }
                    if (ceny.Zakupu > decimal.Zero && !cen.ZmienWybranaCene("Tc_cenanetto3"))
                    {
                        ErrMsg = "Cena zakupu: " + cen.ErrMsg;
                        ku = false;
                    }
                }
            }
            else
            {
                // A new row takes its id from sys.Identity for Tw_Cena before DodajPrepare writes
                // it.
                cen.Tc_id = sys.Identity("Tw_Cena", (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!cen.DodajPrepare())
                {
                    ErrMsg = "Ceny: " + cen.ErrMsg;
                    ku = false;
                }
            }

            return ku;
        }

        /// <summary>
        /// Links product towar to a category feature. With nowaKategoria the feature id comes from
        /// a SQL template read by ConfigurationManager.GetWartosc for the program id, whose {0} and
        /// {1} are filled with kategoria and idUstawienia; otherwise Cecha.ZnajdzPrepare maps
        /// kategoria to an id. When the id is 0 or less nothing is written and the method still
        /// returns true. The link is inserted only if SprawdzPrepare reports it absent.
        /// </summary>
        private bool DodajKategorie(int towar, int kategoria, int idProgram, int idUstawienia, bool nowaKategoria)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            subiekt_api.pro.Cecha cc = new subiekt_api.pro.Cecha();
            cc.Conn = (SqlConnection)Conn;
            cc.Transaction = (SqlTransaction)Trans;
            cc.Prepare();
            if (nowaKategoria)
            {
                SqlCommand cmKategoria = new SqlCommand(string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(idProgram, "pobierzKategorieZProgramu"), kategoria, idUstawienia), (SqlConnection)Conn);
                cmKategoria.Transaction = (SqlTransaction)Trans;
                int idKategorii = 0;

                // ExecuteScalar yields null when the query returns no rows; that, or a value that
                // does not parse as int, leaves idKategorii at 0 and skips the link.
                object reader = cmKategoria.ExecuteScalar();
                if (reader != null)
                {
                    int.TryParse(reader.ToString(), out idKategorii);
                }

                cc.IdCecha = idKategorii;
            }
            else
            {
                cc.IdCecha = cc.ZnajdzPrepare(kategoria);
            }

            if (cc.IdCecha > 0)
            {
                // The link id is drawn from sys.Identity before SprawdzPrepare runs, so it is
                // requested even when the link already exists and no insert follows.
                cc.Id = subiekt_api.sys.Identity("Tw_TowarCecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                cc.IdTowar = towar;
                if (cc.IdCecha > 0)
                {
                    if (!cc.SprawdzPrepare())
                    {
                        if (!cc.DodajPrepare())
                        {
                            ku = false;
                            ErrMsg = cc.ErrMsg;
                        }
                    }
                }
            }

            cc = null;

            return ku;
        }

        /// <summary>
        /// Finds the id of the variant product for one attribute set and rewrites symbol to the
        /// variant symbol. Each attribute value is registered through the stored procedure
        /// prep.WstawCeche in the cdn database, the symbol is built from the returned feature ids,
        /// _dodatkowyOpis2 receives a readable "name=value" suffix, and the product is searched by
        /// atr.Symbol or by base prefix plus features. The Konfiguracja parameter hides the
        /// property of the same name. Returns 0 when nothing matches.
        /// </summary>
        private int GetTowarId(subiekt_api.pro.Produkt prod, Atrybut atr, ref string symbol, Ustawienia Konfiguracja, ref string _dodatkowyOpis2)
        {
            // The search prefix is taken from the base symbol before it is rewritten below: symbol
            // "ABC" with separator "-" gives "ABC-".
            string szukajSymbol = string.Format("{0}{1}", symbol, Konfiguracja.SeperatorAtrybutu);
            int towar = 0;
            int _idCecha = 0;
            int __idCecha = 0;
            int IloscCech = 1;

            // The connection's current database is remembered and switched to cdn for the
            // stored-procedure calls, then restored before the product searches, which run against
            // the original database.
            string poSzukajBaza = ((SqlConnection)Conn).Database;
            ((SqlConnection)Conn).ChangeDatabase("cdn");

            string Wlasciwosc = atr.Cecha;
            string Wlasciwosc2 = atr.Cecha2;

            string szczegolowoSzukaj = string.Empty;
            string szczegolowoSzukaj2 = string.Empty;

            string Wartosc = atr.Wartosc;
            string Wartosc2 = atr.Wartosc2;

            // Three cases: both values present (two features), only the first value, or otherwise
            // the second pair alone; the last branch also runs when both values are empty, passing
            // Cecha2 and Wartosc2 as they are. IloscCech records whether one or two features take
            // part in the final search.
            if (!string.IsNullOrEmpty(Wartosc) && !string.IsNullOrEmpty(Wartosc2))
            {
                szczegolowoSzukaj = string.Format("{0}={1}", atr.Cecha, atr.Wartosc);
                szczegolowoSzukaj2 = string.Format("{0}={1}", atr.Cecha2, atr.Wartosc2);
                IloscCech = 2;

                using (SqlCommand cm = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
                {
                    cm.Transaction = (SqlTransaction)Trans;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = Wlasciwosc;
                    cm.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = Wartosc;
                    cm.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cm.Parameters.Add("@NowaCecha", SqlDbType.BigInt).Value = null;
                    cm.Parameters["@NowaCecha"].Direction = ParameterDirection.Output;
                    cm.ExecuteNonQuery();
                    // @NowaCecha is declared BigInt but parsed with Int32.TryParse, so a DBNull
                    // result (empty text) or a value beyond int range leaves the id at 0.
                    Int32.TryParse(cm.Parameters["@NowaCecha"].Value.ToString(), out _idCecha);
                }

                using (SqlCommand cm2 = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
                {
                    cm2.Transaction = (SqlTransaction)Trans;
                    cm2.CommandType = CommandType.StoredProcedure;
                    cm2.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = Wlasciwosc2;
                    cm2.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = Wartosc2;
                    cm2.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cm2.Parameters.Add("@NowaCecha", SqlDbType.BigInt).Value = null;
                    cm2.Parameters["@NowaCecha"].Direction = ParameterDirection.Output;
                    cm2.ExecuteNonQuery();
                    Int32.TryParse(cm2.Parameters["@NowaCecha"].Value.ToString(), out __idCecha);
                }

                // Example: symbol "ABC", feature ids 5 and 7 and separator "-" give "ABC-5-7".
                symbol = string.Format("{0}{3}{1}{3}{2}", symbol, _idCecha, __idCecha, Konfiguracja.SeperatorAtrybutu);

                _dodatkowyOpis2 = string.Format("{0}={1}, {2}={3}", atr.Cecha, atr.Wartosc, atr.Cecha2, atr.Wartosc2);
            }
            else if (!string.IsNullOrEmpty(Wartosc) && string.IsNullOrEmpty(Wartosc2))
            {
                szczegolowoSzukaj = string.Format("{0}={1}", atr.Cecha, atr.Wartosc);
                IloscCech = 1;

                using (SqlCommand cm = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
                {
                    cm.Transaction = (SqlTransaction)Trans;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = Wlasciwosc;
                    cm.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = Wartosc;
                    cm.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cm.Parameters.Add("@NowaCecha", SqlDbType.BigInt).Value = null;
                    cm.Parameters["@NowaCecha"].Direction = ParameterDirection.Output;
                    cm.ExecuteNonQuery();
                    Int32.TryParse(cm.Parameters["@NowaCecha"].Value.ToString(), out _idCecha);
                }

                // With AtrybutWartoscSymbol the raw value is appended instead of the id: "ABC"
                // with value "XL" gives "ABC-XL", otherwise the result looks like "ABC-5".
                symbol = symbol + Konfiguracja.SeperatorAtrybutu + (Konfiguracja.AtrybutWartoscSymbol == true ? Wartosc : _idCecha.ToString());

                _dodatkowyOpis2 = string.Format("{0}={1}", atr.Cecha, atr.Wartosc);
            }
            else
            {
                szczegolowoSzukaj = string.Format("{0}={1}", atr.Cecha2, atr.Wartosc2);
                IloscCech = 1;

                using (SqlCommand cm2 = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
                {
                    cm2.Transaction = (SqlTransaction)Trans;
                    cm2.CommandType = CommandType.StoredProcedure;
                    cm2.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = Wlasciwosc2;
                    cm2.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = Wartosc2;
                    cm2.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = Konfiguracja.IdUstawienia;
                    cm2.Parameters.Add("@NowaCecha", SqlDbType.BigInt).Value = null;
                    cm2.Parameters["@NowaCecha"].Direction = ParameterDirection.Output;
                    cm2.ExecuteNonQuery();
                    Int32.TryParse(cm2.Parameters["@NowaCecha"].Value.ToString(), out __idCecha);
                }

                // Only the second feature id is appended, for example "ABC-7".
                symbol = string.Format("{0}{2}{1}", symbol, __idCecha, Konfiguracja.SeperatorAtrybutu);

                _dodatkowyOpis2 = string.Format("{0}={1}", atr.Cecha2, atr.Wartosc2);
            }

            ((SqlConnection)Conn).ChangeDatabase(poSzukajBaza);

            // An explicit attribute symbol of at most 20 characters takes precedence: the product
            // is looked up by it and it replaces the built symbol, so a later insert in Dodaj uses
            // this symbol. Longer explicit symbols are ignored here.
            if (atr.Symbol != string.Empty && (atr.Symbol.Length <= 20))
            {
                towar = prod.znajdzTowar(atr.Symbol, string.Empty);
                symbol = atr.Symbol;
            }

            // Fallback search by the configured search field, the prefix and one or two
            // "name=value" strings, chosen by IloscCech.
            if (towar < 1 && IloscCech == 2)
            {
                towar = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, szukajSymbol, szczegolowoSzukaj, szczegolowoSzukaj2, (SqlConnection)Conn, (SqlTransaction)Trans);
            }
            else if (towar < 1 && IloscCech == 1)
            {
                towar = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, szukajSymbol, szczegolowoSzukaj, (SqlConnection)Conn, (SqlTransaction)Trans);
            }

            return towar;
        }

        /// <summary>
        /// Attaches to product towar every feature id collected in atr.CechyTowarow, which Dodaj
        /// fills from the attribute cache on the model path. Ids of 0 or below are skipped,
        /// existing links are left alone, and a failed insert marks the result false while the loop
        /// continues, so ErrMsg holds the last failure. Any exception is caught and reported
        /// through ErrMsg with the method name as prefix.
        /// </summary>
        private bool DodajRozmiarModel(int towar, Atrybut atr, int IdUstawienia)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            try
            {
                subiekt_api.pro.Cecha cc = new subiekt_api.pro.Cecha();
                cc.Conn = (SqlConnection)Conn;
                cc.Transaction = (SqlTransaction)Trans;
                cc.Prepare();

                foreach (int idCech in atr.CechyTowarow)
                {
                    if (idCech > 0)
                    {
                        cc.IdCecha = idCech;
                        cc.IdTowar = towar;

                        if (cc.IdCecha > 0)
                        {
                            if (!cc.SprawdzPrepare())
                            {
                                cc.Id = subiekt_api.sys.Identity("Tw_TowarCecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                                if (!cc.DodajPrepare())
                                {
                                    ErrMsg = "DodajRozmiarModel: " + cc.ErrMsg;
                                    ku = false;
                                }
                            }
                        }
                    }
                }

                cc = null;
            }
            catch (Exception ex)
            {
                ErrMsg = "DodajRozmiarModel: " + ex.Message;
                ku = false;
            }

            return ku;
        }

        /// <summary>
        /// Looks up the link id joining a variant model to a product in prep.Wariant. Returns 0
        /// when no row exists; a NULL column value fails the int cast, and that or any other
        /// exception is caught, stored in ErrMsg, and also yields 0.
        /// </summary>
        private int ZnajdzWlasciwoscPowiazanie(int model, int towar)
        {
            int i = 0;

            try
            {
                using (SqlCommand cm = new SqlCommand("SELECT IIdWlasciwoscPowiazanie FROM prep.Wariant WHERE IIdWariantModel=@model AND IIdProdukt=@produkt", (SqlConnection)Conn))
                {
                    cm.Transaction = (SqlTransaction)Trans;
                    cm.Parameters.Add("@model", SqlDbType.Int).Value = model;
                    cm.Parameters.Add("@produkt", SqlDbType.Int).Value = towar;

                    var wynik = cm.ExecuteScalar();
                    if (wynik != null)
                        return (int)wynik;
                    else
                        return 0;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
            }

            return i;
        }

        /// <summary>
        /// Returns the link id between model and product, creating the link when
        /// ZnajdzWlasciwoscPowiazanie finds none. Dodaj treats 0 or less as failure, and an
        /// exception sets ErrMsg and returns 0.
        /// </summary>
        private int PrzypiszModel(int model, int towar)
        {
            int i = 0;

            try
            {
                i = ZnajdzWlasciwoscPowiazanie(model, towar);

                if (i <= 0)
                {
                    using (SqlCommand cm = new SqlCommand("INSERT INTO prep.Wariant (IIdWlasciwoscPowiazanie, IIdWariantModel, IIdProdukt) VALUES (@IIdWlasciwoscPowiazanie, @IIdWariantModel, @IIdProdukt)", (SqlConnection)Conn))
                    {
                        // The new link id comes from sys.Identity given a query for the current
                        // highest IIdWlasciwoscPowiazanie plus one, taken before the insert runs
                        // in the same transaction.
                        i = sys.Identity("SELECT MAX(IIdWlasciwoscPowiazanie) + 1 FROM prep.Wariant", (SqlConnection)Conn, (SqlTransaction)Trans);

                        cm.CommandType = CommandType.Text;
                        cm.Transaction = (SqlTransaction)Trans;
                        cm.Parameters.Add("@IIdWlasciwoscPowiazanie", SqlDbType.Int).Value = i;
                        cm.Parameters.Add("@IIdWariantModel", SqlDbType.Int).Value = model;
                        cm.Parameters.Add("@IIdProdukt", SqlDbType.Int).Value = towar;
                        cm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = "PrzpiszModel: " + ex.Message;
                i = 0;
            }

            return i;
        }

        /// <summary>
        /// Attaches one or two "name=value" features to product towar on the plain attribute path.
        /// It first registers the values through prep.WstawCeche in the cdn database, then finds or
        /// creates a category entry named like "Size=XL" through Kategoria, and finally links each
        /// found id to the product when the link is missing. Failures set ErrMsg and false but
        /// later steps still run.
        /// </summary>
        private bool DodajRozmiar(int towar, Atrybut atr, int IdUstawienia)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            // START | Dane do wyszukania cech

            string poSzukajBaza = ((SqlConnection)Conn).Database;
            ((SqlConnection)Conn).ChangeDatabase("cdn");

            string NazwaCechy = string.Format("{0}={1}", atr.Cecha, atr.Wartosc);
            string NazwaCechy2 = string.Empty;
            // The second feature is used only when both its name and value hold non-whitespace
            // text; otherwise NazwaCechy2 stays empty and every second-feature step is skipped.
            if (!string.IsNullOrWhiteSpace(atr.Cecha2) && !string.IsNullOrWhiteSpace(atr.Wartosc2))
            {
                NazwaCechy2 = string.Format("{0}={1}", atr.Cecha2, atr.Wartosc2);
            }

            using (SqlCommand cm = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = (SqlTransaction)Trans;
                cm.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = IdUstawienia;
                cm.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = atr.Cecha;
                cm.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = atr.Wartosc;
                // Unlike GetTowarId, @NowaCecha is sent here as Int with InputOutput direction and
                // a starting value of 0.
                cm.Parameters.Add("@NowaCecha", SqlDbType.Int).Value = 0;
                cm.Parameters["@NowaCecha"].Direction = ParameterDirection.InputOutput;
                cm.ExecuteNonQuery();
            }

            if (NazwaCechy2 != string.Empty)
            {
                using (SqlCommand cm = new SqlCommand("prep.WstawCeche", (SqlConnection)Conn))
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Transaction = (SqlTransaction)Trans;
                    cm.Parameters.Add("@Uzytkownik", SqlDbType.Int).Value = IdUstawienia;
                    cm.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 50).Value = atr.Cecha2;
                    cm.Parameters.Add("@Element", SqlDbType.NVarChar, 50).Value = atr.Wartosc2;
                    cm.Parameters.Add("@NowaCecha", SqlDbType.Int).Value = 0;
                    cm.Parameters["@NowaCecha"].Direction = ParameterDirection.InputOutput;
                    cm.ExecuteNonQuery();
                }
            }

            ((SqlConnection)Conn).ChangeDatabase(poSzukajBaza);

            // STOP | Dane do wyszukania cech

            int idCecha = 0;
            int IdIdCecha = 0;

            subiekt_api.kat.Kategoria Kategoria = new subiekt_api.kat.Kategoria();
            Kategoria.Conn = (SqlConnection)Conn;
            Kategoria.Trans = (SqlTransaction)Trans;
            Kategoria.Nazwa = NazwaCechy;
            // SprawdzNazwa returning below 1 means the name is unknown, so DodajNazwa creates it
            // and its Id is used; if creation fails idCecha stays 0 and no link is made for it.
            idCecha = Kategoria.SprawdzNazwa(NazwaCechy);
            if (idCecha < 1)
            {
                if (!Kategoria.DodajNazwa())
                {
                    ErrMsg = "DodajRozmiar: " + Kategoria.ErrMsg;
                    ku = false;
                }
                else
                {
                    idCecha = Kategoria.Id;
                }
            }

            // The same Kategoria object is reused for the second name by resetting Nazwa.
            if (NazwaCechy2 != string.Empty)
            {
                Kategoria.Nazwa = NazwaCechy2;
                IdIdCecha = Kategoria.SprawdzNazwa(NazwaCechy2);
                if (IdIdCecha < 1)
                {
                    if (!Kategoria.DodajNazwa())
                    {
                        ErrMsg = "DodajRozmiar: " + Kategoria.ErrMsg;
                        ku = false;
                    }
                    else
                    {
                        IdIdCecha = Kategoria.Id;
                    }
                }
            }

            Kategoria = null;

            subiekt_api.pro.Cecha cc = new subiekt_api.pro.Cecha();
            cc.Conn = (SqlConnection)Conn;
            cc.Transaction = (SqlTransaction)Trans;
            cc.Prepare();
            if (idCecha > 0)
            {
                cc.IdCecha = idCecha;
                cc.IdTowar = towar;

                if (cc.IdCecha > 0)
                {
                    if (!cc.SprawdzPrepare())
                    {
                        // Here the link id is requested only after SprawdzPrepare reports the link
                        // absent.
                        cc.Id = subiekt_api.sys.Identity("Tw_TowarCecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (!cc.DodajPrepare())
                        {
                            ErrMsg = "DodajRozmiar: " + cc.ErrMsg;
                            ku = false;
                        }
                    }
                }
            }

            if (IdIdCecha > 0)
            {
                cc.IdCecha = IdIdCecha;
                cc.IdTowar = towar;
                if (cc.IdCecha > 0)
                {
                    if (!cc.SprawdzPrepare())
                    {
                        cc.Id = subiekt_api.sys.Identity("Tw_TowarCecha", (SqlConnection)Conn, (SqlTransaction)Trans);
                        if (!cc.DodajPrepare())
                        {
                            ErrMsg = "DodajRozmiar: " + cc.ErrMsg;
                            ku = false;
                        }
                    }
                }
            }

            cc = null;

            return ku;
        }

        #endregion Privao5

        #region Public

        /// <summary>
        /// Returns the contractor id for a supplier or manufacturer name, creating the contractor
        /// when needed. An existing one (id above 0 from KodKontrahentaPrepare) gets addresses of
        /// type 2 and 11 added when sys.znajdzAdresGl finds none. A new one is inserted with the
        /// name as symbol and kind 0, then given addresses of types 1, 2 and 11. Failures only set
        /// ErrMsg; a failed contractor insert returns the lookup value, which is 0 or less.
        /// </summary>
        private int GetProducent(string Nazwa)
        {
            subiekt_api.kontr.Kontrahent kh = new subiekt_api.kontr.Kontrahent();
            kh.Trans = (SqlTransaction)Trans;
            kh.Conn = (SqlConnection)Conn;
            kh.Prepare();
            int producent = (int)kh.KodKontrahentaPrepare(Nazwa);

            if (producent > 0)
            {
                if (sys.znajdzAdresGl(producent, 2, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    subiekt_api.kontr.Adres Adr = new subiekt_api.kontr.Adres();
                    Adr.Conn = (SqlConnection)Conn;
                    Adr.Trans = (SqlTransaction)Trans;
                    Adr.Adr_Id = sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    Adr.Adr_IdObiektu = producent;
                    // The chained assignment writes the name both into the address and into
                    // kh.Kh_Symbol.
                    Adr.Adr_Nazwa = kh.Kh_Symbol = Nazwa;
                    Adr.Adr_NazwaPelna = Adr.Adr_Nazwa;
                    Adr.Adr_TypAdresu = 2;
                    if (!Adr.Dodaj())
                    {
                        ErrMsg = Adr.ErrMsg;
                    }
                    Adr = null;
                }

                if (sys.znajdzAdresGl(producent, 11, (SqlConnection)Conn, (SqlTransaction)Trans) < 1)
                {
                    subiekt_api.kontr.Adres Adr = new subiekt_api.kontr.Adres();
                    Adr.Conn = (SqlConnection)Conn;
                    Adr.Trans = (SqlTransaction)Trans;
                    Adr.Adr_Id = sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                    Adr.Adr_IdObiektu = producent;
                    Adr.Adr_Nazwa = kh.Kh_Symbol = Nazwa;
                    Adr.Adr_NazwaPelna = Adr.Adr_Nazwa;
                    Adr.Adr_TypAdresu = 11;
                    if (!Adr.Dodaj())
                    {
                        ErrMsg = Adr.ErrMsg;
                    }
                    Adr = null;
                }
            }
            else
            {
                kh.Kh_Symbol = Nazwa;
                kh.Kh_Rodzaj = 0;
                kh.Kh_Id = sys.Identity("kh_Kontrahent", (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!kh.Dodaj())
                {
                    ErrMsg = kh.ErrMsg;
                }
                else
                {
                    producent = kh.Kh_Id;
                }

                // The three addresses are attempted even when kh.Dodaj fails; they use kh.Kh_Id,
                // which was set from sys.Identity before the insert.
                subiekt_api.kontr.Adres Adr = new subiekt_api.kontr.Adres();
                Adr.Conn = (SqlConnection)Conn;
                Adr.Trans = (SqlTransaction)Trans;
                Adr.Adr_Id = sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                Adr.Adr_IdObiektu = kh.Kh_Id;
                Adr.Adr_Nazwa = Nazwa;
                Adr.Adr_NazwaPelna = Adr.Adr_Nazwa;
                Adr.Adr_TypAdresu = 1;
                if (!Adr.Dodaj())
                {
                    ErrMsg = Adr.ErrMsg;
                }
                Adr = null;

                Adr = new subiekt_api.kontr.Adres();
                Adr.Conn = (SqlConnection)Conn;
                Adr.Trans = (SqlTransaction)Trans;
                Adr.Adr_Id = sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                Adr.Adr_IdObiektu = kh.Kh_Id;
                Adr.Adr_Nazwa = Nazwa;
                Adr.Adr_NazwaPelna = Adr.Adr_Nazwa;
                Adr.Adr_TypAdresu = 2;
                if (!Adr.Dodaj())
                {
                    ErrMsg = Adr.ErrMsg;
                }
                Adr = null;

                Adr = new subiekt_api.kontr.Adres();
                Adr.Conn = (SqlConnection)Conn;
                Adr.Trans = (SqlTransaction)Trans;
                Adr.Adr_Id = sys.Identity("kh_Adres", (SqlConnection)Conn, (SqlTransaction)Trans);
                Adr.Adr_IdObiektu = kh.Kh_Id;
                Adr.Adr_Nazwa = Nazwa;
                Adr.Adr_NazwaPelna = Adr.Adr_Nazwa;
                Adr.Adr_TypAdresu = 11;
                if (!Adr.Dodaj())
                {
                    ErrMsg = Adr.ErrMsg;
                }
                Adr = null;
            }

            return producent;
        }

        /// <summary>
        /// Fills prod from the incoming Produkt and inserts it as a new product or updates the
        /// existing one. TowarId above 0 marks an existing product; otherwise a new id comes from
        /// sys.Identity and, after a successful insert, TowarId receives it and CzyNowyProdukt
        /// becomes true, which Dodaj uses to force categories and prices for new products. Supplier
        /// and manufacturer names are resolved to contractor ids through GetProducent, which may
        /// create contractors.
        /// </summary>
        private bool DodajProdukt(subiekt_api.pro.Produkt prod, ref int TowarId, Produkt Produkt, ref bool CzyNowyProdukt)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            prod.Tw_id = TowarId > 0 ? TowarId : subiekt_api.sys.Identity("Tw_Towar", (SqlConnection)Conn, (SqlTransaction)Trans);

            if (!string.IsNullOrEmpty(Produkt.SymbolDostawcy))
            {
                prod.Tw_dostsymbol = Produkt.SymbolDostawcy;
            }

            int i;
            // The incoming Symbol goes to whichever column the configured search field names, so
            // later searches by that field find the product; unknown values fall back to
            // Tw_symbol. Example: "Tw_Pole3" writes Symbol into Tw_pole3.
            switch (Konfiguracja.poCzymSzukacProduktu)
            {
                case "Tw_Symbol":
                    prod.Tw_symbol = Produkt.Symbol;
                    break;

                case "Tw_IdSWW":
                    prod.Tw_sww = Produkt.Symbol;
                    break;

                case "Tw_IdDostawca":
                    prod.Tw_dostsymbol = Produkt.Symbol;
                    break;

                case "Tw_Pole1":
                    prod.Tw_pole1 = Produkt.Symbol;
                    break;

                case "Tw_Pole2":
                    prod.Tw_pole2 = Produkt.Symbol;
                    break;

                case "Tw_Pole3":
                    prod.Tw_pole3 = Produkt.Symbol;
                    break;

                case "Tw_Pole4":
                    prod.Tw_pole4 = Produkt.Symbol;
                    break;

                case "Tw_Pole5":
                    prod.Tw_pole5 = Produkt.Symbol;
                    break;

                case "Tw_Pole6":
                    prod.Tw_pole6 = Produkt.Symbol;
                    break;

                case "Tw_Pole7":
                    prod.Tw_pole7 = Produkt.Symbol;
                    break;

                case "Tw_Pole8":
                    prod.Tw_pole8 = Produkt.Symbol;
                    break;

                default:
                    prod.Tw_symbol = Produkt.Symbol;
                    break;
            }

            // New products always get Tw_symbol as well, whatever the search field, so with
            // "Tw_Pole3" a new product carries Symbol in both Tw_pole3 and Tw_symbol.
            if (TowarId < 1)
            {
                prod.Tw_symbol = Produkt.Symbol;
            }

            // Tw_opis takes KrotkiOpis, or the product name when KrotkiOpis is blank; the long
            // Opis goes to Tw_charakter.
            if(!string.IsNullOrWhiteSpace(Produkt.KrotkiOpis))
            {
                prod.Tw_opis = Produkt.KrotkiOpis;
            }
            else
            {
                prod.Tw_opis = Produkt.Nazwa;
            }

            prod.Tw_charakter = Produkt.Opis;
            if (Produkt.EAN != string.Empty)
            {
                prod.Tw_podstkodkresk = Produkt.EAN;
            }

            if (!string.IsNullOrEmpty(Produkt.Dostawca))
            {
                prod.Tw_idpodstdostawca = GetProducent(Produkt.Dostawca);
            }

            if (!string.IsNullOrEmpty(Produkt.Producent))
            {
                prod.Tw_idproducenta = GetProducent(Produkt.Producent);
            }

            prod.Tw_masa = Produkt.Waga;
            prod.Tw_sklepinternet = true;
            prod.Tw_nazwa = Produkt.Nazwa;
            prod.Tw_jednmiary = Produkt.JM;
            prod.Tw_jednmiarysprz = Produkt.JM;
            prod.Tw_jednmiaryzak = Produkt.JM;

            // The same VAT id is used for both sale and purchase.
            i = sys.znajdzVAT(Produkt.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
            prod.Tw_idvatsp = i;
            prod.Tw_idvatzak = i;
            if (TowarId < 1)
            {
                // Before inserting, the final Tw_symbol is checked for an existing product, and a
                // match returns an error rather than creating a duplicate. A blank Symbol is
                // rejected next, with the EAN added to the message when known.
                int Towarexist = subiekt_api.sys.znajdzTowar(prod.Tw_symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                if (Towarexist > 0)
                {
                    this.ErrMsg = "Znaleziono towar o tym samym symbolu w bazie system - SKU:" + prod.Tw_symbol;
                    ku = false;
                }
                else if (string.IsNullOrWhiteSpace(Produkt.Symbol))
                {
                    ErrMsg = string.Format("{0} Brak SKU produktu. Podaj SKU produktu w ERP lub w sklepie internetowym.", Produkt.Nazwa);
                    if (!string.IsNullOrWhiteSpace(Produkt.EAN))
                    {
                        ErrMsg += string.Format("{0} Produkt o EAN: {1}", Environment.NewLine, Produkt.EAN);
                    }
                    ku = false;
                }
                else
                {
                    // With produktJakoUsluga the product is stored with kind 2, otherwise 1;
                    // CzyUsluga treats kind 2 as a service.
                    prod.Tw_rodzaj = Konfiguracja.produktJakoUsluga ? 2 : 1;
                    if (!prod.DodajPrepare())
                    {
                        ErrMsg = prod.ErrMsg;
                        ku = false;
                    }
                    else
                    {
                        TowarId = prod.Tw_id;
                        CzyNowyProdukt = true;
                    }
                }
            }
            else
            {
                // For an existing product: with CzyAktualizowacProdukty the row is updated; with
                // only CzyAktualizowacCeny set the product row is left untouched and true is
                // returned so Dodaj still writes prices; with neither set an explanatory error is
                // returned.
                if (Konfiguracja.CzyAktualizowacProdukty && !prod.ZmienPrepare())
                {
                    ErrMsg = "DodajProdukt: " + prod.ErrMsg;
                    ku = false;
                }
                else if (!Konfiguracja.CzyAktualizowacProdukty && !Konfiguracja.CzyAktualizowacCeny)
                {
                    ErrMsg = "Wybrano tryb synchronizacji: TYLKO AKTUALIZACJA CEN oraz 'Nie aktualizuj cen'. Zmień opcje synchronizacji lub włącz opcję 'Aktualizuj ceny'";
                    ku = false;
                }
            }

            return ku;
        }

        /// <summary>
        /// Imports one product according to Konfiguracja.Typ and returns false when a step fails,
        /// with the reason in ErrMsg. The product id comes from ProgramId when positive; otherwise,
        /// with MultiWarianty and attributes, a variant model is found or created and its attribute
        /// ids collected; otherwise the product is searched by EAN or by the configured field.
        /// PelnaAktualizacja then writes product, stock, category, prices, extra fields and variant
        /// products, while each Tylko type changes a single aspect of a found product.
        /// </summary>
        public bool Dodaj(Produkt produkt)
        {
            ErrMsg = string.Empty;
            bool ku = true;
            int towar = 0;
            // czyAtr marks the model path: towar stays 0, the base product is not written, and
            // only the variant loop at the end creates products.
            bool czyAtr = false;
            bool CzyNowyProdukt = false;

            // Holds the variant model id that PrzypiszModel links each variant product to.
            int idProduktu = 0;

            subiekt_api.pro.Produkt produktSystem = null;

            if (Konfiguracja == null)
            {
                ku = false;
                ErrMsg = "Nie znaleziono konfiguracji integracji";
            }
            else
            {
                produktSystem = new subiekt_api.pro.Produkt();
                produktSystem.Transaction = (SqlTransaction)Trans;
                produktSystem.Conn = (SqlConnection)Conn;

                if (produkt.ProgramId > 0)
                {
                    towar = produkt.ProgramId;
                }
                else if (Konfiguracja.MultiWarianty && produkt.Atrybuty != null && produkt.Atrybuty.Count > 0)
                {
                    czyAtr = true;

                    produktSystem.Prepare();
                    // A missing model is created under the product symbol; failure returns at
                    // once.
                    idProduktu = produktSystem.znajdzModel(produkt.Symbol);

                    if (idProduktu <= 0)
                    {
                        if (produktSystem.DodajModel(produkt.Symbol))
                        {
                            idProduktu = produktSystem.Tw_id;
                        }
                        else
                        {
                            ku = false;
                            ErrMsg = string.Format("Dodaj: {0}", produktSystem.ErrMsg);
                            return ku;
                        }
                    }

                    foreach (Atrybut atr in produkt.Atrybuty)
                    {
                        // Attribute pairs are found by reflection: each property whose name
                        // contains ProductAttributeName holds an attribute name, and the property
                        // named ProductAttribute plus the remaining suffix holds its value.
                        // Example: ProductAttributeName1 = "Color" pairs with ProductAttribute1 =
                        // "Red".
                        var properties = typeof(Atrybut).GetProperties();

                        if (properties != null)
                        {
                            foreach (var prop in properties)
                            {
                                var name = string.Empty;
                                var wlasciwoscName = string.Empty;
                                var wlasciwosc = string.Empty;

                                WlaciwoscCecha checkModels;

                                if (prop.Name.Contains("ProductAttributeName"))
                                {
                                    name = prop.GetValue(atr).ToString();
                                    if (!string.IsNullOrEmpty(name))
                                    {
                                        wlasciwoscName = string.Format("ProductAttribute{0}", prop.Name.Replace("ProductAttributeName", string.Empty));
                                        wlasciwosc = properties.Where(x => x.Name == wlasciwoscName).FirstOrDefault().GetValue(atr).ToString();
                                        // Each value is appended to atr.Name, for example "-Red",
                                        // which the variant loop later adds to the product name.
                                        atr.Name += string.Format("-{0}", wlasciwosc);

                                        // The cache avoids a second DodajWlasciwoscCeche call for
                                        // a name/value pair already seen by this instance. A new
                                        // pair needs both returned ids above 0, otherwise Dodaj
                                        // returns false with the library message.
                                        checkModels = Models.Where(x => x.Wlasciwosc == name && x.Cecha == wlasciwosc).FirstOrDefault();

                                        if (checkModels == null)
                                        {
                                            int[] idWlasciwosci = produktSystem.DodajWlasciwoscCeche(name, wlasciwosc);
                                            if (idWlasciwosci[0] <= 0 || idWlasciwosci[1] <= 0)
                                            {
                                                ErrMsg = produktSystem.ErrMsg;
                                                return false;
                                            }

                                            WlaciwoscCecha m = new WlaciwoscCecha();
                                            m.Wlasciwosc = name;
                                            m.WlasciwoscId = idWlasciwosci[0];
                                            m.Cecha = wlasciwosc;
                                            m.CechaId = idWlasciwosci[1];
                                            Models.Add(m);

                                            // The feature id is added to atr.CechyTowarow only
                                            // once, so repeated pairs do not lead to duplicate
                                            // link attempts in DodajRozmiarModel.
                                            if (atr.CechyTowarow.Where(x => x == m.CechaId).Count() == 0)
                                            {
                                                atr.CechyTowarow.Add(m.CechaId);
                                            }
                                        }
                                        else
                                        {
                                            if (atr.CechyTowarow.Where(x => x == checkModels.CechaId).Count() == 0)
                                            {
                                                atr.CechyTowarow.Add(checkModels.CechaId);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With EAN search enabled and an EAN given, the symbol is replaced by the one
                    // found for that EAN and the search switches to "Ean"; this rewritten Symbol
                    // is also what DodajProdukt and the variant symbols use later.
                    if (Konfiguracja.wyszukajproduktEAN && produkt.EAN != string.Empty)
                    {
                        produkt.Symbol = sys.znajdzSymbolpoEAN(produkt.EAN, (SqlConnection)Conn, (SqlTransaction)Trans);
                        produktSystem.SzukajPo = "Ean";
                    }
                    else
                    {
                        produktSystem.SzukajPo = Konfiguracja.poCzymSzukacProduktu;
                    }

                    produktSystem.Prepare();
                    towar = produktSystem.znajdzTowar(produkt.Symbol);
                }

                if (Konfiguracja.Typ == TypAktualizacji.PelnaAktualizacja)
                {
                    if (towar > 0) {
                        string strError = string.Empty;
                        // For a found product, its id and produktSystem are passed to
                        // Produkt.Przypisz before DodajProdukt fills the fields.
                        subiekt_api.pro.Produkt.Przypisz(towar, produktSystem, (SqlConnection)Conn, (SqlTransaction)Trans, strError);
                        if (strError != string.Empty)
                        {
                            ErrMsg = "DodajProdukt - PelnaAktualizacja: " + strError;
                            return false;
                        }
                    }

                    // On the model path DodajProdukt is skipped and no failure is recorded.
                    // Otherwise stock, category and price steps run only while ku is still true,
                    // and categories only for a positive category id when products are updated or
                    // the product is new.
                    if (!czyAtr && DodajProdukt(produktSystem, ref towar, produkt, ref CzyNowyProdukt))
                    {
                        if (ku && !DodajStan(towar))
                        {
                            ku = false;
                        }

                        if (ku && (Konfiguracja.CzyAktualizowacProdukty || CzyNowyProdukt) && produkt.Kategoria > 0 && !DodajKategorie(towar, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                        {
                            ku = false;
                        }

                        if (ku && (Konfiguracja.CzyAktualizowacCeny || CzyNowyProdukt))
                        {
                            // Updating is allowed here, since this branch is entered only when
                            // price updates are configured or the product is new.
                            if (!DodajCeny(towar, produkt.Ceny, produkt.StawkaVAT, CzyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                            {
                                ku = false;
                            }
                        }
                    }
                    else
                    {
                        if (!czyAtr)
                        {
                            ku = false;
                        }
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoCena && towar > 0)
                {
                    // Price-only mode needs a found product (towar above 0); a product on the
                    // model path or not found falls through to the final error. The base product
                    // prices are written first, then each attribute's variant product.
                    if (!DodajCeny(towar, produkt.Ceny, produkt.StawkaVAT, true))
                    {
                        ku = false;
                    }

                    // This writes into the shared Konfiguracja object, so the setting stays on for
                    // every later call using the same settings, including full-update runs.
                    Konfiguracja.CzyAktualizowacCeny = true;

                    var SKU = produkt.Symbol;

                    foreach (var atrybut in produkt.Atrybuty ?? Enumerable.Empty<Atrybut>())
                    {
                        try
                        {
                            var idProdukt = 0;
                            var towarSymbol = SKU;
                            string _dodatkowyOpis = string.Empty;
                            // GetTowarId registers features through prep.WstawCeche here too,
                            // exactly as in the full update.
                            idProdukt = GetTowarId(produktSystem, atrybut, ref towarSymbol, Konfiguracja, ref _dodatkowyOpis);

                            // The temporary product only carries prices: retail comes from the
                            // attribute when positive, else from the parent; wholesale, promo and
                            // purchase always come from the parent. Explicit gross prices are not
                            // set here.
                            Produkt p = new Produkt()
                            {
                                Atrybuty = null,
                                Ceny = new Cena()
                                {
                                    Detal = atrybut.Cena.Detal > decimal.Zero ? atrybut.Cena.Detal : produkt.Ceny.Detal,
                                    Hurt = produkt.Ceny.Hurt,
                                    Promocja = produkt.Ceny.Promocja,
                                    Zakupu = produkt.Ceny.Zakupu
                                },
                                Dostawca = produkt.Dostawca,
                                EAN = atrybut.EAN != string.Empty ? atrybut.EAN : produkt.EAN,
                                Eksport = produkt.Eksport,
                                Id = produkt.Id,
                                Ilosc = produkt.Ilosc,
                                JM = produkt.JM,
                                Kategoria = produkt.Kategoria,
                                Nazwa = produkt.Nazwa + _dodatkowyOpis,
                                Opis = produkt.Opis,
                                KrotkiOpis = produkt.KrotkiOpis,
                                PKWiU = produkt.PKWiU,
                                Producent = produkt.Producent,
                                ProgramId = produkt.ProgramId,
                                Sparowany = produkt.Sparowany,
                                StawkaVAT = produkt.StawkaVAT,
                                Symbol = towarSymbol,
                                SymbolDostawcy = produkt.SymbolDostawcy,
                                SymbolSubiektGT = produkt.SymbolSubiektGT,
                                Waga = produkt.Waga
                            };

                            // An id of 0 or 1 counts as new, which forces the price write;
                            // DodajCeny still runs only for ids above 0 and only while ku is true,
                            // so one failure stops later variants.
                            var czyNowyProdukt = idProdukt > 1 ? false : true;

                            if (ku && idProdukt > 0 && (Konfiguracja.CzyAktualizowacCeny || czyNowyProdukt))
                            {
                                if (!DodajCeny(idProdukt, p.Ceny, produkt.StawkaVAT, czyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                                {
                                    ku = false;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one attribute records the attribute symbol and
                            // parent SKU and moves on to the next attribute.
                            ErrMsg = string.Format("Atrybut: {0} - Błąd: {1} | SKU: {2}", atrybut.Symbol, ex.Message, produkt.Symbol);
                            ku = false;
                        }
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoNazwa && towar > 0)
                {
                    // The name is written to the column named by poleNazwy; an empty name or empty
                    // poleNazwy is reported as an error with the product symbol instead of calling
                    // ZmienNazwe.
                    produktSystem.Tw_id = towar;
                    produktSystem.Tw_nazwa = produkt.Nazwa;
                    if (!string.IsNullOrEmpty(produkt.Nazwa) && !string.IsNullOrEmpty(Konfiguracja.poleNazwy) && !produktSystem.ZmienNazwe(Konfiguracja.poleNazwy))
                    {
                        ErrMsg = produktSystem.ErrMsg;
                        ku = false;
                    }
                    else if (string.IsNullOrEmpty(produkt.Nazwa))
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                    else if (string.IsNullOrEmpty(Konfiguracja.poleNazwy))
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoWaga && towar > 0)
                {
                    // A positive weight is saved with ZmienMase and zero is reported as an error;
                    // a negative weight matches neither branch and returns true without a call.
                    produktSystem.Tw_id = towar;
                    produktSystem.Tw_masa = produkt.Waga;
                    if (produkt.Waga > decimal.Zero && !produktSystem.ZmienMase())
                    {
                        ErrMsg = string.Format("{0} {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                    else if (produkt.Waga == decimal.Zero)
                    {
                        ErrMsg = string.Format("{0}, Parametr wagi w platformie sprzedaży musi być większy od zera.", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoOpis && towar > 0)
                {
                    // A blank description is skipped without an error.
                    produktSystem.Tw_id = towar;
                    produktSystem.Tw_charakter = produkt.Opis;
                    if (!string.IsNullOrWhiteSpace(produktSystem.Tw_charakter) && !produktSystem.ZmienOpis())
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoKategorie && towar > 0)
                {
                    // Unlike the full update, no positive-category check is made here, and on
                    // failure ErrMsg is prefixed with the product symbol.
                    if (!DodajKategorie(towar, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, ErrMsg);
                        ku = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoOpisSkrocony && towar > 0)
                {
                    produktSystem.Tw_id = towar;
                    produktSystem.Tw_opis = produkt.KrotkiOpis;
                    if (!string.IsNullOrWhiteSpace(produktSystem.Tw_opis) && !produktSystem.ZmienOpisSkrocony())
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }
                }
                else if (Konfiguracja.Typ == TypAktualizacji.TylkoEAN && towar > 0)
                {
                    // The base EAN is written first, then each attribute's EAN on the product
                    // found by the attribute's own symbol through the same search setup; Tw_id is
                    // overwritten per attribute and blank EANs are skipped.
                    produktSystem.Tw_id = towar;
                    produktSystem.Tw_podstkodkresk = produkt.EAN;
                    if (!string.IsNullOrWhiteSpace(produktSystem.Tw_podstkodkresk) && !produktSystem.ZmienKodKreskowy())
                    {
                        ErrMsg = string.Format("{0}, {1}", produkt.Symbol, produktSystem.ErrMsg);
                        ku = false;
                    }

                    foreach (Atrybut atr in produkt.Atrybuty ?? Enumerable.Empty<Atrybut>())
                    {
                        string symbol = atr.Symbol;
                        int idProdukt = produktSystem.znajdzTowar(symbol);

                        produktSystem.Tw_id = idProdukt;
                        produktSystem.Tw_podstkodkresk = atr.EAN;

                        if (!string.IsNullOrWhiteSpace(produktSystem.Tw_podstkodkresk) && !produktSystem.ZmienKodKreskowy())
                        {
                            ErrMsg = string.Format("Atrybut: {0} - Błąd: {1}", symbol, produktSystem.ErrMsg);
                            ku = false;
                        }
                    }
                }
                else
                {
                    // Reached for unhandled types and whenever a single-aspect type has no found
                    // product, which includes every product on the model path.
                    ErrMsg = string.Format("{0}, nie znaleziono produktu lub nieobsługiwany typ aktualizacji", produkt.Symbol);
                    ku = false;
                }

                // Extra fields are written only for a non-model product after a successful full
                // update. Each configured field name that is not blank and not "option0" receives
                // the matching product value through ZmienPoleDodatkowe; fields 2 to 4 are also
                // skipped once one has failed.
                if (!czyAtr)
                {
                    if (ku && Konfiguracja.Typ == TypAktualizacji.PelnaAktualizacja)
                    {
                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe1) && Konfiguracja.PoleDodatkowe1 != "option0" && !string.IsNullOrEmpty(produkt.PoleDodatkowe1) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe1, produkt.PoleDodatkowe1, towar))
                        {
                            ku = false;
                        }

                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe2) && Konfiguracja.PoleDodatkowe2 != "option0")
                        {
                            if (ku && !string.IsNullOrEmpty(produkt.PoleDodatkowe2) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe2) && !ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe2, produkt.PoleDodatkowe2, towar))
                            {
                                ku = false;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe3) && Konfiguracja.PoleDodatkowe3 != "option0")
                        {
                            if (ku && !string.IsNullOrEmpty(produkt.PoleDodatkowe3) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe3) && !ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe3, produkt.PoleDodatkowe3, towar))
                            {
                                ku = false;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(Konfiguracja.PoleDodatkowe4) && Konfiguracja.PoleDodatkowe4 != "option0")
                        {
                            if (ku && !string.IsNullOrEmpty(produkt.PoleDodatkowe4) && !string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe4) && !ZmienPoleDodatkowe(Konfiguracja.PoleDodatkowe4, produkt.PoleDodatkowe4, towar))
                            {
                                ku = false;
                            }
                        }
                    }
                }

                if (ku && Konfiguracja.Typ == TypAktualizacji.PelnaAktualizacja)
                {
                    // Variant products are built only when attributes exist, the attribute option
                    // is on and a separator is configured; the model path needs these settings too
                    // to create any product.
                    if (produkt.Atrybuty != null && Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu))
                    {
                        string SKU = produkt.Symbol;

                        // Each attribute becomes its own product with a symbol from GetTowarId,
                        // the parent's data and an extended name: on the model path the parent
                        // name plus atr.Name (for example "Shirt -Red"), otherwise plus the
                        // "name=value" description.
                        foreach (Atrybut atr in produkt.Atrybuty)
                        {
                            try
                            {
                                int idProdukt = 0;
                                string symbol = SKU;
                                string _dodatkowyOpis = string.Empty;
                                idProdukt = GetTowarId(produktSystem, atr, ref symbol, Konfiguracja, ref _dodatkowyOpis);

                                Produkt p = new Produkt()
                                {
                                    CechyTowarow = atr.CechyTowarow,
                                    Atrybuty = null,
                                    Ceny = new Cena()
                                    {
                                        Detal = atr.Cena.Detal > decimal.Zero ? atr.Cena.Detal : produkt.Ceny.Detal,
                                        Hurt = produkt.Ceny.Hurt,
                                        Promocja = produkt.Ceny.Promocja,
                                        Zakupu = produkt.Ceny.Zakupu
                                    },
                                    Dostawca = produkt.Dostawca,
                                    EAN = atr.EAN != string.Empty ? atr.EAN : produkt.EAN,
                                    Eksport = produkt.Eksport,
                                    Id = produkt.Id,
                                    Ilosc = produkt.Ilosc,
                                    JM = produkt.JM,
                                    Kategoria = produkt.Kategoria,
                                    Nazwa = czyAtr ? (produkt.Nazwa + " " + atr.Name) : (produkt.Nazwa + " " + _dodatkowyOpis),
                                    Opis = produkt.Opis,
                                    KrotkiOpis = produkt.KrotkiOpis,
                                    PKWiU = produkt.PKWiU,
                                    Producent = produkt.Producent,
                                    ProgramId = produkt.ProgramId,
                                    Sparowany = produkt.Sparowany,
                                    StawkaVAT = produkt.StawkaVAT,
                                    Symbol = symbol,
                                    SymbolDostawcy = produkt.SymbolDostawcy,
                                    SymbolSubiektGT = produkt.SymbolSubiektGT,
                                    Waga = produkt.Waga
                                };
                                // As in the price-only branch, an id of 0 or 1 counts as new.
                                CzyNowyProdukt = (idProdukt > 1 ? false : true);

                                // Produkty z Atrybutem może maksymalnie - 20 znaków tylko w Subiekcie GT
                                if (ku && p.Symbol.Length <= 20)
                                {
                                    // DodajProdukt inserts the variant when idProdukt is below 1
                                    // and writes the new id back through ref, so the following
                                    // steps use it.
                                    if (DodajProdukt(produktSystem, ref idProdukt, p, ref CzyNowyProdukt))
                                    {
                                        if (ku && !DodajStan(idProdukt))
                                        {
                                            ku = false;
                                        }

                                        if (ku && (Konfiguracja.CzyAktualizowacProdukty || CzyNowyProdukt) && produkt.Kategoria > 0 && !DodajKategorie(idProdukt, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                        {
                                            ku = false;
                                        }

                                        if (ku && (Konfiguracja.CzyAktualizowacCeny || CzyNowyProdukt))
                                        {
                                            if (!DodajCeny(idProdukt, p.Ceny, produkt.StawkaVAT, CzyNowyProdukt || Konfiguracja.CzyAktualizowacCeny))
                                            {
                                                ku = false;
                                            }
                                        }

                                        // Model-path variants get all cached feature ids and a
                                        // link to the model, with PrzypiszModel running only if
                                        // DodajRozmiarModel succeeds. Other variants get their one
                                        // or two features through DodajRozmiar.
                                        if (ku && czyAtr)
                                        {
                                            if (!DodajRozmiarModel(idProdukt, atr, Konfiguracja.IdUstawienia) || PrzypiszModel(idProduktu, idProdukt) <= 0)
                                            {
                                                ku = false;
                                            }
                                        }
                                        else if (ku)
                                        {
                                            if (!DodajRozmiar(idProdukt, atr, Konfiguracja.IdUstawienia))
                                            {
                                                ku = false;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrMsg = string.Format("Atrybut: {0} - Błąd: {1} | SKU: {2}", atr.Symbol, ex.Message, produkt.Symbol);
                                ku = false;
                            }
                        }
                    }
                }
            }

            produktSystem = null;

            return ku;
        }

        #region PW

        /// <summary>
        /// Builds a stock document for the exported products in ds inside its own transaction.
        /// After the header is inserted, each product, or each variant when attribute mode is on
        /// and variants exist, with a positive quantity and a found id gets a document line and a
        /// warehouse movement; totals are then written to the header. The transaction commits only
        /// if every step succeeded and at least one line was added; otherwise it rolls back, header
        /// included.
        /// </summary>
        public bool DodajPW(emo.Core.web.Contener ds, System.ComponentModel.BackgroundWorker bw)
        {
            ErrMsg = string.Empty;
            bool ku = true;

            decimal sumaRazemBrutto = 0;
            decimal sumaRazemNetto = 0;

            try
            {
                // Trans is pointed at this new transaction so every helper below enlists in it,
                // and the property keeps that reference after the using block disposes it. An
                // exception leaves the using block, where disposing an uncommitted transaction
                // rolls it back, and is caught below.
                using (SqlTransaction Transakcaja = ((SqlConnection)Conn).BeginTransaction())
                {
                    Trans = Transakcaja;

                    subiekt_api.dok.dokument dok = new subiekt_api.dok.dokument();
                    dok.Conn = (SqlConnection)Conn;
                    dok.Trans = (SqlTransaction)Trans;
                    dok.Dok_Typ = 12;
                    dok.Dok_NrPelnyOryg = "PRO";
                    dok.Dok_Tytul = "Faktura PRO";
                    dok.Dok_CenyPoziom = -1;
                    dok.Dok_KatId = 10;
                    dok.Dok_JestVatAuto = false;
                    dok.Dok_MscWyst = Konfiguracja.miejsceWystawienia;
                    dok.Dok_DataWyst = DateTime.Now;
                    dok.Dok_DataMag = dok.Dok_DataWyst;
                    dok.Dok_DataOtrzym = dok.Dok_DataWyst;
                    dok.Dok_CenyTyp = 1;
                    dok.Dok_Waluta = "PLN";
                    dok.Dok_WalutaKurs = 1;
                    dok.Dok_Status = 1;
                    dok.Dok_JestRuchMag = true;
                    dok.Dok_MagId = Konfiguracja.magazynPW;
                    dok.Dok_Id = sys.Identity("dok__Dokument", (SqlConnection)Conn, (SqlTransaction)Trans);
                    // A failed header insert sets ku false but the loop still runs; the final
                    // rollback then discards everything.
                    if (!dok.Dodaj())
                    {
                        ku = false;
                        ErrMsg = dok.ErrMsg;
                    }

                    subiekt_api.dok.linie ol = new subiekt_api.dok.linie();
                    ol.Conn = (SqlConnection)Conn;
                    ol.Trans = (SqlTransaction)Trans;

                    // i is the number for the next successfully added line, starting at 1; b
                    // counts processed products for progress reports.
                    int i = 1;
                    int b = 0;

                    bool czyCosNaFv = false;

                    foreach (var wys in ds.Products.Where(x => x.Eksport == true))
                    {
                        decimal iloscProdukt = wys.Ilosc;

                        // Variants belong to a product when their Produkt equals its Id.
                        List<Wariant> warianty = ds.Warranty.Where(x => x.Produkt == wys.Id).ToList();
                        if (Konfiguracja.CzyAtrybut && !string.IsNullOrEmpty(Konfiguracja.SeperatorAtrybutu) && warianty.Count > 0)
                        {
                            foreach (Wariant w in warianty)
                            {
                                // In variant mode only variant quantities are booked, so the
                                // parent's own quantity is cleared.
                                iloscProdukt = 0;

                                decimal ilosc = w.Ilosc;

                                string szczegolowoSzukaj = string.Empty;
                                string szczegolowoSzukaj2 = string.Empty;

                                string Wartosc = w.Wartosc;
                                string Wartosc2 = w.Wartosc2;

                                int idTowaru = 0;

                                // Search strings follow the same "name=value" form as GetTowarId:
                                // both pairs when both values are present, only the second when
                                // only it is, otherwise the first.
                                if (Wartosc != string.Empty && Wartosc2 != string.Empty)
                                {
                                    szczegolowoSzukaj = string.Format("{0}={1}", w.Cecha, w.Wartosc);
                                    szczegolowoSzukaj2 = string.Format("{0}={1}", w.Cecha2, w.Wartosc2);
                                }
                                else if (Wartosc2 != string.Empty)
                                {
                                    szczegolowoSzukaj2 = string.Format("{0}={1}", w.Cecha2, w.Wartosc2);
                                }
                                else
                                {
                                    szczegolowoSzukaj = string.Format("{0}={1}", w.Cecha, w.Wartosc);
                                }

                                // Two strings select the two-feature search; otherwise the
                                // one-feature overload is used.
                                if (szczegolowoSzukaj != string.Empty && szczegolowoSzukaj2 != string.Empty)
                                {
                                    idTowaru = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, wys.Symbol, szczegolowoSzukaj, szczegolowoSzukaj2, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }
                                else
                                {
                                    idTowaru = subiekt_api.sys.znajdzTowarCecha(Konfiguracja.poCzymSzukacProduktu, wys.Symbol.ToString(), szczegolowoSzukaj, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }

                                if (ilosc > decimal.Zero && idTowaru > 0)
                                {
                                    czyCosNaFv = true;

                                    // The purchase price falls back to the net sale price when
                                    // zero, and gross is net times (1 + rate/100). A zero VAT rate
                                    // leaves vatId at 0 without a lookup.
                                    decimal cenaZakup = wys.CenaZakup;
                                    decimal cenaZakupBrutto = 0;
                                    int vatId = 0;
                                    decimal stawkaVAT = wys.StawkaVAT;

                                    if (cenaZakup == decimal.Zero)
                                    {
                                        cenaZakup = wys.CenaNetto;
                                    }

                                    cenaZakupBrutto = cenaZakup * (Convert.ToDecimal("1") + wys.StawkaVAT / 100);

                                    if (stawkaVAT > decimal.Zero)
                                    {
                                        vatId = subiekt_api.sys.znajdzVAT(wys.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
                                    }

                                    ol = new subiekt_api.dok.linie();
                                    ol.Conn = (SqlConnection)Conn;
                                    ol.Trans = (SqlTransaction)Trans;
                                    ol.Ob_Id = sys.Identity("dok__Ruch", (SqlConnection)Conn, (SqlTransaction)Trans);
                                    ol.Ob_Znak = 1;
                                    ol.Ob_DokMagId = dok.Dok_Id;
                                    ol.Ob_TowId = idTowaru;
                                    ol.Ob_DokHanLp = i;
                                    ol.Ob_DokMagLp = i;
                                    ol.Ob_Ilosc = ilosc;
                                    ol.Ob_IloscMag = ilosc;
                                    ol.Ob_TowRodzaj = 1;
                                    ol.Ob_CenaNetto = cenaZakup;
                                    ol.Ob_VatId = vatId;
                                    ol.Ob_Rabat = 0;
                                    ol.Ob_CenaWaluta = ol.Ob_CenaNetto;
                                    ol.Ob_CenaBrutto = cenaZakupBrutto;
                                    // Line values are rounded to two places and VAT is derived as
                                    // their difference, so gross always equals net plus VAT.
                                    // Example: net 0.333 at 23 percent and quantity 3: gross
                                    // 0.40959 * 3 = 1.22877 rounds to 1.23, net 0.999 rounds to
                                    // 1.00, VAT 0.23.
                                    ol.Ob_WartBrutto = Math.Round(ol.Ob_CenaBrutto * ilosc, 2);
                                    ol.Ob_WartNetto = Math.Round(ol.Ob_CenaNetto * ilosc, 2);
                                    ol.Ob_WartVat = ol.Ob_WartBrutto - ol.Ob_WartNetto;
                                    ol.Ob_WartBrutto = ol.Ob_WartNetto + ol.Ob_WartVat;
                                    ol.Ob_WartMag = ol.Ob_WartNetto;
                                    ol.Ob_CenaMag = ol.Ob_CenaNetto;
                                    sumaRazemBrutto += ol.Ob_WartBrutto;
                                    sumaRazemNetto += ol.Ob_WartNetto;

                                    // The line counter advances only on success, so numbering has
                                    // no gaps.
                                    if (ol.Dodaj())
                                    {
                                        i++;
                                    }
                                    else
                                    {
                                        ku = false;
                                        ErrMsg = ol.ErrMsg;
                                    }

                                    if (ku)
                                    {
                                        // Each added line gets a movement in the configured
                                        // warehouse, whose own id doubles as its series id, with
                                        // the full quantity remaining and the unit cost.
                                        // Zwieksz_stany and Mag_Wartosc run even if the movement
                                        // insert failed, and ErrMsg keeps the last failure.
                                        subiekt_api.dok.ruchMag rm = new subiekt_api.dok.ruchMag();
                                        rm.Conn = (SqlConnection)Conn;
                                        rm.Trans = (SqlTransaction)Trans;
                                        rm.Mr_Id = subiekt_api.sys.Identity("dok__RuchMag", (SqlConnection)Conn, (SqlTransaction)Trans);
                                        rm.Mr_PozId = ol.Ob_Id;
                                        rm.Mr_TowId = ol.Ob_TowId;
                                        rm.Mr_MagId = Konfiguracja.magazynPW;
                                        rm.Mr_SeriaId = rm.Mr_Id;
                                        rm.Mr_Ilosc = ilosc;
                                        rm.Mr_Pozostalo = ilosc;
                                        rm.Mr_Cena = ol.Ob_CenaMag;
                                        rm.Mr_Termin = DateTime.MinValue;
                                        if (!rm.Dodaj())
                                        {
                                            ErrMsg = rm.ErrMsg;
                                            ku = false;
                                        }

                                        if (!rm.Zwieksz_stany())
                                        {
                                            ku = false;
                                            ErrMsg = rm.ErrMsg;
                                        }

                                        if (!rm.Mag_Wartosc())
                                        {
                                            ErrMsg = rm.ErrMsg;
                                            ku = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without variants the product is found by the configured field and
                            // its own quantity is booked; the steps mirror the variant branch.
                            var intSklepID = sys.znajdzTowar(Konfiguracja.poCzymSzukacProduktu, wys.Symbol, (SqlConnection)Conn, (SqlTransaction)Trans);
                            if (iloscProdukt > decimal.Zero && intSklepID > 0)
                            {
                                czyCosNaFv = true;

                                decimal cenaZakup = wys.CenaZakup;
                                decimal cenaZakupBrutto = 0;
                                int vatId = 0;
                                decimal stawkaVAT = wys.StawkaVAT;

                                if (cenaZakup == decimal.Zero)
                                {
                                    cenaZakup = wys.CenaNetto;
                                }

                                cenaZakupBrutto = cenaZakup * (Convert.ToDecimal("1") + wys.StawkaVAT / 100);

                                if (stawkaVAT > decimal.Zero)
                                {
                                    vatId = subiekt_api.sys.znajdzVAT(wys.StawkaVAT, (SqlConnection)Conn, (SqlTransaction)Trans);
                                }

                                ol = new subiekt_api.dok.linie();
                                ol.Conn = (SqlConnection)Conn;
                                ol.Trans = (SqlTransaction)Trans;
                                ol.Ob_Id = sys.Identity("dok__Ruch", (SqlConnection)Conn, (SqlTransaction)Trans);
                                ol.Ob_Znak = 1;
                                ol.Ob_DokMagId = dok.Dok_Id;
                                ol.Ob_TowId = intSklepID;
                                ol.Ob_DokHanLp = i;
                                ol.Ob_DokMagLp = i;
                                ol.Ob_Ilosc = iloscProdukt;
                                ol.Ob_IloscMag = iloscProdukt;
                                ol.Ob_TowRodzaj = 1;
                                ol.Ob_CenaNetto = cenaZakup;
                                ol.Ob_VatId = vatId;
                                ol.Ob_Rabat = 0;
                                ol.Ob_CenaWaluta = ol.Ob_CenaNetto;
                                ol.Ob_CenaBrutto = cenaZakupBrutto;
                                ol.Ob_WartBrutto = Math.Round(ol.Ob_CenaBrutto * iloscProdukt, 2);
                                ol.Ob_WartNetto = Math.Round(ol.Ob_CenaNetto * iloscProdukt, 2);
                                ol.Ob_WartVat = ol.Ob_WartBrutto - ol.Ob_WartNetto;
                                ol.Ob_WartBrutto = ol.Ob_WartNetto + ol.Ob_WartVat;
                                ol.Ob_WartMag = ol.Ob_WartNetto;
                                ol.Ob_CenaMag = ol.Ob_CenaNetto;
                                sumaRazemBrutto += ol.Ob_WartBrutto;
                                sumaRazemNetto += ol.Ob_WartNetto;

                                if (ol.Dodaj())
                                {
                                    i++;
                                }
                                else
                                {
                                    ku = false;
                                    ErrMsg = ol.ErrMsg;
                                }

                                if (ku)
                                {
                                    subiekt_api.dok.ruchMag rm = new subiekt_api.dok.ruchMag();
                                    rm.Conn = (SqlConnection)Conn;
                                    rm.Trans = (SqlTransaction)Trans;
                                    rm.Mr_Id = subiekt_api.sys.Identity("dok__RuchMag", (SqlConnection)Conn, (SqlTransaction)Trans);
                                    rm.Mr_PozId = ol.Ob_Id;
                                    rm.Mr_TowId = ol.Ob_TowId;
                                    rm.Mr_MagId = Konfiguracja.magazynPW;
                                    rm.Mr_SeriaId = rm.Mr_Id;
                                    rm.Mr_Ilosc = iloscProdukt;
                                    rm.Mr_Pozostalo = iloscProdukt;
                                    rm.Mr_Cena = ol.Ob_CenaMag;
                                    rm.Mr_Termin = DateTime.MinValue;
                                    if (!rm.Dodaj())
                                    {
                                        ErrMsg = rm.ErrMsg;
                                        ku = false;
                                    }

                                    if (!rm.Zwieksz_stany())
                                    {
                                        ku = false;
                                        ErrMsg = rm.ErrMsg;
                                    }

                                    if (!rm.Mag_Wartosc())
                                    {
                                        ErrMsg = rm.ErrMsg;
                                        ku = false;
                                    }
                                }
                            }
                        }

                        // Progress carries the count of products processed before this one, so the
                        // first report is 0; the value is a count, not a percentage.
                        if (bw != null)
                        {
                            bw.ReportProgress(b, string.Format("Obsluzonych: {0}", b.ToString()));
                        }

                        b++;
                    }

                    // All net-type header amounts take the net sum, VAT is gross minus net, and
                    // the amount due is the gross sum. A failed update sets ku false without a new
                    // ErrMsg.
                    dok.Conn = (SqlConnection)Conn;
                    dok.Trans = (SqlTransaction)Trans;
                    dok.Dok_WartTwNetto = sumaRazemNetto;
                    dok.Dok_WartNetto = sumaRazemNetto;
                    dok.Dok_WartMag = sumaRazemNetto;
                    dok.Dok_WartMagP = sumaRazemNetto;
                    dok.Dok_WartTwBrutto = sumaRazemBrutto;
                    dok.Dok_WartBrutto = sumaRazemBrutto;
                    dok.Dok_WartVat = sumaRazemBrutto - sumaRazemNetto;
                    dok.Dok_KwWartosc = sumaRazemBrutto;
                    if (!dok.AktualizujKwoty())
                    {
                        ku = false;
                    }

                    if (ku && czyCosNaFv == true)
                    {
                        ((SqlTransaction)Trans).Commit();
                    }
                    else
                    {
                        ((SqlTransaction)Trans).Rollback();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including one from Commit or Rollback, end here with the message in
                // ErrMsg.
                ErrMsg = ex.Message;
                ku = false;
            }

            return ku;
        }

        #endregion PW

        /// <summary>
        /// Finds the product for an EAN in two steps: the EAN is turned into a symbol, then the
        /// product is searched by Tw_symbol. Any exception yields Id -1 and an empty symbol,
        /// distinct from the starting values 0 and empty.
        /// </summary>
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            var search = new SearchSKU()
            {
                Id = 0,
                Symbol = string.Empty
            };

            subiekt_api.pro.Produkt p = null;

            try
            {
                p = new subiekt_api.pro.Produkt();
                p.Conn = (SqlConnection)Conn;
                p.Transaction = (SqlTransaction)Trans;
                search.Symbol = sys.znajdzSymbolpoEAN(EAN, (SqlConnection)Conn, (SqlTransaction)Trans);
                p.SzukajPo = "Tw_Symbol";
                p.Prepare();
                search.Id = p.znajdzTowar(search.Symbol);
            }
            catch (Exception)
            {
                search.Id = -1;
                search.Symbol = string.Empty;
            }
            finally
            {
                p = null;
            }

            return search;
        }

        /// <summary>
        /// Returns the product id by the given field or, when EAN search is requested and an EAN
        /// given, by the symbol found for that EAN through Tw_symbol. Exceptions are not caught
        /// here.
        /// </summary>
        public int Szukaj(string symbol, string EAN, string poCzymSzkac, bool wyszukajproduktEAN)
        {
            subiekt_api.pro.Produkt p = new subiekt_api.pro.Produkt();
            p.Conn = (SqlConnection)Conn;
            p.Transaction = (SqlTransaction)Trans;

            if (wyszukajproduktEAN && EAN != string.Empty)
            {
                symbol = sys.znajdzSymbolpoEAN(EAN, (SqlConnection)Conn, (SqlTransaction)Trans);
                p.SzukajPo = "Tw_Symbol";
            }
            else
            {
                p.SzukajPo = poCzymSzkac;
            }

            p.Prepare();

            int i = p.znajdzTowar(symbol);

            p = null;

            return i;
        }

        /// <summary>
        /// Adds a picture to a product unless Sprawdz reports it present, judged on the object
        /// filled with product id, checksum, default flag and image data. An existing picture
        /// returns true without changes.
        /// </summary>
        public bool DodajZdjecie(int TowarId, DaneZdjecia dane)
        {
            ErrMsg = string.Empty;
            bool ku = true;
            subiekt_api.pro.Zdjecie zd = new subiekt_api.pro.Zdjecie();
            zd.Conn = (SqlConnection)Conn;
            zd.Transaction = (SqlTransaction)Trans;
            zd.Zd_idtowar = TowarId;
            zd.Zd_crc = dane.CRC;
            zd.Zd_glowne = dane.Domyslne;
            zd.Zd_zdjecie = dane.Zdjecie;
            if (!zd.Sprawdz())
            {
                zd.Zd_id = sys.Identity("Tw_Zdjecia", (SqlConnection)Conn, (SqlTransaction)Trans);
                if (!zd.Dodaj())
                {
                    ErrMsg = zd.ErrMsg;
                    ku = false;
                }
            }

            return ku;
        }

        /// <summary>
        /// Sets Tw_sklepinternet of one product through ZmienSklep; DodajProdukt sets the same flag
        /// to true on every product it writes.
        /// </summary>
        public bool SetSklepInternet(int TowarId, bool znacznik)
        {
            ErrMsg = string.Empty;
            bool ku = true;
            subiekt_api.pro.Produkt p = new subiekt_api.pro.Produkt();
            p.Conn = (SqlConnection)Conn;
            p.Transaction = (SqlTransaction)Trans;
            p.Tw_id = TowarId;
            p.Tw_sklepinternet = znacznik;
            if (!p.ZmienSklep())
            {
                ErrMsg = p.ErrMsg;
                ku = false;
            }

            p = null;

            return ku;
        }

        /// <summary>
        /// Writes wartosc into column pole of the product row with tw_id = produkt. The column name
        /// is placed inside brackets with every ] doubled, following SQL Server identifier quoting,
        /// while value and id are parameters, the value sent as NVarChar of length 50. Any
        /// exception returns false with ErrMsg; success returns true even if no row matched.
        /// </summary>
        public bool ZmienPoleDodatkowe(string pole, string wartosc, int produkt)
        {
            ErrMsg = string.Empty;
            bool ku = false;
            try
            {
                using (SqlCommand cmd = new SqlCommand(string.Format("UPDATE tw__towar SET [{0}]=@symbol WHERE tw_id =@id", pole.Replace("]", "]]")), (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 50).Value = wartosc;
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = produkt;
                    cmd.ExecuteNonQuery();
                }
                ku = true;
            }
            catch (Exception ex)
            {
                ErrMsg = "ZmienPoleDodatkowe: " + ex.Message;
                ku = false;
            }
            return ku;
        }

        #region Helpful

        /// <summary>
        /// Tells whether a product counts as a service. The listed symbols answer true without a
        /// database query; any other symbol is looked up by the given field and is a service when
        /// its kind is 2, the value DodajProdukt stores for produktJakoUsluga.
        /// </summary>
        public bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn)
        {
            bool val = false;

            switch (symbol)
            {
                case "S000000000003155":
                case "S000000000003147":
                case "S000000000003139":
                case "S000000000003130":
                case "S000000000002304":
                case "S000000000002297":
                case "S000000000002288":
                case "S000000000002279":
                case "S000000000002270":
                    val = true;
                    break;

                default:
                    val = (sys.znajdzRodzajTowaru(poCzymSzukac, symbol, (SqlConnection)Conn, (SqlTransaction)Trans) == 2 ? true : false);
                    break;
            }

            return val;
        }

        #endregion Helpful

        #endregion Public
    }
}
