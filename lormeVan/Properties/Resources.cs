namespace lormeVan.Properties
{
    /// <summary>
    /// Text resources of lormeVan.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Head of the Subiekt GT Allegro product query (Get.Produkty.SubiektGT.Allegro):
        /// {0} new line, {1} stock text, {2} statement run first, {3} image subquery, {4} extra
        /// columns, {5} offer name, {6} clean-up statement, {7} extra condition. The reader appends
        /// the price, quantity and price-condition columns.
        /// </summary>
        public const string Allegro =
            "{2}{0}{6}{0}" +
            "SELECT OneID.Product_Id AS Id, OneID.Product_Symbol AS Symbol,{0}" +
            "  N'{5}' AS Nazwa, N'{1}' AS Stan, ({3}) AS ImageUrl, {4}{7}";
    }
}
