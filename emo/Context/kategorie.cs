/*
 * Maps rows of dbo.kategorie to kategorie objects for LINQ to SQL. The one association, to sklepy,
 * runs through the kat_Sklep column. Column setters do nothing on an equal value; otherwise they
 * run the Changing hook, raise PropertyChanging, write the field, raise PropertyChanged and run
 * the Changed hook. The sklepy setter moves the object between sklepy.kategories collections and
 * writes s_Id into kat_Sklep. Once that reference has been loaded or assigned, the kat_Sklep
 * setter throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kategorie")]
	public partial class kategorie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _kat_Id;
		
		/// <summary>
		/// Only kat_Sklep is tied to the sklepy association. This column is independent: assigning
		/// sklepy leaves it unchanged, and setting it never throws.
		/// </summary>
		private System.Nullable<int> _kat_SklepId;
		
		private string _kat_Nazwa;
		
		/// <summary>
		/// No association is declared for this column, so nothing here keeps it consistent with any
		/// other row.
		/// </summary>
		private System.Nullable<int> _kat_Rodzic;
		
		private System.Nullable<int> _kat_Sklep;
		
		private System.Nullable<bool> _kat_Istnieje;
		
		private EntityRef<sklepy> _sklepy;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onkat_IdChanging(int value);
		partial void Onkat_IdChanged();
		partial void Onkat_SklepIdChanging(System.Nullable<int> value);
		partial void Onkat_SklepIdChanged();
		partial void Onkat_NazwaChanging(string value);
		partial void Onkat_NazwaChanged();
		partial void Onkat_RodzicChanging(System.Nullable<int> value);
		partial void Onkat_RodzicChanged();
		partial void Onkat_SklepChanging(System.Nullable<int> value);
		partial void Onkat_SklepChanged();
		partial void Onkat_IstniejeChanging(System.Nullable<bool> value);
		partial void Onkat_IstniejeChanged();
		#endregion
		
		/// <summary>
		/// The reference starts unloaded and unassigned; OnCreated runs after that.
		/// </summary>
		public kategorie()
		{
			this._sklepy = default(EntityRef<sklepy>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity value; AutoSync.OnInsert copies it back after an
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onkat_IdChanging(value);
					this.SendPropertyChanging();
					this._kat_Id = value;
					this.SendPropertyChanged("kat_Id");
					this.Onkat_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_SklepId", DbType="Int")]
		public System.Nullable<int> kat_SklepId
		{
			get
			{
				return this._kat_SklepId;
			}
			set
			{
				if ((this._kat_SklepId != value))
				{
					this.Onkat_SklepIdChanging(value);
					this.SendPropertyChanging();
					this._kat_SklepId = value;
					this.SendPropertyChanged("kat_SklepId");
					this.Onkat_SklepIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 255-character limit.
		/// </summary>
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
					this.Onkat_NazwaChanging(value);
					this.SendPropertyChanging();
					this._kat_Nazwa = value;
					this.SendPropertyChanged("kat_Nazwa");
					this.Onkat_NazwaChanged();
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
				if ((this._kat_Rodzic != value))
				{
					this.Onkat_RodzicChanging(value);
					this.SendPropertyChanging();
					this._kat_Rodzic = value;
					this.SendPropertyChanged("kat_Rodzic");
					this.Onkat_RodzicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Sklep", DbType="Int")]
		public System.Nullable<int> kat_Sklep
		{
			get
			{
				return this._kat_Sklep;
			}
			set
			{
				if ((this._kat_Sklep != value))
				{
					// While the sklepy reference is loaded or assigned, a new key would contradict
					// it, so this throws. Change the shop through the sklepy property.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onkat_SklepChanging(value);
					this.SendPropertyChanging();
					this._kat_Sklep = value;
					this.SendPropertyChanged("kat_Sklep");
					this.Onkat_SklepChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bool backed by a Bit column; null, false and true are three distinct values for
		/// the guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Istnieje", DbType="Bit")]
		public System.Nullable<bool> kat_Istnieje
		{
			get
			{
				return this._kat_Istnieje;
			}
			set
			{
				if ((this._kat_Istnieje != value))
				{
					this.Onkat_IstniejeChanging(value);
					this.SendPropertyChanging();
					this._kat_Istnieje = value;
					this.SendPropertyChanged("kat_Istnieje");
					this.Onkat_IstniejeChanged();
				}
			}
		}
		
		/// <summary>
		/// kat_Sklep pairs with sklepy.s_Id. DeleteRule CASCADE is metadata and is not acted on
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_kategorie", Storage="_sklepy", ThisKey="kat_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// The second test lets the first assignment run even if it matches the current
				// value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sklepy.Entity = null;
						// The reference is cleared before removal, so the object already reads as
						// detached from its old parent.
						previousValue.kategories.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.kategories.Add(this);
						// The field is written directly because the kat_Sklep setter would throw
						// at this point. Example: a sklepy with s_Id 4 makes kat_Sklep 4.
						this._kat_Sklep = value.s_Id;
					}
					else
					{
						this._kat_Sklep = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each write, and skipped when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Association changes report "sklepy" rather than "kat_Sklep".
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
