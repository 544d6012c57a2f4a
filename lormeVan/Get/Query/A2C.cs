/*
 * Supplies SQL text through the IQuery interface, one string per method, for a variant in which
 * most members return an empty string and the rest return the value of `_` called with a fixed
 * key. No method takes arguments or touches any state, so each call gives the same result and
 * calls can happen in any order. Callers pick one method per data area and get either text to run
 * or nothing. The empty members return string.Empty rather than null, so checking for an empty
 * string is how callers tell that no query exists for that area.
 */
using static SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// Declares no fields, so every instance behaves the same. Being internal, it is reachable from
    /// outside its assembly only through IQuery.
    /// </summary>
    internal class A2C : IQuery
    {
        /// <summary>
        /// An empty string carries no SQL text. If it is set as the CommandText of an ADO.NET
        /// SqlCommand, executing that command throws InvalidOperationException instead of returning
        /// rows, so a caller has to test for empty before running it.
        /// </summary>
        public string MiejsceDostawy()
        {
            return string.Empty;
        }

        public string FlagaAll()
        {
            return string.Empty;
        }

        public string OrderFields()
        {
            return string.Empty;
        }

        /// <summary>
        /// This is the first member that has content. Its text is whatever `_` yields for this one
        /// fixed key, so changing what emoStan returns means changing that key or what `_` gives
        /// for it.
        /// </summary>
        public string emoStan()
        {
            return _("lEhbNALQkrBuvc1fYV");
        }

        /// <summary>
        /// StawkaVAT and StawkaVAT2 both return empty here, so this variant makes no distinction
        /// between the two.
        /// </summary>
        public string StawkaVAT()
        {
            return string.Empty;
        }

        public string StawkaVAT2()
        {
            return string.Empty;
        }

        public string Panstwa()
        {
            return string.Empty;
        }

        public string listyPrzewozoweUwagi()
        {
            return string.Empty;
        }

        public string SearchParameters()
        {
            return string.Empty;
        }

        public string UrzadzeniaFiskalne()
        {
            return string.Empty;
        }

        public string szukajCechyDeleteNotExists()
        {
            return string.Empty;
        }

        /// <summary>
        /// GetErpOrders and Shipping return empty here, so a caller asking for them gets no text
        /// and must take the no-query path.
        /// </summary>
        public string GetErpOrders()
        {
            return string.Empty;
        }

        public string Shipping()
        {
            return string.Empty;
        }

        public string AtrybutPoleWlasne()
        {
            return string.Empty;
        }

        public string NowePromo()
        {
            return string.Empty;
        }

        public string Seller()
        {
            return string.Empty;
        }

        public string tabelaKursow()
        {
            return string.Empty;
        }

        public string tabelaKursowCheck()
        {
            return string.Empty;
        }

        public string tabelaKursowOstatni()
        {
            return string.Empty;
        }

        /// <summary>
        /// zdjecia, zdjecia2, zdjecia3 and zdjeciaEksport all return empty here, so none of them
        /// yields text in this variant.
        /// </summary>
        public string zdjecia()
        {
            return string.Empty;
        }

        public string zdjecia2()
        {
            return string.Empty;
        }

        public string zdjecia3()
        {
            return string.Empty;
        }

        public string zdjeciaEksport()
        {
            return string.Empty;
        }

        /// <summary>
        /// Every kategorie and kategoria member returns empty, including the Watek and cechy
        /// variants that follow.
        /// </summary>
        public string kategorie()
        {
            return string.Empty;
        }

        public string kategorieWatek()
        {
            return string.Empty;
        }

        public string kategoriaNowa()
        {
            return string.Empty;
        }

        public string kategoriaNowaWatek()
        {
            return string.Empty;
        }

        public string kategorie2()
        {
            return string.Empty;
        }

        public string kategorie2cechy()
        {
            return string.Empty;
        }

        public string kategorie2Watek()
        {
            return string.Empty;
        }

        public string rozmiary()
        {
            return string.Empty;
        }

        public string rozmiarySzybko()
        {
            return string.Empty;
        }

        public string rozmiarySzybkoWatek()
        {
            return string.Empty;
        }

        public string wirtualne()
        {
            return string.Empty;
        }

        /// <summary>
        /// The zamowienia, statusy_zam, faktury_zamowienia and platnosci members return empty,
        /// whether or not they carry the Id or linie suffix.
        /// </summary>
        public string zamowienia()
        {
            return string.Empty;
        }

        public string statusy_zam()
        {
            return string.Empty;
        }

        public string faktury_zamowienia()
        {
            return string.Empty;
        }

        public string faktury_zamowieniaId()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linie()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linieId()
        {
            return string.Empty;
        }

        public string platnosci()
        {
            return string.Empty;
        }

        public string stany_magazynowe()
        {
            return string.Empty;
        }

        public string stany_magazynowe_spr()
        {
            return string.Empty;
        }

        public string poleDodatkowe()
        {
            return string.Empty;
        }

        public string poleDodatkowe2()
        {
            return string.Empty;
        }

        public string poleDodatkowe3()
        {
            return string.Empty;
        }

        public string poleDodatkoweFakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe2Fakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe3Fakt()
        {
            return string.Empty;
        }

        public string listyPrzewozowe()
        {
            return string.Empty;
        }

        public string listyPrzewozoweFakt()
        {
            return string.Empty;
        }

        /// <summary>
        /// kontrahenci and its pracownicy and adresy members return empty here, yet KontrahentPola
        /// further down returns `_` text. Within this family, only that one yields a query.
        /// </summary>
        public string kontrahenci()
        {
            return string.Empty;
        }

        public string kontrahenci_pracownicy()
        {
            return string.Empty;
        }

        public string kontrahenci_adresy()
        {
            return string.Empty;
        }

        public string lista_grupy()
        {
            return string.Empty;
        }

        public string lista_cechy()
        {
            return string.Empty;
        }

        public string lista_mapa()
        {
            return string.Empty;
        }

        public string flagaZam()
        {
            return string.Empty;
        }

        public string flagaZamWszystko()
        {
            return string.Empty;
        }

        public string flagaZamUstawienia()
        {
            return string.Empty;
        }

        public string flagaTermin()
        {
            return string.Empty;
        }

        public string magazyn_cechy()
        {
            return string.Empty;
        }

        public string magazyn_cechyWatek()
        {
            return string.Empty;
        }

        public string parametryProduktu()
        {
            return string.Empty;
        }

        public string parametryLista3()
        {
            return string.Empty;
        }

        public string parametryLista()
        {
            return string.Empty;
        }

        public string parametryLista4()
        {
            return string.Empty;
        }

        public string parametryLista2()
        {
            return string.Empty;
        }

        public string gradacjaCen()
        {
            return string.Empty;
        }

        public string szukajCechy()
        {
            return string.Empty;
        }

        public string komplet()
        {
            return string.Empty;
        }

        public string kompletWatek()
        {
            return string.Empty;
        }

        public string powiazany()
        {
            return string.Empty;
        }

        public string powiazanyWatek()
        {
            return string.Empty;
        }

        public string powiazanyNavi()
        {
            return string.Empty;
        }

        public string powiazanyNaviWatek()
        {
            return string.Empty;
        }

        public string promocjaSubiekt()
        {
            return string.Empty;
        }

        public string promocjaSubiektWatek()
        {
            return string.Empty;
        }

        public string promocjaCena()
        {
            return string.Empty;
        }

        public string impProdukty()
        {
            return string.Empty;
        }

        public string impProduktyZam()
        {
            return string.Empty;
        }

        public string zamowieniaDostawcy()
        {
            return string.Empty;
        }

        /// <summary>
        /// The four cmdAtrybut members return empty, while cmdMagazyn below returns `_` text. In
        /// the cmd group, only that one member has content.
        /// </summary>
        public string cmdAtrybutID()
        {
            return string.Empty;
        }

        public string cmdAtrybutMagazyn()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaWhere()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaSubiekt()
        {
            return string.Empty;
        }

        /// <summary>
        /// Starts a run of consecutive members, from cmdMagazyn through sl_kategoria, each
        /// returning `_` with its own distinct key. Each one can therefore yield different text.
        /// </summary>
        public string cmdMagazyn()
        {
            return _("giyOIfuP2lawHk5WpY");
        }

        public string forma_platnosci()
        {
            return _("Vb1fvA7SlUm0lRlY7z");
        }

        public string nazwaProduktu()
        {
            return _("lDs2YuSizgMIimrX0s");
        }

        public string pracownicy()
        {
            return _("qkl7IoBSOov0P9ZxoQ");
        }

        /// <summary>
        /// nazwyCen uses a key that differs from the one AllegroNazwyCen uses further down, so the
        /// two members are not tied to the same text.
        /// </summary>
        public string nazwyCen()
        {
            return _("kIKLoeLLtBIh9bhpt6");
        }

        public string sl_kategoria()
        {
            return _("w1Fewo1dZrqcc09lv6");
        }

        public string parametry()
        {
            return string.Empty;
        }

        public string parowanieProduktow()
        {
            return string.Empty;
        }

        public string opisSkrocony()
        {
            return string.Empty;
        }

        public string CheckCechaTw()
        {
            return string.Empty;
        }

        public string wersja()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii2()
        {
            return string.Empty;
        }

        public string InneZdjecia()
        {
            return string.Empty;
        }

        public string SzablonAukcje()
        {
            return string.Empty;
        }

        public string Produkty()
        {
            return string.Empty;
        }

        public string AllegroGrupy()
        {
            return string.Empty;
        }

        public string AllegroGrupyTree()
        {
            return string.Empty;
        }

        public string wirtualneKomplety()
        {
            return string.Empty;
        }

        public string wirtualneSkladniki()
        {
            return string.Empty;
        }

        /// <summary>
        /// AllegroZaladujMape and AllegroZaladujMape2 pass different keys to `_`, so the two can
        /// return different text even though their names differ only by the suffix.
        /// </summary>
        public string AllegroZaladujMape()
        {
            return _("vDxEoGd7ArniZiwqOz");
        }

        public string AllegroZaladujMape2()
        {
            return _("oRvjCqzhcAkrlz8yeU");
        }

        public string AllegroParowanie()
        {
            return string.Empty;
        }

        /// <summary>
        /// AllegroKategorieProdukty returns `_` text, while the AllegroGrupy, AllegroParowanie and
        /// AllegroZamowieniaPobrane members around it return empty.
        /// </summary>
        public string AllegroKategorieProdukty()
        {
            return _("YW0Xp241QlF4A7gLdM");
        }

        public string AllegroZamowieniaPobrane()
        {
            return string.Empty;
        }

        public string AllegroNazwyCen()
        {
            return _("jznxPCbcnS3DiFK7Ff");
        }

        public string NowePowiazane()
        {
            return string.Empty;
        }

        public string SymbolPowiazane()
        {
            return string.Empty;
        }

        public string ShowPowiazane()
        {
            return string.Empty;
        }

        public string InsertPowiazane()
        {
            return string.Empty;
        }

        /// <summary>
        /// KontrahentPola uses `_` with its own key, separate from the empty kontrahenci members
        /// above it.
        /// </summary>
        public string KontrahentPola()
        {
            return _("viGTvsOAXqTdpXLgwE");
        }

        public string RepairCompanySKU()
        {
            return string.Empty;
        }

        public string Oddzialy()
        {
            return string.Empty;
        }

        public string lista_grupy_cechy()
        {
            return string.Empty;
        }

        public string PriorytetEmail_1()
        {
            return string.Empty;
        }

        public string PriorytetEmail_2()
        {
            return string.Empty;
        }

        public string PriorytetEmail_3()
        {
            return string.Empty;
        }

        /// <summary>
        /// Sprzedano and the three purchase-price members after it each use a different key. Their
        /// texts are independent, so changing one does not affect the others.
        /// </summary>
        public string Sprzedano()
        {
            return _("p5gnFXmAy18LlIBKxk");
        }

        public string CenaZakupu()
        {
            return _("FjChZBk05l6hNyiGRV");
        }

        public string UsrednionaCenaZakupu()
        {
            return _("rm1kdvMnptSbEHHCtS");
        }

        public string SredniaArytmetycznaCenyZakupu()
        {
            return _("MaCD76mIaVUr8c9KGq");
        }

        /// <summary>
        /// The last three members return empty, so stany_magazynowe_roznica, parametryGabaryt and
        /// parametryStock give no text in this variant.
        /// </summary>
        public string stany_magazynowe_roznica()
        {
            return string.Empty;
        }

        public string parametryGabaryt()
        {
            return string.Empty;
        }

        public string parametryStock()
        {
            return string.Empty;
        }
    }
}
