/*
 * Maps three SQL Server tables to LINQ to SQL entity classes that report every change through
 * INotifyPropertyChanging and INotifyPropertyChanged. Each setter compares the new value with the
 * stored field. Only on a difference does it raise PropertyChanging, write the field, then raise
 * PropertyChanged, so a tracking DataContext sees the old state before it moves. The two classes
 * with a foreign key keep the key column and an EntityRef in step. Assigning the related entity
 * rewrites the key and both parents' child collections, while setting the key directly is refused
 * once the reference has been loaded or assigned. allegro_kategorie has no association, so all its
 * columns can be set freely.
 */
#pragma warning disable 1591

namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.eBay_spedytorzy_kraje: an identity key, a non-null string column, and a
	/// foreign key espk_IdSpedytora pointing at eBay_spedytorzy.esp_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.eBay_spedytorzy_kraje")]
	public class eBay_spedytorzy_kraje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _espk_Id;
		
		private long _espk_IdSpedytora;
		
		private string _espk_KodKraju;
		
		/// <summary>
		/// Starts as a default EntityRef with no loaded or assigned value, which is what lets
		/// espk_IdSpedytora be set directly until the association is touched.
		/// </summary>
		private EntityRef<eBay_spedytorzy> _eBay_spedytorzy;

		public eBay_spedytorzy_kraje()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv();
			this._eBay_spedytorzy = default(EntityRef<eBay_spedytorzy>);
		}

		/// <summary>
		/// The database generates this identity value on insert, and AutoSync.OnInsert copies it
		/// back into the field after the insert, so a new row needs no value set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_espk_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long espk_Id
		{
			get
			{
				return this._espk_Id;
			}
			set
			{
				// Equality guard: writing the same value raises no events, so the context records
				// no change for it.
				if ((this._espk_Id != value))
				{
					this.SendPropertyChanging();
					this._espk_Id = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 965344375));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_espk_IdSpedytora", DbType="BigInt NOT NULL")]
		public long espk_IdSpedytora
		{
			get
			{
				return this._espk_IdSpedytora;
			}
			set
			{
				if ((this._espk_IdSpedytora != value))
				{
					// Once the parent entity is loaded or assigned, changing only the raw key
					// would leave key and reference disagreeing, so LINQ to SQL's exception is
					// thrown; change the parent through the eBay_spedytorzy property instead.
					if (this._eBay_spedytorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._espk_IdSpedytora = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1640278731 - -316056112) ^ -1324223687));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_espk_KodKraju", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string espk_KodKraju
		{
			get
			{
				return this._espk_KodKraju;
			}
			set
			{
				// For strings the != operator compares contents, so assigning an equal but
				// distinct string raises no events.
				if ((this._espk_KodKraju != value))
				{
					this.SendPropertyChanging();
					this._espk_KodKraju = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~377680161 ^ -377681314));
				}
			}
		}

		/// <summary>
		/// DeleteOnNull=true means setting this reference to null marks the row for deletion on
		/// submit instead of leaving it without a parent; DeleteRule records the database-side
		/// cascade.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="eBay_spedytorzy_eBay_spedytorzy_kraje", Storage="_eBay_spedytorzy", ThisKey="espk_IdSpedytora", OtherKey="esp_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public eBay_spedytorzy eBay_spedytorzy
		{
			get
			{
				return this._eBay_spedytorzy.Entity;
			}
			set
			{
				eBay_spedytorzy previousValue = this._eBay_spedytorzy.Entity;
				// Proceeds when the entity differs, or when the reference was never loaded or
				// assigned, so a first assignment is recorded even if it matches what is already
				// there.
				if (((previousValue != value) 
							|| (this._eBay_spedytorzy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached and this row removed from its
						// eBay_spedytorzy_krajes collection before the new one is attached, so the
						// row never sits in two parents' collections at once.
						this._eBay_spedytorzy.Entity = null;
						previousValue.eBay_spedytorzy_krajes.Remove(this);
					}
					this._eBay_spedytorzy.Entity = value;
					if ((value != null))
					{
						value.eBay_spedytorzy_krajes.Add(this);
						// The key is copied into the backing field rather than through the
						// espk_IdSpedytora setter, which would throw now that the reference counts
						// as assigned. Example: a parent with esp_Id 7 sets the key to 7.
						this._espk_IdSpedytora = value.esp_Id;
					}
					else
					{
						// A null parent resets the key to 0; together with DeleteOnNull the row is
						// then deleted on the next submit.
						this._espk_IdSpedytora = default(long);
					}
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2062082997 ^ -1582086868 ^ 614751737));
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Null check skips raising when nobody is subscribed; virtual so a subclass can hook every
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object is built per raise, carrying whatever string the setter
				// passed in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.magazyny_kolejnosc with a two-column primary key (mag_SklepId,
	/// mag_MagazynId), where mag_SklepId also serves as the foreign key to sklepy.s_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.magazyny_kolejnosc")]
	public class magazyny_kolejnosc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _mag_SklepId;
		
		private int _mag_MagazynId;
		
		private string _mag_NazwaMagazynu;
		
		private int _mag_Order;
		
		private bool _mag_Eskport;
		
		private EntityRef<sklepy> _sklepy;

		public magazyny_kolejnosc()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv();
			this._sklepy = default(EntityRef<sklepy>);
		}

		/// <summary>
		/// Both a primary-key part and the foreign key, so it follows the same rule as in the class
		/// above: it cannot be set directly once the sklepy reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_SklepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int mag_SklepId
		{
			get
			{
				return this._mag_SklepId;
			}
			set
			{
				if ((this._mag_SklepId != value))
				{
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._mag_SklepId = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-657836365 ^ 657837452));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_MagazynId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int mag_MagazynId
		{
			get
			{
				return this._mag_MagazynId;
			}
			set
			{
				// No reference guard here: this key part belongs to no association and can change
				// freely.
				if ((this._mag_MagazynId != value))
				{
					this.SendPropertyChanging();
					this._mag_MagazynId = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1089959235 ^ 1089958297));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_NazwaMagazynu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string mag_NazwaMagazynu
		{
			get
			{
				return this._mag_NazwaMagazynu;
			}
			set
			{
				if ((this._mag_NazwaMagazynu != value))
				{
					this.SendPropertyChanging();
					this._mag_NazwaMagazynu = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1750382275 ^ 1750381114));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Order", DbType="Int NOT NULL")]
		public int mag_Order
		{
			get
			{
				return this._mag_Order;
			}
			set
			{
				if ((this._mag_Order != value))
				{
					this.SendPropertyChanging();
					this._mag_Order = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-152359381 ^ -152360139));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Eskport", DbType="Bit NOT NULL")]
		public bool mag_Eskport
		{
			get
			{
				return this._mag_Eskport;
			}
			set
			{
				if ((this._mag_Eskport != value))
				{
					this.SendPropertyChanging();
					this._mag_Eskport = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1154276881 - -288381379) ^ -865894778));
				}
			}
		}

		/// <summary>
		/// Same pairing of key and EntityRef as eBay_spedytorzy above, keyed on s_Id; nulling it
		/// marks the row for deletion because of DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_magazyny_kolejnosc", Storage="_sklepy", ThisKey="mag_SklepId", OtherKey="s_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sklepy.Entity = null;
						// The row leaves the previous parent's magazyny_kolejnoscs collection
						// before joining the new one, keeping both sides of the one-to-many link
						// consistent in memory.
						previousValue.magazyny_kolejnoscs.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.magazyny_kolejnoscs.Add(this);
						// The field is written directly, bypassing the mag_SklepId setter and its
						// exception. Example: a parent with s_Id 3 gives mag_SklepId 3.
						this._mag_SklepId = value.s_Id;
					}
					else
					{
						// Without a parent the key part falls back to 0.
						this._mag_SklepId = default(int);
					}
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1083461590)) ^ 1083461086));
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.allegro_kategorie keyed by the pair (kat_Id, kat_Sklep); it holds no
	/// EntityRef, so the constructor sets up no reference and no setter throws.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_kategorie")]
	public class allegro_kategorie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _kat_Id;
		
		private int _kat_Sklep;
		
		private string _kat_Nazwa;
		
		/// <summary>
		/// A plain nullable column with no association mapped, so nothing checks that it matches an
		/// existing kat_Id.
		/// </summary>
		private System.Nullable<int> _kat_Rodzic;
		
		private System.Nullable<System.DateTime> _kat_Dodanie;
		
		private System.Nullable<System.DateTime> _kat_Modyfikacja;
		
		private System.Nullable<bool> _kat_Export;
		
		private System.Nullable<bool> _kat_CzySklep;

		public allegro_kategorie()
		{
			j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kat_Id
		{
			get
			{
				return this._kat_Id;
			}
			set
			{
				if ((this._kat_Id != value))
				{
					this.SendPropertyChanging();
					this._kat_Id = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2134548911 ^ 2134549729));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Sklep", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kat_Sklep
		{
			get
			{
				return this._kat_Sklep;
			}
			set
			{
				if ((this._kat_Sklep != value))
				{
					this.SendPropertyChanging();
					this._kat_Sklep = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806100845));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Nazwa", DbType="NVarChar(255)")]
		public string kat_Nazwa
		{
			get
			{
				return this._kat_Nazwa;
			}
			set
			{
				if ((this._kat_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._kat_Nazwa = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1321077213 << 2 ^ 989340160));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Rodzic", DbType="Int")]
		public System.Nullable<int> kat_Rodzic
		{
			get
			{
				return this._kat_Rodzic;
			}
			set
			{
				// On Nullable<int> the != operator is lifted: null versus null counts as equal,
				// while null versus 5 counts as different, so moving to or from null still raises
				// both events.
				if ((this._kat_Rodzic != value))
				{
					this.SendPropertyChanging();
					this._kat_Rodzic = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1167450401 ^ -1167451307));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Dodanie", DbType="DateTime")]
		public System.Nullable<System.DateTime> kat_Dodanie
		{
			get
			{
				return this._kat_Dodanie;
			}
			set
			{
				if ((this._kat_Dodanie != value))
				{
					this.SendPropertyChanging();
					this._kat_Dodanie = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -963007347));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Modyfikacja", DbType="DateTime")]
		public System.Nullable<System.DateTime> kat_Modyfikacja
		{
			get
			{
				return this._kat_Modyfikacja;
			}
			set
			{
				if ((this._kat_Modyfikacja != value))
				{
					this.SendPropertyChanging();
					this._kat_Modyfikacja = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-1750382275 ^ 1750381438));
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Export", DbType="Bit")]
		public System.Nullable<bool> kat_Export
		{
			get
			{
				return this._kat_Export;
			}
			set
			{
				// Nullable<bool> has three states, so true, false and null are each distinct
				// values for this guard.
				if ((this._kat_Export != value))
				{
					this.SendPropertyChanging();
					this._kat_Export = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344992170));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_CzySklep", DbType="Bit")]
		public System.Nullable<bool> kat_CzySklep
		{
			get
			{
				return this._kat_CzySklep;
			}
			set
			{
				if ((this._kat_CzySklep != value))
				{
					this.SendPropertyChanging();
					this._kat_CzySklep = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1287816459 + 231587313) ^ 1519404810));
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same raising helpers as the other classes; each class keeps its own static empty-name
		/// args object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
