namespace emo.Context {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.produkty_sklep")]
    public class produkty_sklep : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _psk_Id;
        
        private System.Nullable<int> _psk_Sklep;
        
        private System.Nullable<int> _psk_IdSklepu;
        
        private string _psk_Kod;
        
        private string _psk_Nazwa;
        
        private System.Nullable<int> _psk_Dystrybutor;
        
        private System.Nullable<System.DateTime> _psk_Modyfikacja;
        
        private System.Nullable<long> _psk_Produkt;

        private System.Nullable<decimal> _psk_Cena;
        
        private System.Nullable<bool> _psk_Status;
        
        private string _psk_Paczka;
        
        private System.Nullable<int> _psk_Wirtualny;
        
        private System.Nullable<decimal> _psk_Ilosc;
        
        private System.Nullable<long> _psk_Atrybut;
        
        private System.Nullable<bool> _psk_Sparowany;
        
        private string _psk_SymbolSklepu;
        
        private EntityRef<sklepy> _sklepy;

        public produkty_sklep()
        {
            this._sklepy = default(EntityRef<sklepy>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long psk_Id
        {
            get
            {
                return this._psk_Id;
            }
            set
            {
                if ((this._psk_Id != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Id = value;
                    this.SendPropertyChanged("psk_Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Sklep", DbType="Int")]
        public System.Nullable<int> psk_Sklep
        {
            get
            {
                return this._psk_Sklep;
            }
            set
            {
                if ((this._psk_Sklep != value))
                {
                    if (this._sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._psk_Sklep = value;
                    this.SendPropertyChanged("psk_Sklep");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_IdSklepu", DbType="Int")]
        public System.Nullable<int> psk_IdSklepu
        {
            get
            {
                return this._psk_IdSklepu;
            }
            set
            {
                if ((this._psk_IdSklepu != value))
                {
                    this.SendPropertyChanging();
                    this._psk_IdSklepu = value;
                    this.SendPropertyChanged("psk_IdSklepu");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Kod", DbType="NVarChar(100)")]
        public string psk_Kod
        {
            get
            {
                return this._psk_Kod;
            }
            set
            {
                if ((this._psk_Kod != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Kod = value;
                    this.SendPropertyChanged("psk_Kod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Nazwa", DbType="NVarChar(255)")]
        public string psk_Nazwa
        {
            get
            {
                return this._psk_Nazwa;
            }
            set
            {
                if ((this._psk_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Nazwa = value;
                    this.SendPropertyChanged("psk_Nazwa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Dystrybutor", DbType="Int")]
        public System.Nullable<int> psk_Dystrybutor
        {
            get
            {
                return this._psk_Dystrybutor;
            }
            set
            {
                if ((this._psk_Dystrybutor != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Dystrybutor = value;
                    this.SendPropertyChanged("psk_Dystrybutor");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Modyfikacja", DbType="DateTime")]
        public System.Nullable<System.DateTime> psk_Modyfikacja
        {
            get
            {
                return this._psk_Modyfikacja;
            }
            set
            {
                if ((this._psk_Modyfikacja != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Modyfikacja = value;
                    this.SendPropertyChanged("psk_Modyfikacja");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Produkt", DbType="BigInt")]
        public System.Nullable<long> psk_Produkt
        {
            get
            {
                return this._psk_Produkt;
            }
            set
            {
                if ((this._psk_Produkt != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Produkt = value;
                    this.SendPropertyChanged("psk_Produkt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Cena", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> psk_Cena
        {
            get
            {
                return this._psk_Cena;
            }
            set
            {
                if ((this._psk_Cena != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Cena = value;
                    this.SendPropertyChanged("psk_Cena");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Status", DbType="Bit")]
        public System.Nullable<bool> psk_Status
        {
            get
            {
                return this._psk_Status;
            }
            set
            {
                if ((this._psk_Status != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Status = value;
                    this.SendPropertyChanged("psk_Status");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Paczka", DbType="NVarChar(50)")]
        public string psk_Paczka
        {
            get
            {
                return this._psk_Paczka;
            }
            set
            {
                if ((this._psk_Paczka != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Paczka = value;
                    this.SendPropertyChanged("psk_Paczka");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Wirtualny", DbType="Int")]
        public System.Nullable<int> psk_Wirtualny
        {
            get
            {
                return this._psk_Wirtualny;
            }
            set
            {
                if ((this._psk_Wirtualny != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Wirtualny = value;
                    this.SendPropertyChanged("psk_Wirtualny");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Ilosc", DbType="Money")]
        public System.Nullable<decimal> psk_Ilosc
        {
            get
            {
                return this._psk_Ilosc;
            }
            set
            {
                if ((this._psk_Ilosc != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Ilosc = value;
                    this.SendPropertyChanged("psk_Ilosc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Atrybut", DbType="BigInt")]
        public System.Nullable<long> psk_Atrybut
        {
            get
            {
                return this._psk_Atrybut;
            }
            set
            {
                if ((this._psk_Atrybut != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Atrybut = value;
                    this.SendPropertyChanged("psk_Atrybut");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_Sparowany", DbType="Bit")]
        public System.Nullable<bool> psk_Sparowany
        {
            get
            {
                return this._psk_Sparowany;
            }
            set
            {
                if ((this._psk_Sparowany != value))
                {
                    this.SendPropertyChanging();
                    this._psk_Sparowany = value;
                    this.SendPropertyChanged("psk_Sparowany");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_psk_SymbolSklepu", DbType="NVarChar(100)")]
        public string psk_SymbolSklepu
        {
            get
            {
                return this._psk_SymbolSklepu;
            }
            set
            {
                if ((this._psk_SymbolSklepu != value))
                {
                    this.SendPropertyChanging();
                    this._psk_SymbolSklepu = value;
                    this.SendPropertyChanged("psk_SymbolSklepu");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_produkty_sklep", Storage="_sklepy", ThisKey="psk_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
                        previousValue.produkty_skleps.Remove(this);
                    }
                    this._sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.produkty_skleps.Add(this);
                        this._psk_Sklep = value.s_Id;
                    }
                    else
                    {
                        this._psk_Sklep = default(Nullable<int>);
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
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.czas_realizacji")]
    public class czas_realizacji : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _czasr_Id;
        
        private System.Nullable<int> _czasr_Sklep;
        
        private string _czasr_Dostepnosc;
        
        private System.Nullable<int> _czasr_Jest;
        
        private System.Nullable<int> _czasr_Niema;
        
        private string _czasr_WartoscJest;
        
        private string _czasr_WartoscNieMa;
        
        private System.Nullable<int> _czasr_Typ;
        
        private System.Nullable<int> _czasr_Kolejnosc;
        
        private EntityRef<czas_realizacji> _czas_realizacji2;
        
        private EntityRef<czas_realizacji> _czas_realizacji1;
        
        private EntityRef<sklepy> _sklepy;
        
        private EntityRef<czas_typ> _czas_typ;

        public czas_realizacji()
        {
            this._czas_realizacji2 = default(EntityRef<czas_realizacji>);
            this._czas_realizacji1 = default(EntityRef<czas_realizacji>);
            this._sklepy = default(EntityRef<sklepy>);
            this._czas_typ = default(EntityRef<czas_typ>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int czasr_Id
        {
            get
            {
                return this._czasr_Id;
            }
            set
            {
                if ((this._czasr_Id != value))
                {
                    if (this._czas_realizacji1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._czasr_Id = value;
                    this.SendPropertyChanged("czasr_Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Sklep", DbType="Int")]
        public System.Nullable<int> czasr_Sklep
        {
            get
            {
                return this._czasr_Sklep;
            }
            set
            {
                if ((this._czasr_Sklep != value))
                {
                    if (this._sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._czasr_Sklep = value;
                    this.SendPropertyChanged("czasr_Sklep");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Dostepnosc", DbType="NVarChar(50)")]
        public string czasr_Dostepnosc
        {
            get
            {
                return this._czasr_Dostepnosc;
            }
            set
            {
                if ((this._czasr_Dostepnosc != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_Dostepnosc = value;
                    this.SendPropertyChanged("czasr_Dostepnosc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Jest", DbType="Int")]
        public System.Nullable<int> czasr_Jest
        {
            get
            {
                return this._czasr_Jest;
            }
            set
            {
                if ((this._czasr_Jest != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_Jest = value;
                    this.SendPropertyChanged("czasr_Jest");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Niema", DbType="Int")]
        public System.Nullable<int> czasr_Niema
        {
            get
            {
                return this._czasr_Niema;
            }
            set
            {
                if ((this._czasr_Niema != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_Niema = value;
                    this.SendPropertyChanged("czasr_Niema");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_WartoscJest", DbType="NVarChar(50)")]
        public string czasr_WartoscJest
        {
            get
            {
                return this._czasr_WartoscJest;
            }
            set
            {
                if ((this._czasr_WartoscJest != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_WartoscJest = value;
                    this.SendPropertyChanged("czasr_WartoscJest");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_WartoscNieMa", DbType="NVarChar(50)")]
        public string czasr_WartoscNieMa
        {
            get
            {
                return this._czasr_WartoscNieMa;
            }
            set
            {
                if ((this._czasr_WartoscNieMa != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_WartoscNieMa = value;
                    this.SendPropertyChanged("czasr_WartoscNieMa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Typ", DbType="Int")]
        public System.Nullable<int> czasr_Typ
        {
            get
            {
                return this._czasr_Typ;
            }
            set
            {
                if ((this._czasr_Typ != value))
                {
                    if (this._czas_typ.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._czasr_Typ = value;
                    this.SendPropertyChanged("czasr_Typ");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czasr_Kolejnosc", DbType="Int")]
        public System.Nullable<int> czasr_Kolejnosc
        {
            get
            {
                return this._czasr_Kolejnosc;
            }
            set
            {
                if ((this._czasr_Kolejnosc != value))
                {
                    this.SendPropertyChanging();
                    this._czasr_Kolejnosc = value;
                    this.SendPropertyChanged("czasr_Kolejnosc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="czas_realizacji_czas_realizacji", Storage="_czas_realizacji2", ThisKey="czasr_Id", OtherKey="czasr_Id", IsUnique=true, IsForeignKey=false)]
        public czas_realizacji czas_realizacji2
        {
            get
            {
                return this._czas_realizacji2.Entity;
            }
            set
            {
                czas_realizacji previousValue = this._czas_realizacji2.Entity;
                if (((previousValue != value) 
                            || (this._czas_realizacji2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._czas_realizacji2.Entity = null;
                        previousValue.czas_realizacji1 = null;
                    }
                    this._czas_realizacji2.Entity = value;
                    if ((value != null))
                    {
                        value.czas_realizacji1 = this;
                    }
                    this.SendPropertyChanged("czas_realizacji2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="czas_realizacji_czas_realizacji", Storage="_czas_realizacji1", ThisKey="czasr_Id", OtherKey="czasr_Id", IsForeignKey=true)]
        public czas_realizacji czas_realizacji1
        {
            get
            {
                return this._czas_realizacji1.Entity;
            }
            set
            {
                czas_realizacji previousValue = this._czas_realizacji1.Entity;
                if (((previousValue != value) 
                            || (this._czas_realizacji1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._czas_realizacji1.Entity = null;
                        previousValue.czas_realizacji2 = null;
                    }
                    this._czas_realizacji1.Entity = value;
                    if ((value != null))
                    {
                        value.czas_realizacji2 = this;
                        this._czasr_Id = value.czasr_Id;
                    }
                    else
                    {
                        this._czasr_Id = default(int);
                    }
                    this.SendPropertyChanged("czas_realizacji1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_czas_realizacji", Storage="_sklepy", ThisKey="czasr_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
                        previousValue.czas_realizacjis.Remove(this);
                    }
                    this._sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.czas_realizacjis.Add(this);
                        this._czasr_Sklep = value.s_Id;
                    }
                    else
                    {
                        this._czasr_Sklep = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sklepy");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="czas_typ_czas_realizacji", Storage="_czas_typ", ThisKey="czasr_Typ", OtherKey="czast_Id", IsForeignKey=true, DeleteRule="CASCADE")]
        public czas_typ czas_typ
        {
            get
            {
                return this._czas_typ.Entity;
            }
            set
            {
                czas_typ previousValue = this._czas_typ.Entity;
                if (((previousValue != value) 
                            || (this._czas_typ.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._czas_typ.Entity = null;
                        previousValue.czas_realizacjis.Remove(this);
                    }
                    this._czas_typ.Entity = value;
                    if ((value != null))
                    {
                        value.czas_realizacjis.Add(this);
                        this._czasr_Typ = value.czast_Id;
                    }
                    else
                    {
                        this._czasr_Typ = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("czas_typ");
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
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.stany")]
    public class stany : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _st_Magazyn;
        
        private int _st_Sklep;
        
        private int _st_Towar;
        
        private System.Nullable<decimal> _st_Stan;
        
        private EntityRef<sklepy> _sklepy;

        public stany()
        {
            this._sklepy = default(EntityRef<sklepy>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Magazyn", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string st_Magazyn
        {
            get
            {
                return this._st_Magazyn;
            }
            set
            {
                if ((this._st_Magazyn != value))
                {
                    this.SendPropertyChanging();
                    this._st_Magazyn = value;
                    this.SendPropertyChanged("st_Magazyn");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Sklep", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int st_Sklep
        {
            get
            {
                return this._st_Sklep;
            }
            set
            {
                if ((this._st_Sklep != value))
                {
                    if (this._sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._st_Sklep = value;
                    this.SendPropertyChanged("st_Sklep");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Towar", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int st_Towar
        {
            get
            {
                return this._st_Towar;
            }
            set
            {
                if ((this._st_Towar != value))
                {
                    this.SendPropertyChanging();
                    this._st_Towar = value;
                    this.SendPropertyChanged("st_Towar");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Stan", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> st_Stan
        {
            get
            {
                return this._st_Stan;
            }
            set
            {
                if ((this._st_Stan != value))
                {
                    this.SendPropertyChanging();
                    this._st_Stan = value;
                    this.SendPropertyChanged("st_Stan");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_stany", Storage="_sklepy", ThisKey="st_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.stanies.Remove(this);
                    }
                    this._sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.stanies.Add(this);
                        this._st_Sklep = value.s_Id;
                    }
                    else
                    {
                        this._st_Sklep = default(int);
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
    }
    
        [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kategorie_cechy")]
    public class kategorie_cechy : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _kc_SK;
        
        private System.Nullable<int> _kc_Kategoria;
        
        private string _kc_Nazwa;
        
        private System.Nullable<int> _kc_Cecha;

        public kategorie_cechy()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kc_SK", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string kc_SK
        {
            get
            {
                return this._kc_SK;
            }
            set
            {
                if ((this._kc_SK != value))
                {
                    this.SendPropertyChanging();
                    this._kc_SK = value;
                    this.SendPropertyChanged("kc_SK");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kc_Kategoria", DbType="Int")]
        public System.Nullable<int> kc_Kategoria
        {
            get
            {
                return this._kc_Kategoria;
            }
            set
            {
                if ((this._kc_Kategoria != value))
                {
                    this.SendPropertyChanging();
                    this._kc_Kategoria = value;
                    this.SendPropertyChanged("kc_Kategoria");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kc_Nazwa", DbType="NVarChar(50)")]
        public string kc_Nazwa
        {
            get
            {
                return this._kc_Nazwa;
            }
            set
            {
                if ((this._kc_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._kc_Nazwa = value;
                    this.SendPropertyChanged("kc_Nazwa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kc_Cecha", DbType="Int")]
        public System.Nullable<int> kc_Cecha
        {
            get
            {
                return this._kc_Cecha;
            }
            set
            {
                if ((this._kc_Cecha != value))
                {
                    this.SendPropertyChanging();
                    this._kc_Cecha = value;
                    this.SendPropertyChanged("kc_Cecha");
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
#pragma warning restore 1591
