namespace emo.Core.Helpers
{
    /// <summary>
    /// Look-up of the program's hidden texts (tooltips) by their numbers. The text table is not part of the
    /// sources and is not decoded here: every look-up gives an empty string (README).
    /// </summary>
    public static class Alerty
    {
        public static string Lang(int a, int b, int c, int d)
        {
            return string.Empty;
        }
    }
}
