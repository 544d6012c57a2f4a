/*
 * Maps rows of dbo.Deliveries to objects for LINQ to SQL. Each row has a name, an SKU, a nullable
 * delivery_Setting key pointing at a sklepy row, and a collection of PaymentMap rows whose
 * pmap_Delivery matches delivery_Id. Scalar setters skip equal values; otherwise they run the
 * Changing hook, raise PropertyChanging, store the value, raise PropertyChanged with the name and
 * run the Changed hook. The sklepy setter moves this object between the Deliveries collections of
 * its old and new parent and copies s_Id into delivery_Setting. PaymentMaps uses attach and detach
 * callbacks, so adding or removing a map sets or clears that map's Delivery reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Deliveries")]
	public partial class Delivery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		/// <summary>
		/// One shared empty-name instance serves every PropertyChanging event raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _delivery_Id;

		private string _delivery_Name;

		private System.Nullable<int> _delivery_Setting;

		private string _delivery_SKU;

		private EntitySet<PaymentMap> _PaymentMaps;

		private EntityRef<sklepy> _sklepy;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void Ondelivery_IdChanging(int value);
    partial void Ondelivery_IdChanged();
    partial void Ondelivery_NameChanging(string value);
    partial void Ondelivery_NameChanged();
    partial void Ondelivery_SettingChanging(System.Nullable<int> value);
    partial void Ondelivery_SettingChanged();
    partial void Ondelivery_SKUChanging(string value);
    partial void Ondelivery_SKUChanged();
    #endregion

		public Delivery()
		{
			// The EntitySet is built with callbacks that re-point each PaymentMap added to or
			// removed from it, and it exists before OnCreated or any caller can reach PaymentMaps.
			this._PaymentMaps = new EntitySet<PaymentMap>(new Action<PaymentMap>(this.attach_PaymentMaps), new Action<PaymentMap>(this.detach_PaymentMaps));
			this._sklepy = default(EntityRef<sklepy>);
			this.OnCreated();
		}

		/// <summary>
		/// The database generates this identity, and it is read back after an insert; it is also
		/// the value that PaymentMap rows match through pmap_Delivery.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int delivery_Id
		{
			get
			{
				return this._delivery_Id;
			}
			set
			{
				if ((this._delivery_Id != value))
				{
					this.Ondelivery_IdChanging(value);
					this.SendPropertyChanging();
					this._delivery_Id = value;
					this.SendPropertyChanged("delivery_Id");
					this.Ondelivery_IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_Name", DbType="NVarChar(100)")]
		public string delivery_Name
		{
			get
			{
				return this._delivery_Name;
			}
			set
			{
				if ((this._delivery_Name != value))
				{
					this.Ondelivery_NameChanging(value);
					this.SendPropertyChanging();
					this._delivery_Name = value;
					this.SendPropertyChanged("delivery_Name");
					this.Ondelivery_NameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_Setting", DbType="Int")]
		public System.Nullable<int> delivery_Setting
		{
			get
			{
				return this._delivery_Setting;
			}
			set
			{
				if ((this._delivery_Setting != value))
				{
					// Once sklepy is loaded or assigned, delivery_Setting is owned by that
					// reference, so a direct change throws; assign sklepy instead.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ondelivery_SettingChanging(value);
					this.SendPropertyChanging();
					this._delivery_Setting = value;
					this.SendPropertyChanged("delivery_Setting");
					this.Ondelivery_SettingChanged();
				}
			}
		}

		/// <summary>
		/// The column holds at most 50 characters, but the setter itself applies no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_SKU", DbType="NVarChar(50)")]
		public string delivery_SKU
		{
			get
			{
				return this._delivery_SKU;
			}
			set
			{
				if ((this._delivery_SKU != value))
				{
					this.Ondelivery_SKUChanging(value);
					this.SendPropertyChanging();
					this._delivery_SKU = value;
					this.SendPropertyChanged("delivery_SKU");
					this.Ondelivery_SKUChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Delivery_PaymentMap", Storage="_PaymentMaps", ThisKey="delivery_Id", OtherKey="pmap_Delivery")]
		public EntitySet<PaymentMap> PaymentMaps
		{
			get
			{
				return this._PaymentMaps;
			}
			set
			{
				// Assign replaces the collection's contents instead of swapping the EntitySet
				// instance, so the attach and detach callbacks set up in the constructor stay in
				// place.
				this._PaymentMaps.Assign(value);
			}
		}

		/// <summary>
		/// This is the parent side's reference: delivery_Setting matches the s_Id of a sklepy row,
		/// and deleting that row cascades to its deliveries.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_Delivery", Storage="_sklepy", ThisKey="delivery_Setting", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// The reference is cleared before removal, so any callback from the old
						// parent's collection finds nothing left to unlink.
						previousValue.Deliveries.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.Deliveries.Add(this);
						// The backing field is written directly, bypassing the throwing setter;
						// for example, a sklepy with s_Id 3 leaves delivery_Setting at 3.
						this._delivery_Setting = value.s_Id;
					}
					else
					{
						// Assigning null detaches the delivery and clears delivery_Setting to
						// null.
						this._delivery_Setting = default(Nullable<int>);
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

		/// <summary>
		/// The EntitySet calls this when a map is added; it raises PropertyChanging on this
		/// delivery and then sets the map's Delivery reference to this object.
		/// </summary>
		private void attach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Delivery = this;
		}

		/// <summary>
		/// The EntitySet calls this when a map is removed; it clears the map's Delivery reference
		/// so the map no longer points at this delivery.
		/// </summary>
		private void detach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Delivery = null;
		}
	}
}
#pragma warning restore 1591
