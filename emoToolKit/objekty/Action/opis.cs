namespace emoToolKit.objekty.Action
{
    /// <summary>
    /// A product's description: short text and HTML.
    /// </summary>
    public class opis
    {
        public string KrotkiOpis { get; set; }
        public string OpisHTML { get; set; }
    }
}
