/*
 * Maps a document group row with an identity key and a required name into a change-notifying
 * object. Documents refer to a group through their own DocumentGroupID, but no collection of them
 * is kept here. A group therefore is not told when a document joins or leaves it.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A group that documents are filed under.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class DocumentGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DocumentGroupID;

		private string _DocumentGroupName;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDocumentGroupIDChanging(int value);
		partial void OnDocumentGroupIDChanged();
		partial void OnDocumentGroupNameChanging(string value);
		partial void OnDocumentGroupNameChanged();
		#endregion

		public DocumentGroup()
		{
			OnCreated();
		}

		/// <summary>
		/// Generated on insert and read back. Document.DocumentGroup copies this value into the
		/// document's key at the moment of assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DocumentGroupID
		{
			get
			{
				return this._DocumentGroupID;
			}
			set
			{
				if ((this._DocumentGroupID != value))
				{
					this.OnDocumentGroupIDChanging(value);
					this.SendPropertyChanging();
					this._DocumentGroupID = value;
					this.SendPropertyChanged("DocumentGroupID");
					this.OnDocumentGroupIDChanged();
				}
			}
		}

		/// <summary>
		/// Up to 50 characters. The setter checks neither length nor null, only whether the value
		/// differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentGroupName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DocumentGroupName
		{
			get
			{
				return this._DocumentGroupName;
			}
			set
			{
				if ((this._DocumentGroupName != value))
				{
					this.OnDocumentGroupNameChanging(value);
					this.SendPropertyChanging();
					this._DocumentGroupName = value;
					this.SendPropertyChanged("DocumentGroupName");
					this.OnDocumentGroupNameChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-name args, so listeners learn only that this group is about to
		/// change.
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
