namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A price list and the product symbols it holds (a2c_produkty.Cennik, price comparison).
    /// </summary>
    public class PAsortCeny
    {
        public string symbole { get; set; }
        public string nazwapelna { get; set; }
    }
}
