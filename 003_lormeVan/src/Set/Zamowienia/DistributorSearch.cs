using emo.Base.Log;
using emo.Context;
using emo.Core;
using lormeVan.Set.Klienci;
using lormeVan.Set.Ustawienia;
using InsERT.Moria.API;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using ModelDanych;
using System.Data.SqlClient;
using emos = emo.Context.dbo.spMyservice_GetDistributor;

namespace lormeVan.Set.Zamowienia
{
	/// <summary>
	/// Carries a distributor's name and tax ID; both start null until set.
	/// </summary>
	public class DistributorSearch
	{
		public string Name { get; set; }
		public string TaxID { get; set; }
	}
}
