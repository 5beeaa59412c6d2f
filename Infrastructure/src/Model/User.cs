/*
 * Maps one row of the User table to an object through LINQ to SQL, holding an identity key, a
 * name, a password, a block of bit permission flags, two nullable flags, a first-login flag, and
 * two one-to-many child collections of EmailAccount and Reminder rows. Every scalar setter runs
 * the same sequence: compare with the stored value, call the partial Changing hook, raise
 * PropertyChanging, write the field, raise PropertyChanged with the property name, then call the
 * partial Changed hook. LINQ to SQL's change tracker uses the PropertyChanging notification to
 * snapshot original values before the first write, which is why that event always fires before the
 * field is assigned. The two child collections are EntitySets whose attach and detach callbacks
 * set or clear each child's User reference.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise, so no allocation happens
		/// per change; the empty property name tells listeners the object as a whole is about to
		/// change rather than a named member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _UserID;

		private string _UserName;

		private string _Password;

		private bool _CanSendSMS;

		private bool _CanGenerateReport;

		private bool _CanDoSMSSettings;

		private bool _CanViewReport;

		private bool _CanSendEmail;

		private bool _CanDoEmailSettings;

		private bool _CanPrintLabel;

		private bool _CanDoLabelSetting;

		private bool _CanPrintEnvelope;

		private bool _CanDoEnvelopeSettings;

		private bool _CanAddContact;

		private bool _CanEditContact;

		private bool _CanDeleteContact;

		private bool _CanImportContact;

		private bool _CanExportContact;

		private bool _CanCreateBackup;

		private bool _CanRestoreBackup;

		private bool _CanAddToGroup;

		private bool _CanRemoveFromGroup;

		/// <summary>
		/// Three-state flag backed by a nullable Bit column; null is stored as database NULL and is
		/// distinct from false, so readers must handle the null case on their own.
		/// </summary>
		private System.Nullable<bool> _IsAdmin;

		/// <summary>
		/// Also nullable, with the same three states as IsAdmin: true, false, or NULL from the
		/// database.
		/// </summary>
		private System.Nullable<bool> _LoginStatus;

		private bool _IsFirstTimeLogin;

		/// <summary>
		/// Child rows whose UserID matches this user's key; created once in the constructor and
		/// never replaced, only refilled through Assign.
		/// </summary>
		private EntitySet<EmailAccount> _EmailAccount;

		private EntitySet<Reminder> _Reminder;

		#region Extensibility Method Definitions
		/// <summary>
		/// Invoked as the last step of the constructor, after both EntitySets exist, so an
		/// implementation in another part of this partial class can already use them.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the proposed value while the field still holds the old one,
		/// and each Changed hook runs after the write and after PropertyChanged; if no body is
		/// supplied, the calls and their argument evaluation are dropped entirely.
		/// </summary>
		partial void OnUserIDChanging(int value);
		partial void OnUserIDChanged();
		partial void OnUserNameChanging(string value);
		partial void OnUserNameChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		partial void OnCanSendSMSChanging(bool value);
		partial void OnCanSendSMSChanged();
		partial void OnCanGenerateReportChanging(bool value);
		partial void OnCanGenerateReportChanged();
		partial void OnCanDoSMSSettingsChanging(bool value);
		partial void OnCanDoSMSSettingsChanged();
		partial void OnCanViewReportChanging(bool value);
		partial void OnCanViewReportChanged();
		partial void OnCanSendEmailChanging(bool value);
		partial void OnCanSendEmailChanged();
		partial void OnCanDoEmailSettingsChanging(bool value);
		partial void OnCanDoEmailSettingsChanged();
		partial void OnCanPrintLabelChanging(bool value);
		partial void OnCanPrintLabelChanged();
		partial void OnCanDoLabelSettingChanging(bool value);
		partial void OnCanDoLabelSettingChanged();
		partial void OnCanPrintEnvelopeChanging(bool value);
		partial void OnCanPrintEnvelopeChanged();
		partial void OnCanDoEnvelopeSettingsChanging(bool value);
		partial void OnCanDoEnvelopeSettingsChanged();
		partial void OnCanAddContactChanging(bool value);
		partial void OnCanAddContactChanged();
		partial void OnCanEditContactChanging(bool value);
		partial void OnCanEditContactChanged();
		partial void OnCanDeleteContactChanging(bool value);
		partial void OnCanDeleteContactChanged();
		partial void OnCanImportContactChanging(bool value);
		partial void OnCanImportContactChanged();
		partial void OnCanExportContactChanging(bool value);
		partial void OnCanExportContactChanged();
		partial void OnCanCreateBackupChanging(bool value);
		partial void OnCanCreateBackupChanged();
		partial void OnCanRestoreBackupChanging(bool value);
		partial void OnCanRestoreBackupChanged();
		partial void OnCanAddToGroupChanging(bool value);
		partial void OnCanAddToGroupChanged();
		partial void OnCanRemoveFromGroupChanging(bool value);
		partial void OnCanRemoveFromGroupChanged();
		partial void OnIsAdminChanging(System.Nullable<bool> value);
		partial void OnIsAdminChanged();
		partial void OnLoginStatusChanging(System.Nullable<bool> value);
		partial void OnLoginStatusChanged();
		partial void OnIsFirstTimeLoginChanging(bool value);
		partial void OnIsFirstTimeLoginChanged();
		#endregion

		/// <summary>
		/// Creates both child sets with this object's attach and detach methods as callbacks, which
		/// the EntitySet invokes whenever an item is added to or removed from it.
		/// </summary>
		public User()
		{
			this._EmailAccount = new EntitySet<EmailAccount>(new Action<EmailAccount>(this.attach_EmailAccount), new Action<EmailAccount>(this.detach_EmailAccount));
			this._Reminder = new EntitySet<Reminder>(new Action<Reminder>(this.attach_Reminder), new Action<Reminder>(this.detach_Reminder));
			OnCreated();
		}

		/// <summary>
		/// Identity primary key filled in by the database; a new User holds 0 until SubmitChanges
		/// inserts the row, after which AutoSync.OnInsert reads the generated value back into
		/// _UserID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				// Skips everything when the value is unchanged, so reassigning the same number
				// neither raises events nor marks the entity as modified.
				if ((this._UserID != value))
				{
					this.OnUserIDChanging(value);
					// Raised before the field is overwritten so the tracker can still capture the
					// old value; moving it after the assignment would let the original value be
					// lost.
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}

		/// <summary>
		/// The setter does not check length; the 50-character limit and the non-null rule come only
		/// from the column definition and the CanBeNull flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				// String inequality compares contents ordinally and with case sensitivity, so
				// changing "Bob" to "bob" counts as a change, while a different string instance
				// with the same text does not.
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}

		/// <summary>
		/// Mapped like UserName: a non-null NVarChar(50) value, stored and compared exactly as the
		/// string that was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				// Uses the same ordinal content comparison as UserName, so only a genuinely
				// different string raises events and reaches the change tracker.
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}

		/// <summary>
		/// Non-nullable Bit flag; on a freshly constructed User it stays false until set, and that
		/// false is what an insert writes unless the flag is changed first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanSendSMS", DbType="Bit NOT NULL")]
		public bool CanSendSMS
		{
			get
			{
				return this._CanSendSMS;
			}
			set
			{
				if ((this._CanSendSMS != value))
				{
					this.OnCanSendSMSChanging(value);
					this.SendPropertyChanging();
					this._CanSendSMS = value;
					this.SendPropertyChanged("CanSendSMS");
					this.OnCanSendSMSChanged();
				}
			}
		}

		/// <summary>
		/// Same Bit NOT NULL pattern as the flag above; each flag is independent, and no setter
		/// here checks or adjusts any other flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanGenerateReport", DbType="Bit NOT NULL")]
		public bool CanGenerateReport
		{
			get
			{
				return this._CanGenerateReport;
			}
			set
			{
				if ((this._CanGenerateReport != value))
				{
					this.OnCanGenerateReportChanging(value);
					this.SendPropertyChanging();
					this._CanGenerateReport = value;
					this.SendPropertyChanged("CanGenerateReport");
					this.OnCanGenerateReportChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDoSMSSettings", DbType="Bit NOT NULL")]
		public bool CanDoSMSSettings
		{
			get
			{
				return this._CanDoSMSSettings;
			}
			set
			{
				if ((this._CanDoSMSSettings != value))
				{
					this.OnCanDoSMSSettingsChanging(value);
					this.SendPropertyChanging();
					this._CanDoSMSSettings = value;
					this.SendPropertyChanged("CanDoSMSSettings");
					this.OnCanDoSMSSettingsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanViewReport", DbType="Bit NOT NULL")]
		public bool CanViewReport
		{
			get
			{
				return this._CanViewReport;
			}
			set
			{
				if ((this._CanViewReport != value))
				{
					this.OnCanViewReportChanging(value);
					this.SendPropertyChanging();
					this._CanViewReport = value;
					this.SendPropertyChanged("CanViewReport");
					this.OnCanViewReportChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanSendEmail", DbType="Bit NOT NULL")]
		public bool CanSendEmail
		{
			get
			{
				return this._CanSendEmail;
			}
			set
			{
				if ((this._CanSendEmail != value))
				{
					this.OnCanSendEmailChanging(value);
					this.SendPropertyChanging();
					this._CanSendEmail = value;
					this.SendPropertyChanged("CanSendEmail");
					this.OnCanSendEmailChanged();
				}
			}
		}

		/// <summary>
		/// Mapped and notified exactly like the other permission bits; setting it to its current
		/// value raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDoEmailSettings", DbType="Bit NOT NULL")]
		public bool CanDoEmailSettings
		{
			get
			{
				return this._CanDoEmailSettings;
			}
			set
			{
				if ((this._CanDoEmailSettings != value))
				{
					this.OnCanDoEmailSettingsChanging(value);
					this.SendPropertyChanging();
					this._CanDoEmailSettings = value;
					this.SendPropertyChanged("CanDoEmailSettings");
					this.OnCanDoEmailSettingsChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPrintLabel", DbType="Bit NOT NULL")]
		public bool CanPrintLabel
		{
			get
			{
				return this._CanPrintLabel;
			}
			set
			{
				if ((this._CanPrintLabel != value))
				{
					this.OnCanPrintLabelChanging(value);
					this.SendPropertyChanging();
					this._CanPrintLabel = value;
					this.SendPropertyChanged("CanPrintLabel");
					this.OnCanPrintLabelChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDoLabelSetting", DbType="Bit NOT NULL")]
		public bool CanDoLabelSetting
		{
			get
			{
				return this._CanDoLabelSetting;
			}
			set
			{
				if ((this._CanDoLabelSetting != value))
				{
					this.OnCanDoLabelSettingChanging(value);
					this.SendPropertyChanging();
					this._CanDoLabelSetting = value;
					this.SendPropertyChanged("CanDoLabelSetting");
					this.OnCanDoLabelSettingChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanPrintEnvelope", DbType="Bit NOT NULL")]
		public bool CanPrintEnvelope
		{
			get
			{
				return this._CanPrintEnvelope;
			}
			set
			{
				if ((this._CanPrintEnvelope != value))
				{
					this.OnCanPrintEnvelopeChanging(value);
					this.SendPropertyChanging();
					this._CanPrintEnvelope = value;
					this.SendPropertyChanged("CanPrintEnvelope");
					this.OnCanPrintEnvelopeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDoEnvelopeSettings", DbType="Bit NOT NULL")]
		public bool CanDoEnvelopeSettings
		{
			get
			{
				return this._CanDoEnvelopeSettings;
			}
			set
			{
				if ((this._CanDoEnvelopeSettings != value))
				{
					this.OnCanDoEnvelopeSettingsChanging(value);
					this.SendPropertyChanging();
					this._CanDoEnvelopeSettings = value;
					this.SendPropertyChanged("CanDoEnvelopeSettings");
					this.OnCanDoEnvelopeSettingsChanged();
				}
			}
		}

		/// <summary>
		/// The contact flags below are four separate bits; this class does not enforce any relation
		/// between add, edit, delete, import and export.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanAddContact", DbType="Bit NOT NULL")]
		public bool CanAddContact
		{
			get
			{
				return this._CanAddContact;
			}
			set
			{
				if ((this._CanAddContact != value))
				{
					this.OnCanAddContactChanging(value);
					this.SendPropertyChanging();
					this._CanAddContact = value;
					this.SendPropertyChanged("CanAddContact");
					this.OnCanAddContactChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanEditContact", DbType="Bit NOT NULL")]
		public bool CanEditContact
		{
			get
			{
				return this._CanEditContact;
			}
			set
			{
				if ((this._CanEditContact != value))
				{
					this.OnCanEditContactChanging(value);
					this.SendPropertyChanging();
					this._CanEditContact = value;
					this.SendPropertyChanged("CanEditContact");
					this.OnCanEditContactChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDeleteContact", DbType="Bit NOT NULL")]
		public bool CanDeleteContact
		{
			get
			{
				return this._CanDeleteContact;
			}
			set
			{
				if ((this._CanDeleteContact != value))
				{
					this.OnCanDeleteContactChanging(value);
					this.SendPropertyChanging();
					this._CanDeleteContact = value;
					this.SendPropertyChanged("CanDeleteContact");
					this.OnCanDeleteContactChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanImportContact", DbType="Bit NOT NULL")]
		public bool CanImportContact
		{
			get
			{
				return this._CanImportContact;
			}
			set
			{
				if ((this._CanImportContact != value))
				{
					this.OnCanImportContactChanging(value);
					this.SendPropertyChanging();
					this._CanImportContact = value;
					this.SendPropertyChanged("CanImportContact");
					this.OnCanImportContactChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanExportContact", DbType="Bit NOT NULL")]
		public bool CanExportContact
		{
			get
			{
				return this._CanExportContact;
			}
			set
			{
				if ((this._CanExportContact != value))
				{
					this.OnCanExportContactChanging(value);
					this.SendPropertyChanging();
					this._CanExportContact = value;
					this.SendPropertyChanged("CanExportContact");
					this.OnCanExportContactChanged();
				}
			}
		}

		/// <summary>
		/// Backup create and restore are stored as two independent bits with the same setter
		/// sequence as every other flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanCreateBackup", DbType="Bit NOT NULL")]
		public bool CanCreateBackup
		{
			get
			{
				return this._CanCreateBackup;
			}
			set
			{
				if ((this._CanCreateBackup != value))
				{
					this.OnCanCreateBackupChanging(value);
					this.SendPropertyChanging();
					this._CanCreateBackup = value;
					this.SendPropertyChanged("CanCreateBackup");
					this.OnCanCreateBackupChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanRestoreBackup", DbType="Bit NOT NULL")]
		public bool CanRestoreBackup
		{
			get
			{
				return this._CanRestoreBackup;
			}
			set
			{
				if ((this._CanRestoreBackup != value))
				{
					this.OnCanRestoreBackupChanging(value);
					this.SendPropertyChanging();
					this._CanRestoreBackup = value;
					this.SendPropertyChanged("CanRestoreBackup");
					this.OnCanRestoreBackupChanged();
				}
			}
		}

		/// <summary>
		/// Group membership rights are likewise two independent bits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanAddToGroup", DbType="Bit NOT NULL")]
		public bool CanAddToGroup
		{
			get
			{
				return this._CanAddToGroup;
			}
			set
			{
				if ((this._CanAddToGroup != value))
				{
					this.OnCanAddToGroupChanging(value);
					this.SendPropertyChanging();
					this._CanAddToGroup = value;
					this.SendPropertyChanged("CanAddToGroup");
					this.OnCanAddToGroupChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanRemoveFromGroup", DbType="Bit NOT NULL")]
		public bool CanRemoveFromGroup
		{
			get
			{
				return this._CanRemoveFromGroup;
			}
			set
			{
				if ((this._CanRemoveFromGroup != value))
				{
					this.OnCanRemoveFromGroupChanging(value);
					this.SendPropertyChanging();
					this._CanRemoveFromGroup = value;
					this.SendPropertyChanged("CanRemoveFromGroup");
					this.OnCanRemoveFromGroupChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdmin", DbType="Bit")]
		public System.Nullable<bool> IsAdmin
		{
			get
			{
				return this._IsAdmin;
			}
			set
			{
				// The lifted inequality on nullable values treats null and false as different, so
				// changing from null to false raises both events and marks the row changed, while
				// null to null does not.
				if ((this._IsAdmin != value))
				{
					this.OnIsAdminChanging(value);
					this.SendPropertyChanging();
					this._IsAdmin = value;
					this.SendPropertyChanged("IsAdmin");
					this.OnIsAdminChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginStatus", DbType="Bit")]
		public System.Nullable<bool> LoginStatus
		{
			get
			{
				return this._LoginStatus;
			}
			set
			{
				// Follows the same nullable comparison as IsAdmin: a change from null to true or
				// false, or between true and false, raises events.
				if ((this._LoginStatus != value))
				{
					this.OnLoginStatusChanging(value);
					this.SendPropertyChanging();
					this._LoginStatus = value;
					this.SendPropertyChanged("LoginStatus");
					this.OnLoginStatusChanged();
				}
			}
		}

		/// <summary>
		/// Unlike IsAdmin and LoginStatus, this flag is non-nullable, so a new User starts with
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFirstTimeLogin", DbType="Bit NOT NULL")]
		public bool IsFirstTimeLogin
		{
			get
			{
				return this._IsFirstTimeLogin;
			}
			set
			{
				if ((this._IsFirstTimeLogin != value))
				{
					this.OnIsFirstTimeLoginChanging(value);
					this.SendPropertyChanging();
					this._IsFirstTimeLogin = value;
					this.SendPropertyChanged("IsFirstTimeLogin");
					this.OnIsFirstTimeLoginChanged();
				}
			}
		}

		/// <summary>
		/// One user to many email accounts, joined on this object's UserID and the child's UserID
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_EmailAccount", Storage="_EmailAccount", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<EmailAccount> EmailAccount
		{
			get
			{
				return this._EmailAccount;
			}
			set
			{
				// Assign keeps the existing EntitySet instance and replaces its contents with the
				// given sequence, running detach_EmailAccount for each removed item and
				// attach_EmailAccount for each added one.
				this._EmailAccount.Assign(value);
			}
		}

		/// <summary>
		/// One user to many reminders, joined on UserID in the same way as the email accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Reminder", Storage="_Reminder", ThisKey="UserID", OtherKey="UserID")]
		public EntitySet<Reminder> Reminder
		{
			get
			{
				return this._Reminder;
			}
			set
			{
				// Refills the existing set rather than replacing it, so the attach and detach
				// callbacks run for each reminder added or removed.
				this._Reminder.Assign(value);
			}
		}

		/// <summary>
		/// Listened to by the LINQ to SQL change tracker, and by any other subscriber, before a
		/// field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can change how notification happens; with no subscribers, nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this one builds new arguments each time so listeners learn
		/// which property changed, using the name passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when an account is added to this user's set: it first notifies that this user is
		/// changing, then points the account's User reference at this object.
		/// </summary>
		private void attach_EmailAccount(EmailAccount entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}

		/// <summary>
		/// Runs when an account leaves the set: it notifies first, then clears the account's User
		/// reference to null.
		/// </summary>
		private void detach_EmailAccount(EmailAccount entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}

		/// <summary>
		/// Same as attach_EmailAccount, but for reminders added to this user's set.
		/// </summary>
		private void attach_Reminder(Reminder entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}

		/// <summary>
		/// Same as detach_EmailAccount, but clears the User reference of a reminder removed from
		/// the set.
		/// </summary>
		private void detach_Reminder(Reminder entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
	}
}
