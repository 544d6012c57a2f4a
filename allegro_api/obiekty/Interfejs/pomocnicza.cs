/*
 * Searches an order's documents by Id, and maps payment names to one of two fixed labels.
 */
namespace allegro_api.obiekty.Interfejs;


public class pomocnicza
{
	/// <summary>
	/// Returns the first document whose Id matches, or null when none does.
	/// </summary>
	public emo.Core.web.dok SprawdzZamowienie2(long _id, emo.Core.web.zamowienia _zamowienia)
	{
		emo.Core.web.dok result = null;
		foreach (emo.Core.web.dok dokument in _zamowienia.Dokumenty)
		{
			if (dokument.Id == _id)
			{
				result = dokument;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// Returns true only when no document has the given Id, which is the opposite sense of the
	/// lookup above.
	/// </summary>
	public static bool SprawdzZamowienie(long _id, emo.Core.web.zamowienia _zamowienia)
	{
		bool result = true;
		foreach (emo.Core.web.dok dokument in _zamowienia.Dokumenty)
		{
			if (dokument.Id == _id)
			{
				result = false;
				break;
			}
		}
		return result;
	}

	public static string JakaPlatnosc(string _nazwa)
	{
		string result = "";
		// Matching ignores case, so "BLIK" becomes "blik" and yields "Przelew"; a null name throws
		// here.
		switch (_nazwa.ToLower())
		{
		case "b":
		case "c":
		case "g":
		case "h":
		case "i":
		case "l":
		case "m":
		case "o":
		case "p":
		case "t":
		case "u":
		case "w":
		case "moneybokers":
		case "pay":
		case "przelew":
		case "bank":
		case "wu":
		case "paypal":
		case "allegro":
		case "obrot":
		case "bon":
		case "gotowka":
		case "omega":
		case "potwiera":
		case "draaaw":
		case "invia":
		case "iaaun":
		case "dip":
		case "paysafe":
		case "blik":
			result = "Przelew";
			break;
		case "platnosc przy pobraniu":
		case "platnosc-poubraniu":
			result = "Pobranie";
			break;
		}
		// Any name not listed returns the empty string.
		return result;
	}
}
