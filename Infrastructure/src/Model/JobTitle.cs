/*
 * Maps a job title row with an identity key and a required name, and keeps the set of contacts
 * whose JobTitleID equals its own. Adding a contact runs attach_Contact, which sets that contact's
 * JobTitle to this title. Removing one runs detach_Contact, which sets it to null. Assigning the
 * whole set replaces its contents and runs the same callbacks for each contact that enters or
 * leaves.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A job title; the Contact set holds the contacts that carry it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class JobTitle : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobTitleID;

		private string _JobTitleName;

		/// <summary>
		/// Filled by the DataContext or by Add; the callbacks keep each contact's JobTitle in step
		/// with membership.
		/// </summary>
		private EntitySet<Contact> _Contact;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobTitleIDChanging(int value);
		partial void OnJobTitleIDChanged();
		partial void OnJobTitleNameChanging(string value);
		partial void OnJobTitleNameChanged();
		#endregion

		public JobTitle()
		{
			// The callbacks are wired before OnCreated, so the set is ready for any partial code.
			this._Contact = new EntitySet<Contact>(new Action<Contact>(this.attach_Contact), new Action<Contact>(this.detach_Contact));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTitleID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobTitleID
		{
			get
			{
				return this._JobTitleID;
			}
			set
			{
				// Equal values return early, so no notifications are sent and no hooks are called.
				if ((this._JobTitleID != value))
				{
					this.OnJobTitleIDChanging(value);
					this.SendPropertyChanging();
					this._JobTitleID = value;
					this.SendPropertyChanged("JobTitleID");
					this.OnJobTitleIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTitleName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string JobTitleName
		{
			get
			{
				return this._JobTitleName;
			}
			set
			{
				if ((this._JobTitleName != value))
				{
					this.OnJobTitleNameChanging(value);
					this.SendPropertyChanging();
					this._JobTitleName = value;
					this.SendPropertyChanged("JobTitleName");
					this.OnJobTitleNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobTitle_Contact", Storage="_Contact", ThisKey="JobTitleID", OtherKey="JobTitleID")]
		public EntitySet<Contact> Contact
		{
			get
			{
				return this._Contact;
			}
			set
			{
				this._Contact.Assign(value);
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

		private void attach_Contact(Contact entity)
		{
			this.SendPropertyChanging();
			// Points the contact back at this title, so both sides of JobTitle_Contact agree.
			entity.JobTitle = this;
		}

		private void detach_Contact(Contact entity)
		{
			this.SendPropertyChanging();
			// The contact holds no title after removal.
			entity.JobTitle = null;
		}
	}
}
