namespace emoToolKit.Eksport.Interface.Obrazki
{
    /// <summary>
    /// Helpers of the photo export.
    /// </summary>
    public static class MetodyPomocnicze
    {
        /// <summary>
        /// True when the shop of this service type takes photos as base64 text. No shop is set up
        /// yet (emoToolKit.Eksport.BrakSklepuException), so none does.
        /// </summary>
        public static bool CheckBase64(string typWebserwisu)
        {
            return false;
        }
    }
}
