namespace MelraTor
{
    /// <summary>The databases a connection string can be asked for (Welvavo.Main.GetConnStr).</summary>
    public static class MelraTor
    {
        public enum DataBaseId
        {
            /// <summary>The database of the shop's orders that the drop-shipping order details read.</summary>
            QuaraLia
        }
    }
}
