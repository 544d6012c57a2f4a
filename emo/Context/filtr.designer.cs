using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace emo.Context
{
    [Table(Name = "dbo.filtr")]
    public class filtr : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public filtr()
        {
            _sklepy = default(EntityRef<sklepy>);
        }

        [Column(Storage = "_filtr_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int filtr_Id
        {
            get
            {
                return _filtr_Id;
            }
            set
            {
                if (_filtr_Id != value)
                {
                    SendPropertyChanging();
                    _filtr_Id = value;
                    SendPropertyChanged("filtr_Id");
                }
            }
        }
        [Column(Storage = "_filtr_SubiektId", DbType = "Int NOT NULL")]
        public int filtr_SubiektId
        {
            get
            {
                return _filtr_SubiektId;
            }
            set
            {
                if (_filtr_SubiektId != value)
                {
                    SendPropertyChanging();
                    _filtr_SubiektId = value;
                    SendPropertyChanged("filtr_SubiektId");
                }
            }
        }
        [Column(Storage = "_filtr_Typ", DbType = "Int NOT NULL")]
        public int filtr_Typ
        {
            get
            {
                return _filtr_Typ;
            }
            set
            {
                if (_filtr_Typ != value)
                {
                    SendPropertyChanging();
                    _filtr_Typ = value;
                    SendPropertyChanged("filtr_Typ");
                }
            }
        }
        [Column(Storage = "_filtr_Sklep", DbType = "Int NOT NULL")]
        public int filtr_Sklep
        {
            get
            {
                return _filtr_Sklep;
            }
            set
            {
                if ((_filtr_Sklep != value))
                {
                    if (_sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _filtr_Sklep = value;
                    SendPropertyChanged("filtr_Sklep");
                }
            }
        }
        [Association(Name = "sklepy_filtr", Storage = "_sklepy", ThisKey = "filtr_Sklep", OtherKey = "s_Id", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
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
                        previousValue.filtrs.Remove(this);
                    }
                    _sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.filtrs.Add(this);
                        _filtr_Sklep = value.s_Id;
                    }
                    else
                    {
                        _filtr_Sklep = default(int);
                    }
                    SendPropertyChanged("sklepy");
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

        private int _filtr_Id;
        private int _filtr_SubiektId;
        private int _filtr_Typ;
        private int _filtr_Sklep;
        private EntityRef<sklepy> _sklepy;
    }
}
