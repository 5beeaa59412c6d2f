/*
 * Maps one State row for LINQ to SQL, with a nullable CountryID key to a Country and a City set
 * holding the cities whose StateID matches. Adding a city to the set calls attach_City, which sets
 * that city's State to this state; removing a city calls detach_City, which clears it, so the city
 * side follows the set. The Country reference updates only this side and copies the country's key.
 * Once Country is loaded or assigned, CountryID can change only by assigning Country.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A state belongs to one Country and holds its cities in the City set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class State : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging this class raises, with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _StateID;

		private string _StateName;

		private System.Nullable<int> _CountryID;

		private EntitySet<City> _City;

		private EntityRef<Country> _Country;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnStateIDChanging(int value);
		partial void OnStateIDChanged();
		partial void OnStateNameChanging(string value);
		partial void OnStateNameChanged();
		partial void OnCountryIDChanging(System.Nullable<int> value);
		partial void OnCountryIDChanged();
		#endregion

		public State()
		{
			// The set is built here with the attach and detach callbacks, so every add or remove,
			// including those made through Assign, reaches attach_City or detach_City.
			this._City = new EntitySet<City>(new Action<City>(this.attach_City), new Action<City>(this.detach_City));
			this._Country = default(EntityRef<Country>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int StateID
		{
			get
			{
				return this._StateID;
			}
			set
			{
				if ((this._StateID != value))
				{
					this.OnStateIDChanging(value);
					this.SendPropertyChanging();
					this._StateID = value;
					this.SendPropertyChanged("StateID");
					this.OnStateIDChanged();
				}
			}
		}

		/// <summary>
		/// The name must be non-null and at most 50 characters long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.OnStateNameChanging(value);
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
					this.OnStateNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", DbType="Int")]
		public System.Nullable<int> CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				if ((this._CountryID != value))
				{
					// Once Country is loaded or assigned, the key follows it and may not be set apart.
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCountryIDChanging(value);
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
					this.OnCountryIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="State_City", Storage="_City", ThisKey="StateID", OtherKey="StateID")]
		public EntitySet<City> City
		{
			get
			{
				return this._City;
			}
			set
			{
				// Assign fills the existing set from value through the same callbacks. The set
				// object itself is never replaced.
				this._City.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_State", Storage="_Country", ThisKey="CountryID", OtherKey="CountryID", IsForeignKey=true)]
		public Country Country
		{
			get
			{
				return this._Country.Entity;
			}
			set
			{
				Country previousValue = this._Country.Entity;
				// The guard also passes for a never-assigned reference, so assigning null marks
				// Country as assigned and locks CountryID.
				if (((previousValue != value) 
						|| (this._Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// No collection on the Country is touched here; only this state's reference
					// and key change.
					this._Country.Entity = value;
					if ((value != null))
					{
						// The key is written to the field directly, because the CountryID setter
						// would throw now that the reference is assigned.
						this._CountryID = value.CountryID;
					}
					else
					{
						this._CountryID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Country");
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

		private void attach_City(City entity)
		{
			// Raises this state's own PropertyChanging before the city's State is changed, so a
			// tracker records this state as well.
			this.SendPropertyChanging();
			entity.State = this;
		}

		private void detach_City(City entity)
		{
			this.SendPropertyChanging();
			// Clearing the city's State is the counterpart of attach_City and runs for each city
			// removed from the set.
			entity.State = null;
		}
	}
}
