/*
 * Maps a country row with an identity key and a required name into an object that reports each
 * change through PropertyChanging and PropertyChanged. Each setter skips the hooks and events when
 * the new value equals the stored one.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A country; states point at it through State.Country.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CountryID;

		private string _CountryName;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCountryIDChanging(int value);
		partial void OnCountryIDChanged();
		partial void OnCountryNameChanging(string value);
		partial void OnCountryNameChanged();
		#endregion

		public Country()
		{
			OnCreated();
		}

		/// <summary>
		/// Generated by the database and read back into _CountryID after insert, so a new Country
		/// holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				if ((this._CountryID != value))
				{
					this.OnCountryIDChanging(value);
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
					this.OnCountryIDChanged();
				}
			}
		}

		/// <summary>
		/// The setter accepts null and any length. The column itself is NOT NULL and holds at most
		/// 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				// Strings compare by value, so setting an equal name raises no events and calls no
				// hooks.
				if ((this._CountryName != value))
				{
					this.OnCountryNameChanging(value);
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
					this.OnCountryNameChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes, with no property name. LINQ to SQL change tracking
		/// relies on this notice to take its snapshot of the object before the change.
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
