/*
 * Maps a mail account row into a change-notifying object. The row holds a required account name,
 * an address, a password, an SMTP server, port and SSL flag, and a nullable key to the owning
 * User. The User reference and the UserID key mirror each other. Assigning User also moves this
 * account from the old user's EmailAccount set into the new one's. UserID may be set on its own
 * only while User has never been loaded or assigned; after that it changes only through User.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// An SMTP account of one User that mail is sent from.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class EmailAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmailAccountID;

		private string _EmailAccountName;

		private string _EmailAddress;

		private string _EmailPassword;

		private string _SMTPServer;

		/// <summary>
		/// Null when no port is stored; no default port is applied here.
		/// </summary>
		private System.Nullable<int> _SMTPPort;

		/// <summary>
		/// Three states: true, false, or null when the column holds no value.
		/// </summary>
		private System.Nullable<bool> _IsSSLEnabled;

		/// <summary>
		/// Kept equal to User.UserID whenever User is assigned, and null when there is no user.
		/// </summary>
		private System.Nullable<int> _UserID;

		/// <summary>
		/// Holds the owning User; it starts with nothing loaded or assigned.
		/// </summary>
		private EntityRef<User> _User;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnEmailAccountIDChanging(int value);
		partial void OnEmailAccountIDChanged();
		partial void OnEmailAccountNameChanging(string value);
		partial void OnEmailAccountNameChanged();
		partial void OnEmailAddressChanging(string value);
		partial void OnEmailAddressChanged();
		partial void OnEmailPasswordChanging(string value);
		partial void OnEmailPasswordChanged();
		partial void OnSMTPServerChanging(string value);
		partial void OnSMTPServerChanged();
		partial void OnSMTPPortChanging(System.Nullable<int> value);
		partial void OnSMTPPortChanged();
		partial void OnIsSSLEnabledChanging(System.Nullable<bool> value);
		partial void OnIsSSLEnabledChanged();
		partial void OnUserIDChanging(System.Nullable<int> value);
		partial void OnUserIDChanged();
		#endregion

		public EmailAccount()
		{
			// The default EntityRef is unloaded and unassigned, so UserID can be set directly
			// right after construction.
			this._User = default(EntityRef<User>);
			OnCreated();
		}

		/// <summary>
		/// Generated and read back on insert; it holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int EmailAccountID
		{
			get
			{
				return this._EmailAccountID;
			}
			set
			{
				if ((this._EmailAccountID != value))
				{
					this.OnEmailAccountIDChanging(value);
					this.SendPropertyChanging();
					this._EmailAccountID = value;
					this.SendPropertyChanged("EmailAccountID");
					this.OnEmailAccountIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAccountName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string EmailAccountName
		{
			get
			{
				return this._EmailAccountName;
			}
			set
			{
				if ((this._EmailAccountName != value))
				{
					this.OnEmailAccountNameChanging(value);
					this.SendPropertyChanging();
					this._EmailAccountName = value;
					this.SendPropertyChanged("EmailAccountName");
					this.OnEmailAccountNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAddress", DbType="NVarChar(100)")]
		public string EmailAddress
		{
			get
			{
				return this._EmailAddress;
			}
			set
			{
				if ((this._EmailAddress != value))
				{
					this.OnEmailAddressChanging(value);
					this.SendPropertyChanging();
					this._EmailAddress = value;
					this.SendPropertyChanged("EmailAddress");
					this.OnEmailAddressChanged();
				}
			}
		}

		/// <summary>
		/// Stored and returned exactly as given, up to 100 characters; the setter does not
		/// transform it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailPassword", DbType="NVarChar(100)")]
		public string EmailPassword
		{
			get
			{
				return this._EmailPassword;
			}
			set
			{
				if ((this._EmailPassword != value))
				{
					this.OnEmailPasswordChanging(value);
					this.SendPropertyChanging();
					this._EmailPassword = value;
					this.SendPropertyChanged("EmailPassword");
					this.OnEmailPasswordChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPServer", DbType="NVarChar(100)")]
		public string SMTPServer
		{
			get
			{
				return this._SMTPServer;
			}
			set
			{
				if ((this._SMTPServer != value))
				{
					this.OnSMTPServerChanging(value);
					this.SendPropertyChanging();
					this._SMTPServer = value;
					this.SendPropertyChanged("SMTPServer");
					this.OnSMTPServerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPPort", DbType="Int")]
		public System.Nullable<int> SMTPPort
		{
			get
			{
				return this._SMTPPort;
			}
			set
			{
				if ((this._SMTPPort != value))
				{
					this.OnSMTPPortChanging(value);
					this.SendPropertyChanging();
					this._SMTPPort = value;
					this.SendPropertyChanged("SMTPPort");
					this.OnSMTPPortChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSSLEnabled", DbType="Bit")]
		public System.Nullable<bool> IsSSLEnabled
		{
			get
			{
				return this._IsSSLEnabled;
			}
			set
			{
				// Nullable comparison: changing from null to false counts as a change and raises
				// both events.
				if ((this._IsSSLEnabled != value))
				{
					this.OnIsSSLEnabledChanging(value);
					this.SendPropertyChanging();
					this._IsSSLEnabled = value;
					this.SendPropertyChanged("IsSSLEnabled");
					this.OnIsSSLEnabledChanged();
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

		/// <summary>
		/// This side holds the key: UserID here refers to UserID on a User row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_EmailAccount", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public User User
		{
			get
			{
				return this._User.Entity;
			}
			set
			{
				User previousValue = this._User.Entity;
				// An assignment passes through when the reference was never loaded even if both
				// values are null, so it marks the reference as assigned.
				if (((previousValue != value) 
						|| (this._User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the account is removed from the old
						// user's set, so a call back into this setter during Remove finds null
						// already in place and does nothing further.
						this._User.Entity = null;
						previousValue.EmailAccount.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null))
					{
						// Example: a User with UserID 12 gets this account in its EmailAccount
						// set, then _UserID is set to 12. The field is written directly, so the
						// guard in the UserID setter does not throw.
						value.EmailAccount.Add(this);
						this._UserID = value.UserID;
					}
					else
					{
						// Assigning null takes the account out of its old user's set and clears
						// the key.
						this._UserID = default(Nullable<int>);
					}
					this.SendPropertyChanged("User");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before every field change, including the key change made inside the User setter.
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
	}
}
