namespace emo.Core
{
    /// <summary>
    /// Status texts shared by the screens.
    /// </summary>
    public static class Strings
    {
        public static string ready = "Gotowe";
    }
}
