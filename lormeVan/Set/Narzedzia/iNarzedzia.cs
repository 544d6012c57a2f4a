namespace lormeVan.Set.Narzedzia
{
    /// <summary>Database maintenance of one ERP (trigger removal, web files, promotions).</summary>
    public interface iNarzedzia
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }
        bool CzyTrigery { get; set; }

        bool Wykonaj(Dane d);
    }
}
