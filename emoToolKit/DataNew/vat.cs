namespace emoToolKit.DataNew
{
    /// <summary>
    /// A VAT rate.
    /// </summary>
    public class vat
    {
        public int vat_ID { get; set; }
        public decimal vat_Stawka { get; set; }
    }

    /// <summary>
    /// A VAT rate's value in a shop language.
    /// </summary>
    public class vat_lang
    {
        public int vatLang_Vat { get; set; }
        public int vatLang_Lang { get; set; }
        public decimal vatLang_Stawka { get; set; }
    }
}
