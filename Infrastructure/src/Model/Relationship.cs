/*
 * Maps one row of the Relationship table for LINQ to SQL, joining a Contact to a Group through two
 * nullable foreign keys. Each column property raises PropertyChanging before a real change and
 * PropertyChanged after it, which lets a tracking DataContext record the row as it was before the
 * first edit. The Contact and Group properties keep the key fields and both sides of each
 * association in step. Once either reference has been loaded or assigned, its key can change only
 * by assigning the reference.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Links one Contact to one Group.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Relationship : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance serves every PropertyChanging this class raises, with an empty property
		/// name, so no arguments object is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _RelationID;

		private System.Nullable<long> _ContactID;

		private System.Nullable<int> _GroupID;

		private EntityRef<Contact> _Contact;

		private EntityRef<Group> _Group;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRelationIDChanging(long value);
		partial void OnRelationIDChanged();
		partial void OnContactIDChanging(System.Nullable<long> value);
		partial void OnContactIDChanged();
		partial void OnGroupIDChanging(System.Nullable<int> value);
		partial void OnGroupIDChanged();
		#endregion

		public Relationship()
		{
			this._Contact = default(EntityRef<Contact>);
			this._Group = default(EntityRef<Group>);
			OnCreated();
		}

		/// <summary>
		/// Filled by the database: before insert the field holds 0, and AutoSync.OnInsert copies
		/// the generated identity back once the insert has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelationID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RelationID
		{
			get
			{
				return this._RelationID;
			}
			set
			{
				// An equal value leaves the object untouched and raises nothing. Otherwise the
				// Changing hook and event run before the write and the Changed ones after it, so
				// listeners see the old value first.
				if ((this._RelationID != value))
				{
					this.OnRelationIDChanging(value);
					this.SendPropertyChanging();
					this._RelationID = value;
					this.SendPropertyChanged("RelationID");
					this.OnRelationIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="BigInt")]
		public System.Nullable<long> ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					// Once Contact is loaded or assigned, the key follows it and may not be set apart.
					if (this._Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContactIDChanging(value);
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int")]
		public System.Nullable<int> GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					// Once Group is loaded or assigned, the key follows it and may not be set apart.
					if (this._Group.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGroupIDChanging(value);
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
					this.OnGroupIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_Relationship", Storage="_Contact", ThisKey="ContactID", OtherKey="ContactID", IsForeignKey=true)]
		public Contact Contact
		{
			get
			{
				return this._Contact.Entity;
			}
			set
			{
				// The guard also passes when the reference was never loaded or assigned. For
				// example, assigning null to a new Relationship still runs the body and marks
				// Contact as assigned, and after that setting ContactID to any other value throws.
				Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
						|| (this._Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the Remove. If removal calls back into
						// this setter with null, the guard then finds null equal to null on an
						// assigned reference and does nothing.
						this._Contact.Entity = null;
						previousValue.Relationship.Remove(this);
					}
					this._Contact.Entity = value;
					if ((value != null))
					{
						value.Relationship.Add(this);
						// The key is written to the field directly. The ContactID setter would
						// throw here, because the reference now counts as assigned, and it would
						// also raise a second change notice.
						this._ContactID = value.ContactID;
					}
					else
					{
						// Detaching also sets the key to null, so the row keeps no contact key
						// once the reference is null.
						this._ContactID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Contact");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Group_Relationship", Storage="_Group", ThisKey="GroupID", OtherKey="GroupID", IsForeignKey=true)]
		public Group Group
		{
			get
			{
				return this._Group.Entity;
			}
			set
			{
				// The steps are the same as for Contact, but they work on the group's
				// Relationships set and the int GroupID key.
				Group previousValue = this._Group.Entity;
				if (((previousValue != value) 
						|| (this._Group.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Group.Entity = null;
						// Cleared first for the same reason as in Contact: a call back into this
						// setter with null then finds nothing to do.
						previousValue.Relationships.Remove(this);
					}
					this._Group.Entity = value;
					if ((value != null))
					{
						value.Relationships.Add(this);
						// The key is copied after the Add and bypasses the GroupID setter, which
						// would throw now that Group is assigned.
						this._GroupID = value.GroupID;
					}
					else
					{
						this._GroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Group");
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
}
