/*
 * Inserts one product record into the ARTYKUL8 table through a LINQ to SQL context, and can also
 * insert a copy into a second warehouse of the same firm. The product data comes from instance
 * members of the partial class. A long name is split into two columns, and a symbol longer than 20
 * characters is rejected. The main row is then submitted and its ID read back. The copy reuses
 * that ID plus one and, if its ARTYKUL8 insert fails, is retried against the ARTYKUL table with
 * nearly the same fields. All work runs inside the instance's existing transaction with
 * ANSI_WARNINGS switched off.
 */
using erp_api.wapro;
using subiekt_api.pro;
using System;
using System.Linq;
namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {
        /// <summary>
        /// Returns true when the main insert succeeded, and false when the symbol is too long or an
        /// exception reaches the outer catch, with ErrMsg set in both cases. magazynDrugi is the
        /// target warehouse ID for the copy and matters only when KopiujNaMagazyn is set.
        /// </summary>
        public bool Dodaj2_8s(int magazynDrugi)
        {
            // Fixed conversion factor written to PRZELICZNIK_PROD of every row this method
            // inserts.
            int tw_PrzelicznikProd = 1;
            // Stays true unless the outer catch runs; the symbol-length check returns false
            // directly instead of using this flag.
            bool err = true;
            try
            {
                using (WaproDataContext Conn = new WaproDataContext(conn))
                {
                    // A zero producer-article ID falls back to the article's own ID as it stands
                    // before the insert.
                    if (tw_IdProd == 0)
                    {
                        tw_IdProd = Tw_id;
                    }
                    // Joining the instance's transaction means this method commits nothing itself;
                    // whoever owns trans decides on commit or rollback.
                    Conn.Transaction = trans;
                    // With SQL Server's ANSI_WARNINGS off, string values too long for a column are
                    // truncated instead of raising an error. The finally block turns the setting
                    // back on, even after the early return or an exception.
                    Conn.ExecuteCommand("SET ANSI_WARNINGS OFF", new object[] { });
                    try
                    {
                    string nazwa1, nazwa2;
                    nazwa1 = string.Empty;
                    nazwa2 = string.Empty;
                    // Names of up to 40 characters go whole into NAZWA. Longer ones are split on
                    // spaces at a word boundary into NAZWA and NAZWA2, while NAZWA_ORYG and
                    // NAZWA_INTRASTAT keep the full text.
                    if (Tw_nazwa.Length > 40)
                    {
                        int r = 0;
                        // The last piece of the 40-character prefix may be a word cut in half, so
                        // the loop below drops it, and r counts the words kept. Example: the
                        // 48-character name "aaaaaaaaaa bbbbbbbbbb cccccccccc dddddddddd eeee" has
                        // a prefix ending in "ddddddd", so nazwa1 gets the first three words and r
                        // is 3.
                        string[] part1 = Tw_nazwa.Substring(0, 40).Split(' ');
                        string[] part2 = Tw_nazwa.Split(' ');

                        for (int i = 0; i < part1.Length - 1; i++)
                        {
                            nazwa1 += string.Format("{0} ", part1[i]);
                            r++;
                        }

                        // Continues from word r of the full name, so in the example nazwa2 becomes
                        // "dddddddddd eeee ". Both parts keep a trailing space. If the first 40
                        // characters contain no space, r stays 0, nazwa1 stays empty and the whole
                        // name lands in nazwa2.
                        for (int i = 0; i < part2.Length; i++)
                        {
                            if (i >= r)
                            {
                                nazwa2 += string.Format("{0} ", part2[i]);
                            }
                        }
                    }
                    else
                    {
                        nazwa1 = Tw_nazwa;
                    }

                    // Checked before any row is written, so this exit leaves the database
                    // unchanged, and the finally block still restores ANSI_WARNINGS. A null symbol
                    // throws here and is reported through the outer catch.
                    if (Tw_symbol.Length > 20)
                    {
                        ErrMsg = string.Format("{0}: wartość kodu kreskowego jest większa niż 20 (Wynosi : {1})", Tw_symbol, Tw_symbol.Length);
                        return false;
                    }

                    // Quantities, stock levels, dimensions, promotions and foreign-currency prices
                    // start at zero. Price updating on delivery, discount eligibility and
                    // external-system activity start at 1. The copy inserts below repeat this
                    // field list almost exactly, so a change here normally has to be made there as
                    // well.
                    ARTYKUL8 TW = new ARTYKUL8
                    {
                        ID_ARTYKULU = Tw_id,
                        ID_MAGAZYNU = Tw_IdMagazynu,
                        ID_ARTYKULU_PROD = tw_IdProd,
                        ID_KATEGORII = tw_IdKategorii,
                        ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                        ID_CENY_DOM = tw_IdCenyDom,
                        ID_JEDNOSTKI = tw_IdJednostki,
                        ILOSC_EDYTOWANA = 0,
                        ZAMOWIONO = 0,
                        DO_REZERWACJI = 0,
                        ZAREZERWOWANO = 0,
                        OD_DOSTAWCOW = 0,
                        DO_ODBIORCOW = 0,
                        PLU = 0,
                        OPIS = Tw_charakter,
                        STAN_MINIMALNY = 0,
                        STAN_MAKSYMALNY = 0,
                        CERTYFIKAT = 0,
                        DATA_CERTYFIKATU = 0,
                        POKAZUJ_OSTRZEZENIE = 0,
                        FLAGA_STANU = 0,
                        PRZELICZNIK_PROD = tw_PrzelicznikProd,
                        ILOSC_PROD = 0,
                        WAGA = Tw_masa,
                        WYMIAR_G = 0,
                        WYMIAR_S = 0,
                        WYMIAR_W = 0,
                        NAZWA = nazwa1,
                        NAZWA2 = nazwa2,
                        NAZWA_ORYG = Tw_nazwa,
                        STAN = 0,
                        RODZAJ = tw_RodzajSlownie,
                        VAT_ZAKUPU = Tw_idvatzak.ToString(),
                        VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                        INDEKS_KATALOGOWY = Tw_symbol,
                        INDEKS_HANDLOWY = Tw_dostsymbol,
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
                        WYLACZ_CENY_IND = "",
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
                        KOD_KRESKOWY = Tw_kodtowaru,
                        NAZWA_INTRASTAT = Tw_nazwa,
                        GUID_ARTYKUL = Guid.NewGuid(),
                        WYROZNIK = tw_Wyroznik,
                        SWWKU = Tw_sww,
                        PKWIU = Tw_pkwiu,
                        MARZOWY = 0,
                        CENA_PROMOCJI_B = 0,
                        CENA_PROMOCJI_N = 0,
                        KRAJ_POCHODZENIA = "PL - Polska",
                    };

                    // Submitted on its own before any copy so that its ID is known. An exception
                    // here skips the copy and returns false through the outer catch.
                    Conn.ARTYKUL8s.InsertOnSubmit(TW);
                    Conn.SubmitChanges();

                    // Takes whatever ID the entity holds after the submit, so the copy below and
                    // the caller, through Tw_id, both see that value. The cast assumes the ID fits
                    // in an int.
                    Tw_id = (int)TW.ID_ARTYKULU;

                    // The copy step is optional and runs only after the main row has been
                    // submitted.
                    if (KopiujNaMagazyn)
                    {
                        // Both the warehouse ID and the firm must match, so a magazynDrugi that
                        // belongs to another firm yields no rows and no copy.
                        var magazyny = Conn.MAGAZYNs.Where(w => w.ID_MAGAZYNU == magazynDrugi && w.ID_FIRMY == (decimal)FirmaId);

                        foreach (var magazyn in magazyny)
                        {
                            // Copied into a local so the lambdas below capture a plain value
                            // rather than the loop entity.
                            decimal magId = magazyn.ID_MAGAZYNU;

                            try
                            {
                                // Skips the copy when this warehouse already has an article with
                                // the same catalogue symbol, so repeated calls do not add
                                // duplicates there.
                                if (Conn.ARTYKUL8s.Where(w => w.INDEKS_KATALOGOWY == Tw_symbol && w.ID_MAGAZYNU == magId).Count() == 0)
                                {
                                    // The copy differs from the main row only in its warehouse, a
                                    // fresh GUID and its ID, which is the main row's ID plus one.
                                    // For example, a main row stored with ID 500 gives a copy with
                                    // ID 501.
                                    TW = new ARTYKUL8
                                    {
                                        ID_ARTYKULU = Tw_id + 1,
                                        ID_MAGAZYNU = magazyn.ID_MAGAZYNU,
                                        ID_ARTYKULU_PROD = tw_IdProd,
                                        ID_KATEGORII = tw_IdKategorii,
                                        ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                                        ID_CENY_DOM = tw_IdCenyDom,
                                        ID_JEDNOSTKI = tw_IdJednostki,
                                        ILOSC_EDYTOWANA = 0,
                                        ZAMOWIONO = 0,
                                        DO_REZERWACJI = 0,
                                        ZAREZERWOWANO = 0,
                                        OD_DOSTAWCOW = 0,
                                        DO_ODBIORCOW = 0,
                                        PLU = 0,
                                        OPIS = Tw_charakter,
                                        STAN_MINIMALNY = 0,
                                        STAN_MAKSYMALNY = 0,
                                        CERTYFIKAT = 0,
                                        DATA_CERTYFIKATU = 0,
                                        POKAZUJ_OSTRZEZENIE = 0,
                                        FLAGA_STANU = 0,
                                        PRZELICZNIK_PROD = tw_PrzelicznikProd,
                                        ILOSC_PROD = 0,
                                        WAGA = Tw_masa,
                                        WYMIAR_G = 0,
                                        WYMIAR_S = 0,
                                        WYMIAR_W = 0,
                                        NAZWA = nazwa1,
                                        NAZWA2 = nazwa2,
                                        NAZWA_ORYG = Tw_nazwa,
                                        STAN = 0,
                                        RODZAJ = tw_RodzajSlownie,
                                        VAT_ZAKUPU = Tw_idvatzak.ToString(),
                                        VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                                        INDEKS_KATALOGOWY = Tw_symbol,
                                        INDEKS_HANDLOWY = Tw_dostsymbol,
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
                                        WYLACZ_CENY_IND = "",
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
                                        KOD_KRESKOWY = Tw_kodtowaru,
                                        NAZWA_INTRASTAT = Tw_nazwa,
                                        GUID_ARTYKUL = Guid.NewGuid(),
                                        WYROZNIK = tw_Wyroznik,
                                        SWWKU = Tw_sww,
                                        PKWIU = Tw_pkwiu,
                                        MARZOWY = 0,
                                        CENA_PROMOCJI_B = 0,
                                        CENA_PROMOCJI_N = 0,
                                        KRAJ_POCHODZENIA = "PL - Polska",
                                    };

                                    // Submitted separately, so a failure here affects only the
                                    // copy and leads to the fallback below.
                                    Conn.ARTYKUL8s.InsertOnSubmit(TW);
                                    Conn.SubmitChanges();
                                }
                            }
                            catch (Exception)
                            {
                                // TW is reassigned only once the new object is built. If the
                                // failure came earlier, TW still points at the already-submitted
                                // main row, which is not among the pending inserts. A failed copy
                                // is removed from the pending inserts so the next SubmitChanges
                                // does not try it again.
                                if (Conn.GetChangeSet().Inserts.Contains(TW))
                                {
                                    Conn.ARTYKUL8s.DeleteOnSubmit(TW);
                                }
                                try
                                {
                                    // Fallback: the same existence check and insert are tried
                                    // against the ARTYKUL table. Its row carries the same values
                                    // except PRG_ILOSC and PRG_LOJAL, which it does not set.
                                    if (Conn.ARTYKULs.Where(w => w.INDEKS_KATALOGOWY == Tw_symbol && w.ID_MAGAZYNU == magId).Count() == 0)
                                    {
                                        // Uses the same ID rule, Tw_id + 1, and the same warehouse
                                        // as the failed ARTYKUL8 copy.
                                        ARTYKUL TW2 = new ARTYKUL
                                        {
                                            ID_ARTYKULU = Tw_id + 1,
                                            ID_MAGAZYNU = magazyn.ID_MAGAZYNU,
                                            ID_ARTYKULU_PROD = tw_IdProd,
                                            ID_KATEGORII = tw_IdKategorii,
                                            ID_KATEGORII_TREE = Tw_IdKategoriiTree,
                                            ID_CENY_DOM = tw_IdCenyDom,
                                            ID_JEDNOSTKI = tw_IdJednostki,
                                            ILOSC_EDYTOWANA = 0,
                                            ZAMOWIONO = 0,
                                            DO_REZERWACJI = 0,
                                            ZAREZERWOWANO = 0,
                                            OD_DOSTAWCOW = 0,
                                            DO_ODBIORCOW = 0,
                                            PLU = 0,
                                            OPIS = Tw_charakter,
                                            STAN_MINIMALNY = 0,
                                            STAN_MAKSYMALNY = 0,
                                            CERTYFIKAT = 0,
                                            DATA_CERTYFIKATU = 0,
                                            POKAZUJ_OSTRZEZENIE = 0,
                                            FLAGA_STANU = 0,
                                            PRZELICZNIK_PROD = tw_PrzelicznikProd,
                                            ILOSC_PROD = 0,
                                            WAGA = Tw_masa,
                                            WYMIAR_G = 0,
                                            WYMIAR_S = 0,
                                            WYMIAR_W = 0,
                                            NAZWA = nazwa1,
                                            NAZWA2 = nazwa2,
                                            NAZWA_ORYG = Tw_nazwa,
                                            STAN = 0,
                                            RODZAJ = tw_RodzajSlownie,
                                            VAT_ZAKUPU = Tw_idvatzak.ToString(),
                                            VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
                                            INDEKS_KATALOGOWY = Tw_symbol,
                                            INDEKS_HANDLOWY = Tw_dostsymbol,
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
                                            WYLACZ_CENY_IND = "",
                                            ID_OPAKOWANIA_REF = 0,
                                            CENA_B_KGO = 0,
                                            CENA_N_KGO = 0,
                                            JEST_ZDJECIE = 0,
                                            AKTYWNY_DLA_SYS_ZEW = 1,
                                            MIN_NARZUT = 0,
                                            WYMUSZAJ_DOSTAWY = 0,
                                            ID_FPROM = 0,
                                            KOD_KRESKOWY = Tw_kodtowaru,
                                            NAZWA_INTRASTAT = Tw_nazwa,
                                            GUID_ARTYKUL = Guid.NewGuid(),
                                            WYROZNIK = tw_Wyroznik,
                                            SWWKU = Tw_sww,
                                            PKWIU = Tw_pkwiu,
                                            MARZOWY = 0,
                                            CENA_PROMOCJI_B = 0,
                                            CENA_PROMOCJI_N = 0,
                                            KRAJ_POCHODZENIA = "PL - Polska",
                                        };

                                        // Any exception from this fallback is swallowed by the
                                        // empty catch below, so a failed copy never changes the
                                        // method's result or ErrMsg.
                                        Conn.ARTYKULs.InsertOnSubmit(TW2);
                                        Conn.SubmitChanges();
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }

                    }
                    finally
                    {
                        // Runs on every exit path, including the early return, and restores the
                        // session setting for later commands on the shared connection and
                        // transaction.
                        Conn.ExecuteCommand("SET ANSI_WARNINGS ON", new object[] { });
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by any exception outside the copy's own handlers, for example from
                // opening the context, the main insert or enumerating the warehouses. Only the
                // message is kept.
                err = false;
                ErrMsg = ex.Message;
            }
            // A true result means the main row was submitted; the warehouse copy may or may not
            // exist.
            return err;
        }
    }
}
