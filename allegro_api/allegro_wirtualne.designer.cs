#pragma warning disable 1591

namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_wirtualne")]
	public partial class allegro_wirtualne : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _aw_Id;
		
		private string _aw_Nazwa;
		
		private string _aw_Symbol;
		
		private System.Nullable<decimal> _aw_Ilosc;
		
		private System.Nullable<decimal> _aw_Cena;
		
		private string _aw_Opis;
		
		private System.Nullable<int> _aw_Produkt;
		
		private System.Nullable<bool> _aw_BezKonca;
		
		private System.Nullable<decimal> _aw_CenaSprzedazy;
		
		private System.Nullable<bool> _aw_SklepInternetowy;
		
		private System.Nullable<int> _aw_SklepId;
		
		private string _aw_Poziom;
		
		private System.Nullable<bool> _aw_BezOpisu;
		
		private System.Nullable<bool> _aw_BezNazwy;
		
		private string _aw_NowyOpisAllegro;
		
		private string _aw_EAN;
		
		private EntitySet<allegro_wirtualne_zestawy> _allegro_wirtualne_zestawies;
		
		private EntityRef<sklepy> _sklepy;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onaw_IdChanging(int value);
    partial void Onaw_IdChanged();
    partial void Onaw_NazwaChanging(string value);
    partial void Onaw_NazwaChanged();
    partial void Onaw_SymbolChanging(string value);
    partial void Onaw_SymbolChanged();
    partial void Onaw_IloscChanging(System.Nullable<decimal> value);
    partial void Onaw_IloscChanged();
    partial void Onaw_CenaChanging(System.Nullable<decimal> value);
    partial void Onaw_CenaChanged();
    partial void Onaw_OpisChanging(string value);
    partial void Onaw_OpisChanged();
    partial void Onaw_ProduktChanging(System.Nullable<int> value);
    partial void Onaw_ProduktChanged();
    partial void Onaw_BezKoncaChanging(System.Nullable<bool> value);
    partial void Onaw_BezKoncaChanged();
    partial void Onaw_CenaSprzedazyChanging(System.Nullable<decimal> value);
    partial void Onaw_CenaSprzedazyChanged();
    partial void Onaw_SklepInternetowyChanging(System.Nullable<bool> value);
    partial void Onaw_SklepInternetowyChanged();
    partial void Onaw_SklepIdChanging(System.Nullable<int> value);
    partial void Onaw_SklepIdChanged();
    partial void Onaw_PoziomChanging(string value);
    partial void Onaw_PoziomChanged();
    partial void Onaw_BezOpisuChanging(System.Nullable<bool> value);
    partial void Onaw_BezOpisuChanged();
    partial void Onaw_BezNazwyChanging(System.Nullable<bool> value);
    partial void Onaw_BezNazwyChanged();
    partial void Onaw_NowyOpisAllegroChanging(string value);
    partial void Onaw_NowyOpisAllegroChanged();
    partial void Onaw_EANChanging(string value);
    partial void Onaw_EANChanged();
    #endregion
		
		public allegro_wirtualne()
		{
			this._allegro_wirtualne_zestawies = new EntitySet<allegro_wirtualne_zestawy>(new Action<allegro_wirtualne_zestawy>(this.attach_allegro_wirtualne_zestawies), new Action<allegro_wirtualne_zestawy>(this.detach_allegro_wirtualne_zestawies));
			this._sklepy = default(EntityRef<sklepy>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int aw_Id
		{
			get
			{
				return this._aw_Id;
			}
			set
			{
				if ((this._aw_Id != value))
				{
					this.Onaw_IdChanging(value);
					this.SendPropertyChanging();
					this._aw_Id = value;
					this.SendPropertyChanged("aw_Id");
					this.Onaw_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Nazwa", DbType="NVarChar(50)")]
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
					this.Onaw_NazwaChanging(value);
					this.SendPropertyChanging();
					this._aw_Nazwa = value;
					this.SendPropertyChanged("aw_Nazwa");
					this.Onaw_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Symbol", DbType="NVarChar(50)")]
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
					this.Onaw_SymbolChanging(value);
					this.SendPropertyChanging();
					this._aw_Symbol = value;
					this.SendPropertyChanged("aw_Symbol");
					this.Onaw_SymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Ilosc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> aw_Ilosc
		{
			get
			{
				return this._aw_Ilosc;
			}
			set
			{
				if ((this._aw_Ilosc != value))
				{
					this.Onaw_IloscChanging(value);
					this.SendPropertyChanging();
					this._aw_Ilosc = value;
					this.SendPropertyChanged("aw_Ilosc");
					this.Onaw_IloscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Cena", DbType="Money")]
		public System.Nullable<decimal> aw_Cena
		{
			get
			{
				return this._aw_Cena;
			}
			set
			{
				if ((this._aw_Cena != value))
				{
					this.Onaw_CenaChanging(value);
					this.SendPropertyChanging();
					this._aw_Cena = value;
					this.SendPropertyChanged("aw_Cena");
					this.Onaw_CenaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Opis", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.Onaw_OpisChanging(value);
					this.SendPropertyChanging();
					this._aw_Opis = value;
					this.SendPropertyChanged("aw_Opis");
					this.Onaw_OpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Produkt", DbType="Int")]
		public System.Nullable<int> aw_Produkt
		{
			get
			{
				return this._aw_Produkt;
			}
			set
			{
				if ((this._aw_Produkt != value))
				{
					this.Onaw_ProduktChanging(value);
					this.SendPropertyChanging();
					this._aw_Produkt = value;
					this.SendPropertyChanged("aw_Produkt");
					this.Onaw_ProduktChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_BezKonca", DbType="Bit")]
		public System.Nullable<bool> aw_BezKonca
		{
			get
			{
				return this._aw_BezKonca;
			}
			set
			{
				if ((this._aw_BezKonca != value))
				{
					this.Onaw_BezKoncaChanging(value);
					this.SendPropertyChanging();
					this._aw_BezKonca = value;
					this.SendPropertyChanged("aw_BezKonca");
					this.Onaw_BezKoncaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_CenaSprzedazy", DbType="Money")]
		public System.Nullable<decimal> aw_CenaSprzedazy
		{
			get
			{
				return this._aw_CenaSprzedazy;
			}
			set
			{
				if ((this._aw_CenaSprzedazy != value))
				{
					this.Onaw_CenaSprzedazyChanging(value);
					this.SendPropertyChanging();
					this._aw_CenaSprzedazy = value;
					this.SendPropertyChanged("aw_CenaSprzedazy");
					this.Onaw_CenaSprzedazyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_SklepInternetowy", DbType="Bit")]
		public System.Nullable<bool> aw_SklepInternetowy
		{
			get
			{
				return this._aw_SklepInternetowy;
			}
			set
			{
				if ((this._aw_SklepInternetowy != value))
				{
					this.Onaw_SklepInternetowyChanging(value);
					this.SendPropertyChanging();
					this._aw_SklepInternetowy = value;
					this.SendPropertyChanged("aw_SklepInternetowy");
					this.Onaw_SklepInternetowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_SklepId", DbType="Int")]
		public System.Nullable<int> aw_SklepId
		{
			get
			{
				return this._aw_SklepId;
			}
			set
			{
				if ((this._aw_SklepId != value))
				{
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onaw_SklepIdChanging(value);
					this.SendPropertyChanging();
					this._aw_SklepId = value;
					this.SendPropertyChanged("aw_SklepId");
					this.Onaw_SklepIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_Poziom", DbType="NVarChar(50)")]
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
					this.Onaw_PoziomChanging(value);
					this.SendPropertyChanging();
					this._aw_Poziom = value;
					this.SendPropertyChanged("aw_Poziom");
					this.Onaw_PoziomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_BezOpisu", DbType="Bit")]
		public System.Nullable<bool> aw_BezOpisu
		{
			get
			{
				return this._aw_BezOpisu;
			}
			set
			{
				if ((this._aw_BezOpisu != value))
				{
					this.Onaw_BezOpisuChanging(value);
					this.SendPropertyChanging();
					this._aw_BezOpisu = value;
					this.SendPropertyChanged("aw_BezOpisu");
					this.Onaw_BezOpisuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_BezNazwy", DbType="Bit")]
		public System.Nullable<bool> aw_BezNazwy
		{
			get
			{
				return this._aw_BezNazwy;
			}
			set
			{
				if ((this._aw_BezNazwy != value))
				{
					this.Onaw_BezNazwyChanging(value);
					this.SendPropertyChanging();
					this._aw_BezNazwy = value;
					this.SendPropertyChanged("aw_BezNazwy");
					this.Onaw_BezNazwyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_NowyOpisAllegro", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.Onaw_NowyOpisAllegroChanging(value);
					this.SendPropertyChanging();
					this._aw_NowyOpisAllegro = value;
					this.SendPropertyChanged("aw_NowyOpisAllegro");
					this.Onaw_NowyOpisAllegroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aw_EAN", DbType="NVarChar(50)")]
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
					this.Onaw_EANChanging(value);
					this.SendPropertyChanging();
					this._aw_EAN = value;
					this.SendPropertyChanged("aw_EAN");
					this.Onaw_EANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_wirtualne_allegro_wirtualne_zestawy", Storage="_allegro_wirtualne_zestawies", ThisKey="aw_Id", OtherKey="awz_Wirtualne")]
		public EntitySet<allegro_wirtualne_zestawy> allegro_wirtualne_zestawies
		{
			get
			{
				return this._allegro_wirtualne_zestawies;
			}
			set
			{
				this._allegro_wirtualne_zestawies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_allegro_wirtualne", Storage="_sklepy", ThisKey="aw_SklepId", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.allegro_wirtualnes.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.allegro_wirtualnes.Add(this);
						this._aw_SklepId = value.s_Id;
					}
					else
					{
						this._aw_SklepId = default(Nullable<int>);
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

        private void attach_allegro_wirtualne_zestawies(allegro_wirtualne_zestawy entity)
        {
            this.SendPropertyChanging();
            entity.allegro_wirtualne = this;
        }

        private void detach_allegro_wirtualne_zestawies(allegro_wirtualne_zestawy entity)
        {
            this.SendPropertyChanging();
            entity.allegro_wirtualne = null;
        }
    }
}
#pragma warning restore 1591
