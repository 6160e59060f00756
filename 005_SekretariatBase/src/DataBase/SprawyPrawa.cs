/*
 * Maps dbo.SprawyPrawa, a link row between one Slowniki entry and one Operatorzy entry that
 * carries an access flag and an optional Guid. Both links follow one pattern: the nullable key
 * (Sprawa, Operator) and the entity reference hold the same row. Setting the reference rewrites
 * the key and updates the other side's SprawyPrawas collection. Setting the key directly is
 * refused once the reference is loaded or assigned. Both foreign keys cascade on delete, so
 * deleting the case entry or the operator removes these rows in the database.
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
	/// Access of one operator to one case (a Slowniki row of the case type); Dostepna grants it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SprawyPrawa")]
	public class SprawyPrawa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Kept apart from the identity Id; nothing here fills it, so a new row keeps null unless
		/// the caller sets it.
		/// </summary>
		private System.Nullable<System.Guid> _Guid;
		
		private System.Nullable<int> _Sprawa;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepna;
		
		private EntityRef<Slowniki> _Slowniki;
		
		private EntityRef<Operatorzy> _Operatorzy;
		
		public SprawyPrawa()
		{
			this._Slowniki = default(EntityRef<Slowniki>);
			this._Operatorzy = default(EntityRef<Operatorzy>);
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
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sprawa", DbType="Int")]
		public System.Nullable<int> Sprawa
		{
			get
			{
				return this._Sprawa;
			}
			set
			{
				if ((this._Sprawa != value))
				{
					// A loaded or assigned Slowniki reference makes this key read-only; change the
					// case through Slowniki, or this throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Slowniki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Sprawa = value;
					this.SendPropertyChanged("Sprawa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="Int")]
		public System.Nullable<int> Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					// The same rule holds for the operator: once Operatorzy is loaded or assigned,
					// change it through that reference instead.
					if (this._Operatorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostepna", DbType="Bit")]
		public System.Nullable<bool> Dostepna
		{
			get
			{
				return this._Dostepna;
			}
			set
			{
				// Nullable comparison treats null as a value of its own, so going from null to
				// false still raises both events.
				if ((this._Dostepna != value))
				{
					this.SendPropertyChanging();
					this._Dostepna = value;
					this.SendPropertyChanged("Dostepna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Slowniki_SprawyPrawa", Storage="_Slowniki", ThisKey="Sprawa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Slowniki Slowniki
		{
			get
			{
				return this._Slowniki.Entity;
			}
			set
			{
				Slowniki previousValue = this._Slowniki.Entity;
				// Goes ahead for a different entity, or for the first assignment of a never-loaded
				// reference even to null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Slowniki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a re-entrant call to this setter finds nothing
						// to change.
						this._Slowniki.Entity = null;
						previousValue.SprawyPrawas.Remove(this);
					}
					this._Slowniki.Entity = value;
					if ((value != null))
					{
						value.SprawyPrawas.Add(this);
						// A case entry with Id 12 sets Sprawa to 12. The field is written directly
						// because the Sprawa setter would throw now that the reference is
						// assigned.
						this._Sprawa = value.Id;
					}
					else
					{
						this._Sprawa = default(Nullable<int>);
					}
					this.SendPropertyChanged("Slowniki");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_SprawyPrawa", Storage="_Operatorzy", ThisKey="Operator", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Operatorzy Operatorzy
		{
			get
			{
				return this._Operatorzy.Entity;
			}
			set
			{
				Operatorzy previousValue = this._Operatorzy.Entity;
				if (((previousValue != value) 
							|| (this._Operatorzy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Operatorzy.Entity = null;
						previousValue.SprawyPrawas.Remove(this);
					}
					this._Operatorzy.Entity = value;
					if ((value != null))
					{
						value.SprawyPrawas.Add(this);
						// Copies Operatorzy.ID into the key, for example 4 gives Operator 4;
						// assigning null clears the key.
						this._Operator = value.ID;
					}
					else
					{
						this._Operator = default(Nullable<int>);
					}
					this.SendPropertyChanged("Operatorzy");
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
