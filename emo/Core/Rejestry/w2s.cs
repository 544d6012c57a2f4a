/*
 * Gives the registry paths for the w2s program, built like those in s2s but with "w2s" as the
 * second segment. Unlike s2s, it has no B2B constant.
 */
namespace emo.Core.Rejestry
{
	public class w2s
	{
		public const string ModuleBWS = @"e-mo.pl\w2s\ModuleBWS";
		public const string ModuleInvoice = @"e-mo.pl\w2s\ModuleInvoice";
		public const string Licencja = @"e-mo.pl\w2s\Licencja";
		public const string Webserwis = @"e-mo.pl\w2s\Webserwis";
		public const string Obrazki = @"e-mo.pl\w2s\Img";
		public const string Produkty = @"e-mo.pl\w2s\Produkty";
		public const string MSSQL = @"e-mo.pl\w2s\MSSQL";
		public const string FTP = @"e-mo.pl\w2s\FTP";
		public const string MySQL = @"e-mo.pl\w2s\BazaOsc";
		/// <summary>
		/// As in s2s, Install is just the shared root prefix.
		/// </summary>
		public const string Install = @"e-mo.pl\";
		public const string SMTP = @"e-mo.pl\w2s\SMTP";
		public const string DB = @"e-mo.pl\w2s\DB";
		public const string SMS = @"e-mo.pl\w2s\SMS";

		public const string SoftwareString = "w2s";

		/// <summary>
		/// These two are value names used inside the DB section, so they carry no path prefix.
		/// </summary>
		public const string dbMultiple = "dbMultiple";
		public const string dbName = "dbName";
		public const string Allegro = @"e-mo.pl\w2s\Allegro";
		public const string eBay = @"e-mo.pl\w2s\eBay";

		public const string Delivery = @"e-mo.pl\w2s\Delivery";
	}
}
