using System.Collections.Generic;
using System.Linq;

namespace emo.Core.ERP.Dokumenty
{
    /// <summary>One line of a warehouse transfer (MM): a product moved from Magazyn to MagazynGlowny for order Numer.</summary>
    public class LiniaMM
    {
        public int Towar { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Cena { get; set; }
        public int VAT { get; set; }
        public int Magazyn { get; set; }
        public int MagazynGlowny { get; set; }
        public string Numer { get; set; }
    }

    /// <summary>A source warehouse of the transfers for one order.</summary>
    public class mmMagazyn
    {
        public int mag_Id { get; set; }
        public string NumerZam { get; set; }
    }

    /// <summary>The transfers to make, grouped by receiving warehouse, source warehouse and order.</summary>
    public class MM
    {
        public List<LiniaMM> Pozycje { get; set; }

        public MM(List<LiniaMM> pozycje = null)
        {
            Pozycje = pozycje ?? new List<LiniaMM>();
        }

        public List<string> PobierzMagazynyGlowne()
        {
            return Pozycje.Select(p => p.MagazynGlowny.ToString()).Distinct().ToList();
        }

        public List<mmMagazyn> PobierzMagazyny(int magazynGlowny)
        {
            return Pozycje.Where(p => p.MagazynGlowny == magazynGlowny)
                .GroupBy(p => new { p.Magazyn, p.Numer })
                .Select(g => new mmMagazyn { mag_Id = g.Key.Magazyn, NumerZam = g.Key.Numer })
                .ToList();
        }
    }
}
