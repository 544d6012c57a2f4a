/*
 * Maps rows of dbo.rotacja_mapa to rotacja_mapa objects for LINQ to SQL. The one association, to
 * sklepy, runs through the rotm_Ustawienie column. Column setters act only on a different value:
 * they run the Changing hook, raise PropertyChanging, write the field, raise PropertyChanged and
 * run the Changed hook. The sklepy setter moves the object between sklepy.rotacja_mapas
 * collections and copies s_Id into rotm_Ustawienie. After that reference is loaded or assigned,
 * setting rotm_Ustawienie directly throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rotacja_mapa")]
	public partial class rotacja_mapa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _rotm_Id;
		
		private string _rotm_NazwaDostawa;

		/// <summary>
		/// NOT NULL int column: a new object that never sets it stores 0.
		/// </summary>
		private int _rotm_SubiektMagazynId;

		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255. An int must be cast to assign it, and
		/// in an unchecked context 256 becomes 0.
		/// </summary>
		private byte _rotm_Typ;
		
		private System.Nullable<bool> _rotm_Aktywny;

		/// <summary>
		/// This is the key column of the sklepy association, despite its name; see ThisKey below.
		/// </summary>
		private System.Nullable<int> _rotm_Ustawienie;

		private EntityRef<sklepy> _sklepy;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onrotm_IdChanging(int value);
		partial void Onrotm_IdChanged();
		partial void Onrotm_NazwaDostawaChanging(string value);
		partial void Onrotm_NazwaDostawaChanged();
		partial void Onrotm_SubiektMagazynIdChanging(int value);
		partial void Onrotm_SubiektMagazynIdChanged();
		partial void Onrotm_TypChanging(byte value);
		partial void Onrotm_TypChanged();
		partial void Onrotm_AktywnyChanging(System.Nullable<bool> value);
		partial void Onrotm_AktywnyChanged();
		partial void Onrotm_UstawienieChanging(System.Nullable<int> value);
		partial void Onrotm_UstawienieChanged();
		#endregion
		
		/// <summary>
		/// The reference starts unloaded and unassigned before OnCreated runs.
		/// </summary>
		public rotacja_mapa()
		{
			this._sklepy = default(EntityRef<sklepy>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity, copied back after insert by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int rotm_Id
		{
			get
			{
				return this._rotm_Id;
			}
			set
			{
				if ((this._rotm_Id != value))
				{
					this.Onrotm_IdChanging(value);
					this.SendPropertyChanging();
					this._rotm_Id = value;
					this.SendPropertyChanged("rotm_Id");
					this.Onrotm_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_NazwaDostawa", DbType="NVarChar(255)")]
		public string rotm_NazwaDostawa
		{
			get
			{
				return this._rotm_NazwaDostawa;
			}
			set
			{
				if ((this._rotm_NazwaDostawa != value))
				{
					this.Onrotm_NazwaDostawaChanging(value);
					this.SendPropertyChanging();
					this._rotm_NazwaDostawa = value;
					this.SendPropertyChanged("rotm_NazwaDostawa");
					this.Onrotm_NazwaDostawaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_SubiektMagazynId", DbType="Int NOT NULL")]
		public int rotm_SubiektMagazynId
		{
			get
			{
				return this._rotm_SubiektMagazynId;
			}
			set
			{
				if ((this._rotm_SubiektMagazynId != value))
				{
					this.Onrotm_SubiektMagazynIdChanging(value);
					this.SendPropertyChanging();
					this._rotm_SubiektMagazynId = value;
					this.SendPropertyChanged("rotm_SubiektMagazynId");
					this.Onrotm_SubiektMagazynIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_Typ", DbType="TinyInt NOT NULL")]
		public byte rotm_Typ
		{
			get
			{
				return this._rotm_Typ;
			}
			set
			{
				if ((this._rotm_Typ != value))
				{
					this.Onrotm_TypChanging(value);
					this.SendPropertyChanging();
					this._rotm_Typ = value;
					this.SendPropertyChanged("rotm_Typ");
					this.Onrotm_TypChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bool for a Bit column: null and false are distinct, so switching between them
		/// raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_Aktywny", DbType="Bit")]
		public System.Nullable<bool> rotm_Aktywny
		{
			get
			{
				return this._rotm_Aktywny;
			}
			set
			{
				if ((this._rotm_Aktywny != value))
				{
					this.Onrotm_AktywnyChanging(value);
					this.SendPropertyChanging();
					this._rotm_Aktywny = value;
					this.SendPropertyChanged("rotm_Aktywny");
					this.Onrotm_AktywnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rotm_Ustawienie", DbType="Int")]
		public System.Nullable<int> rotm_Ustawienie
		{
			get
			{
				return this._rotm_Ustawienie;
			}
			set
			{
				if ((this._rotm_Ustawienie != value))
				{
					// A loaded or assigned sklepy reference must not be contradicted by a new key,
					// so this throws. Use the sklepy property to change it.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onrotm_UstawienieChanging(value);
					this.SendPropertyChanging();
					this._rotm_Ustawienie = value;
					this.SendPropertyChanged("rotm_Ustawienie");
					this.Onrotm_UstawienieChanged();
				}
			}
		}
		
		/// <summary>
		/// rotm_Ustawienie pairs with sklepy.s_Id. The CASCADE DeleteRule is metadata and is not
		/// enforced by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_rotacja_mapa", Storage="_sklepy", ThisKey="rotm_Ustawienie", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// The second test lets a first assignment through even when it equals the current
				// value, marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sklepy.Entity = null;
						// The reference is cleared first, so this object already reads as detached
						// when it leaves the old collection.
						previousValue.rotacja_mapas.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.rotacja_mapas.Add(this);
						// Written via the field because the rotm_Ustawienie setter would now
						// throw. Example: a sklepy with s_Id 3 sets rotm_Ustawienie to 3; null
						// clears it.
						this._rotm_Ustawienie = value.s_Id;
					}
					else
					{
						this._rotm_Ustawienie = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, only when handlers exist.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Association changes report "sklepy", not the key column they also rewrite.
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
