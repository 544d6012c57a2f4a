/*
 * Maps four database tables to LINQ to SQL entity classes, each holding one row's column values in
 * private fields behind properties that raise PropertyChanging before and PropertyChanged after a
 * real change, which lets a DataContext track edits. Every class links to a parent sklepy row
 * through an EntityRef plus a nullable integer key column, and the reference setter keeps both in
 * step and updates the parent's child collection. The classes statusy, Payment and Delivery also
 * own EntitySet child collections whose attach and detach callbacks set each child's
 * back-reference. Once a row's parent is loaded or assigned, relink it by setting the reference
 * property rather than the key, because the key setter then throws.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace emo.Context
{
	/// <summary>
	/// Row of dbo.wzorce_wydruku_mapa; wwm_Ustawienie is the key into s_Id of sklepy and is kept in
	/// step with the sklepy reference below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wzorce_wydruku_mapa")]
	public class wzorce_wydruku_mapa : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument object with an empty property name, reused by every
		/// SendPropertyChanging call so that notifying before a change allocates nothing; listeners
		/// cannot learn from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _wwm_Id;

		private int _wwm_TypDokumentu;

		private System.Nullable<int> _wwm_WzorzecWydruku;

		private System.Nullable<int> _wwm_Ustawienie;

		private string _wwm_Waluta;

		private System.Nullable<int> _wwm_Country;

		/// <summary>
		/// Holds the related sklepy row; default(EntityRef) starts with no loaded or assigned
		/// value, so HasLoadedOrAssignedValue stays false until the association is loaded or the
		/// sklepy setter runs.
		/// </summary>
		private EntityRef<sklepy> _sklepy;

		public wzorce_wydruku_mapa()
		{
			this._sklepy = default(EntityRef<sklepy>);
		}

		
		/// <summary>
		/// The database produces this identity value on insert, and AutoSync.OnInsert copies it
		/// back into the property after the row is submitted, so a new object holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int wwm_Id
		{
			get
			{
				return this._wwm_Id;
			}
			set
			{
				// Equal values skip the body, so assigning the current value again raises no
				// events and does not mark the row as changed.
				if ((this._wwm_Id != value))
				{
					// PropertyChanging fires before the field is written so that a change tracker
					// can capture the old state first.
					this.SendPropertyChanging();
					this._wwm_Id = value;
					this.SendPropertyChanged("wwm_Id");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_TypDokumentu", DbType="Int NOT NULL")]
		public int wwm_TypDokumentu
		{
			get
			{
				return this._wwm_TypDokumentu;
			}
			set
			{
				if ((this._wwm_TypDokumentu != value))
				{
					this.SendPropertyChanging();
					this._wwm_TypDokumentu = value;
					this.SendPropertyChanged("wwm_TypDokumentu");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_WzorzecWydruku", DbType="Int")]
		public System.Nullable<int> wwm_WzorzecWydruku
		{
			get
			{
				return this._wwm_WzorzecWydruku;
			}
			set
			{
				// For nullable values the != test treats two nulls as equal and null versus 5 as
				// different, so clearing or filling in a value still notifies.
				if ((this._wwm_WzorzecWydruku != value))
				{
					this.SendPropertyChanging();
					this._wwm_WzorzecWydruku = value;
					this.SendPropertyChanged("wwm_WzorzecWydruku");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_Ustawienie", DbType="Int")]
		public System.Nullable<int> wwm_Ustawienie
		{
			get
			{
				return this._wwm_Ustawienie;
			}
			set
			{
				if ((this._wwm_Ustawienie != value))
				{
					// Once the sklepy reference is loaded or assigned, the key may only change
					// through the sklepy setter, otherwise the key and the reference could point
					// at different rows. Example: after sklepy is set to a row with s_Id 7,
					// assigning 8 here throws, while assigning 7 fails the inequality test and
					// does nothing.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._wwm_Ustawienie = value;
					this.SendPropertyChanged("wwm_Ustawienie");
				}
			}
		}

		
		/// <summary>
		/// The column is NVarChar(3), so the database holds at most three characters; no length
		/// check happens here before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_Waluta", DbType="NVarChar(3)")]
		public string wwm_Waluta
		{
			get
			{
				return this._wwm_Waluta;
			}
			set
			{
				if ((this._wwm_Waluta != value))
				{
					this.SendPropertyChanging();
					this._wwm_Waluta = value;
					this.SendPropertyChanged("wwm_Waluta");
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwm_Country", DbType="Int")]
		public System.Nullable<int> wwm_Country
		{
			get
			{
				return this._wwm_Country;
			}
			set
			{
				if ((this._wwm_Country != value))
				{
					this.SendPropertyChanging();
					this._wwm_Country = value;
					this.SendPropertyChanged("wwm_Country");
				}
			}
		}

		
		/// <summary>
		/// ThisKey and OtherKey join wwm_Ustawienie to s_Id; IsForeignKey marks this side as the
		/// child that stores the key value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_wzorce_wydruku_mapa", Storage="_sklepy", ThisKey="wwm_Ustawienie", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				// Reading Entity may load the parent on demand when the row came from a
				// DataContext with deferred loading.
				sklepy previousValue = this._sklepy.Entity;
				// The body runs when the parent really changes, or on the first assignment even if
				// the value matches (for example setting null on a fresh object), which marks the
				// reference as assigned. If the parent's collection calls back into this setter
				// with the same parent, both tests are false and the call returns without
				// recursing.
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old parent's
						// collection, so a callback from that removal that sets this property to
						// null finds previousValue already null and stops.
						this._sklepy.Entity = null;
						previousValue.wzorce_wydruku_mapas.Remove(this);
					}
					// The new parent is stored before this row is added to its collection for the
					// same reason: a callback assigning that same parent then has nothing to
					// change.
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.wzorce_wydruku_mapas.Add(this);
						// The key is written to the field directly because the wwm_Ustawienie
						// setter would throw now that the reference holds a value; no separate
						// notification is raised for the key. Example: assigning a parent with
						// s_Id 12 leaves wwm_Ustawienie at 12.
						this._wwm_Ustawienie = value.s_Id;
					}
					else
					{
						// Detaching from every parent leaves the key null, so the row refers to no
						// sklepy.
						this._wwm_Ustawienie = default(Nullable<int>);
					}
					// The notification names sklepy only, even though the key column has changed
					// as well.
					this.SendPropertyChanged("sklepy");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before a write; virtual so a subclass can extend it, and it
		/// always passes the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call builds new args carrying the property name, and handlers run synchronously
		/// inside the setter that changed the value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.statusy, linked to a parent sklepy through st_Sklep and owning a set of
	/// statusy_flaga children matched on st_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.statusy")]
	public class statusy : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _st_Id;

		private System.Nullable<int> _st_Sklep;

		private System.Nullable<int> _st_SklepId;

		private string _st_Nazwa;

		private string _st_Komunikat;

		private string _st_HTML;

		private System.Nullable<bool> _st_SMS;

		private string _st_msgSMS;

		private string _st_Subject;

		private System.Nullable<int> _st_TerminDni;

		private System.Nullable<bool> _st_Termin;

		private System.Nullable<bool> _st_Paczki;

		private string _st_Email;

		private System.Nullable<int> _st_Oddzial;

		private string _st_SKU;

		private System.Nullable<int> _st_StatusOut;

		private System.Nullable<int> _st_StatusOutOfStock;

		private EntitySet<statusy_flaga> _statusy_flagas;

		private EntityRef<sklepy> _sklepy;

		public statusy()
		{
			// The set must exist before any child is added; its two callbacks run as children
			// enter or leave it, so adding a statusy_flaga also points its statusy reference at
			// this row.
			this._statusy_flagas = new EntitySet<statusy_flaga>(new Action<statusy_flaga>(this.attach_statusy_flagas), new Action<statusy_flaga>(this.detach_statusy_flagas));
			this._sklepy = default(EntityRef<sklepy>);
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int st_Id
		{
			get
			{
				return this._st_Id;
			}
			set
			{
				if ((this._st_Id != value))
				{
					this.SendPropertyChanging();
					this._st_Id = value;
					this.SendPropertyChanged("st_Id");
				}
			}
		}

		/// <summary>
		/// This key backs the sklepy reference and follows the same rule: once that reference is
		/// loaded or assigned, changing the value here throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Sklep", DbType="Int")]
		public System.Nullable<int> st_Sklep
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
		
		/// <summary>
		/// st_SklepId has no association, so the sklepy setter neither writes nor checks it; it
		/// changes only when assigned directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_SklepId", DbType="Int")]
		public System.Nullable<int> st_SklepId
		{
			get
			{
				return this._st_SklepId;
			}
			set
			{
				if ((this._st_SklepId != value))
				{
					this.SendPropertyChanging();
					this._st_SklepId = value;
					this.SendPropertyChanged("st_SklepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Nazwa", DbType="NVarChar(255)")]
		public string st_Nazwa
		{
			get
			{
				return this._st_Nazwa;
			}
			set
			{
				if ((this._st_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._st_Nazwa = value;
					this.SendPropertyChanged("st_Nazwa");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison
		/// when an update is submitted; NText values cannot be compared in a SQL WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Komunikat", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string st_Komunikat
		{
			get
			{
				return this._st_Komunikat;
			}
			set
			{
				if ((this._st_Komunikat != value))
				{
					this.SendPropertyChanging();
					this._st_Komunikat = value;
					this.SendPropertyChanged("st_Komunikat");
				}
			}
		}
		
		/// <summary>
		/// Excluded from the concurrency comparison on update, like st_Komunikat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_HTML", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string st_HTML
		{
			get
			{
				return this._st_HTML;
			}
			set
			{
				if ((this._st_HTML != value))
				{
					this.SendPropertyChanging();
					this._st_HTML = value;
					this.SendPropertyChanged("st_HTML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_SMS", DbType="Bit")]
		public System.Nullable<bool> st_SMS
		{
			get
			{
				return this._st_SMS;
			}
			set
			{
				if ((this._st_SMS != value))
				{
					this.SendPropertyChanging();
					this._st_SMS = value;
					this.SendPropertyChanged("st_SMS");
				}
			}
		}
		
		/// <summary>
		/// Also NText and excluded from the concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_msgSMS", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string st_msgSMS
		{
			get
			{
				return this._st_msgSMS;
			}
			set
			{
				if ((this._st_msgSMS != value))
				{
					this.SendPropertyChanging();
					this._st_msgSMS = value;
					this.SendPropertyChanged("st_msgSMS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Subject", DbType="NVarChar(255)")]
		public string st_Subject
		{
			get
			{
				return this._st_Subject;
			}
			set
			{
				if ((this._st_Subject != value))
				{
					this.SendPropertyChanging();
					this._st_Subject = value;
					this.SendPropertyChanged("st_Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_TerminDni", DbType="Int")]
		public System.Nullable<int> st_TerminDni
		{
			get
			{
				return this._st_TerminDni;
			}
			set
			{
				if ((this._st_TerminDni != value))
				{
					this.SendPropertyChanging();
					this._st_TerminDni = value;
					this.SendPropertyChanged("st_TerminDni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Termin", DbType="Bit")]
		public System.Nullable<bool> st_Termin
		{
			get
			{
				return this._st_Termin;
			}
			set
			{
				if ((this._st_Termin != value))
				{
					this.SendPropertyChanging();
					this._st_Termin = value;
					this.SendPropertyChanged("st_Termin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Paczki", DbType="Bit")]
		public System.Nullable<bool> st_Paczki
		{
			get
			{
				return this._st_Paczki;
			}
			set
			{
				if ((this._st_Paczki != value))
				{
					this.SendPropertyChanging();
					this._st_Paczki = value;
					this.SendPropertyChanged("st_Paczki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Email", DbType="NVarChar(255)")]
		public string st_Email
		{
			get
			{
				return this._st_Email;
			}
			set
			{
				if ((this._st_Email != value))
				{
					this.SendPropertyChanging();
					this._st_Email = value;
					this.SendPropertyChanged("st_Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Oddzial", DbType="Int")]
		public System.Nullable<int> st_Oddzial
		{
			get
			{
				return this._st_Oddzial;
			}
			set
			{
				if ((this._st_Oddzial != value))
				{
					this.SendPropertyChanging();
					this._st_Oddzial = value;
					this.SendPropertyChanged("st_Oddzial");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_SKU", DbType="NVarChar(50)")]
		public string st_SKU
		{
			get
			{
				return this._st_SKU;
			}
			set
			{
				if ((this._st_SKU != value))
				{
					this.SendPropertyChanging();
					this._st_SKU = value;
					this.SendPropertyChanged("st_SKU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StatusOut", DbType="Int")]
		public System.Nullable<int> st_StatusOut
		{
			get
			{
				return this._st_StatusOut;
			}
			set
			{
				if ((this._st_StatusOut != value))
				{
					this.SendPropertyChanging();
					this._st_StatusOut = value;
					this.SendPropertyChanged("st_StatusOut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StatusOutOfStock", DbType="Int")]
		public System.Nullable<int> st_StatusOutOfStock
		{
			get
			{
				return this._st_StatusOutOfStock;
			}
			set
			{
				if ((this._st_StatusOutOfStock != value))
				{
					this.SendPropertyChanging();
					this._st_StatusOutOfStock = value;
					this.SendPropertyChanged("st_StatusOutOfStock");
				}
			}
		}
		
		/// <summary>
		/// Children are matched where their sf_Status equals st_Id; the setter keeps the same
		/// EntitySet object and replaces its contents through Assign, which fires the attach and
		/// detach callbacks for the rows moved in and out.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="statusy_statusy_flaga", Storage="_statusy_flagas", ThisKey="st_Id", OtherKey="sf_Status")]
		public EntitySet<statusy_flaga> statusy_flagas
		{
			get
			{
				return this._statusy_flagas;
			}
			set
			{
				this._statusy_flagas.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as in wzorce_wydruku_mapa, with st_Sklep as the key and statusies as the
		/// parent's collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_statusy", Storage="_sklepy", ThisKey="st_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Clearing the reference first stops a re-entrant callback from the old
						// parent's statusies collection.
						this._sklepy.Entity = null;
						previousValue.statusies.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.statusies.Add(this);
						// Written to the field directly, since the st_Sklep setter would throw
						// while the reference holds a value; st_SklepId is left unchanged.
						this._st_Sklep = value.s_Id;
					}
					else
					{
						this._st_Sklep = default(Nullable<int>);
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
		/// Run by the EntitySet when a child is added: raises PropertyChanging on this row, then
		/// points the child's statusy reference here so both ends agree.
		/// </summary>
		private void attach_statusy_flagas(statusy_flaga entity)
		{
			this.SendPropertyChanging();
			entity.statusy = this;
		}
		
		/// <summary>
		/// Run when a child is removed: raises PropertyChanging, then sets the child's statusy
		/// reference to null.
		/// </summary>
		private void detach_statusy_flagas(statusy_flaga entity)
		{
			this.SendPropertyChanging();
			entity.statusy = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.Payments; payment_Setting keys into s_Id of sklepy, and PaymentMaps holds the
	/// PaymentMap rows whose pmap_Payment equals payment_Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Payments")]
	public class Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _payment_Id;
		
		private System.Nullable<int> _payment_Setting;
		
		private string _payment_Name;

		private System.Nullable<int> _payment_Fiscal;

		private EntitySet<PaymentMap> _PaymentMaps;

		private EntityRef<sklepy> _sklepy;

		public Payment()
		{
			// The callbacks keep each PaymentMap's Payment reference in step with membership in
			// this set.
			this._PaymentMaps = new EntitySet<PaymentMap>(new Action<PaymentMap>(this.attach_PaymentMaps), new Action<PaymentMap>(this.detach_PaymentMaps));
			this._sklepy = default(EntityRef<sklepy>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int payment_Id
		{
			get
			{
				return this._payment_Id;
			}
			set
			{
				if ((this._payment_Id != value))
				{
					this.SendPropertyChanging();
					this._payment_Id = value;
					this.SendPropertyChanged("payment_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_Setting", DbType="Int")]
		public System.Nullable<int> payment_Setting
		{
			get
			{
				return this._payment_Setting;
			}
			set
			{
				if ((this._payment_Setting != value))
				{
					// Throws once the sklepy reference is loaded or assigned; change the parent
					// through the sklepy property instead.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._payment_Setting = value;
					this.SendPropertyChanged("payment_Setting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_Name", DbType="NVarChar(255)")]
		public string payment_Name
		{
			get
			{
				return this._payment_Name;
			}
			set
			{
				if ((this._payment_Name != value))
				{
					this.SendPropertyChanging();
					this._payment_Name = value;
					this.SendPropertyChanged("payment_Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payment_Fiscal", DbType="Int")]
		public System.Nullable<int> payment_Fiscal
		{
			get
			{
				return this._payment_Fiscal;
			}
			set
			{
				if ((this._payment_Fiscal != value))
				{
					this.SendPropertyChanging();
					this._payment_Fiscal = value;
					this.SendPropertyChanged("payment_Fiscal");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the contents of the existing set, firing attach and detach for the
		/// affected PaymentMap rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Payment_PaymentMap", Storage="_PaymentMaps", ThisKey="payment_Id", OtherKey="pmap_Payment")]
		public EntitySet<PaymentMap> PaymentMaps
		{
			get
			{
				return this._PaymentMaps;
			}
			set
			{
				this._PaymentMaps.Assign(value);
			}
		}
		
		/// <summary>
		/// Same parent-link pattern, with payment_Setting as the key and Payments as the parent's
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_Payment", Storage="_sklepy", ThisKey="payment_Setting", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Cleared before the removal so that a callback from the old parent's
						// Payments collection stops at once.
						this._sklepy.Entity = null;
						previousValue.Payments.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.Payments.Add(this);
						// Direct field write, since the payment_Setting setter would throw now
						// that the reference is set.
						this._payment_Setting = value.s_Id;
					}
					else
					{
						this._payment_Setting = default(Nullable<int>);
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
		/// Raises PropertyChanging on this row, then sets the added PaymentMap's Payment reference
		/// to this row.
		/// </summary>
		private void attach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Payment = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging, then sets the removed PaymentMap's Payment reference to null.
		/// </summary>
		private void detach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Payment = null;
		}
	}

	/// <summary>
	/// Row of dbo.Deliveries; delivery_Setting keys into s_Id of sklepy, and PaymentMaps holds
	/// PaymentMap rows whose pmap_Delivery equals delivery_Id, so one PaymentMap can be linked to
	/// both a Payment and a Delivery through separate keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Deliveries")]
	public class Delivery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _delivery_Id;
		
		private System.Nullable<int> _delivery_Setting;
		
		private string _delivery_SKU;
		
		private string _delivery_Name;
		
		private string _delivery_ShopCode;
		
		private string _delivery_TAX;

		/// <summary>
		/// Free-text NVarChar(150) column; nothing in this class ties it to the PaymentMaps
		/// association.
		/// </summary>
		private string _delivery_Payment;

        private EntitySet<PaymentMap> _PaymentMaps;

		private EntityRef<sklepy> _sklepy;

		public Delivery()
		{
			// Unlike the set in Payment, these callbacks set PaymentMap.Delivery and leave the
			// child's Payment reference alone.
			this._PaymentMaps = new EntitySet<PaymentMap>(new Action<PaymentMap>(this.attach_PaymentMaps), new Action<PaymentMap>(this.detach_PaymentMaps));
			this._sklepy = default(EntityRef<sklepy>);
		}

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
					this.SendPropertyChanging();
					this._delivery_Id = value;
					this.SendPropertyChanged("delivery_Id");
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
					// Throws once the sklepy reference is loaded or assigned; relink through the
					// sklepy property.
					if (this._sklepy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._delivery_Setting = value;
					this.SendPropertyChanged("delivery_Setting");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._delivery_SKU = value;
					this.SendPropertyChanged("delivery_SKU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_Name", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._delivery_Name = value;
					this.SendPropertyChanged("delivery_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_ShopCode", DbType="NVarChar(50)")]
		public string delivery_ShopCode
		{
			get
			{
				return this._delivery_ShopCode;
			}
			set
			{
				if ((this._delivery_ShopCode != value))
				{
					this.SendPropertyChanging();
					this._delivery_ShopCode = value;
					this.SendPropertyChanged("delivery_ShopCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_TAX", DbType="NVarChar(50)")]
		public string delivery_TAX
		{
			get
			{
				return this._delivery_TAX;
			}
			set
			{
				if ((this._delivery_TAX != value))
				{
					this.SendPropertyChanging();
					this._delivery_TAX = value;
					this.SendPropertyChanged("delivery_TAX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_delivery_Payment", DbType="NVarChar(150)")]
		public string delivery_Payment
		{
			get
			{
				return this._delivery_Payment;
			}
			set
			{
				if ((this._delivery_Payment != value))
				{
					this.SendPropertyChanging();
					this._delivery_Payment = value;
					this.SendPropertyChanged("delivery_Payment");
				}
			}
		}

		/// <summary>
		/// Matches PaymentMap rows on pmap_Delivery; Assign in the setter swaps contents and fires
		/// the callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Delivery_PaymentMap", Storage="_PaymentMaps", ThisKey="delivery_Id", OtherKey="pmap_Delivery")]
		public EntitySet<PaymentMap> PaymentMaps
		{
			get
			{
				return this._PaymentMaps;
			}
			set
			{
				this._PaymentMaps.Assign(value);
			}
		}
		
		/// <summary>
		/// Same parent-link pattern, with delivery_Setting as the key and Deliveries as the
		/// parent's collection.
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
						// Clearing first lets a re-entrant callback from the old parent's
						// Deliveries collection find nothing to undo.
						this._sklepy.Entity = null;
						previousValue.Deliveries.Remove(this);
					}
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.Deliveries.Add(this);
						// Direct field write, because the delivery_Setting setter would throw
						// while the reference is set.
						this._delivery_Setting = value.s_Id;
					}
					else
					{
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
		/// Raises PropertyChanging on this row, then sets the added PaymentMap's Delivery reference
		/// here.
		/// </summary>
		private void attach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Delivery = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging, then sets the removed PaymentMap's Delivery reference to null.
		/// </summary>
		private void detach_PaymentMaps(PaymentMap entity)
		{
			this.SendPropertyChanging();
			entity.Delivery = null;
		}
	}
}
