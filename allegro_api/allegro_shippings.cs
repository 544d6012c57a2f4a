/*
 * Maps rows of the dbo.allegro_shipping table to objects for LINQ to SQL. Besides its own columns,
 * each row holds two foreign-key references: one to allegro_aukcje_tran through TransactionId and
 * one to allegro_deliverer through DelivererId. A scalar setter does nothing when the new value
 * equals the stored one. Otherwise it calls the partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name and calls the Changed hook. The
 * reference setters move this object between the parents' allegro_shippings collections and copy
 * the parent's key into the backing key field. The key setters refuse changes once the matching
 * reference is loaded or assigned, so a key cannot disagree with its reference.
 */
namespace allegro_api
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_shipping")]
	public partial class allegro_shipping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so raising it allocates nothing; listeners learn only that something on this
		/// object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<long> _TransactionId;

		private System.Nullable<int> _DelivererId;

		private string _PackageInfo;

		private string _OperatorName;

		private bool _Send;

		private System.Nullable<System.DateTime> _DateSend;

		/// <summary>
		/// Holds the transaction referenced by TransactionId; its HasLoadedOrAssignedValue flag
		/// decides whether TransactionId may still be set directly.
		/// </summary>
		private EntityRef<allegro_aukcje_tran> _allegro_aukcje_tran;

		private EntityRef<allegro_deliverer> _allegro_deliverer;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnTransactionIdChanging(System.Nullable<long> value);
    partial void OnTransactionIdChanged();
    partial void OnDelivererIdChanging(System.Nullable<int> value);
    partial void OnDelivererIdChanged();
    partial void OnPackageInfoChanging(string value);
    partial void OnPackageInfoChanged();
    partial void OnOperatorNameChanging(string value);
    partial void OnOperatorNameChanged();
    partial void OnSendChanging(bool value);
    partial void OnSendChanged();
    partial void OnDateSendChanging(System.Nullable<System.DateTime> value);
    partial void OnDateSendChanged();
    #endregion

		public allegro_shipping()
		{
			// Both references start unset, so the key properties can be changed freely until a
			// reference is loaded or assigned.
			this._allegro_aukcje_tran = default(EntityRef<allegro_aukcje_tran>);
			this._allegro_deliverer = default(EntityRef<allegro_deliverer>);
			// OnCreated runs last, so a partial implementation sees the references already
			// initialized.
			this.OnCreated();
		}

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into _Id
		/// after an insert, so a new object shows 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Skipping equal values keeps repeated assignments from raising events or
				// registering a change.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionId", DbType="BigInt")]
		public System.Nullable<long> TransactionId
		{
			get
			{
				return this._TransactionId;
			}
			set
			{
				if ((this._TransactionId != value))
				{
					// Once allegro_aukcje_tran has been loaded or assigned, that reference owns
					// the key, so changing the number here would contradict it. The setter
					// therefore throws, and callers must assign allegro_aukcje_tran instead.
					if (this._allegro_aukcje_tran.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTransactionIdChanging(value);
					this.SendPropertyChanging();
					this._TransactionId = value;
					this.SendPropertyChanged("TransactionId");
					this.OnTransactionIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelivererId", DbType="Int")]
		public System.Nullable<int> DelivererId
		{
			get
			{
				return this._DelivererId;
			}
			set
			{
				if ((this._DelivererId != value))
				{
					// The same rule applies here: once allegro_deliverer is loaded or assigned,
					// change the deliverer through that reference, not through this key.
					if (this._allegro_deliverer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDelivererIdChanging(value);
					this.SendPropertyChanging();
					this._DelivererId = value;
					this.SendPropertyChanged("DelivererId");
					this.OnDelivererIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackageInfo", DbType="NVarChar(100)")]
		public string PackageInfo
		{
			get
			{
				return this._PackageInfo;
			}
			set
			{
				// String inequality compares text, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._PackageInfo != value))
				{
					this.OnPackageInfoChanging(value);
					this.SendPropertyChanging();
					this._PackageInfo = value;
					this.SendPropertyChanged("PackageInfo");
					this.OnPackageInfoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorName", DbType="NVarChar(100)")]
		public string OperatorName
		{
			get
			{
				return this._OperatorName;
			}
			set
			{
				if ((this._OperatorName != value))
				{
					this.OnOperatorNameChanging(value);
					this.SendPropertyChanging();
					this._OperatorName = value;
					this.SendPropertyChanged("OperatorName");
					this.OnOperatorNameChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Send", DbType="Bit NOT NULL")]
		public bool Send
		{
			get
			{
				return this._Send;
			}
			set
			{
				if ((this._Send != value))
				{
					this.OnSendChanging(value);
					this.SendPropertyChanging();
					this._Send = value;
					this.SendPropertyChanged("Send");
					this.OnSendChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSend", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSend
		{
			get
			{
				return this._DateSend;
			}
			set
			{
				if ((this._DateSend != value))
				{
					this.OnDateSendChanging(value);
					this.SendPropertyChanging();
					this._DateSend = value;
					this.SendPropertyChanged("DateSend");
					this.OnDateSendChanged();
				}
			}
		}

		/// <summary>
		/// The setter also runs when the same object is assigned to a reference that was never
		/// loaded or assigned, so that first assignment is still recorded and linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_aukcje_tran_allegro_shipping", Storage="_allegro_aukcje_tran", ThisKey="TransactionId", OtherKey="aut_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public allegro_aukcje_tran allegro_aukcje_tran
		{
			get
			{
				return this._allegro_aukcje_tran.Entity;
			}
			set
			{
				allegro_aukcje_tran previousValue = this._allegro_aukcje_tran.Entity;
				if (((previousValue != value) 
							|| (this._allegro_aukcje_tran.HasLoadedOrAssignedValue == false)))
				{
					// PropertyChanging is raised before anything is altered, so listeners see the
					// old state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove call. If removal from the
						// parent's collection calls back into this setter, the old reference is
						// already gone, so that call has nothing left to undo.
						this._allegro_aukcje_tran.Entity = null;
						previousValue.allegro_shippings.Remove(this);
					}
					this._allegro_aukcje_tran.Entity = value;
					if ((value != null))
					{
						value.allegro_shippings.Add(this);
						// Writes the backing field directly because the TransactionId setter would
						// now throw, since the reference is assigned. For example, assigning a
						// transaction whose aut_Id is 42 leaves TransactionId at 42.
						this._TransactionId = value.aut_Id;
					}
					else
					{
						// Assigning null detaches the shipping and resets TransactionId to null.
						this._TransactionId = default(Nullable<long>);
					}
					this.SendPropertyChanged("allegro_aukcje_tran");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_deliverer_allegro_shipping", Storage="_allegro_deliverer", ThisKey="DelivererId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public allegro_deliverer allegro_deliverer
		{
			get
			{
				return this._allegro_deliverer.Entity;
			}
			set
			{
				allegro_deliverer previousValue = this._allegro_deliverer.Entity;
				// This follows the same steps as the transaction reference, applied to the
				// deliverer and its Id.
				if (((previousValue != value) 
							|| (this._allegro_deliverer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._allegro_deliverer.Entity = null;
						previousValue.allegro_shippings.Remove(this);
					}
					this._allegro_deliverer.Entity = value;
					if ((value != null))
					{
						value.allegro_shippings.Add(this);
						// For example, a deliverer with Id 7 leaves DelivererId at 7 without going
						// through the throwing DelivererId setter.
						this._DelivererId = value.Id;
					}
					else
					{
						this._DelivererId = default(Nullable<int>);
					}
					this.SendPropertyChanged("allegro_deliverer");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips the event when no one is subscribed; the method is virtual, so a
		/// subclass can change how notifications are raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each changed event gets new arguments carrying the property's
		/// name.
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
