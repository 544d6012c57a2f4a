namespace lormeVan.Set.Atrybut
{
    /// <summary>Product features of one ERP: adds a feature and puts it on or takes it off a product.</summary>
    public interface iAtrybut
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool Dodaj(string Nazwa, out int IdCecha);
        bool DodajAtrybut(object Towar, int IdCechy);
        bool UsunAtrybut(object Towar, int IdCechy);
    }
}
