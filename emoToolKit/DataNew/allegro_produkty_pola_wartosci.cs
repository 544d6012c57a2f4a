namespace emoToolKit.DataNew
{
    /// <summary>The value of one extra field of a product (dbo.allegro_produkty_pola_wartosci), with its marketplace parameter id.</summary>
    public class allegro_produkty_pola_wartosci
    {
        public int apw_Id { get; set; }
        public int apw_Produkt { get; set; }
        public string apw_Pole { get; set; }
        public string apw_Wartosc { get; set; }
        public string apw_Fid { get; set; }
    }
}
