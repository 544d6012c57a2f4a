/*
 * Nexo implements IQuery by answering each member with a fixed identifier string, so callers
 * holding an IQuery get names from this class without any logic of their own. No method takes
 * input, reads state or has side effects, and the class has no fields, so the methods can be
 * called in any order and any number of times. Most methods return a single name. FlagaAll,
 * OrderFields and listyPrzewozowe pack several names into one string, AllegroGrupyTree and the
 * three PriorytetEmail methods return String.Empty, and AllegroNazwyCen forwards to nazwyCen.
 */
using System;

namespace lormeVan.Get.Query {
	/// <summary>
	/// With no access modifier the class is internal, so only code in the same assembly can create
	/// it, though callers can still use it through IQuery.
	/// </summary>
	class Nexo : IQuery {
		/// <summary>
		/// Returns 30 tokens joined by '|', with no leading or trailing separator, so splitting on
		/// '|' gives exactly 30 entries and no empty ones. Adding a token means inserting one more
		/// '|' between neighbours. A stray separator at either end would add an empty entry.
		/// </summary>
		public String FlagaAll() { return "EXPORT|IMPORT|MAGAZYN|CENA|CENA2|CENA3|CENA4|NAZWA|OPIS|OPIS2|KATEGORIA|ASORTYMENT|PLACES|OBRAZEK|WAGA|STAWKA_VAT|SYMBOL|KOD_KRESKOWY|DOSTAWCA_NAZWA|DOSTAWCA_SYMBOL|DOSTAWCA_KOD_PRODUKTU|DOSTAWCA_KOD_KRESKOWY|DOSTAWCA_DOMYSLNY|DOSTAWCA_CENAZAKUPU|DOSTAWCA_STAWKAVAT|PRODUCENT_NAZWA|PRODUCENT_SYMBOL|PRODUCENT_KOD_PRODUKTU|PRODUCENT_KOD_KRESKOWY|PRODUCENT_DOMYSLNY"; }
		/// <summary>
		/// Builds 33 entries, order0 through order32, joined by Environment.NewLine with none after
		/// the last. The separator is "\r\n" on Windows and "\n" elsewhere, so a reader must split
		/// on Environment.NewLine, not on a single hard-coded character, to get 33 entries. Because
		/// the string is rebuilt by concatenation on each call, keep the NewLine between every pair
		/// when extending it.
		/// </summary>
		public String OrderFields() { return  "order0" + System.Environment.NewLine +
										"order1" + System.Environment.NewLine +
										"order2" + System.Environment.NewLine +
										"order3" + System.Environment.NewLine +
										"order4" + System.Environment.NewLine +
										"order5" + System.Environment.NewLine +
										"order6" + System.Environment.NewLine +
										"order7" + System.Environment.NewLine +
										"order8" + System.Environment.NewLine +
										"order9" + System.Environment.NewLine +
										"order10" + System.Environment.NewLine +
										"order11" + System.Environment.NewLine +
										"order12" + System.Environment.NewLine +
										"order13" + System.Environment.NewLine +
										"order14" + System.Environment.NewLine +
										"order15" + System.Environment.NewLine +
										"order16" + System.Environment.NewLine +
										"order17" + System.Environment.NewLine +
										"order18" + System.Environment.NewLine +
										"order19" + System.Environment.NewLine +
										"order20" + System.Environment.NewLine +
										"order21" + System.Environment.NewLine +
										"order22" + System.Environment.NewLine +
										"order23" + System.Environment.NewLine +
										"order24" + System.Environment.NewLine +
										"order25" + System.Environment.NewLine +
										"order26" + System.Environment.NewLine +
										"order27" + System.Environment.NewLine +
										"order28" + System.Environment.NewLine +
										"order29" + System.Environment.NewLine +
										"order30" + System.Environment.NewLine +
										"order31" + System.Environment.NewLine +
										"order32";

		}
		/// <summary>
		/// The lowercase name is matched by IQuery, so renaming it here means renaming it in the
		/// interface and every caller as well.
		/// </summary>
		public String emoStan() { return "stan"; }
		public String StawkaVAT() { return "stawka_vat"; }
		/// <summary>
		/// Returns a different name from StawkaVAT; the two are separate members and are not
		/// aliases of each other.
		/// </summary>
		public String StawkaVAT2() { return "stawka_vat_tw"; }
		public String Panstwa() { return "gm_country"; }
		public String UrzadzeniaFiskalne() { return "urzadzenia_fiskalne"; }
		public String GetErpOrders() { return "GetZamowienia"; }
		public String Shipping() { return "isp_Shipping_List_Create"; }
		public String AtrybutPoleWlasne() { return "atrybutPoleWlasne"; }
		public String NowePromo() { return "newMakeBonus"; }
		public String Seller() { return "gm_users"; }
		public String tabelaKursow() { return "currentCourseTable"; }
		public String tabelaKursowCheck() { return "checkCourseTable"; }
		public String tabelaKursowOstatni() { return "lastCourseTable"; }
		public String zdjecia() { return "zdjecia"; }
		public String zdjecia2() { return "zdjecia2"; }
		public String zdjecia3() { return "zdjecia3"; }
		public String zdjeciaEksport() { return "zdjeciaEksport"; }
		/// <summary>
		/// The pairs kategorie/kategorieWatek, kategoriaNowa/kategoriaNowaWatek and
		/// kategorie2/kategorie2Watek differ only by a W in the returned name. In the first pair
		/// the W comes before the _v7 suffix, so a caller cannot form one name by appending to the
		/// other.
		/// </summary>
		public String kategorie() { return "tranKategoriaProduktu_v7"; }
		public String kategorieWatek() { return "tranKategoriaProduktuW_v7"; }
		public String kategoriaNowa() { return "tranKategoriaProduktuNowa"; }
		public String kategoriaNowaWatek() { return "tranKategoriaProduktuNowaW"; }
		public String kategorie2() { return "sl_KategorieProduktow2"; }
		public String kategorie2cechy() { return "kategoria2Cechy"; }
		public String kategorie2Watek() { return "sl_KategorieProduktow2W"; }
		/// <summary>
		/// These three methods use the lowercase string alias. It is the same type as String, so
		/// the mix of spellings has no effect on the IQuery contract.
		/// </summary>
		public string rozmiary() { return "rozmiary"; }
		public string rozmiarySzybko() { return "rozmiarySzybko"; }
		public string rozmiarySzybkoWatek() { return "rozmiarySzybkoW"; }
		public String wirtualne() { return "wirtualne2"; }
		public String zamowienia() { return "timeline4"; }
		public String statusy_zam() { return "statusy_zam"; }
		public String MiejsceDostawy() { return "MiejsceDostawy"; }
		public String faktury_zamowienia() { return "faktury_zamowienia"; }
		public String faktury_zamowieniaId() { return "faktury_zamowieniaId"; }
		public String faktury_zamowienia_linie() { return "faktury_zamowienia_linie"; }
		public String faktury_zamowienia_linieId() { return "faktury_zamowienia_linieId"; }
		public String platnosci() { return "platnosci"; }
		public String stany_magazynowe() { return "stany_magazynowe"; }
		public String stany_magazynowe_roznica() { return "stany_magazynowe_roznica"; }
		public String stany_magazynowe_spr() { return "stany_magazynowe_spr"; }
		public String poleDodatkowe() { return "poleDodatkowe"; }
		public String poleDodatkowe2() { return "poleDodatkowe2"; }
		public String poleDodatkowe3() { return "poleDodatkowe3"; }
		public String poleDodatkoweFakt() { return "poleDodatkoweFakt"; }
		public String poleDodatkowe2Fakt() { return "poleDodatkowe2Fakt"; }
		public String poleDodatkowe3Fakt() { return "poleDodatkowe3Fakt"; }
		/// <summary>
		/// Returns 15 names joined by Environment.NewLine with no trailing separator, so splitting
		/// on Environment.NewLine yields 15 entries in the order written here. The list contains
		/// isp_Invoice_Issued_v4, which listyPrzewozoweUwagi also returns, and
		/// isp_Invoice_Issued_v1_RB, but not the plain isp_Invoice_Issued_v1 that
		/// listyPrzewozoweFakt returns.
		/// </summary>
		public String listyPrzewozowe() { return "dpd_list" + System.Environment.NewLine +
										"isp_Invoice_Issued_v5" + System.Environment.NewLine +
										"isp_GetPosListProduct5" + System.Environment.NewLine +
										"pos_Invoice_Issued_v3" + System.Environment.NewLine +
										"tranKontrahent_insert" + System.Environment.NewLine +
										"isp_JSON" + System.Environment.NewLine +
										"isp_JSON_RB" + System.Environment.NewLine +
										"doc_Test_Multi" + System.Environment.NewLine +
										"doc_Test_Multi_RB" + System.Environment.NewLine +
										"isp_XML" + System.Environment.NewLine +
										"isp_XML_RB" + System.Environment.NewLine +
										"isp_XMLv1_RB" + System.Environment.NewLine +
										"isp_XMLv1" + System.Environment.NewLine +
										"isp_Invoice_Issued_v4" + System.Environment.NewLine +
										"isp_Invoice_Issued_v1_RB"; }
		/// <summary>
		/// Returns one name that also appears inside the multi-line listyPrzewozowe string.
		/// Changing it here does not change that list, so the two must be edited together if they
		/// are to stay equal.
		/// </summary>
		public String listyPrzewozoweUwagi() { return "isp_Invoice_Issued_v4"; }
		/// <summary>
		/// Returns isp_Invoice_Issued_v1, which is not among the 15 names in listyPrzewozowe.
		/// </summary>
		public String listyPrzewozoweFakt() { return "isp_Invoice_Issued_v1"; }
		public String kontrahenci() { return "gm_contmag"; }
		public String kontrahenci_pracownicy() { return "gm_contmag_empl"; }
		public String kontrahenci_adresy() { return "gm_contmag_addr"; }
		public String lista_grupy() { return "lista_grupy"; }
		public String lista_cechy() { return "lista_cechy"; }
		public String lista_mapa() { return "lista_mapa"; }
		public String flagaZam() { return "flagaZam"; }
		public String flagaZamWszystko() { return "flagaZamWszystko"; }
		public String flagaZamUstawienia() { return "flagaZamUstawienia"; }
		public String flagaTermin() { return "flagaTermin"; }
		public String magazyn_cechy() { return "magazyn_cechy"; }
		public String magazyn_cechyWatek() { return "magazyn_cechyWatek"; }
		public String parametryProduktu() { return "emoParametryProduktu"; }
		public String parametryLista3() { return "parametryLista3"; }
		public String parametryGabaryt() { return "parametryGabaryt"; }
		public String parametryStock() { return "emoParametryStock"; }
		public String parametryLista() { return "emoParametryLista"; }
		public String parametryLista4() { return "emoParametryLista4"; }
		public String SearchParameters() { return "SearchParameters"; }
		public String parametryLista2() { return "emoParametryLista2"; }
		public String gradacjaCen() { return "gradacjaCen"; }
		public String szukajCechy() { return "szukajCechy"; }
		public String szukajCechyDeleteNotExists() { return "szukajCechyDeleteNotExists"; }
		/// <summary>
		/// In the komplet, powiazany and promocjaSubiekt pairs, the Watek variant replaces the
		/// trailing 5 of the V5 name with W. For example, kompletGlowaV5 becomes kompletGlowaVW
		/// rather than having a W appended to it.
		/// </summary>
		public String komplet() { return "kompletGlowaV5"; }
		public String kompletWatek() { return "kompletGlowaVW"; }
		public String powiazany() { return "tranPowiazanyTwoV5"; }
		public String powiazanyWatek() { return "tranPowiazanyTwoVW"; }
		public String promocjaSubiekt() { return "zamowieniaPromoSubiektV5"; }
		public String promocjaSubiektWatek() { return "zamowieniaPromoSubiektVW"; }
		/// <summary>
		/// Returns a single name with no Watek counterpart, unlike the two promocjaSubiekt methods
		/// above it.
		/// </summary>
		public String promocjaCena() { return "zamowieniaPromoSubCena3"; }
		public String impProdukty() { return "emoImportProdukty"; }
		public String impProduktyZam() { return "emoImportProduktyZam"; }
		public String zamowieniaDostawcy() { return "zamowieniaDostawcyW"; }
		public String cmdAtrybutID() { return "cmdAtrybutID"; }
		public String cmdAtrybutMagazyn() { return "cmdAtrybutMagazyn"; }
		public String cmdAtrybutPolaWhere() { return "cmdAtrybutPolaWhere"; }
		public String cmdAtrybutPolaSubiekt() { return "cmdAtrybutPolaSubiekt"; }
		public String cmdMagazyn() { return "cmdMagazyn"; }
		public String forma_platnosci() { return "forma_platnosci"; }
		public String nazwaProduktu() { return "nazwaProduktuW4"; }
		public String pracownicy() { return "Pracownicy"; }
		public String nazwyCen() { return "ceny"; }
		public String sl_kategoria() { return "sl_KategorieProduktow"; }
		/// <summary>
		/// The returned name carries a _v3 suffix that is part of the string itself. Callers
		/// receive it unchanged.
		/// </summary>
		public String parametry() { return "pakiet_xml_parametry_v3"; }
		public String parowanieProduktow() { return "emoParowanieProduktow"; }
		public String opisSkrocony() { return "opisskrocony"; }
		public String CheckCechaTw() { return "CheckCechaTw"; }
		public String wersja() { return "wersja"; }
		public String pokazProduktywKategorii() { return "pokazProduktywKategorii"; }
		public String pokazProduktywKategorii2() { return "pokazProduktywKategorii2"; }
		public String InneZdjecia() { return "emoInneZdjecia"; }
		public String ProduktyParowanie() { return "emoProduktyParowanie"; }
		public String SzablonAukcje() { return "emoSzablonAukcje"; }
		public String Produkty() { return "emoProdukty"; }
		public String AllegroGrupy() { return "emoAllegroGrupy"; }
		/// <summary>
		/// Returns String.Empty rather than a name, unlike its neighbour AllegroGrupy. A caller
		/// that uses the result directly gets an empty string, not null.
		/// </summary>
		public String AllegroGrupyTree() { return string.Empty; }
		public String wirtualneKomplety() { return "emoWirtualneKomplety"; }
		public String wirtualneSkladniki() { return "emoWirtualneSkladniki"; }
		public String AllegroZaladujMape() { return "emoAllegroZaladujMape"; }
		public String AllegroZaladujMape2() { return "emoAllegroZaladujMape2"; }
		public String AllegroParowanie() { return "emoAllegroParowanie"; }
		public String AllegroKategorieProdukty() { return "emoAllegroKategorieProdukty"; }
		public String AllegroZamowieniaPobrane() { return "emoAllegroZamowieniaPobrane"; }
		/// <summary>
		/// Calls nazwyCen instead of repeating its literal, so both methods always return the same
		/// value ("ceny"). Editing nazwyCen changes this result too.
		/// </summary>
		public String AllegroNazwyCen() { return nazwyCen(); }
		public String NowePowiazane() { return "emoNowePowiazane"; }
		public String SymbolPowiazane() { return "emoSymbolPowiazane"; }
		public String ShowPowiazane() { return "emoShowPowiazane"; }
		public String InsertPowiazane() { return "emoInsertPowiazane"; }
        /// <summary>
        /// Several members from here down are indented with spaces while the rest use tabs. This
        /// changes nothing at runtime.
        /// </summary>
        public String KontrahentPola() { return "emoKontrahentPola"; }
		public String RepairCompanySKU() { return "RepairCompanySKU"; }
        public String Oddzialy() { return "emoOddzialy"; }
        public String lista_grupy_cechy() { return "lista_grupy_cechy"; }
        /// <summary>
        /// PriorytetEmail_1, _2 and _3 all return String.Empty, so their results are equal to each
        /// other and to AllegroGrupyTree's.
        /// </summary>
        public String PriorytetEmail_1() { return string.Empty; }
        public String PriorytetEmail_2() { return string.Empty; }
        public String PriorytetEmail_3() { return string.Empty; }
        public String Sprzedano() { return "Sprzedano"; }
        public String CenaZakupu() { return "CenaZakupu"; }
        public String UsrednionaCenaZakupu() { return "UsrednionaCenaZakupu"; }
		/// <summary>
		/// Like most members, it returns its own method name as a literal. Renaming the method does
		/// not change the returned string, and changing the string does not rename the method.
		/// </summary>
		public String SredniaArytmetycznaCenyZakupu() { return "SredniaArytmetycznaCenyZakupu"; }
	}
}
