namespace emoToolKit.objekty
{
    /// <summary>
    /// The licence and support server's calls. That server can't be had here: every report
    /// comes back refused (Error true).
    /// </summary>
    public static class licencje
    {
        public class Wynik
        {
            public bool Error { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// Sends an error report to technical support.
        /// </summary>
        public static Wynik SetError(API.Request.Error error)
        {
            return new Wynik { Error = true, Message = "Serwer obsługi technicznej jest niedostępny." };
        }
    }
}
