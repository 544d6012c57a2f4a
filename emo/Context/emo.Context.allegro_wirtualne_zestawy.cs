/*
 * Maps rows of dbo.allegro_wirtualne_zestawy, each belonging to at most one allegro_wirtualne
 * through the awz_Wirtualne key. Scalar setters raise PropertyChanging and PropertyChanged only
 * when the value actually differs, so a DataContext can track edits. The allegro_wirtualne
 * property and the parent's allegro_wirtualne_zestawies set update each other. Setting the
 * reference moves this object between parents' sets and copies the parent's aw_Id into
 * awz_Wirtualne, while the parent's attach and detach callbacks set this reference in turn.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.allegro_wirtualne_zestawy")]
	public class allegro_wirtualne_zestawy : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _awz_Id;

		private int? _awz_Wirtualne;

		private string _awz_Symbol;

		private bool? _awz_Stan;

		private decimal? _awz_Mnoznik;

		private int? _awz_Produkt;

		/// <summary>
		/// Parent holder; it starts with nothing loaded or assigned, which is what allows
		/// awz_Wirtualne to be set directly.
		/// </summary>
		private
		EntityRef<allegro_wirtualne> _allegro_wirtualne;

		public allegro_wirtualne_zestawy()
		{
			_allegro_wirtualne = default(EntityRef<allegro_wirtualne>);
		}

		/// <summary>
		/// Database-generated identity; AutoSync.OnInsert writes the new value back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int awz_Id
		{
			get
			{
				return this._awz_Id;
			}
			set
			{
				if ((this._awz_Id != value))
				{
					this.SendPropertyChanging();
					this._awz_Id = value;
					this.SendPropertyChanged("awz_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Wirtualne", DbType = "Int")]
		public int? awz_Wirtualne
		{
			get
			{
				return this._awz_Wirtualne;
			}
			set
			{
				if ((this._awz_Wirtualne != value))
				{
					// Once the parent has been loaded or assigned, the key may change only through
					// allegro_wirtualne; for example, reading a loaded row's parent and then
					// setting awz_Wirtualne to 5 throws.
					if (this._allegro_wirtualne.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._awz_Wirtualne = value;
					this.SendPropertyChanged("awz_Wirtualne");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Symbol", DbType = "NVarChar(50)")]
		public string awz_Symbol
		{
			get
			{
				return this._awz_Symbol;
			}
			set
			{
				if ((this._awz_Symbol != value))
				{
					this.SendPropertyChanging();
					this._awz_Symbol = value;
					this.SendPropertyChanged("awz_Symbol");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Stan", DbType = "Bit")]
		public bool? awz_Stan
		{
			get
			{
				return this._awz_Stan;
			}
			set
			{
				if ((this._awz_Stan != value))
				{
					this.SendPropertyChanging();
					this._awz_Stan = value;
					this.SendPropertyChanged("awz_Stan");
				}
			}
		}

		/// <summary>
		/// Money keeps four fractional digits, so the multiplier is stored to 0.0001.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Mnoznik", DbType = "Money")]
		public decimal? awz_Mnoznik
		{
			get
			{
				return this._awz_Mnoznik;
			}
			set
			{
				if ((this._awz_Mnoznik != value))
				{
					this.SendPropertyChanging();
					this._awz_Mnoznik = value;
					this.SendPropertyChanged("awz_Mnoznik");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_awz_Produkt", DbType = "Int")]
		public int? awz_Produkt
		{
			get
			{
				return this._awz_Produkt;
			}
			set
			{
				if ((this._awz_Produkt != value))
				{
					this.SendPropertyChanging();
					this._awz_Produkt = value;
					this.SendPropertyChanged("awz_Produkt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "allegro_wirtualne_allegro_wirtualne_zestawy", Storage = "_allegro_wirtualne", ThisKey = "awz_Wirtualne", OtherKey = "aw_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
		public allegro_wirtualne allegro_wirtualne
		{
			get
			{
				return this._allegro_wirtualne.Entity;
			}
			set
			{
				allegro_wirtualne previousValue = this._allegro_wirtualne.Entity;
				// Proceeds for a different parent, or for any assignment while nothing is loaded
				// or assigned, even null, which marks the reference as assigned.
				if (((previousValue != value)
							|| (this._allegro_wirtualne.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._allegro_wirtualne.Entity = null;
						// Remove runs the old parent's detach callback, which assigns null back to
						// this property; the entity is already null and the reference is assigned,
						// so that inner call does nothing.
						previousValue.allegro_wirtualne_zestawies.Remove(this);
					}
					this._allegro_wirtualne.Entity = value;
					if ((value != null))
					{
						// Add runs the parent's attach callback, which assigns the same parent
						// back here; since the entity was set just above, that inner call finds no
						// change and returns.
						value.allegro_wirtualne_zestawies.Add(this);
						// Writes the field because the awz_Wirtualne setter would throw now; the
						// key takes the parent's aw_Id, which is 0 while that parent is unsaved.
						this._awz_Wirtualne = value.aw_Id;
					}
					else
					{
						// Clearing the parent also clears the key, so the column is saved as NULL.
						this._awz_Wirtualne = default(Nullable<int>);
					}
					this.SendPropertyChanged("allegro_wirtualne");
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
}
