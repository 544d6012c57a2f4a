using System.Collections.Generic;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    /// <summary>Resolves the components of a kit (see Fabryka.GetZestaw).</summary>
    public interface iZestaw
    {
        string PoleLokalizacja { get; set; }
        object Cennik { get; set; }
        decimal Netto { get; set; }
        decimal Brutto { get; set; }
        bool BreakTheKitByPrice { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }
        emo.Core.web.Zestaw WithXML { get; set; }

        /// <summary>
        /// cenaKompletu may be omitted and then arrives as null, so every implementation has to
        /// handle a missing kit price.
        /// </summary>
        List<emo.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null);
    }
}
