using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace emo.Context
{
    [Table(Name = "dbo.czas_typ")]
    public class czas_typ : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public czas_typ()
        {
            _czas_realizacjis = new EntitySet<czas_realizacji>(new Action<czas_realizacji>(attach_czas_realizacjis), new Action<czas_realizacji>(detach_czas_realizacjis));
        }

        [Column(Storage = "_czast_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int czast_Id
        {
            get
            {
                return _czast_Id;
            }
            set
            {
                if (_czast_Id != value)
                {
                    SendPropertyChanging();
                    _czast_Id = value;
                    SendPropertyChanged("czast_Id");
                }
            }
        }
        [Column(Storage = "_czast_Nazwa", DbType = "NVarChar(50)")]
        public string czast_Nazwa
        {
            get
            {
                return _czast_Nazwa;
            }
            set
            {
                if (_czast_Nazwa != value)
                {
                    SendPropertyChanging();
                    _czast_Nazwa = value;
                    SendPropertyChanged("czast_Nazwa");
                }
            }
        }
        [Association(Name = "czas_typ_czas_realizacji", Storage = "_czas_realizacjis", ThisKey = "czast_Id", OtherKey = "czasr_Typ")]
        public EntitySet<czas_realizacji> czas_realizacjis
        {
            get
            {
                return _czas_realizacjis;
            }
            set
            {
                _czas_realizacjis.Assign(value);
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

        private void attach_czas_realizacjis(czas_realizacji entity)
        {
            SendPropertyChanging();
            entity.czas_typ = this;
        }
        
        private void detach_czas_realizacjis(czas_realizacji entity)
        {
            SendPropertyChanging();
            entity.czas_typ = null;
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion

        private int _czast_Id;
        private string _czast_Nazwa;
        private EntitySet<czas_realizacji> _czas_realizacjis;
    }
}
