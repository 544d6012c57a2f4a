/*
 * Holds three number strings. The constructor sets NrPelny and NrPelnyFa to empty, while
 * NrZamowienia starts as null.
 */
using emo.Core;

namespace lormeVan.Set.Zamowienia
{
	public class Numery
	{
		public string NrPelny { get; set; }
		public string NrPelnyFa { get; set; }
		public string NrZamowienia { get; set; }

		public Numery()
		{
			NrPelny = NrPelnyFa = string.Empty;
		}
	}
}
