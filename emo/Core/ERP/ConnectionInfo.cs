namespace emo.Core.ERP
{
    /// <summary>
    /// The ERP database and program login that a writer hands on to the helper program it starts
    /// (emo.Core.exe) and to the Sfera GT login.
    /// </summary>
    public class ConnectionInfo
    {
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AppUserName { get; set; }
        public string AppPassword { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public string PathDeploy { get; set; }
        public string FileID { get; set; }
        public bool Przekazano { get; set; }
    }

    /// <summary>An event of the import, kept in ImportDokumentu.Events.</summary>
    public class Event
    {
    }
}
