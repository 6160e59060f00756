/*
 * Maps one row of dbo.Zasoby to a LINQ to SQL entity that reports each property change, so a
 * DataContext can track and submit edits. Each column setter compares the new value with the
 * stored one. Only when they differ does it raise PropertyChanging, write the field and raise
 * PropertyChanged with the property name. Two many-to-one links, Operatorzy through Pracownik and
 * Kontrahenci through Kontrahent, keep the key field and the other side's Zasobies collection in
 * step. The one-to-many ZasobyHistorias set fixes each history entry's back-reference as entries
 * are added or removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Base.DataBase
{
	[Table(Name = "dbo.Zasoby")]
	public class Zasoby : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Gives the registry number and name joined by one space. A null part contributes nothing,
		/// so a missing NrEwidencyjny yields a leading space.
		/// </summary>
		public override string ToString()
		{
			return NrEwidencyjny + " " + Nazwa;
		}
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so no arguments are
		/// allocated per change; it names no particular property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<System.Guid> _Guid;

		private System.Nullable<int> _Pracownik;

		private System.Nullable<int> _Kontrahent;

		private System.Nullable<int> _Numer;

		private string _NumerPelny;

		private string _Maska;

		private string _NrEwidencyjny;

		private string _NrSeryjny;

		private string _Ean;

		private string _Nazwa;

		private string _NrKatalogowy;

		private string _Producent;

		private string _Grupa;

		private System.Nullable<System.DateTime> _DataProdukcji;

		private string _Status;

		private string _Typ;

		private System.Nullable<bool> _SrodekTrwaly;

		private System.Nullable<System.DateTime> _DataZakupu;

		private string _NumerFaktury;

		private System.Nullable<decimal> _WartoscNetto;

		private System.Nullable<decimal> _WartoscBrutto;

		private System.Nullable<decimal> _WartoscVat;

		private System.Nullable<System.DateTime> _PrzyjetyNaStan;

		private System.Nullable<System.DateTime> _DataLikwidacji;

		private string _DokumentLikwidacji;

		private int _Zestaw;

		private string _Uwagi;

		private System.Nullable<System.DateTime> _Data;

		/// <summary>
		/// Histories of this resource, matched to Id by their Zasob key. The EntityRef fields below
		/// hold the loaded or assigned parent objects behind Pracownik and Kontrahent.
		/// </summary>
		private EntitySet<ZasobyHistoria> _ZasobyHistorias;

		private EntityRef<Operatorzy> _Operatorzy;

		private EntityRef<Kontrahenci> _Kontrahenci;

		/// <summary>
		/// The history set is built with attach and detach callbacks, so adding or removing an
		/// entry updates that entry's Zasoby reference. Both references start empty, with nothing
		/// loaded or assigned.
		/// </summary>
		public Zasoby()
		{
			this._ZasobyHistorias = new EntitySet<ZasobyHistoria>(new Action<ZasobyHistoria>(this.attach_ZasobyHistorias), new Action<ZasobyHistoria>(this.detach_ZasobyHistorias));
			this._Operatorzy = default(EntityRef<Operatorzy>);
			this._Kontrahenci = default(EntityRef<Kontrahenci>);
		}

		/// <summary>
		/// Identity primary key produced by the database. AutoSync.OnInsert reads the generated
		/// value back into this field after the row is inserted, so a new unsaved instance holds 0
		/// unless set.
		/// </summary>
		[Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Change events fire only when the value really differs, so assigning the same
				// value leaves the entity unmodified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[Column(Storage = "_Guid", DbType = "UniqueIdentifier")]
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

		[Column(Storage = "_Pracownik", DbType = "Int")]
		public System.Nullable<int> Pracownik
		{
			get
			{
				return this._Pracownik;
			}
			set
			{
				if ((this._Pracownik != value))
				{
					// Once an Operatorzy object has been loaded or assigned, the raw key can no
					// longer be changed directly, because it would disagree with that object. The
					// change must go through the Operatorzy property, which writes this field
					// itself.
					if (this._Operatorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
				}
			}
		}

		[Column(Storage = "_Kontrahent", DbType = "Int")]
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
					// Same rule as for Pracownik: when a Kontrahenci object is already loaded or
					// assigned, setting a different key value throws, and the Kontrahenci property
					// must be used instead.
					if (this._Kontrahenci.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
				}
			}
		}

		[Column(Storage = "_Numer", DbType = "Int")]
		public System.Nullable<int> Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}

		[Column(Storage = "_NumerPelny", DbType = "NVarChar(60)")]
		public string NumerPelny
		{
			get
			{
				return this._NumerPelny;
			}
			set
			{
				if ((this._NumerPelny != value))
				{
					this.SendPropertyChanging();
					this._NumerPelny = value;
					this.SendPropertyChanged("NumerPelny");
				}
			}
		}

		[Column(Storage = "_Maska", DbType = "NVarChar(50)")]
		public string Maska
		{
			get
			{
				return this._Maska;
			}
			set
			{
				if ((this._Maska != value))
				{
					this.SendPropertyChanging();
					this._Maska = value;
					this.SendPropertyChanged("Maska");
				}
			}
		}

		[Column(Storage = "_NrEwidencyjny", DbType = "NVarChar(25)")]
		public string NrEwidencyjny
		{
			get
			{
				return this._NrEwidencyjny;
			}
			set
			{
				if ((this._NrEwidencyjny != value))
				{
					this.SendPropertyChanging();
					this._NrEwidencyjny = value;
					this.SendPropertyChanged("NrEwidencyjny");
				}
			}
		}

		[Column(Storage = "_NrSeryjny", DbType = "NVarChar(25)")]
		public string NrSeryjny
		{
			get
			{
				return this._NrSeryjny;
			}
			set
			{
				if ((this._NrSeryjny != value))
				{
					this.SendPropertyChanging();
					this._NrSeryjny = value;
					this.SendPropertyChanged("NrSeryjny");
				}
			}
		}

		[Column(Storage = "_Ean", DbType = "NVarChar(18)")]
		public string Ean
		{
			get
			{
				return this._Ean;
			}
			set
			{
				if ((this._Ean != value))
				{
					this.SendPropertyChanging();
					this._Ean = value;
					this.SendPropertyChanged("Ean");
				}
			}
		}

		[Column(Storage = "_Nazwa", DbType = "NVarChar(100)")]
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

		[Column(Storage = "_NrKatalogowy", DbType = "NVarChar(25)")]
		public string NrKatalogowy
		{
			get
			{
				return this._NrKatalogowy;
			}
			set
			{
				if ((this._NrKatalogowy != value))
				{
					this.SendPropertyChanging();
					this._NrKatalogowy = value;
					this.SendPropertyChanged("NrKatalogowy");
				}
			}
		}

		[Column(Storage = "_Producent", DbType = "NVarChar(20)")]
		public string Producent
		{
			get
			{
				return this._Producent;
			}
			set
			{
				if ((this._Producent != value))
				{
					this.SendPropertyChanging();
					this._Producent = value;
					this.SendPropertyChanged("Producent");
				}
			}
		}

		[Column(Storage = "_Grupa", DbType = "NVarChar(40)")]
		public string Grupa
		{
			get
			{
				return this._Grupa;
			}
			set
			{
				if ((this._Grupa != value))
				{
					this.SendPropertyChanging();
					this._Grupa = value;
					this.SendPropertyChanged("Grupa");
				}
			}
		}

		[Column(Storage = "_DataProdukcji", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DataProdukcji
		{
			get
			{
				return this._DataProdukcji;
			}
			set
			{
				if ((this._DataProdukcji != value))
				{
					this.SendPropertyChanging();
					this._DataProdukcji = value;
					this.SendPropertyChanged("DataProdukcji");
				}
			}
		}

		[Column(Storage = "_Status", DbType = "NVarChar(40)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

		[Column(Storage = "_Typ", DbType = "NVarChar(40)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
				}
			}
		}

		[Column(Storage = "_SrodekTrwaly", DbType = "Bit")]
		public System.Nullable<bool> SrodekTrwaly
		{
			get
			{
				return this._SrodekTrwaly;
			}
			set
			{
				if ((this._SrodekTrwaly != value))
				{
					this.SendPropertyChanging();
					this._SrodekTrwaly = value;
					this.SendPropertyChanged("SrodekTrwaly");
				}
			}
		}

		[Column(Storage = "_DataZakupu", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DataZakupu
		{
			get
			{
				return this._DataZakupu;
			}
			set
			{
				if ((this._DataZakupu != value))
				{
					this.SendPropertyChanging();
					this._DataZakupu = value;
					this.SendPropertyChanged("DataZakupu");
				}
			}
		}

		[Column(Storage = "_NumerFaktury", DbType = "NVarChar(20)")]
		public string NumerFaktury
		{
			get
			{
				return this._NumerFaktury;
			}
			set
			{
				if ((this._NumerFaktury != value))
				{
					this.SendPropertyChanging();
					this._NumerFaktury = value;
					this.SendPropertyChanged("NumerFaktury");
				}
			}
		}

		/// <summary>
		/// The three amounts are stored independently as Decimal(18,2). Nothing here derives gross
		/// or VAT from net, so callers must keep the three values consistent.
		/// </summary>
		[Column(Storage = "_WartoscNetto", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> WartoscNetto
		{
			get
			{
				return this._WartoscNetto;
			}
			set
			{
				if ((this._WartoscNetto != value))
				{
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
				}
			}
		}

		[Column(Storage = "_WartoscBrutto", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> WartoscBrutto
		{
			get
			{
				return this._WartoscBrutto;
			}
			set
			{
				if ((this._WartoscBrutto != value))
				{
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
				}
			}
		}

		[Column(Storage = "_WartoscVat", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> WartoscVat
		{
			get
			{
				return this._WartoscVat;
			}
			set
			{
				if ((this._WartoscVat != value))
				{
					this.SendPropertyChanging();
					this._WartoscVat = value;
					this.SendPropertyChanged("WartoscVat");
				}
			}
		}

		[Column(Storage = "_PrzyjetyNaStan", DbType = "DateTime")]
		public System.Nullable<System.DateTime> PrzyjetyNaStan
		{
			get
			{
				return this._PrzyjetyNaStan;
			}
			set
			{
				if ((this._PrzyjetyNaStan != value))
				{
					this.SendPropertyChanging();
					this._PrzyjetyNaStan = value;
					this.SendPropertyChanged("PrzyjetyNaStan");
				}
			}
		}

		[Column(Storage = "_DataLikwidacji", DbType = "DateTime")]
		public System.Nullable<System.DateTime> DataLikwidacji
		{
			get
			{
				return this._DataLikwidacji;
			}
			set
			{
				if ((this._DataLikwidacji != value))
				{
					this.SendPropertyChanging();
					this._DataLikwidacji = value;
					this.SendPropertyChanged("DataLikwidacji");
				}
			}
		}

		[Column(Storage = "_DokumentLikwidacji", DbType = "NVarChar(20)")]
		public string DokumentLikwidacji
		{
			get
			{
				return this._DokumentLikwidacji;
			}
			set
			{
				if ((this._DokumentLikwidacji != value))
				{
					this.SendPropertyChanging();
					this._DokumentLikwidacji = value;
					this.SendPropertyChanged("DokumentLikwidacji");
				}
			}
		}

		/// <summary>
		/// Declared NOT NULL, so unlike the other numeric columns it is a plain int and defaults to
		/// 0 on a new object.
		/// </summary>
		[Column(Storage = "_Zestaw", DbType = "Int NOT NULL")]
		public int Zestaw
		{
			get
			{
				return this._Zestaw;
			}
			set
			{
				if ((this._Zestaw != value))
				{
					this.SendPropertyChanging();
					this._Zestaw = value;
					this.SendPropertyChanged("Zestaw");
				}
			}
		}

		[Column(Storage = "_Uwagi", DbType = "NVarChar(500)")]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}

		[Column(Storage = "_Data", DbType = "DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}

		[Association(Name = "Zasoby_ZasobyHistoria", Storage = "_ZasobyHistorias", ThisKey = "Id", OtherKey = "Zasob")]
		public EntitySet<ZasobyHistoria> ZasobyHistorias
		{
			get
			{
				return this._ZasobyHistorias;
			}
			// Assign replaces the whole contents with the given sequence, sending removed and
			// added entries through the detach and attach callbacks, rather than swapping in a new
			// set object.
			set
			{
				this._ZasobyHistorias.Assign(value);
			}
		}

		/// <summary>
		/// Many-to-one link whose key is Pracownik on this side and ID on Operatorzy. The getter
		/// returns whichever object is loaded or assigned, or null.
		/// </summary>
		[Association(Name = "Operatorzy_Zasoby", Storage = "_Operatorzy", ThisKey = "Pracownik", OtherKey = "ID", IsForeignKey = true)]
		public Operatorzy Operatorzy
		{
			get
			{
				return this._Operatorzy.Entity;
			}
			set
			{
				Operatorzy previousValue = this._Operatorzy.Entity;
				// The body also runs when the same object is given but nothing has been loaded or
				// assigned yet. A first assignment, even of null, therefore marks the reference as
				// assigned, and from then on direct writes to a different Pracownik value throw.
				if (((previousValue != value) 
							|| (this._Operatorzy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Order matters here: the reference is cleared before this resource is removed
					// from the old operator's Zasobies, so any callback from that collection finds
					// this side already unlinked.
					if ((previousValue != null))
					{
						this._Operatorzy.Entity = null;
						previousValue.Zasobies.Remove(this);
					}
					this._Operatorzy.Entity = value;
					// The raw key is written straight to the field, bypassing the Pracownik setter
					// and its exception. Assigning null clears the key to no value.
					if ((value != null))
					{
						value.Zasobies.Add(this);
						this._Pracownik = value.ID;
					}
					else
					{
						this._Pracownik = default(Nullable<int>);
					}
					this.SendPropertyChanged("Operatorzy");
				}
			}
		}

		[Association(Name = "Kontrahenci_Zasoby", Storage = "_Kontrahenci", ThisKey = "Kontrahent", OtherKey = "Id", IsForeignKey = true)]
		public Kontrahenci Kontrahenci
		{
			get
			{
				return this._Kontrahenci.Entity;
			}
			set
			{
				// Mirrors the Operatorzy setter: unlink from the previous contractor's Zasobies,
				// link into the new one's, and copy its Id into _Kontrahent, or clear the key on
				// null.
				Kontrahenci previousValue = this._Kontrahenci.Entity;
				if (((previousValue != value) 
							|| (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Kontrahenci.Entity = null;
						previousValue.Zasobies.Remove(this);
					}
					this._Kontrahenci.Entity = value;
					if ((value != null))
					{
						value.Zasobies.Add(this);
						this._Kontrahent = value.Id;
					}
					else
					{
						this._Kontrahent = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontrahenci");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before any field changes, so a tracking DataContext can record the original state
		/// first. It does nothing when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates new arguments on each call carrying the changed property's name, which lets
		/// bindings refresh just that property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the history set when an entry is added. The change is announced on this
		/// resource first, then the entry's reference is pointed here.
		/// </summary>
		private void attach_ZasobyHistorias(ZasobyHistoria entity)
		{
			this.SendPropertyChanging();
			entity.Zasoby = this;
		}

		/// <summary>
		/// Called when an entry leaves the history set; it clears that entry's reference to this
		/// resource.
		/// </summary>
		private void detach_ZasobyHistorias(ZasobyHistoria entity)
		{
			this.SendPropertyChanging();
			entity.Zasoby = null;
		}
	}
}
