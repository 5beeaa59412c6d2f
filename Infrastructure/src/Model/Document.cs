/*
 * Maps a document row into a change-notifying object: a 64-bit identity key, a required name, an
 * optional path and a nullable key to a DocumentGroup. The DocumentGroup reference and the
 * DocumentGroupID key mirror each other, and assigning the reference rewrites the key. The key may
 * be set on its own only while the reference has never been loaded or assigned. Assigning the
 * reference changes only this object; no collection on the DocumentGroup side is updated.
 */
namespace Infrastructure.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A stored document: its name, its file path and the DocumentGroup it is filed under.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Document : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// long, to match the BigInt column.
		/// </summary>
		private long _DocumentID;

		private string _DocumentName;

		private string _DocumentPath;

		private System.Nullable<int> _DocumentGroupID;

		private EntityRef<DocumentGroup> _DocumentGroup;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDocumentIDChanging(long value);
		partial void OnDocumentIDChanged();
		partial void OnDocumentNameChanging(string value);
		partial void OnDocumentNameChanged();
		partial void OnDocumentPathChanging(string value);
		partial void OnDocumentPathChanged();
		partial void OnDocumentGroupIDChanging(System.Nullable<int> value);
		partial void OnDocumentGroupIDChanged();
		#endregion

		public Document()
		{
			// Starts unloaded and unassigned, which is what lets DocumentGroupID be set directly.
			this._DocumentGroup = default(EntityRef<DocumentGroup>);
			OnCreated();
		}

		/// <summary>
		/// BigInt identity, read back into _DocumentID after insert, so a new Document holds 0
		/// until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long DocumentID
		{
			get
			{
				return this._DocumentID;
			}
			set
			{
				if ((this._DocumentID != value))
				{
					this.OnDocumentIDChanging(value);
					this.SendPropertyChanging();
					this._DocumentID = value;
					this.SendPropertyChanged("DocumentID");
					this.OnDocumentIDChanged();
				}
			}
		}

		/// <summary>
		/// Up to 260 characters. The column rejects null, though the setter accepts it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentName", DbType="NVarChar(260) NOT NULL", CanBeNull=false)]
		public string DocumentName
		{
			get
			{
				return this._DocumentName;
			}
			set
			{
				if ((this._DocumentName != value))
				{
					this.OnDocumentNameChanging(value);
					this.SendPropertyChanging();
					this._DocumentName = value;
					this.SendPropertyChanged("DocumentName");
					this.OnDocumentNameChanged();
				}
			}
		}

		/// <summary>
		/// Optional: the column allows null and holds up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentPath", DbType="NVarChar(500)")]
		public string DocumentPath
		{
			get
			{
				return this._DocumentPath;
			}
			set
			{
				if ((this._DocumentPath != value))
				{
					this.OnDocumentPathChanging(value);
					this.SendPropertyChanging();
					this._DocumentPath = value;
					this.SendPropertyChanged("DocumentPath");
					this.OnDocumentPathChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentGroupID", DbType="Int")]
		public System.Nullable<int> DocumentGroupID
		{
			get
			{
				return this._DocumentGroupID;
			}
			set
			{
				// Nullable comparison: null to null is no change, while null to 3 is a change.
				if ((this._DocumentGroupID != value))
				{
					// Once DocumentGroup is loaded or assigned, the key follows it and may not be set apart.
					if (this._DocumentGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDocumentGroupIDChanging(value);
					this.SendPropertyChanging();
					this._DocumentGroupID = value;
					this.SendPropertyChanged("DocumentGroupID");
					this.OnDocumentGroupIDChanged();
				}
			}
		}

		/// <summary>
		/// This side holds the key: DocumentGroupID here refers to DocumentGroupID on a
		/// DocumentGroup row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DocumentGroup_Document", Storage="_DocumentGroup", ThisKey="DocumentGroupID", OtherKey="DocumentGroupID", IsForeignKey=true)]
		public DocumentGroup DocumentGroup
		{
			get
			{
				return this._DocumentGroup.Entity;
			}
			set
			{
				DocumentGroup previousValue = this._DocumentGroup.Entity;
				// An assignment passes through when the reference was never loaded even if both
				// values are null, so it still marks the reference as assigned and locks
				// DocumentGroupID.
				if (((previousValue != value) 
						|| (this._DocumentGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Only the reference and the key change. DocumentGroup keeps no set of its
					// documents, so nothing on that side needs updating.
					this._DocumentGroup.Entity = value;
					if ((value != null))
					{
						// Example: a group with DocumentGroupID 7 sets _DocumentGroupID to 7. The
						// field is written directly, so the guard in the DocumentGroupID setter
						// does not throw.
						this._DocumentGroupID = value.DocumentGroupID;
					}
					else
					{
						// Assigning null leaves the document in no group, with a null key.
						this._DocumentGroupID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DocumentGroup");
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
