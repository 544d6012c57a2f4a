namespace allegro_api
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A carrier known to the marketplace (dbo.allegro_deliverers); the parcels of allegro_shipping point at it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.allegro_deliverers")]
	public partial class allegro_deliverer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is raised for every change, so
		/// PropertyChanging handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _Name;

		private EntitySet<allegro_shipping> _allegro_shippings;

		public allegro_deliverer()
		{
			// The attach and detach callbacks keep both ends of the association in step. Adding a
			// parcel to this set points its allegro_deliverer back here, and removing it clears
			// that reference.
			this._allegro_shippings = new EntitySet<allegro_shipping>(new Action<allegro_shipping>(this.attach_allegro_shippings), new Action<allegro_shipping>(this.detach_allegro_shippings));
		}

		/// <summary>
		/// The database generates Id and reads it back after insert, so a value set before
		/// SubmitChanges is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get { return this._Id; }
			set
			{
				// Notifications are raised only when the value actually differs. Assigning the
				// same value raises nothing.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get { return this._Name; }
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="allegro_deliverer_allegro_shipping", Storage="_allegro_shippings", ThisKey="Id", OtherKey="DelivererId")]
		public EntitySet<allegro_shipping> allegro_shippings
		{
			get { return this._allegro_shippings; }
			// Assign replaces the contents of the existing set, not the set object, so the attach
			// and detach callbacks still run for each parcel.
			set { this._allegro_shippings.Assign(value); }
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

		private void attach_allegro_shippings(allegro_shipping entity)
		{
			this.SendPropertyChanging();
			entity.allegro_deliverer = this;
		}

		private void detach_allegro_shippings(allegro_shipping entity)
		{
			this.SendPropertyChanging();
			entity.allegro_deliverer = null;
		}
	}
}
