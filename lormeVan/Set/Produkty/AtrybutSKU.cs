using System.Collections.Generic;
using InsERT.Moria.ModelDanych;

namespace lormeVan.Set.Produkty
{
    /// <summary>A variant item saved by the nexo product export: its id and symbol (Nexo.lAtrybuty).</summary>
    public class AtrybutSKU
    {
        public int ID { get; set; }
        public string SKU { get; set; }
    }

    /// <summary>A nexo property (Wlasciwosc) to put on a model: its name, symbol and the features it takes.</summary>
    public class AddWlasciwosc
    {
        public string Name { get; set; }
        public string SKU { get; set; }
        public List<CechaAsortymentu> CechaNexo { get; set; }
    }

    /// <summary>The feature one variant has for a property, and the text it adds to the variant's name.</summary>
    public class ModelWlaciwoscCecha
    {
        public CechaAsortymentu Cecha { get; set; }
        public string SKU_Wlasciwosci { get; set; }
        public string Name_Wlasciwosc { get; set; }
        public string Symbol { get; set; }
        public string DodajDoNazwy { get; set; }
    }

    /// <summary>An extra field of a product: the ERP field's name and the shop's value.</summary>
    public class PoleDodatkowe
    {
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
    }
}
