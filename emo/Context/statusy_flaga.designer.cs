using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace emo.Context
{
    [Table(Name = "dbo.statusy_flaga")]
    public class statusy_flaga : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Changing and Changed Handlers

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        public statusy_flaga()
        {
            _sklepy = default(EntityRef<sklepy>);
            _statusy = default(EntityRef<statusy>);
        }

        [Column(Storage = "_sf_Status", DbType = "Int")]
        public int? sf_Status
        {
            get
            {
                return _sf_Status;
            }
            set
            {
                if ((_sf_Status != value))
                {
                    if (_statusy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _sf_Status = value;
                    SendPropertyChanged("sf_Status");
                }
            }
        }
        [Column(Storage = "_sf_Flaga", DbType = "Int")]
        public int? sf_Flaga
        {
            get
            {
                return _sf_Flaga;
            }
            set
            {
                if ((_sf_Flaga != value))
                {
                    SendPropertyChanging();
                    _sf_Flaga = value;
                    SendPropertyChanged("sf_Flaga");
                }
            }
        }
        [Column(Storage = "_sf_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int sf_Id
        {
            get
            {
                return _sf_Id;
            }
            set
            {
                if (_sf_Id != value)
                {
                    SendPropertyChanging();
                    _sf_Id = value;
                    SendPropertyChanged("sf_Id");
                }
            }
        }
        [Column(Storage = "_sf_UstawieniaId", DbType = "Int")]
        public int? sf_UstawieniaId
        {
            get
            {
                return _sf_UstawieniaId;
            }
            set
            {
                if ((_sf_UstawieniaId != value))
                {
                    if (_sklepy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _sf_UstawieniaId = value;
                    SendPropertyChanged("sf_UstawieniaId");
                }
            }
        }
        [Association(Name = "sklepy_statusy_flaga", Storage = "_sklepy", ThisKey = "sf_UstawieniaId", OtherKey = "s_Id", IsForeignKey = true)]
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
                        previousValue.statusy_flagas.Remove(this);
                    }
                    _sklepy.Entity = value;
                    if ((value != null))
                    {
                        value.statusy_flagas.Add(this);
                        _sf_UstawieniaId = value.s_Id;
                    }
                    else
                    {
                        _sf_UstawieniaId = default(Nullable<int>);
                    }
                    SendPropertyChanged("sklepy");
                }
            }
        }
        [Association(Name = "statusy_statusy_flaga", Storage = "_statusy", ThisKey = "sf_Status", OtherKey = "st_Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public statusy statusy
        {
            get
            {
                return _statusy.Entity;
            }
            set
            {
                statusy previousValue = _statusy.Entity;
                if (((previousValue != value) 
                            || (_statusy.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        _statusy.Entity = null;
                        previousValue.statusy_flagas.Remove(this);
                    }
                    _statusy.Entity = value;
                    if ((value != null))
                    {
                        value.statusy_flagas.Add(this);
                        _sf_Status = value.st_Id;
                    }
                    else
                    {
                        _sf_Status = default(Nullable<int>);
                    }
                    SendPropertyChanged("statusy");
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
        private int? _sf_Status;
        
        private int? _sf_Flaga;
        
        private int _sf_Id;
        
        private int? _sf_UstawieniaId;
        private EntityRef<sklepy> _sklepy;
        
        private EntityRef<statusy> _statusy;
    }
}
