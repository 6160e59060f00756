/*
 * Maps dbo.ZalacznikiOtrzymane rows for LINQ to SQL: a binary Zalacznik, a Nazwa of up to 250
 * characters and a nullable Obiekt key that points at the Id of an Otrzymana row. The Otrzymana
 * property carries the related object, writes its Id into Obiekt and moves this row between
 * Otrzymana.ZalacznikiOtrzymanes collections. After that object is loaded or assigned, Obiekt can
 * no longer be set directly. Setters skip unchanged values and raise PropertyChanging and
 * PropertyChanged around each store for DataContext change tracking.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZalacznikiOtrzymane")]
	public class ZalacznikiOtrzymane : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Obiekt;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;

		private EntityRef<Otrzymana> _Otrzymana;

		public ZalacznikiOtrzymane()
		{
			this._Otrzymana = default(EntityRef<Otrzymana>);
		}
		
		/// <summary>
		/// This identity value comes from the database and is copied back by AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obiekt", DbType="Int")]
		public System.Nullable<int> Obiekt
		{
			get
			{
				return this._Obiekt;
			}
			set
			{
				if ((this._Obiekt != value))
				{
					// Once Otrzymana is loaded or assigned, Obiekt may only change by assigning
					// Otrzymana.
					if (this._Otrzymana.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Obiekt = value;
					this.SendPropertyChanged("Obiekt");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this VarBinary(MAX) column out of the optimistic-concurrency
		/// comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Zalacznik
		{
			get
			{
				return this._Zalacznik;
			}
			set
			{
				// The != on byte[] compares references. A new array with identical bytes still
				// counts as a change, while editing the current array in place never calls this
				// setter.
				if ((this._Zalacznik != value))
				{
					this.SendPropertyChanging();
					this._Zalacznik = value;
					this.SendPropertyChanged("Zalacznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(250)")]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		/// <summary>
		/// Obiekt joins to Otrzymana.Id, and DeleteRule records a cascading delete for the
		/// relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Otrzymana_ZalacznikiOtrzymane", Storage="_Otrzymana", ThisKey="Obiekt", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Otrzymana Otrzymana
		{
			get
			{
				return this._Otrzymana.Entity;
			}
			set
			{
				Otrzymana previousValue = this._Otrzymana.Entity;
				// The second test lets a first assignment through even when it equals the
				// unassigned current value.
				if (((previousValue != value) 
							|| (this._Otrzymana.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Otrzymana.Entity = null;
						previousValue.ZalacznikiOtrzymanes.Remove(this);
					}
					this._Otrzymana.Entity = value;
					if ((value != null))
					{
						value.ZalacznikiOtrzymanes.Add(this);
						// This writes the field, since the Obiekt setter would throw once the
						// reference is assigned.
						this._Obiekt = value.Id;
					}
					else
					{
						// A null Otrzymana clears Obiekt to null.
						this._Obiekt = default(Nullable<int>);
					}
					this.SendPropertyChanged("Otrzymana");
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
