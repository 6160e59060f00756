/*
 * Maps each row of dbo.ZadaniaOdbiorcy for LINQ to SQL, linking a task (Zadanie) to an operator id
 * and a flag for whether an email was sent. Each column setter skips unchanged values; otherwise
 * it calls the OnXChanging hook, raises PropertyChanging, stores the value, raises PropertyChanged
 * and calls OnXChanged. The task link is kept both as ZadanieId and as the Zadanie reference. The
 * Zadanie setter keeps the two in step and moves this row between tasks' ZadaniaOdbiorcies
 * collections, while the operator is only a plain id.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZadaniaOdbiorcy")]
	public partial class ZadaniaOdbiorcy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared args with an empty property name, reused for every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ZadanieId;
		
		private int _OperatorId;
		
		private bool _WyslanoEmail;
		
		private EntityRef<Zadanie> _Zadanie;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnZadanieIdChanging(int value);
    partial void OnZadanieIdChanged();
    partial void OnOperatorIdChanging(int value);
    partial void OnOperatorIdChanged();
    partial void OnWyslanoEmailChanging(bool value);
    partial void OnWyslanoEmailChanged();
    #endregion
		
		public ZadaniaOdbiorcy()
		{
			this._Zadanie = default(EntityRef<Zadanie>);
			OnCreated();
		}
		
		/// <summary>
		/// The database-assigned identity is copied back into _Id after insert.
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
		
		/// <summary>
		/// UpdateCheck.Never here, and on OperatorId and WyslanoEmail, leaves the column out of the
		/// optimistic-concurrency comparison on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZadanieId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ZadanieId
		{
			get
			{
				return this._ZadanieId;
			}
			set
			{
				if ((this._ZadanieId != value))
				{
					// Once the Zadanie reference is loaded or assigned, the raw key is locked so
					// the two cannot diverge; reassign through Zadanie instead.
					if (this._Zadanie.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnZadanieIdChanging(value);
					this.SendPropertyChanging();
					this._ZadanieId = value;
					this.SendPropertyChanged("ZadanieId");
					this.OnZadanieIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No association is mapped for this id, so setting it never throws and touches no
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.OnOperatorIdChanging(value);
					this.SendPropertyChanging();
					this._OperatorId = value;
					this.SendPropertyChanged("OperatorId");
					this.OnOperatorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WyslanoEmail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool WyslanoEmail
		{
			get
			{
				return this._WyslanoEmail;
			}
			set
			{
				if ((this._WyslanoEmail != value))
				{
					this.OnWyslanoEmailChanging(value);
					this.SendPropertyChanging();
					this._WyslanoEmail = value;
					this.SendPropertyChanged("WyslanoEmail");
					this.OnWyslanoEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes setting Zadanie to null mark this row for deletion at submit time,
		/// instead of saving key 0; DeleteRule records the database's cascade on task deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zadanie_ZadaniaOdbiorcy", Storage="_Zadanie", ThisKey="ZadanieId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Zadanie Zadanie
		{
			get
			{
				return this._Zadanie.Entity;
			}
			set
			{
				Zadanie previousValue = this._Zadanie.Entity;
				// The second test lets a first assignment through even when it equals the current
				// value, such as null.
				if (((previousValue != value) 
							|| (this._Zadanie.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before leaving the old task's collection, so code
						// reacting to that removal sees this row already detached.
						this._Zadanie.Entity = null;
						previousValue.ZadaniaOdbiorcies.Remove(this);
					}
					this._Zadanie.Entity = value;
					if ((value != null))
					{
						value.ZadaniaOdbiorcies.Add(this);
						// Sets the field directly to bypass the locked ZadanieId setter; a task
						// with Id 12 leaves ZadanieId at 12.
						this._ZadanieId = value.Id;
					}
					else
					{
						// Without a task the key falls back to 0.
						this._ZadanieId = default(int);
					}
					this.SendPropertyChanged("Zadanie");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before any field changes, so change tracking can record the original values first.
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
