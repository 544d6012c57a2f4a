namespace emo.Core.ERP.Dokumenty
{
    /// <summary>A document that a warehouse transfer (IZamowienia.DodajMM) is made for; no writer reads its fields.</summary>
    public class Dokument
    {
    }
}
