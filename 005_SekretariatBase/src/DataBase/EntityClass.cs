/*
 * Maps five database tables to LINQ to SQL entity classes, one class per table, whose properties
 * are bound to columns through mapping attributes. Each property setter acts only on a real
 * change: it raises PropertyChanging before writing the field and PropertyChanged after, which
 * lets a change tracker record the old state before it is lost. In two parent–child links,
 * KsiegaJakosciStruktura to KsiegaJakosciStrukturaObiekty and Rezerwacje to RezerwacjeKontrahenci,
 * the child's reference property and the parent's EntitySet callbacks call each other, so the
 * foreign key column and both ends of the link stay in step. Polki acts as parent to two child
 * sets in the same way. Warning 1591 (missing XML comments) is switched off for the whole file.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KsiegaJakosciStruktura")]
	public class KsiegaJakosciStruktura : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// raise, so listeners learn that the entity is about to change but not which property; it
		/// is allocated once per class rather than once per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private System.Nullable<int> _IdNadrzednego;
		
		/// <summary>
		/// Holds the children whose Struktura column equals this row's Id, per the association
		/// below; the constructor creates it with callbacks that fix up each child's back
		/// reference.
		/// </summary>
		private EntitySet<KsiegaJakosciStrukturaObiekty> _KsiegaJakosciStrukturaObiekties;
		
		public KsiegaJakosciStruktura()
		{
			// With these callbacks, adding a child to the set points its KsiegaJakosciStruktura at
			// this object and removing it clears that reference, so code may link the pair from
			// either side.
			this._KsiegaJakosciStrukturaObiekties = new EntitySet<KsiegaJakosciStrukturaObiekty>(new Action<KsiegaJakosciStrukturaObiekty>(this.attach_KsiegaJakosciStrukturaObiekties), new Action<KsiegaJakosciStrukturaObiekty>(this.detach_KsiegaJakosciStrukturaObiekties));
		}
		
		/// <summary>
		/// The database assigns Id on insert and AutoSync.OnInsert copies it back into this
		/// property afterwards, so a new object holds 0 until it has been inserted.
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
				// Events fire only when the value differs, and PropertyChanging is raised before
				// the field is written so that a listener still sees the old value.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The VarChar length is only declared in the mapping; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)")]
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
		/// No association is mapped for this column, so it is read and written as a bare number;
		/// lifted comparison treats null as equal to null, so setting null twice raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNadrzednego", DbType="Int")]
		public System.Nullable<int> IdNadrzednego
		{
			get
			{
				return this._IdNadrzednego;
			}
			set
			{
				if ((this._IdNadrzednego != value))
				{
					this.SendPropertyChanging();
					this._IdNadrzednego = value;
					this.SendPropertyChanged("IdNadrzednego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KsiegaJakosciStruktura_KsiegaJakosciStrukturaObiekty", Storage="_KsiegaJakosciStrukturaObiekties", ThisKey="Id", OtherKey="Struktura")]
		public EntitySet<KsiegaJakosciStrukturaObiekty> KsiegaJakosciStrukturaObiekties
		{
			get
			{
				return this._KsiegaJakosciStrukturaObiekties;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the set
				// object, so the attach and detach callbacks wired in the constructor stay in
				// force.
				this._KsiegaJakosciStrukturaObiekties.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Both raise helpers do nothing when no handler is subscribed.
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
		
		/// <summary>
		/// Announces a change on this parent and then points the child here; the child's reference
		/// setter also writes the child's Struktura key from this Id.
		/// </summary>
		private void attach_KsiegaJakosciStrukturaObiekties(KsiegaJakosciStrukturaObiekty entity)
		{
			this.SendPropertyChanging();
			entity.KsiegaJakosciStruktura = this;
		}
		
		/// <summary>
		/// Mirror of attach: clearing the child's reference also sets its Struktura key to null
		/// through the child's setter.
		/// </summary>
		private void detach_KsiegaJakosciStrukturaObiekties(KsiegaJakosciStrukturaObiekty entity)
		{
			this.SendPropertyChanging();
			entity.KsiegaJakosciStruktura = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KsiegaJakosciStrukturaObiekty")]
	public class KsiegaJakosciStrukturaObiekty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Struktura;
		
		private string _Rodzaj;
		
		private System.Nullable<int> _Obiekt;
		
		/// <summary>
		/// Holds the parent object once it has been loaded or assigned; its
		/// HasLoadedOrAssignedValue flag governs both the key setter and the reference setter
		/// below.
		/// </summary>
		private EntityRef<KsiegaJakosciStruktura> _KsiegaJakosciStruktura;
		
		public KsiegaJakosciStrukturaObiekty()
		{
			this._KsiegaJakosciStruktura = default(EntityRef<KsiegaJakosciStruktura>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Struktura", DbType="Int")]
		public System.Nullable<int> Struktura
		{
			get
			{
				return this._Struktura;
			}
			set
			{
				if ((this._Struktura != value))
				{
					// The raw key may change only while the parent reference is untouched. For
					// example, after obj.KsiegaJakosciStruktura = s with s.Id 7, _Struktura is 7,
					// and obj.Struktura = 8 then throws
					// ForeignKeyReferenceAlreadyHasValueException; the link must be changed
					// through the reference instead.
					if (this._KsiegaJakosciStruktura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Struktura = value;
					this.SendPropertyChanged("Struktura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="VarChar(10)")]
		public string Rodzaj
		{
			get
			{
				return this._Rodzaj;
			}
			set
			{
				if ((this._Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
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
					this.SendPropertyChanging();
					this._Obiekt = value;
					this.SendPropertyChanged("Obiekt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="KsiegaJakosciStruktura_KsiegaJakosciStrukturaObiekty", Storage="_KsiegaJakosciStruktura", ThisKey="Struktura", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public KsiegaJakosciStruktura KsiegaJakosciStruktura
		{
			get
			{
				return this._KsiegaJakosciStruktura.Entity;
			}
			set
			{
				KsiegaJakosciStruktura previousValue = this._KsiegaJakosciStruktura.Entity;
				// The second test lets an assignment through even when it equals the current
				// value, as long as the reference has not yet been loaded or assigned; setting
				// null on a fresh object therefore still marks it as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._KsiegaJakosciStruktura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity field is cleared before Remove because Remove runs the old
						// parent's detach callback, which sets this property to null again; that
						// nested call finds null equal to null on an assigned reference and
						// returns at once instead of recursing.
						this._KsiegaJakosciStruktura.Entity = null;
						previousValue.KsiegaJakosciStrukturaObiekties.Remove(this);
					}
					this._KsiegaJakosciStruktura.Entity = value;
					if ((value != null))
					{
						// Add runs the new parent's attach callback, which assigns this property
						// again; the field already holds value and is marked assigned, so that
						// nested call does nothing.
						value.KsiegaJakosciStrukturaObiekties.Add(this);
						// The key field is written directly, not through the Struktura setter,
						// which would throw now that the reference is assigned; a parent that is
						// not yet inserted still has Id 0 at this point.
						this._Struktura = value.Id;
					}
					else
					{
						// After unlinking, the key is null, so the row is saved with no parent.
						this._Struktura = default(Nullable<int>);
					}
					this.SendPropertyChanged("KsiegaJakosciStruktura");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RezerwacjeKontrahenci")]
	public class RezerwacjeKontrahenci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Rezerwacja;
		
		private System.Nullable<int> _Kontrahent;
		
		/// <summary>
		/// WyslanoSMS and PotwierdzenieSMS map to nullable Bit columns and so hold three states:
		/// null, true or false.
		/// </summary>
		private System.Nullable<bool> _WyslanoSMS;
		
		private System.Nullable<bool> _PotwierdzenieSMS;
		
		private EntityRef<Rezerwacje> _Rezerwacje;
		
		public RezerwacjeKontrahenci()
		{
			this._Rezerwacje = default(EntityRef<Rezerwacje>);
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
					// The same rule as Struktura above: once Rezerwacje is loaded or assigned, the
					// key can only change through that reference.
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
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WyslanoSMS", DbType="Bit")]
		public System.Nullable<bool> WyslanoSMS
		{
			get
			{
				return this._WyslanoSMS;
			}
			set
			{
				if ((this._WyslanoSMS != value))
				{
					this.SendPropertyChanging();
					this._WyslanoSMS = value;
					this.SendPropertyChanged("WyslanoSMS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PotwierdzenieSMS", DbType="Bit")]
		public System.Nullable<bool> PotwierdzenieSMS
		{
			get
			{
				return this._PotwierdzenieSMS;
			}
			set
			{
				if ((this._PotwierdzenieSMS != value))
				{
					this.SendPropertyChanging();
					this._PotwierdzenieSMS = value;
					this.SendPropertyChanged("PotwierdzenieSMS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rezerwacje_RezerwacjeKontrahenci", Storage="_Rezerwacje", ThisKey="Rezerwacja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Rezerwacje Rezerwacje
		{
			get
			{
				return this._Rezerwacje.Entity;
			}
			set
			{
				// The same unlink-then-link sequence as KsiegaJakosciStrukturaObiekty's reference
				// setter, applied to the parent's RezerwacjeKontrahencis set.
				Rezerwacje previousValue = this._Rezerwacje.Entity;
				if (((previousValue != value) 
							|| (this._Rezerwacje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before Remove so that any reassignment to null
						// made during the removal finds the link already gone.
						this._Rezerwacje.Entity = null;
						previousValue.RezerwacjeKontrahencis.Remove(this);
					}
					this._Rezerwacje.Entity = value;
					if ((value != null))
					{
						value.RezerwacjeKontrahencis.Add(this);
						// The key is copied straight from the parent's Id, again bypassing the
						// Rezerwacja setter, which would throw here.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Polki")]
	public class Polki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private System.Nullable<int> _Polozenie;
		
		/// <summary>
		/// Holds the children whose Polka column equals this Id; Segregatories below uses the same
		/// key column on its own table.
		/// </summary>
		private EntitySet<PolkiPrawa> _PolkiPrawas;
		
		private EntitySet<Segregatory> _Segregatories;
		
		public Polki()
		{
			// Both sets get their own callbacks, so adding a PolkiPrawa or a Segregatory points
			// that child's Polki property at this object and removing it sets that property to
			// null.
			this._PolkiPrawas = new EntitySet<PolkiPrawa>(new Action<PolkiPrawa>(this.attach_PolkiPrawas), new Action<PolkiPrawa>(this.detach_PolkiPrawas));
			this._Segregatories = new EntitySet<Segregatory>(new Action<Segregatory>(this.attach_Segregatories), new Action<Segregatory>(this.detach_Segregatories));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Polki_PolkiPrawa", Storage="_PolkiPrawas", ThisKey="Id", OtherKey="Polka")]
		public EntitySet<PolkiPrawa> PolkiPrawas
		{
			get
			{
				return this._PolkiPrawas;
			}
			set
			{
				this._PolkiPrawas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Polki_Segregatory", Storage="_Segregatories", ThisKey="Id", OtherKey="Polka")]
		public EntitySet<Segregatory> Segregatories
		{
			get
			{
				return this._Segregatories;
			}
			set
			{
				this._Segregatories.Assign(value);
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
		
		/// <summary>
		/// Raises PropertyChanging on this object first, then hands the link to the child's Polki
		/// property.
		/// </summary>
		private void attach_PolkiPrawas(PolkiPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Polki = this;
		}
		
		private void detach_PolkiPrawas(PolkiPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Polki = null;
		}
		
		/// <summary>
		/// Same as attach_PolkiPrawas, but for the Segregatories set.
		/// </summary>
		private void attach_Segregatories(Segregatory entity)
		{
			this.SendPropertyChanging();
			entity.Polki = this;
		}
		
		private void detach_Segregatories(Segregatory entity)
		{
			this.SendPropertyChanging();
			entity.Polki = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UstawieniaList")]
	public class UstawieniaList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Operator has no mapped association; it is stored as a plain nullable number.
		/// </summary>
		private System.Nullable<int> _Operator;
		
		private string _GridView;
		
		/// <summary>
		/// Binary blob kept in a VarBinary(MAX) column; see the Layout setter for how changes to it
		/// are detected.
		/// </summary>
		private byte[] _Layout;
		
		/// <summary>
		/// No associations are mapped for this table, so the constructor has nothing to wire up.
		/// </summary>
		public UstawieniaList()
		{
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
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GridView", DbType="VarChar(200)")]
		public string GridView
		{
			get
			{
				return this._GridView;
			}
			set
			{
				if ((this._GridView != value))
				{
					this.SendPropertyChanging();
					this._GridView = value;
					this.SendPropertyChanged("GridView");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of optimistic concurrency checks, so an update
		/// does not compare the stored blob with the value that was first read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Layout", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Layout
		{
			get
			{
				return this._Layout;
			}
			set
			{
				// Arrays are compared by reference here: editing the bytes in place raises no
				// events, so a new array must be assigned for the change to be seen.
				if ((this._Layout != value))
				{
					this.SendPropertyChanging();
					this._Layout = value;
					this.SendPropertyChanged("Layout");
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
#pragma warning restore 1591
