/*
 * Maps rows of dbo.flaga_wejscie to flaga_wejscie objects for LINQ to SQL, with a single
 * association to sklepy through the flagw_Sklep column. Each column setter acts only when the
 * value differs: it runs the Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and runs the Changed hook. The sklepy setter moves this object between
 * sklepy.flaga_wejscies collections and copies s_Id into flagw_Sklep. Once that reference has been
 * loaded or assigned, setting flagw_Sklep directly throws.
 */
#pragma warning disable 1591

namespace emo.Context
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.flaga_wejscie")]
	public partial class flaga_wejscie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event, so
		/// changes allocate nothing here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _flagw_Id;
		
		private System.Nullable<int> _flagw_Flaga;
		
		private string _flagw_Platnosc;
		
		private string _flagw_Dostawa;
		
		/// <summary>
		/// Three states: null, true and false. Nullable inequality treats null as different from
		/// false, so going from null to false raises both events.
		/// </summary>
		private System.Nullable<bool> _flagw_Aktywna;

		private System.Nullable<int> _flagw_Sklep;

		private System.Nullable<int> _flagw_Status;

		/// <summary>
		/// Tracks whether the sklepy entity has been loaded or assigned. That state decides whether
		/// flagw_Sklep may still be set directly.
		/// </summary>
		private EntityRef<sklepy> _sklepy;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onflagw_IdChanging(int value);
		partial void Onflagw_IdChanged();
		partial void Onflagw_FlagaChanging(System.Nullable<int> value);
		partial void Onflagw_FlagaChanged();
		partial void Onflagw_PlatnoscChanging(string value);
		partial void Onflagw_PlatnoscChanged();
		partial void Onflagw_DostawaChanging(string value);
		partial void Onflagw_DostawaChanged();
		partial void Onflagw_AktywnaChanging(System.Nullable<bool> value);
		partial void Onflagw_AktywnaChanged();
		partial void Onflagw_SklepChanging(System.Nullable<int> value);
		partial void Onflagw_SklepChanged();
		partial void Onflagw_StatusChanging(System.Nullable<int> value);
		partial void Onflagw_StatusChanged();
		#endregion
		
		/// <summary>
		/// The reference starts unloaded and unassigned before OnCreated runs.
		/// </summary>
		public flaga_wejscie()
		{
			this._sklepy = default(EntityRef<sklepy>);
            OnCreated();
		}
		
		/// <summary>
		/// Identity column filled by the database and copied back after an insert; until then it is
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int flagw_Id
		{
			get
			{
				return this._flagw_Id;
			}
			set
			{
				if ((this._flagw_Id != value))
				{
					this.Onflagw_IdChanging(value);
					this.SendPropertyChanging();
					this._flagw_Id = value;
					this.SendPropertyChanged("flagw_Id");
					this.Onflagw_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Flaga", DbType="Int")]
		public System.Nullable<int> flagw_Flaga
		{
			get
			{
				return this._flagw_Flaga;
			}
			set
			{
				if ((this._flagw_Flaga != value))
				{
					this.Onflagw_FlagaChanging(value);
					this.SendPropertyChanging();
					this._flagw_Flaga = value;
					this.SendPropertyChanged("flagw_Flaga");
					this.Onflagw_FlagaChanged();
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit is not checked here, and the same holds for flagw_Dostawa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Platnosc", DbType="NVarChar(50)")]
		public string flagw_Platnosc
		{
			get
			{
				return this._flagw_Platnosc;
			}
			set
			{
				if ((this._flagw_Platnosc != value))
				{
					this.Onflagw_PlatnoscChanging(value);
					this.SendPropertyChanging();
					this._flagw_Platnosc = value;
					this.SendPropertyChanged("flagw_Platnosc");
					this.Onflagw_PlatnoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Dostawa", DbType="NVarChar(50)")]
		public string flagw_Dostawa
		{
			get
			{
				return this._flagw_Dostawa;
			}
			set
			{
				if ((this._flagw_Dostawa != value))
				{
					this.Onflagw_DostawaChanging(value);
					this.SendPropertyChanging();
					this._flagw_Dostawa = value;
					this.SendPropertyChanged("flagw_Dostawa");
					this.Onflagw_DostawaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Aktywna", DbType="Bit")]
		public System.Nullable<bool> flagw_Aktywna
		{
			get
			{
				return this._flagw_Aktywna;
			}
			set
			{
				if ((this._flagw_Aktywna != value))
				{
					this.Onflagw_AktywnaChanging(value);
					this.SendPropertyChanging();
					this._flagw_Aktywna = value;
					this.SendPropertyChanged("flagw_Aktywna");
					this.Onflagw_AktywnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Sklep", DbType="Int")]
		public System.Nullable<int> flagw_Sklep
		{
			get
			{
				return this._flagw_Sklep;
			}
			set
			{
				if ((this._flagw_Sklep != value))
				{
					// Changing the key while the sklepy reference is loaded or assigned would
					// split key and entity, so this throws. Assign the sklepy property instead.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onflagw_SklepChanging(value);
					this.SendPropertyChanging();
					this._flagw_Sklep = value;
					this.SendPropertyChanged("flagw_Sklep");
					this.Onflagw_SklepChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain column with no association, so unlike flagw_Sklep its setter never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flagw_Status", DbType="Int")]
		public System.Nullable<int> flagw_Status
		{
			get
			{
				return this._flagw_Status;
			}
			set
			{
				if ((this._flagw_Status != value))
				{
					this.Onflagw_StatusChanging(value);
					this.SendPropertyChanging();
					this._flagw_Status = value;
					this.SendPropertyChanged("flagw_Status");
					this.Onflagw_StatusChanged();
				}
			}
		}
		
		/// <summary>
		/// flagw_Sklep pairs with sklepy.s_Id. The CASCADE rule is mapping metadata; this setter
		/// does not delete anything.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_flaga_wejscie", Storage="_sklepy", ThisKey="flagw_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public sklepy sklepy
        {
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// The second test lets a first assignment run even when the value matches, for
				// example null on a new object, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so this object already reads as detached
						// while it is removed from the old collection.
						this._sklepy.Entity = null;
						previousValue.flaga_wejscies.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.flaga_wejscies.Add(this);
						// Written through the field because the flagw_Sklep setter would now
						// throw. Example: a sklepy with s_Id 12 sets flagw_Sklep to 12; assigning
						// null sets it to null.
						this._flagw_Sklep = value.s_Id;
					}
					else
					{
						this._flagw_Sklep = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every field write, and only when a handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Association changes report "sklepy", not "flagw_Sklep", even though both values change.
		/// </summary>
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
