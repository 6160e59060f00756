namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaMessageControlData")]
	public partial class EdoreczeniaMessageControlData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _MassMessageId;
		
		private string _MessageTaskId;
		
		private System.Nullable<bool> _MassMessage;
		
		private System.Nullable<bool> _Opened;
		
		private string _Status;
		
		private string _StatusDescription;
		
		private string _MessageType;
		
		private System.Nullable<int> _DaysToReceive;
		
		private EntitySet<EdoreczeniaLabel> _EdoreczeniaLabels;
		
		private EntitySet<EdoreczeniaMessage> _EdoreczeniaMessages;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnMassMessageIdChanging(string value);
    partial void OnMassMessageIdChanged();
    partial void OnMessageTaskIdChanging(string value);
    partial void OnMessageTaskIdChanged();
    partial void OnMassMessageChanging(System.Nullable<bool> value);
    partial void OnMassMessageChanged();
    partial void OnOpenedChanging(System.Nullable<bool> value);
    partial void OnOpenedChanged();
    partial void OnStatusChanging(string value);
    partial void OnStatusChanged();
    partial void OnStatusDescriptionChanging(string value);
    partial void OnStatusDescriptionChanged();
    partial void OnMessageTypeChanging(string value);
    partial void OnMessageTypeChanged();
    partial void OnDaysToReceiveChanging(System.Nullable<int> value);
    partial void OnDaysToReceiveChanged();
    #endregion

		public EdoreczeniaMessageControlData()
		{
			this._EdoreczeniaLabels = new EntitySet<EdoreczeniaLabel>(new Action<EdoreczeniaLabel>(this.attach_EdoreczeniaLabels), new Action<EdoreczeniaLabel>(this.detach_EdoreczeniaLabels));
			this._EdoreczeniaMessages = new EntitySet<EdoreczeniaMessage>(new Action<EdoreczeniaMessage>(this.attach_EdoreczeniaMessages), new Action<EdoreczeniaMessage>(this.detach_EdoreczeniaMessages));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MassMessageId", DbType="NVarChar(255)")]
		public string MassMessageId
		{
			get
			{
				return this._MassMessageId;
			}
			set
			{
				if ((this._MassMessageId != value))
				{
					this.OnMassMessageIdChanging(value);
					this.SendPropertyChanging();
					this._MassMessageId = value;
					this.SendPropertyChanged("MassMessageId");
					this.OnMassMessageIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageTaskId", DbType="NVarChar(255)")]
		public string MessageTaskId
		{
			get
			{
				return this._MessageTaskId;
			}
			set
			{
				if ((this._MessageTaskId != value))
				{
					this.OnMessageTaskIdChanging(value);
					this.SendPropertyChanging();
					this._MessageTaskId = value;
					this.SendPropertyChanged("MessageTaskId");
					this.OnMessageTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MassMessage", DbType="Bit")]
		public System.Nullable<bool> MassMessage
		{
			get
			{
				return this._MassMessage;
			}
			set
			{
				if ((this._MassMessage != value))
				{
					this.OnMassMessageChanging(value);
					this.SendPropertyChanging();
					this._MassMessage = value;
					this.SendPropertyChanged("MassMessage");
					this.OnMassMessageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opened", DbType="Bit")]
		public System.Nullable<bool> Opened
		{
			get
			{
				return this._Opened;
			}
			set
			{
				if ((this._Opened != value))
				{
					this.OnOpenedChanging(value);
					this.SendPropertyChanging();
					this._Opened = value;
					this.SendPropertyChanged("Opened");
					this.OnOpenedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(100)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDescription", DbType="NVarChar(255)")]
		public string StatusDescription
		{
			get
			{
				return this._StatusDescription;
			}
			set
			{
				if ((this._StatusDescription != value))
				{
					this.OnStatusDescriptionChanging(value);
					this.SendPropertyChanging();
					this._StatusDescription = value;
					this.SendPropertyChanged("StatusDescription");
					this.OnStatusDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageType", DbType="NVarChar(100)")]
		public string MessageType
		{
			get
			{
				return this._MessageType;
			}
			set
			{
				if ((this._MessageType != value))
				{
					this.OnMessageTypeChanging(value);
					this.SendPropertyChanging();
					this._MessageType = value;
					this.SendPropertyChanged("MessageType");
					this.OnMessageTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaysToReceive", DbType="Int")]
		public System.Nullable<int> DaysToReceive
		{
			get
			{
				return this._DaysToReceive;
			}
			set
			{
				if ((this._DaysToReceive != value))
				{
					this.OnDaysToReceiveChanging(value);
					this.SendPropertyChanging();
					this._DaysToReceive = value;
					this.SendPropertyChanged("DaysToReceive");
					this.OnDaysToReceiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageControlData_EdoreczeniaLabel", Storage="_EdoreczeniaLabels", ThisKey="Id", OtherKey="MessageControlDataId")]
		public EntitySet<EdoreczeniaLabel> EdoreczeniaLabels
		{
			get
			{
				return this._EdoreczeniaLabels;
			}
			set
			{
				this._EdoreczeniaLabels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaMessageControlData_EdoreczeniaMessage", Storage="_EdoreczeniaMessages", ThisKey="Id", OtherKey="MessageControlDataId")]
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
				
		private void attach_EdoreczeniaLabels(EdoreczeniaLabel entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageControlData = this;
		}
		
		private void detach_EdoreczeniaLabels(EdoreczeniaLabel entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageControlData = null;
		}
				
		private void attach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageControlData = this;
		}
		
		private void detach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaMessageControlData = null;
		}
	}
}
#pragma warning restore 1591
