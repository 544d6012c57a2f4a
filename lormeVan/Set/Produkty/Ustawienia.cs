/*
 * Declares the update-type enum and a plain settings record of auto-properties with no logic or
 * validation. Domyslna is only an alias sharing PelnaAktualizacja's value, so the two names always
 * compare equal.
 */
namespace lormeVan.Set.Produkty
{
    /// <summary>What a product update writes: everything, or only prices, names or weights.</summary>
    public enum TypAktualizacji { PelnaAktualizacja, Domyslna = PelnaAktualizacja, TylkoCena, TylkoNazwa, TylkoWaga, TylkoOpis, TylkoOpisSkrocony, TylkoEAN, TylkoKategorie }

    /// <summary>The settings of a product export into the ERP (iProdukty.Konfiguracja).</summary>
    public class Ustawienia
    {
        public int IdProgramu { get; set; }
        public int IdUstawienia { get; set; }
        /// <summary>
        /// Like every string setting here, this starts as null because the class has no
        /// initializers.
        /// </summary>
        public string ConnString { get; set; }
        /// <summary>
        /// PelnaAktualizacja is the enum's first member and so has value 0. A new Ustawienia
        /// therefore starts as a full update (Domyslna) until Typ is set.
        /// </summary>
        public TypAktualizacji Typ { get; set; }
        /// <summary>
        /// Every bool flag starts false and every int starts 0 unless the caller assigns it.
        /// </summary>
        public bool CzyAktualizowacProdukty { get; set; }
        public bool CzyAktualizowacCeny { get; set; }
        public bool CzyAktualizowacNazwa { get; set; }
        public bool CzyAktualizowacOpis { get; set; }
        public bool CzyAktualizowacKrotkiOpis { get; set; }
        public bool CzyAtrybut { get; set; }
        public bool AtrybutWartoscSymbol { get; set; }
        public bool MultiWarianty { get; set; }
        public bool CzyNowyAlgorymKategorii { get; set; }
        public bool produktJakoUsluga { get; set; }
        public bool ReplaceItemToSet { get; set; }
        public bool UpdateA2S { get; set; }
        public bool wyszukajproduktEAN { get; set; }
        public string SeperatorAtrybutu { get; set; }
        public string poCzymSzukacProduktu { get; set; }
        public string poleNazwy { get; set; }
        public string PoziomCenyDetal { get; set; }
        public string PoziomCenyHurt { get; set; }
        public string PoziomCenyPromo { get; set; }
        public string PoleDodatkowe1 { get; set; }
        public string PoleDodatkowe2 { get; set; }
        public string PoleDodatkowe3 { get; set; }
        public string PoleDodatkowe4 { get; set; }
        public int magazynPW { get; set; }
        public string miejsceWystawienia { get; set; }
    }
}
