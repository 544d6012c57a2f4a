/*
 * Holds an error code and its description as two plain, settable strings, with neither value
 * checked.
 */
namespace allegro_api.obiekty.Interfejs;


public class eBayWystawionyPrzedmiotBledy
{
	private string _kodBledu;

	private string _opisBledu;

	public string kodBledu
	{
		get
		{
			return _kodBledu;
		}
		set
		{
			_kodBledu = value;
		}
	}

	public string opisBledu
	{
		get
		{
			return _opisBledu;
		}
		set
		{
			_opisBledu = value;
		}
	}
}
