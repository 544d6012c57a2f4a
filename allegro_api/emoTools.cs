namespace allegro_api
{
    /// <summary>
    /// Builder of the hidden names of the older export (auction durations, a stored procedure) from their
    /// character codes. The scheme is not part of the sources and is not decoded here: every name is empty (README).
    /// </summary>
    public static class emoTools
    {
        public static string MakeNomimalName(char[] code)
        {
            return string.Empty;
        }
    }
}
