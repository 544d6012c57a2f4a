/*
 * Carries one drop-shipping order line as settable properties: distributor name, id and tax ID,
 * SKU and item, quantity and purchase price, warehouses, order number, currency, price list and
 * shop id.
 */
using emo.Context;
using emo.Core;
using lormeVan.Set.Magazyny;
using lormeVan.Set.Produkty;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia
{
	public class DropShippingOrder
	{
		public string Distributor { get; set; }
		public int DistributorId { get; set; }
		public string DistributoraTaxID { get; set; }
		public decimal PurchasePrice { get; set; }
		public string SKU { get; set; }
		public int Item { get; set; }
		public decimal Qty { get; set; }
		public int Warehouse { get; set; }
		public string OrderNumber { get; set; }
		public int OrderWarehouse { get; set; }
		public string Waluta { get; set; }
		public int Cennik { get; set; }
		public bool CenyNetto { get; set; }
		public int SkutekMagazynowy { get; set; }
		public long ShopId { get; set; }
		/// <summary>
		/// Only these five properties get defaults. The other strings stay null, and the other
		/// numbers start at zero.
		/// </summary>
		public DropShippingOrder()
		{
			DistributorId = 0;
			SkutekMagazynowy = 1;
			CenyNetto = true;
			Waluta = "PLN";
			ShopId = 0;
		}

	}
}
