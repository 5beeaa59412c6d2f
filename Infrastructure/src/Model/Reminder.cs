/*
 * Maps one Reminder row for LINQ to SQL: a required name and date, optional times, an alert date
 * and time, a period, notes, three nullable flags, and optional keys to a Document and a User.
 * Every column setter returns early on an equal value; otherwise it calls the Changing hook,
 * raises PropertyChanging, writes the field, raises PropertyChanged and calls the Changed hook, in
 * that order. The User reference adds this reminder to the user's Reminder set and removes it from
 * there, while the Document reference updates only this side. Once either reference is loaded or
 * assigned, its key can change only through the reference.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dated reminder of one User, optionally for one Document; the service sends it by
	/// e-mail and SMS on its alert date and records that in IsEmailSent and IsSMSSent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Reminder : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging this class raises; it carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _ReminderID;

		private string _ReminderName;

		/// <summary>
		/// This is a plain DateTime. Left unset it stays DateTime.MinValue, which is below the
		/// range of the SQL Server DateTime column, so it must be set before the row is inserted.
		/// </summary>
		private System.DateTime _ReminderDate;

		private System.Nullable<System.DateTime> _ReminderTime;

		private System.Nullable<System.DateTime> _AlertDate;

		private System.Nullable<System.DateTime> _AlertTime;

		private System.Nullable<int> _ReminderPeriod;

		private string _ReminderNotes;

		/// <summary>
		/// The three flags are nullable bits, so each has three states (null, false and true). Code
		/// that reads them must handle null separately from false.
		/// </summary>
		private System.Nullable<bool> _IsReminderDismissed;

		private System.Nullable<bool> _IsEmailSent;

		private System.Nullable<bool> _IsSMSSent;

		private System.Nullable<long> _DocumentID;

		private System.Nullable<int> _UserID;

		private EntityRef<Document> _Document;

		private EntityRef<User> _User;

		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method that has no implementing declaration elsewhere in the class is not
		/// called at all. Each of these hooks therefore does nothing until another part of Reminder
		/// defines it.
		/// </summary>
		partial void OnCreated();
		partial void OnReminderIDChanging(long value);
		partial void OnReminderIDChanged();
		partial void OnReminderNameChanging(string value);
		partial void OnReminderNameChanged();
		partial void OnReminderDateChanging(System.DateTime value);
		partial void OnReminderDateChanged();
		partial void OnReminderTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnReminderTimeChanged();
		partial void OnAlertDateChanging(System.Nullable<System.DateTime> value);
		partial void OnAlertDateChanged();
		partial void OnAlertTimeChanging(System.Nullable<System.DateTime> value);
		partial void OnAlertTimeChanged();
		partial void OnReminderPeriodChanging(System.Nullable<int> value);
		partial void OnReminderPeriodChanged();
		partial void OnReminderNotesChanging(string value);
		partial void OnReminderNotesChanged();
		partial void OnIsReminderDismissedChanging(System.Nullable<bool> value);
		partial void OnIsReminderDismissedChanged();
		partial void OnIsEmailSentChanging(System.Nullable<bool> value);
		partial void OnIsEmailSentChanged();
		partial void OnIsSMSSentChanging(System.Nullable<bool> value);
		partial void OnIsSMSSentChanged();
		partial void OnDocumentIDChanging(System.Nullable<long> value);
		partial void OnDocumentIDChanged();
		partial void OnUserIDChanging(System.Nullable<int> value);
		partial void OnUserIDChanged();
		#endregion

		/// <summary>
		/// Both references start empty and unassigned. That is why DocumentID and UserID can be set
		/// directly until a reference is loaded or assigned.
		/// </summary>
		public Reminder()
		{
			this._Document = default(EntityRef<Document>);
			this._User = default(EntityRef<User>);
			OnCreated();
		}

		/// <summary>
		/// Generated by the database. It is 0 before insert, and AutoSync.OnInsert reads the new
		/// identity back after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ReminderID
		{
			get
			{
				return this._ReminderID;
			}
			set
			{
				if ((this._ReminderID != value))
				{
					this.OnReminderIDChanging(value);
					this.SendPropertyChanging();
					this._ReminderID = value;
					this.SendPropertyChanged("ReminderID");
					this.OnReminderIDChanged();
				}
			}
		}

		/// <summary>
		/// To be stored, the name must be non-null and at most 100 characters long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ReminderName
		{
			get
			{
				return this._ReminderName;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string held in a different
				// object raises no events.
				if ((this._ReminderName != value))
				{
					this.OnReminderNameChanging(value);
					this.SendPropertyChanging();
					this._ReminderName = value;
					this.SendPropertyChanged("ReminderName");
					this.OnReminderNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderDate", DbType="DateTime NOT NULL")]
		public System.DateTime ReminderDate
		{
			get
			{
				return this._ReminderDate;
			}
			set
			{
				if ((this._ReminderDate != value))
				{
					this.OnReminderDateChanging(value);
					this.SendPropertyChanging();
					this._ReminderDate = value;
					this.SendPropertyChanged("ReminderDate");
					this.OnReminderDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ReminderTime
		{
			get
			{
				return this._ReminderTime;
			}
			set
			{
				if ((this._ReminderTime != value))
				{
					this.OnReminderTimeChanging(value);
					this.SendPropertyChanging();
					this._ReminderTime = value;
					this.SendPropertyChanged("ReminderTime");
					this.OnReminderTimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AlertDate
		{
			get
			{
				return this._AlertDate;
			}
			set
			{
				if ((this._AlertDate != value))
				{
					this.OnAlertDateChanging(value);
					this.SendPropertyChanging();
					this._AlertDate = value;
					this.SendPropertyChanged("AlertDate");
					this.OnAlertDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlertTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> AlertTime
		{
			get
			{
				return this._AlertTime;
			}
			set
			{
				if ((this._AlertTime != value))
				{
					this.OnAlertTimeChanging(value);
					this.SendPropertyChanging();
					this._AlertTime = value;
					this.SendPropertyChanged("AlertTime");
					this.OnAlertTimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderPeriod", DbType="Int")]
		public System.Nullable<int> ReminderPeriod
		{
			get
			{
				return this._ReminderPeriod;
			}
			set
			{
				if ((this._ReminderPeriod != value))
				{
					this.OnReminderPeriodChanging(value);
					this.SendPropertyChanging();
					this._ReminderPeriod = value;
					this.SendPropertyChanged("ReminderPeriod");
					this.OnReminderPeriodChanged();
				}
			}
		}

		/// <summary>
		/// Notes may be null and can be up to 500 characters long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderNotes", DbType="NVarChar(500)")]
		public string ReminderNotes
		{
			get
			{
				return this._ReminderNotes;
			}
			set
			{
				if ((this._ReminderNotes != value))
				{
					this.OnReminderNotesChanging(value);
					this.SendPropertyChanging();
					this._ReminderNotes = value;
					this.SendPropertyChanged("ReminderNotes");
					this.OnReminderNotesChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReminderDismissed", DbType="Bit")]
		public System.Nullable<bool> IsReminderDismissed
		{
			get
			{
				return this._IsReminderDismissed;
			}
			set
			{
				if ((this._IsReminderDismissed != value))
				{
					this.OnIsReminderDismissedChanging(value);
					this.SendPropertyChanging();
					this._IsReminderDismissed = value;
					this.SendPropertyChanged("IsReminderDismissed");
					this.OnIsReminderDismissedChanged();
				}
			}
		}

		/// <summary>
		/// Null here is a separate state from false, and the setter treats moving between them as a
		/// real change that raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEmailSent", DbType="Bit")]
		public System.Nullable<bool> IsEmailSent
		{
			get
			{
				return this._IsEmailSent;
			}
			set
			{
				if ((this._IsEmailSent != value))
				{
					this.OnIsEmailSentChanging(value);
					this.SendPropertyChanging();
					this._IsEmailSent = value;
					this.SendPropertyChanged("IsEmailSent");
					this.OnIsEmailSentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSMSSent", DbType="Bit")]
		public System.Nullable<bool> IsSMSSent
		{
			get
			{
				return this._IsSMSSent;
			}
			set
			{
				if ((this._IsSMSSent != value))
				{
					this.OnIsSMSSentChanging(value);
					this.SendPropertyChanging();
					this._IsSMSSent = value;
					this.SendPropertyChanged("IsSMSSent");
					this.OnIsSMSSentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentID", DbType="BigInt")]
		public System.Nullable<long> DocumentID
		{
			get
			{
				return this._DocumentID;
			}
			set
			{
				if ((this._DocumentID != value))
				{
					// Once Document is loaded or assigned, the key follows it and may not be set apart.
					if (this._Document.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocumentIDChanging(value);
					this.SendPropertyChanging();
					this._DocumentID = value;
					this.SendPropertyChanged("DocumentID");
					this.OnDocumentIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int")]
		public System.Nullable<int> UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					// Once User is loaded or assigned, the key follows it and may not be set apart.
					if (this._User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Document_Reminder", Storage="_Document", ThisKey="DocumentID", OtherKey="DocumentID", IsForeignKey=true)]
		public Document Document
		{
			get
			{
				return this._Document.Entity;
			}
			set
			{
				// Unlike User, this setter touches no collection on the Document. Only this
				// reminder's reference and key change.
				Document previousValue = this._Document.Entity;
				if (((previousValue != value) 
						|| (this._Document.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					this._Document.Entity = value;
					if ((value != null))
					{
						// The key is copied straight into the field. The DocumentID setter would
						// throw here because the reference now counts as assigned.
						this._DocumentID = value.DocumentID;
					}
					else
					{
						// A null Document also clears the key, which the nullable BigInt column
						// allows.
						this._DocumentID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Document");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Reminder", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				if (((previousValue != value) 
						|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the Remove so that a call back into this setter with null
						// finds null equal to null on an assigned reference and does nothing.
						this._User.Entity = null;
						previousValue.Reminder.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// The reminder joins the user's Reminder set before the key is copied.
						// Afterwards UserID equals the user's UserID, and it is written without
						// going through the UserID setter, which would throw.
						value.Reminder.Add(this);
						this._UserID = value.UserID;
					}
					else
					{
						// With no user the key becomes null as well, so UserID and User are never
						// left disagreeing.
						this._UserID = default(Nullable<int>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised with no property name before every change, including reference changes whose
		/// PropertyChanged names the reference rather than its key.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates a new arguments object on each call, carrying the name of the property that
		/// changed.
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
