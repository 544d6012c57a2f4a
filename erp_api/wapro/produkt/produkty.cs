/*
 * Inserts one product row, built from this object's Tw_/tw_ fields, into an article table through
 * a WaproDataContext that runs on the shared connection conn and transaction trans, and can add
 * matching rows for another magazyn. The table depends on sys.CheckColumn: when it returns true
 * the row goes to ARTYKUL84s, otherwise to ARTYKUL8s, and the optional copies go to ARTYKUL84s or
 * ARTYKULs. Before the insert the product name is split into two parts around a 40-character
 * limit. Two commands assembled from character codes run on the same context, one before the
 * inserts and one after them. Callers must set conn, trans and the product fields first and read
 * ErrMsg when false comes back; the method itself neither commits nor rolls back trans.
 */
using System;
using System.Linq;
using subiekt_api.pro;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {

        /// <summary>
        /// Returns true when every step finishes and false when any exception is thrown, with the
        /// message left in ErrMsg. magazynDrugi is the ID_MAGAZYNU of the target for the optional
        /// copy and is read only when KopiujNaMagazyn is set.
        /// </summary>
        public bool Dodaj2(int magazynDrugi)
        {
            // Stays true unless the catch block runs, so any step that does not throw counts as
            // success, including a copy that is skipped.
            bool rv = true;
            // Fixed at 1 and written to PRZELICZNIK_PROD on every row this method builds.
            int jednostkaPakowania = 1;

            // The try also covers creating the context, so a bad conn gives false with ErrMsg set
            // instead of an exception for the caller.
            try
            {
                using (WaproDataContext wapro = new WaproDataContext(conn))
                {

                    // A zero tw_IdProd falls back to the row's own Tw_id. The assignment changes
                    // the field on this object, so it keeps that value after the call and on any
                    // later call.
                    if (tw_IdProd == 0)
                    {
                        tw_IdProd = Tw_id;
                    }

                    // Set before the first command so the opening command, every SubmitChanges and
                    // the closing command all run inside trans. Committing or rolling back is left
                    // to whoever owns trans.
                    wapro.Transaction = trans;

                    // Runs once, inside trans, before any name handling or insert. If it throws,
                    // nothing is inserted and the method returns false.
                    wapro.ExecuteCommand(char.ConvertFromUtf32(951 - 122) + char.ConvertFromUtf32(25) + char.ConvertFromUtf32(67 - 36) + char.ConvertFromUtf32(60) + "" + char.ConvertFromUtf32(114));

                    string nazwa1 = string.Empty;
                    // Stays empty when the name fits in 40 characters, so NAZWA2 is written as an
                    // empty string in that case.
                    string nazwa2 = string.Empty;

                    // A null Tw_nazwa throws here, and the catch turns that into a false result. A
                    // name of exactly 40 characters takes the else branch unchanged.
                    if (Tw_nazwa.Length > 40)
                    {
                        // Counts the words placed in nazwa1; it is also the index in the full word
                        // list where nazwa2 starts.
                        int koniec = 0;

                        // The last element of this split is either a word cut at character 40 or
                        // an empty string when character 40 is a space. The loop below drops it,
                        // so a cut word goes whole into nazwa2.
                        string[] nazwa1array = Tw_nazwa.Substring(0, 40).Split(' ');
                        // Both splits use the same separator on the same leading text, so the
                        // first koniec elements of this array match those taken from the
                        // 40-character prefix.
                        string[] nazwa2array = Tw_nazwa.Split(' ');


                        // Stops one element short of the end to drop the cut piece. With five
                        // 9-letter words separated by single spaces (49 characters), the prefix
                        // splits into four words plus an empty string. Four words are taken and
                        // koniec becomes 4. If the first 40 characters hold no space, the loop
                        // runs zero times, nazwa1 stays empty and the whole name goes to nazwa2.
                        for (int i = 0; i < nazwa1array.Length - 1; i++)
                        {
                            // Every word is followed by one space, so nazwa1 always ends with a
                            // space. It equals the prefix minus its last element, so it never
                            // exceeds 40 characters.
                            nazwa1 += string.Format("{0}" + char.ConvertFromUtf32(32), nazwa1array[i]);
                            koniec++;
                        }

                        // Walks the full name and skips the first koniec words. In the five-word
                        // example only the fifth word is appended, giving nazwa2 equal to that
                        // word followed by a space. nazwa2 has no length limit here.
                        for (int i = 0; i < nazwa2array.Length; i++)
                        {
                            if (i >= koniec)
                            {
                                nazwa2 += string.Format("{0}" + char.ConvertFromUtf32(32), nazwa2array[i]);
                            }
                        }
                    }
                    else
                    {
                        // Short names go into NAZWA unchanged, with no trailing space.
                        nazwa1 = Tw_nazwa;
                    }

                    // The result of sys.CheckColumn, called with two names built from character
                    // codes, picks the table set for both the main row and the copy. Both branches
                    // fill nearly the same fields from the same sources.
                    if (sys.CheckColumn(wapro, char.ConvertFromUtf32(372 - 258) + char.ConvertFromUtf32(706 - 591) + char.ConvertFromUtf32(9407 - 9310) + char.ConvertFromUtf32(347) + char.ConvertFromUtf32(66), char.ConvertFromUtf32(1318) + char.ConvertFromUtf32(99) + char.ConvertFromUtf32(1320 - 1206) + char.ConvertFromUtf32(70)))
                    {

                        // Main row for Tw_IdMagazynu, keyed by Tw_id. Stock, order, reservation,
                        // size and promotion fields start at 0. NAZWA_ORYG and NAZWA_INTRASTAT
                        // carry the full unsplit name, the VAT ids are stored as strings, and each
                        // row gets a fresh GUID. Only rows of this type receive INDEKS_PRODUCENTA.
                        var artykul84 = new ARTYKUL84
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
                            PRZELICZNIK_PROD = jednostkaPakowania,
                            ILOSC_PROD = 0,
                            WAGA = 0,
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
                            WYLACZ_CENY_IND = char.ConvertFromUtf32(46) + char.ConvertFromUtf32(1276 - 1145),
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
                            KRAJ_POCHODZENIA = char.ConvertFromUtf32(966 - 847),
                            INDEKS_PRODUCENTA = INDEKS_PRODUCENTA
                        };

                        wapro.ARTYKUL84s.InsertOnSubmit(artykul84);
                        // Submitted at once and inside trans, so the row is written before the
                        // copy loop queries the same table for duplicates.
                        wapro.SubmitChanges();

                        // When this flag is false the method ends after the main insert, apart
                        // from the closing command, and magazynDrugi has no effect.
                        if (KopiujNaMagazyn)
                        {
                            // Matches on both the magazyn id and FirmaId. If no row belongs to the
                            // current firm, the loop body never runs and no error is reported.
                            foreach (var magazyn in from c in wapro.MAGAZYNs where c.ID_MAGAZYNU == magazynDrugi && c.ID_FIRMY == FirmaId select c)
                            {
                                // The id is copied into a local so that the duplicate-check lambda
                                // compares against a plain int value.
                                var magId = magazyn.ID_MAGAZYNU;
                                // Skips the copy when the target magazyn already has any row with
                                // the same INDEKS_KATALOGOWY, so repeating the call does not add a
                                // second copy there. This checks ARTYKUL84s, the same table the
                                // copy is inserted into.
                                if (wapro.ARTYKUL84s.Where(c => c.INDEKS_KATALOGOWY == Tw_symbol && c.ID_MAGAZYNU == magId).Count() == 0)
                                {
                                    // The copy takes ID_ARTYKULU = Tw_id + 1 and the target
                                    // ID_MAGAZYNU and gets its own new GUID. For example, Tw_id
                                    // 500 gives the copy id 501. Every other field repeats the
                                    // main row, including the split names and INDEKS_PRODUCENTA.
                                    var art84 = new ARTYKUL84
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
                                        PRZELICZNIK_PROD = jednostkaPakowania,
                                        ILOSC_PROD = 0,
                                        WAGA = 0,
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
                                        WYLACZ_CENY_IND = char.ConvertFromUtf32(330 - 284) + char.ConvertFromUtf32(586 - 455),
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
                                        KRAJ_POCHODZENIA = char.ConvertFromUtf32(146 - 27),
                                        INDEKS_PRODUCENTA = INDEKS_PRODUCENTA
                                    };

                                    wapro.ARTYKUL84s.InsertOnSubmit(art84);
                                    // Each copy is submitted separately, so a failure on a later
                                    // copy leaves the earlier rows written in trans.
                                    wapro.SubmitChanges();
                                }

                            }
                        }
                    }
                    else
                    {
                        // Same field mapping as the ARTYKUL84 row, except that INDEKS_PRODUCENTA
                        // is not set and a few constant fields come from their own character-code
                        // expressions.
                        var artykul = new ARTYKUL8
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
                            PRZELICZNIK_PROD = jednostkaPakowania,
                            ILOSC_PROD = 0,
                            WAGA = 0,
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
                            WYLACZ_CENY_IND = char.ConvertFromUtf32(950 - 854) + char.ConvertFromUtf32(947 - 817),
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
                            KRAJ_POCHODZENIA = char.ConvertFromUtf32(951 - 867) + char.ConvertFromUtf32(800 - 727)
                        };
                        wapro.ARTYKUL8s.InsertOnSubmit(artykul);
                        // Written at once so that it exists in trans before the copy step and the
                        // closing command.
                        wapro.SubmitChanges();

                        // The same flag and target lookup as in the ARTYKUL84 branch, so the same
                        // rules apply: copies are made only for a magazyn of FirmaId with id
                        // magazynDrugi.
                        if (KopiujNaMagazyn)
                        {
                            foreach (var magazyn in from c in wapro.MAGAZYNs where c.ID_MAGAZYNU == magazynDrugi && c.ID_FIRMY == FirmaId select c)
                            {
                                var magId = magazyn.ID_MAGAZYNU;
                                // The duplicate check here reads ARTYKULs, not ARTYKUL8s, and that
                                // is also the table the copy is inserted into.
                                if (wapro.ARTYKULs.Where(c => c.INDEKS_KATALOGOWY == Tw_symbol && c.ID_MAGAZYNU == magId).Count() == 0)
                                {
                                    // The copy uses Tw_id + 1 and the target magazyn like the
                                    // other branch, but it sets neither PRG_ILOSC, PRG_LOJAL nor
                                    // INDEKS_PRODUCENTA, so those keep whatever ARTYKUL gives them
                                    // by default.
                                    var art = new ARTYKUL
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
                                        PRZELICZNIK_PROD = jednostkaPakowania,
                                        ILOSC_PROD = 0,
                                        WAGA = 0,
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
                                        WYLACZ_CENY_IND = char.ConvertFromUtf32(70) + char.ConvertFromUtf32(15),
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
                                        KRAJ_POCHODZENIA = char.ConvertFromUtf32(722 - 44) + char.ConvertFromUtf32(2653 - 2580)
                                    };

                                    wapro.ARTYKULs.InsertOnSubmit(art);
                                    // Submitted per copy inside trans, so the closing command
                                    // below runs only after every copy has been written.
                                    wapro.SubmitChanges();
                                }
                            }
                        }
                    }
                    // Runs once after every insert and copy, inside trans. Any exception before
                    // this line skips it, and if it throws itself, the rows already submitted stay
                    // in trans while the method returns false.
                    wapro.ExecuteCommand(char.ConvertFromUtf32(1040 - 407) + char.ConvertFromUtf32(655 - 629) + char.ConvertFromUtf32(2378 - 2347 + 32) + char.ConvertFromUtf32(69) + char.ConvertFromUtf32(52) + char.ConvertFromUtf32(43) + char.ConvertFromUtf32(53) + " 0" + char.ConvertFromUtf32(67) + "" + char.ConvertFromUtf32(528 - 415) + "" + char.ConvertFromUtf32(81) + "" + char.ConvertFromUtf32(678 - 619) + "_" + char.ConvertFromUtf32(2296 - 2183) + char.ConvertFromUtf32(80) + "" + char.ConvertFromUtf32(68 - 16) + char.ConvertFromUtf32(107) + "" + char.ConvertFromUtf32(76) + char.ConvertFromUtf32(6019 - 5896 - 4) + char.ConvertFromUtf32(119) + char.ConvertFromUtf32(117) + " h " + char.ConvertFromUtf32(2268 - 2185 + 1) + "" + char.ConvertFromUtf32(64) + "" + char.ConvertFromUtf32(553 - 490) + "" + char.ConvertFromUtf32(74) + char.ConvertFromUtf32(115) + "" + char.ConvertFromUtf32(39) + char.ConvertFromUtf32(2291 - 2251) + "" + char.ConvertFromUtf32(2399 - 2303) + char.ConvertFromUtf32(1279 - 1181) + "" + char.ConvertFromUtf32(122) + "" + char.ConvertFromUtf32(96) + char.ConvertFromUtf32(98) + char.ConvertFromUtf32(2866 - 2803) + " " + char.ConvertFromUtf32(791 - 749) + " " + char.ConvertFromUtf32(79) + char.ConvertFromUtf32(91) + "" + char.ConvertFromUtf32(46) + "" + char.ConvertFromUtf32(81) + char.ConvertFromUtf32(78) + char.ConvertFromUtf32(71) + char.ConvertFromUtf32(61) + char.ConvertFromUtf32(70) + "v" + char.ConvertFromUtf32(110) + "]");
                }
            }
            catch (Exception e)
            {
                // Rows submitted before the failure are not undone here; the caller has to roll
                // back trans if it should not keep them.
                rv = false;
                // Only the message is kept. The exception type and stack trace are dropped, so
                // callers see the failure only through the false result and this text.
                ErrMsg = e.Message;
            }

            // true means every command and insert returned without throwing, including the case
            // where copies were skipped because no target magazyn matched or a duplicate already
            // existed.
            return rv;
        }

    }
}
