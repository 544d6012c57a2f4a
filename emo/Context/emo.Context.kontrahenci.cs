/*
 * Maps rows of dbo.kontrahenci, each optionally tied to one sklepy row through kh_Sklep. Setters
 * raise change events only when the value actually differs, so a DataContext can track edits. The
 * sklepy property keeps the reference, the parent's kontrahencis collection and the kh_Sklep key
 * consistent with each other.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.kontrahenci")]
	public class kontrahenci : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// long because the key column is BigInt.
		/// </summary>
		private long _kh_Id;

		private string _kh_Nazwa;

		private string _kh_SK;

		private string _kh_Mail;

		private int? _kh_Sklep;

		private string _kh_NIP;

		private
		EntityRef<sklepy> _sklepy;

		public kontrahenci()
		{
			_sklepy = default(EntityRef<sklepy>);
		}

		/// <summary>
		/// BigInt identity filled by the database; AutoSync.OnInsert writes it back after insert,
		/// so a new object reads 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_Id", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public long kh_Id
		{
			get
			{
				return this._kh_Id;
			}
			set
			{
				if ((this._kh_Id != value))
				{
					this.SendPropertyChanging();
					this._kh_Id = value;
					this.SendPropertyChanged("kh_Id");
				}
			}
		}

		/// <summary>
		/// Nothing here checks the 255-character limit; the database enforces it when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_Nazwa", DbType = "NVarChar(255)")]
		public string kh_Nazwa
		{
			get
			{
				return this._kh_Nazwa;
			}
			set
			{
				if ((this._kh_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._kh_Nazwa = value;
					this.SendPropertyChanged("kh_Nazwa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_SK", DbType = "NVarChar(50)")]
		public string kh_SK
		{
			get
			{
				return this._kh_SK;
			}
			set
			{
				if ((this._kh_SK != value))
				{
					this.SendPropertyChanging();
					this._kh_SK = value;
					this.SendPropertyChanged("kh_SK");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_Mail", DbType = "NVarChar(150)")]
		public string kh_Mail
		{
			get
			{
				return this._kh_Mail;
			}
			set
			{
				if ((this._kh_Mail != value))
				{
					this.SendPropertyChanging();
					this._kh_Mail = value;
					this.SendPropertyChanged("kh_Mail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_Sklep", DbType = "Int")]
		public int? kh_Sklep
		{
			get
			{
				return this._kh_Sklep;
			}
			set
			{
				if ((this._kh_Sklep != value))
				{
					// Direct key writes are refused once sklepy has been loaded or assigned;
					// change the parent through the sklepy property, which sets this field itself.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_Sklep = value;
					this.SendPropertyChanged("kh_Sklep");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kh_NIP", DbType = "NVarChar(50)")]
		public string kh_NIP
		{
			get
			{
				return this._kh_NIP;
			}
			set
			{
				if ((this._kh_NIP != value))
				{
					this.SendPropertyChanging();
					this._kh_NIP = value;
					this.SendPropertyChanged("kh_NIP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "sklepy_kontrahenci", Storage = "_sklepy", ThisKey = "kh_Sklep", OtherKey = "s_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// Passes for a different parent or an untouched reference; assigning null when
				// nothing was loaded still passes and marks the reference assigned, after which
				// kh_Sklep can no longer be set directly.
				if (((previousValue != value)
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old parent's kontrahencis.Remove so this object no
						// longer points at that parent while its collection changes.
						this._sklepy.Entity = null;
						previousValue.kontrahencis.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.kontrahencis.Add(this);
						// Written to the field because the kh_Sklep setter would throw at this
						// point; a parent with s_Id 3 sets the key to 3.
						this._kh_Sklep = value.s_Id;
					}
					else
					{
						// Without a parent the key is cleared, so the column is saved as NULL.
						this._kh_Sklep = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sends the shared empty-name arguments, so the property about to change is not
				// identified.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
