namespace lormeVan.Get.Query
{
    /// <summary>
    /// Implements IQuery for Subiekt GT, the default program. Its catalogue is the one that WFMAG
    /// holds, whose SQL is written against the Subiekt GT tables (tw__Towar, tw__StanMag,
    /// dok__Dokument, ...); the members below are the ones the GT settings loaders run as whole
    /// statements, so they are complete SELECTs here.
    /// </summary>
    class SubiektGT : WFMAG, IQuery
    {
        /// <summary>
        /// Stock per product summed over all warehouses, with the reserved quantity.
        /// </summary>
        public new string emoStan()
        {
            return @"SELECT st_TowId AS emo_tw_IdTowar, SUM(st_Stan) AS emo_tw_Stan, SUM(st_StanRez) AS emo_tw_Rezerwacja
FROM tw_Stan GROUP BY st_TowId";
        }

        public new string FlagaAll()
        {
            return "SELECT flg_Id, flg_Text, flg_IdGrupy FROM fl__Flagi ORDER BY flg_IdGrupy, flg_Id";
        }

        public new string Panstwa()
        {
            return "SELECT pa_Id, pa_Nazwa, pa_KodPanstwaUE FROM sl_Panstwo ORDER BY pa_Nazwa";
        }

        /// <summary>
        /// VAT rates by symbol, as they are set on products.
        /// </summary>
        public new string StawkaVAT()
        {
            return "SELECT vat_Id, vat_Symbol, vat_Stawka FROM sl_StawkaVAT ORDER BY vat_Id";
        }

        /// <summary>
        /// VAT rates by name, for the settings screens.
        /// </summary>
        public new string StawkaVAT2()
        {
            return "SELECT vat_Id, vat_Nazwa, vat_Stawka FROM sl_StawkaVAT ORDER BY vat_Id";
        }
    }
}
