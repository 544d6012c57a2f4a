/*
 * Maps five database tables to LINQ to SQL entity classes whose properties a DataContext reads,
 * tracks and writes back. Each property keeps its value in a private field and raises
 * PropertyChanging before and PropertyChanged after a write, but only when the new value differs,
 * so the change tracker records the old state only on a real change. Foreign-key columns are
 * paired with EntityRef references whose setters keep both sides of a relation in step and copy
 * the parent's key into the field. The cechy class owns two EntitySet collections whose attach and
 * detach callbacks set each child's back-reference.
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

	/// <summary>
	/// Row of dbo.atrybuty with an optional link to a sklepy row through atr_Sklep; the link can be
	/// changed through the key or the reference, but not through both once the reference is set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrybuty")]
	public class atrybuty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance is shared by every notification from this type; its empty property
		/// name means the event does not name the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database on insert; AutoSync.OnInsert makes the DataContext read the
		/// generated value back into this field after SubmitChanges.
		/// </summary>
		private int _atr_Id;
		
		private System.Nullable<int> _atr_SubId;
		
		private System.Nullable<int> _atr_Sklep;
		
		private System.Nullable<bool> _atr_PoleWlasne;

        /// <summary>
        /// Starts empty, so HasLoadedOrAssignedValue is false until the DataContext loads a parent
        /// or the sklepy setter assigns one; the atr_Sklep setter uses that flag as its guard.
        /// </summary>
        private EntityRef<sklepy> _sklepy;

        public atrybuty()
		{
            // Resets the reference to its empty state so no parent counts as loaded or assigned
            // for a new object.
            this._sklepy = default(EntityRef<sklepy>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atr_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int atr_Id
		{
			get
			{
				return this._atr_Id;
			}
			set
			{
				// Comparing first keeps repeated assignments of the same value from raising events
				// and marking the row as modified.
				if ((this._atr_Id != value))
				{
					this.SendPropertyChanging();
					this._atr_Id = value;
					this.SendPropertyChanged("atr_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atr_SubId", DbType="Int")]
		public System.Nullable<int> atr_SubId
		{
			get
			{
				return this._atr_SubId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null versus a number as
				// different, so null to 5 notifies but null to null does not.
				if ((this._atr_SubId != value))
				{
					this.SendPropertyChanging();
					this._atr_SubId = value;
					this.SendPropertyChanged("atr_SubId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atr_Sklep", DbType="Int")]
		public System.Nullable<int> atr_Sklep
		{
			get
			{
				return this._atr_Sklep;
			}
			set
			{
				if ((this._atr_Sklep != value))
				{
					// Once a parent object is loaded or assigned, the key may no longer be set
					// directly, because the key and the reference would then disagree; change the
					// sklepy property instead, which rewrites this field itself.
					if ((this._sklepy.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._atr_Sklep = value;
					this.SendPropertyChanged("atr_Sklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atr_PoleWlasne", DbType="Bit")]
		public System.Nullable<bool> atr_PoleWlasne
		{
			get
			{
				return this._atr_PoleWlasne;
			}
			set
			{
				if ((this._atr_PoleWlasne != value))
				{
					this.SendPropertyChanging();
					this._atr_PoleWlasne = value;
					this.SendPropertyChanged("atr_PoleWlasne");
				}
			}
		}
		
		/// <summary>
		/// Child side of the relation: ThisKey atr_Sklep is matched to s_Id on sklepy; DeleteRule
		/// only describes the database rule and is not enforced by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_atrybuty", Storage="_sklepy", ThisKey="atr_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public sklepy sklepy
		{
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
				sklepy previousValue = this._sklepy.Entity;
				// The second condition lets even a null assignment run when nothing was loaded
				// yet, so the reference becomes marked as assigned and the key is set to null.
				if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the parent's collection is told, so if
						// that collection calls back into this setter, previousValue equals value
						// and the call does nothing.
						this._sklepy.Entity = null;
						previousValue.atrybuties.Remove(this);
					}
					// Setting the reference before adding to the parent's collection stops a
					// callback from that Add from running this setter a second time.
					this._sklepy.Entity = value;
					if ((value != null))
					{
						value.atrybuties.Add(this);
						// Writes the field, not the atr_Sklep property, because that setter would
						// now throw; for example a parent with s_Id 7 makes atr_Sklep 7.
						this._atr_Sklep = value.s_Id;
					}
					else
					{
						// Removing the parent also clears the key, so the row is saved with a null
						// atr_Sklep.
						this._atr_Sklep = default(Nullable<int>);
					}
					this.SendPropertyChanged("sklepy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field change, including from the association setters, so a tracking
		/// DataContext can take a copy of the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is built on
		/// each call.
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
	/// Row of dbo.atrybuty_produkty holding up to five pairs of attribute and value text plus
	/// symbol and parent text, with an optional sklepy link through atrw_Sklep that follows the
	/// same key and reference rules as atrybuty.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.atrybuty_produkty")]
	public class atrybuty_produkty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _atrw_Id;
		
		private System.Nullable<int> _atrw_Subiekt;
		
		/// <summary>
		/// Foreign-key value for the sklepy reference; it is kept in step by the sklepy setter and
		/// guarded in its own setter.
		/// </summary>
		private System.Nullable<int> _atrw_Sklep;
		
		private string _atrw_Atrybut;
		
		private string _atrw_Atrybut2;
		
		private string _atrw_Wartosc;
		
		private string _atrw_Wartosc2;

        private string _atrw_Atrybut3;

        private string _atrw_Atrybut4;

        private string _atrw_Atrybut5;

        private string _atrw_Wartosc3;

        private string _atrw_Wartosc4;

        private string _atrw_Wartosc5;

        private string _atrw_Symbol;

        private string _atrw_Rodzic;

        private EntityRef<sklepy> _sklepy;

        public atrybuty_produkty()
		{
            this._sklepy = default(EntityRef<sklepy>);
		}

        /// <summary>
        /// Generated by the database on insert and read back into the field because of
        /// AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int atrw_Id
		{
			get
			{
				return this._atrw_Id;
			}
			set
			{
				if ((this._atrw_Id != value))
				{
					this.SendPropertyChanging();
					this._atrw_Id = value;
					this.SendPropertyChanged("atrw_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Subiekt", DbType="Int")]
		public System.Nullable<int> atrw_Subiekt
		{
			get
			{
				return this._atrw_Subiekt;
			}
			set
			{
				if ((this._atrw_Subiekt != value))
				{
					this.SendPropertyChanging();
					this._atrw_Subiekt = value;
					this.SendPropertyChanged("atrw_Subiekt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Sklep", DbType="Int")]
		public System.Nullable<int> atrw_Sklep
		{
			get
			{
				return this._atrw_Sklep;
			}
			set
			{
				if ((this._atrw_Sklep != value))
				{
					// Throws once the sklepy reference is loaded or assigned, so after that point
					// the key changes only through the sklepy property.
					if ((this._sklepy.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._atrw_Sklep = value;
					this.SendPropertyChanged("atrw_Sklep");
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit exists only in the column mapping; the setter accepts a string of
		/// any length and any null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Atrybut", DbType="NVarChar(50)")]
		public string atrw_Atrybut
		{
			get
			{
				return this._atrw_Atrybut;
			}
			set
			{
				// String inequality compares content, so assigning an equal string held in another
				// instance raises no events.
				if ((this._atrw_Atrybut != value))
				{
					this.SendPropertyChanging();
					this._atrw_Atrybut = value;
					this.SendPropertyChanged("atrw_Atrybut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Atrybut2", DbType="NVarChar(50)")]
		public string atrw_Atrybut2
		{
			get
			{
				return this._atrw_Atrybut2;
			}
			set
			{
				if ((this._atrw_Atrybut2 != value))
				{
					this.SendPropertyChanging();
					this._atrw_Atrybut2 = value;
					this.SendPropertyChanged("atrw_Atrybut2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Wartosc", DbType="NVarChar(50)")]
		public string atrw_Wartosc
		{
			get
			{
				return this._atrw_Wartosc;
			}
			set
			{
				if ((this._atrw_Wartosc != value))
				{
					this.SendPropertyChanging();
					this._atrw_Wartosc = value;
					this.SendPropertyChanged("atrw_Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Wartosc2", DbType="NVarChar(50)")]
		public string atrw_Wartosc2
		{
			get
			{
				return this._atrw_Wartosc2;
			}
			set
			{
				if ((this._atrw_Wartosc2 != value))
				{
					this.SendPropertyChanging();
					this._atrw_Wartosc2 = value;
					this.SendPropertyChanged("atrw_Wartosc2");
				}
			}
		}

        /// <summary>
        /// The third to fifth attribute and value columns follow the same pattern as the first two
        /// and have no link to each other in this code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Atrybut3", DbType="NVarChar(50)")]
        public string atrw_Atrybut3
        {
            get
            {
                return this._atrw_Atrybut3;
            }
            set
            {
                if ((this._atrw_Atrybut3 != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Atrybut3 = value;
                    this.SendPropertyChanged("atrw_Atrybut3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Atrybut4", DbType="NVarChar(50)")]
        public string atrw_Atrybut4
        {
            get
            {
                return this._atrw_Atrybut4;
            }
            set
            {
                if ((this._atrw_Atrybut4 != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Atrybut4 = value;
                    this.SendPropertyChanged("atrw_Atrybut4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Atrybut5", DbType="NVarChar(50)")]
        public string atrw_Atrybut5
        {
            get
            {
                return this._atrw_Atrybut5;
            }
            set
            {
                if ((this._atrw_Atrybut5 != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Atrybut5 = value;
                    this.SendPropertyChanged("atrw_Atrybut5");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Wartosc3", DbType="NVarChar(50)")]
        public string atrw_Wartosc3
        {
            get
            {
                return this._atrw_Wartosc3;
            }
            set
            {
                if ((this._atrw_Wartosc3 != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Wartosc3 = value;
                    this.SendPropertyChanged("atrw_Wartosc3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Wartosc4", DbType="NVarChar(50)")]
        public string atrw_Wartosc4
        {
            get
            {
                return this._atrw_Wartosc4;
            }
            set
            {
                if ((this._atrw_Wartosc4 != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Wartosc4 = value;
                    this.SendPropertyChanged("atrw_Wartosc4");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Wartosc5", DbType="NVarChar(50)")]
		public string atrw_Wartosc5
		{
			get
			{
				return this._atrw_Wartosc5;
			}
			set
			{
				if ((this._atrw_Wartosc5 != value))
				{
					this.SendPropertyChanging();
					this._atrw_Wartosc5 = value;
					this.SendPropertyChanged("atrw_Wartosc5");
				}
			}
		}

        /// <summary>
        /// Plain text column with no association, so its setter only compares and notifies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Symbol", DbType="NVarChar(50)")]
        public string atrw_Symbol
        {
            get
            {
                return this._atrw_Symbol;
            }
            set
            {
                if ((this._atrw_Symbol != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Symbol = value;
                    this.SendPropertyChanged("atrw_Symbol");
                }
            }
        }

        /// <summary>
        /// Held as text, not as a key, so no reference or guard is tied to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atrw_Rodzic", DbType="NVarChar(50)")]
        public string atrw_Rodzic
        {
            get
            {
                return this._atrw_Rodzic;
            }
            set
            {
                if ((this._atrw_Rodzic != value))
                {
                    this.SendPropertyChanging();
                    this._atrw_Rodzic = value;
                    this.SendPropertyChanged("atrw_Rodzic");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_atrybuty_produkty", Storage="_sklepy", ThisKey="atrw_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
        public sklepy sklepy
        {
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
                sklepy previousValue = this._sklepy.Entity;
                // Runs when the parent really changes or when nothing was loaded or assigned yet,
                // as in the atrybuty setter.
                if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // Clearing the reference before Remove makes any callback from the
                        // parent's collection find no change and return.
                        this._sklepy.Entity = null;
                        previousValue.atrybuty_produkties.Remove(this);
					}
                    this._sklepy.Entity = value;
                    if ((value != null))
					{
                        // The reference is already set to value here, so a callback from this Add
                        // sees no change and does not recurse.
                        value.atrybuty_produkties.Add(this);
                        // Copies the parent's current key into the field directly, skipping the
                        // guarded atrw_Sklep setter.
                        this._atrw_Sklep = value.s_Id;
					}
					else
					{
                        this._atrw_Sklep = default(Nullable<int>);
					}
					// One PropertyChanged for sklepy covers both the reference and the key change;
					// no separate atrw_Sklep event is raised.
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

	/// <summary>
	/// Parent row of dbo.cechy; it owns collections of cechy_produkty and cechy_wartosci rows that
	/// point back to it through cp_Cecha and cw_Cecha.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cechy")]
	public class cechy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// BigInt identity, so children refer to it through long keys cp_Cecha and cw_Cecha.
		/// </summary>
		private long _c_Id;
		
		/// <summary>
		/// Plain column with no association in this class, so setting it is never blocked.
		/// </summary>
		private System.Nullable<int> _c_Sklep;

        private string _c_Nazwa;

        private System.Nullable<int> _c_Wsklepie;

        private string _c_Grupa;

        /// <summary>
        /// Children whose cp_Cecha matches c_Id; membership is kept in step with each child's cechy
        /// reference by the attach and detach callbacks.
        /// </summary>
        private EntitySet<cechy_produkty> _cechy_produkties;

        private EntitySet<cechy_wartosci> _cechy_wartoscis;

        public cechy()
		{
            // Wires the callbacks: Add on a collection calls the attach method and Remove calls
            // the detach method, for example adding a cechy_produkty sets its cechy to this.
            this._cechy_produkties = new EntitySet<cechy_produkty>(new Action<cechy_produkty>(this.attach_cechy_produkties), new Action<cechy_produkty>(this.detach_cechy_produkties));
            this._cechy_wartoscis = new EntitySet<cechy_wartosci>(new Action<cechy_wartosci>(this.attach_cechy_wartoscis), new Action<cechy_wartosci>(this.detach_cechy_wartoscis));
		}

        /// <summary>
        /// Until the row is inserted this is 0, so children linked before insert copy 0 as their
        /// key until the database value is read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long c_Id
		{
			get
			{
				return this._c_Id;
			}
			set
			{
				if ((this._c_Id != value))
				{
					this.SendPropertyChanging();
					this._c_Id = value;
					this.SendPropertyChanged("c_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_Sklep", DbType="Int")]
		public System.Nullable<int> c_Sklep
		{
			get
			{
				return this._c_Sklep;
			}
			set
			{
				if ((this._c_Sklep != value))
				{
					this.SendPropertyChanging();
					this._c_Sklep = value;
					this.SendPropertyChanged("c_Sklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_Nazwa", DbType="NVarChar(50)")]
		public string c_Nazwa
		{
			get
			{
				return this._c_Nazwa;
			}
			set
			{
				if ((this._c_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._c_Nazwa = value;
					this.SendPropertyChanged("c_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_Wsklepie", DbType="Int")]
		public System.Nullable<int> c_Wsklepie
		{
			get
			{
				return this._c_Wsklepie;
			}
			set
			{
				if ((this._c_Wsklepie != value))
				{
					this.SendPropertyChanging();
					this._c_Wsklepie = value;
					this.SendPropertyChanged("c_Wsklepie");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_Grupa", DbType="NVarChar(50)")]
        public string c_Grupa
        {
            get
            {
                return this._c_Grupa;
            }
            set
            {
                if ((this._c_Grupa != value))
                {
                    this.SendPropertyChanging();
                    this._c_Grupa = value;
                    this.SendPropertyChanged("c_Grupa");
                }
            }
        }

        /// <summary>
        /// Parent side: no IsForeignKey, because the key lives in cechy_produkty.cp_Cecha, which is
        /// matched to c_Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="cechy_cechy_produkty", Storage="_cechy_produkties", ThisKey="c_Id", OtherKey="cp_Cecha")]
        public EntitySet<cechy_produkty> cechy_produkties
        {
            get
            {
                return this._cechy_produkties;
            }
            set
            {
                // Assign replaces the collection's contents, so detach and attach run for the
                // removed and added children and their cechy references change to match.
                this._cechy_produkties.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="cechy_cechy_wartosci", Storage="_cechy_wartoscis", ThisKey="c_Id", OtherKey="cw_Cecha")]
        public EntitySet<cechy_wartosci> cechy_wartoscis
        {
            get
            {
                return this._cechy_wartoscis;
            }
            set
            {
                this._cechy_wartoscis.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Also called by the attach and detach callbacks, so a change in the collections counts as
		/// a change to this object.
		/// </summary>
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
        /// Setting the child's reference runs the cechy_produkty.cechy setter, which also sets
        /// cp_Cecha to c_Id; since that setter adds to this collection only when the reference
        /// differs, and it already equals this during the call, nothing is added twice.
        /// </summary>
        private void attach_cechy_produkties(cechy_produkty entity)
        {
			this.SendPropertyChanging();
			entity.cechy = this;
		}

        /// <summary>
        /// Setting null runs the child's setter, which clears cp_Cecha; the child's reference was
        /// already cleared when the removal started in the child, so it does not call Remove again.
        /// </summary>
        private void detach_cechy_produkties(cechy_produkty entity)
        {
			this.SendPropertyChanging();
			entity.cechy = null;
		}

        /// <summary>
        /// Same as the product callback, but updates cw_Cecha through the cechy_wartosci.cechy
        /// setter.
        /// </summary>
        private void attach_cechy_wartoscis(cechy_wartosci entity)
        {
			this.SendPropertyChanging();
			entity.cechy = this;
		}
		
		/// <summary>
		/// Clears the child's reference and cw_Cecha when a value row leaves the collection.
		/// </summary>
		private void detach_cechy_wartoscis(cechy_wartosci entity)
		{
			this.SendPropertyChanging();
			entity.cechy = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.cechy_produkty with two parents: a cechy through cp_Cecha and a sklepy through
	/// cp_Sklep; each key has its own EntityRef and guard, and cp_Wartosc and cp_Produkt are plain
	/// columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cechy_produkty")]
    public class cechy_produkty : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _cp_Id;
		
		private System.Nullable<int> _cp_Sklep;
		
		private System.Nullable<long> _cp_Cecha;
		
		private System.Nullable<long> _cp_Wartosc;

        private System.Nullable<long> _cp_Produkt;

        /// <summary>
        /// Reference to the parent cechy; its state decides whether cp_Cecha may still be set
        /// directly.
        /// </summary>
        private EntityRef<cechy> _cechy;

        /// <summary>
        /// Reference to the parent sklepy; its flag guards cp_Sklep independently of the cechy
        /// reference.
        /// </summary>
        private EntityRef<sklepy> _sklepy;

        public cechy_produkty()
		{
            this._cechy = default(EntityRef<cechy>);
            this._sklepy = default(EntityRef<sklepy>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long cp_Id
        {
            get
            {
                return this._cp_Id;
            }
            set
            {
                if ((this._cp_Id != value))
                {
                    this.SendPropertyChanging();
                    this._cp_Id = value;
                    this.SendPropertyChanged("cp_Id");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp_Sklep", DbType="Int")]
		public System.Nullable<int> cp_Sklep
		{
			get
			{
				return this._cp_Sklep;
			}
			set
			{
				if ((this._cp_Sklep != value))
				{
					// Blocked once the sklepy reference is loaded or assigned, whatever state the
					// cechy reference is in.
					if ((this._sklepy.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cp_Sklep = value;
					this.SendPropertyChanged("cp_Sklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp_Cecha", DbType="BigInt")]
		public System.Nullable<long> cp_Cecha
		{
			get
			{
				return this._cp_Cecha;
			}
			set
			{
				if ((this._cp_Cecha != value))
				{
					// Blocked once the cechy reference is loaded or assigned; change the parent
					// through the cechy property instead.
					if ((this._cechy.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cp_Cecha = value;
					this.SendPropertyChanged("cp_Cecha");
				}
			}
		}
		
		/// <summary>
		/// No association is declared for this key, so it is never blocked and no reference is kept
		/// in step with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp_Wartosc", DbType="BigInt")]
		public System.Nullable<long> cp_Wartosc
		{
			get
			{
				return this._cp_Wartosc;
			}
			set
			{
				if ((this._cp_Wartosc != value))
				{
					this.SendPropertyChanging();
					this._cp_Wartosc = value;
					this.SendPropertyChanged("cp_Wartosc");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cp_Produkt", DbType="BigInt")]
        public System.Nullable<long> cp_Produkt
        {
            get
            {
                return this._cp_Produkt;
            }
            set
            {
                if ((this._cp_Produkt != value))
                {
                    this.SendPropertyChanging();
                    this._cp_Produkt = value;
                    this.SendPropertyChanged("cp_Produkt");
                }
            }
        }

        /// <summary>
        /// Matched by the cechy_cechy_produkty association on the cechy side, which is how the two
        /// setters and the callbacks find the same relation.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="cechy_cechy_produkty", Storage="_cechy", ThisKey="cp_Cecha", OtherKey="c_Id", IsForeignKey=true, DeleteRule="CASCADE")]
        public cechy cechy
        {
			get
			{
				return this._cechy.Entity;
			}
			set
			{
                cechy previousValue = this._cechy.Entity;
                // Assigning the same cechy that is already loaded does nothing; assigning any
                // cechy, or null, while unloaded always runs.
                if (((previousValue != value) 
							|| (this._cechy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // Clearing first matters: Remove runs detach_cechy_produkties, which sets
                        // this.cechy to null, and with the reference already null and marked
                        // assigned, that nested call does nothing.
                        this._cechy.Entity = null;
                        previousValue.cechy_produkties.Remove(this);
					}
                    // Set before Add so the attach callback, which sets this.cechy to value, finds
                    // no change and returns.
                    this._cechy.Entity = value;
                    if ((value != null))
					{
                        value.cechy_produkties.Add(this);
                        // Example: a cechy with c_Id 12 gives cp_Cecha 12; a new, uninserted cechy
                        // still has c_Id 0, so 0 is copied.
                        this._cp_Cecha = value.c_Id;
					}
					else
					{
                        this._cp_Cecha = default(Nullable<long>);
					}
					this.SendPropertyChanged("cechy");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sklepy_cechy_produkty", Storage="_sklepy", ThisKey="cp_Sklep", OtherKey="s_Id", IsForeignKey=true, DeleteRule="CASCADE")]
        public sklepy sklepy
        {
			get
			{
				return this._sklepy.Entity;
			}
			set
			{
                // Works like the cechy setter but on the sklepy side; only this reference and
                // cp_Sklep change, and the cechy link is left as it is.
                sklepy previousValue = this._sklepy.Entity;
                if (((previousValue != value) 
							|| (this._sklepy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        this._sklepy.Entity = null;
                        previousValue.cechy_produkties.Remove(this);
					}
                    this._sklepy.Entity = value;
                    if ((value != null))
					{
                        value.cechy_produkties.Add(this);
                        // Writes the field directly, as the cp_Sklep property would throw once the
                        // reference is assigned.
                        this._cp_Sklep = value.s_Id;
					}
					else
					{
                        this._cp_Sklep = default(Nullable<int>);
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
	
	/// <summary>
	/// Row of dbo.cechy_wartosci belonging to one cechy through cw_Cecha, following the same key
	/// and reference rules as cechy_produkty.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cechy_wartosci")]
	public class cechy_wartosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _cw_Id;
		
		/// <summary>
		/// Foreign key for the cechy reference; kept in step by the cechy setter and locked once
		/// that reference is loaded or assigned.
		/// </summary>
		private System.Nullable<long> _cw_Cecha;
		
		private string _cw_Nazwa;
		
		private System.Nullable<int> _cw_Wsklepie;

        private System.Nullable<int> _cw_Wsubiekt;

        private EntityRef<cechy> _cechy;

        public cechy_wartosci()
		{
            this._cechy = default(EntityRef<cechy>);
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cw_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long cw_Id
        {
            get
            {
                return this._cw_Id;
            }
            set
            {
                if ((this._cw_Id != value))
                {
                    this.SendPropertyChanging();
                    this._cw_Id = value;
                    this.SendPropertyChanged("cw_Id");
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cw_Cecha", DbType="BigInt")]
		public System.Nullable<long> cw_Cecha
		{
			get
			{
				return this._cw_Cecha;
			}
			set
			{
				if ((this._cw_Cecha != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException when a parent is already
					// loaded or assigned and the value differs; assigning the current value
					// returns before the check.
					if ((this._cechy.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._cw_Cecha = value;
					this.SendPropertyChanged("cw_Cecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cw_Nazwa", DbType="NVarChar(50)")]
		public string cw_Nazwa
		{
			get
			{
				return this._cw_Nazwa;
			}
			set
			{
				if ((this._cw_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._cw_Nazwa = value;
					this.SendPropertyChanged("cw_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cw_Wsklepie", DbType="Int")]
		public System.Nullable<int> cw_Wsklepie
		{
			get
			{
				return this._cw_Wsklepie;
			}
			set
			{
				if ((this._cw_Wsklepie != value))
				{
					this.SendPropertyChanging();
					this._cw_Wsklepie = value;
					this.SendPropertyChanged("cw_Wsklepie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cw_Wsubiekt", DbType="Int")]
		public System.Nullable<int> cw_Wsubiekt
		{
			get
			{
				return this._cw_Wsubiekt;
			}
			set
			{
				if ((this._cw_Wsubiekt != value))
				{
					this.SendPropertyChanging();
					this._cw_Wsubiekt = value;
					this.SendPropertyChanged("cw_Wsubiekt");
				}
			}
		}

        /// <summary>
        /// Child side of cechy_cechy_wartosci; its name matches the cechy_wartoscis association on
        /// cechy, so both sides describe the same relation.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="cechy_cechy_wartosci", Storage="_cechy", ThisKey="cw_Cecha", OtherKey="c_Id", IsForeignKey=true, DeleteRule="CASCADE")]
        public cechy cechy
        {
			get
			{
				return this._cechy.Entity;
			}
			set
			{
                cechy previousValue = this._cechy.Entity;
                if (((previousValue != value) 
							|| (this._cechy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // Clearing the reference first lets detach_cechy_wartoscis, run by Remove,
                        // find no change.
                        this._cechy.Entity = null;
                        previousValue.cechy_wartoscis.Remove(this);
					}
                    this._cechy.Entity = value;
                    if ((value != null))
					{
                        value.cechy_wartoscis.Add(this);
                        // Copies the parent's current c_Id, so a cechy with c_Id 5 gives cw_Cecha
                        // 5.
                        this._cw_Cecha = value.c_Id;
					}
					else
					{
                        // Without a parent the row keeps a null key, not 0.
                        this._cw_Cecha = default(Nullable<long>);
					}
					this.SendPropertyChanged("cechy");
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
		
		/// <summary>
		/// Raised after the field is written, so handlers read the new value.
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
