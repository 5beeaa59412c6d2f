/*
 * LINQ to SQL entity for a Bank table whose only mapped column is the identity key BankID. Setting
 * BankID raises PropertyChanging with a shared empty-name argument, then PropertyChanged naming
 * the property, with partial hooks called before and after so a DataContext tracking the object
 * sees the change.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A bank.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Bank : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared, immutable argument for every PropertyChanging raise, so none allocates. The
		/// empty name means "some property" and does not say which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BankID;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBankIDChanging(int value);
		partial void OnBankIDChanged();
		#endregion

		public Bank()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankID
		{
			get
			{
				return this._BankID;
			}
			set
			{
				// Assigning the current value does nothing: no hooks and no events. Only a real
				// change reaches the DataContext's change tracking.
				if ((this._BankID != value))
				{
					this.OnBankIDChanging(value);
					this.SendPropertyChanging();
					this._BankID = value;
					this.SendPropertyChanged("BankID");
					this.OnBankIDChanged();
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
