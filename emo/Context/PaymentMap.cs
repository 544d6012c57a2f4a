/*
 * Maps each row of dbo.PaymentMaps to a PaymentMap object for LINQ to SQL, and keeps its four
 * nullable key columns in step with four associated entities: PaymentType, sklepy, Payment and
 * Delivery. A column setter does nothing when the new value equals the stored one. Otherwise it
 * calls the partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and calls the Changed hook, in that order. Each association setter moves this
 * object between the old and new entity's PaymentMaps collections and copies the new entity's id
 * into the matching key field. Once an association has been loaded or assigned, setting its key
 * column directly throws.
 */
#pragma warning disable 1591

namespace emo.Context
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PaymentMaps")]
	public partial class PaymentMap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so no object is allocated per change. Listeners cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Every column attribute below names one of these fields as Storage. Values read from the
		/// database are therefore written straight into the fields, skipping the setters, their
		/// events and their hooks.
		/// </summary>
		private int _pmap_Id;
		
		private int _pmap_ERPId;
		
		private string _pmap_Currency;
		
		private System.Nullable<int> _pmap_Payment;

		private System.Nullable<int> _pmap_Delivery;

		private System.Nullable<int> _pmap_Setting;

		private System.Nullable<int> _pmap_Type;

		/// <summary>
		/// While HasLoadedOrAssignedValue is false, the matching key field alone identifies the
		/// related row. Once it is true, the key setters refuse changes, and the key moves only
		/// through the association property.
		/// </summary>
		private EntityRef<PaymentType> _PaymentType;

		private EntityRef<sklepy> _sklepy;

		private EntityRef<Payment> _Payment;

		private EntityRef<Delivery> _Delivery;

		#region Extensibility Method Definitions
		/// <summary>
		/// The Changing hooks receive the incoming value before the field changes, and the Changed
		/// hooks run after PropertyChanged. If the partial class supplies no body for a hook, its
		/// calls are removed from the build.
		/// </summary>
		partial void OnCreated();
		partial void Onpmap_IdChanging(int value);
		partial void Onpmap_IdChanged();
		partial void Onpmap_ERPIdChanging(int value);
		partial void Onpmap_ERPIdChanged();
		partial void Onpmap_CurrencyChanging(string value);
		partial void Onpmap_CurrencyChanged();
		partial void Onpmap_PaymentChanging(System.Nullable<int> value);
		partial void Onpmap_PaymentChanged();
		partial void Onpmap_DeliveryChanging(System.Nullable<int> value);
		partial void Onpmap_DeliveryChanged();
		partial void Onpmap_SettingChanging(System.Nullable<int> value);
		partial void Onpmap_SettingChanged();
		partial void Onpmap_TypeChanging(System.Nullable<int> value);
		partial void Onpmap_TypeChanged();
		#endregion

		/// <summary>
		/// All four references start unloaded and unassigned. OnCreated runs last, so any hook body
		/// sees them in that state.
		/// </summary>
		public PaymentMap()
		{
			this._PaymentType = default(EntityRef<PaymentType>);
			this._sklepy = default(EntityRef<sklepy>);
			this._Payment = default(EntityRef<Payment>);
			this._Delivery = default(EntityRef<Delivery>);
            OnCreated();
		}
		
		/// <summary>
		/// The database issues this identity value. AutoSync.OnInsert copies it back into the
		/// object after an insert, so a new PaymentMap holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int pmap_Id
		{
			get
			{
				return this._pmap_Id;
			}
			set
			{
				// The guard makes re-assigning the current value a no-op: no hooks run and no
				// events are raised.
				if ((this._pmap_Id != value))
				{
					this.Onpmap_IdChanging(value);
					this.SendPropertyChanging();
					this._pmap_Id = value;
					this.SendPropertyChanged("pmap_Id");
					this.Onpmap_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_ERPId", DbType="Int NOT NULL")]
		public int pmap_ERPId
		{
			get
			{
				return this._pmap_ERPId;
			}
			set
			{
				if ((this._pmap_ERPId != value))
				{
					this.Onpmap_ERPIdChanging(value);
					this.SendPropertyChanging();
					this._pmap_ERPId = value;
					this.SendPropertyChanged("pmap_ERPId");
					this.Onpmap_ERPIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; the three-character limit is applied only by the
		/// database. String inequality compares contents, so assigning equal text from a different
		/// string instance changes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Currency", DbType="NVarChar(3)")]
		public string pmap_Currency
		{
			get
			{
				return this._pmap_Currency;
			}
			set
			{
				if ((this._pmap_Currency != value))
				{
					this.Onpmap_CurrencyChanging(value);
					this.SendPropertyChanging();
					this._pmap_Currency = value;
					this.SendPropertyChanged("pmap_Currency");
					this.Onpmap_CurrencyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Payment", DbType="Int")]
		public System.Nullable<int> pmap_Payment
		{
			get
			{
				return this._pmap_Payment;
			}
			set
			{
				if ((this._pmap_Payment != value))
				{
					// If the Payment reference is already loaded or assigned, a new key here would
					// disagree with it, so the setter throws. To switch payments, assign the
					// Payment property instead, which rewrites this key itself. Assigning the
					// value the key already holds passes the outer guard, so it never reaches this
					// throw.
					if (this._Payment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onpmap_PaymentChanging(value);
					this.SendPropertyChanging();
					this._pmap_Payment = value;
					this.SendPropertyChanged("pmap_Payment");
					this.Onpmap_PaymentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Delivery", DbType="Int")]
		public System.Nullable<int> pmap_Delivery
		{
			get
			{
				return this._pmap_Delivery;
			}
			set
			{
				if ((this._pmap_Delivery != value))
				{
					if (this._Delivery.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onpmap_DeliveryChanging(value);
					this.SendPropertyChanging();
					this._pmap_Delivery = value;
					this.SendPropertyChanged("pmap_Delivery");
					this.Onpmap_DeliveryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Setting", DbType="Int")]
		public System.Nullable<int> pmap_Setting
		{
			get
			{
				return this._pmap_Setting;
			}
			set
			{
				if ((this._pmap_Setting != value))
				{
					// pmap_Setting is the key column of the sklepy association (ThisKey below),
					// which is why this guard checks _sklepy.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onpmap_SettingChanging(value);
					this.SendPropertyChanging();
					this._pmap_Setting = value;
					this.SendPropertyChanged("pmap_Setting");
					this.Onpmap_SettingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pmap_Type", DbType="Int")]
		public System.Nullable<int> pmap_Type
		{
			get
			{
				return this._pmap_Type;
			}
			set
			{
				if ((this._pmap_Type != value))
				{
					// pmap_Type is the key of the PaymentType association, so the guard checks
					// _PaymentType.
					if (this._PaymentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onpmap_TypeChanging(value);
					this.SendPropertyChanging();
					this._pmap_Type = value;
					this.SendPropertyChanged("pmap_Type");
					this.Onpmap_TypeChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey pmap_Type pairs with PaymentType.paytype_Id. The CASCADE DeleteRule is mapping
		/// metadata only; nothing in this setter deletes anything.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentType_PaymentMap", Storage="_PaymentType", ThisKey="pmap_Type", OtherKey="paytype_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public PaymentType PaymentType
		{
			get
			{
				return this._PaymentType.Entity;
			}
			set
			{
				PaymentType previousValue = this._PaymentType.Entity;
				// The second test lets the setter run even when the assigned entity equals the
				// current one, as long as nothing has been loaded or assigned yet. For example,
				// assigning null to a fresh object still clears the key and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._PaymentType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old entity's collection is changed,
						// so this side already reads as detached while the removal happens.
						this._PaymentType.Entity = null;
						previousValue.PaymentMaps.Remove(this);
					}
					this._PaymentType.Entity = value;
					if ((value != null))
					{
						value.PaymentMaps.Add(this);
						// The private field is written directly, not through pmap_Type, because
						// that setter would now throw: the reference counts as assigned. No
						// separate pmap_Type event is raised. Example: assigning a PaymentType
						// whose paytype_Id is 7 sets the key to 7.
						this._pmap_Type = value.paytype_Id;
					}
					else
					{
						// Detaching leaves the key null, so a later submit stores no link for this
						// column.
						this._pmap_Type = default(Nullable<int>);
					}
					this.SendPropertyChanged("PaymentType");
				}
			}
		}
		
		/// <summary>
		/// This association links through pmap_Setting to sklepy.s_Id. Its name does not follow the
		/// column's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_PaymentMap", Storage="_sklepy", ThisKey="pmap_Setting", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.PaymentMaps.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.PaymentMaps.Add(this);
						this._pmap_Setting = value.s_Id;
					}
					else
					{
						this._pmap_Setting = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}
		
		/// <summary>
		/// Unlike PaymentType and sklepy, the Payment and Delivery associations declare no
		/// DeleteRule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Payment_PaymentMap", Storage="_Payment", ThisKey="pmap_Payment", OtherKey="payment_Id", IsForeignKey=true)]
		public Payment Payment
		{
			get
			{
				return this._Payment.Entity;
			}
			set
			{
				Payment previousValue = this._Payment.Entity;
				if (((previousValue != value) 
							|| (this._Payment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Payment.Entity = null;
						previousValue.PaymentMaps.Remove(this);
					}
					this._Payment.Entity = value;
					if ((value != null))
					{
						value.PaymentMaps.Add(this);
						this._pmap_Payment = value.payment_Id;
					}
					else
					{
						this._pmap_Payment = default(Nullable<int>);
					}
					this.SendPropertyChanged("Payment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Delivery_PaymentMap", Storage="_Delivery", ThisKey="pmap_Delivery", OtherKey="delivery_Id", IsForeignKey=true)]
		public Delivery Delivery
		{
			get
			{
				return this._Delivery.Entity;
			}
			set
			{
				Delivery previousValue = this._Delivery.Entity;
				if (((previousValue != value) 
							|| (this._Delivery.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Delivery.Entity = null;
						previousValue.PaymentMaps.Remove(this);
					}
					this._Delivery.Entity = value;
					if ((value != null))
					{
						value.PaymentMaps.Add(this);
						this._pmap_Delivery = value.delivery_Id;
					}
					else
					{
						this._pmap_Delivery = default(Nullable<int>);
					}
					this.SendPropertyChanged("Delivery");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before a field is written. The null check skips the call when
		/// nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the property name each time. Association setters pass the
		/// association's name, not the name of the key column they also rewrite.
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
