using lormeVan.Fiscalization.Interface;

namespace lormeVan.Fiscalization
{
    /// <summary>
    /// Picks the register driver for the fiscal device model kept in the settings: a model naming
    /// Posnet or Elzab gets that driver, anything else gets Brak, which refuses every receipt.
    /// </summary>
    public static class HelperKasy
    {
        public static IKasa GetKasa(string model)
        {
            string m = (model ?? string.Empty).ToUpperInvariant();
            if (m.Contains("POSNET"))
                return new Posnet();
            if (m.Contains("ELZAB"))
                return new Elzab();
            return new Brak();
        }
    }
}
