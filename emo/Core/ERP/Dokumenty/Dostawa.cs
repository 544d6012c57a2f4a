namespace emo.Core.ERP.Dokumenty
{
    /// <summary>A line of a supplier delivery (IZamowienia.DodajDostawe); no writer reads its fields.</summary>
    public class Dostawa
    {
    }
}
