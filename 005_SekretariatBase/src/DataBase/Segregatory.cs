/*
 * Maps the dbo.Segregatory table to a LINQ to SQL entity for a binder, with change events on every
 * column and two associations kept in step from both ends. Each column setter does nothing when
 * the value is unchanged; otherwise it raises PropertyChanging before storing and PropertyChanged
 * after, which lets a DataContext track edits. The Polki reference and the Polka key hold the same
 * shelf: setting Polki rewrites Polka, and setting Polka directly is refused once a shelf entity
 * is loaded or assigned. The SegregatorPrawas set calls back into each row added or removed, so
 * the row's Segregatory reference matches.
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
	/// Binder of the archive. Its documents live in the archive database named by Baza; it stands
	/// on a shelf (Polka) at position Polozenie.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Segregatory")]
	public class Segregatory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every setter and every binder, so PropertyChanging carries no
		/// property name and listeners learn only that something on the entity will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private string _Baza;
		
		private string _Kolor;
		
		private System.Nullable<int> _Wielkosc;
		
		private System.Nullable<int> _Polka;
		
		private System.Nullable<int> _Polozenie;
		
		private EntitySet<SegregatorPrawa> _SegregatorPrawas;
		
		private EntityRef<Polki> _Polki;
		
		public Segregatory()
		{
			// The attach and detach callbacks run whenever a SegregatorPrawa row enters or leaves
			// this set, so the child side of the link is updated as well.
			this._SegregatorPrawas = new EntitySet<SegregatorPrawa>(new Action<SegregatorPrawa>(this.attach_SegregatorPrawas), new Action<SegregatorPrawa>(this.detach_SegregatorPrawas));
			this._Polki = default(EntityRef<Polki>);
		}
		
		/// <summary>
		/// The database assigns Id on insert, and AutoSync copies it back after SubmitChanges, so a
		/// new binder reads 0 until then.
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
				// Equal values skip the whole block, so assigning the current value raises no
				// events and marks nothing changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baza", DbType="VarChar(50)")]
		public string Baza
		{
			get
			{
				return this._Baza;
			}
			set
			{
				if ((this._Baza != value))
				{
					this.SendPropertyChanging();
					this._Baza = value;
					this.SendPropertyChanged("Baza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolor", DbType="VarChar(20)")]
		public string Kolor
		{
			get
			{
				return this._Kolor;
			}
			set
			{
				if ((this._Kolor != value))
				{
					this.SendPropertyChanging();
					this._Kolor = value;
					this.SendPropertyChanged("Kolor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wielkosc", DbType="Int")]
		public System.Nullable<int> Wielkosc
		{
			get
			{
				return this._Wielkosc;
			}
			set
			{
				if ((this._Wielkosc != value))
				{
					this.SendPropertyChanging();
					this._Wielkosc = value;
					this.SendPropertyChanged("Wielkosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Polka", DbType="Int")]
		public System.Nullable<int> Polka
		{
			get
			{
				return this._Polka;
			}
			set
			{
				if ((this._Polka != value))
				{
					// Once the shelf reference is loaded or assigned, the key can only change
					// through Polki; a different Polka here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Polki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Polka = value;
					this.SendPropertyChanged("Polka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Polozenie", DbType="Int")]
		public System.Nullable<int> Polozenie
		{
			get
			{
				return this._Polozenie;
			}
			set
			{
				if ((this._Polozenie != value))
				{
					this.SendPropertyChanging();
					this._Polozenie = value;
					this.SendPropertyChanged("Polozenie");
				}
			}
		}
		
		/// <summary>
		/// The binder's name with the shelf it stands on, as the document's binder lookup shows it.
		/// </summary>
		public string NazwaPolka
		{
			get
			{
				// Example: Nazwa "A1" on a shelf named "R2" gives "A1 (R2)"; with no shelf it is
				// just "A1".
				return this.Polki == null ? this.Nazwa : this.Nazwa + " (" + this.Polki.Nazwa + ")";
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segregatory_SegregatorPrawa", Storage="_SegregatorPrawas", ThisKey="Id", OtherKey="Segregator")]
		public EntitySet<SegregatorPrawa> SegregatorPrawas
		{
			get
			{
				return this._SegregatorPrawas;
			}
			set
			{
				// Assign refills the existing set rather than replacing the object, so the
				// callbacks wired in the constructor stay in place.
				this._SegregatorPrawas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Polki_Segregatory", Storage="_Polki", ThisKey="Polka", OtherKey="Id", IsForeignKey=true)]
		public Polki Polki
		{
			get
			{
				return this._Polki.Entity;
			}
			set
			{
				Polki previousValue = this._Polki.Entity;
				// The second test lets the first assignment of a never-loaded reference through,
				// even to null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Polki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before Remove, so any call back into this setter
						// with null sees no change and returns instead of looping.
						this._Polki.Entity = null;
						previousValue.Segregatories.Remove(this);
					}
					this._Polki.Entity = value;
					if ((value != null))
					{
						value.Segregatories.Add(this);
						// The key follows the entity: a shelf with Id 7 sets Polka to 7. The field
						// is written directly because the Polka setter would now throw.
						this._Polka = value.Id;
					}
					else
					{
						this._Polka = default(Nullable<int>);
					}
					this.SendPropertyChanged("Polki");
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
		
		private void attach_SegregatorPrawas(SegregatorPrawa entity)
		{
			this.SendPropertyChanging();
			// Calls PropertyChanging first so that this binder is recorded as touched, then sets
			// the child's back-reference so both ends agree.
			entity.Segregatory = this;
		}
		
		private void detach_SegregatorPrawas(SegregatorPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Segregatory = null;
		}
	}
}
