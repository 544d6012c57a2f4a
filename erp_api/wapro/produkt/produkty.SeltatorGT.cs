/*
 * Changes one product's record for one warehouse in the Wapro database, and adds new warehouse
 * records for the product. Each method opens a WaproDataContext on the connection and transaction
 * this object holds, so every change joins the caller's transaction and nothing here commits or
 * rolls back. Most methods run the KsiegiZamknij command before their change and
 * KsiegiZamknijWszystko after it. Some methods load ARTYKUL8 rows with SQL_GetNazwaProduktu, edit
 * them and save them with SubmitChanges. Others run a formatted update command and treat zero
 * affected rows as failure. Every method reports its outcome as a Boolean, and some paths also
 * leave a message in ErrMsg.
 */
using subiekt_api.pro;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using erp_api.wapro.magazyn;

namespace erp_api.wapro.produkt
{
    public partial class produkty : subiekt_api.pro.Produkt
    {
        /// <summary>
        /// Stores the name in NAZWA and moves any words past the 40-character limit into NAZWA2.
        /// For example, a 30-character word, a 5-character word and a 12-character word make a
        /// 49-character name. Its first 40 characters split into the two whole words and three
        /// letters of the third. The loop drops that partial last piece, so NAZWA becomes "w30 w5 "
        /// with a trailing space, licznik is 2, and NAZWA2 becomes "w12 ". When the first 40
        /// characters hold no space, NAZWA is empty and every word goes to NAZWA2.
        /// </summary>
        public Boolean SeltatorGTZmienNazweProduktu(string _nazwaProduktu, int _magazynID, int _IdProduktu)
        {
            Boolean ret = true;
            string sql = "";
            try
            {

                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);

                    sql = string.Format(wapro.dataSource.SQL_GetNazwaProduktu, _IdProduktu, _magazynID);

                    // First throws when the query returns no row; the catch then stores the
                    // message in ErrMsg and returns false.
                    ARTYKUL8 item = db.ExecuteQuery<ARTYKUL8>(sql).First();

                    string nazwa = string.Empty;
                    string nazwa2 = string.Empty;

                    if (_nazwaProduktu.Length > 40)
                    {
                        //element nie może przekroczyć 40 znaków
                        int licznik = 0;
                        string[] co = _nazwaProduktu.Substring(0, 40).Split(' ');
                        string[] dane = _nazwaProduktu.Split(' ');
                        // Runs to Length - 1 so the last piece, which may be a word cut at
                        // character 40, is left out. That piece is added back whole through dane
                        // in the loop below.
                        for (int i = 0; i < co.Length - 1; i++)
                        {
                            nazwa += string.Format("{0} ", co[i]);

                            licznik++;
                        }

                        for (int j = 0; j < dane.Length; j++)
                        {
                            if (j >= licznik)
                            {
                                nazwa2 += string.Format("{0} ", dane[j]);
                            }
                        }

                    }
                    else
                    {
                        nazwa = _nazwaProduktu;
                    }

                    item.NAZWA = nazwa;

                    // A name of 40 characters or fewer leaves the existing NAZWA2 unchanged.
                    if (nazwa2 != string.Empty)
                    {
                        item.NAZWA2 = nazwa2;
                    }

                    

                    // Writes the changed fields of the row that the context tracks from
                    // ExecuteQuery.
                    db.SubmitChanges();

                    // Runs only when everything above succeeded; an exception skips it and goes
                    // straight to the catch.
                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);

