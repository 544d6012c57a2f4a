namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using emo.Context;

	/// <summary>
	/// LINQ-to-SQL context of the module's tables in the program's database: offers, their transactions,
	/// parcels and carriers, description templates and virtual products with their components.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="emos2s")]
	public partial class emoS2SDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single attribute-based mapping source is shared by every context instance. The mapping
		/// is therefore built from the entity attributes once, not for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public emoS2SDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public emoS2SDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property returns this context's table for the entity. Nothing is queried
		/// until a query built on it is enumerated.
		/// </summary>
		public Table<allegro_aukcje> allegro_aukcjes
		{
			get { return this.GetTable<allegro_aukcje>(); }
		}

		public Table<allegro_aukcje_tran> allegro_aukcje_trans
		{
			get { return this.GetTable<allegro_aukcje_tran>(); }
		}

		public Table<allegro_deliverer> allegro_deliverers
		{
			get { return this.GetTable<allegro_deliverer>(); }
		}

		public Table<allegro_shipping> allegro_shippings
		{
			get { return this.GetTable<allegro_shipping>(); }
		}

		public Table<allegro_szablony> allegro_szablonies
		{
			get { return this.GetTable<allegro_szablony>(); }
		}

		public Table<allegro_wirtualne> allegro_wirtualnes
		{
			get { return this.GetTable<allegro_wirtualne>(); }
		}

		public Table<allegro_wirtualne_zestawy> allegro_wirtualne_zestawies
		{
			get { return this.GetTable<allegro_wirtualne_zestawy>(); }
		}
	}
}
