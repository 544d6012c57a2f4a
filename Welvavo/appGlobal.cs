namespace Welvavo
{
    /// <summary>
    /// The program's name (the one its settings paths are kept under, HelpersRejestry.GetRegistry) and help file.
    /// </summary>
    public static class appGlobal
    {
        public static string programName = emo.Core.Programy.emo.Action2osc;
        public static string HelpProviderNamespace = "emohelp.chm";
    }
}
