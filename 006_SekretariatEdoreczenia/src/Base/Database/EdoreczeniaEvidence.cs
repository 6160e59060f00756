/*
 * Maps one row of dbo.EdoreczeniaEvidence to a change-tracked entity that links to three parent
 * rows. Two rows of EdoreczeniaMessageAddressData are reached through FromId and ToId, and one
 * EdoreczeniaMessage through EdoreczeniaMessageId. Each link exists twice, as a nullable foreign
 * key column and as an EntityRef reference property. The reference setters keep key and reference
 * in step and add or remove this evidence in the parent's collection. Once a reference is loaded
 * or assigned, the foreign key setters refuse changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Sekretariat.Edoreczenia.Base.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaEvidence")]
	public class EdoreczeniaEvidence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared PropertyChanging args with an empty property name, reused for every change
		/// notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _EvidenceIdentifier;
		private string _MessageId;
		/// <summary>
		/// Nullable because the DateTime2 columns allow NULL; a null here is stored as NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _CreateDate;
		private System.Nullable<System.DateTime> _EventDate;
		private string _ReasonId;
		private string _ExternalData;
		/// <summary>
		/// A nullable bit, so it has three states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _Downloaded;
		private string _Type;
		private System.Nullable<int> _FromId;
		private System.Nullable<int> _ToId;
		private System.Nullable<int> _EdoreczeniaMessageId;
		private string _ReasonDetail;
		/// <summary>
		/// Both references point into the same table: this one follows FromId and the next one
		/// follows ToId.
		/// </summary>
		private EntityRef<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressData;
		private EntityRef<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressData1;
		private EntityRef<EdoreczeniaMessage> _EdoreczeniaMessage;

        /// <summary>
        /// A default EntityRef is empty, with nothing loaded or assigned, so
        /// HasLoadedOrAssignedValue is false and the foreign key setters accept values until a
        /// reference is set or loaded.
        /// </summary>
        public EdoreczeniaEvidence()
        {
            _EdoreczeniaMessageAddressData = default(EntityRef<EdoreczeniaMessageAddressData>);
            _EdoreczeniaMessageAddressData1 = default(EntityRef<EdoreczeniaMessageAddressData>);
            _EdoreczeniaMessage = default(EntityRef<EdoreczeniaMessage>);
        }

        /// <summary>
        /// Identity key generated by the database and read back after insert through
        /// AutoSync.OnInsert.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvidenceIdentifier", DbType="NVarChar(255)")]
		public string EvidenceIdentifier
		{
			get
			{
				return this._EvidenceIdentifier;
			}
			set
			{
				if ((this._EvidenceIdentifier != value))
				{
					this.SendPropertyChanging();
					this._EvidenceIdentifier = value;
					this.SendPropertyChanged("EvidenceIdentifier");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime2")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				// The lifted comparison treats two nulls as equal, so writing null over null
				// raises no events.
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonId", DbType="NVarChar(255)")]
		public string ReasonId
		{
			get
			{
				return this._ReasonId;
			}
			set
			{
				if ((this._ReasonId != value))
				{
					this.SendPropertyChanging();
					this._ReasonId = value;
					this.SendPropertyChanged("ReasonId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalData", DbType="NVarChar(MAX)")]
		public string ExternalData
		{
			get
			{
				return this._ExternalData;
			}
			set
			{
				if ((this._ExternalData != value))
				{
					this.SendPropertyChanging();
					this._ExternalData = value;
					this.SendPropertyChanged("ExternalData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Downloaded", DbType="Bit")]
		public System.Nullable<bool> Downloaded
		{
			get
			{
				return this._Downloaded;
			}
			set
			{
				if ((this._Downloaded != value))
				{
					this.SendPropertyChanging();
					this._Downloaded = value;
					this.SendPropertyChanged("Downloaded");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(100)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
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
				if ((this._FromId != value))
				{
					// Once this reference is loaded or assigned, changing FromId directly would
					// leave the key and the referenced object disagreeing, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException; change
					// EdoreczeniaMessageAddressData instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToId", DbType="Int")]
		public System.Nullable<int> ToId
		{
			get
			{
				return this._ToId;
			}
			set
			{
				if ((this._ToId != value))
				{
					// Same rule for ToId: after EdoreczeniaMessageAddressData1 is loaded or
					// assigned, change the link through that property.
					if (this._EdoreczeniaMessageAddressData1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ToId = value;
					this.SendPropertyChanged("ToId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EdoreczeniaMessageId", DbType="Int")]
		public System.Nullable<int> EdoreczeniaMessageId
		{
			get
			{
				return this._EdoreczeniaMessageId;
			}
			set
			{
				if ((this._EdoreczeniaMessageId != value))
				{
					// Same rule for EdoreczeniaMessageId: after EdoreczeniaMessage is loaded or
					// assigned, the key can only change through it.
					if (this._EdoreczeniaMessage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EdoreczeniaMessageId = value;
					this.SendPropertyChanged("EdoreczeniaMessageId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReasonDetail", DbType="NVarChar(MAX)")]
		public string ReasonDetail
		{
			get
			{
				return this._ReasonDetail;
			}
			set
			{
				if ((this._ReasonDetail != value))
				{
					this.SendPropertyChanging();
					this._ReasonDetail = value;
					this.SendPropertyChanged("ReasonDetail");
				}
			}
		}

        /// <summary>
        /// This link follows FromId and pairs with the parent's EdoreczeniaEvidences collection.
        /// EdoreczeniaMessageAddressData1 follows ToId and pairs with EdoreczeniaEvidences1, so one
        /// address row can sit on either side of different evidence rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaEvidence", Storage="_EdoreczeniaMessageAddressData", ThisKey="FromId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaMessageAddressData EdoreczeniaMessageAddressData
		{
			get
			{
				return this._EdoreczeniaMessageAddressData.Entity;
			}
			set
			{
				EdoreczeniaMessageAddressData previousValue = this._EdoreczeniaMessageAddressData.Entity;
				// The setter also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so assigning null to an untouched reference still records the
				// assignment.
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageAddressData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared before this evidence is removed from the
						// old parent's collection, so if that removal calls back into this setter,
						// the reference already matches and the call stops there.
						this._EdoreczeniaMessageAddressData.Entity = null;
						previousValue.EdoreczeniaEvidences.Remove(this);
					}
					// The new reference is stored before this evidence is added to the new
					// parent's collection, so a callback that assigns this reference again finds
					// it equal and does nothing.
					this._EdoreczeniaMessageAddressData.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaEvidences.Add(this);
						// The key is written to the field rather than the FromId property, because
						// that property throws once the reference is assigned. For a parent with
						// Id 42, _FromId becomes 42; for null it becomes null.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaEvidence1", Storage="_EdoreczeniaMessageAddressData1", ThisKey="ToId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaMessageAddressData EdoreczeniaMessageAddressData1
		{
			get
			{
				return this._EdoreczeniaMessageAddressData1.Entity;
			}
			set
			{
				EdoreczeniaMessageAddressData previousValue = this._EdoreczeniaMessageAddressData1.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageAddressData1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaMessageAddressData1.Entity = null;
						previousValue.EdoreczeniaEvidences1.Remove(this);
					}
					this._EdoreczeniaMessageAddressData1.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaEvidences1.Add(this);
						// As with FromId, the field is written directly so the ToId guard does not
						// throw.
						this._ToId = value.Id;
					}
					else
					{
						this._ToId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaMessageAddressData1");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule CASCADE is the delete rule LINQ to SQL writes for this foreign key when it
		/// creates a database from the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessage_EdoreczeniaEvidence", Storage="_EdoreczeniaMessage", ThisKey="EdoreczeniaMessageId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public EdoreczeniaMessage EdoreczeniaMessage
		{
			get
			{
				return this._EdoreczeniaMessage.Entity;
			}
			set
			{
				EdoreczeniaMessage previousValue = this._EdoreczeniaMessage.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaMessage.Entity = null;
						previousValue.EdoreczeniaEvidences.Remove(this);
					}
					this._EdoreczeniaMessage.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaEvidences.Add(this);
						// Written to the field directly, bypassing the EdoreczeniaMessageId guard,
						// which would throw now that the reference is assigned.
						this._EdoreczeniaMessageId = value.Id;
					}
					else
					{
						this._EdoreczeniaMessageId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaMessage");
				}
			}
		}		
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes, so a tracking DataContext can keep the original values
		/// of this row.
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
#pragma warning restore 1591
