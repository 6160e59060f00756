/*
 * Maps dbo.TerminarzWlasciwosci rows for LINQ to SQL: a Nazwa string of up to 100 characters and a
 * Wartosc string of up to 200, tied by a nullable Terminarz key to one Terminarz. The Terminarz1
 * property holds the related object. It keeps the key and that Terminarz's TerminarzWlasciwoscis
 * collection in step, while the key's own setter refuses changes once the object is loaded or
 * assigned. Every setter skips unchanged values and raises PropertyChanging then PropertyChanged
 * so a DataContext sees the edit.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TerminarzWlasciwosci")]
	public class TerminarzWlasciwosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Terminarz;
		
		private string _Nazwa;
		
		private string _Wartosc;

		private EntityRef<Terminarz> _Terminarz1;

		public TerminarzWlasciwosci()
		{
			this._Terminarz1 = default(EntityRef<Terminarz>);
		}
		
		/// <summary>
		/// The database generates this identity, and AutoSync.OnInsert copies it back after insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terminarz", DbType="Int")]
		public System.Nullable<int> Terminarz
		{
			get
			{
				return this._Terminarz;
			}
			set
			{
				if ((this._Terminarz != value))
				{
					// After Terminarz1 is loaded or assigned, the key may only change through
					// Terminarz1.
					if (this._Terminarz1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Terminarz = value;
					this.SendPropertyChanged("Terminarz");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(100) limit is declared for the database only, and this setter does not check
		/// the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(200)")]
		public string Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_TerminarzWlasciwosci", Storage="_Terminarz1", ThisKey="Terminarz", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Terminarz Terminarz1
		{
			get
			{
				return this._Terminarz1.Entity;
			}
			set
			{
				Terminarz previousValue = this._Terminarz1.Entity;
				// The second test lets a first assignment through even when it matches the
				// unassigned current value.
				if (((previousValue != value) 
							|| (this._Terminarz1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared, then this row leaves the old Terminarz's
						// collection before the new link is set.
						this._Terminarz1.Entity = null;
						previousValue.TerminarzWlasciwoscis.Remove(this);
					}
					this._Terminarz1.Entity = value;
					if ((value != null))
					{
						value.TerminarzWlasciwoscis.Add(this);
						// This writes the field rather than the Terminarz property, which would
						// throw now that the reference is assigned.
						this._Terminarz = value.Id;
					}
					else
					{
						// A null Terminarz1 leaves the key null.
						this._Terminarz = default(Nullable<int>);
					}
					this.SendPropertyChanged("Terminarz1");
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
