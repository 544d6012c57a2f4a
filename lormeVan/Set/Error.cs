namespace lormeVan.Set
{
    /// <summary>Turns a connection error from the SQL client into the message shown to the user.</summary>
    public static class Error
    {
        public static string GetError(string message)
        {
            return string.IsNullOrWhiteSpace(message) ? string.Empty : message.Trim();
        }
    }
}
