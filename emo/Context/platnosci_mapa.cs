/*
 * Maps rows of dbo.platnosci_mapa to platnosci_mapa objects for LINQ to SQL. The class has six
 * columns and no associations, so no setter ever throws. Each setter ignores a value equal to the
 * stored one. Otherwise it runs the Changing hook, raises PropertyChanging, writes the field,
 * raises PropertyChanged and runs the Changed hook.
 */
#pragma warning disable 1591

namespace emo.Context
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.platnosci_mapa")]
	public partial class platnosci_mapa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging event, avoiding
		/// an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These fields are the Storage targets of the columns, so values loaded from the database
		/// skip the setters and raise no events.
		/// </summary>
		private int _platm_Id;
		
		/// <summary>
		/// The column is NOT NULL and the type is int, so a new object that never sets this holds
		/// 0, and 0 is the value inserted.
		/// </summary>
		private int _platm_SubiektId;
		
		/// <summary>
		/// Nullable bool for a Bit column; going from null to false counts as a change and raises
		/// events. platm_Ubezpieczenie behaves the same way.
		/// </summary>
		private System.Nullable<bool> _platm_Pobranie;
		
		private System.Nullable<bool> _platm_Ubezpieczenie;
		
		private string _platm_Waluta;
		
		private string _platm_Nazwa;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onplatm_IdChanging(int value);
		partial void Onplatm_IdChanged();
		partial void Onplatm_SubiektIdChanging(int value);
		partial void Onplatm_SubiektIdChanged();
		partial void Onplatm_PobranieChanging(System.Nullable<bool> value);
		partial void Onplatm_PobranieChanged();
		partial void Onplatm_UbezpieczenieChanging(System.Nullable<bool> value);
		partial void Onplatm_UbezpieczenieChanged();
		partial void Onplatm_WalutaChanging(string value);
		partial void Onplatm_WalutaChanged();
		partial void Onplatm_NazwaChanging(string value);
		partial void Onplatm_NazwaChanged();
		#endregion
		
		/// <summary>
		/// With no entity references to initialise, the constructor only calls OnCreated.
		/// </summary>
		public platnosci_mapa()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The identity value is produced by the database and copied back after insert; it stays 0
		/// on a new object until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int platm_Id
		{
			get
			{
				return this._platm_Id;
			}
			set
			{
				// Equal values are ignored, so hooks and events fire only on an actual change.
				if ((this._platm_Id != value))
				{
					this.Onplatm_IdChanging(value);
					this.SendPropertyChanging();
					this._platm_Id = value;
					this.SendPropertyChanged("platm_Id");
					this.Onplatm_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_SubiektId", DbType="Int NOT NULL")]
		public int platm_SubiektId
		{
			get
			{
				return this._platm_SubiektId;
			}
			set
			{
				if ((this._platm_SubiektId != value))
				{
					this.Onplatm_SubiektIdChanging(value);
					this.SendPropertyChanging();
					this._platm_SubiektId = value;
					this.SendPropertyChanged("platm_SubiektId");
					this.Onplatm_SubiektIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_Pobranie", DbType="Bit")]
		public System.Nullable<bool> platm_Pobranie
		{
			get
			{
				return this._platm_Pobranie;
			}
			set
			{
				if ((this._platm_Pobranie != value))
				{
					this.Onplatm_PobranieChanging(value);
					this.SendPropertyChanging();
					this._platm_Pobranie = value;
					this.SendPropertyChanged("platm_Pobranie");
					this.Onplatm_PobranieChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_Ubezpieczenie", DbType="Bit")]
		public System.Nullable<bool> platm_Ubezpieczenie
		{
			get
			{
				return this._platm_Ubezpieczenie;
			}
			set
			{
				if ((this._platm_Ubezpieczenie != value))
				{
					this.Onplatm_UbezpieczenieChanging(value);
					this.SendPropertyChanging();
					this._platm_Ubezpieczenie = value;
					this.SendPropertyChanged("platm_Ubezpieczenie");
					this.Onplatm_UbezpieczenieChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the three-character limit. String inequality compares text, so
		/// equal text raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_Waluta", DbType="NVarChar(3)")]
		public string platm_Waluta
		{
			get
			{
				return this._platm_Waluta;
			}
			set
			{
				if ((this._platm_Waluta != value))
				{
					this.Onplatm_WalutaChanging(value);
					this.SendPropertyChanging();
					this._platm_Waluta = value;
					this.SendPropertyChanged("platm_Waluta");
					this.Onplatm_WalutaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_platm_Nazwa", DbType="NVarChar(255)")]
		public string platm_Nazwa
		{
			get
			{
				return this._platm_Nazwa;
			}
			set
			{
				if ((this._platm_Nazwa != value))
				{
					this.Onplatm_NazwaChanging(value);
					this.SendPropertyChanging();
					this._platm_Nazwa = value;
					this.SendPropertyChanged("platm_Nazwa");
					this.Onplatm_NazwaChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every write; the null check skips the call without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object carries the name of the property that changed.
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
