namespace erp_api.DataSources.wapro
{
    /// <summary>
    /// The statements that bracket the article edits, as Dodaj2_8s brackets its inserts: before
    /// (long texts are cut to their columns) and after.
    /// </summary>
    public class dataSource
    {
        public const string KsiegiZamknij = "SET ANSI_WARNINGS OFF";
        public const string KsiegiZamknijWszystko = "SET ANSI_WARNINGS ON";
    }
}
