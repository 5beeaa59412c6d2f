/*
 * LINQ to SQL entity for a bank account, with a payee, type and number. It belongs to one optional
 * Branch and one optional Contact through nullable foreign keys. Each scalar setter runs its
 * Changing hook, PropertyChanging, the store, PropertyChanged and its Changed hook, and only on a
 * real change. The two key setters and the two association setters work as pairs: once a reference
 * is loaded or assigned, its key can no longer be set directly, and setting the reference writes
 * the key field itself. Setting Contact also moves this account between the old and new contacts'
 * BankAccount collections.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A bank account of one Contact, held at one Branch.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class BankAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BankAccountID;

		private string _PayeeName;

		private string _AccountType;

		private string _AccountNo;

		private System.Nullable<int> _BranchID;

		private System.Nullable<long> _ContactID;

		/// <summary>
		/// EntityRef holds the related Branch lazily, and its HasLoadedOrAssignedValue is what
		/// locks BranchID below.
		/// </summary>
		private EntityRef<Branch> _Branch;

		private EntityRef<Contact> _Contact;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBankAccountIDChanging(int value);
		partial void OnBankAccountIDChanged();
		partial void OnPayeeNameChanging(string value);
		partial void OnPayeeNameChanged();
		partial void OnAccountTypeChanging(string value);
		partial void OnAccountTypeChanged();
		partial void OnAccountNoChanging(string value);
		partial void OnAccountNoChanged();
		partial void OnBranchIDChanging(System.Nullable<int> value);
		partial void OnBranchIDChanged();
		partial void OnContactIDChanging(System.Nullable<long> value);
		partial void OnContactIDChanged();
		#endregion

		public BankAccount()
		{
			// A default EntityRef is unloaded and unassigned, so until a Branch or Contact is read
			// or assigned, BranchID and ContactID can still be set freely.
			this._Branch = default(EntityRef<Branch>);
			this._Contact = default(EntityRef<Contact>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankAccountID
		{
			get
			{
				return this._BankAccountID;
			}
			set
			{
				if ((this._BankAccountID != value))
				{
					this.OnBankAccountIDChanging(value);
					this.SendPropertyChanging();
					this._BankAccountID = value;
					this.SendPropertyChanged("BankAccountID");
					this.OnBankAccountIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayeeName", DbType="NVarChar(100)")]
		public string PayeeName
		{
			get
			{
				return this._PayeeName;
			}
			set
			{
				if ((this._PayeeName != value))
				{
					this.OnPayeeNameChanging(value);
					this.SendPropertyChanging();
					this._PayeeName = value;
					this.SendPropertyChanged("PayeeName");
					this.OnPayeeNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType", DbType="NVarChar(50)")]
		public string AccountType
		{
			get
			{
				return this._AccountType;
			}
			set
			{
				if ((this._AccountType != value))
				{
					this.OnAccountTypeChanging(value);
					this.SendPropertyChanging();
					this._AccountType = value;
					this.SendPropertyChanged("AccountType");
					this.OnAccountTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="NVarChar(50)")]
		public string AccountNo
		{
			get
			{
				return this._AccountNo;
			}
			set
			{
				if ((this._AccountNo != value))
				{
					this.OnAccountNoChanging(value);
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
					this.OnAccountNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", DbType="Int")]
		public System.Nullable<int> BranchID
		{
			get
			{
				return this._BranchID;
			}
			set
			{
				// The comparison is lifted over Nullable<int>: null against null counts as equal,
				// and null against 5 counts as a change.
				if ((this._BranchID != value))
				{
					// Once Branch is loaded or assigned, the key follows it and may not be set apart.
					if (this._Branch.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBranchIDChanging(value);
					this.SendPropertyChanging();
					this._BranchID = value;
					this.SendPropertyChanged("BranchID");
					this.OnBranchIDChanged();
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

		/// <summary>
		/// Maps BranchID here to BranchID on Branch. IsForeignKey marks this class as the holder of
		/// the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Branch_BankAccount", Storage="_Branch", ThisKey="BranchID", OtherKey="BranchID", IsForeignKey=true)]
		public Branch Branch
		{
			get
			{
				return this._Branch.Entity;
			}
			set
			{
				Branch previousValue = this._Branch.Entity;
				// The body runs on a different value, or on the first assignment even when that
				// value matches. For example, on a new account, Branch = null has previousValue
				// null and value null, but HasLoadedOrAssignedValue is false, so the body still
				// runs, marks the reference assigned and sets _BranchID to null.
				if (((previousValue != value) 
						|| (this._Branch.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					this._Branch.Entity = value;
					if ((value != null))
					{
						// Writes the field and not the BranchID property, because the property
						// would now throw once the reference counts as assigned. This also means
						// no BranchID change event is raised.
						this._BranchID = value.BranchID;
					}
					else
					{
						// Clearing the reference clears the key to null.
						this._BranchID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Branch");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Contact_BankAccount", Storage="_Contact", ThisKey="ContactID", OtherKey="ContactID", IsForeignKey=true)]
		public Contact Contact
		{
			get
			{
				return this._Contact.Entity;
			}
			set
			{
				Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
						|| (this._Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old contact first. Entity is cleared before Remove, so if
					// the removal calls back into this setter with null, previousValue and value
					// already match and the reference counts as assigned, and the setter exits
					// without a second pass.
					if ((previousValue != null))
					{
						this._Contact.Entity = null;
						previousValue.BankAccount.Remove(this);
					}
					this._Contact.Entity = value;
					if ((value != null))
					{
						// Adds this account to the new contact's collection, then copies the key
						// through the field, since the ContactID setter would throw now that
						// _Contact is assigned. For example, a move from contact 3 to contact 7
						// leaves ContactID at 7, with the account listed only under contact 7.
						value.BankAccount.Add(this);
						this._ContactID = value.ContactID;
					}
					else
					{
						// With no contact, the key becomes null.
						this._ContactID = default(Nullable<long>);
					}
					this.SendPropertyChanged("Contact");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a field changes, so a DataContext can record the original values. Like the
		/// one in Bank, it reuses the single empty-name argument.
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
