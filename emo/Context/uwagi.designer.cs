using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace emo.Context
{
    [Table(Name = "dbo.uwagi")]
    public class uwagi : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public uwagi()
        {
            _sklepy = default(EntityRef<sklepy>);
            _sl_uwagi = default(EntityRef<sl_uwagi>);
        }

        [Column(Storage = "_u_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int u_Id
        {
            get
            {
                return _u_Id;
            }
            set
            {
                if (_u_Id != value)
                {
                    SendPropertyChanging();
                    _u_Id = value;
                    SendPropertyChanged("u_Id");
                }
            }
        }
        [Column(Storage = "_u_Sklep", DbType = "Int")]
        public int? u_Sklep
        {
            get
            {
                return _u_Sklep;
            }
            set
            {
                if ((_u_Sklep != value))
                {
                    if (_sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _u_Sklep = value;
                    SendPropertyChanged("u_Sklep");
                }
            }
        }
        [Column(Storage = "_u_Klucz", DbType = "Int")]
        public int? u_Klucz
        {
            get
            {
                return _u_Klucz;
            }
            set
            {
                if ((_u_Klucz != value))
                {
                    if (_sl_uwagi.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _u_Klucz = value;
                    SendPropertyChanged("u_Klucz");
                }
            }
        }
        [Column(Storage = "_u_Kolejnosc", DbType = "Int")]
        public int? u_Kolejnosc
        {
            get
            {
                return _u_Kolejnosc;
            }
            set
            {
                if ((_u_Kolejnosc != value))
                {
                    SendPropertyChanging();
                    _u_Kolejnosc = value;
                    SendPropertyChanged("u_Kolejnosc");
                }
            }
        }
        [Column(Storage = "_u_Widok", DbType = "Bit")]
        public bool? u_Widok
        {
            get
            {
                return _u_Widok;
            }
            set
            {
                if ((_u_Widok != value))
                {
                    SendPropertyChanging();
                    _u_Widok = value;
                    SendPropertyChanged("u_Widok");
                }
            }
        }
        [Column(Storage = "_u_Tekst", DbType = "NVarChar(250)")]
        public string u_Tekst
        {
            get
            {
                return _u_Tekst;
            }
            set
            {
                if (_u_Tekst != value)
                {
                    SendPropertyChanging();
                    _u_Tekst = value;
                    SendPropertyChanged("u_Tekst");
                }
            }
        }
        [Column(Storage = "_u_BezPola", DbType = "Bit")]
        public bool? u_BezPola
        {
            get
            {
                return _u_BezPola;
            }
            set
            {
                if ((_u_BezPola != value))
                {
                    SendPropertyChanging();
                    _u_BezPola = value;
                    SendPropertyChanged("u_BezPola");
                }
            }
        }
        [Column(Storage = "_u_PoleWlasne", DbType = "NVarChar(50)")]
        public string u_PoleWlasne
        {
            get
            {
                return _u_PoleWlasne;
            }
            set
            {
                if (_u_PoleWlasne != value)
                {
                    SendPropertyChanging();
                    _u_PoleWlasne = value;
                    SendPropertyChanged("u_PoleWlasne");
                }
            }
        }
        [Column(Storage = "_u_Paragon", DbType = "Bit")]
        public bool? u_Paragon
        {
            get
            {
                return _u_Paragon;
            }
            set
            {
                if ((_u_Paragon != value))
                {
                    SendPropertyChanging();
                    _u_Paragon = value;
                    SendPropertyChanged("u_Paragon");
                }
            }
        }
        [Column(Storage = "_u_Faktura", DbType = "Bit")]
        public bool? u_Faktura
        {
            get
            {
                return _u_Faktura;
            }
            set
            {
                if ((_u_Faktura != value))
                {
                    SendPropertyChanging();
                    _u_Faktura = value;
                    SendPropertyChanged("u_Faktura");
                }
            }
        }
        [Column(Storage = "_u_All", DbType = "Bit")]
        public bool? u_All
        {
            get
            {
                return _u_All;
            }
            set
            {
                if ((_u_All != value))
                {
                    SendPropertyChanging();
                    _u_All = value;
                    SendPropertyChanged("u_All");
                }
            }
        }
        [Association(Name = "sklepy_uwagi", Storage = "_sklepy", ThisKey = "u_Sklep", OtherKey = "s_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public sklepy sklepy
        {
            get
            {
                return _sklepy.Entity;
            }
            set
            {
                sklepy previousValue = _sklepy.Entity;
                if (((previousValue != value) 
                            || (_sklepy.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        _sklepy.Entity = null;
                        previousValue.uwagis.Remove(this);
                    }
                    _sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.uwagis.Add(this);
                        _u_Sklep = value.s_Id;
                    }
                    else
                    {
                        _u_Sklep = default(Nullable<int>);
                    }
                    SendPropertyChanged("sklepy");
                }
            }
        }
        [Association(Name = "sl_uwagi_uwagi", Storage = "_sl_uwagi", ThisKey = "u_Klucz", OtherKey = "us_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public sl_uwagi sl_uwagi
        {
            get
            {
                return _sl_uwagi.Entity;
            }
            set
            {
                sl_uwagi previousValue = _sl_uwagi.Entity;
                if (((previousValue != value) 
                            || (_sl_uwagi.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        _sl_uwagi.Entity = null;
                        previousValue.uwagis.Remove(this);
                    }
                    _sl_uwagi.Entity = value;
                    if ((value != null))
                    {
                        value.uwagis.Add(this);
                        _u_Klucz = value.us_Id;
                    }
                    else
                    {
                        _u_Klucz = default(Nullable<int>);
                    }
                    SendPropertyChanged("sl_uwagi");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region Changing and Changed Handlers

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion                        

        private int _u_Id;
        private int? _u_Sklep;
        private int? _u_Klucz;
        private int? _u_Kolejnosc;
        private bool? _u_Widok;
        private string _u_Tekst;
        private bool? _u_BezPola;
        private string _u_PoleWlasne;
        private bool? _u_Paragon;
        private bool? _u_Faktura;
        private bool? _u_All;
        private EntityRef<sklepy> _sklepy;
        private EntityRef<sl_uwagi> _sl_uwagi;
    }
}
