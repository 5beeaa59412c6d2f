/*
 * Maps one SMSService row for LINQ to SQL: an identity key, a required name and three optional
 * address strings, with no associations to other tables. Each setter skips an equal value.
 * Otherwise it calls the Changing hook and raises PropertyChanging before writing the field, then
 * raises PropertyChanged and calls the Changed hook, so a tracking DataContext sees the object
 * before it changes.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// An SMS gateway: the URLs that send, schedule and check the balance.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class SMSService : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging this class raises, with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SMSServiceID;

		private string _SMSServiceName;

		private string _SMSAPI;

		private string _ScheduleSMSAPI;

		private string _BalanceAPI;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSMSServiceIDChanging(int value);
		partial void OnSMSServiceIDChanged();
		partial void OnSMSServiceNameChanging(string value);
		partial void OnSMSServiceNameChanged();
		partial void OnSMSAPIChanging(string value);
		partial void OnSMSAPIChanged();
		partial void OnScheduleSMSAPIChanging(string value);
		partial void OnScheduleSMSAPIChanged();
		partial void OnBalanceAPIChanging(string value);
		partial void OnBalanceAPIChanged();
		#endregion

		/// <summary>
		/// There are no references to set up, so construction only calls the OnCreated hook.
		/// </summary>
		public SMSService()
		{
			OnCreated();
		}

		/// <summary>
		/// Generated by the database. It is 0 until insert, and AutoSync.OnInsert copies the
		/// identity back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SMSServiceID
		{
			get
			{
				return this._SMSServiceID;
			}
			set
			{
				// An equal value returns at once, and neither hook nor event runs.
				if ((this._SMSServiceID != value))
				{
					this.OnSMSServiceIDChanging(value);
					this.SendPropertyChanging();
					this._SMSServiceID = value;
					this.SendPropertyChanged("SMSServiceID");
					this.OnSMSServiceIDChanged();
				}
			}
		}

		/// <summary>
		/// The name must be non-null and at most 50 characters long for the row to be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSServiceName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SMSServiceName
		{
			get
			{
				return this._SMSServiceName;
			}
			set
			{
				if ((this._SMSServiceName != value))
				{
					this.OnSMSServiceNameChanging(value);
					this.SendPropertyChanging();
					this._SMSServiceName = value;
					this.SendPropertyChanged("SMSServiceName");
					this.OnSMSServiceNameChanged();
				}
			}
		}

		/// <summary>
		/// Each address column is nullable and holds up to 1000 characters. This class stores the
		/// text exactly as given and does nothing else with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMSAPI", DbType="NVarChar(1000)")]
		public string SMSAPI
		{
			get
			{
				return this._SMSAPI;
			}
			set
			{
				if ((this._SMSAPI != value))
				{
					this.OnSMSAPIChanging(value);
					this.SendPropertyChanging();
					this._SMSAPI = value;
					this.SendPropertyChanged("SMSAPI");
					this.OnSMSAPIChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleSMSAPI", DbType="NVarChar(1000)")]
		public string ScheduleSMSAPI
		{
			get
			{
				return this._ScheduleSMSAPI;
			}
			set
			{
				if ((this._ScheduleSMSAPI != value))
				{
					this.OnScheduleSMSAPIChanging(value);
					this.SendPropertyChanging();
					this._ScheduleSMSAPI = value;
					this.SendPropertyChanged("ScheduleSMSAPI");
					this.OnScheduleSMSAPIChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAPI", DbType="NVarChar(1000)")]
		public string BalanceAPI
		{
			get
			{
				return this._BalanceAPI;
			}
			set
			{
				if ((this._BalanceAPI != value))
				{
					this.OnBalanceAPIChanging(value);
					this.SendPropertyChanging();
					this._BalanceAPI = value;
					this.SendPropertyChanged("BalanceAPI");
					this.OnBalanceAPIChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Carries an empty name whatever property is about to change. Only PropertyChanged names
		/// the property.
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
