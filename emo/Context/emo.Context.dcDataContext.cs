/*
 * Defines the DataContext for the emos2s database and exposes a Table<T> per mapped entity type
 * for querying, inserting and deleting. Each constructor passes a mapping source to the base
 * class. The ones that take none use a single static AttributeMappingSource, which reads the
 * Table, Column and Association attributes on the entity classes. Each table property calls
 * GetTable<T>, so entities queried from it or added to it are tracked by this context and written
 * by its SubmitChanges.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace emo.Context {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="emos2s")]
	public class dcDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static so the attribute metadata is read once and reused by every context built without
		/// an explicit mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes the connection string from the emos2sConnectionString application setting each
		/// time a context is constructed.
		/// </summary>
		public dcDataContext() : 
				base(global::emo.Context.Properties.Settings.Default.emos2sConnectionString, mappingSource) {
		}
		
		/// <summary>
		/// The string is handed to the base DataContext unchanged; it may be a connection string or
		/// a database file path.
		/// </summary>
		public dcDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Works over a connection the caller already holds, instead of the one named in settings.
		/// </summary>
		public dcDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Lets the caller supply another mapping source in place of the shared attribute one; the
		/// parameter hides the static field of the same name.
		/// </summary>
		public dcDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public dcDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// GetTable returns the table for the entity type; queries built on it run when enumerated,
		/// not when the property is read.
		/// </summary>
		public System.Data.Linq.Table<allegro_wirtualne> allegro_wirtualnes {
			get {
				return this.GetTable<allegro_wirtualne>();
			}
		}
		
		public System.Data.Linq.Table<kontrahenci> kontrahencis {
			get {
				return this.GetTable<kontrahenci>();
			}
		}
		
		public System.Data.Linq.Table<sl_uwagi> sl_uwagis {
			get {
				return this.GetTable<sl_uwagi>();
			}
		}
		
		/// <summary>
		/// Rows here can be reached directly or through each allegro_wirtualne's
		/// allegro_wirtualne_zestawies set, which filters by awz_Wirtualne.
		/// </summary>
		public System.Data.Linq.Table<allegro_wirtualne_zestawy> allegro_wirtualne_zestawies {
			get {
				return this.GetTable<allegro_wirtualne_zestawy>();
			}
		}
		
		public System.Data.Linq.Table<atrybuty> atrybuties {
			get {
				return this.GetTable<atrybuty>();
			}
		}
		
		public System.Data.Linq.Table<atrybuty_produkty> atrybuty_produkties {
			get {
				return this.GetTable<atrybuty_produkty>();
			}
		}
		
		public System.Data.Linq.Table<cechy> cechies {
			get {
				return this.GetTable<cechy>();
			}
		}
		
		public System.Data.Linq.Table<cechy_produkty> cechy_produkties {
			get {
				return this.GetTable<cechy_produkty>();
			}
		}
		
		public System.Data.Linq.Table<cechy_wartosci> cechy_wartoscis {
			get {
				return this.GetTable<cechy_wartosci>();
			}
		}
		
		public System.Data.Linq.Table<produkty_sklep> produkty_skleps {
			get {
				return this.GetTable<produkty_sklep>();
			}
		}
		
		public System.Data.Linq.Table<czas_realizacji> czas_realizacjis {
			get {
				return this.GetTable<czas_realizacji>();
			}
		}
		
		public System.Data.Linq.Table<stany> stanies {
			get {
				return this.GetTable<stany>();
			}
		}
		
		public System.Data.Linq.Table<kategorie_cechy> kategorie_cechies {
			get {
				return this.GetTable<kategorie_cechy>();
			}
		}
		
		public System.Data.Linq.Table<kategorie> kategories {
			get {
				return this.GetTable<kategorie>();
			}
		}
		
		public System.Data.Linq.Table<platnosci_mapa> platnosci_mapas {
			get {
				return this.GetTable<platnosci_mapa>();
			}
		}
		
		public System.Data.Linq.Table<flaga_wejscie> flaga_wejscies {
			get {
				return this.GetTable<flaga_wejscie>();
			}
		}
		
		public System.Data.Linq.Table<rotacja_mapa> rotacja_mapas {
			get {
				return this.GetTable<rotacja_mapa>();
			}
		}
		
		public System.Data.Linq.Table<PaymentMap> PaymentMaps {
			get {
				return this.GetTable<PaymentMap>();
			}
		}
		
		public System.Data.Linq.Table<PaymentType> PaymentTypes {
			get {
				return this.GetTable<PaymentType>();
			}
		}
		
		/// <summary>
		/// Parent table referenced by allegro_wirtualne and kontrahenci through their sklepy
		/// properties.
		/// </summary>
		public System.Data.Linq.Table<sklepy> sklepies {
			get {
				return this.GetTable<sklepy>();
			}
		}
		
		public System.Data.Linq.Table<LoginAllegro> LoginAllegros {
			get {
				return this.GetTable<LoginAllegro>();
			}
		}
		
		public System.Data.Linq.Table<filtr> filtrs {
			get {
				return this.GetTable<filtr>();
			}
		}
		
		public System.Data.Linq.Table<czas_typ> czas_typs {
			get {
				return this.GetTable<czas_typ>();
			}
		}
		
		public System.Data.Linq.Table<statusy_flaga> statusy_flagas {
			get {
				return this.GetTable<statusy_flaga>();
			}
		}
		
		public System.Data.Linq.Table<allegro_szablony> allegro_szablonies {
			get {
				return this.GetTable<allegro_szablony>();
			}
		}
		
		/// <summary>
		/// Child rows of sl_uwagi, linked by u_Klucz to us_Id.
		/// </summary>
		public System.Data.Linq.Table<uwagi> uwagis {
			get {
				return this.GetTable<uwagi>();
			}
		}
		
		public System.Data.Linq.Table<wzorce_wydruku_mapa> wzorce_wydruku_mapas {
			get {
				return this.GetTable<wzorce_wydruku_mapa>();
			}
		}
		
		public System.Data.Linq.Table<statusy> statusies {
			get {
				return this.GetTable<statusy>();
			}
		}
		
		public System.Data.Linq.Table<Payment> Payments {
			get {
				return this.GetTable<Payment>();
			}
		}
		
		public System.Data.Linq.Table<Delivery> Deliveries {
			get {
				return this.GetTable<Delivery>();
			}
		}
		
		public System.Data.Linq.Table<additional_field> additional_fields {
			get {
				return this.GetTable<additional_field>();
			}
		}
		
		public System.Data.Linq.Table<magazyny_kolejnosc> magazyny_kolejnoscs {
			get {
				// As with every table property here, the entity type must carry a Table attribute,
				// or GetTable throws at run time.
				return this.GetTable<magazyny_kolejnosc>();
			}
		}
	}
}
