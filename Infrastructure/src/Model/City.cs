/*
 * Maps a city row that holds a name and a nullable key to a State, and keeps both sides of its
 * associations in step in memory. The State reference and the StateID key mirror each other.
 * Assigning State rewrites StateID and moves this city from the old State's City set into the new
 * one's. StateID may be set on its own only before State has been loaded or assigned. Two Contact
 * sets, joined on HomeCityID and on WorkCityID, call back into this class on Add and Remove so
 * that each contact points at this city through the matching property.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A city belongs to one State; contacts point at it as their home city (Contact set) or
	/// as their work city (Contact_City1 set).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class City : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty name: PropertyChanging here never says which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CityID;

		private string _CityName;

		private System.Nullable<int> _StateID;

		/// <summary>
		/// Contacts whose HomeCityID equals this CityID. Add and Remove on it run attach_Contact
		/// and detach_Contact.
		/// </summary>
		private EntitySet<Contact> _Contact;

		/// <summary>
		/// Contacts whose WorkCityID equals this CityID. Its callbacks set Contact.WorkCity rather
		/// than Contact.City.
		/// </summary>
		private EntitySet<Contact> _Contact_City1;

		/// <summary>
		/// Holds the State itself. StateID is only its key and is rewritten each time State is
		/// assigned.
		/// </summary>
		private EntityRef<State> _State;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCityIDChanging(int value);
		partial void OnCityIDChanged();
		partial void OnCityNameChanging(string value);
		partial void OnCityNameChanged();
		partial void OnStateIDChanging(System.Nullable<int> value);
		partial void OnStateIDChanged();
		#endregion

		public City()
		{
			// The callbacks are wired before anything can be added, so every added contact is
			// pointed back at this city.
			this._Contact = new EntitySet<Contact>(new Action<Contact>(this.attach_Contact), new Action<Contact>(this.detach_Contact));
			this._Contact_City1 = new EntitySet<Contact>(new Action<Contact>(this.attach_Contact_City1), new Action<Contact>(this.detach_Contact_City1));
			// Starts with nothing loaded or assigned, which is what lets StateID be set directly.
			this._State = default(EntityRef<State>);
			// Runs last so a partial OnCreated sees the sets and the reference already in place.
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.OnCityIDChanging(value);
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
					this.OnCityIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CityName
		{
			get
			{
				return this._CityName;
			}
			set
			{
				if ((this._CityName != value))
				{
					this.OnCityNameChanging(value);
					this.SendPropertyChanging();
					this._CityName = value;
					this.SendPropertyChanged("CityName");
					this.OnCityNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateID", DbType="Int")]
		public System.Nullable<int> StateID
		{
			get
			{
				return this._StateID;
			}
			set
			{
				if ((this._StateID != value))
				{
					// Once State is loaded or assigned, the key follows it and may not be set apart.
					if (this._State.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStateIDChanging(value);
					this.SendPropertyChanging();
					this._StateID = value;
					this.SendPropertyChanged("StateID");
					this.OnStateIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_Contact", Storage="_Contact", ThisKey="CityID", OtherKey="HomeCityID")]
		public EntitySet<Contact> Contact
		{
			get
			{
				return this._Contact;
			}
			set
			{
				// Assign replaces the contents, so each contact dropped goes through
				// detach_Contact and each one added goes through attach_Contact.
				this._Contact.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="City_Contact1", Storage="_Contact_City1", ThisKey="CityID", OtherKey="WorkCityID")]
		public EntitySet<Contact> Contact_City1
		{
			get
			{
				return this._Contact_City1;
			}
			set
			{
				this._Contact_City1.Assign(value);
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the key holder: StateID on this row refers to StateID on
		/// a State row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_City", Storage="_State", ThisKey="StateID", OtherKey="StateID", IsForeignKey=true)]
		public State State
		{
			get
			{
				return this._State.Entity;
			}
			set
			{
				State previousValue = this._State.Entity;
				// An assignment passes through when nothing was loaded even if both values are
				// null, so assigning null still marks the reference as assigned and from then on
				// blocks direct StateID writes.
				if (((previousValue != value) 
						|| (this._State.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the city is removed from the old State's
						// set. Any call back into this setter during Remove then finds null
						// already stored and an assigned reference, and does nothing.
						this._State.Entity = null;
						previousValue.City.Remove(this);
					}
					this._State.Entity = value;
					if ((value != null))
					{
						// Example: assigning a State whose StateID is 5 adds this city to its City
						// set and stores 5 in _StateID. The field is written directly, so the
						// guard in the StateID setter does not throw.
						value.City.Add(this);
						this._StateID = value.StateID;
					}
					else
					{
						// Clearing State also clears the key to null.
						this._StateID = default(Nullable<int>);
					}
					this.SendPropertyChanged("State");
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
		/// Run by the Contact set on Add. It raises this city's change first, then names this city
		/// as the contact's home city, so both sides agree.
		/// </summary>
		private void attach_Contact(Contact entity)
		{
			this.SendPropertyChanging();
			entity.City = this;
		}

		/// <summary>
		/// Run on Remove; the contact is left with no home city.
		/// </summary>
		private void detach_Contact(Contact entity)
		{
			this.SendPropertyChanging();
			entity.City = null;
		}

		private void attach_Contact_City1(Contact entity)
		{
			this.SendPropertyChanging();
			entity.WorkCity = this;
		}

		/// <summary>
		/// Clears only the work-city side; the contact's home city is not touched.
		/// </summary>
		private void detach_Contact_City1(Contact entity)
		{
			this.SendPropertyChanging();
			entity.WorkCity = null;
		}
	}
}
