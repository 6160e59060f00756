/*
 * Maps one row of dbo.EdoreczeniaAddress holding a postal address, and the set of message
 * address-data rows that point to it through their AddressId. Each property setter raises
 * PropertyChanging before it stores a new value and PropertyChanged after it, and only when the
 * value differs. LINQ to SQL listens to these events to track edits. The EntitySet built in the
 * constructor calls back into this class whenever a row is added to or removed from the
 * collection, so that row's EdoreczeniaAddress reference is kept in step.
 */
#pragma warning disable 1591

namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaAddress")]
	public class EdoreczeniaAddress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, because the change tracker needs to know that the object changed, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Country;
		
		private string _Street;
		
		private string _PostalCode;
		
		private string _City;
		
		private string _BuildingNumber;
		
		private string _HouseNumber;
		
		private EntitySet<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressDatas;
		
		public EdoreczeniaAddress()
		{
			// Passes the attach and detach callbacks, so that adding a row to this collection sets
			// the row's EdoreczeniaAddress to this object and removing it sets that reference to
			// null.
			this._EdoreczeniaMessageAddressDatas = new EntitySet<EdoreczeniaMessageAddressData>(new Action<EdoreczeniaMessageAddressData>(this.attach_EdoreczeniaMessageAddressDatas), new Action<EdoreczeniaMessageAddressData>(this.detach_EdoreczeniaMessageAddressDatas));
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert copies it back into _Id
		/// after SubmitChanges inserts the row. A new object therefore shows 0 until it is
		/// submitted.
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
				// The equality check stops setting the same value from raising events or marking
				// the entity as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The DbType lengths are checked by the database when the row is written, not by these
		/// setters. A longer string is accepted here and fails only on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(100)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(255)")]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(100)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingNumber", DbType="NVarChar(50)")]
		public string BuildingNumber
		{
			get
			{
				return this._BuildingNumber;
			}
			set
			{
				if ((this._BuildingNumber != value))
				{
					this.SendPropertyChanging();
					this._BuildingNumber = value;
					this.SendPropertyChanged("BuildingNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseNumber", DbType="NVarChar(50)")]
		public string HouseNumber
		{
			get
			{
				return this._HouseNumber;
			}
			set
			{
				if ((this._HouseNumber != value))
				{
					this.SendPropertyChanging();
					this._HouseNumber = value;
					this.SendPropertyChanged("HouseNumber");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: rows whose AddressId equals this Id. The set loads from the database
		/// when it is first enumerated, as long as the object is attached to a context.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaAddress_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaMessageAddressDatas", ThisKey="Id", OtherKey="AddressId")]
		public EntitySet<EdoreczeniaMessageAddressData> EdoreczeniaMessageAddressDatas
		{
			get
			{
				return this._EdoreczeniaMessageAddressDatas;
			}
			set
			{
				// Assign replaces the items in the existing EntitySet instead of swapping the
				// reference, so the attach and detach callbacks still run for each item.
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
		/// SendPropertyChanging comes first, so the tracker records this object as changing before
		/// the child's reference is pointed at it.
		/// </summary>
		private void attach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaAddress = this;
		}
		
		private void detach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaAddress = null;
		}
	}
}
#pragma warning restore 1591
