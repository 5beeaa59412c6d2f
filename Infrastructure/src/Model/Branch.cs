/*
 * Maps a table row holding only an identity key, BranchID, into an object that reports its
 * changes. The BranchID setter returns early when the value is unchanged. Otherwise it calls
 * OnBranchIDChanging, raises PropertyChanging, stores the value, raises PropertyChanged and then
 * calls OnBranchIDChanged.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A bank branch; bank accounts point at it through BankAccount.Branch.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Branch : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every Branch. PropertyChanging carries an empty property name, so one instance
		/// serves every change and no new args are built for each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BranchID;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBranchIDChanging(int value);
		partial void OnBranchIDChanged();
		#endregion

		public Branch()
		{
			OnCreated();
		}

		/// <summary>
		/// The database assigns the key on insert, and AutoSync.OnInsert reads it back into
		/// _BranchID, so a new Branch holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BranchID
		{
			get
			{
				return this._BranchID;
			}
			set
			{
				if ((this._BranchID != value))
				{
					this.OnBranchIDChanging(value);
					this.SendPropertyChanging();
					this._BranchID = value;
					this.SendPropertyChanged("BranchID");
					this.OnBranchIDChanged();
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
