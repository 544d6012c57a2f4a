/*
 * Maps each row of the dbo.allegro_wirtualne table to an object that LINQ to SQL can load, track
 * and save. Every scalar column setter compares the new value with the stored field. Only when
 * they differ does it raise PropertyChanging before the write and PropertyChanged with the
 * property name after it, so a DataContext sees the entity as modified. Two associations keep both
 * sides in step. The set of allegro_wirtualne_zestawy children uses attach and detach callbacks
 * that rewrite each child's back-reference, and the single sklepy parent's setter also rewrites
 * the aw_SklepId key column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace emo.Context
{
	[Table(Name = "dbo.allegro_wirtualne")]
	public class allegro_wirtualne : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging event raised here; the empty name tells listeners only
		/// that some property of this entity is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _aw_Id;

		private string _aw_Nazwa;

		private string _aw_Symbol;

		private decimal? _aw_Ilosc;

		private decimal? _aw_Cena;

		private string _aw_Opis;

		private int? _aw_Produkt;

		private bool? _aw_BezKonca;

		private decimal? _aw_CenaSprzedazy;

		private bool? _aw_SklepInternetowy;

		private int? _aw_SklepId;

		private string _aw_Poziom;

		private bool? _aw_BezOpisu;

		private bool? _aw_BezNazwy;

		private string _aw_NowyOpisAllegro;

		private string _aw_EAN;

		/// <summary>
		/// Children whose awz_Wirtualne equals this row's aw_Id; created in the constructor so
		/// adding or removing a child runs the callbacks that update the child's allegro_wirtualne
		/// reference.
		/// </summary>
		private
		EntitySet<allegro_wirtualne_zestawy> _allegro_wirtualne_zestawies;

		/// <summary>
		/// Holder for the sklepy parent; whether it has a loaded or assigned value decides if
		/// aw_SklepId may still be written directly.
		/// </summary>
		private
		EntityRef<sklepy> _sklepy;

		public allegro_wirtualne()
		{
			// The set must exist before any child is added, because the attach and detach
			// callbacks wired here run on its Add and Remove.
			_allegro_wirtualne_zestawies = new EntitySet<allegro_wirtualne_zestawy>(new Action<allegro_wirtualne_zestawy>(this.attach_allegro_wirtualne_zestawies), new Action<allegro_wirtualne_zestawy>(this.detach_allegro_wirtualne_zestawies));
			// A default EntityRef holds nothing loaded or assigned, so aw_SklepId stays directly
			// settable until sklepy is read from the database or assigned.
			_sklepy = default(EntityRef<sklepy>);
		}

		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert copies the generated
		/// value back into _aw_Id after insert, so a new, unsaved object reads 0.
		/// </summary>
		[Column(Storage = "_aw_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int aw_Id
		{
			get
			{
				return this._aw_Id;
			}
			set
			{
				// Equal values return without events, so assigning the current value does not mark
				// the entity as changed.
				if ((this._aw_Id != value))
				{
					// Changing fires before the write so a tracker can record the original values;
					// Changed fires after, naming the column property.
					this.SendPropertyChanging();
					this._aw_Id = value;
					this.SendPropertyChanged("aw_Id");
				}
			}
		}

		[Column(Storage = "_aw_Nazwa", DbType = "NVarChar(50)")]
		public string aw_Nazwa
		{
			get
			{
				return this._aw_Nazwa;
			}
			set
			{
				if ((this._aw_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._aw_Nazwa = value;
					this.SendPropertyChanged("aw_Nazwa");
				}
			}
		}

		[Column(Storage = "_aw_Symbol", DbType = "NVarChar(50)")]
		public string aw_Symbol
		{
			get
			{
				return this._aw_Symbol;
			}
			set
			{
				if ((this._aw_Symbol != value))
				{
					this.SendPropertyChanging();
					this._aw_Symbol = value;
					this.SendPropertyChanged("aw_Symbol");
				}
			}
		}

		/// <summary>
		/// The column keeps two fractional digits, so a value with more digits set here comes back
		/// from the database with only two.
		/// </summary>
		[Column(Storage = "_aw_Ilosc", DbType = "Decimal(18,2)")]
		public decimal? aw_Ilosc
		{
			get
			{
				return this._aw_Ilosc;
			}
			set
			{
				// Lifted comparison on nullables: null to 0 counts as a change, null to null does
				// not.
				if ((this._aw_Ilosc != value))
				{
					this.SendPropertyChanging();
					this._aw_Ilosc = value;
					this.SendPropertyChanged("aw_Ilosc");
				}
			}
		}

		[Column(Storage = "_aw_Cena", DbType = "Money")]
		public decimal? aw_Cena
		{
			get
			{
				return this._aw_Cena;
			}
			set
			{
				if ((this._aw_Cena != value))
				{
					this.SendPropertyChanging();
					this._aw_Cena = value;
					this.SendPropertyChanged("aw_Cena");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the concurrency check on update, so a
		/// concurrent change to the description alone is not reported as a conflict.
		/// </summary>
		[Column(Storage = "_aw_Opis", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
		public string aw_Opis
		{
			get
			{
				return this._aw_Opis;
			}
			set
			{
				if ((this._aw_Opis != value))
				{
					this.SendPropertyChanging();
					this._aw_Opis = value;
					this.SendPropertyChanged("aw_Opis");
				}
			}
		}

		[Column(Storage = "_aw_Produkt", DbType = "Int")]
		public int? aw_Produkt
		{
			get
			{
				return this._aw_Produkt;
			}
			set
			{
				if ((this._aw_Produkt != value))
				{
					this.SendPropertyChanging();
					this._aw_Produkt = value;
					this.SendPropertyChanged("aw_Produkt");
				}
			}
		}

		/// <summary>
		/// Bit column mapped to bool?, so readers must treat null as a third state besides true and
		/// false.
		/// </summary>
		[Column(Storage = "_aw_BezKonca", DbType = "Bit")]
		public bool? aw_BezKonca
		{
			get
			{
				return this._aw_BezKonca;
			}
			set
			{
				if ((this._aw_BezKonca != value))
				{
					this.SendPropertyChanging();
					this._aw_BezKonca = value;
					this.SendPropertyChanged("aw_BezKonca");
				}
			}
		}

		[Column(Storage = "_aw_CenaSprzedazy", DbType = "Money")]
		public decimal? aw_CenaSprzedazy
		{
			get
			{
				return this._aw_CenaSprzedazy;
			}
			set
			{
				if ((this._aw_CenaSprzedazy != value))
				{
					this.SendPropertyChanging();
					this._aw_CenaSprzedazy = value;
					this.SendPropertyChanged("aw_CenaSprzedazy");
				}
			}
		}

		[Column(Storage = "_aw_SklepInternetowy", DbType = "Bit")]
		public bool? aw_SklepInternetowy
		{
			get
			{
				return this._aw_SklepInternetowy;
			}
			set
			{
				if ((this._aw_SklepInternetowy != value))
				{
					this.SendPropertyChanging();
					this._aw_SklepInternetowy = value;
					this.SendPropertyChanged("aw_SklepInternetowy");
				}
			}
		}

		[Column(Storage = "_aw_SklepId", DbType = "Int")]
		public int? aw_SklepId
		{
			get
			{
				return this._aw_SklepId;
			}
			set
			{
				if ((this._aw_SklepId != value))
				{
					// Once sklepy has been loaded or assigned, the key may change only through the
					// sklepy property; a direct write throws so the key and the referenced object
					// cannot disagree.
					if (_sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._aw_SklepId = value;
					this.SendPropertyChanged("aw_SklepId");
				}
			}
		}

		[Column(Storage = "_aw_Poziom", DbType = "NVarChar(50)")]
		public string aw_Poziom
		{
			get
			{
				return this._aw_Poziom;
			}
			set
			{
				if ((this._aw_Poziom != value))
				{
					this.SendPropertyChanging();
					this._aw_Poziom = value;
					this.SendPropertyChanged("aw_Poziom");
				}
			}
		}

		[Column(Storage = "_aw_BezOpisu", DbType = "Bit")]
		public bool? aw_BezOpisu
		{
			get
			{
				return this._aw_BezOpisu;
			}
			set
			{
				if ((this._aw_BezOpisu != value))
				{
					this.SendPropertyChanging();
					this._aw_BezOpisu = value;
					this.SendPropertyChanged("aw_BezOpisu");
				}
			}
		}

		[Column(Storage = "_aw_BezNazwy", DbType = "Bit")]
		public bool? aw_BezNazwy
		{
			get
			{
				return this._aw_BezNazwy;
			}
			set
			{
				if ((this._aw_BezNazwy != value))
				{
					this.SendPropertyChanging();
					this._aw_BezNazwy = value;
					this.SendPropertyChanged("aw_BezNazwy");
				}
			}
		}

		/// <summary>
		/// Same concurrency exclusion as aw_Opis, here for an NText column.
		/// </summary>
		[Column(Storage = "_aw_NowyOpisAllegro", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string aw_NowyOpisAllegro
		{
			get
			{
				return this._aw_NowyOpisAllegro;
			}
			set
			{
				if ((this._aw_NowyOpisAllegro != value))
				{
					this.SendPropertyChanging();
					this._aw_NowyOpisAllegro = value;
					this.SendPropertyChanged("aw_NowyOpisAllegro");
				}
			}
		}

		[Column(Storage = "_aw_EAN", DbType = "NVarChar(50)")]
		public string aw_EAN
		{
			get
			{
				return this._aw_EAN;
			}
			set
			{
				if ((this._aw_EAN != value))
				{
					this.SendPropertyChanging();
					this._aw_EAN = value;
					this.SendPropertyChanged("aw_EAN");
				}
			}
		}

		/// <summary>
		/// One-to-many from aw_Id to the child's awz_Wirtualne; there is no IsForeignKey here
		/// because the key column is on the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "allegro_wirtualne_allegro_wirtualne_zestawy", Storage = "_allegro_wirtualne_zestawies", ThisKey = "aw_Id", OtherKey = "awz_Wirtualne")]
		public EntitySet<allegro_wirtualne_zestawy> allegro_wirtualne_zestawies
		{
			get
			{
				return this._allegro_wirtualne_zestawies;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing it, so
				// the instance built in the constructor, with its callbacks, stays in place.
				this._allegro_wirtualne_zestawies.Assign(value);
			}
		}

		/// <summary>
		/// Many-to-one to sklepy, matching aw_SklepId to s_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "sklepy_allegro_wirtualne", Storage = "_sklepy", ThisKey = "aw_SklepId", OtherKey = "s_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// Proceeds for a different parent, or for any assignment while nothing is loaded
				// or assigned; assigning null to an untouched reference therefore still records a
				// value and blocks later direct writes to aw_SklepId.
				if (((previousValue != value)
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so this object no longer points at the old parent while
						// that parent's allegro_wirtualnes collection is updated.
						this._sklepy.Entity = null;
						previousValue.allegro_wirtualnes.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.allegro_wirtualnes.Add(this);
						// Writes the field rather than aw_SklepId, because that setter would throw
						// now that the reference holds a value; a parent with s_Id 7 leaves the
						// key at 7.
						this._aw_SklepId = value.s_Id;
					}
					else
					{
						// A null parent clears the key, so the foreign key column is saved as
						// NULL.
						this._aw_SklepId = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first because an event with none is null; virtual so a derived
		/// class can intercept the notification.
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

		/// <summary>
		/// Runs when a child is added to the set; pointing the child at this object makes the
		/// child's setter copy aw_Id into its awz_Wirtualne.
		/// </summary>
		private void attach_allegro_wirtualne_zestawies(allegro_wirtualne_zestawy entity)
		{
			this.SendPropertyChanging();
			entity.allegro_wirtualne = this;
		}

		/// <summary>
		/// Runs when a child is removed; nulling its reference also clears its awz_Wirtualne key
		/// through the child's setter.
		/// </summary>
		private void detach_allegro_wirtualne_zestawies(allegro_wirtualne_zestawy entity)
		{
			this.SendPropertyChanging();
			entity.allegro_wirtualne = null;
		}
	}
}
