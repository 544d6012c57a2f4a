/*
 * Holds a set of price values as strings, one per named price (CenaPromo, Detal, Hurt, SRP and
 * Poziom3 through Poziom9), each a plain get/set property over its own private field with no logic
 * between them.
 */
namespace lormeVan.Get.Produkty
{
    public class Ceny
    {
        /// <summary>
        /// Prices are kept as strings, so no number format or culture is applied here; code that
        /// fills or reads them must parse them, and an unset price stays null.
        /// </summary>
        private string cenaPromo;
        private string detal;
        private string hurt;
        private string srp;
        private string poziom3;
        private string poziom4;
        private string poziom5;
        private string poziom6;
        private string poziom7;
        private string poziom8;
        private string poziom9;

        public string CenaPromo { get => cenaPromo; set => cenaPromo = value; }
        public string Detal { get => detal; set => detal = value; }
        public string Hurt { get => hurt; set => hurt = value; }
        public string SRP { get => srp; set => srp = value; }
        /// <summary>
        /// The numbered levels start at Poziom3; this class has no Poziom1 or Poziom2.
        /// </summary>
        public string Poziom3 { get => poziom3; set => poziom3 = value; }
        public string Poziom4 { get => poziom4; set => poziom4 = value; }
        public string Poziom5 { get => poziom5; set => poziom5 = value; }
        public string Poziom6 { get => poziom6; set => poziom6 = value; }
        public string Poziom7 { get => poziom7; set => poziom7 = value; }
        public string Poziom8 { get => poziom8; set => poziom8 = value; }
        public string Poziom9 { get => poziom9; set => poziom9 = value; }
    }
}
