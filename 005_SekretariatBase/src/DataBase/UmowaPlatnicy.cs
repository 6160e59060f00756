/*
 * Maps one row of dbo.UmowaPlatnicy, linking a parent Umowa with a Kontrahent value, to an object
 * that LINQ to SQL can track and save. Column setters skip unchanged values and otherwise raise
 * PropertyChanging and PropertyChanged around the store, with hooks before and after. The Umowa1
 * setter keeps the Umowa key and the parent's UmowaPlatnicies collection in step, and a loaded or
 * assigned reference makes direct key changes throw.
 */
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UmowaPlatnicy")]
	public partial class UmowaPlatnicy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances; PropertyChanging never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		private System.Nullable<int> _Umowa;
		
		/// <summary>
		/// Plain nullable int with no association in this class, so it can be set at any time.
		/// </summary>
		private System.Nullable<int> _Kontrahent;
		
		private EntityRef<Umowa> _Umowa1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnGuidChanging(System.Nullable<System.Guid> value);
    partial void OnGuidChanged();
    partial void OnUmowaChanging(System.Nullable<int> value);
    partial void OnUmowaChanged();
    partial void OnKontrahentChanging(System.Nullable<int> value);
    partial void OnKontrahentChanged();
    #endregion

		public UmowaPlatnicy()
		{
			this._Umowa1 = default(EntityRef<Umowa>);
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY key from the database, read back into _Id after insert.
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
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Umowa", DbType="Int")]
		public System.Nullable<int> Umowa
		{
			get
			{
				return this._Umowa;
			}
			set
			{
				if ((this._Umowa != value))
				{
					// Throws while Umowa1 is loaded or assigned, since changing the key alone
					// would split key and reference.
					if (this._Umowa1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUmowaChanging(value);
					this.SendPropertyChanging();
					this._Umowa = value;
					this.SendPropertyChanged("Umowa");
					this.OnUmowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kontrahent", DbType="Int")]
		public System.Nullable<int> Kontrahent
		{
			get
			{
				return this._Kontrahent;
			}
			set
			{
				if ((this._Kontrahent != value))
				{
					this.OnKontrahentChanging(value);
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
					this.OnKontrahentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaPlatnicy", Storage="_Umowa1", ThisKey="Umowa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Umowa Umowa1
		{
			get
			{
				return this._Umowa1.Entity;
			}
			set
			{
				Umowa previousValue = this._Umowa1.Entity;
				// Also runs when nothing is loaded or assigned yet, so a first null assignment
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Umowa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before leaving the old parent's collection.
						this._Umowa1.Entity = null;
						previousValue.UmowaPlatnicies.Remove(this);
					}
					this._Umowa1.Entity = value;
					if ((value != null))
					{
						value.UmowaPlatnicies.Add(this);
						// Direct field write, since the Umowa setter would throw here; a parent
						// with Id 8 leaves _Umowa at 8.
						this._Umowa = value.Id;
					}
					else
					{
						this._Umowa = default(Nullable<int>);
					}
					// Only Umowa1 is announced, not Umowa.
					this.SendPropertyChanged("Umowa1");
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
		
		/// <summary>
		/// Builds fresh arguments with the property name; silent without handlers.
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
#pragma warning restore 1591