                    ret = true;

                }

            }
            catch (System.Exception ex)
            {
                this.ErrMsg = ex.Message;

                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Puts wartosc into one of the fields POLE1 to POLE10, chosen by pole without regard to
        /// case. An unrecognised pole changes nothing, and the method still returns true. Every row
        /// the query returns gets the value, and an empty result also returns true. A failure sets
        /// no ErrMsg and is reported only through the false result.
        /// </summary>
        public Boolean SeltatorGTSetPoleDodatkowe(int _magazynID, string pole, string wartosc, int _IdProduktu)
        {
            Boolean ret = true;
            string sql = "";
            try
            {
                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);

                    sql = string.Format(wapro.dataSource.SQL_GetNazwaProduktu, _IdProduktu, _magazynID);

                    List<ARTYKUL8> item = db.ExecuteQuery<ARTYKUL8>(sql).ToList();

                    foreach (var produkt in item)
                    {
                        switch (pole.ToLower())
                        {
                            case "pole1":
                                {
                                    produkt.POLE1 = wartosc;
                                    break;
                                }
                            case "pole2":
                                {
                                    produkt.POLE2 = wartosc;
                                    break;
                                }
                            case "pole3":
                                {
                                    produkt.POLE3 = wartosc;
                                    break;
                                }
                            case "pole4":
                                {
                                    produkt.POLE4 = wartosc;
                                    break;
                                }
                            case "pole5":
                                {
                                    produkt.POLE5 = wartosc;
                                    break;
                                }
                            case "pole6":
                                {
                                    produkt.POLE6 = wartosc;
                                    break;
                                }
                            case "pole7":
                                {
                                    produkt.POLE7 = wartosc;
                                    break;
                                }
                            case "pole8":
                                {
                                    produkt.POLE8 = wartosc;
                                    break;
                                }
                            case "pole9":
                                {
                                    produkt.POLE9 = wartosc;
                                    break;
                                }
                            case "pole10":
                                {
                                    produkt.POLE10 = wartosc;
                                    break;
                                }
                        }
                        // Saves inside the loop, so each row is submitted on its own.
                        db.SubmitChanges();

                    }
                    ret = true;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);
                }

            }
            catch (System.Exception ex)
            {
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Sets the stock through SQL_SetStanWirtulany rather than through an edited entity.
        /// Success depends only on the command affecting at least one row.
        /// </summary>
        public Boolean SeltatorGTSSetStanWirtualny(decimal _stan, int _magazynID, int _IdProduktu)
        {
            Boolean ret = true;
            string sql = "";
            try
            {
                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);


                    // The invariant culture keeps a dot as the decimal separator whatever the
                    // thread culture is, so 12.5m is written as "12.5" and not "12,5". The value
                    // goes through double first.
                    sql = string.Format(wapro.dataSource.SQL_SetStanWirtulany, Convert.ToDouble(_stan).ToString(System.Globalization.CultureInfo.InvariantCulture), _magazynID,_IdProduktu);

                    if(db.ExecuteCommand(sql) > 0) {

                        ret = true;
                        this.ErrMsg = "";
                    } else
                    {
                        ret = false;
                        this.ErrMsg = "stan wirtualny nie został zmieniony spróbuj wykonać akcje ręcznie";
                    }

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);
                }

            }
            catch (System.Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Writes the producer name and id through SQL_SetProducent. Single quotes in the name
        /// become double quotes before formatting, so "O'Neil" is sent as "O"Neil".
        /// </summary>
        public Boolean SeltatorGTSetProducent(int _IdProduktu,int _magazynID, string _NazwaProducenta, int _producentID)
        {
            Boolean ret = true;
            string sql = "";
            try
            {
                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);

                    sql = string.Format(wapro.dataSource.SQL_SetProducent, _NazwaProducenta.Replace("'", "\""), _producentID, _IdProduktu, _magazynID);

                    if (db.ExecuteCommand(sql) > 0)
                    {

                        ret = true;
                        this.ErrMsg = "";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "stan wirtualny nie został zmieniony spróbuj wykonać akcje ręcznie";
                    }


                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);
                }

            }
            catch (System.Exception ex)
            {
                ret = false;
            }




            return ret;
        }

        public Boolean SeltatorGTSetDostawca(int _IdProduktu, int _magazynID, int _dostawcaID)
        {
            Boolean ret = true;
            string sql = "";
            try
            {
                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);

                    sql = string.Format(wapro.dataSource.SQL_GetNazwaProduktu, _IdProduktu, _magazynID);

                    // Single needs exactly one row; both no row and several rows throw, and the
                    // method returns false.
                    ARTYKUL8 item = db.ExecuteQuery<ARTYKUL8>(sql).Single();

                    item.ID_DOSTAWCY_PREFEROWANEGO = _dostawcaID;

                    db.SubmitChanges();

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);
                    
                    ret = true;

                }

            }
            catch (System.Exception ex)
            {
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Sets the net purchase price and derives the gross price from the product's VAT_ZAKUPU
        /// text.
        /// </summary>
        public Boolean SeltatorGTSetCenaZakupu(int _IdProduktu, int _magazynID, decimal _cenaZakupu)
        {
            Boolean ret = true;
            string sql = "";
            try
            {
                using (var db = new WaproDataContext(conn))
                {
                    db.Transaction = trans;

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);

                    decimal vatProduktu = 0;

                    sql = string.Format(wapro.dataSource.SQL_GetNazwaProduktu, _IdProduktu, _magazynID);

                    ARTYKUL8 item = db.ExecuteQuery<ARTYKUL8>(sql).First();

                    item.CENA_ZAKUPU_NETTO = _cenaZakupu;

                    // When VAT_ZAKUPU does not parse, vatProduktu stays 0 and the gross price
                    // equals the net price.
                    decimal.TryParse(item.VAT_ZAKUPU, out vatProduktu);

                    // For example, a net price of 100 with VAT_ZAKUPU "23" gives 100 * (1 + 0.23)
                    // = 123.
                    item.CENA_ZAKUPU_BRUTTO = _cenaZakupu * (1 + (vatProduktu / 100));

                    db.SubmitChanges();

                    db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);

                    ret = true;
                }

            }
            catch (System.Exception ex)
            {
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Writes the CN and GTU codes into the SQL text and hands PKWiUCode to ExecuteCommand as a
        /// command argument. Unlike the methods above, it does not run the KsiegiZamknij commands.
        /// ErrMsg is cleared first and then gets a message on success as well as on failure, so
        /// callers must use the Boolean result to decide what happened.
        /// </summary>
        public Boolean SeltatorGTSetDodatkoweKody(int _IdProduktu, int _magazynID, string PKWiUCode, string GTUJPKCode, string CNCode)
        {
            this.ErrMsg = string.Empty;
            Boolean ret = true;
            string sql = "";
            try
            {

                // The context is created outside the using block so its transaction and timeout
                // can be set first; the using block still disposes it.
                var db = new WaproDataContext(conn);

                db.Transaction = trans;

                // LINQ to SQL counts CommandTimeout in seconds.
                db.CommandTimeout = 500;

                using (db)
                {
                    sql = string.Format(wapro.dataSource.SQL_SetDodatkoweKody, EscapeSqlLiteral(CNCode), EscapeSqlLiteral(GTUJPKCode), _IdProduktu, _magazynID);

                    if (db.ExecuteCommand(sql, PKWiUCode) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Aktualizacja kodów produktu " + _IdProduktu.ToString() + " wykonana pomyślnie";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "" + _IdProduktu.ToString() + " wystąpił błąd podczas aktualizacji kodów";
                    }

                }

            }
            catch (System.Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, so "O'Neil"
        /// becomes "O''Neil". A null value stays null, and string.Format renders it as empty text.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the VAT rate id through SQL_SetStawkaVAT. It uses the same pattern as
        /// SeltatorGTSetDodatkoweKody: no KsiegiZamknij commands, a 500-second timeout, and
        /// messages in ErrMsg on both outcomes.
        /// </summary>
        public Boolean SeltatorGTSetStawkaVAT(int _IdProduktu, int _magazynID, int _idStawkiVAT)
        {
            this.ErrMsg = string.Empty;
            Boolean ret = true;
            string sql = "";
            try
            {

                var db = new WaproDataContext(conn);

                db.Transaction = trans;

                db.CommandTimeout = 500;

                using (db)
                {
                    sql = string.Format(wapro.dataSource.SQL_SetStawkaVAT, _idStawkiVAT, _IdProduktu, _magazynID);

                    if (db.ExecuteCommand(sql) > 0)
                    {
                        ret = true;
                        this.ErrMsg = "Aktualizacja stawki produktu " + _IdProduktu.ToString() + " wykonana pomyślnie";
                    }
                    else
                    {
                        ret = false;
                        this.ErrMsg = "" + _IdProduktu.ToString() + " wystąpił błąd podczas aktualizacji stawki";
                    }
                }

            }
            catch (System.Exception ex)
            {
                this.ErrMsg = ex.Message;
                ret = false;
            }




            return ret;
        }

        /// <summary>
        /// Inserts a new ARTYKUL84 for _MagazynID, built from this object's Tw_ and tw_ members,
        /// under an id taken from sys.SeltatorGTZwrocNowyId on the same connection and transaction.
        /// The new id goes back to the caller through the ref parameter. When _ID_ARTYKULU_PROD is
        /// 0, the new record points ID_ARTYKULU_PROD at itself.
        /// </summary>
        public Boolean SeltatorGTDodajRekordNaMagazyn(int _NumerNaMagazynie,
            int _MagazynID,
            ref int _produktNowyIdMagazynGlowny, int _ID_ARTYKULU_PROD)
        {
            int przelicznik2 = 1;

            Boolean ret = true;
            try
            {

                int newID = sys.SeltatorGTZwrocNowyId(conn, trans);
                // The id is written to the ref parameter before it is checked, so the caller gets
                // it even when the method returns false.
                _produktNowyIdMagazynGlowny = newID;

                // A non-positive id stops the method with false and leaves ErrMsg unchanged.
                if (_produktNowyIdMagazynGlowny <= 0)
                {
                    ret = false;
                }
                else
                {
                    using (var db = new WaproDataContext(conn))
                    {
                        db.Transaction = trans;

                        db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknij);
                        // The finally block makes KsiegiZamknijWszystko run after a failed insert
                        // and after the early return for an over-long symbol.
                        try
                        {

                        string nazwa = string.Empty;
                        string nazwa2 = string.Empty;

                        // Splits the name the same way as SeltatorGTZmienNazweProduktu: whole
                        // words up to character 40 go into NAZWA, and the rest go into NAZWA2.
                        if (Tw_nazwa.Length > 40)
                        {
                            //element nie może przekroczyć 40 znaków
                            int licznik = 0;
                            string[] co = Tw_nazwa.Substring(0, 40).Split(' ');
                            string[] dane = Tw_nazwa.Split(' ');
                            for (int i = 0; i < co.Length - 1; i++)
                            {
                                nazwa += string.Format("{0} ", co[i]);

                                licznik++;
                            }

                            for (int j = 0; j < dane.Length; j++)
                            {
                                if (j >= licznik)
                                {
                                    nazwa2 += string.Format("{0} ", dane[j]);
                                }
                            }

                        }
                        else
                        {
                            nazwa = Tw_nazwa;
                        }

                        // This check comes after the id is allocated and before anything is
                        // inserted. An over-long symbol therefore returns false with a message,
                        // inserts nothing, and still hands the id back through the ref parameter.
                        if (Tw_symbol.Length > 20)
                        {
                            ErrMsg = string.Format("ERROR: Indeks {0} max. 20 znaków, obecnie {1} znaków.", Tw_symbol, Tw_symbol.Length);
                            return false;
                        }

                        // Stock, order, dimension and promotion fields start at zero. Tw_symbol
                        // fills both INDEKS_KATALOGOWY and INDEKS_PRODUCENTA. The full, unsplit
                        // name goes into NAZWA_ORYG and NAZWA_INTRASTAT. Each record gets a fresh
                        // GUID_ARTYKUL.
                        ARTYKUL84 produkt = new ARTYKUL84()
                        {
                            ID_ARTYKULU = _produktNowyIdMagazynGlowny,
                            ID_MAGAZYNU = _MagazynID,

                            ILOSC_EDYTOWANA = 0,
                            ZAMOWIONO = 0,
                            DO_REZERWACJI = 0,
                            ZAREZERWOWANO = 0,
                            OD_DOSTAWCOW = 0,
                            DO_ODBIORCOW = 0,
                            PLU = 0,

                            STAN_MINIMALNY = 0,
                            STAN_MAKSYMALNY = 0,
                            CERTYFIKAT = 0,
                            DATA_CERTYFIKATU = 0,
                            POKAZUJ_OSTRZEZENIE = 0,
                            FLAGA_STANU = 0,
                            PRZELICZNIK_PROD = przelicznik2,
                            ILOSC_PROD = 0,

                            WAGA = Tw_masa,

                            ID_ARTYKULU_PROD = _ID_ARTYKULU_PROD == 0 ? _produktNowyIdMagazynGlowny : _ID_ARTYKULU_PROD,
                            NAZWA = nazwa,
                            INDEKS_KATALOGOWY = Tw_symbol,
                            INDEKS_HANDLOWY = Tw_dostsymbol,
                            NAZWA2 = nazwa2,

                            RODZAJ = tw_RodzajSlownie,

                            WYMIAR_G = 0,
                            WYMIAR_S = 0,
                            WYMIAR_W = 0,

                            NAZWA_ORYG = Tw_nazwa,
                            STAN = 0,
                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                            ID_KATEGORII = tw_IdKategorii,
                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                            ID_CENY_DOM = tw_IdCenyDom,
                            ID_JEDNOSTKI = tw_IdJednostki,


                            OPIS = Tw_charakter,
                            INDEKS_PRODUCENTA = Tw_symbol,
                            CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
                            CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
                            C_ZAKUPU_NETTO_WAL = 0,
                            C_ZAKUPU_BRUTTO_WAL = 0,
                            AKT_CEN_PRZY_DOSTAWIE = 1,
                            PODLEGA_RABATOWANIU = 1,
                            PROMOCJA_DO = 0,
                            PROMOCJA_OD = 0,
                            PROMOCJA_RABAT = 0,
                            ZABLOKOWANY = 0,
                            WYLACZ_CENY_IND = "N",

                            ID_OPAKOWANIA_REF = 0,

                            CENA_B_KGO = 0,
                            CENA_N_KGO = 0,
                            JEST_ZDJECIE = 0,

                            AKTYWNY_DLA_SYS_ZEW = 1,
                            MIN_NARZUT = 0,
                            WYMUSZAJ_DOSTAWY = 0,
                            ID_FPROM = 0,
                            PRG_ILOSC = 0,
                            PRG_LOJAL = 0,
                            KOD_KRESKOWY = "",

                            NAZWA_INTRASTAT = Tw_nazwa,
                            GUID_ARTYKUL = Guid.NewGuid(),

                            WYROZNIK = tw_Wyroznik,

                            SWWKU = Tw_sww,
                            PKWIU = Tw_pkwiu,
                            MARZOWY = 0,
                            CENA_PROMOCJI_B = 0,
                            CENA_PROMOCJI_N = 0,
                            KRAJ_POCHODZENIA = "PL"

                        };
                        // InsertOnSubmit only queues the row; the SubmitChanges call below writes
                        // it inside the caller's transaction.
                        db.ARTYKUL84s.InsertOnSubmit(produkt);
                        db.SubmitChanges();

                        }
                        finally
                        {
                            db.ExecuteCommand(DataSources.wapro.dataSource.KsiegiZamknijWszystko);
                        }

                    }

                }

            }
            catch (System.Exception ex)
            {
                // Exceptions from the id allocation and from the insert both end here, after the
                // finally block has already run KsiegiZamknijWszystko.
                this.ErrMsg = ex.Message;
                ret = false;
            }

            return ret;
        }
    }
}
