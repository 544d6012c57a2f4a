namespace Welvavo
{
    /// <summary>
    /// The program's name and help file, shown by its screens.
    /// </summary>
    public static class appGlobal
    {
        public static string programName = "Welvavo";
        public static string HelpProviderNamespace = "emohelp.chm";
    }
}
