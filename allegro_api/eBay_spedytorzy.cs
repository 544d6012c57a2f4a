/*
 * A LINQ to SQL entity that maps one row of the dbo.eBay_spedytorzy table to typed properties and
 * tracks changes to it. Each column setter does nothing when the new value equals the stored one.
 * Otherwise it raises PropertyChanging, writes the field, then raises PropertyChanged, so a change
 * tracker listening to these events sees the entity before it changes. The row's child
 * eBay_spedytorzy_kraje records are held in an EntitySet whose attach and detach callbacks keep
 * each child's parent reference in step with membership of the collection.
 */
namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// LINQ to SQL binds the class to this table, and each ColumnAttribute binds a property to a
	/// column through the private field named in Storage.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.eBay_spedytorzy")]
	public class eBay_spedytorzy : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is shared by every PropertyChanging
		/// notification, so raising the event allocates nothing, and listeners cannot tell which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		private long _esp_Id;

		private long _esp_IdCennika;

		private string _esp_Nazwa;

		private string _esp_SymbolSpedytora;

		private decimal _esp_Koszt;

		private System.Nullable<decimal> _esp_KosztUbezpieczenia;

		private System.Nullable<decimal> _esp_KosztyDodatkowe;

		private bool _esp_CzyMiedzynarodowy;

		private bool _esp_CzyDalejProwadzony;

		private bool _esp_GabarytWymagany;

		private bool _esp_WagaWymagana;

		private System.Nullable<decimal> _esp_OplataZaImport;

		/// <summary>
		/// Holds the child rows whose espk_IdSpedytora matches this row's esp_Id, as declared on
		/// the eBay_spedytorzy_krajes association below.
		/// </summary>
		private EntitySet<eBay_spedytorzy_kraje> _eBay_spedytorzy_krajes;

		/// <summary>
		/// Calls j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv() first, then builds the shared
		/// empty-name event args once per type.
		/// </summary>
		static eBay_spedytorzy()
		{
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv();
			emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		}

		/// <summary>
		/// Calls the same method as the static constructor, then creates the child collection with
		/// attach and detach callbacks, so adding a child to the set or removing one updates that
		/// child's eBay_spedytorzy reference.
		/// </summary>
		public eBay_spedytorzy()
		{
            j3AmrhgkCleVTGdEwA.TKW1L3mlUyvXmg29jA.fBfH8Bkgdv();
			this._eBay_spedytorzy_krajes = new EntitySet<eBay_spedytorzy_kraje>(new Action<eBay_spedytorzy_kraje>(this.attach_eBay_spedytorzy_krajes), new Action<eBay_spedytorzy_kraje>(this.detach_eBay_spedytorzy_krajes));
		}

		/// <summary>
		/// The database assigns this identity key. IsDbGenerated with AutoSync.OnInsert makes LINQ
		/// to SQL read the generated value back into the field after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long esp_Id
		{
			get
			{
				return this._esp_Id;
			}
			set
			{
				// Assigning the current value again raises no events, so the entity is not
				// reported as changed.
				if ((this._esp_Id != value))
				{
					// PropertyChanging must fire before the field is overwritten, because a
					// listener reacting to it can still read the old value.
					this.SendPropertyChanging();
					this._esp_Id = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806102187));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_IdCennika", DbType="BigInt NOT NULL")]
		public long esp_IdCennika
		{
			get
			{
				return this._esp_IdCennika;
			}
			set
			{
				if ((this._esp_IdCennika != value))
				{
					this.SendPropertyChanging();
					this._esp_IdCennika = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1826521259 ^ -1826521603));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_Nazwa", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string esp_Nazwa
		{
			get
			{
				return this._esp_Nazwa;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same text counts as no change.
				if ((this._esp_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._esp_Nazwa = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-937590059)) ^ 937590765));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_SymbolSpedytora", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string esp_SymbolSpedytora
		{
			get
			{
				return this._esp_SymbolSpedytora;
			}
			set
			{
				if ((this._esp_SymbolSpedytora != value))
				{
					this.SendPropertyChanging();
					this._esp_SymbolSpedytora = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-963008209 ^ -963007501));
				}
			}
		}

		/// <summary>
		/// NOT NULL money maps to a non-nullable decimal, while the nullable Money columns below
		/// map SQL NULL to a null decimal?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_Koszt", DbType="Money NOT NULL")]
		public decimal esp_Koszt
		{
			get
			{
				return this._esp_Koszt;
			}
			set
			{
				if ((this._esp_Koszt != value))
				{
					this.SendPropertyChanging();
					this._esp_Koszt = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1574997881 ^ 394198373 ^ -1251897628));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_KosztUbezpieczenia", DbType="Money")]
		public System.Nullable<decimal> esp_KosztUbezpieczenia
		{
			get
			{
				return this._esp_KosztUbezpieczenia;
			}
			set
			{
				// The lifted comparison treats two nulls as equal, so null to null fires nothing,
				// while null to 0 counts as a change and raises both events.
				if ((this._esp_KosztUbezpieczenia != value))
				{
					this.SendPropertyChanging();
					this._esp_KosztUbezpieczenia = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-173894566 ^ -173893818));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_KosztyDodatkowe", DbType="Money")]
		public System.Nullable<decimal> esp_KosztyDodatkowe
		{
			get
			{
				return this._esp_KosztyDodatkowe;
			}
			set
			{
				if ((this._esp_KosztyDodatkowe != value))
				{
					this.SendPropertyChanging();
					this._esp_KosztyDodatkowe = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-484528781 << 4 ^ 837473404));
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so these flags always hold true or false and
		/// never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_CzyMiedzynarodowy", DbType="Bit NOT NULL")]
		public bool esp_CzyMiedzynarodowy
		{
			get
			{
				return this._esp_CzyMiedzynarodowy;
			}
			set
			{
				if ((this._esp_CzyMiedzynarodowy != value))
				{
					this.SendPropertyChanging();
					this._esp_CzyMiedzynarodowy = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1307147010 ^ -1307146360));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_CzyDalejProwadzony", DbType="Bit NOT NULL")]
		public bool esp_CzyDalejProwadzony
		{
			get
			{
				return this._esp_CzyDalejProwadzony;
			}
			set
			{
				if ((this._esp_CzyDalejProwadzony != value))
				{
					this.SendPropertyChanging();
					this._esp_CzyDalejProwadzony = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1154276881 - -288381379) ^ -865896426));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_GabarytWymagany", DbType="Bit NOT NULL")]
		public bool esp_GabarytWymagany
		{
			get
			{
				return this._esp_GabarytWymagany;
			}
			set
			{
				if ((this._esp_GabarytWymagany != value))
				{
					this.SendPropertyChanging();
					this._esp_GabarytWymagany = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2134548911 ^ 2134549115));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_WagaWymagana", DbType="Bit NOT NULL")]
		public bool esp_WagaWymagana
		{
			get
			{
				return this._esp_WagaWymagana;
			}
			set
			{
				if ((this._esp_WagaWymagana != value))
				{
					this.SendPropertyChanging();
					this._esp_WagaWymagana = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-435136405 ^ -435135595));
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_esp_OplataZaImport", DbType="Money")]
		public System.Nullable<decimal> esp_OplataZaImport
		{
			get
			{
				return this._esp_OplataZaImport;
			}
			set
			{
				if ((this._esp_OplataZaImport != value))
				{
					this.SendPropertyChanging();
					this._esp_OplataZaImport = value;
					this.SendPropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1193833481 ^ -1193832491));
				}
			}
		}

		/// <summary>
		/// ThisKey and OtherKey join this row's esp_Id to each child's espk_IdSpedytora.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="eBay_spedytorzy_eBay_spedytorzy_kraje", Storage="_eBay_spedytorzy_krajes", ThisKey="esp_Id", OtherKey="espk_IdSpedytora")]
		public EntitySet<eBay_spedytorzy_kraje> eBay_spedytorzy_krajes
		{
			get
			{
				return this._eBay_spedytorzy_krajes;
			}
			set
			{
				// Assign copies the given items into the existing EntitySet instead of replacing
				// the reference. The collection therefore keeps the callbacks wired in the
				// constructor, and they run for each item removed or added.
				this._eBay_spedytorzy_krajes.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is subscribed; otherwise passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs carrying the property name is built for each
		/// notification, and only when a handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Marks this parent as changing before pointing the newly added child back at it.
		/// </summary>
		private void attach_eBay_spedytorzy_krajes(eBay_spedytorzy_kraje entity)
		{
			this.SendPropertyChanging();
			entity.eBay_spedytorzy = this;
		}

		/// <summary>
		/// Marks this parent as changing, then clears the removed child's parent reference by
		/// setting it to null.
		/// </summary>
		private void detach_eBay_spedytorzy_krajes(eBay_spedytorzy_kraje entity)
		{
			this.SendPropertyChanging();
			entity.eBay_spedytorzy = null;
		}
	}
}
