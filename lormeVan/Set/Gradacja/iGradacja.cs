namespace lormeVan.Set.Gradacja
{
    /// <summary>Mass removal of product features of one ERP.</summary>
    public interface iGradacja
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        bool UsunMasowoProdukty(string Nazwa);
        bool UsunMasowoCechy(string Nazwa);
    }
}
