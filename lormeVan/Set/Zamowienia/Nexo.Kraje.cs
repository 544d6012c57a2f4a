using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Zamowienia
{
	/// <summary>The country look-ups that the nexo documents writer (Faktury.Nexo) asks the order writer for.</summary>
	public partial class Nexo
	{
		/// <summary>The country with this name or EU code (case ignored); null when there is none.</summary>
		internal static Panstwo getKraj(string kraj, Uchwyt conn)
		{
			string szukany = (kraj ?? string.Empty).Trim().ToLower();
			return conn.PodajObiektTypu<InsERT.Moria.Konfiguracja.IPanstwa>().Dane.Wszystkie()
				.FirstOrDefault(p => (p.Nazwa ?? string.Empty).ToLower() == szukany || (p.KodPanstwaUE ?? string.Empty).ToLower() == szukany);
		}

		/// <summary>True when the country is in the EU (it has an EU code).</summary>
		internal static bool IsEUCountry(string kraj, Uchwyt conn)
		{
			var p = getKraj(kraj, conn);
			return p != null && !string.IsNullOrEmpty(p.KodPanstwaUE);
		}
	}
}
