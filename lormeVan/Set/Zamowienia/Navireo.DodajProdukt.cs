/*
 * Finds or creates product records for order lines, inside the class's shared SQL connection and
 * transaction (Conn and Trans). SzukajSymbolu looks for an existing product id by EAN, by a stored
 * id, by a feature symbol, or by attribute values joined to a base symbol. Through out parameters
 * it also reports whether attributes apply and which feature symbol to use. DodajProdukt takes
 * those out values, builds the product symbol (adding attribute ids when needed) and inserts the
 * product. It then adds the attributes, one price row and zero stock rows, skipping the later
 * steps once one fails. The insert methods clear the shared ErrMsg when they start, so the caller
 * should read it right after a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using subiekt_api;
using subiekt_api.pro;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo : IZamowienia, IDisposable
    {
        /// <summary>
        /// Returns true only when the product and all its follow-up rows were inserted. On failure,
        /// towar is -1 if registering an attribute failed and 0 if the product already exists or
        /// its insert failed. Once the product row is in, towar keeps the new id even if a later
        /// step fails.
        /// </summary>
        private bool DodajProdukt(int LP, int VAT, bool czyCecha, string cechaSymbol, Linia itm, Opcje.Linia Ustawienia, out int towar, List<RememberItem> remember)
        {
            this.ErrMsg = string.Empty;
            // Services keep their symbol unchanged. With prefix "PL" and symbol "A1", the symbol
            // becomes "PLA1". cechaSymbol gets the prefix only when it is not empty.
            if (!itm.CzyUsluga && !string.IsNullOrEmpty(Ustawienia.PrefixProdukt))
            {
                itm.Symbol = string.Format("{0}{1}", Ustawienia.PrefixProdukt, itm.Symbol);
                cechaSymbol = string.IsNullOrEmpty(cechaSymbol) ? cechaSymbol : string.Format("{0}{1}", Ustawienia.PrefixProdukt, cechaSymbol);
            }
            bool ret = true;
            string symbol = string.Empty;
            string opisAtrybut = string.Empty;
            // With attributes, the symbol is either the ready feature symbol or the base symbol
            // followed by attribute ids.
            if (czyCecha)
            {
                //przygotuj symbol produktu
                //UWAGA ODRÓŻNIĆ ATRYBUTY OD CECH!!!
                if (cechaSymbol != string.Empty)
                {
                    symbol = cechaSymbol;
                }
                else
                {
                    // Each Dodaj call registers an "[Nazwa]-[Wartosc]" description and returns its
                    // id. For example, if CheckSymbol gives "A1", the separator is "-" and the ids
                    // are 5 and 7, the symbol becomes "A1- [5][7]".
                    int atr1 = 0;
                    int atr2 = 0;
                    var rozmiar = new lormeVan.Set.Atrybut.SubiektGT { Conn = (SqlConnection)this.Conn, Trans = (SqlTransaction)this.Trans };
                    if (itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 != string.Empty && Ustawienia.CzyAtrybuty)
                    {
                        if (rozmiar.Dodaj(string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out atr1))
                        {
                            if (rozmiar.Dodaj(string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out atr2))
                            {
                                symbol = string.Format("{0}{3} [{1}][{2}]", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), atr1, atr2, Ustawienia.separatorAtrybutu);
                                opisAtrybut = string.Format("[{0}]-[{1}]-[{2}]-[{3}]", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc, itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);
                            }
                            else
                            {
                                this.ErrMsg = rozmiar.ErrMsg;
                                // Only this second failure copies rozmiar.ErrMsg. Either way the
                                // caller gets -1 and nothing has been inserted yet.
                                towar = -1;
                                return false;
                            }
                        }
                        else
                        {
                            towar = -1;
                            return false;
                        }
                    }
                    else if (itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 == string.Empty && Ustawienia.CzyAtrybuty)
                    {
                        if (rozmiar.Dodaj(string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out atr1))
                        {
                            // Only the first value is filled, so one id goes in the brackets, e.g.
                            // "A1- [5]".
                            symbol = string.Format("{0}{2} [{1}]", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), atr1, Ustawienia.separatorAtrybutu);
                            opisAtrybut = string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc);
                        }
                        else
                        {
                            towar = -1;
                            return false;
                        }
                    }
                    else if (rozmiar.Dodaj(string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out atr2))
                    {
                        // This branch is reached in every other case, including when CzyAtrybuty
                        // is off or only Wartosc2 is filled. The second attribute is then
                        // registered alone.
                        symbol = string.Format("{0}{2} [{1}]", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), atr2, Ustawienia.separatorAtrybutu);
                        opisAtrybut = string.Format("[{0}]-[{1}]", itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);
                    }
                    else
                    {
                        towar = -1;
                        return false;
                    }
                    rozmiar = null;
                }
            }
            else
            {
                // Without attributes, the symbol (possibly prefixed) is used as it is.
                symbol = itm.Symbol;
            }
         
            // Tw_id comes from sys.Identity over max(tw_id) in tw__towar, read inside the same
            // transaction as the insert. Tw_symbol is set here, so it keeps the built symbol
            // whichever column the switch also fills.
            var ins = new Produkt
            {
                Conn = (SqlConnection)this.Conn,
                Transaction = (SqlTransaction)this.Trans,
                Tw_id = sys.Identity("select max(tw_id) from tw__towar",
                        (SqlConnection)this.Conn, (SqlTransaction)this.Trans),
                Tw_symbol = symbol,
            };
            // poCzymSzykacProduktu chooses the column that holds the built symbol. Any name not
            // listed falls to Tw_symbol.
            switch (Ustawienia.poCzymSzykacProduktu)
            {
                case "Tw_Symbol":
                    ins.Tw_symbol = symbol;
                    break;
                case "Tw_Sww":
                    ins.Tw_sww = symbol;
                    break;
                case "Tw_DostSymbol":
                    ins.Tw_dostsymbol = symbol;
                    break;
                case "Tw_Pole1":
                    ins.Tw_pole1 = symbol;
                    break;
                case "Tw_Pole2":
                    ins.Tw_pole2 = symbol;
                    break;
                case "Tw_Pole3":
                    ins.Tw_pole3 = symbol;
                    break;
                case "Tw_Pole4":
                    ins.Tw_pole4 = symbol;
                    break;
                case "Tw_Pole5":
                    ins.Tw_pole5 = symbol;
                    break;
                case "Tw_Pole6":
                    ins.Tw_pole6 = symbol;
                    break;
                case "Tw_Pole7":
                    ins.Tw_pole7 = symbol;
                    break;
                case "Tw_Pole8":
                    ins.Tw_pole8 = symbol;
                    break;
                default:
                    ins.Tw_symbol = symbol;
                    break;
            }
            // The online-shop flag is the inverse of zamSklepInternetowy.
            ins.Tw_sklepinternet = (Ustawienia.zamSklepInternetowy) ? false : true;
            ins.Tw_cenaotwarta = false;
            ins.Tw_idvatsp = VAT;
            ins.Tw_idvatzak = VAT;
            // The same unit is used for the base, sale and purchase units.
            ins.Tw_jednmiary = itm.JMs;
            ins.Tw_jednmiarysprz = itm.JMs;
            ins.Tw_jednmiaryzak = itm.JMs;
            // Tw_kodtowaru gets the line symbol with its prefix but without the attribute ids.
            ins.Tw_kodtowaru = itm.Symbol;
            ins.Tw_nazwa = itm.Nazwa;
            if (string.IsNullOrEmpty(itm.ShortDescription))
            {
                // With no short description, the name and the attribute text are joined, e.g.
                // "Shirt [Size]-[M]". Without attributes this leaves a trailing space.
                ins.Tw_opis = string.Format("{0} {1}", itm.Nazwa, opisAtrybut);
            }
            else
            {
                ins.Tw_opis = itm.ShortDescription;
            }
            // The order matters. ZestawJezeliNieMa turns every non-service line into a set, even
            // one whose symbol CzyUsluga would match. CzyUsluga(symbol) is checked only after
            // that.
            if (Ustawienia.ZestawJezeliNieMa && !itm.CzyUsluga)
            {
                ins.Tw_rodzaj = (int)sys.RodzajProduktu.Zestaw;
            }
            else if (itm.CzyUsluga || CzyUsluga(itm.Symbol.ToLower()))
            {
                ins.Tw_rodzaj = (int)sys.RodzajProduktu.Usluga;
            }
            else
            {
                ins.Tw_rodzaj = (int)sys.RodzajProduktu.Towar;
            }
            if (!string.IsNullOrEmpty(itm.EAN))
            {
                // The barcode is set only when an EAN is given; otherwise Produkt keeps its
                // default.
                ins.Tw_podstkodkresk = itm.EAN;
            }
            ins.Tw_idpodstdostawca = 0;
            ins.Tw_urznazwa = itm.Nazwa;
            if (!string.IsNullOrEmpty(itm.Producent))
            {
                // GetProducent turns the producer name into the id stored on the product.
                ins.Tw_idproducenta = GetProducent(itm.Producent);
            }

            // The existing-product check always uses Tw_symbol, whichever column
            // poCzymSzykacProduktu selected.
            int outtwid = subiekt_api.sys.znajdzTowar(ins.Tw_symbol,(SqlConnection)this.Conn, (SqlTransaction)this.Trans);

            // Dodaj runs only when no product with this symbol exists, so the duplicate branch
            // below is reached without inserting anything.
            if (outtwid < 1 && outtwid != ins.Tw_id && ins.Dodaj() == true)
            {
                towar = ins.Tw_id;
                // The new product is recorded in remember before the follow-up inserts, so it is
                // tracked even if those fail.
                remember.Add(new RememberItem { Id = towar, Symbol = ins.Tw_symbol });
                // Each step runs only while ret is still true, so the first failure skips the rest
                // and leaves its ErrMsg.
                if (czyCecha && !InsertRozmiary(LP, czyCecha, towar, itm.Atrybut, Ustawienia, itm))
                {
                    ret = false;
                }
                // Purchase gross is CenaZakupu × (1 + Vat) rounded to two places. For example,
                // 10.00 with Vat 0.23 gives 12.30. The gross value is passed before the net one.
                if (ret && !InsertCeny(LP, ins.Tw_id, Ustawienia.Waluta, itm.CenaNetto, itm.CenaBrutto, Math.Round(itm.CenaZakupu * (decimal)(1 + itm.Vat), 2), itm.CenaZakupu))
                {
                    ret = false;
                }
                if (ret && !InsertStan(LP, towar, Ustawienia.Magazyn))
                {
                    ret = false;
                }
            }
            else if (outtwid > 0)
            {
                // The product exists already, so towar is 0 and ErrMsg names the symbol found.
                towar = 0;
                ret = false;
                ErrMsg = "Produkt jest już w bazie, symbol produktu: " + ins.Tw_symbol;
            }
            else
            {
                // Reached when ins.Dodaj returns false. The item number and the insert's own
                // ErrMsg are combined into the message.
                towar = 0;
                ret = false;
                ErrMsg = "Błąd dodania towaru, lp: " + LP.ToString() + ", " + ins.ErrMsg;
            }

            return ret;
        }



        /// <summary>
        /// Registers the attribute descriptions and then attaches their values to product towar.
        /// Each value goes either into a product custom field or through an attribute link. Both
        /// attributes are processed even if the first fails. ret is false if either fails, and a
        /// later error overwrites ErrMsg.
        /// </summary>
        private bool InsertRozmiary(int LP, bool czyCecha, int towar, Atrybuty atr, Opcje.Linia Ustawienia, Linia itm)
        {
            ErrMsg = string.Empty;
            bool ret = true;
            if (czyCecha)
            {
                // The description "[Nazwa]-[Wartosc]" is the same text DodajProdukt registered, so
                // Dodaj returns the id of that description.
                string opis = string.Format("[{0}]-[{1}]", atr.Nazwa, atr.Wartosc);
                string opis2 = string.Empty;
                int atrib1 = 0;
                int atrib2 = 0;

                var insAtrybutB = new lormeVan.Set.Atrybut.SubiektGT { Conn = (SqlConnection)this.Conn, Trans = (SqlTransaction)this.Trans };
                //dodaj atrybut o ile nie istnieje
                insAtrybutB.Dodaj(opis, out atrib1);

                // The second description is registered only when both its name and value are
                // filled; otherwise atrib2 stays 0.
                if (atr.Nazwa2 != string.Empty && atr.Wartosc2 != string.Empty)
                {
                    opis2 = string.Format("[{0}]-[{1}]", atr.Nazwa2, atr.Wartosc2);
                    insAtrybutB.Dodaj(opis2, out atrib2);
                }

                if (atr.Wartosc != string.Empty)
                {
                    // In custom-field mode, znajdzPoleWlasne maps the attribute name to a field of
                    // the product and stores the value in it. The registered attribute id is not
                    // used in this mode.
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        //rozpisaj atrybut do pola wlasnego atrybutu
                        string pole1 = sys.znajdzPoleWlasne(atr.Nazwa, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        if (!sys.ustawPoleWlasneProduktu(towar, pole1, atr.Wartosc, (SqlConnection)this.Conn, (SqlTransaction)this.Trans))
                        {
                            ret = false;
                            ErrMsg = string.Format("Błąd dodawania do atrybutu pola własnego Lp: {0} Symbol: {1}, " + 
                                "wartość atrybutu: {2}, numer pola: {3}", itm.Nazwa, itm.Symbol, opis, 0);
                        }
                    }
                    else if (!insAtrybutB.DodajAtrybut(towar, atrib1))
                    {
                        ret = false;
                        ErrMsg = insAtrybutB.ErrMsg;
                    }
                }
                // The second value is attached whenever Wartosc2 is filled, even if Nazwa2 is
                // empty.
                if (atr.Wartosc2 != string.Empty)
                {
                    if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                    {
                        //rozpisaj atrybut do pola wlasnego atrybutu
                        string pole2 = sys.znajdzPoleWlasne(atr.Nazwa2, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        if (!sys.ustawPoleWlasneProduktu(towar, pole2, atr.Wartosc2, (SqlConnection)this.Conn, (SqlTransaction)this.Trans))
                        {
                            ret = false;
                            ErrMsg = string.Format("Błąd dodawania do atrybutu pola własnego Lp: {0} Symbol: {1}, " +
                                "wartość atrybutu: {2}, numer pola: {3}", itm.Nazwa, itm.Symbol, opis2, 0);
                        }
                    }
                    else if (!insAtrybutB.DodajAtrybut(towar, atrib2))
                    {
                        ret = false;
                        ErrMsg = insAtrybutB.ErrMsg;
                    }
                }
                //end dodaj atrybut
                insAtrybutB = null;
            }

            return ret;
        }

        /// <summary>
        /// Gives the product a stock row with zeroed quantities in each warehouse that GetMagazyny
        /// returns and that has no row yet (Sprawdz() == 0). One Stan object is reused; only its
        /// product and warehouse ids change on each pass. The loop stops at the first failed
        /// insert. A null warehouse list returns true without inserting anything.
        /// </summary>
        private bool InsertStan(int LP, int Towar, int Magazyn)
        {
            this.ErrMsg = string.Empty;
            bool ret = true;
            var insStan = new subiekt_api.pro.Stan
            {
                Conn = (SqlConnection)this.Conn,
                Transaction = (SqlTransaction)this.Trans
            };
            insStan.St_stan = 0.0M;
            insStan.St_stanmax = 0.0M;
            insStan.St_stanmin = 0.0M;
            insStan.St_stanrez = 0.0M;
            var magazyny = subiekt_api.pro.Stan.GetMagazyny((SqlConnection)Conn, (SqlTransaction)Trans);

            if (magazyny != null)
            {

                foreach (var mag in magazyny)
                {

                    insStan.St_towid = Towar;
                    insStan.St_magid = mag;
                    if (insStan.Sprawdz() == 0)
                    {
                        if (!insStan.Dodaj())
                        {
                            this.ErrMsg = insStan.ErrMsg;
                            ret = false;
                            break;
                        }
                    }

                }
            }

            return ret;
        }

        /// <summary>
        /// Inserts a single tc__cena row for the product. Level 0 holds the purchase prices and
        /// level 1 the sale prices, both in Waluta with exchange rate 1. Tc_id is taken from
        /// sys.Identity over max(tc_id), inside the same transaction.
        /// </summary>
        private bool InsertCeny(int LP, int towar, string Waluta, decimal cenaN, decimal cenaB, decimal cenaZakB, decimal cenaZakN)
        {
            this.ErrMsg = string.Empty;
            bool ret = true;
            var insCenaN = new subiekt_api.pro.Ceny
            {
                Transaction = (SqlTransaction)this.Trans,
                Conn = (SqlConnection)this.Conn,
                Tc_id = sys.Identity("select max(tc_id) from tc__cena",
                    (SqlConnection)this.Conn, (SqlTransaction)this.Trans),
                Tc_idtowar = towar,
                Tc_cenabrutto0 = cenaZakB,
                Tc_cenabrutto1 = cenaB,
                Tc_cenanetto0 = cenaZakN,
                Tc_cenanetto1 = cenaN,
                Tc_idwaluta0 = Waluta,
                Tc_idwaluta1 = Waluta,
                Tc_kurswaluty1 = 1,
                Tc_marza1 = 10
            };
            if (!insCenaN.Dodaj())
            {
                ret = false;
                ErrMsg = "Błąd dodawania ceny netto lp: " + LP.ToString() + ", " + insCenaN.ErrMsg;
            }
            return ret;
        }


        /// <summary>
        /// Returns the id of an existing matching product, or a value below 1 when none is found.
        /// Along the way it sets czyCecha and cechaSymbol, which DodajProdukt later uses to build
        /// the symbol. Search order: EAN, a stored id that still exists, the feature symbol, then
        /// attribute values or the plain symbol.
        /// </summary>
        private int SzukajSymbolu(int LP, Linia itm, Opcje.Linia Ustawienia, out bool czyCecha, out string cechaSymbol)
        {
            int ret = 0;

            czyCecha = false;
            cechaSymbol = string.Empty;
            string atr1 = string.Empty;
            string atr2 = string.Empty;
            string Pole1 = string.Empty;
            string Pole2 = string.Empty;
            string fld1 = string.Empty;
            string fld2 = string.Empty;
            int twId = 0;
            int cechaType = 0;


            // An EAN match returns at once, so czyCecha stays false and cechaSymbol stays empty.
            if (Ustawienia.szukajPoEAN && itm.EAN != string.Empty)
            {
                twId = subiekt_api.sys.znajdzTowarEAN(itm.EAN, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                if (twId > 0)
                {
                    return twId;
                }
            }
            if (Ustawienia.CzyAtrybuty && itm.Atrybut != null)
            {
                var model = itm.Atrybut;
                czyCecha = true;
                // The feature symbol comes from the model when given. Otherwise the line symbol is
                // used when it already contains the separator.
                if (model.Symbol != string.Empty)
                {
                    cechaSymbol = model.Symbol;
                }
                else if (itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
                {
                    cechaSymbol = itm.Symbol;
                }

                // A stored id is trusted only while that product still exists.
                if (model.SubiektId > 0 && subiekt_api.pro.Produkt.IsExists(model.SubiektId, (SqlConnection)this.Conn, (SqlTransaction)this.Trans))
                {
                    twId = model.SubiektId;
                }

                // atr1/atr2 hold descriptions for the attribute search, and fld/Pole hold
                // name/value pairs for the custom-field search.
                if (model.Nazwa != string.Empty && model.Wartosc != string.Empty)
                {
                    atr1 = string.Format("[{0}]-[{1}]", model.Nazwa, model.Wartosc);
                    cechaType = 1;
                    fld1 = model.Nazwa;
                    Pole1 = model.Wartosc;
                }
                // cechaType becomes 2 only when both attributes are complete. If the first one
                // is incomplete, the second attribute is searched alone as the single attribute.
                if (model.Nazwa2 != string.Empty && model.Wartosc2 != string.Empty && cechaType == 1)
                {
                    atr2 = string.Format("[{0}]-[{1}]", model.Nazwa2, model.Wartosc2);
                    cechaType = 2;
                    Pole2 = model.Wartosc2;
                    fld2 = model.Nazwa2;
                }
                else if (model.Nazwa2 != string.Empty && model.Wartosc2 != string.Empty)
                {
                    atr1 = string.Format("[{0}]-[{1}]", model.Nazwa2, model.Wartosc2);
                    cechaType = 1;
                    Pole1 = model.Wartosc2;
                    fld1 = model.Nazwa2;
                }
            }
            else if (Ustawienia.CzyAtrybutyModel && itm.Atrybut != null)
            {
                var model = itm.Atrybut;
                czyCecha = true;
                if (model.Symbol != string.Empty)
                {
                    cechaSymbol = model.Symbol;
                }
            }
            string smbl = string.Empty;
            // smbl is the base symbol in the form DodajProdukt builds. For example, "A1-M" with
            // separator "-" gives "A1- ", and "A1" also gives "A1- ". Convert.ToChar throws unless
            // the separator is exactly one character.
            if (Ustawienia.separatorAtrybutu != string.Empty && itm.Symbol.Contains(Ustawienia.separatorAtrybutu))
            {
                string[] smbl_tab = itm.Symbol.Split(Convert.ToChar(Ustawienia.separatorAtrybutu));
                smbl = string.Format("{0}{1} ", smbl_tab[0], Ustawienia.separatorAtrybutu);
            }
            else if (Ustawienia.separatorAtrybutu != string.Empty)
            {
                smbl = string.Format("{0}{1} ", itm.Symbol, Ustawienia.separatorAtrybutu);
            }
            // A stored id that still exists takes priority over every search.
            if (twId > 0)
            {
                ret = twId;

            }
            else if (Ustawienia.CzyAtrybutyModel && !string.IsNullOrWhiteSpace(cechaSymbol))
            {
                var txt = cechaSymbol;

                // In model mode the feature symbol is looked up directly in the chosen column.
                ret = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, txt, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
            }
            else if (Ustawienia.CzyAtrybuty)
            {
                //szukaj linii towarowych
                if (cechaSymbol != string.Empty)
                {
                    // A feature symbol is tried first; the attribute search runs only when it
                    // finds nothing.
                    ret = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, cechaSymbol, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                }
                if (ret < 1)
                {
                    //szukaj cech
                    if (czyCecha && cechaType == 2)
                    {
                        // In custom-field mode, both attribute names must map to fields; otherwise
                        // ErrMsg is set and 0 is returned.
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string poleW = sys.znajdzPoleWlasne(fld1, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                            string pole2 = sys.znajdzPoleWlasne(fld2, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                            if (poleW == string.Empty || pole2 == string.Empty)
                            {
                                this.ErrMsg = "Błąd sprawdzania pola wlasnego dla [nazwy atrybutu]";
                                return 0;
                            }
                            ret = subiekt_api.sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, smbl, poleW, Pole1, pole2, Pole2, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        }
                        else
                        {
                            // Matches a product whose symbol starts from smbl and that carries
                            // both attribute descriptions.
                            ret = subiekt_api.sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, smbl, atr1, atr2, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        }
                    }
                    else if (czyCecha && cechaType == 1)
                    {
                        if (Ustawienia.CzyAtrybutyzPolaWlasnego)
                        {
                            string poleW = sys.znajdzPoleWlasne(fld1, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                            if (poleW == string.Empty)
                            {
                                this.ErrMsg = "Błąd sprawdzania pola wlasnego dla [nazwy atrybutu]";
                                return 0;
                            }
                            ret = subiekt_api.sys.znajdzTowarCechaPole(Ustawienia.poCzymSzykacProduktu, smbl, poleW, Pole1, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        }
                        else
                        {
                            ret = subiekt_api.sys.znajdzTowarCecha(Ustawienia.poCzymSzykacProduktu, smbl, atr1, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                        }
                    }
                    else
                    {
                        // Without a complete attribute pair, the plain line symbol is searched.
                        ret = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                    }

                }

            }
            else
            {
                // ret is still 0 here, so the plain-symbol search always runs.
                if (ret < 1)
                {
                    ret = subiekt_api.sys.znajdzTowar(Ustawienia.poCzymSzykacProduktu, itm.Symbol, (SqlConnection)this.Conn, (SqlTransaction)this.Trans);
                }

            }

            return ret;
        }
    }

}
