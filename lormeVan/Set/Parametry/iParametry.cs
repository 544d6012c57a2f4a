namespace lormeVan.Set.Parametry
{
    /// <summary>Product parameters of one ERP: a parameter and its value put on a product as a feature.</summary>
    public interface iParametry
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool Dodaj(int Towar, string Symbol, string Parametr, string Wartosc);
    }
}
