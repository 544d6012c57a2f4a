namespace erp_api.wapro
{
    /// <summary>
    /// WF-MAG statements of the article edits (string.Format templates: the callers fill in ids
    /// and values).
    /// </summary>
    public class dataSource
    {
        /// <summary>{0} article id, {1} warehouse id.</summary>
        public const string SQL_GetNazwaProduktu = "SELECT * FROM dbo.ARTYKUL WHERE ID_ARTYKULU = {0} AND ID_MAGAZYNU = {1}";

        /// <summary>{0} stock, {1} warehouse id, {2} article id.</summary>
        public const string SQL_SetStanWirtulany = "UPDATE dbo.ARTYKUL SET STAN = {0} WHERE ID_MAGAZYNU = {1} AND ID_ARTYKULU = {2}";

        /// <summary>{0} producer name, {1} producer id, {2} article id, {3} warehouse id.</summary>
        public const string SQL_SetProducent = "UPDATE dbo.ARTYKUL SET PRODUCENT = '{0}', ID_PRODUCENTA = {1} WHERE ID_ARTYKULU = {2} AND ID_MAGAZYNU = {3}";

        /// <summary>{0} CN code, {1} GTU (JPK) code, {2} article id, {3} warehouse id; the PKWiU code is the command's
        /// parameter {{0}}.</summary>
        public const string SQL_SetDodatkoweKody = "UPDATE dbo.ARTYKUL SET KOD_CN = '{0}', KOD_GTU = '{1}', PKWIU = {{0}} WHERE ID_ARTYKULU = {2} AND ID_MAGAZYNU = {3}";

        /// <summary>{0} VAT rate id, {1} article id, {2} warehouse id.</summary>
        public const string SQL_SetStawkaVAT = "UPDATE dbo.ARTYKUL SET ID_STAWKI_VAT = {0} WHERE ID_ARTYKULU = {1} AND ID_MAGAZYNU = {2}";
    }
}
