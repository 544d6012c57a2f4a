using System.Collections.Generic;

namespace lormeVan.Set.Produkty
{
    /// <summary>A variant of a shop product: its symbol, EAN, price and one or two features (Cecha = Wartosc).</summary>
    public class Atrybut
    {
        public int Id { get; set; }
        public long A2S_ID { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string EAN { get; set; }
        public string Cecha { get; set; }
        public string Wartosc { get; set; }
        public string Cecha2 { get; set; }
        public string Wartosc2 { get; set; }
        public string PoleDodatkowe1 { get; set; }
        public string ProductUrl { get; set; }
        public string Dlugosc { get; set; }
        public string Szerokosc { get; set; }
        public string Wysokosc { get; set; }
        public decimal Ilosc { get; set; }
        public Cena Cena { get; set; }
        public List<int> CechyTowarow { get; set; }

        public Atrybut()
        {
            Name = Symbol = EAN = Cecha = Wartosc = Cecha2 = Wartosc2 = PoleDodatkowe1 = ProductUrl = string.Empty;
            Cena = new Cena();
            CechyTowarow = new List<int>();
        }
    }

    /// <summary>A variant's quantity for a product (Produkt: the product's id) in a receipt (DodajPW).</summary>
    public class Wariant
    {
        public int Produkt { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public string Cecha { get; set; }
        public string Wartosc { get; set; }
        public string Cecha2 { get; set; }
        public string Wartosc2 { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>A feature (Cecha) of a property (Wlasciwosc) made in the ERP, with both ids.</summary>
    public class WlaciwoscCecha
    {
        public string Wlasciwosc { get; set; }
        public int WlasciwoscId { get; set; }
        public string Cecha { get; set; }
        public int CechaId { get; set; }
    }

    /// <summary>A picture of a product: its bytes, checksum and whether it is the main one.</summary>
    public class DaneZdjecia
    {
        public byte[] Zdjecie { get; set; }
        public string CRC { get; set; }
        public bool Domyslne { get; set; }
    }
}
