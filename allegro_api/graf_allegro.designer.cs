namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using emo.Context;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_aukcje")]
	public partial class allegro_aukcje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs =new PropertyChangingEventArgs(String.Empty);

		private long _au_Id;
		
		private System.Nullable<int> _au_Sklep;
		
		private long _au_Aukcja;
		
		private System.Nullable<int> _au_Subiekt;
		
		private string _au_Symbol;
		
		private System.Nullable<decimal> _au_Cena;
		
		private System.Nullable<int> _au_Ilosc;
		
		private System.Nullable<decimal> _au_Koszt;

		private string _au_JMs;
		
		private System.Nullable<decimal> _au_VAT;
		
		private System.Nullable<bool> _au_Zakonczona;
		
		private System.Nullable<int> _au_Wirtualny;
		
		private System.Nullable<System.DateTime> _au_DataKoniec;
		
		private string _au_Nazwa;
		
		private System.Nullable<int> _au_AktIlosc;
		
		private System.Nullable<decimal> _au_AktCena;
		
		private System.Nullable<System.DateTime> _au_AktData;
		
		private System.Nullable<int> _au_NrPanel;
		
		private System.Nullable<decimal> _au_Sprzedaz;
		
		private EntitySet<allegro_aukcje_tran> _allegro_aukcje_trans;
		
		private EntityRef<sklepy> _sklepy;
		
		#region Wyodrębnione definicje metody rozszerzalności
    partial void OnCreated();
    partial void Oncau_IdChanging(long value);
    partial void Oncau_IdChanged();
    partial void Oncau_SklepChanging(int? value);
    partial void Oncau_SklepChanged();
    partial void Oncau_AukcjaChanging(long value);
    partial void Oncau_AukcjaChanged();
    partial void Oncau_SubiektChanging(int? value);
    partial void Oncau_SubiektChanged();
    partial void Oncau_SymbolChanging(string value);
    partial void Oncau_SymbolChanged();
    partial void Oncau_CenaChanging(decimal? value);
    partial void Oncau_CenaChanged();
    partial void Oncau_IloscChanging(int? value);
    partial void Oncau_IloscChanged();
    partial void Oncau_KosztChanging(decimal? value);
    partial void Oncau_KosztChanged();
    partial void Oncau_JMsChanging(string value);
    partial void Oncau_JMsChanged();
    partial void Oncau_VATChanging(decimal? value);
    partial void Oncau_VATChanged();
    partial void Oncau_ZakonczonaChanging(bool? value);
    partial void Oncau_ZakonczonaChanged();
    partial void Oncau_WirtualnyChanging(int? value);
    partial void Oncau_WirtualnyChanged();
    partial void Oncau_DataKoniecChanging(System.Nullable<System.DateTime> value);
    partial void Oncau_DataKoniecChanged();
    partial void Oncau_NazwaChanging(string value);
    partial void Oncau_NazwaChanged();
    partial void Oncau_AktIloscChanging(int? value);
    partial void Oncau_AktIloscChanged();
    partial void Oncau_AktCenaChanging(decimal? value);
    partial void Oncau_AktCenaChanged();
    partial void Oncau_AktDataChanging(System.Nullable<System.DateTime> value);
    partial void Oncau_AktDataChanged();
    partial void Oncau_NrPanelChanging(int? value);
    partial void Oncau_NrPanelChanged();
    partial void Oncau_SprzedazChanging(decimal? value);
    partial void Oncau_SprzedazChanged();
    #endregion
		
		public allegro_aukcje()
		{
			this._allegro_aukcje_trans = new EntitySet<allegro_aukcje_tran>(new Action<allegro_aukcje_tran>(this.attach_allegro_aukcje_trans), new Action<allegro_aukcje_tran>(this.detach_allegro_aukcje_trans));
			this._sklepy = default(EntityRef<sklepy>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long au_Id
		{
			get
			{
				return this._au_Id;
			}
			set
			{
				if ((this._au_Id != value))
				{
					this.Oncau_IdChanging(value);
					this.SendPropertyChanging();
					this._au_Id = value;
					this.SendPropertyChanged("au_Id");
					this.Oncau_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Sklep", DbType="Int")]
		public System.Nullable<int> au_Sklep
		{
			get
			{
				return this._au_Sklep;
			}
			set
			{
				if ((this._au_Sklep != value))
				{
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncau_SklepChanging(value);
					this.SendPropertyChanging();
					this._au_Sklep = value;
					this.SendPropertyChanged("au_Sklep");
					this.Oncau_SklepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Aukcja", DbType="BigInt NOT NULL")]
		public long au_Aukcja
		{
			get
			{
				return this._au_Aukcja;
			}
			set
			{
				if ((this._au_Aukcja != value))
				{
					this.Oncau_AukcjaChanging(value);
					this.SendPropertyChanging();
					this._au_Aukcja = value;
					this.SendPropertyChanged("au_Aukcja");
					this.Oncau_AukcjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Subiekt", DbType="Int")]
		public System.Nullable<int> au_Subiekt
		{
			get
			{
				return this._au_Subiekt;
			}
			set
			{
				if ((this._au_Subiekt != value))
				{
					this.Oncau_SubiektChanging(value);
					this.SendPropertyChanging();
					this._au_Subiekt = value;
					this.SendPropertyChanged("au_Subiekt");
					this.Oncau_SubiektChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Symbol", DbType="NVarChar(50)")]
		public string au_Symbol
		{
			get
			{
				return this._au_Symbol;
			}
			set
			{
				if ((this._au_Symbol != value))
				{
					this.Oncau_SymbolChanging(value);
					this.SendPropertyChanging();
					this._au_Symbol = value;
					this.SendPropertyChanged("au_Symbol");
					this.Oncau_SymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Cena", DbType="Money")]
		public System.Nullable<decimal> au_Cena
		{
			get
			{
				return this._au_Cena;
			}
			set
			{
				if ((this._au_Cena != value))
				{
					this.Oncau_CenaChanging(value);
					this.SendPropertyChanging();
					this._au_Cena = value;
					this.SendPropertyChanged("au_Cena");
					this.Oncau_CenaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Ilosc", DbType="Int")]
		public System.Nullable<int> au_Ilosc
		{
			get
			{
				return this._au_Ilosc;
			}
			set
			{
				if ((this._au_Ilosc != value))
				{
					this.Oncau_IloscChanging(value);
					this.SendPropertyChanging();
					this._au_Ilosc = value;
					this.SendPropertyChanged("au_Ilosc");
					this.Oncau_IloscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Koszt", DbType="Money")]
		public System.Nullable<decimal> au_Koszt
		{
			get
			{
				return this._au_Koszt;
			}
			set
			{
				if ((this._au_Koszt != value))
				{
					this.Oncau_KosztChanging(value);
					this.SendPropertyChanging();
					this._au_Koszt = value;
					this.SendPropertyChanged("au_Koszt");
					this.Oncau_KosztChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_JMs", DbType="NVarChar(15)")]
		public string au_JMs
		{
			get
			{
				return this._au_JMs;
			}
			set
			{
				if ((this._au_JMs != value))
				{
					this.Oncau_JMsChanging(value);
					this.SendPropertyChanging();
					this._au_JMs = value;
					this.SendPropertyChanged("au_JMs");
					this.Oncau_JMsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_VAT", DbType="Money")]
		public System.Nullable<decimal> au_VAT
		{
			get
			{
				return this._au_VAT;
			}
			set
			{
				if ((this._au_VAT != value))
				{
					this.Oncau_VATChanging(value);
					this.SendPropertyChanging();
					this._au_VAT = value;
					this.SendPropertyChanged("au_VAT");
					this.Oncau_VATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Zakonczona", DbType="Bit")]
		public System.Nullable<bool> au_Zakonczona
		{
			get
			{
				return this._au_Zakonczona;
			}
			set
			{
				if ((this._au_Zakonczona != value))
				{
					this.Oncau_ZakonczonaChanging(value);
					this.SendPropertyChanging();
					this._au_Zakonczona = value;
					this.SendPropertyChanged("au_Zakonczona");
					this.Oncau_ZakonczonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Wirtualny", DbType="Int")]
		public System.Nullable<int> au_Wirtualny
		{
			get
			{
				return this._au_Wirtualny;
			}
			set
			{
				if ((this._au_Wirtualny != value))
				{
					this.Oncau_WirtualnyChanging(value);
					this.SendPropertyChanging();
					this._au_Wirtualny = value;
					this.SendPropertyChanged("au_Wirtualny");
					this.Oncau_WirtualnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_DataKoniec", DbType="DateTime")]
		public System.Nullable<System.DateTime> au_DataKoniec
		{
			get
			{
				return this._au_DataKoniec;
			}
			set
			{
				if ((this._au_DataKoniec != value))
				{
					this.Oncau_DataKoniecChanging(value);
					this.SendPropertyChanging();
					this._au_DataKoniec = value;
					this.SendPropertyChanged("au_DataKoniec");
					this.Oncau_DataKoniecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Nazwa", DbType="NVarChar(255)")]
		public string au_Nazwa
		{
			get
			{
				return this._au_Nazwa;
			}
			set
			{
				if ((this._au_Nazwa != value))
				{
					this.Oncau_NazwaChanging(value);
					this.SendPropertyChanging();
					this._au_Nazwa = value;
					this.SendPropertyChanged("au_Nazwa");
					this.Oncau_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_AktIlosc", DbType="Int")]
		public System.Nullable<int> au_AktIlosc
		{
			get
			{
				return this._au_AktIlosc;
			}
			set
			{
				if ((this._au_AktIlosc != value))
				{
					this.Oncau_AktIloscChanging(value);
					this.SendPropertyChanging();
					this._au_AktIlosc = value;
					this.SendPropertyChanged("au_AktIlosc");
					this.Oncau_AktIloscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_AktCena", DbType="Money")]
		public System.Nullable<decimal> au_AktCena
		{
			get
			{
				return this._au_AktCena;
			}
			set
			{
				if ((this._au_AktCena != value))
				{
					this.Oncau_AktCenaChanging(value);
					this.SendPropertyChanging();
					this._au_AktCena = value;
					this.SendPropertyChanged("au_AktCena");
					this.Oncau_AktCenaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_AktData", DbType="DateTime")]
		public System.Nullable<System.DateTime> au_AktData
		{
			get
			{
				return this._au_AktData;
			}
			set
			{
				if ((this._au_AktData != value))
				{
					this.Oncau_AktDataChanging(value);
					this.SendPropertyChanging();
					this._au_AktData = value;
					this.SendPropertyChanged("au_AktData");
					this.Oncau_AktDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_NrPanel", DbType="Int")]
		public System.Nullable<int> au_NrPanel
		{
			get
			{
				return this._au_NrPanel;
			}
			set
			{
				if ((this._au_NrPanel != value))
				{
					this.Oncau_NrPanelChanging(value);
					this.SendPropertyChanging();
					this._au_NrPanel = value;
					this.SendPropertyChanged("au_NrPanel");
					this.Oncau_NrPanelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_au_Sprzedaz", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> au_Sprzedaz
		{
			get
			{
				return this._au_Sprzedaz;
			}
			set
			{
				if ((this._au_Sprzedaz != value))
				{
					this.Oncau_SprzedazChanging(value);
					this.SendPropertyChanging();
					this._au_Sprzedaz = value;
					this.SendPropertyChanged("au_Sprzedaz");
					this.Oncau_SprzedazChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_aukcje_allegro_aukcje_tran", Storage="_allegro_aukcje_trans", ThisKey="au_Id", OtherKey="aut_Aukcja")]
		public EntitySet<allegro_aukcje_tran> allegro_aukcje_trans
		{
			get
			{
				return this._allegro_aukcje_trans;
			}
			set
			{
				this._allegro_aukcje_trans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_allegro_aukcje", Storage="_sklepy", ThisKey="au_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.allegro_aukcjes.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.allegro_aukcjes.Add(this);
						this._au_Sklep = value.s_Id;
					}
					else
					{
						this._au_Sklep = default(Nullable<int>);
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
		
		private void attach_allegro_aukcje_trans(allegro_aukcje_tran entity)
		{
			this.SendPropertyChanging();
			entity.allegro_aukcje = this;
		}
		
		private void detach_allegro_aukcje_trans(allegro_aukcje_tran entity)
		{
			this.SendPropertyChanging();
			entity.allegro_aukcje = null;
		}
	}
    
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_aukcje_trans")]
	public partial class allegro_aukcje_tran : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs =new PropertyChangingEventArgs(String.Empty);

		private long _aut_Id;
		
		private long _aut_Aukcja;
		
		private int _aut_Transakcja;

        private int _aut_IdProgramu;

        private string _aut_Email;

        private System.Nullable<System.Guid> _aut_TransakcjaGuid;
		
		private EntitySet<allegro_shipping> _allegro_shippings;
		
		private EntityRef<allegro_aukcje> _allegro_aukcje;
		
		#region Wyodrębnione definicje metody rozszerzalności
    partial void OnCreated();
    partial void Onaut_IdChanging(long value);
    partial void Onaut_IdChanged();
    partial void Onaut_AukcjaChanging(long value);
    partial void Onaut_AukcjaChanged();
    partial void Onaut_TransakcjaChanging(int value);
    partial void Onaut_TransakcjaChanged();
    partial void Onaut_IdProgramuChanging(int value);
    partial void Onaut_IdProgramuChanged();
    partial void Onaut_EmailChanging(string value);
    partial void Onaut_EmailChanged();
    partial void Onaut_TransakcjaGuidChanging(System.Nullable<System.Guid> value);
    partial void Onaut_TransakcjaGuidChanged();
    #endregion
		
		public allegro_aukcje_tran()
		{
			this._allegro_shippings = new EntitySet<allegro_shipping>(new Action<allegro_shipping>(this.attach_allegro_shippings), new Action<allegro_shipping>(this.detach_allegro_shippings));
			this._allegro_aukcje = default(EntityRef<allegro_aukcje>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long aut_Id
		{
			get
			{
				return this._aut_Id;
			}
			set
			{
				if ((this._aut_Id != value))
				{
					this.Onaut_IdChanging(value);
					this.SendPropertyChanging();
					this._aut_Id = value;
					this.SendPropertyChanged("aut_Id");
					this.Onaut_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_Aukcja", DbType="BigInt NOT NULL")]
		public long aut_Aukcja
		{
			get
			{
				return this._aut_Aukcja;
			}
			set
			{
				if ((this._aut_Aukcja != value))
				{
					if (this._allegro_aukcje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onaut_AukcjaChanging(value);
					this.SendPropertyChanging();
					this._aut_Aukcja = value;
					this.SendPropertyChanged("aut_Aukcja");
					this.Onaut_AukcjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_Transakcja", DbType="Int NOT NULL")]
		public int aut_Transakcja
		{
			get
			{
				return this._aut_Transakcja;
			}
			set
			{
				if ((this._aut_Transakcja != value))
				{
					this.Onaut_TransakcjaChanging(value);
					this.SendPropertyChanging();
					this._aut_Transakcja = value;
					this.SendPropertyChanged("aut_Transakcja");
					this.Onaut_TransakcjaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_IdProgramu", DbType="Int NOT NULL")]
		public int aut_IdProgramu
		{
			get
			{
				return this._aut_IdProgramu;
			}
			set
			{
				if ((this._aut_IdProgramu != value))
				{
					this.Onaut_IdProgramuChanging(value);
					this.SendPropertyChanging();
					this._aut_IdProgramu = value;
					this.SendPropertyChanged("aut_IdProgramu");
					this.Onaut_IdProgramuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string aut_Email
		{
			get
			{
				return this._aut_Email;
			}
			set
			{
				if ((this._aut_Email != value))
				{
					this.Onaut_EmailChanging(value);
					this.SendPropertyChanging();
					this._aut_Email = value;
					this.SendPropertyChanged("aut_Email");
					this.Onaut_EmailChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aut_TransakcjaGuid", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> aut_TransakcjaGuid
        {
			get
			{
				return this._aut_TransakcjaGuid;
			}
			set
			{
				if ((this._aut_TransakcjaGuid != value))
				{
					this.Onaut_TransakcjaGuidChanging(value);
					this.SendPropertyChanging();
					this._aut_TransakcjaGuid = value;
					this.SendPropertyChanged("aut_TransakcjaGuid");
					this.Onaut_TransakcjaGuidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_aukcje_tran_allegro_shipping", Storage="_allegro_shippings", ThisKey="aut_Id", OtherKey="TransactionId")]
		public EntitySet<allegro_shipping> allegro_shippings
		{
			get
			{
				return this._allegro_shippings;
			}
			set
			{
				this._allegro_shippings.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_aukcje_allegro_aukcje_tran", Storage="_allegro_aukcje", ThisKey="aut_Aukcja", OtherKey="au_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public allegro_aukcje allegro_aukcje
        {
			get
			{
				return this._allegro_aukcje.Entity;
			}
			set
			{
				allegro_aukcje previousValue = this._allegro_aukcje.Entity;
				if (((previousValue != value) 
							|| (this._allegro_aukcje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._allegro_aukcje.Entity = null;
						previousValue.allegro_aukcje_trans.Remove(this);
					}
					this._allegro_aukcje.Entity = value;
					if ((value != null))
					{
						value.allegro_aukcje_trans.Add(this);
						this._aut_Aukcja = value.au_Id;
					}
					else
					{
						this._aut_Aukcja = default(long);
					}
					this.SendPropertyChanged("allegro_aukcje");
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
		
		private void attach_allegro_shippings(allegro_shipping entity)
		{
			this.SendPropertyChanging();
			entity.allegro_aukcje_tran = this;
		}
		
		private void detach_allegro_shippings(allegro_shipping entity)
		{
			this.SendPropertyChanging();
			entity.allegro_aukcje_tran = null;
		}
	}
}
#pragma warning restore 1591
