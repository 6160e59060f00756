/*
 * Maps one row of dbo.EdoreczeniaCrossborderInformation, which holds two text values,
 * CrossborderId and CrossborderInternalAddress, to a change-tracked LINQ to SQL entity. Setters
 * raise PropertyChanging and PropertyChanged only when the stored value really changes. The
 * EdoreczeniaMessageAddressDatas set collects the address rows whose CrossborderInformationId
 * matches this Id. Its callbacks set or clear each row's EdoreczeniaCrossborderInformation
 * reference as rows join or leave the set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Sekretariat.Edoreczenia.Base.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaCrossborderInformation")]
	public class EdoreczeniaCrossborderInformation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _CrossborderId;
		
		private string _CrossborderInternalAddress;
		
		private EntitySet<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressDatas;
		
		public EdoreczeniaCrossborderInformation()
		{
			// Wiring the callbacks here means every item added to or removed from the set also
			// gets its reference to this object updated.
			this._EdoreczeniaMessageAddressDatas = new EntitySet<EdoreczeniaMessageAddressData>(new Action<EdoreczeniaMessageAddressData>(this.attach_EdoreczeniaMessageAddressDatas), new Action<EdoreczeniaMessageAddressData>(this.detach_EdoreczeniaMessageAddressDatas));
		}
		
		/// <summary>
		/// Identity key filled in by the database on insert and copied back by AutoSync.OnInsert;
		/// it reads 0 before the first submit.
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
		/// Limited to 255 characters by the column type; the setter itself accepts any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossborderId", DbType="NVarChar(255)")]
		public string CrossborderId
		{
			get
			{
				return this._CrossborderId;
			}
			set
			{
				// String inequality compares by ordinal value, so changing only the letter case
				// still counts as a change and raises both events.
				if ((this._CrossborderId != value))
				{
					this.SendPropertyChanging();
					this._CrossborderId = value;
					this.SendPropertyChanged("CrossborderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossborderInternalAddress", DbType="NVarChar(255)")]
		public string CrossborderInternalAddress
		{
			get
			{
				return this._CrossborderInternalAddress;
			}
			set
			{
				if ((this._CrossborderInternalAddress != value))
				{
					this.SendPropertyChanging();
					this._CrossborderInternalAddress = value;
					this.SendPropertyChanged("CrossborderInternalAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaCrossborderInformation_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaMessageAddressDatas", ThisKey="Id", OtherKey="CrossborderInformationId")]
		public EntitySet<EdoreczeniaMessageAddressData> EdoreczeniaMessageAddressDatas
		{
			get
			{
				return this._EdoreczeniaMessageAddressDatas;
			}
			set
			{
				// Assign replaces the contents of the existing set, keeping the attach and detach
				// callbacks attached.
				this._EdoreczeniaMessageAddressDatas.Assign(value);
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
		/// Raises PropertyChanging first, then links the added address row back to this object.
		/// </summary>
		private void attach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaCrossborderInformation = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging first, then unlinks the removed address row from this object.
		/// </summary>
		private void detach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaCrossborderInformation = null;
		}
	}
}
#pragma warning restore 1591
