namespace emo.Connection.Connection.Configuration
{
    /// <summary>
    /// What the program tells the connection code about itself: its name (the application name of
    /// the connection), its own database and the settings id.
    /// </summary>
    public class ApplicationParameters
    {
        public string AppName { get; set; }
        public string BazaEmo { get; set; }
        public string DB { get; set; }
        public string dbMultiple { get; set; }
        public string DBName { get; set; }
        public int IdUstawienia { get; set; }
    }
}
