/*
 * Maps a contact group row with an identity key and a required name. It owns the in-memory set of
 * Relationship rows that refer to it by GroupID. The set is built with attach and detach
 * callbacks, so adding a Relationship points its Group at this group and removing one clears it.
 * Assign on the Relationships property runs the same callbacks for each row it adds or drops.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A contact group; Relationships holds the rows that put contacts into it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Group : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _GroupID;

		private string _GroupName;

		/// <summary>
		/// Relationship rows whose GroupID equals this GroupID.
		/// </summary>
		private EntitySet<Relationship> _Relationships;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnGroupIDChanging(int value);
		partial void OnGroupIDChanged();
		partial void OnGroupNameChanging(string value);
		partial void OnGroupNameChanged();
		#endregion

		public Group()
		{
			// The callbacks are wired before OnCreated, so a partial OnCreated can already add
			// rows with both sides kept in step.
			this._Relationships = new EntitySet<Relationship>(new Action<Relationship>(this.attach_Relationships), new Action<Relationship>(this.detach_Relationships));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					this.OnGroupIDChanging(value);
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
					this.OnGroupIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this.OnGroupNameChanging(value);
					this.SendPropertyChanging();
					this._GroupName = value;
					this.SendPropertyChanged("GroupName");
					this.OnGroupNameChanged();
				}
			}
		}

		/// <summary>
		/// This side holds no key; Relationship.GroupID is matched against GroupID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Group_Relationship", Storage="_Relationships", ThisKey="GroupID", OtherKey="GroupID")]
		public EntitySet<Relationship> Relationships
		{
			get
			{
				return this._Relationships;
			}
			set
			{
				this._Relationships.Assign(value);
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

		private void attach_Relationships(Relationship entity)
		{
			// Raises this group's change before the relationship is pointed at it, so tracking
			// sees the group change as well.
			this.SendPropertyChanging();
			entity.Group = this;
		}

		private void detach_Relationships(Relationship entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference leaves the Relationship with no group; nothing here deletes
			// the row.
			entity.Group = null;
		}
	}
}
