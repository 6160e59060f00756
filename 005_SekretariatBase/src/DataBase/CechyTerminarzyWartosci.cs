/*
 * Maps one row of dbo.CechyTerminarzyWartosci to an object for LINQ to SQL, with a nullable link
 * to a Rezerwacje row and a Wartosc string. Every setter ignores an equal value; otherwise it
 * raises PropertyChanging, stores the value and raises PropertyChanged, which is how a DataContext
 * tracking this object learns of edits. The Rezerwacje property and the Rezerwacja key are kept in
 * step. Assigning the object writes the key, and once the object is loaded or assigned, the key
 * setter refuses direct changes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CechyTerminarzyWartosci")]
	public class CechyTerminarzyWartosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise,
		/// because the name is never reported before a change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Rezerwacja;
		
		private System.Nullable<int> _Cecha;
		
		private string _Wartosc;

		private EntityRef<Rezerwacje> _Rezerwacje;

		public CechyTerminarzyWartosci()
		{
			this._Rezerwacje = default(EntityRef<Rezerwacje>);
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
		/// object after the insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rezerwacja", DbType="Int")]
		public System.Nullable<int> Rezerwacja
		{
			get
			{
				return this._Rezerwacja;
			}
			set
			{
				if ((this._Rezerwacja != value))
				{
					// Once the linked Rezerwacje is loaded or assigned, the key may only change
					// through the Rezerwacje property, so the key and the object cannot disagree.
					if (this._Rezerwacje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Rezerwacja = value;
					this.SendPropertyChanged("Rezerwacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cecha", DbType="Int")]
		public System.Nullable<int> Cecha
		{
			get
			{
				return this._Cecha;
			}
			set
			{
				if ((this._Cecha != value))
				{
					this.SendPropertyChanging();
					this._Cecha = value;
					this.SendPropertyChanged("Cecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="VarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rezerwacje_CechyTerminarzyWartosci", Storage="_Rezerwacje", ThisKey="Rezerwacja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Rezerwacje Rezerwacje
		{
			get
			{
				return this._Rezerwacje.Entity;
			}
			set
			{
				Rezerwacje previousValue = this._Rezerwacje.Entity;
				// The second test lets a first assignment through even when it equals the current,
				// never-assigned value.
				if (((previousValue != value) 
							|| (this._Rezerwacje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference must be cleared before Remove. Remove runs the parent's
						// detach handler, which assigns null back into this setter, and that
						// nested call then finds nothing to change and returns.
						this._Rezerwacje.Entity = null;
						previousValue.CechyTerminarzyWartoscis.Remove(this);
					}
					// Setting the entity before Add makes the attach handler's reassignment of
					// this same parent a no-op instead of a loop.
					this._Rezerwacje.Entity = value;
					if ((value != null))
					{
						value.CechyTerminarzyWartoscis.Add(this);
						// This writes the field rather than the Rezerwacja property, whose setter
						// would throw now that the reference has a value.
						this._Rezerwacja = value.Id;
					}
					else
					{
						this._Rezerwacja = default(Nullable<int>);
					}
					this.SendPropertyChanged("Rezerwacje");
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
