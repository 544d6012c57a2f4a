namespace emoToolKit.Eksport
{
    /// <summary>
    /// A category's name and description in one language, sent with the category to the shop.
    /// </summary>
    public class CategoryLangHelper
    {
        public string Jezyk { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
    }
}
