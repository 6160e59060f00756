namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaMessageAddressData")]
	public partial class EdoreczeniaMessageAddressData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _EDeliveryAddress;
		
		private System.Nullable<int> _AddressId;
		
		private System.Nullable<int> _CrossborderInformationId;
		
		private System.Nullable<int> _ContributorId;
		
		private EntitySet<EdoreczeniaMessageMetadataTo> _EdoreczeniaMessageMetadataTos;
		
		private EntitySet<EdoreczeniaEvidence> _EdoreczeniaEvidences;
		
		private EntitySet<EdoreczeniaEvidence> _EdoreczeniaEvidences1;
		
		private EntitySet<EdoreczeniaMessageMetadata> _EdoreczeniaMessageMetadatas;
		
		private EntityRef<EdoreczeniaAddress> _EdoreczeniaAddress;
		
		private EntityRef<EdoreczeniaCrossborderInformation> _EdoreczeniaCrossborderInformation;
		
		private EntityRef<EdoreczeniaContributor> _EdoreczeniaContributor;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnEDeliveryAddressChanging(string value);
    partial void OnEDeliveryAddressChanged();
    partial void OnAddressIdChanging(System.Nullable<int> value);
    partial void OnAddressIdChanged();
    partial void OnCrossborderInformationIdChanging(System.Nullable<int> value);
    partial void OnCrossborderInformationIdChanged();
    partial void OnContributorIdChanging(System.Nullable<int> value);
    partial void OnContributorIdChanged();
    #endregion

		public EdoreczeniaMessageAddressData()
		{
			this._EdoreczeniaMessageMetadataTos = new EntitySet<EdoreczeniaMessageMetadataTo>(new Action<EdoreczeniaMessageMetadataTo>(this.attach_EdoreczeniaMessageMetadataTos), new Action<EdoreczeniaMessageMetadataTo>(this.detach_EdoreczeniaMessageMetadataTos));
			this._EdoreczeniaEvidences = new EntitySet<EdoreczeniaEvidence>(new Action<EdoreczeniaEvidence>(this.attach_EdoreczeniaEvidences), new Action<EdoreczeniaEvidence>(this.detach_EdoreczeniaEvidences));
			this._EdoreczeniaEvidences1 = new EntitySet<EdoreczeniaEvidence>(new Action<EdoreczeniaEvidence>(this.attach_EdoreczeniaEvidences1), new Action<EdoreczeniaEvidence>(this.detach_EdoreczeniaEvidences1));
			this._EdoreczeniaMessageMetadatas = new EntitySet<EdoreczeniaMessageMetadata>(new Action<EdoreczeniaMessageMetadata>(this.attach_EdoreczeniaMessageMetadatas), new Action<EdoreczeniaMessageMetadata>(this.detach_EdoreczeniaMessageMetadatas));
			this._EdoreczeniaAddress = default(EntityRef<EdoreczeniaAddress>);
			this._EdoreczeniaCrossborderInformation = default(EntityRef<EdoreczeniaCrossborderInformation>);
			this._EdoreczeniaContributor = default(EntityRef<EdoreczeniaContributor>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EDeliveryAddress", DbType="NVarChar(255)")]
		public string EDeliveryAddress
		{
			get
			{
				return this._EDeliveryAddress;
			}
			set
			{
				if ((this._EDeliveryAddress != value))
				{
					this.OnEDeliveryAddressChanging(value);
					this.SendPropertyChanging();
					this._EDeliveryAddress = value;
					this.SendPropertyChanged("EDeliveryAddress");
					this.OnEDeliveryAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressId", DbType="Int")]
		public System.Nullable<int> AddressId
		{
			get
			{
				return this._AddressId;
			}
			set
			{
				if ((this._AddressId != value))
				{
					if (this._EdoreczeniaAddress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAddressIdChanging(value);
					this.SendPropertyChanging();
					this._AddressId = value;
					this.SendPropertyChanged("AddressId");
					this.OnAddressIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrossborderInformationId", DbType="Int")]
		public System.Nullable<int> CrossborderInformationId
		{
			get
			{
				return this._CrossborderInformationId;
			}
			set
			{
				if ((this._CrossborderInformationId != value))
				{
					if (this._EdoreczeniaCrossborderInformation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCrossborderInformationIdChanging(value);
					this.SendPropertyChanging();
					this._CrossborderInformationId = value;
					this.SendPropertyChanged("CrossborderInformationId");
					this.OnCrossborderInformationIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContributorId", DbType="Int")]
		public System.Nullable<int> ContributorId
		{
			get
			{
				return this._ContributorId;
			}
			set
			{
				if ((this._ContributorId != value))
				{
					if (this._EdoreczeniaContributor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnContributorIdChanging(value);
					this.SendPropertyChanging();
					this._ContributorId = value;
					this.SendPropertyChanged("ContributorId");
					this.OnContributorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaMessageMetadataTo", Storage="_EdoreczeniaMessageMetadataTos", ThisKey="Id", OtherKey="MessageAddressDataId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaEvidence", Storage="_EdoreczeniaEvidences", ThisKey="Id", OtherKey="FromId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaEvidence1", Storage="_EdoreczeniaEvidences1", ThisKey="Id", OtherKey="ToId")]
		public EntitySet<EdoreczeniaEvidence> EdoreczeniaEvidences1
		{
			get
			{
				return this._EdoreczeniaEvidences1;
			}
			set
			{
				this._EdoreczeniaEvidences1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageAddressData_EdoreczeniaMessageMetadata", Storage="_EdoreczeniaMessageMetadatas", ThisKey="Id", OtherKey="FromId")]
		public EntitySet<EdoreczeniaMessageMetadata> EdoreczeniaMessageMetadatas
		{
			get
			{
				return this._EdoreczeniaMessageMetadatas;
			}
			set
			{
				this._EdoreczeniaMessageMetadatas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaAddress_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaAddress", ThisKey="AddressId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaAddress EdoreczeniaAddress
		{
			get
			{
				return this._EdoreczeniaAddress.Entity;
			}
			set
			{
				EdoreczeniaAddress previousValue = this._EdoreczeniaAddress.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaAddress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaAddress.Entity = null;
						previousValue.EdoreczeniaMessageAddressDatas.Remove(this);
					}
					this._EdoreczeniaAddress.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageAddressDatas.Add(this);
						this._AddressId = value.Id;
					}
					else
					{
						this._AddressId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaCrossborderInformation_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaCrossborderInformation", ThisKey="CrossborderInformationId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaCrossborderInformation EdoreczeniaCrossborderInformation
		{
			get
			{
				return this._EdoreczeniaCrossborderInformation.Entity;
			}
			set
			{
				EdoreczeniaCrossborderInformation previousValue = this._EdoreczeniaCrossborderInformation.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaCrossborderInformation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaCrossborderInformation.Entity = null;
						previousValue.EdoreczeniaMessageAddressDatas.Remove(this);
					}
					this._EdoreczeniaCrossborderInformation.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageAddressDatas.Add(this);
						this._CrossborderInformationId = value.Id;
					}
					else
					{
						this._CrossborderInformationId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaCrossborderInformation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaContributor_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaContributor", ThisKey="ContributorId", OtherKey="Id", IsForeignKey=true)]
		public EdoreczeniaContributor EdoreczeniaContributor
		{
			get
			{
				return this._EdoreczeniaContributor.Entity;
			}
			set
			{
				EdoreczeniaContributor previousValue = this._EdoreczeniaContributor.Entity;
				if (((previousValue != value) 
							|| (this._EdoreczeniaContributor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EdoreczeniaContributor.Entity = null;
						previousValue.EdoreczeniaMessageAddressDatas.Remove(this);
					}
					this._EdoreczeniaContributor.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaMessageAddressDatas.Add(this);
						this._ContributorId = value.Id;
					}
					else
					{
						this._ContributorId = default(Nullable<int>);
					}
					this.SendPropertyChanged("EdoreczeniaContributor");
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
				
		private void attach_EdoreczeniaMessageMetadataTos(EdoreczeniaMessageMetadataTo entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = this;
		}
		
		private void detach_EdoreczeniaMessageMetadataTos(EdoreczeniaMessageMetadataTo entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = null;
		}
				
		private void attach_EdoreczeniaEvidences(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = this;
		}
		
		private void detach_EdoreczeniaEvidences(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = null;
		}
				
		private void attach_EdoreczeniaEvidences1(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData1 = this;
		}
		
		private void detach_EdoreczeniaEvidences1(EdoreczeniaEvidence entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData1 = null;
		}
				
		private void attach_EdoreczeniaMessageMetadatas(EdoreczeniaMessageMetadata entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = this;
		}
		
		private void detach_EdoreczeniaMessageMetadatas(EdoreczeniaMessageMetadata entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageAddressData = null;
		}
	}
}
#pragma warning restore 1591
