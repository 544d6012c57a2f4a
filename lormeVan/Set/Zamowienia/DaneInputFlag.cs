/*
 * Three plain data holders. Each carries a document id (DokId) plus setting, user and program ids.
 * DaneInputFlag adds int Status and Flaga plus string Dostawa and Platnosc. DaneInputStatsERP has
 * only a string Status. DaneInputPlatnosc has Status and Flaga plus a decimal Platnosc.
 */
using System.Data.SqlClient;
using emo.Core;

namespace lormeVan.Set.Zamowienia
{
	public class DaneInputFlag
	{
		public int DokId { get; set; }
		public int Status { get; set; }
		public int Flaga { get; set; }
		public int IdUstawienia { get; set; }
		public int IdUzytkownika { get; set; }
		public int IdProgramu { get; set; }
		public string Dostawa { get; set; }
		public string Platnosc { get; set; }
	}
	public class DaneInputStatsERP
	{
		public int DokId { get; set; }
		public string Status { get; set; }
		public int IdUstawienia { get; set; }
		public int IdUzytkownika { get; set; }
		public int IdProgramu { get; set; }
	}
	public class DaneInputPlatnosc
	{
		public int DokId { get; set; }
		public int Status { get; set; }
		public int Flaga { get; set; }
		public int IdUstawienia { get; set; }
		public int IdUzytkownika { get; set; }
		public int IdProgramu { get; set; }
		public decimal Platnosc { get; set; }
	}
}
