/*
 * Builds a product-export SQL query from a caller-supplied template and runs it over an open
 * SqlConnection, returning the rows as ProductViewModel objects. Produkty first rewrites the
 * shared Wlasciwosci settings in place: empty field and price-list mappings become default column
 * names or constants, marker strings such as "&N" are expanded, and the last marker seen is kept
 * in innerPW. It then splices stock subqueries from GetQueryStan into the template, fills the
 * numbered slots with String.Format, and runs the result inside a read-uncommitted transaction
 * that it rolls back afterwards. Allegro separately joins Resources.Allegro with the fragments
 * from SQLCenaKupTeraz, SQLIlosc and WarunekCeny. Because Produkty writes its normalised values
 * back into Wlasciwosci, a later call with the same object starts from those rewritten values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using emo.Context;
using lormeVan.Properties;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Data;

using emo.Core.Helpers;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// The caller sets Conn, Wlasciwosci and, if wanted, evLog through the properties before
    /// calling Produkty. Only evLog is checked for null before use.
    /// </summary>
    class SubiektGT : IProdukty
    {
        /// <summary>
        /// Only the catch block in Produkty writes this, with the exception message. A successful
        /// run does not clear it, so a message from an earlier failed call can remain.
        /// </summary>
        private string _errMsg;
        /// <summary>
        /// Produkty reads and also overwrites many fields of this object, for example filling empty
        /// price-list mappings with column names.
        /// </summary>
        private Properties _wlasciwosci;
        /// <summary>
        /// Must already be open when Produkty runs, because BeginTransaction is called on it before
        /// the try block. A failure there goes straight to the caller and is not recorded in
        /// ErrMsg.
        /// </summary>
        private SqlConnection _conn;
        private SqlTransaction _trans;
        /// <summary>
        /// May be null, in which case a failure in Produkty is recorded only in ErrMsg and nothing
        /// is written to the event log.
        /// </summary>
        private EventLogHelper _evLog;
        /// <summary>
        /// Comma-separated id list set by the constructor. GetQueryStan type 0 places it inside
        /// IN(...), and Produkty later substitutes it for every $[SELLO]$ marker left in the
        /// finished query.
        /// </summary>
        private string wymuszenieLiczeniaKompletow;
        
        public string ErrMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }

        public Properties Wlasciwosci
        {
            get { return _wlasciwosci; }
            set { _wlasciwosci = value; }
        }

        public SqlConnection Conn
        {
            get { return _conn; }
            set { _conn = value; }
        }

        public SqlTransaction Trans
        {
            get { return _trans; }
            set { _trans = value; }
        }

        public EventLogHelper evLog
        {
            get { return _evLog; }
            set { _evLog = value; }
        }

        /// <summary>
        /// Pobierzenie wartości liczbowej nazwy magazynu (sumowanie wartości asci takiej nazwy w ciągu)
        /// </summary>
        public static int GetNumber(string dbName)
        {
            // Adds up the UTF-16 code unit values of the name. For example, "AB" gives 65 + 66 =
            // 131. Any permutation of the same letters gives the same sum, so "BA" is also 131. An
            // empty string gives 0, and a null name throws at ToCharArray.
            int sum = 0;
            foreach (char letter in dbName.ToCharArray())
            {
                sum += Convert.ToInt32(letter);
            }
            return sum;
        }

        /// <summary>
        /// Query is a template holding [JAKIE], [DOSTAWCA], [DOSTAWKAP] and [ITEM] markers plus {n}
        /// format slots. Any literal braces in it must be doubled, or String.Format throws and the
        /// catch returns null.
        /// </summary>
        public List<ProductViewModel> Produkty(string Query)
        {
            // Starts as an empty list, so a query that matches no rows returns an empty list. Only
            // a failure turns it into null, which lets callers tell "no rows" apart from "error,
            // see ErrMsg".
            List<ProductViewModel> lista = new List<ProductViewModel>();

            // Every command in this method is attached to this transaction, including the lookup
            // at 170 and the update at 556. Read-uncommitted isolation lets the reads proceed
            // without waiting on other writers' locks.
            SqlTransaction transaction = Conn.BeginTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                /// Nazwa
                /// opcja filtru L/P
                if (Wlasciwosci.Pola.Nazwa.Contains("&L") || Wlasciwosci.Pola.Symbol.Contains("&L") || Wlasciwosci.Pola.Lokalizacja.Contains("&L"))
                {
                    // innerPW is set to "L" if any one of Nazwa, Symbol or Lokalizacja contains
                    // "&L". Each later marker block may overwrite innerPW, so the final value
                    // comes from the last block in this method whose marker matched.
                    Wlasciwosci.innerPW = "L";
                }

                if (Wlasciwosci._stringProducent == string.Empty)
                {
                    // An empty producer string becomes the constant "0" for its format slot.
                    Wlasciwosci._stringProducent = "0";
                }
                /// Producent
                else if (Wlasciwosci._stringProducent.Contains("&P"))
                {
                    // String.Format replaces any {0} in the stored producer text with "P" and
                    // keeps the "&P" marker. For example, "X{0}&P" becomes "XP&P". Stray single
                    // braces would throw a FormatException, which is caught below.
                    Wlasciwosci._stringProducent = String.Format(Wlasciwosci._stringProducent, "P");
                    Wlasciwosci.innerPW = "P";
                }

                /// Producent
                /// Jeżeli zaznaczono inny producent - wykorzystujemy wartość "Inny"
                if (Wlasciwosci._innyProducent)
                {
                    // This runs after the block above, so it replaces the producer string even
                    // when a "&P" value was just expanded. innerPW keeps whatever the earlier
                    // blocks set.
                    Wlasciwosci._stringProducent = "I";
                }

                /// Rezerwacje
                if (Wlasciwosci._dostepnoscOpis == "0" || Wlasciwosci._dostepnoscOpis == string.Empty)
                {
                    // Both "0" and empty map to "-1". The large format call at 658 turns "-1" into
                    // "0" for its slot.
                    Wlasciwosci._dostepnoscOpis = "-1";
                }
                else
                {
                    // The first format consumes {0} with "P". At 170 the same text is formatted
                    // again with "T", which only has an effect where the braces were doubled. For
                    // example, "{{0}}" becomes "{0}" here and "T" at 170.
                    Wlasciwosci._dostepnoscOpis = String.Format(Wlasciwosci._dostepnoscOpis, "P");
                    /// sprawdzenie czy podano jakieś szczegóły odnośnie
                    if (Wlasciwosci._dostepnoscOpis.Contains("Or"))
                    {
                        // Runs only when the description mentions "Or". It treats the description
                        // itself as a SQL statement that takes @ID and returns
                        // Product_QuantityCheck_Sql rows.
                        using (DataTable dt = new DataTable())
                        {
                            // Cleared before the loop, so each row with a non-empty definition
                            // appends one CASE fragment. Several rows are joined with no separator
                            // between them.
                            Wlasciwosci._dostepnoscOpisSQL = "";

                            /// wywołanie połączenia z centralą SQL
                            using (SqlCommand cmd_emo = new SqlCommand(String.Format(Wlasciwosci._dostepnoscOpis, "T"), this.Conn, transaction))
                            {
                                // @ID is bound to the same IdUstawienia that the filter clauses
                                // and ExecuteQuery use, so all of them refer to one settings row.
                                cmd_emo.Parameters.Add("@ID", SqlDbType.Int).Value = this.Wlasciwosci.SQLParam.IdUstawienia;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd_emo))
                                {
                                    da.Fill(dt);

                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        /// Opcja z centrali - jeżeli dostępności w SQL jest ciągiem nie pustym
                                        if (dr["Product_QuantityCheck_Sql"].ToString() != "")
                                        {
                                            // Splits the definition on "§" and reads it as a small
                                            // keyword sequence. Example:
                                            // "X§@if§A>0§@then§1;§@else§0§@const§Y§Z" gives prefix
                                            // "X", condition "A>0", then "1;", else "0" and const
                                            // "YZ". The first token is always used as the prefix.
                                            string[] filtr = dr["Product_QuantityCheck_Sql"].ToString().Split(Convert.ToChar("§"));
                                            bool iff = false;
                                            bool then = false;
                                            bool elseetttt = false;
                                            bool _const = false;

                                            string wynikIf = string.Empty;
                                            string wynikThen = string.Empty;
                                            string wynikElse = string.Empty;
                                            string wynikConst = string.Empty;

                                            foreach (string f in filtr)
                                            {
                                                // Each flag makes the loop take the very next token
                                                // as that part's value, then clears the flag. The
                                                // "@if" test is case-sensitive, while "@then",
                                                // "@else" and "@const" are compared in lower case.
                                                if (iff)
                                                {
                                                    wynikIf = f.Trim();
                                                    iff = false;
                                                }
                                                else if (then)
                                                {
                                                    wynikThen = f.Trim();
                                                    then = false;

                                                    // When the then-token itself contains "@if", the
                                                    // next token is read as a condition and replaces
                                                    // wynikIf. The Replace here acts on the condition
                                                    // that is already stored, not on this token.
                                                    if (f.Trim().Contains("@if"))
                                                    {
                                                        iff = true;
                                                        wynikIf = wynikIf.Replace("@if ", string.Empty);
                                                    }

                                                }
                                                else if (elseetttt)
                                                {
                                                    wynikElse = f.Trim(); ;
                                                    elseetttt = false;

                                                }
                                                else if (_const)
                                                {
                                                    // _const is never reset, so every token after
                                                    // "@const", including any keyword text, is appended
                                                    // to wynikConst. That is how "Y" and "Z" become "YZ"
                                                    // in the example above.
                                                    wynikConst += f.Trim();
                                                }
                                                else if (f.Contains("@if"))
                                                {
                                                    iff = true;
                                                }
                                                else if (f.ToLower().Contains("@then".ToLower()))
                                                {
                                                    then = true;
                                                }
                                                else if (f.ToLower().Contains("@else"))
                                                {
                                                    elseetttt = true;
                                                }
                                                else if (f.ToLower().Contains("@const"))
                                                {
                                                    _const = true;
                                                }
                                            }
                                            // With the example values this appends "X Sum(case
                                            // when (A>0) then 1 else 0 END) else YZ". Semicolons
                                            // are removed from the then-value only, which is why
                                            // "1;" becomes "1".
                                            Wlasciwosci._dostepnoscOpisSQL += String.Format("{0} Sum(case when ({1}) then {2} else {3} END) else {4}", filtr[0], wynikIf, wynikThen.Replace(";", String.Empty), wynikElse, wynikConst);
                                            // After the loop, _dostepnoscOpis holds only the
                                            // prefix of the last processed row. With the example
                                            // above it becomes "X", and that is the value the
                                            // later format slot uses.
                                            Wlasciwosci._dostepnoscOpis = filtr[0];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                /// Ustawienie zapytania przy filtowaniu
                /// producent
                if (Wlasciwosci._filtrProducent)
                {
                    /// jeżeli filtr ustawiony na producenta
                    this.Wlasciwosci._filtrSQL = String.Format(" AND CategoryFilter.Category_Id = {0} ", Wlasciwosci.SQLParam.IdUstawienia);
                }
                // The producer filter assigns _filtrSQL, while this filter and the group filter
                // append to it. Without _filtrProducent, whatever _filtrSQL held before this call
                // is kept in front of these clauses. Each clause compares against the integer
                // IdUstawienia.
                if (Wlasciwosci._filtrDostawca)
                {
                    this.Wlasciwosci._filtrSQL += String.Format(" AND ProductFilter.ProducerCR2 = {0} ", Wlasciwosci.SQLParam.IdUstawienia);
                }
                if (Wlasciwosci._filtrGrupa)
                {
                    this.Wlasciwosci._filtrSQL += String.Format(" AND CategoryFilter.Subcategory_Id = {0} ", Wlasciwosci.SQLParam.IdUstawienia);
                }
                // Single quotes are doubled so the value stays inside its SQL literal; for
                // example, O'Neil becomes 'O''Neil'. When the condition is false, _selloSQL keeps
                // its previous value.
                if (Wlasciwosci._sello && Wlasciwosci._selloDB != string.Empty)
                {
                    Wlasciwosci._selloSQL = String.Format(" AND Product.DicSell = '{0}'", (Wlasciwosci._selloDB ?? string.Empty).Replace("'", "''"));
                }
                // A retail mapping that is empty or only "&L" becomes "-€-" here. The branch at
                // 292 then changes it to "-12345-", which is the text the format slots receive.
                // For example, "&L" becomes "", then "-€-", then "-12345-".
                if (Wlasciwosci.Cenniki.Detal.Replace("&L", string.Empty) == string.Empty)// cena detal zawierająca jedynie znak &L jest obsługiwana przez metodę &L
                {
                    Wlasciwosci.Cenniki.Detal = "-€-";
                }
                if (Wlasciwosci.Pola.innePole == string.Empty || Wlasciwosci.Pola.innePole == "-")
                {
                    // The default key expression gives the product id as text.
                    Wlasciwosci.Pola.innePole = "CAST(Product_Id as varchar)";
                }

                /// Mapowanie pól do elementów eCommerceOneID
                if (Wlasciwosci.Pola.Nazwa == string.Empty)
                {
                    // From here to the weight field, every empty mapping gets a default: a
                    // Product_* column name for fields and levels that have one, or the constant
                    // "0" for the promotion, wholesale and SRP price lists.
                    Wlasciwosci.Pola.Nazwa = "Product_Name";
                }

                if (Wlasciwosci.Pola.Symbol == string.Empty)
                {
                    Wlasciwosci.Pola.Symbol = "Product_SKU";
                }

                if (Wlasciwosci.Cenniki.Detal == string.Empty)
                {
                    Wlasciwosci.Cenniki.Detal = "Product_PriceRetail";
                }
                else if (Wlasciwosci.Cenniki.Detal == "-€-")
                {
                    Wlasciwosci.Cenniki.Detal = "-12345-";
                }

                // "0" here later makes the format slots emit the constant 0 in place of a price
                // column.
                if (Wlasciwosci.Cenniki.CenaPromo == string.Empty)
                {
                    Wlasciwosci.Cenniki.CenaPromo = "0";
                }

                if (Wlasciwosci.Cenniki.Hurt == string.Empty)
                {
                    Wlasciwosci.Cenniki.Hurt = "0";
                }

                
                if (Wlasciwosci.Cenniki.SRP == string.Empty)    // cena SRP
                {
                    Wlasciwosci.Cenniki.SRP = "0";
                }

                /// Poziomy cen
                if (Wlasciwosci.Cenniki.Poziom3 == string.Empty) // Cennik podstawowy
                {
                    Wlasciwosci.Cenniki.Poziom3 = "Product_PriceWholesale";
                }

                if (Wlasciwosci.Cenniki.Poziom4 == string.Empty)
                {
                    Wlasciwosci.Cenniki.Poziom4 = "Product_PricePoint1"; // Zysk 1
                }

                if (Wlasciwosci.Cenniki.Poziom5 == string.Empty) // Zysk 2
                {
                    Wlasciwosci.Cenniki.Poziom5 = "Product_PricePoint2";
                }

                if (Wlasciwosci.Cenniki.Poziom6 == string.Empty)    // Zysk 3
                {
                    Wlasciwosci.Cenniki.Poziom6 = "Product_PricePoint3";
                }

                if (Wlasciwosci.Cenniki.Poziom7 == string.Empty)    // Zakup
                {
                    Wlasciwosci.Cenniki.Poziom7 = "Product_PriceParting";
                }

                if (Wlasciwosci.Cenniki.Poziom8 == string.Empty)    // Specyfikacja - wysyłamy w "&s"
                {
                    Wlasciwosci.Cenniki.Poziom8 = "Product_Specification";
                }

                if (Wlasciwosci.Cenniki.Poziom9 == string.Empty)    // Data modyfikacji towaru
                {
                    Wlasciwosci.Cenniki.Poziom9 = "Product_ModifyDate";
                }

                /// waga
                if (Wlasciwosci.Pola.Waga == string.Empty)
                {
                    Wlasciwosci.Pola.Waga = "Product_Weight";
                }
                /// Nowość
                if (Wlasciwosci.Pola.Nowosc == string.Empty || Wlasciwosci.Pola.Nowosc == "-")
                {
                    // The next blocks follow one pattern. Empty or "-" becomes a constant ("0", or
                    // GetDate() for dates). Text containing the block's marker is formatted with
                    // its letter and recorded in innerPW. For example, "{0}_flag&N" becomes
                    // "N_flag&N", and innerPW becomes "N".
                    Wlasciwosci.Pola.Nowosc = "0";
                }
                else if (Wlasciwosci.Pola.Nowosc.Contains("&N"))
                {
                    Wlasciwosci.Pola.Nowosc = String.Format(Wlasciwosci.Pola.Nowosc, "N");
                    Wlasciwosci.innerPW = "N";
                }

                /// Promocja
                if (Wlasciwosci.Pola.Promocja == string.Empty || Wlasciwosci.Pola.Promocja == "-")
                {
                    Wlasciwosci.Pola.Promocja = "0";
                }
                else if (Wlasciwosci.Pola.Promocja.Contains("&O"))
                {
                    Wlasciwosci.Pola.Promocja = String.Format(Wlasciwosci.Pola.Promocja, "O");
                    Wlasciwosci.innerPW = "O";
                }

                /// start sprzedaży
                if (Wlasciwosci.Pola.Start == string.Empty || Wlasciwosci.Pola.Start == "-")
                {
                    Wlasciwosci.Pola.Start = "GetDate()";
                }
                else if (Wlasciwosci.Pola.Start.Contains("&S"))
                {
                    Wlasciwosci.Pola.Start = String.Format(Wlasciwosci.Pola.Start, "S");
                    Wlasciwosci.innerPW = "S";
                }

                /// bestseller
                if (Wlasciwosci.Pola.Bestseller == string.Empty || Wlasciwosci.Pola.Bestseller == "-")
                {
                    Wlasciwosci.Pola.Bestseller = "0";
                }
                else if (Wlasciwosci.Pola.Bestseller.Contains("&B"))
                {
                    Wlasciwosci.Pola.Bestseller = String.Format(Wlasciwosci.Pola.Bestseller, "B");
                    Wlasciwosci.innerPW = "B";
                }

                /// Zapowiedź 
                if (Wlasciwosci.Pola.Zapowiedz == string.Empty || Wlasciwosci.Pola.Zapowiedz == "-")
                {
                    Wlasciwosci.Pola.Zapowiedz = "GetDate()";
                }
                else if (Wlasciwosci.Pola.Zapowiedz.Contains("&Z"))
                {
                    Wlasciwosci.Pola.Zapowiedz = String.Format(Wlasciwosci.Pola.Zapowiedz, "Z");
                    Wlasciwosci.innerPW = "Z";
                }

                /// Dostawa
                if (Wlasciwosci.Pola.Dostawa == string.Empty || Wlasciwosci.Pola.Dostawa == "0")
                {
                    // Dostawa treats "0" rather than "-" as unset, and replaces it with "-€-"
                    // instead of a numeric constant.
                    Wlasciwosci.Pola.Dostawa = "-€-";
                }
                else if (Wlasciwosci.Pola.Dostawa.Contains("&D"))
                {
                    Wlasciwosci.Pola.Dostawa = String.Format(Wlasciwosci.Pola.Dostawa, "D");
                    Wlasciwosci.innerPW = "D";
                }

                /// Wyprzedaż
                if (Wlasciwosci.Pola.Wyprzedaz == string.Empty || Wlasciwosci.Pola.Wyprzedaz == "-")
                {
                    Wlasciwosci.Pola.Wyprzedaz = "0";
                }
                else if (Wlasciwosci.Pola.Wyprzedaz.Contains("&W"))
                {
                    Wlasciwosci.Pola.Wyprzedaz = String.Format(Wlasciwosci.Pola.Wyprzedaz, "W");
                    Wlasciwosci.innerPW = "W";
                }

                /// Spedytor
                if (Wlasciwosci.Pola.Spedytor == string.Empty || Wlasciwosci.Pola.Wyprzedaz == "P")
                {
                    Wlasciwosci.Pola.Spedytor = "0";
                }
                else if (Wlasciwosci.Pola.Spedytor.Contains("&C"))
                {
                    Wlasciwosci.Pola.Spedytor = String.Format(Wlasciwosci.Pola.Spedytor, "C");
                    Wlasciwosci.innerPW = "C";
                }

                /// Gabaryt
                if (Wlasciwosci.Pola.Gabaryt == string.Empty || Wlasciwosci.Pola.Gabaryt == "-")
                {
                    Wlasciwosci.Pola.Gabaryt = "0";
                }
                else if (Wlasciwosci.Pola.Gabaryt.Contains("&G"))
                {
                    Wlasciwosci.Pola.Gabaryt = String.Format(Wlasciwosci.Pola.Gabaryt, "G");
                    Wlasciwosci.innerPW = "G";
                }

                /// Negocjacja
                if (Wlasciwosci.Pola.Negocjacja == string.Empty || Wlasciwosci.Pola.Negocjacja == "-")
                {
                    Wlasciwosci.Pola.Negocjacja = "-€-";
                }
                else if (Wlasciwosci.Pola.Negocjacja.Contains("&Q"))
                {
                    Wlasciwosci.Pola.Negocjacja = String.Format(Wlasciwosci.Pola.Negocjacja, "Q");
                    Wlasciwosci.innerPW = "Q";
                }

                /// Adres
                if (Wlasciwosci.Pola.Lokalizacja == string.Empty || Wlasciwosci.Pola.Lokalizacja == "-")
                {
                    Wlasciwosci.Pola.Lokalizacja = "0";
                }
                else if (Wlasciwosci.Pola.Negocjacja.Contains("&L"))
                {
                    Wlasciwosci.Pola.Lokalizacja = String.Format(Wlasciwosci.Pola.Lokalizacja, "L");
                    Wlasciwosci.innerPW = "L";
                }

                /// wysokość
                if (Wlasciwosci.Pola.Wysokosc == string.Empty || Wlasciwosci.Pola.Wysokosc == "0")
                {
                    Wlasciwosci.Pola.Wysokosc = "0";
                }
                else if (Wlasciwosci.Pola.Wysokosc.Contains("&H"))
                {
                    Wlasciwosci.Pola.Wysokosc = String.Format(Wlasciwosci.Pola.Wysokosc, "H");
                    Wlasciwosci.innerPW = "H";
                }

                /// Głębokość
                if (Wlasciwosci.Pola.Glebokosc == string.Empty || Wlasciwosci.Pola.Glebokosc == "-")
                {
                    Wlasciwosci.Pola.Glebokosc = "0";
                }
                else if (Wlasciwosci.Pola.Glebokosc.Contains("&D"))
                {
                    // Glebokosc uses the same marker and letter as Dostawa, so innerPW "D" does
                    // not show which of the two matched. PoleDodatkowe3 and Zapowiedz share "Z" in
                    // the same way.
                    Wlasciwosci.Pola.Glebokosc = String.Format(Wlasciwosci.Pola.Glebokosc, "D");
                    Wlasciwosci.innerPW = "D";
                }

                /// Szerokość
                if (Wlasciwosci.Pola.Szerokosc == string.Empty || Wlasciwosci.Pola.Szerokosc == "0")
                {
                    Wlasciwosci.Pola.Szerokosc = "0";
                }
                else if (Wlasciwosci.Pola.Szerokosc.Contains("&I"))
                {
                    Wlasciwosci.Pola.Szerokosc = String.Format(Wlasciwosci.Pola.Szerokosc, "I");
                    Wlasciwosci.innerPW = "I";
                }

                /// Pole dodatkowe
                if (Wlasciwosci.Pola.PoleDodatkowe1 == string.Empty || Wlasciwosci.Pola.PoleDodatkowe1 == "-")
                {
                    Wlasciwosci.Pola.PoleDodatkowe1 = "0";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe1.Contains("&X"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe1 = String.Format(Wlasciwosci.Pola.PoleDodatkowe1, "X");
                    Wlasciwosci.innerPW = "X";
                }

                if (Wlasciwosci.Pola.PoleDodatkowe2 == string.Empty || Wlasciwosci.Pola.PoleDodatkowe2 == "-")
                {
                    Wlasciwosci.Pola.PoleDodatkowe2 = "0";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe2.Contains("&Y"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe2 = String.Format(Wlasciwosci.Pola.PoleDodatkowe2, "Y");
                    Wlasciwosci.innerPW = "Y";
                }

                if (Wlasciwosci.Pola.PoleDodatkowe3 == string.Empty || Wlasciwosci.Pola.PoleDodatkowe3 == "-")
                {
                    Wlasciwosci.Pola.PoleDodatkowe3 = "0";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe3.Contains("&Z"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe3 = String.Format(Wlasciwosci.Pola.PoleDodatkowe3, "Z");
                    Wlasciwosci.innerPW = "Z";
                }

                if (Wlasciwosci.Pola.PoleDodatkowe4 == string.Empty || Wlasciwosci.Pola.PoleDodatkowe4 == "-")
                {
                    Wlasciwosci.Pola.PoleDodatkowe4 = "0";
                }
                else if (Wlasciwosci.Pola.PoleDodatkowe4.Contains("&4"))
                {
                    Wlasciwosci.Pola.PoleDodatkowe4 = String.Format(Wlasciwosci.Pola.PoleDodatkowe4, "4");
                    Wlasciwosci.innerPW = "4";
                }

                // An empty aktualizowane means no modify-date condition. aktualizowaneOrginal is
                // the fixed text "Dostawa", which later fills one format slot.
                string aktualizowane = string.Empty;
                string aktualizowaneOrginal = "Dostawa";

                if (Wlasciwosci.SQLParam.tylkoZaktualizowane)
                {
                    /// tylko produkty aktualizowane
                    aktualizowane = String.Format("AND Product_ModifyDate >= '{0}'", (Convert.ToString(Wlasciwosci.PaczkaAktualizowanych) ?? string.Empty).Replace("'", "''"));
                    // Writes the check time and the batch value onto the settings row for
                    // IdUstawienia through the same transaction as the reads.
                    using (SqlCommand cmd = new SqlCommand("UPDATE [eCommerceSubiektGT].[dbo].[EmoProductSecurity] SET emoLastCheck = GETDATE() WHERE EmoProductSecurity_IdUstawienia = @ID; UPDATE [eCommerceSubiektGT].[dbo].[EmoProductSecurity] SET emoLastCheckP = @PACZKA WHERE EmoProductSecurity_IdUstawienia = @ID;", Conn, transaction))
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = Wlasciwosci.SQLParam.IdUstawienia;
                        cmd.Parameters.Add("@Paczka", SqlDbType.NVarChar, 64).Value = Wlasciwosci.PaczkaAktualizowanych;
                        cmd.ExecuteNonQuery();
                    }
                }

                /// opóźnienie
                if (Wlasciwosci.ProduktRoznica)
                {
                    // ProduktRoznica discards the condition built above and starts from the modify
                    // date minus five minutes. If ProduktyRoznicaCzas is 2, " - 2 " is appended,
                    // followed by the unit text that Pomoc.WybierzCzas returns for
                    // ProduktRoznicaJednostka.
                    aktualizowane = Environment.NewLine + "DATEADD(mi,-5,Product_ModifyDate)";
                    if (Wlasciwosci.ProduktyRoznicaCzas > 0)
                    {
                        aktualizowane += String.Format(" - {0} {1}", Wlasciwosci.ProduktyRoznicaCzas, Pomoc.WybierzCzas(Wlasciwosci.ProduktRoznicaJednostka));
                    }
                    aktualizowane += Environment.NewLine + "AND Product_ModifyDate <= GETDATE())";
                }

                /// Promocje
                string cenaPromocja = "0";
                string cenaPromocjaHurt = "0";
                string cenaPromocjaDate = "";
                // Midnight three days ahead minus one second. Run on the 10th, it gives the 12th
                // at 23:59:59.
                cenaPromocjaDate = "(SELECT DATEADD(SECOND, -1, CONVERT(date,DATEADD(DAY,+3,GETDATE()))))";

                if (Wlasciwosci.Pola.Promocja != "0")
                {
                    cenaPromocjaDate = "(SELECT DATEADD(SECOND, -1, CONVERT(date,DATEADD(DAY,+3,GETDATE()))))";
                }

                /// Promocji dodatkowych

                string policzPromocjaPromocja = "";

                bool promocja = false;
                if (Wlasciwosci.promocjaSubiekt)
                {
                    // Builds three parenthesised subqueries over eCommerceOneID, each a chain of
                    // CASE tests on promotion_PromoActivationType for the values 1 to 10. The
                    // chain starts like "(case when promotion_PromoActivationType = 1 THEN
                    // Product_PriceRetail ELSE case when ... = 2 ...", with 0 or GETDATE() as the
                    // final fallback.
                    cenaPromocja = "(";
                    cenaPromocjaHurt = "(";
                    cenaPromocjaDate = "(";

                    if (Wlasciwosci.promocjaHurt)
                    {
                        // This flag later turns into "1" or "0" in one format slot.
                        promocja = true;
                    }

                    for (int i = 1; i <= 10; i++)
                    {

                        if (Wlasciwosci.promocjaHurt)
                        {
                            // With promocjaHurt, the retail and wholesale mappings, minus "&L",
                            // are appended right after the Product_PriceRetail and
                            // Product_PriceWholesale column names as extra SQL text.
                            cenaPromocja += String.Format("case when promotion_PromoActivationType = {0} THEN Product_PriceRetail{1} ELSE ", i, Wlasciwosci.Cenniki.Detal.Replace("&L", string.Empty));
                            cenaPromocjaDate += String.Format("case when promotion_PromoActivationType = {0} THEN promotion_Finish ELSE ", i);

                            cenaPromocjaHurt += String.Format("case when promotion_PromoActivationType = {0} THEN Product_PriceWholesale{1} ELSE ", i, Wlasciwosci.Cenniki.Hurt.Replace("&L", string.Empty));
                        }
                        else
                        {
                            cenaPromocja += String.Format("case when promotion_PromoActivationType = {0} THEN Product_PriceRetail ELSE ", i);
                            cenaPromocjaDate += String.Format("case when promotion_PromoActivationType = {0} THEN promotion_Finish ELSE ", i);
                        }
                    }

                    cenaPromocja += "0 END ";
                    cenaPromocjaDate += "GETDATE() END ";
                    // Without promocjaHurt this subquery has no CASE tests and reduces to 0 over
                    // eCommerceOneID.
                    cenaPromocjaHurt += "0 END ";//dodanie 0

                    cenaPromocja += "from [eCommerceSubiektGT].[dbo].[eCommerceOneID]) ";
                    cenaPromocjaHurt += "from [eCommerceSubiektGT].[dbo].[eCommerceOneID]) ";
                    cenaPromocjaDate += "from [eCommerceSubiektGT].[dbo].[eCommerceOneID]) ";

                    // Both branches give the same constant column, so the promotion settings never
                    // change this alias.
                    policzPromocjaPromocja = "0 AS PRZELICZPROMOCJAPROMOCJA";
                }
                else
                {
                    // gdy brak promocji to ustawienei na 0
                    policzPromocjaPromocja = "0 AS PRZELICZPROMOCJAPROMOCJA";
                }

                string innneStany = string.Empty;

                // Used only when neither stanBezRezerwacji nor _sello is set. Its $[JAKIE]$ and
                // $[DOSTAWCA]$ markers are not among the markers replaced at 658 and 780, so they
                // reach the query as written.
                innneStany = @"
            AND ILOSC FROM [eCommerceSubiektGT].[dbo].[eCommerceMAGAZYN]
            ($[JAKIE]$, $[DOSTAWCA]$)
            WHERE STAN_RZECZYWISTY";

                string rezerwacje = string.Empty;
                string rezerwacje2 = string.Empty;

                // Both reservation fragments are built only when jakieRezerwacje has text.
                // rezerwacje places that text, unquoted, as the el_DokStatus value in the join.
                // rezerwacje2 has no {0} slot, so the argument does not appear in it.
                if (!string.IsNullOrEmpty(Wlasciwosci.jakieRezerwacje))
                {
                    rezerwacje2 = String.Format(@"
                , dbo.Funkcja_cena_koncowa_net(dsprt.tw_Id, dsprt.ktr_KontoGIDNumer, Cast('2004-01-01' As DATETIME),  dsprt.ktr_GIDNumer) as cena_netto", Wlasciwosci.jakieRezerwacje);
                    rezerwacje = String.Format(@"INNER JOIN (select el.el_TowId tw_Id, kp.ktr_KontoGIDNumer ktr_KontoGIDNumer, kp.ktr_GIDNumer, el.el_GIDNumer FROM CDN.DokElementy el,CDN.DokNag dn, CDN.KntKarty kp WHERE el.el_IloscZRealizacjiMag = el.el_IloscZrealMag AND el_DokStatus={0} AND el.el_Powiazany2 = 0 AND el.el_Kasacja = 0 AND el.el_CenaPoRabacie>0 AND (dn.Dn_Status=12290 OR dn.Dn_Status=8194 OR dn.Dn_Status=4102 OR dn.Dn_Status=16384) AND dn.dn_GIDNumer=el.el_GIDNumer AND kp.ktr_GIDTyp = dn.Dn_KntTyp AND kp.ktr_GIDNumer = dn.dn_KntNumer)dsprt ON dsprt.tw_Id = Product_Id", Wlasciwosci.jakieRezerwacje);
                }

                // Null becomes empty, and quotes are doubled so the separator can sit inside the
                // '...' literal passed to the attribute function.
                string separatorAtrybutuSql = (Wlasciwosci.SQLParam.separatorAtrybutu ?? string.Empty).Replace("'", "''");
                string expAtrAknowledge = Wlasciwosci.SQLParam.ExpAtrAknowledge ? $" INNER JOIN [eCommerceSubiektGT].[dbo].[eCommerceATRYBUTY] ($[eMLACZNIKATRYBUTU]$, '{separatorAtrybutuSql}') K_ATR ON K_ATR.Attribute_IdTw = Product_Id " : "";
                // With the separator "&&", the function's first argument concatenates both
                // attribute values around '&&'; any other separator passes Attribute_Value1 only.
                // The raw separator is embedded only in the "&&" case.
                expAtrAknowledge = expAtrAknowledge.Replace("$[eMLACZNIKATRYBUTU]$", Wlasciwosci.SQLParam.separatorAtrybutu == "&&" ? $" K_ATR.Attribute_Value1 + '{Wlasciwosci.SQLParam.separatorAtrybutu}' + K_ATR.Attribute_Value2" : "K_ATR.Attribute_Value1");

                /// Pobranie wszystkiego z zaznaczeniem na ilość kompletów
                string Zapytanie = String.Format(Query.Replace("[JAKIE]", GetQueryStan(0, Wlasciwosci.QtyProductDecimal)).Replace("[DOSTAWCA]", GetQueryStan(1, Wlasciwosci.QtyProductDecimal)).Replace("[DOSTAWKAP]", GetQueryStan(2, Wlasciwosci.QtyProductDecimal)).Replace("[ITEM]", GetQueryStan(99, Wlasciwosci.QtyProductDecimal)),
                Wlasciwosci.jakieMagazyny,
                expAtrAknowledge,
                Wlasciwosci.Pola.innePole,
                Wlasciwosci.Pola.Nazwa,
                Wlasciwosci.Cenniki.Detal == "-€-" ? "case when Product_PriceRetail = 0 THEN Product_PriceWholesale ELSE Product_PriceRetail END" : Wlasciwosci.Cenniki.Detal.Replace("&L", ""),
                Wlasciwosci.Cenniki.Detal == "12345" ? "0" : Wlasciwosci.Cenniki.Detal.Replace("&L", string.Empty),
                Wlasciwosci.Cenniki.Hurt == "0" ? "0" : Wlasciwosci.Cenniki.Hurt.Replace("&L", string.Empty),
                Wlasciwosci.Cenniki.CenaPromo == "0" ? "0" : Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty),
                Wlasciwosci.Cenniki.CenaPromo == "-€-" ? "0" : Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty),
                Wlasciwosci._dostepnoscOpis == "-1" ? "0" : Wlasciwosci._dostepnoscOpis,
                Wlasciwosci._dostepnoscOpisSQL,
                Wlasciwosci._filtrSQL,
                Wlasciwosci._stringProducent,
                Wlasciwosci.Cenniki.Poziom3 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom3.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom3 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom3.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom4 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom4.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom4 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom4.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom5 == "-€-" ? "0.01" : Wlasciwosci.Cenniki.Poziom5.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom5 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom5.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom6 == "0" ? "GETDATE()" : Wlasciwosci.Cenniki.Poziom6.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom6 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom6.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom7 == "-€-" ? "100" : Wlasciwosci.Cenniki.Poziom7.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom7 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom7.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom8 == "-€-" ? "-€-" : Wlasciwosci.Cenniki.Poziom8.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom8 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom8.Replace("&P", "0"),
                Wlasciwosci.Cenniki.Poziom9 == "-€-" ? "-€-" : Wlasciwosci.Cenniki.Poziom9.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom9 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom9.Replace("&P", "0"),
                Wlasciwosci.Cenniki.SRP == "0" ? "0" : Wlasciwosci.Cenniki.SRP.Replace("&L", ""),
                Wlasciwosci.Cenniki.SRP == "0" ? "0" : Wlasciwosci.Cenniki.SRP.Replace("&P", "0"),
                Wlasciwosci.Pola.Waga,
                Wlasciwosci.stanBezRezerwacji ? "0" : Wlasciwosci._sello ? "0" : innneStany,
                Wlasciwosci._selloSQL,
                Wlasciwosci.Pola.Nowosc,
                Wlasciwosci.Pola.Promocja,
                Wlasciwosci.Pola.Start,
                Wlasciwosci.Pola.Bestseller,
                Wlasciwosci.Pola.Zapowiedz,
                Wlasciwosci.Pola.Dostawa,
                Wlasciwosci.Pola.Wyprzedaz,
                Wlasciwosci.innerPW,
                Wlasciwosci.Pola.Spedytor,
                aktualizowane,
                Wlasciwosci.stanBezRezerwacji ? "0" : "0",
                Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ?
                     String.Format("{0} {1} {2} {3} {4}",
                    (Wlasciwosci.Cenniki.Hurt == "0" || Wlasciwosci.promocjaSubiekt == false ? "0" : Wlasciwosci.Cenniki.Hurt.Replace("&L", string.Empty)),
                    "AS POKAZCENACATALOG,",
                    (Wlasciwosci.Cenniki.Detal == "0" || Wlasciwosci.promocjaSubiekt == false ? "0" : Wlasciwosci.Cenniki.Detal.Replace("&L", string.Empty)),
                    "as PokazCenaSubtotal, ", "") :
                     Wlasciwosci.promocjaSubiekt ?
                     "0 AS POKAZCENACATALOG, 0 AS PokazCenaSubtotal, " : string.Empty,
                 Wlasciwosci.promocjaSubiekt ? cenaPromocja : Wlasciwosci.Cenniki.CenaPromo == "0" ? "0" : String.Format("{0}{1}",
                     Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty),
                     " AS POKAZCENAPROMOCJA,"),
                 Wlasciwosci.promocjaSubiekt ? cenaPromocjaDate : Wlasciwosci.Cenniki.CenaPromo == "-€-" ? "0" : String.Format("{0}{1}",
                     Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty),
                     " AS POKAZCENAPROMOCJAIMIE,"),
                 policzPromocjaPromocja,
                Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? String.Format("{0} {1} {2} {3} {4}",
                    (Wlasciwosci.Cenniki.CenaPromo == "-€-" || Wlasciwosci.promocjaSubiekt == false ? "0" : Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty)),
                    "AS POKAZCENACATALOGPROMO,",
                    cenaPromocjaDate,
                     "AS POKAZCENAPROMOCJAEND,", "") :
                     Wlasciwosci.promocjaSubiekt ?
                     "0 AS POKAZCENACATALOGPROMO,NULL AS POKAZCENAPROMOCJAEND," : string.Empty,
                 Wlasciwosci.Pola.Promocja == "0" ? "GETDATE()" : String.Format("{0}",
                    cenaPromocjaDate),
                 Wlasciwosci.Pola.Symbol,
                Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? cenaPromocjaHurt + " AS PRZELICZPROMOCJAHURT, " : "0 AS PRZELICZPROMOCJAHURT, ",
                Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? cenaPromocjaHurt + " AS POKAZPROMOCJAHURT, " : "0 AS POKAZPROMOCJAHURT, ",
                Wlasciwosci.promocjaSubiekt && Wlasciwosci.promocjaHurt ? String.Format("{0} {1} {2} {3} {4} {5} {6}",
                "(",
                    (Wlasciwosci.Cenniki.Hurt == "0" || Wlasciwosci.promocjaSubiekt == false ? "0" : Wlasciwosci.Cenniki.Hurt.Replace("&L", string.Empty)),
                     "-",
                    (Wlasciwosci.Cenniki.Detal == "0" || Wlasciwosci.promocjaSubiekt == false ? "0" : Wlasciwosci.Cenniki.Detal.Replace("&L", string.Empty)),
                     ") AS POKAZCENAPROMOCJAHURTSUBTOTAL, ", "", "") :
                     Wlasciwosci.promocjaSubiekt ?
                     "0 AS POKAZCENAPROMOCJAHURTSUBTOTAL, " : string.Empty,
                Wlasciwosci.Pola.Opis == string.Empty ? "-" : Wlasciwosci.Pola.Opis,
                string.Empty,
                Wlasciwosci.Pola.OpisSkrocony == string.Empty ? "'0'" : Wlasciwosci.Pola.OpisSkrocony,
                aktualizowaneOrginal == string.Empty ? "GETDATE()" : aktualizowaneOrginal,
                promocja == false ? "0" : "1",
                policzPromocjaPromocja,
                Wlasciwosci.promocjaSubiekt ? cenaPromocja : Wlasciwosci.Cenniki.CenaPromo == "0" ? "0" : String.Format("{0}{1}",
                     Wlasciwosci.Cenniki.CenaPromo.Replace("&L", string.Empty),
                     " AS POKAZCENAPROMOCJASUBTOTAL,"),
                "0 AS POKAZPROMOCJAPROMOCJA,",
                ((Wlasciwosci.promocjaSubiekt == false || Wlasciwosci.promocjaHurt == false) ? "NULL" : String.Format("{0}",
                cenaPromocjaDate)),
                Wlasciwosci.obslugaSklepu ? String.Format("{0} {1} ", "#None", string.Format("{0};", Wlasciwosci.sklepCecha)) : string.Empty,
                Wlasciwosci.wyborZnacznika == "0" ? "#None" : "#Any",
                Wlasciwosci.Pola.Negocjacja,
                Wlasciwosci.Pola.PoleOpis,
                Wlasciwosci.ReserveForComponents ? "&&RFC&&" : string.Empty,
                rezerwacje2,
                Wlasciwosci.jakieRezerwacje == string.Empty ? "" : rezerwacje,
                Wlasciwosci.Pola.Lokalizacja,
                Wlasciwosci.Pola.Wysokosc,
                Wlasciwosci.Pola.Szerokosc,
                Wlasciwosci.Pola.Glebokosc,
                Wlasciwosci.Cenniki.Detal == "-€-" ? "Product_PriceRetail" : Wlasciwosci.Cenniki.Detal.Replace("&L", ""),
                Wlasciwosci.Cenniki.Hurt == "0" ? "0" : Wlasciwosci.Cenniki.Hurt.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom3 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom3.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom4 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom4.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom5 == "-€-" ? "0.01" : Wlasciwosci.Cenniki.Poziom5.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom6 == "0" ? "0" : Wlasciwosci.Cenniki.Poziom6.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom7 == "-€-" ? "100" : Wlasciwosci.Cenniki.Poziom7.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom8 == "-€-" ? "-€-" : Wlasciwosci.Cenniki.Poziom8.Replace("&L", ""),
                Wlasciwosci.Cenniki.Poziom9 == "-€-" ? "-€-" : Wlasciwosci.Cenniki.Poziom9.Replace("&L", ""),
                Wlasciwosci.Cenniki.SRP == "0" ? "0" : Wlasciwosci.Cenniki.SRP.Replace("&L", ""),
                Wlasciwosci.Pola.PoleDodatkowe1,
                Wlasciwosci.Pola.PoleDodatkowe2,
                Wlasciwosci.Pola.PoleDodatkowe3,
                Wlasciwosci.Pola.PoleDodatkowe4
                );

                // The context is given the method's transaction, so the export query runs inside
                // the same read-uncommitted transaction as the earlier commands.
                using (dcDataContext db = new dcDataContext(this.Conn))
                {
                    db.Transaction = transaction;
                    db.CommandTimeout = 0;
                    // These replacements run after String.Format, so the markers need no brace
                    // escaping. $[SELLO]$ becomes the constructor's id list, and the other listed
                    // markers are removed.
                    Zapytanie = Zapytanie.Replace("$[SELLO]$", wymuszenieLiczeniaKompletow).Replace("$[MAGAZYNYDOUSUNIECIA]$", "").Replace("[EXPORTSTRING]", "").Replace("[PRODUKTBEZMAGAZYNU]", "").Replace("$[USTAWIENIAFARMEGO]$", "");

                    // For example, the separator ";" gives " UNION ALL ; ", and a null separator
                    // gives " UNION ALL  ". The "&&" branch builds the same text.
                    string exportAtrybutuSep = string.Format(" UNION ALL {0} ", this.Wlasciwosci.SQLParam.separatorAtrybutu);
                    if (Wlasciwosci.SQLParam.separatorAtrybutu == "&&")
                    {
                        exportAtrybutuSep = string.Format(" UNION ALL {0} ", this.Wlasciwosci.SQLParam.separatorAtrybutu);
                    }
                    // The values after the query text are positional, so the query must refer to
                    // them in exactly this order: settings id, then the flags, then both
                    // separators, and so on. ToList reads every row into memory before the context
                    // is disposed and the transaction is rolled back.
                    lista = db.ExecuteQuery<ProductViewModel>(Zapytanie, Wlasciwosci.SQLParam.IdUstawienia,
                        this.Wlasciwosci.SQLParam.tylkoZaktualizowane,
                        this.Wlasciwosci.SQLParam.aktTylkoZdjecia,
                        false,
                        false,
                        this.Wlasciwosci.SQLParam.exportAtrybutu,//cecha
                        exportAtrybutuSep,//separator atrybutu
                        this.Wlasciwosci.SQLParam.separatorAtrybutu,
                        this.Wlasciwosci.SQLParam.ExpAtrybutWaga,//cechaWaga
                        this.Wlasciwosci.SQLParam.bezZestawu,//komponenty
                        this.Wlasciwosci.SQLParam.StanMinimalny//ilStanMin
                        ).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a FormatException from a malformed template, ends here.
                // It is not rethrown: the caller gets null, ErrMsg holds the message, and the log
                // gets an entry if evLog is set.
                lista = null;
                this.ErrMsg = ex.Message;

                if (evLog != null)
                {
                    evLog.WriteEntry("Błąd: " + ex.Message, EventLogEntryType.Error);
                }
            }
            // Runs after both success and failure, ending the transaction opened at 126. The
            // returned list is already fully in memory, so it does not depend on this call.
            transaction.Rollback();
            transaction = null;
            return lista;
        }

        /// <summary>
        /// typ chooses the extra condition placed at $[JAKIE]$ in the shared quantity subquery: 0,
        /// 1, 2 or 99. Any other value leaves the condition empty.
        /// </summary>
        private string GetQueryStan(int typ, bool qtyProductDecimal)
        {
            string warunek = String.Empty;

            if (typ == 0)
            {
                /// jakieMagazyny
                warunek = String.Format(" and ([StockId] IN({0})) ", wymuszenieLiczeniaKompletow);
            }
            else if (typ == 1)
            {
                // The $[DOSTAWCA]$ marker is kept literally in the returned text.
                warunek = " AND ([StockId] = $[DOSTAWCA]$) ";
            }
            else if (typ == 2)
            {
                // Keeps only stock rows whose portal reservations exceed the EMO reservations, and
                // limits them to the stores that are mapped to the '$[DOSTAWKAP]$' marker value.
                warunek = @" 
	                    AND 
	                    (	    STAN_PORTALU_DI.[EOM_ZarezerwowanoDlaPortalu] + STAN_PORTALU_DI.[EOM_ZarezerwowanoKeDlaPortalu] - [STAN_PORTALU_DI].[EOM_ZarezerwowanoDlaEMO] - [STAN_PORTALU_DI].[EOM_ZarezerwowanoKeDlaEMO] > 0
	                    )
	                    AND [StockId] IN(Select [eMagKon_MagId] from [eCommerceSubiektGT].[dbo].[eMagazynySubiekt] where [eMagKon_StkMagIdSubiekta] = '$[DOSTAWKAP]$' order by [eMagKon_id] );
                    ";
            }
            else if (typ == 99)
            {
                warunek = " WHERE eCommerceOneID.Product_Id = $[ITEM]$";
            }

            // The condition is inserted at both $[JAKIE]$ spots, so the stock sum and the
            // reservation sum are limited to the same stores. In the CASE, a positive reservation
            // total leaves IL_Ilosc as it is; otherwise the reservation total times
            // $[JAKIEKOMPRZELICZ]$ is subtracted. isnull turns a missing result into 0.
            string itemQuery = @"
                    (select 
	                    isnull((select 
		                sum(case when IL_Rezerwacja > 0 then  IL_Ilosc else IL_Ilosc - (IL_Rezerwacja * $[JAKIEKOMPRZELICZ]$) end) IL_Ilosc
		                from 
		                (
			x                (select Twi_IdTowar,Sum(Twi_Ilosc) as IL_Ilosc
				                from dbo.trn_Zasob
				                left join dbo.trn_ZasobReferencja on Twi_Id = Twz_IdZasob and Twz_Idn = 0
				                where Twi_IdTowar = ProductStock_Id $[JAKIE]$
					            group by Twi_IdTowar  
                                $[SELLO]$          //localDictSell
				                ) Il 
                              left join 
				            (select 
             y                   IL2_Id_Towaru, sum (IL2_Ilosc) as IL_Rezerwacja
					            from
					            (
                

						                select 
								                Twi_IdTowar IL2_Id_Towaru,
                                                Twi_Ilosc IL2_Ilosc
						                from dbo.trn_Zasob
						                left join dbo.trn_ZasobReferencja on Twi_Id = Twz_IdZasob 
						                left join dbo.trn_Operacja on Twz_IdOperacji = Tor_Id
						                left join dbo.cdn_OpeRea on ore_OpeID = Tor_Id
							            left join dbo.cdn_Orddokzam on Ore_OpeNumer = Zam_CDNBazaID
						                where
                                        ((Twz_Typ in (1,6,13,15) and (Zam_status in (1,2,4))) or Ol_IdPozZlecenia is null) and
                                        ((Twz_Typ in (1,13) and Ol_IdPozZlecenia is not null) or Ol_IdPozZlecenia is null)  and 
                                        Twz_Idn not in (0,2) and Twi_Ilosc > 0 and 
						                Twi_IdTowar = ProductStock_Id 
                                        $[JAKIE]$
							            group by Twi_IdTowar, Twi_Ilosc) IL 
			                        group by IL2_Id_Towaru ) Il2 on Il.Twi_IdTowar = Il2.IL2_Id_Towaru  z                   
		                ) 
                        Il2 where Il2.Twi_Idtowar = Product_Id) as STAN_PORTALU,
		                convert(bit, 1) as Product_BrakTowaruBlokada
	                    $[SELLO]$           //remoteDictSell
                    from eCommerceOneID
                    left join eCommerceMAGAZYN STAN_PORTALU_DI on STAN_PORTALU_DI.EOM_Tw_Id = Product_Id and [StockId] IN(Select [eMagKon_MagId] from [eCommerceSubiektGT].[dbo].[eMagazynySubiekt] where [eMagKon_StkMagIdSubiekta] = 'DOSTAWKAP' order by [eMagKon_id] ) and  STAN_PORTALU_DI.EOM_ZarezerwowanoDlaPortalu + STAN_PORTALU_DI.[EOM_ZarezerwowanoKeDlaPortalu] - [STAN_PORTALU_DI].[EOM_ZarezerwowanoDlaEMO] - [STAN_PORTALU_DI].[EOM_ZarezerwowanoKeDlaEMO] > 0
                    $[JAKIYPIERWSZYMAGAZYN]$
                    $[WYMUSZENIEKOMPLETOW]$
                    $[EXPORTSTRING]$
                    
                    $[ITEM]$
                    $[USTAWIENIAFARMEGO]$
				    ";

            // Only $[JAKIE]$ is replaced here. The other $[...]$ markers stay in the text for the
            // replacements in Produkty.
            string warunekZapytania = warunek + " ";
            string zapytanie = itemQuery.Replace("$[JAKIE]$", warunekZapytania);

            // With decimal quantities enabled, the amount is rounded to whole units: 2.5 becomes 3
            // under SQL Server's ROUND, and 2.4 becomes 2.
            if (qtyProductDecimal)
            {
                return " Convert(INT, Round(" + zapytanie + " ,0)) ";
            }
            else
                return " (" + zapytanie + ") ";
        }

        /// <summary>
        /// Returns Resources.Allegro, with fixed SQL fragments appended, as a format string filled
        /// with the newline, the stock text, the image statements and a marker string. Only
        /// string.Empty counts as "not given" below, so a null suffix or name takes the non-empty
        /// branch.
        /// </summary>
        public string Allegro(DaneAllegro dane)
        {
            string suffix = dane.ProduktSuffix;
            string productName = dane.NazwaProduktu;
            string result = string.Empty;
            string stan = dane.Stan;
            bool czyPromocja = dane.CzyPromocje;
            // These format strings contain no {n} slots, so suffix and name are not inserted.
            // result is "$[SUFFIX]$", "$[SUFFIX]$ ; $[NAZWAPRODUKTU]$", "$[NAZWAPRODUKTU]$" or
            // empty, depending on which of the two has text.
            if (suffix != string.Empty)
            {
                if (productName == string.Empty)
                    result = string.Format("$[SUFFIX]$", suffix);
                else
                    result = string.Format("$[SUFFIX]$ ; $[NAZWAPRODUKTU]$", suffix, productName);
            }
            else
            {
                if (productName == string.Empty)
                    result = String.Empty;
                else
                    result = string.Format("$[NAZWAPRODUKTU]$", productName);
            }

            string brandQueryString = string.Empty;
            string brandQueryString2 = string.Empty;
            string brandQueryString3 = string.Empty;

            // A DELETE of the image rows for every product in eCommerceOneID, handed to the
            // template as slot {2}. Whether it executes depends on where the template places that
            // slot.
            brandQueryString = @"DELETE FROM [eCommerceSubiektGT].[dbo].[eCommerceZDJECIA] WHERE [Image_IdTw] IN (SELECT 
            Product_Id
            FROM [eCommerceSubiektGT].[dbo].[eCommerceOneID])";

            // A correlated image lookup that expects an outer alias OneID, passed as slot {3}.
            brandQueryString2 = @"SELECT [Image_Url] ImageUrl FROM [eCommerceSubiektGT].[dbo].[eCommerceZDJECIA] WHERE [Image_IdTw] = OneID.[Product_Id]";

            string delQueryString = string.Empty;
            string activeSpec = string.Empty;

            // The appended fragments become part of the format string, so any unescaped braces in
            // them would be read as slots. Slot order is: {0} newline, {1} stan, {2} delete, {3}
            // image select, {4} empty, {5} result, {6} and {7} empty.
            return string.Format(
                Resources.Allegro
                + Environment.NewLine
                + SQLCenaKupTeraz("Product.Product_PriceRetail", czyPromocja)
                + Environment.NewLine
                + SQLCenaKupTeraz("Product.Product_PriceWholesale", czyPromocja)
                + Environment.NewLine
                + SQLIlosc(czyPromocja)
                + Environment.NewLine
                + WarunekCeny("CenaNetto"),
                 Environment.NewLine,
                 stan,
                 brandQueryString,
                 brandQueryString2,
                 brandQueryString3,
                 result,
                 delQueryString,
            activeSpec
            );
        }

        private string WarunekCeny(string jakaCena)
        {
            // Picks the lower of the given price and PA.ProductView_TmpPrice_Web, where a web
            // price of 0 means no cap. For example, 50 and 40 give 40, 30 and 40 give 30, and 50
            // and 0 give 50. A NULL web price reaches the else branch and keeps the given price.
            // The trailing comma lets more select items follow.
            return String.Format(@"
            case when PA.ProductView_TmpPrice_Web = 0 then {0}
	            when {0} > PA.ProductView_TmpPrice_Web then PA.ProductView_TmpPrice_Web 
	            when {0} <= PA.ProductView_TmpPrice_Web then {0} 
	            else {0} END 
            --case when Product.Promo_Price = 0 then CenaNetto
	            --when CenaNetto > Product.Promo_Price then Product.Promo_Price 
	            --when CenaNetto <= Product.Promo_Price then CenaNetto 
	            --else CenaNetto END
            ,", jakaCena);
        }
        private string SQLCenaKupTeraz(string jakaCena, bool czyPromocja)
        {
            // CenaTeraz adds VAT only when Product_IdVatZw > 0 and the price type is not 0. For
            // example, a net price of 100 at a rate of 23 gives 100 + 100 × 0.23 = 123.0000,
            // rounded to four places as Decimal(16,4).
            string query = @"
            left join cdn.VatTwory VT on Product.Product_IdVatZw = VT.Vat_Bazowa  
            JOIN CDN.StawkiVAT ON (Vat_Symbol = Product_IdVatSp) 
    
            jacacena CenaNetto,    
            CAST(Round (Case when Product.Product_IdVatZw>0 Then Case when [Product.Product_PriceType] =0 Then 
            CenaNetto Else (CenaNetto + (CenaNetto * (CAST(StVa_Stawka AS Float)/100))) End 
            Else CenaNetto End , 4) AS Decimal(16,4)) AS CenaTeraz,  
            --PRODUCT.Promo_WebActivation,    
            --PRODUCT.Promo_Price,    
            --Product.Promo_Date_Begin PromoStart,    
            --Product.Promo_Date_End PromoEnd,     
            pr.ProductView_Pr_Start Product_FUNAC_StartSprzedazy,    
            pr.ProductView_Pr_End Product_FUNAC_KoniecSprzedazy,
            //Product.Promo_WebInfoAfterPricePublic wprzedazy,";
            string query2 = @"
            left join cdn.VatTwory VT on Product.Product_IdVatZw = VT.Vat_Bazowa  
            JOIN CDN.StawkiVAT ON (Vat_Symbol = Product_IdVatSp)
      
            jacacena CenaNetto,    
            CAST(Round (Case when Product.Product_IdVatZw>0 Then Case when [Product.Product_PriceType] =0 Then 
            CenaNetto Else (CenaNetto + (CenaNetto * (CAST(StVa_Stawka AS Float)/100))) End 
            Else CenaNetto End , 4) AS Decimal(16,4)) AS CenaTeraz,     
            --PRODUCT.Promo_WebActivation,    
            --PRODUCT.Promo_Price,
            --Product.Promo_Date_Begin PromoStart,    
            --Product.Promo_Date_End PromoEnd,   
            pr.ProductView_Pr_Start Product_FUNAC_StartSprzedazy,    
            pr.ProductView_Pr_End Product_FUNAC_KoniecSprzedazy,    
            //Product.Promo_WebInfoAfterPricePublic wprzedazy,";

            string query3 = @"
            left join cdn.VatTwory VT on Product.Product_IdVatZw = VT.Vat_Bazowa  
            JOIN CDN.StawkiVAT ON (Vat_Symbol = Product_IdVatSp)
            
            jacacena CenaNetto,    
            CAST(Round (Case when Product.Product_IdVatZw>0 Then Case when [Product.Product_PriceType] =0 Then 
            CenaNetto Else (CenaNetto + (CenaNetto * (CAST(StVa_Stawka AS Float)/100))) End 
            Else CenaNetto End , 4) AS Decimal(16,4)) AS CenaTeraz,
            --PRODUCT.Promo_WebActivation,    
            --PRODUCT.Promo_Price,   
            --Product.Promo_Date_Begin PromoStart,    
            --Product.Promo_Date_End PromoEnd,    
            pr.ProductView_Pr_Start Product_FUNAC_StartSprzedazy,    
            pr.ProductView_Pr_End Product_FUNAC_KoniecSprzedazy,    
            //Product.Promo_WebInfoAfterPricePublic wprzedazy,";

            string query4 = @"
            left join cdn.VatTwory VT on Product.Product_IdVatZw = VT.Vat_Bazowa  
            JOIN CDN.StawkiVAT ON (Vat_Symbol = Product_IdVatSp)
            
            jacacena CenaNetto,    
            CAST(Round (Case when Product.Product_IdVatZw>0 Then Case when [Product.Product_PriceType] =0 Then 
            CenaNetto Else (CenaNetto + (CenaNetto * (CAST(StVa_Stawka AS Float)/100))) End 
            Else CenaNetto End , 4) AS Decimal(16,4)) AS CenaTeraz,   
            --PRODUCT.Promo_WebActivation,    
            --PRODUCT.Promo_Price,   
            --Product.Promo_Date_Begin PromoStart,    
            --Product.Promo_Date_End PromoEnd,    
            pr.ProductView_Pr_Start Product_FUNAC_StartSprzedazy,    
            pr.ProductView_Pr_End Product_FUNAC_KoniecSprzedazy,    
            //Product.Promo_WebInfoAfterPricePublic wprzedazy,";

            string query5 = @"",
             promoCena;

            if (czyPromocja)
            {

                // Both branches define the same aliases, so the column set is the same whether or
                // not promotions are on. Without promotions the promotion columns are NULL, while
                // the average cost and last purchase price columns are always present. Each branch
                // ends with a comma.
                promoCena = @"
                    CenyLIG.gREMIDLIG PromocjeDictId,
                    CenyLIG.pGTPromocjaCenaOd,
                    CenyLIG.pGTPromocjaCena gCenaLIG,
                    CenyLIG.grupa_dictSellB2B,
                    CenyLIG.PromocjeRabatWartosc,     
                    Product.Product_PriceProduction AS KosztSredni,
                    Product.Product_PricePurchase AS CenaOstatnPrzychod,";
            }
            else
            {
                promoCena = "NULL AS PromocjeDictId, NULL AS gCenaLIG, NULL AS pGTPromocjaCenaOd, NULL AS grupa_dictSellB2B, NULL AS PromocjeRabatWartosc, Product.Product_PriceProduction AS KosztSredni, Product.Product_PricePurchase AS CenaOstatnPrzychod,";
            }

            return String.Format(Environment.NewLine + query + query2 + query3 + query4 + query5, jakaCena, promoCena);
        }
        private string SQLIlosc(bool czyPromocja)
        {
            // Gives three stock columns, each ending with a comma so they can sit in the middle of
            // a select list. czyPromocja does not change the result.
            string query = @"Product.Product_StockLevel ,";
            string query2 = @"Product.Product_StockLevelMin,";
            string query3 = @"Product.Product_StockLevel,";

            return query + query2 + query3;
        }


        public string getZnacznik(string typ)
        {
            string znacznik = "";
            // Only the exact, case-sensitive string "code" selects the manufacturer column.
            // Anything else, null included, gives OneID.Product_Extra1.
            if (typ == "code")
            {
                znacznik = "OneID.Product_MANUFACTURER";
            }
            else
            {
                znacznik = "OneID.Product_Extra1";
            }
            return znacznik;
        }

        /// <summary>
        /// This is the only constructor, so every instance has the id list before GetQueryStan or
        /// the $[SELLO]$ replacement in Produkty can use it.
        /// </summary>
        public SubiektGT()
        {
            wymuszenieLiczeniaKompletow = "1,4,59521,65664,2";
        }
    }
}
