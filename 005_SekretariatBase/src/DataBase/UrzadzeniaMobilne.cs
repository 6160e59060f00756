/*
 * Maps each row of dbo.UrzadzeniaMobilne to an object that LINQ to SQL can track. A row holds a
 * device token, its hash computed by the database, the platform, the app version, registration and
 * last-activity times, an active flag and the owning operator. Each column setter does nothing
 * when the value is unchanged; otherwise it calls the partial OnXChanging hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged and calls OnXChanged. The owner is
 * held twice, as the OperatorId column and as the Operatorzy reference. Once the reference is
 * loaded or assigned, only the Operatorzy setter may change the owner, and it also updates the
 * operator's UrzadzeniaMobilnes collection.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UrzadzeniaMobilne")]
	public partial class UrzadzeniaMobilne : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that something on this object is about to change, not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _OperatorId;
		
		private string _Token;
		
		private System.Data.Linq.Binary _TokenHash;
		
		private string _Platforma;
		
		private string _AppVersion;
		
		private System.DateTime _DataRejestracji;
		
		private System.Nullable<System.DateTime> _OstatnioAktywne;
		
		private bool _Aktywne;
		
		/// <summary>
		/// Reference to the owning operator; its HasLoadedOrAssignedValue flag decides whether
		/// OperatorId may still be set directly.
		/// </summary>
		private EntityRef<Operatorzy> _Operatorzy;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Optional partial hooks; any that no other part of the class implements are dropped, together
    /// with their calls.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnOperatorIdChanging(int value);
    partial void OnOperatorIdChanged();
    partial void OnTokenChanging(string value);
    partial void OnTokenChanged();
    partial void OnTokenHashChanging(System.Data.Linq.Binary value);
    partial void OnTokenHashChanged();
    partial void OnPlatformaChanging(string value);
    partial void OnPlatformaChanged();
    partial void OnAppVersionChanging(string value);
    partial void OnAppVersionChanged();
    partial void OnDataRejestracjiChanging(System.DateTime value);
    partial void OnDataRejestracjiChanged();
    partial void OnOstatnioAktywneChanging(System.Nullable<System.DateTime> value);
    partial void OnOstatnioAktywneChanged();
    partial void OnAktywneChanging(bool value);
    partial void OnAktywneChanged();
    #endregion
		
		public UrzadzeniaMobilne()
		{
			this._Operatorzy = default(EntityRef<Operatorzy>);
			// Called last, so a partial implementation already sees the reference field reset.
			OnCreated();
		}
		
		/// <summary>
		/// Identity column: with AutoSync.OnInsert, the value the database assigns is read back
		/// into _Id after insert, so a new object reports 0 until it is submitted.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", DbType="Int NOT NULL")]
		public int OperatorId
		{
			get
			{
				return this._OperatorId;
			}
			set
			{
				if ((this._OperatorId != value))
				{
					// Changing the raw key while a reference is present would put the two out of
					// step, so the setter throws instead; to change the owner, assign Operatorzy.
					if (this._Operatorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOperatorIdChanging(value);
					this.SendPropertyChanging();
					this._OperatorId = value;
					this.SendPropertyChanged("OperatorId");
					this.OnOperatorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Token", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Token
		{
			get
			{
				return this._Token;
			}
			set
			{
				if ((this._Token != value))
				{
					this.OnTokenChanging(value);
					this.SendPropertyChanging();
					this._Token = value;
					this.SendPropertyChanged("Token");
					this.OnTokenChanged();
				}
			}
		}
		
		/// <summary>
		/// The database computes this column, so LINQ to SQL rereads it after every insert and
		/// update (AutoSync.Always). UpdateCheck.Never keeps it out of the concurrency comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TokenHash", AutoSync=AutoSync.Always, DbType="Binary(32) NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TokenHash
		{
			get
			{
				return this._TokenHash;
			}
			set
			{
				if ((this._TokenHash != value))
				{
					this.OnTokenHashChanging(value);
					this.SendPropertyChanging();
					this._TokenHash = value;
					this.SendPropertyChanged("TokenHash");
					this.OnTokenHashChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Platforma", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Platforma
		{
			get
			{
				return this._Platforma;
			}
			set
			{
				if ((this._Platforma != value))
				{
					this.OnPlatformaChanging(value);
					this.SendPropertyChanging();
					this._Platforma = value;
					this.SendPropertyChanged("Platforma");
					this.OnPlatformaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppVersion", DbType="NVarChar(50)")]
		public string AppVersion
		{
			get
			{
				return this._AppVersion;
			}
			set
			{
				if ((this._AppVersion != value))
				{
					this.OnAppVersionChanging(value);
					this.SendPropertyChanging();
					this._AppVersion = value;
					this.SendPropertyChanged("AppVersion");
					this.OnAppVersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRejestracji", DbType="DateTime NOT NULL")]
		public System.DateTime DataRejestracji
		{
			get
			{
				return this._DataRejestracji;
			}
			set
			{
				if ((this._DataRejestracji != value))
				{
					this.OnDataRejestracjiChanging(value);
					this.SendPropertyChanging();
					this._DataRejestracji = value;
					this.SendPropertyChanged("DataRejestracji");
					this.OnDataRejestracjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OstatnioAktywne", DbType="DateTime")]
		public System.Nullable<System.DateTime> OstatnioAktywne
		{
			get
			{
				return this._OstatnioAktywne;
			}
			set
			{
				if ((this._OstatnioAktywne != value))
				{
					this.OnOstatnioAktywneChanging(value);
					this.SendPropertyChanging();
					this._OstatnioAktywne = value;
					this.SendPropertyChanged("OstatnioAktywne");
					this.OnOstatnioAktywneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aktywne", DbType="Bit NOT NULL")]
		public bool Aktywne
		{
			get
			{
				return this._Aktywne;
			}
			set
			{
				if ((this._Aktywne != value))
				{
					this.OnAktywneChanging(value);
					this.SendPropertyChanging();
					this._Aktywne = value;
					this.SendPropertyChanged("Aktywne");
					this.OnAktywneChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key link from OperatorId to the operator's ID; the setter keeps the key, this
		/// reference and the operator's UrzadzeniaMobilnes collection in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_UrzadzeniaMobilne", Storage="_Operatorzy", ThisKey="OperatorId", OtherKey="ID", IsForeignKey=true)]
		public Operatorzy Operatorzy
		{
			get
			{
				return this._Operatorzy.Entity;
			}
			set
			{
				Operatorzy previousValue = this._Operatorzy.Entity;
				// The second test lets the first assignment run even when it repeats the current
				// value, such as null, so that the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Operatorzy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this device leaves the old operator's
						// collection, so anything reacting to that removal sees the device already
						// detached.
						this._Operatorzy.Entity = null;
						previousValue.UrzadzeniaMobilnes.Remove(this);
					}
					this._Operatorzy.Entity = value;
					if ((value != null))
					{
						value.UrzadzeniaMobilnes.Add(this);
						// Writes the field directly, because the OperatorId setter would now
						// throw. No OperatorId notification is raised. Assigning an operator whose
						// ID is 7 leaves OperatorId at 7.
						this._OperatorId = value.ID;
					}
					else
					{
						// Detaching resets the key to 0, because the int field cannot hold null.
						this._OperatorId = default(int);
					}
					this.SendPropertyChanged("Operatorzy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// LINQ to SQL change tracking listens for this event to capture original values, so it
		/// must fire before the field is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args that carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
