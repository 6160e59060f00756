/*
 * Maps three database tables (dbo.EdoreczeniaMessageMetadata, dbo.OdczytanoKorespondencje and
 * dbo.EdoreczeniaMessage) to LINQ to SQL entity classes that a DataContext can track and save.
 * Each mapped column setter raises PropertyChanging before and PropertyChanged after a real
 * change, so the change tracker sees every edit. Associations are kept in step from both sides:
 * setting a parent reference moves this entity between the parents' collections and copies the
 * parent's Id into the foreign-key field, while the EntitySet attach and detach callbacks set each
 * child's back-reference. Raw foreign-key setters throw once the matching reference has been
 * loaded or assigned, so an id and its reference cannot disagree. EdoreczeniaMessage also has
 * computed, unmapped properties built from its related entities.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace Sekretariat.Edoreczenia.Base.Database
{
    /// <summary>
    /// Metadata row that is the parent of three child collections (recipients, additional data,
    /// messages) and the child of two optional parents (hybrid shipment, address data through
    /// FromId).
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaMessageMetadata")]
	public class EdoreczeniaMessageMetadata : INotifyPropertyChanging, INotifyPropertyChanged
	{      
		private int _Id;
		
		/// <summary>
		/// Foreign key behind the EdoreczeniaMessageAddressData reference; the reference setter
		/// writes this field directly, which bypasses the throwing FromId setter.
		/// </summary>
		private System.Nullable<int> _FromId;
		
		private string _Subject;
		
		private string _MessageId;
		
		private string _RefToMessageId;
		
		private string _ThreadId;
		
		private string _CaseId;

        private System.Nullable<System.DateTime> _Timestamp;
		
		private System.Nullable<System.DateTime> _ReceiptDate;
		
		private System.Nullable<System.DateTime> _SubmissionDate;
		
		private System.Nullable<System.DateTime> _EventDate;
		
		private string _ShippingService;
		
		/// <summary>
		/// Foreign key behind the EdoreczeniaHybridShipment reference; it is kept in step the same
		/// way as _FromId.
		/// </summary>
		private System.Nullable<int> _HybridShipmentId;

        /// <summary>
        /// Child collections; the callbacks that give them their behaviour are set up in the
        /// constructor.
        /// </summary>
        private EntitySet<EdoreczeniaMessageMetadataTo> _EdoreczeniaMessageMetadataTos;
		
		private EntitySet<EdoreczeniaMessageAdditionalData> _EdoreczeniaMessageAdditionalDatas;
		
		private EntitySet<EdoreczeniaMessage> _EdoreczeniaMessages;
		
		/// <summary>
		/// A default EntityRef has HasLoadedOrAssignedValue false, and the foreign-key setters and
		/// reference setters depend on that flag.
		/// </summary>
		private EntityRef<EdoreczeniaHybridShipment> _EdoreczeniaHybridShipment;
		
		private EntityRef<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressData;

		/// <summary>
		/// Gives each EntitySet its attach and detach callbacks, so adding or removing a child
		/// through the collection also sets or clears that child's back-reference to this entity.
		/// </summary>
		public EdoreczeniaMessageMetadata()
		{
			this._EdoreczeniaMessageMetadataTos = new EntitySet<EdoreczeniaMessageMetadataTo>(new Action<EdoreczeniaMessageMetadataTo>(this.attach_EdoreczeniaMessageMetadataTos), new Action<EdoreczeniaMessageMetadataTo>(this.detach_EdoreczeniaMessageMetadataTos));
			this._EdoreczeniaMessageAdditionalDatas = new EntitySet<EdoreczeniaMessageAdditionalData>(new Action<EdoreczeniaMessageAdditionalData>(this.attach_EdoreczeniaMessageAdditionalDatas), new Action<EdoreczeniaMessageAdditionalData>(this.detach_EdoreczeniaMessageAdditionalDatas));
			this._EdoreczeniaMessages = new EntitySet<EdoreczeniaMessage>(new Action<EdoreczeniaMessage>(this.attach_EdoreczeniaMessages), new Action<EdoreczeniaMessage>(this.detach_EdoreczeniaMessages));
			this._EdoreczeniaHybridShipment = default(EntityRef<EdoreczeniaHybridShipment>);
			this._EdoreczeniaMessageAddressData = default(EntityRef<EdoreczeniaMessageAddressData>);
		}
		
		/// <summary>
		/// The identity value is generated by the database and read back on insert, so a new entity
		/// keeps Id 0 until SubmitChanges inserts its row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value raises no events, so assigning the same value does not mark the
				// entity as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromId", DbType="Int")]
		public System.Nullable<int> FromId
		{
			get
			{
				return this._FromId;
			}
			set
			{
				// The comparison is lifted over Nullable<int>, so null to 3 and 3 to null both
				// count as changes, while null to null does not.
				if ((this._FromId != value))
				{
					// After the address-data reference has been loaded or assigned, the id can
					// only change through that reference. Example: assigning an address entity
					// with Id 5 sets _FromId to 5, and a later FromId = 7 throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._EdoreczeniaMessageAddressData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FromId = value;
					this.SendPropertyChanged("FromId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(255)")]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageId", DbType="NVarChar(255)")]
		public string MessageId
		{
			get
			{
				return this._MessageId;
			}
			set
			{
				if ((this._MessageId != value))
				{
					this.SendPropertyChanging();
					this._MessageId = value;
					this.SendPropertyChanged("MessageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefToMessageId", DbType="NVarChar(255)")]
		public string RefToMessageId
		{
			get
			{
				return this._RefToMessageId;
			}
			set
			{
				if ((this._RefToMessageId != value))
				{
					this.SendPropertyChanging();
					this._RefToMessageId = value;
					this.SendPropertyChanged("RefToMessageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThreadId", DbType="NVarChar(255)")]
		public string ThreadId
		{
			get
			{
				return this._ThreadId;
			}
			set
			{
				if ((this._ThreadId != value))
				{
					this.SendPropertyChanging();
					this._ThreadId = value;
					this.SendPropertyChanged("ThreadId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseId", DbType="NVarChar(255)")]
		public string CaseId
		{
			get
			{
				return this._CaseId;
			}
			set
			{
				if ((this._CaseId != value))
				{
					this.SendPropertyChanging();
					this._CaseId = value;
					this.SendPropertyChanged("CaseId");
				}
			}
		}
		
		/// <summary>
		/// Stored as DateTime2, like the other three date columns; null means no value was
		/// recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", DbType="DateTime2")]
		public System.Nullable<System.DateTime> Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
                    SendPropertyChanging();
                    this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> ReceiptDate
		{
			get
			{
				return this._ReceiptDate;
			}
			set
			{
				if ((this._ReceiptDate != value))
				{
					this.SendPropertyChanging();
					this._ReceiptDate = value;
					this.SendPropertyChanged("ReceiptDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmissionDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> SubmissionDate
		{
			get
			{
				return this._SubmissionDate;
			}
			set
			{
				if ((this._SubmissionDate != value))
				{
					this.SendPropertyChanging();
					this._SubmissionDate = value;
					this.SendPropertyChanged("SubmissionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> EventDate
		{
			get
			{
				return this._EventDate;
			}
			set
			{
				if ((this._EventDate != value))
				{
					this.SendPropertyChanging();
					this._EventDate = value;
					this.SendPropertyChanged("EventDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingService", DbType="NVarChar(255)")]
		public string ShippingService
		{
			get
			{
				return this._ShippingService;
			}
			set
			{
				if ((this._ShippingService != value))
				{
					this.SendPropertyChanging();
					this._ShippingService = value;
					this.SendPropertyChanged("ShippingService");
				}
			}
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HybridShipmentId", DbType="Int")]
		public System.Nullable<int> HybridShipmentId
		{
			get
			{
				return this._HybridShipmentId;
			}
			set
			{
				if ((this._HybridShipmentId != value))
				{
					// Same guard as FromId: after EdoreczeniaHybridShipment has been loaded or
					// assigned, change the shipment through that property instead.
					if (this._EdoreczeniaHybridShipment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HybridShipmentId = value;
					this.SendPropertyChanged("HybridShipmentId");
				}
			}
		}
		
		

		/// <summary>
		/// Joins this Id to MessageMetadataId on each recipient row. The setter copies the given
		/// sequence into the existing set with Assign, so each removed child goes through the
		/// detach callback and each added child goes through the attach callback.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageMetadata_EdoreczeniaMessageMetadataTo", Storage="_EdoreczeniaMessageMetadataTos", ThisKey="Id", OtherKey="MessageMetadataId")]
		public EntitySet<EdoreczeniaMessageMetadataTo> EdoreczeniaMessageMetadataTos
		{
			get
			{
				return this._EdoreczeniaMessageMetadataTos;
			}
			set
			{
				this._EdoreczeniaMessageMetadataTos.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other two sets, this association joins this Id to the child's own Id column,
		/// not to a separate foreign-key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageMetadata_EdoreczeniaMessageAdditionalData", Storage="_EdoreczeniaMessageAdditionalDatas", ThisKey="Id", OtherKey="Id")]
		public EntitySet<EdoreczeniaMessageAdditionalData> EdoreczeniaMessageAdditionalDatas
		{
			get
			{
				return this._EdoreczeniaMessageAdditionalDatas;
			}
			set
			{
				this._EdoreczeniaMessageAdditionalDatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageMetadata_EdoreczeniaMessage", Storage="_EdoreczeniaMessages", ThisKey="Id", OtherKey="MessageMetadataId")]
		public EntitySet<EdoreczeniaMessage> EdoreczeniaMessages
		{
			get
			{
				return this._EdoreczeniaMessages;
			}
			set
			{
				this._EdoreczeniaMessages.Assign(value);
			}
		}
		
		/// <summary>
		/// Reading this reference returns the cached entity and may load it on demand when the
		/// entity is attached to a context.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaHybridShipment_EdoreczeniaMessageMetadata", Storage="_EdoreczeniaHybridShipment", ThisKey="HybridShipmentId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaHybridShipment EdoreczeniaHybridShipment
		{
			get
			{
				return this._EdoreczeniaHybridShipment.Entity;
			}
			set
			{
				EdoreczeniaHybridShipment previousValue = this._EdoreczeniaHybridShipment.Entity;
				// The second test lets the first assignment go through even when it is null, which
				// marks the reference as assigned and clears _HybridShipmentId.
				if (((previousValue != value) 
							|| (this._EdoreczeniaHybridShipment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If that collection's callback sets this property back to null, the
						// nested call then finds nothing to change and returns without recursing.
						this._EdoreczeniaHybridShipment.Entity = null;
						previousValue.EdoreczeniaMessageMetadatas.Remove(this);
					}
					this._EdoreczeniaHybridShipment.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection can call back into this setter
						// with the same value; because the entity was already stored just above,
						// that nested call does nothing. Example: a shipment with Id 12 leaves
						// _HybridShipmentId at 12, and null leaves it null.
						value.EdoreczeniaMessageMetadatas.Add(this);
						this._HybridShipmentId = value.Id;
					}
					else
					{
						this._HybridShipmentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaHybridShipment");
				}
			}
		}
		
		/// <summary>
		/// Works like EdoreczeniaHybridShipment, but it keeps _FromId in step with the linked
		/// address entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaMessageMetadata", Storage="_EdoreczeniaMessageAddressData", ThisKey="FromId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaMessageAddressData EdoreczeniaMessageAddressData
		{
			get
			{
				return this._EdoreczeniaMessageAddressData.Entity;
			}
			set
			{
				EdoreczeniaMessageAddressData previousValue = this._EdoreczeniaMessageAddressData.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageAddressData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaMessageAddressData.Entity = null;
						previousValue.EdoreczeniaMessageMetadatas.Remove(this);
					}
					this._EdoreczeniaMessageAddressData.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageMetadatas.Add(this);
						this._FromId = value.Id;
					}
					else
					{
						this._FromId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaMessageAddressData");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments, so PropertyChanging subscribers learn that
		/// something will change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments carrying the property name on each call, because every property
		/// reports a different name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a recipient is added. It raises PropertyChanging on this
		/// parent and then points the child's reference here, so the child's own setter updates its
		/// foreign key.
		/// </summary>
		private void attach_EdoreczeniaMessageMetadataTos(EdoreczeniaMessageMetadataTo entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a recipient is removed. Setting the child's reference to
		/// null also clears the child's foreign key through its setter.
		/// </summary>
		private void detach_EdoreczeniaMessageMetadataTos(EdoreczeniaMessageMetadataTo entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = null;
		}
		
		/// <summary>
		/// Same pattern as the recipient callbacks, applied to the additional-data children.
		/// </summary>
		private void attach_EdoreczeniaMessageAdditionalDatas(EdoreczeniaMessageAdditionalData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = this;
		}
		
		private void detach_EdoreczeniaMessageAdditionalDatas(EdoreczeniaMessageAdditionalData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = null;
		}
		
		/// <summary>
		/// Called when a message is added to EdoreczeniaMessages. It sets
		/// msg.EdoreczeniaMessageMetadata to this, and that setter then copies this Id into the
		/// message's MessageMetadataId.
		/// </summary>
		private void attach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = this;
		}
		
		private void detach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageMetadata = null;
		}

		/// <summary>
		/// One read-only-in-practice instance is shared by every PropertyChanging event of every
		/// instance of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}



    /// <summary>
    /// Read-flag row with plain columns and no associations, so none of its setters can throw
    /// ForeignKeyReferenceAlreadyHasValueException.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OdczytanoKorespondencje")]
	public class OdczytanoKorespondencje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private System.Nullable<int> _Korespondencja;
		
		private string _Typ;
		
		private System.Nullable<bool> _Odczytano;
		
		private System.Nullable<int> _Operator;

		/// <summary>
		/// Nothing needs wiring here because the class has no EntitySet or EntityRef fields.
		/// </summary>
		public OdczytanoKorespondencje()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable int; no reference property exists to keep it in step with another
		/// entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Korespondencja", DbType="Int")]
		public System.Nullable<int> Korespondencja
		{
			get
			{
				return this._Korespondencja;
			}
			set
			{
				if ((this._Korespondencja != value))
				{
					this.SendPropertyChanging();
					this._Korespondencja = value;
					this.SendPropertyChanged("Korespondencja");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares NVarChar(10), but the setter itself does not check the string
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="NVarChar(10)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit with three states; null to false counts as a change because the lifted
		/// comparison treats them as unequal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Odczytano", DbType="Bit")]
		public System.Nullable<bool> Odczytano
		{
			get
			{
				return this._Odczytano;
			}
			set
			{
				if ((this._Odczytano != value))
				{
					this.SendPropertyChanging();
					this._Odczytano = value;
					this.SendPropertyChanged("Odczytano");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="Int")]
		public System.Nullable<int> Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}


    
	/// <summary>
	/// Message row with three optional parents (control data, metadata and Slowniki) and one child
	/// collection of evidences, plus computed properties that are not stored in the table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaMessage")]
	public class EdoreczeniaMessage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private System.Nullable<int> _MessageControlDataId;
		
		private System.Nullable<int> _MessageMetadataId;
		
		private System.String _TextBody;
		
		/// <summary>
		/// Foreign key to Slowniki.Id, kept in step by the Slowniki reference setter.
		/// </summary>
		private System.Nullable<int> _Skrzynka;

        private string _AdresADE;

        private string _Folder;
		
		private System.Nullable<System.Guid> _Guid;
		
		private EntitySet<EdoreczeniaEvidence> _EdoreczeniaEvidences;

        private EntityRef<EdoreczeniaMessageControlData> _EdoreczeniaMessageControlData;
		
		private EntityRef<EdoreczeniaMessageMetadata> _EdoreczeniaMessageMetadata;
		
		private EntityRef<Slowniki> _Slowniki;
		
		public EdoreczeniaMessage()
		{
			// Wires the evidence collection's callbacks and leaves all three parent references
			// unloaded.
			this._EdoreczeniaEvidences = new EntitySet<EdoreczeniaEvidence>(new Action<EdoreczeniaEvidence>(this.attach_EdoreczeniaEvidences), new Action<EdoreczeniaEvidence>(this.detach_EdoreczeniaEvidences));
			this._EdoreczeniaMessageControlData = default(EntityRef<EdoreczeniaMessageControlData>);
			this._EdoreczeniaMessageMetadata = default(EntityRef<EdoreczeniaMessageMetadata>);
			this._Slowniki = default(EntityRef<Slowniki>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageControlDataId", DbType="Int")]
		public System.Nullable<int> MessageControlDataId
		{
			get
			{
				return this._MessageControlDataId;
			}
			set
			{
				if ((this._MessageControlDataId != value))
				{
					// Throws once EdoreczeniaMessageControlData is loaded or assigned; change the
					// control data through that reference instead.
					if (this._EdoreczeniaMessageControlData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MessageControlDataId = value;
					this.SendPropertyChanged("MessageControlDataId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageMetadataId", DbType="Int")]
		public System.Nullable<int> MessageMetadataId
		{
			get
			{
				return this._MessageMetadataId;
			}
			set
			{
				if ((this._MessageMetadataId != value))
				{
					// Same guard for the metadata link; EdoreczeniaMessageMetadata is the property
					// that writes _MessageMetadataId directly.
					if (this._EdoreczeniaMessageMetadata.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MessageMetadataId = value;
					this.SendPropertyChanged("MessageMetadataId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextBody", DbType="NVarChar(MAX)")]
		public string TextBody
		{
			get
			{
				return this._TextBody;
			}
			set
			{
				if ((this._TextBody != value))
				{
					this.SendPropertyChanging();
					this._TextBody = value;
					this.SendPropertyChanged("TextBody");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skrzynka", DbType="Int")]
		public System.Nullable<int> Skrzynka
		{
			get
			{
				return this._Skrzynka;
			}
			set
			{
				if ((this._Skrzynka != value))
				{
					// Throws once the Slowniki reference is loaded or assigned, so Skrzynka and
					// Slowniki.Id cannot diverge.
					if (this._Slowniki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Skrzynka = value;
					this.SendPropertyChanged("Skrzynka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdresADE", DbType="NVarChar(50)")]
		public string AdresADE
		{
			get
			{
				return this._AdresADE;
			}
			set
			{
				if ((this._AdresADE != value))
				{
					this.SendPropertyChanging();
					this._AdresADE = value;
					this.SendPropertyChanged("AdresADE");
				}
			}
		}

		/// <summary>
		/// The mapping declares NVarChar(30); the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Folder", DbType = "NVarChar(30)")]
		public string Folder
		{
			get
			{
				return this._Folder;
			}
			set
			{
				if ((this._Folder != value))
				{
					this.SendPropertyChanging();
					this._Folder = value;
					this.SendPropertyChanged("Folder");
				}
			}
		}
		
		/// <summary>
		/// Nullable UniqueIdentifier; null and Guid.Empty are different values for the change
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessage_EdoreczeniaEvidence", Storage="_EdoreczeniaEvidences", ThisKey="Id", OtherKey="EdoreczeniaMessageId")]
		public EntitySet<EdoreczeniaEvidence> EdoreczeniaEvidences
		{
			get
			{
				return this._EdoreczeniaEvidences;
			}
			set
			{
				this._EdoreczeniaEvidences.Assign(value);
			}
		}
		
		/// <summary>
		/// This association and the metadata association carry a CASCADE delete rule in the
		/// mapping, while the Slowniki association does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageControlData_EdoreczeniaMessage", Storage="_EdoreczeniaMessageControlData", ThisKey="MessageControlDataId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public EdoreczeniaMessageControlData EdoreczeniaMessageControlData
		{
			get
			{
				return this._EdoreczeniaMessageControlData.Entity;
			}
			set
			{
				EdoreczeniaMessageControlData previousValue = this._EdoreczeniaMessageControlData.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageControlData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaMessageControlData.Entity = null;
						previousValue.EdoreczeniaMessages.Remove(this);
					}
					this._EdoreczeniaMessageControlData.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessages.Add(this);
						this._MessageControlDataId = value.Id;
					}
					else
					{
						this._MessageControlDataId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaMessageControlData");
				}
			}
		}
		
		/// <summary>
		/// Trace for msg.EdoreczeniaMessageMetadata = meta: the reference is stored first, then
		/// meta.EdoreczeniaMessages.Add(msg) runs attach_EdoreczeniaMessages, which sets this
		/// property to meta again. That nested call finds the same value already assigned and
		/// returns, and _MessageMetadataId then becomes meta.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageMetadata_EdoreczeniaMessage", Storage="_EdoreczeniaMessageMetadata", ThisKey="MessageMetadataId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public EdoreczeniaMessageMetadata EdoreczeniaMessageMetadata
		{
			get
			{
				return this._EdoreczeniaMessageMetadata.Entity;
			}
			set
			{
				EdoreczeniaMessageMetadata previousValue = this._EdoreczeniaMessageMetadata.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageMetadata.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaMessageMetadata.Entity = null;
						previousValue.EdoreczeniaMessages.Remove(this);
					}
					this._EdoreczeniaMessageMetadata.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessages.Add(this);
						this._MessageMetadataId = value.Id;
					}
					else
					{
						this._MessageMetadataId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaMessageMetadata");
				}
			}
		}
		
		/// <summary>
		/// Links the message to a Slowniki row through Skrzynka. The old parent is removed before
		/// the new one is added, in the same order as the other reference setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Slowniki_EdoreczeniaMessage", Storage="_Slowniki", ThisKey="Skrzynka", OtherKey="Id", IsForeignKey=true)]
		public Slowniki Slowniki
		{
			get
			{
				return this._Slowniki.Entity;
			}
			set
			{
				Slowniki previousValue = this._Slowniki.Entity;
				if (((previousValue != value) 
							|| (this._Slowniki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Slowniki.Entity = null;
						previousValue.EdoreczeniaMessages.Remove(this);
					}
					this._Slowniki.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessages.Add(this);
						this._Skrzynka = value.Id;
					}
					else
					{
						this._Skrzynka = default(Nullable<int>);
					}
					this.SendPropertyChanged("Slowniki");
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
		
		/// <summary>
		/// Called when an evidence is added to EdoreczeniaEvidences; it points the evidence's
		/// reference at this message.
		/// </summary>
		private void attach_EdoreczeniaEvidences(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessage = this;
		}
		
		/// <summary>
		/// Called when an evidence is removed; clearing the evidence's reference detaches it from
		/// this message.
		/// </summary>
		private void detach_EdoreczeniaEvidences(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessage = null;
		}

        /// <summary>
        /// Has no Column attribute and raises no change events, so the value stays on this object
        /// only and starts as false.
        /// </summary>
        public bool Odczytano { get; set; }

        

        /// Sprawdza czy otrzymana korespondencja.
        /// Źródło:
        /// https://obywatel.gov.pl/sites/default/files/2019-06/Biuro%20podawcze%20PA%20-%20implementacja%20techniczna.pdf
        
        public bool OtrzymanaKorespondencja
        {
            get
            {
                // Needs a linked EdoreczeniaMessageControlData, which may be loaded on demand;
                // with none, this dereference throws NullReferenceException. A null or empty
                // MessageTaskId gives true, and any other text gives false.
                if (string.IsNullOrEmpty(this.EdoreczeniaMessageControlData.MessageTaskId))
                    return true;
                else
                    return false;
            }
        }

        public string SkrzynkaAdres
        {
            get
            {
                // Example: Nazwa "A" and AdresADE "b" give "A (b)"; Nazwa "A" with a null AdresADE
                // gives "A ()", because concatenation treats null as empty; with no Slowniki and a
                // null AdresADE the result is "".
                if (this.Slowniki != null)
                    return this.Slowniki.Nazwa + " (" + AdresADE + ")";
                else
                    return AdresADE ?? "";
            }
        }

		/// <summary>
		/// Shared empty-name arguments, reused by every instance of this class, as in the other two
		/// classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
