namespace emoToolKit.Eksport.Shops
{
    /// <summary>Paths of the marketplace's REST resources (under AllegroREST.BaseAddress).</summary>
    public static class Endpoints
    {
        /// <summary>Upload of an offer's image.</summary>
        public const string ImagesNew = "/sale/images";
    }
}
