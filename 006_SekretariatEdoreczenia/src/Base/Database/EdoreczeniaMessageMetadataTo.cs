/*
 * Maps dbo.EdoreczeniaMessageMetadataTo, a link table whose composite primary key is two foreign
 * keys: one to a message-metadata row and one to a message-address-data row. Each key can be set
 * directly as a number or through its navigation property. Once a navigation property has been
 * loaded or assigned, the raw key setter refuses changes. The navigation setters keep both sides
 * consistent: they remove this row from the old parent's EdoreczeniaMessageMetadataTos collection,
 * add it to the new one, and copy the new parent's Id into the key field.
 */
#pragma warning disable 1591

namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaMessageMetadataTo")]
	public class EdoreczeniaMessageMetadataTo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MessageMetadataId;
		
		private int _MessageAddressDataId;
		
		private EntityRef<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressData;
		
		private EntityRef<EdoreczeniaMessageMetadata> _EdoreczeniaMessageMetadata;
		
		public EdoreczeniaMessageMetadataTo()
		{
			// Starts both references empty and unloaded, so HasLoadedOrAssignedValue is false
			// until a parent is loaded or assigned.
			this._EdoreczeniaMessageAddressData = default(EntityRef<EdoreczeniaMessageAddressData>);
			this._EdoreczeniaMessageMetadata = default(EntityRef<EdoreczeniaMessageMetadata>);
		}
		
		/// <summary>
		/// Together with MessageAddressDataId this forms the primary key, so one metadata row can
		/// be linked to a given address-data row only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageMetadataId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MessageMetadataId
		{
			get
			{
				return this._MessageMetadataId;
			}
			set
			{
				if ((this._MessageMetadataId != value))
				{
					// After the referenced entity is loaded or assigned, the key must be changed
					// through the EdoreczeniaMessageMetadata property. Setting the number directly
					// throws ForeignKeyReferenceAlreadyHasValueException, which stops the key and
					// the reference from disagreeing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageAddressDataId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MessageAddressDataId
		{
			get
			{
				return this._MessageAddressDataId;
			}
			set
			{
				if ((this._MessageAddressDataId != value))
				{
					if (this._EdoreczeniaMessageAddressData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MessageAddressDataId = value;
					this.SendPropertyChanged("MessageAddressDataId");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting this reference to null makes LINQ to SQL delete the link
		/// row on SubmitChanges instead of writing a zero key. CASCADE is the rule the database
		/// applies when the parent row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaMessageMetadataTo", Storage="_EdoreczeniaMessageAddressData", ThisKey="MessageAddressDataId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public EdoreczeniaMessageAddressData EdoreczeniaMessageAddressData
		{
			get
			{
				return this._EdoreczeniaMessageAddressData.Entity;
			}
			set
			{
				EdoreczeniaMessageAddressData previousValue = this._EdoreczeniaMessageAddressData.Entity;
				// The second condition lets the setter run even when the value matches, as long as
				// the reference has never been loaded or assigned. Assigning null to an unloaded
				// reference still marks it as assigned.
				if (((previousValue != value) 
							|| (this._EdoreczeniaMessageAddressData.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so during Remove this side already points at nothing.
						this._EdoreczeniaMessageAddressData.Entity = null;
						previousValue.EdoreczeniaMessageMetadataTos.Remove(this);
					}
					this._EdoreczeniaMessageAddressData.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageMetadataTos.Add(this);
						// Writes the backing field and skips the key setter, whose
						// loaded-reference check would throw here. Example: assigning an
						// address-data object whose Id is 42 sets _MessageAddressDataId to 42 and
						// adds this row to that object's collection.
						this._MessageAddressDataId = value.Id;
					}
					else
					{
						// A null parent resets the key to 0, which with DeleteOnNull leads to the
						// row being deleted on submit rather than saved with key 0.
						this._MessageAddressDataId = default(int);
					}
					this.SendPropertyChanged("EdoreczeniaMessageAddressData");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the address-data reference, applied to the MessageMetadataId half of the
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageMetadata_EdoreczeniaMessageMetadataTo", Storage="_EdoreczeniaMessageMetadata", ThisKey="MessageMetadataId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.EdoreczeniaMessageMetadataTos.Remove(this);
					}
					this._EdoreczeniaMessageMetadata.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageMetadataTos.Add(this);
						this._MessageMetadataId = value.Id;
					}
					else
					{
						this._MessageMetadataId = default(int);
					}
					this.SendPropertyChanged("EdoreczeniaMessageMetadata");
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
#pragma warning restore 1591
