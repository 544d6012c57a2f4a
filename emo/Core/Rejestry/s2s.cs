/*
 * Gives the full registry paths of the s2s program's settings sections. Most of them sit under one
 * root segment followed by "s2s". The last segment of each path mirrors the bare names in
 * Shop2Base.
 */
namespace emo.Core.Rejestry
{
	public class s2s
	{
		public const string ModuleBWS = @"e-mo.pl\s2s\ModuleBWS";
		/// <summary>
		/// B2B sits directly under the root segment, outside the s2s subtree.
		/// </summary>
		public const string B2B = @"e-mo.pl\B2B";
		public const string ModuleInvoice = @"e-mo.pl\s2s\ModuleInvoice";
		public const string Licencja = @"e-mo.pl\s2s\Licencja";
		public const string Webserwis = @"e-mo.pl\s2s\Webserwis";
		public const string Obrazki = @"e-mo.pl\s2s\Img";
		public const string Produkty = @"e-mo.pl\s2s\Produkty";
		public const string MSSQL = @"e-mo.pl\s2s\MSSQL";
		public const string FTP = @"e-mo.pl\s2s\FTP";
		public const string MySQL = @"e-mo.pl\s2s\BazaOsc";
		/// <summary>
		/// Install holds only the root prefix with a trailing backslash, not a section path.
		/// </summary>
		public const string Install = @"e-mo.pl\";
		public const string SMTP = @"e-mo.pl\s2s\SMTP";
		public const string DB = @"e-mo.pl\s2s\DB";
		public const string SMS = @"e-mo.pl\s2s\SMS";

		public const string SoftwareString = "s2s";

		/// <summary>
		/// dbMultiple and dbName are plain value names, not paths, and are the same across all
		/// three program classes.
		/// </summary>
		public const string dbMultiple = "dbMultiple";
		public const string dbName = "dbName";
		public const string Allegro = @"e-mo.pl\s2s\Allegro";
		public const string eBay = @"e-mo.pl\s2s\eBay";
		public const string Delivery = @"e-mo.pl\s2s\Delivery";
	}
}
