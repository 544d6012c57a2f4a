/*
 * Holds a name, a tax ID and a SKU as plain strings, with no validation.
 */
using emo.Context;
using emo.Core;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia
{
	public class DistributorSearch
	{
		public string Name { get; set; }
		public string TaxID { get; set; }
		public string SKU { get; set; }
	}
}
