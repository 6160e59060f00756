namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaLabel")]
	public partial class EdoreczeniaLabel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _LabelName;
		
		private string _MessageLocation;
		
		private System.Nullable<int> _MessageControlDataId;
		
		private EntityRef<EdoreczeniaMessageControlData> _EdoreczeniaMessageControlData;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnLabelNameChanging(string value);
    partial void OnLabelNameChanged();
    partial void OnMessageLocationChanging(string value);
    partial void OnMessageLocationChanged();
    partial void OnMessageControlDataIdChanging(System.Nullable<int> value);
    partial void OnMessageControlDataIdChanged();
    #endregion

		public EdoreczeniaLabel()
		{
			this._EdoreczeniaMessageControlData = default(EntityRef<EdoreczeniaMessageControlData>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelName", DbType="NVarChar(255)")]
		public string LabelName
		{
			get
			{
				return this._LabelName;
			}
			set
			{
				if ((this._LabelName != value))
				{
					this.OnLabelNameChanging(value);
					this.SendPropertyChanging();
					this._LabelName = value;
					this.SendPropertyChanged("LabelName");
					this.OnLabelNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageLocation", DbType="NVarChar(255)")]
		public string MessageLocation
		{
			get
			{
				return this._MessageLocation;
			}
			set
			{
				if ((this._MessageLocation != value))
				{
					this.OnMessageLocationChanging(value);
					this.SendPropertyChanging();
					this._MessageLocation = value;
					this.SendPropertyChanged("MessageLocation");
					this.OnMessageLocationChanged();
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
					if (this._EdoreczeniaMessageControlData.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMessageControlDataIdChanging(value);
					this.SendPropertyChanging();
					this._MessageControlDataId = value;
					this.SendPropertyChanged("MessageControlDataId");
					this.OnMessageControlDataIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageControlData_EdoreczeniaLabel", Storage="_EdoreczeniaMessageControlData", ThisKey="MessageControlDataId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.EdoreczeniaLabels.Remove(this);
					}
					this._EdoreczeniaMessageControlData.Entity = value;
					if ((value != null))
					{
						value.EdoreczeniaLabels.Add(this);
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
