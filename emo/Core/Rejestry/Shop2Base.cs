/*
 * Names the settings sections of the Shop2Base program as bare names with no path prefix, unlike
 * the path constants in s2s and w2s. A constant's name can differ from its value: MySQL is
 * "BazaOsc" and Obrazki is "Img".
 */
namespace emo.Core.Rejestry
{
	public class Shop2Base
	{
		public const string ModuleInvoice = "ModuleInvoice";
		public const string Licencja = "Licencja";
		public const string Webserwis = "Webserwis";
		public const string Obrazki = "Img";
		public const string Produkty = "Produkty";
		public const string MSSQL = "MSSQL";
		public const string FTP = "FTP";
		public const string MySQL = "BazaOsc";
		public const string Install = "Install";
		public const string SMTP = "SMTP";
		public const string DB = "DB";
		public const string SMS = "SMS";

		public const string SoftwareString = "Shop2Base";

		public const string dbMultiple = "dbMultiple";
		public const string dbName = "dbName";
		public const string Allegro = "Allegro";
		public const string eBay = "eBay";
		public const string Delivery = "Delivery";
	}
}
