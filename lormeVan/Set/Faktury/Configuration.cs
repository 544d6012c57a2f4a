namespace lormeVan.Set.Faktury
{
    /// <summary>Where the printing of sales documents runs from.</summary>
    public static class Configuration
    {
        /// <summary>The program's folder.</summary>
        public static string PrintPath
        {
            get { return System.AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
