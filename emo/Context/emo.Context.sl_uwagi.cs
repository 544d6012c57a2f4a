/*
 * Maps rows of dbo.sl_uwagi and exposes the uwagi rows whose u_Klucz equals us_Id. Setters raise
 * change events only on a real change. The uwagis set calls attach_uwagis and detach_uwagis on Add
 * and Remove to set or clear each child's sl_uwagi reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace emo.Context
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.sl_uwagi")]
	public class sl_uwagi : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _us_Id;

		private string _us_Nazwa;

		private string _us_Tekst;

		/// <summary>
		/// Built in the constructor with the callbacks; the property setter fills this same
		/// instance through Assign instead of replacing it.
		/// </summary>
		private
		EntitySet<uwagi> _uwagis;

		public sl_uwagi()
		{
			_uwagis = new EntitySet<uwagi>(new Action<uwagi>(this.attach_uwagis), new Action<uwagi>(this.detach_uwagis));
		}

		/// <summary>
		/// Database-generated identity written back after insert; it is the value children match
		/// with u_Klucz.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_us_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int us_Id
		{
			get
			{
				return this._us_Id;
			}
			set
			{
				if ((this._us_Id != value))
				{
					this.SendPropertyChanging();
					this._us_Id = value;
					this.SendPropertyChanged("us_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_us_Nazwa", DbType = "NVarChar(50)")]
		public string us_Nazwa
		{
			get
			{
				return this._us_Nazwa;
			}
			set
			{
				if ((this._us_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._us_Nazwa = value;
					this.SendPropertyChanged("us_Nazwa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_us_Tekst", DbType = "NVarChar(250)")]
		public string us_Tekst
		{
			get
			{
				return this._us_Tekst;
			}
			set
			{
				if ((this._us_Tekst != value))
				{
					this.SendPropertyChanging();
					this._us_Tekst = value;
					this.SendPropertyChanged("us_Tekst");
				}
			}
		}

		/// <summary>
		/// One-to-many from us_Id to u_Klucz; there is no IsForeignKey because the key column is on
		/// the uwagi side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "sl_uwagi_uwagi", Storage = "_uwagis", ThisKey = "us_Id", OtherKey = "u_Klucz")]
		public EntitySet<uwagi> uwagis
		{
			get
			{
				return this._uwagis;
			}
			set
			{
				this._uwagis.Assign(value);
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

		/// <summary>
		/// Runs for each uwagi added to the set; raises PropertyChanging on this entity, then
		/// points the child here.
		/// </summary>
		private void attach_uwagis(uwagi entity)
		{
			this.SendPropertyChanging();
			entity.sl_uwagi = this;
		}

		/// <summary>
		/// Runs for each uwagi removed from the set; clears the child's sl_uwagi reference.
		/// </summary>
		private void detach_uwagis(uwagi entity)
		{
			this.SendPropertyChanging();
			entity.sl_uwagi = null;
		}
	}
}
