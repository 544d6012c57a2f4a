using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace emo.Context
{
    [Table(Name = "dbo.allegro_szablony")]
    public class allegro_szablony : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public allegro_szablony()
        {
        }

        [Column(Storage = "_sz_Id", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long sz_Id
        {
            get
            {
                return _sz_Id;
            }
            set
            {
                if (_sz_Id != value)
                {
                    SendPropertyChanging();
                    _sz_Id = value;
                    SendPropertyChanged("sz_Id");
                }
            }
        }
        [Column(Storage = "_sz_Nazwa", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string sz_Nazwa
        {
            get
            {
                return _sz_Nazwa;
            }
            set
            {
                if (_sz_Nazwa != value)
                {
                    SendPropertyChanging();
                    _sz_Nazwa = value;
                    SendPropertyChanged("sz_Nazwa");
                }
            }
        }
        [Column(Storage = "_sz_Wartosc", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        public string sz_Wartosc
        {
            get
            {
                return _sz_Wartosc;
            }
            set
            {
                if (_sz_Wartosc != value)
                {
                    SendPropertyChanging();
                    _sz_Wartosc = value;
                    SendPropertyChanged("sz_Wartosc");
                }
            }
        }
        [Column(Storage = "_sz_Produkty", DbType = "Bit")]
        public bool? sz_Produkty
        {
            get
            {
                return _sz_Produkty;
            }
            set
            {
                if ((_sz_Produkty != value))
                {
                    SendPropertyChanging();
                    _sz_Produkty = value;
                    SendPropertyChanged("sz_Produkty");
                }
            }
        }
        [Column(Storage = "_sz_Rzedy", DbType = "Int")]
        public int? sz_Rzedy
        {
            get
            {
                return _sz_Rzedy;
            }
            set
            {
                if ((_sz_Rzedy != value))
                {
                    SendPropertyChanging();
                    _sz_Rzedy = value;
                    SendPropertyChanged("sz_Rzedy");
                }
            }
        }
        [Column(Storage = "_sz_Szerokosc", DbType = "Int")]
        public int? sz_Szerokosc
        {
            get
            {
                return _sz_Szerokosc;
            }
            set
            {
                if ((_sz_Szerokosc != value))
                {
                    SendPropertyChanging();
                    _sz_Szerokosc = value;
                    SendPropertyChanged("sz_Szerokosc");
                }
            }
        }
        [Column(Storage = "_sz_NowyOpis", DbType = "Bit NOT NULL")]
        public bool sz_NowyOpis
        {
            get
            {
                return _sz_NowyOpis;
            }
            set
            {
                if (_sz_NowyOpis != value)
                {
                    SendPropertyChanging();
                    _sz_NowyOpis = value;
                    SendPropertyChanged("sz_NowyOpis");
                }
            }
        }

        #region Changing and Changed Handlers

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion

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
        private long _sz_Id;
        
        private string _sz_Nazwa;
        
        private string _sz_Wartosc;
        
        private bool? _sz_Produkty;
        
        private int? _sz_Rzedy;
        
        private int? _sz_Szerokosc;
        
        private bool _sz_NowyOpis;
    }
}
