using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>The shop's products and their variants' quantities, handed to a product receipt (iProdukty.DodajPW).</summary>
    public class Contener
    {
        public List<lormeVan.Set.Produkty.Produkt> Products { get; set; }
        public List<lormeVan.Set.Produkty.Wariant> Warranty { get; set; }

        public Contener()
        {
            Products = new List<lormeVan.Set.Produkty.Produkt>();
            Warranty = new List<lormeVan.Set.Produkty.Wariant>();
        }
    }
}
