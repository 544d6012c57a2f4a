using System.Collections.Generic;

namespace lormeVan.Set.Produkty
{
    /// <summary>A shop product as the product writers (iProdukty) put it into the ERP.</summary>
    public class Produkt
    {
        public int Id { get; set; }
        public int ProgramId { get; set; }
        public long A2S_ID { get; set; }
        public string Symbol { get; set; }
        public string SymbolDostawcy { get; set; }
        public string SymbolSubiektGT { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string KrotkiOpis { get; set; }
        public string EAN { get; set; }
        public string JM { get; set; }
        public string PKWiU { get; set; }
        public string Dostawca { get; set; }
        public string Producent { get; set; }
        public string ProductUrl { get; set; }
        public string PoleDodatkowe1 { get; set; }
        public string PoleDodatkowe2 { get; set; }
        public string PoleDodatkowe3 { get; set; }
        public string PoleDodatkowe4 { get; set; }
        public string Dlugosc { get; set; }
        public string Szerokosc { get; set; }
        public string Wysokosc { get; set; }
        public decimal StawkaVAT { get; set; }
        public decimal Waga { get; set; }
        public decimal Ilosc { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaZakup { get; set; }
        public List<int> CechyTowarow { get; set; }
        public int Kategoria { get; set; }
        public int GrupaId { get; set; }
        public bool Eksport { get; set; }
        public bool Sparowany { get; set; }
        public Cena Ceny { get; set; }
        public List<Atrybut> Atrybuty { get; set; }

        public Produkt()
        {
            // Every string set here starts empty rather than null. PoleDodatkowe1 to 4, Dlugosc,
            // Szerokosc and Wysokosc are left out and stay null until a writer sets them.
            Symbol = SymbolDostawcy = SymbolSubiektGT = Nazwa = Opis = KrotkiOpis = EAN = JM = PKWiU = Dostawca = Producent = ProductUrl = string.Empty;
            // Ceny and both lists are never null on a new product, so writers may add to them at
            // once; a caller can still set them to null later.
            Ceny = new Cena();
            Atrybuty = new List<Atrybut>();
            CechyTowarow = new List<int>();
        }
    }

    /// <summary>The prices of a shop product: retail, wholesale and promotion (net and gross) and purchase.</summary>
    public class Cena
    {
        /// <summary>
        /// Net and gross are held side by side; nothing here keeps one in step with the other.
        /// </summary>
        public decimal Detal { get; set; }
        public decimal DetalBrutto { get; set; }
        public decimal Hurt { get; set; }
        public decimal HurtBrutto { get; set; }
        public decimal Promocja { get; set; }
        public decimal PromocjaBrutto { get; set; }
        public decimal Zakupu { get; set; }
    }
}
