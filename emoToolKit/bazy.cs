namespace emoToolKit
{
    /// <summary>Names of the program's databases.</summary>
    public static class bazy
    {
        public const string emoa2c = "emoa2c";
    }
}
