/*
 * Maps one edge of a process diagram as a pair of strings, Start and Stop, owned by a Procesy
 * parent. The Proces key and the Procesy reference are kept in step. The raw key may change only
 * before a parent has been loaded or assigned. After that, the reference setter moves the edge and
 * updates the parents' ProcesyPolaczenias sets. Setters raise PropertyChanging before and
 * PropertyChanged after a real change for DataContext tracking.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Connection of a process diagram from element Start to element Stop (the elements' Guid
	/// values).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcesyPolaczenia")]
	public class ProcesyPolaczenia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Proces;
		
		/// <summary>
		/// Start and Stop are plain text of up to 120 characters, and nothing here checks that they
		/// name elements of the same diagram.
		/// </summary>
		private string _Start;
		
		private string _Stop;
		
		/// <summary>
		/// Deferred reference to the owning diagram; unloaded until read or assigned.
		/// </summary>
		private EntityRef<Procesy> _Procesy;
		
		public ProcesyPolaczenia()
		{
			this._Procesy = default(EntityRef<Procesy>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proces", DbType="Int")]
		public System.Nullable<int> Proces
		{
			get
			{
				return this._Proces;
			}
			set
			{
				if ((this._Proces != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once a diagram is loaded
					// or assigned, since a direct key change would contradict the reference.
					// Reassign Procesy instead.
					if (this._Procesy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Proces = value;
					this.SendPropertyChanged("Proces");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="VarChar(120)")]
		public string Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop", DbType="VarChar(120)")]
		public string Stop
		{
			get
			{
				return this._Stop;
			}
			set
			{
				if ((this._Stop != value))
				{
					this.SendPropertyChanging();
					this._Stop = value;
					this.SendPropertyChanged("Stop");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the diagram link; CASCADE records that deleting a diagram deletes
		/// its connections in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procesy_ProcesyPolaczenia", Storage="_Procesy", ThisKey="Proces", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Procesy Procesy
		{
			get
			{
				return this._Procesy.Entity;
			}
			set
			{
				Procesy previousValue = this._Procesy.Entity;
				// Acts on a different diagram or on a reference not yet loaded, so a first
				// assignment of null still records an assigned value.
				if (((previousValue != value) 
							|| (this._Procesy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a re-entrant call of this setter
						// with null finds nothing to change.
						this._Procesy.Entity = null;
						previousValue.ProcesyPolaczenias.Remove(this);
					}
					this._Procesy.Entity = value;
					if ((value != null))
					{
						value.ProcesyPolaczenias.Add(this);
						// The key follows the diagram's Id, for example diagram 3 gives Proces 3;
						// null clears it.
						this._Proces = value.Id;
					}
					else
					{
						this._Proces = default(Nullable<int>);
					}
					this.SendPropertyChanged("Procesy");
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
