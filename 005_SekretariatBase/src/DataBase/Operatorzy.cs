/*
 * Maps rows of the dbo.Operatorzy table to objects for LINQ to SQL and carries the links from an
 * operator to its child rows and to its department dictionary entries. Each column property raises
 * PropertyChanging before and PropertyChanged after a real change, which lets a DataContext track
 * edits. The child collections are EntitySets wired to private attach/detach callbacks that set
 * the child's back-reference. The Slowniki foreign-key property keeps the Dzial key and the
 * dictionary entry's Operatorzies collection in step. SlownikDzial and SlownikDzialNumeracja back
 * the read-only name lookups DzialNazwa and DzialNazwaNumeracja.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Operatorzy")]
	public class Operatorzy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so handlers learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Dictionary row reached through Dzial; it is separate from _Slowniki, which uses the same
		/// key, and setting it never touches _Dzial.
		/// </summary>
		private EntityRef<Slowniki> _SlownikDzial;
		
		/// <summary>
		/// Dictionary row reached through DzialNumeracja, read by DzialNazwaNumeracja.
		/// </summary>
		private EntityRef<Slowniki> _SlownikDzialNumeracja;
		
		private int _ID;
		
		private System.Nullable<System.Guid> _GUID;
		
		private string _Kod;
		
		private string _Haslo;
		
		private System.Nullable<System.DateTime> _DataOstLog;
		
		private System.Nullable<int> _Dzial;
		
		private string _Imie;
		
		private string _Nazwisko;
		
		private string _Adres;
		
		private string _NrTel;
		
		private string _Email;
		
		private System.Nullable<bool> _Zablokowany;
		
		private System.Nullable<bool> _ObslugujeSekretariat;
		
		private string _Stanowisko;
		
		private System.Nullable<bool> _ObslugujeArchiwum;
		
		private System.Nullable<bool> _LicencjaSekretariat;
		
		private System.Nullable<bool> _LicencjaArchiwum;
		
		private System.Nullable<int> _DzialNumeracja;
		
		private System.Nullable<bool> _WorkFlowAdministrator;
		
		private EntitySet<Prawa> _Prawas;
		
		private EntitySet<Zasoby> _Zasobies;
		
		private EntitySet<Delegacja> _Delegacjas;
		
		private EntitySet<SprawyPrawa> _SprawyPrawas;
		
		private EntitySet<UmowaRachunki> _UmowaRachunkis;
		
		private EntitySet<UrzadzeniaMobilne> _UrzadzeniaMobilnes;
		
		/// <summary>
		/// Foreign-key side of the Slowniki_Operatorzy association; its setter keeps _Dzial and
		/// Slowniki.Operatorzies consistent, and once it is loaded or assigned the Dzial setter
		/// refuses direct edits.
		/// </summary>
		private EntityRef<Slowniki> _Slowniki;
		
		
		/// <summary>
		/// Display text is Imie, a space, then Nazwisko; a null part concatenates as empty, so Imie
		/// "X" with null Nazwisko gives "X ". PolkiPrawa.OperatorS builds on this text.
		/// </summary>
		public override string ToString()
		{
			return this.Imie + " " + this.Nazwisko;
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter before the backing field is overwritten; a LINQ to SQL DataContext
		/// listens to this event to keep original values for change tracking.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with the name of the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// The setter only replaces the referenced entity; it changes neither Dzial nor raises
		/// change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikDzial", ThisKey="Dzial")]
		public Slowniki SlownikDzial
		{
			get
			{
				return this._SlownikDzial.Entity;
			}
			set
			{
				this._SlownikDzial.Entity = value;
			}
		}

		/// <summary>
		/// Returns "" when Dzial is null. Otherwise it reads Nazwa from SlownikDzial, which
		/// therefore has to resolve to a row whenever Dzial holds a value.
		/// </summary>
		public string DzialNazwa
		{
			get 
			{
				if (this.Dzial.HasValue)
					return this.SlownikDzial.Nazwa;
				else
					return "";
			}			
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikDzialNumeracja", ThisKey="DzialNumeracja")]
		public Slowniki SlownikDzialNumeracja
		{
			get
			{
				return this._SlownikDzialNumeracja.Entity;
			}
			set
			{
				this._SlownikDzialNumeracja.Entity = value;
			}
		}

		/// <summary>
		/// Same rule as DzialNazwa, applied to DzialNumeracja and SlownikDzialNumeracja.
		/// </summary>
		public string DzialNazwaNumeracja
		{
			get
			{
				if (this.DzialNumeracja.HasValue)
					return this.SlownikDzialNumeracja.Nazwa;
				else
					return "";
			}
		}

		/// <summary>
		/// Every EntitySet gets its attach and detach callbacks here, so that adding or removing a
		/// child fixes that child's Operatorzy reference. _Slowniki starts as an empty, unloaded
		/// reference, which leaves Dzial editable.
		/// </summary>
		public Operatorzy()
		{
			this._Prawas = new EntitySet<Prawa>(new Action<Prawa>(this.attach_Prawas), new Action<Prawa>(this.detach_Prawas));
			this._Zasobies = new EntitySet<Zasoby>(new Action<Zasoby>(this.attach_Zasobies), new Action<Zasoby>(this.detach_Zasobies));
			this._Delegacjas = new EntitySet<Delegacja>(new Action<Delegacja>(this.attach_Delegacjas), new Action<Delegacja>(this.detach_Delegacjas));
			this._SprawyPrawas = new EntitySet<SprawyPrawa>(new Action<SprawyPrawa>(this.attach_SprawyPrawas), new Action<SprawyPrawa>(this.detach_SprawyPrawas));
			this._UmowaRachunkis = new EntitySet<UmowaRachunki>(new Action<UmowaRachunki>(this.attach_UmowaRachunkis), new Action<UmowaRachunki>(this.detach_UmowaRachunkis));
			this._UrzadzeniaMobilnes = new EntitySet<UrzadzeniaMobilne>(new Action<UrzadzeniaMobilne>(this.attach_UrzadzeniaMobilnes), new Action<UrzadzeniaMobilne>(this.detach_UrzadzeniaMobilnes));
			this._Slowniki = default(EntityRef<Slowniki>);
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert copies it back into ID after
		/// an insert; child associations join on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Every column setter follows this pattern: it does nothing when the value is
				// equal, otherwise it raises changing, assigns, then raises changed. Assigning the
				// same value twice therefore produces no events.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kod", DbType="VarChar(80)")]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this.SendPropertyChanging();
					this._Kod = value;
					this.SendPropertyChanged("Kod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Haslo", DbType="VarChar(300)")]
		public string Haslo
		{
			get
			{
				return this._Haslo;
			}
			set
			{
				if ((this._Haslo != value))
				{
					this.SendPropertyChanging();
					this._Haslo = value;
					this.SendPropertyChanged("Haslo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataOstLog", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataOstLog
		{
			get
			{
				return this._DataOstLog;
			}
			set
			{
				if ((this._DataOstLog != value))
				{
					this.SendPropertyChanging();
					this._DataOstLog = value;
					this.SendPropertyChanged("DataOstLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dzial", DbType="Int")]
		public System.Nullable<int> Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				// A changed key is checked against the loaded association before anything is
				// written.
				if ((this._Dzial != value))
				{
					// After the Slowniki reference has been loaded or assigned, a direct key
					// change throws ForeignKeyReferenceAlreadyHasValueException; the department
					// must then be changed through the Slowniki property.
					if (this._Slowniki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imie", DbType="VarChar(50)")]
		public string Imie
		{
			get
			{
				return this._Imie;
			}
			set
			{
				if ((this._Imie != value))
				{
					this.SendPropertyChanging();
					this._Imie = value;
					this.SendPropertyChanged("Imie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwisko", DbType="VarChar(50)")]
		public string Nazwisko
		{
			get
			{
				return this._Nazwisko;
			}
			set
			{
				if ((this._Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._Nazwisko = value;
					this.SendPropertyChanged("Nazwisko");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adres", DbType="VarChar(350)")]
		public string Adres
		{
			get
			{
				return this._Adres;
			}
			set
			{
				if ((this._Adres != value))
				{
					this.SendPropertyChanging();
					this._Adres = value;
					this.SendPropertyChanged("Adres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrTel", DbType="VarChar(50)")]
		public string NrTel
		{
			get
			{
				return this._NrTel;
			}
			set
			{
				if ((this._NrTel != value))
				{
					this.SendPropertyChanging();
					this._NrTel = value;
					this.SendPropertyChanged("NrTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(254)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zablokowany", DbType="Bit")]
		public System.Nullable<bool> Zablokowany
		{
			get
			{
				return this._Zablokowany;
			}
			set
			{
				if ((this._Zablokowany != value))
				{
					this.SendPropertyChanging();
					this._Zablokowany = value;
					this.SendPropertyChanged("Zablokowany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObslugujeSekretariat", DbType="Bit")]
		public System.Nullable<bool> ObslugujeSekretariat
		{
			get
			{
				return this._ObslugujeSekretariat;
			}
			set
			{
				if ((this._ObslugujeSekretariat != value))
				{
					this.SendPropertyChanging();
					this._ObslugujeSekretariat = value;
					this.SendPropertyChanged("ObslugujeSekretariat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stanowisko", DbType="VarChar(50)")]
		public string Stanowisko
		{
			get
			{
				return this._Stanowisko;
			}
			set
			{
				if ((this._Stanowisko != value))
				{
					this.SendPropertyChanging();
					this._Stanowisko = value;
					this.SendPropertyChanged("Stanowisko");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObslugujeArchiwum", DbType="Bit")]
		public System.Nullable<bool> ObslugujeArchiwum
		{
			get
			{
				return this._ObslugujeArchiwum;
			}
			set
			{
				if ((this._ObslugujeArchiwum != value))
				{
					this.SendPropertyChanging();
					this._ObslugujeArchiwum = value;
					this.SendPropertyChanged("ObslugujeArchiwum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicencjaSekretariat", DbType="Bit")]
		public System.Nullable<bool> LicencjaSekretariat
		{
			get
			{
				return this._LicencjaSekretariat;
			}
			set
			{
				if ((this._LicencjaSekretariat != value))
				{
					this.SendPropertyChanging();
					this._LicencjaSekretariat = value;
					this.SendPropertyChanged("LicencjaSekretariat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LicencjaArchiwum", DbType="Bit")]
		public System.Nullable<bool> LicencjaArchiwum
		{
			get
			{
				return this._LicencjaArchiwum;
			}
			set
			{
				if ((this._LicencjaArchiwum != value))
				{
					this.SendPropertyChanging();
					this._LicencjaArchiwum = value;
					this.SendPropertyChanged("LicencjaArchiwum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DzialNumeracja", DbType="Int")]
		public System.Nullable<int> DzialNumeracja
		{
			get
			{
				return this._DzialNumeracja;
			}
			set
			{
				// Unlike Dzial, no association guard runs here; the key is written directly
				// whatever SlownikDzialNumeracja holds.
				if ((this._DzialNumeracja != value))
				{
					this.SendPropertyChanging();
					this._DzialNumeracja = value;
					this.SendPropertyChanged("DzialNumeracja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkFlowAdministrator", DbType="Bit")]
		public System.Nullable<bool> WorkFlowAdministrator
		{
			get
			{
				return this._WorkFlowAdministrator;
			}
			set
			{
				if ((this._WorkFlowAdministrator != value))
				{
					this.SendPropertyChanging();
					this._WorkFlowAdministrator = value;
					this.SendPropertyChanged("WorkFlowAdministrator");
				}
			}
		}
		
		/// <summary>
		/// Prawa rows whose Operator column equals this ID. The setter calls Assign and keeps the
		/// same EntitySet instance, so the attach/detach callbacks still run for each item.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_Prawa", Storage="_Prawas", ThisKey="ID", OtherKey="Operator")]
		public EntitySet<Prawa> Prawas
		{
			get
			{
				return this._Prawas;
			}
			set
			{
				this._Prawas.Assign(value);
			}
		}
		
		/// <summary>
		/// Zasoby rows are linked by their Pracownik column, like Delegacja and UmowaRachunki
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_Zasoby", Storage="_Zasobies", ThisKey="ID", OtherKey="Pracownik")]
		public EntitySet<Zasoby> Zasobies
		{
			get
			{
				return this._Zasobies;
			}
			set
			{
				this._Zasobies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_Delegacja", Storage="_Delegacjas", ThisKey="ID", OtherKey="Pracownik")]
		public EntitySet<Delegacja> Delegacjas
		{
			get
			{
				return this._Delegacjas;
			}
			set
			{
				this._Delegacjas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_SprawyPrawa", Storage="_SprawyPrawas", ThisKey="ID", OtherKey="Operator")]
		public EntitySet<SprawyPrawa> SprawyPrawas
		{
			get
			{
				return this._SprawyPrawas;
			}
			set
			{
				this._SprawyPrawas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_UmowaRachunki", Storage="_UmowaRachunkis", ThisKey="ID", OtherKey="Pracownik")]
		public EntitySet<UmowaRachunki> UmowaRachunkis
		{
			get
			{
				return this._UmowaRachunkis;
			}
			set
			{
				this._UmowaRachunkis.Assign(value);
			}
		}
		
		/// <summary>
		/// Mobile-device rows are linked by their OperatorId column rather than Operator or
		/// Pracownik.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_UrzadzeniaMobilne", Storage="_UrzadzeniaMobilnes", ThisKey="ID", OtherKey="OperatorId")]
		public EntitySet<UrzadzeniaMobilne> UrzadzeniaMobilnes
		{
			get
			{
				return this._UrzadzeniaMobilnes;
			}
			set
			{
				this._UrzadzeniaMobilnes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Slowniki_Operatorzy", Storage="_Slowniki", ThisKey="Dzial", OtherKey="Id", IsForeignKey=true)]
		public Slowniki Slowniki
		{
			get
			{
				return this._Slowniki.Entity;
			}
			set
			{
				Slowniki previousValue = this._Slowniki.Entity;
				// The body runs when the entity differs or when nothing has been loaded or
				// assigned yet, so a first assignment of null still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Slowniki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called on the old entry's
						// collection; if that collection's callback then sets this property to
						// null, the setter sees null equal to null with a value already assigned
						// and returns at once.
						this._Slowniki.Entity = null;
						previousValue.Operatorzies.Remove(this);
					}
					this._Slowniki.Entity = value;
					if ((value != null))
					{
						value.Operatorzies.Add(this);
						// The key is copied straight into the field, bypassing the Dzial setter
						// and its guard; for example, a dictionary row with Id 7 leaves _Dzial at
						// 7, and only the "Slowniki" change is announced.
						this._Dzial = value.Id;
					}
					else
					{
						// Detaching the department also clears the key, so Dzial becomes null and
						// DzialNazwa returns "".
						this._Dzial = default(Nullable<int>);
					}
					this.SendPropertyChanged("Slowniki");
				}
			}
		}
		
		/// <summary>
		/// Attach callbacks run when a child is added to the matching EntitySet: they announce a
		/// change on this operator, then point the child at it.
		/// </summary>
		private void attach_Prawas(Prawa entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		/// <summary>
		/// Detach callbacks run when a child is removed, and they clear the child's back-reference
		/// to this operator.
		/// </summary>
		private void detach_Prawas(Prawa entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
		
		private void attach_Zasobies(Zasoby entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		private void detach_Zasobies(Zasoby entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
		
		private void attach_Delegacjas(Delegacja entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		private void detach_Delegacjas(Delegacja entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
		
		private void attach_SprawyPrawas(SprawyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		private void detach_SprawyPrawas(SprawyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
		
		private void attach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		private void detach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
		
		private void attach_UrzadzeniaMobilnes(UrzadzeniaMobilne entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = this;
		}
		
		private void detach_UrzadzeniaMobilnes(UrzadzeniaMobilne entity)
		{
			this.SendPropertyChanging();
			entity.Operatorzy = null;
		}
	}
}
