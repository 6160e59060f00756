/*
 * Maps one row of dbo.EdoreczeniaHybridShipment, a record of shipment settings held as text
 * columns and two nullable bit flags, to a change-tracked LINQ to SQL entity. Each column setter
 * compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, store the value and raise PropertyChanged with the property name. The
 * EdoreczeniaMessageMetadatas set holds the metadata rows whose HybridShipmentId equals this Id.
 * Its attach and detach callbacks set or clear each row's EdoreczeniaHybridShipment reference, so
 * both sides agree.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Sekretariat.Edoreczenia.Base.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaHybridShipment")]
	public class EdoreczeniaHybridShipment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, avoiding an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// The text columns are nullable in the mapping, so a null string is saved as NULL.
		/// </summary>
		private string _ShipmentNumber;
		
		private string _ProcedingType;
		
		private string _SendersInformation;
		
		private string _CategoryService;
		
		private string _FormatService;
		
		private string _PrintingMode;
		
		private string _OverprintMode;
		
		private string _ReturnService;
		
		/// <summary>
		/// ProofOfDelivery and PosteRestante are nullable bits with three states: true, false and
		/// null.
		/// </summary>
		private System.Nullable<bool> _ProofOfDelivery;
		
		private System.Nullable<bool> _PosteRestante;
		
		private string _CaseContent;
		
		private string _ShippingMode;
		
		/// <summary>
		/// Holds the metadata rows that point at this shipment through HybridShipmentId.
		/// </summary>
		private EntitySet<EdoreczeniaMessageMetadata> _EdoreczeniaMessageMetadatas;
		
		public EdoreczeniaHybridShipment()
		{
			// The callbacks passed here run whenever a metadata row is added to or removed from
			// the set.
			this._EdoreczeniaMessageMetadatas = new EntitySet<EdoreczeniaMessageMetadata>(new Action<EdoreczeniaMessageMetadata>(this.attach_EdoreczeniaMessageMetadatas), new Action<EdoreczeniaMessageMetadata>(this.detach_EdoreczeniaMessageMetadatas));
		}
		
		/// <summary>
		/// Identity key assigned by the database on insert and copied back through
		/// AutoSync.OnInsert; it is 0 on a new, unsaved object.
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
		
		/// <summary>
		/// The column holds up to 255 characters; the setter performs no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentNumber", DbType="NVarChar(255)")]
		public string ShipmentNumber
		{
			get
			{
				return this._ShipmentNumber;
			}
			set
			{
				// String inequality is ordinal, so "abc" replaced by "ABC" counts as a change and
				// raises both events.
				if ((this._ShipmentNumber != value))
				{
					this.SendPropertyChanging();
					this._ShipmentNumber = value;
					this.SendPropertyChanged("ShipmentNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedingType", DbType="NVarChar(255)")]
		public string ProcedingType
		{
			get
			{
				return this._ProcedingType;
			}
			set
			{
				if ((this._ProcedingType != value))
				{
					this.SendPropertyChanging();
					this._ProcedingType = value;
					this.SendPropertyChanged("ProcedingType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendersInformation", DbType="NVarChar(255)")]
		public string SendersInformation
		{
			get
			{
				return this._SendersInformation;
			}
			set
			{
				if ((this._SendersInformation != value))
				{
					this.SendPropertyChanging();
					this._SendersInformation = value;
					this.SendPropertyChanged("SendersInformation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryService", DbType="NVarChar(255)")]
		public string CategoryService
		{
			get
			{
				return this._CategoryService;
			}
			set
			{
				if ((this._CategoryService != value))
				{
					this.SendPropertyChanging();
					this._CategoryService = value;
					this.SendPropertyChanged("CategoryService");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatService", DbType="NVarChar(255)")]
		public string FormatService
		{
			get
			{
				return this._FormatService;
			}
			set
			{
				if ((this._FormatService != value))
				{
					this.SendPropertyChanging();
					this._FormatService = value;
					this.SendPropertyChanged("FormatService");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintingMode", DbType="NVarChar(255)")]
		public string PrintingMode
		{
			get
			{
				return this._PrintingMode;
			}
			set
			{
				if ((this._PrintingMode != value))
				{
					this.SendPropertyChanging();
					this._PrintingMode = value;
					this.SendPropertyChanged("PrintingMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverprintMode", DbType="NVarChar(255)")]
		public string OverprintMode
		{
			get
			{
				return this._OverprintMode;
			}
			set
			{
				if ((this._OverprintMode != value))
				{
					this.SendPropertyChanging();
					this._OverprintMode = value;
					this.SendPropertyChanged("OverprintMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnService", DbType="NVarChar(255)")]
		public string ReturnService
		{
			get
			{
				return this._ReturnService;
			}
			set
			{
				if ((this._ReturnService != value))
				{
					this.SendPropertyChanging();
					this._ReturnService = value;
					this.SendPropertyChanged("ReturnService");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProofOfDelivery", DbType="Bit")]
		public System.Nullable<bool> ProofOfDelivery
		{
			get
			{
				return this._ProofOfDelivery;
			}
			set
			{
				// The lifted comparison treats null and false as different, so going from null to
				// false raises both events.
				if ((this._ProofOfDelivery != value))
				{
					this.SendPropertyChanging();
					this._ProofOfDelivery = value;
					this.SendPropertyChanged("ProofOfDelivery");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosteRestante", DbType="Bit")]
		public System.Nullable<bool> PosteRestante
		{
			get
			{
				return this._PosteRestante;
			}
			set
			{
				if ((this._PosteRestante != value))
				{
					this.SendPropertyChanging();
					this._PosteRestante = value;
					this.SendPropertyChanged("PosteRestante");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no fixed length limit, unlike the 255-character columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseContent", DbType="NVarChar(MAX)")]
		public string CaseContent
		{
			get
			{
				return this._CaseContent;
			}
			set
			{
				if ((this._CaseContent != value))
				{
					this.SendPropertyChanging();
					this._CaseContent = value;
					this.SendPropertyChanged("CaseContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingMode", DbType="NVarChar(255)")]
		public string ShippingMode
		{
			get
			{
				return this._ShippingMode;
			}
			set
			{
				if ((this._ShippingMode != value))
				{
					this.SendPropertyChanging();
					this._ShippingMode = value;
					this.SendPropertyChanged("ShippingMode");
				}
			}
		}
		
		/// <summary>
		/// Pairs this shipment's Id with HybridShipmentId on the metadata rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaHybridShipment_EdoreczeniaMessageMetadata", Storage="_EdoreczeniaMessageMetadatas", ThisKey="Id", OtherKey="HybridShipmentId")]
		public EntitySet<EdoreczeniaMessageMetadata> EdoreczeniaMessageMetadatas
		{
			get
			{
				return this._EdoreczeniaMessageMetadatas;
			}
			set
			{
				// Assign copies the given items into the existing set instead of swapping the set
				// object, so the callbacks stay in place.
				this._EdoreczeniaMessageMetadatas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handlers receive the shared empty-name args, so they learn that the object is about to
		/// change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this shipment, then points the added metadata row at it.
		/// </summary>
		private void attach_EdoreczeniaMessageMetadatas(EdoreczeniaMessageMetadata entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaHybridShipment = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging, then clears the removed metadata row's reference to this
		/// shipment.
		/// </summary>
		private void detach_EdoreczeniaMessageMetadatas(EdoreczeniaMessageMetadata entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaHybridShipment = null;
		}
	}
}
#pragma warning restore 1591
