/*
 * Maps one row of dbo.Umowa to an object that LINQ to SQL can load, track and write back. Every
 * column property setter follows the same order: skip when the value is unchanged, call the
 * OnXChanging hook with the new value, raise PropertyChanging, store the field, raise
 * PropertyChanged with the property name, then call OnXChanged. Two single references to Slowniki
 * are matched through the Rodzaj and Sprawa columns, and five child collections are matched by
 * their Umowa column against Id. The constructor builds those collections with attach and detach
 * callbacks that set or clear each child's Umowa1 reference, and only then runs OnCreated.
 */
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Umowa")]
	public partial class Umowa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every SendPropertyChanging call shares this one instance with an empty property name
		/// instead of allocating a new one per change, so listeners learn that the entity is about
		/// to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the Slowniki row reached through the Rodzaj column; as an EntityRef it can be
		/// filled later by the DataContext rather than at construction.
		/// </summary>
		private EntityRef<Slowniki> _SlownikRodzaj;
		
		/// <summary>
		/// Holds the Slowniki row reached through the Sprawa column, filled the same way as
		/// _SlownikRodzaj.
		/// </summary>
		private EntityRef<Slowniki> _SlownikSprawa;
		
		/// <summary>
		/// Primary key value; stays 0 on a new object until an insert reads the identity back from
		/// the database.
		/// </summary>
		private int _Id;
		
		private System.Nullable<global::System.Guid> _Guid;
		
		/// <summary>
		/// Key column that the SlownikRodzaj association matches on.
		/// </summary>
		private System.Nullable<int> _Rodzaj;
		
		private System.Nullable<int> _Numer;
		
		private string _NumerPelny;
		
		private string _Maska;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _Pracownik;
		
		private System.Nullable<int> _Kontrahent;
		
		private string _Przedmiot;
		
		private System.Nullable<System.DateTime> _OkresOd;
		
		private System.Nullable<System.DateTime> _OkresDo;
		
		private System.Nullable<decimal> _Wartosc;
		
		private string _Uwagi;
		
		private System.Nullable<bool> _Archiwalna;
		
		private string _MPK;
		
		private string _Rejon;
		
		private string _Wojewodztwo;
		
		private string _Miasto;
		
		private System.Nullable<int> _IdZrodlowy;
		
		private string _OkresWypowiedzenia;
		
		private System.Nullable<int> _Lokalizacja;
		
		private System.Nullable<decimal> _Waloryzacja;
		
		private System.Nullable<System.DateTime> _DataWaloryzacji;
		
		private string _Spolka;
		
		private string _NrUmowyDodatkowy;
		
		/// <summary>
		/// Key column that the SlownikSprawa association matches on.
		/// </summary>
		private System.Nullable<int> _Sprawa;
		
		/// <summary>
		/// Children whose Umowa column equals this Id; this set and the four below are created in
		/// the constructor, never replaced, and filled either by Assign or by the DataContext.
		/// </summary>
		private EntitySet<UmowaPlatnicy> _UmowaPlatnicies;
		
		private EntitySet<UmowaAneksy> _UmowaAneksies;
		
		private EntitySet<UmowaOsobyKontaktowe> _UmowaOsobyKontaktowes;
		
		private EntitySet<UmowyPrawa> _UmowyPrawas;
		
		private EntitySet<UmowaRachunki> _UmowaRachunkis;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks: any hook that has no implementing declaration in another part of Umowa is
    /// dropped together with its calls, so the setters pay nothing for it.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Runs before the field changes, so an implementation sees the old value in _Id and the new
    /// one in value; an exception thrown here leaves the object untouched and raises no events.
    /// </summary>
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnGuidChanging(System.Nullable<global::System.Guid> value);
    partial void OnGuidChanged();
    partial void OnRodzajChanging(System.Nullable<int> value);
    partial void OnRodzajChanged();
    partial void OnNumerChanging(System.Nullable<int> value);
    partial void OnNumerChanged();
    partial void OnNumerPelnyChanging(string value);
    partial void OnNumerPelnyChanged();
    partial void OnMaskaChanging(string value);
    partial void OnMaskaChanged();
    partial void OnDataChanging(System.Nullable<System.DateTime> value);
    partial void OnDataChanged();
    partial void OnPracownikChanging(System.Nullable<int> value);
    partial void OnPracownikChanged();
    partial void OnKontrahentChanging(System.Nullable<int> value);
    partial void OnKontrahentChanged();
    partial void OnPrzedmiotChanging(string value);
    partial void OnPrzedmiotChanged();
    partial void OnOkresOdChanging(System.Nullable<System.DateTime> value);
    partial void OnOkresOdChanged();
    partial void OnOkresDoChanging(System.Nullable<System.DateTime> value);
    partial void OnOkresDoChanged();
    partial void OnWartoscChanging(System.Nullable<decimal> value);
    partial void OnWartoscChanged();
    partial void OnUwagiChanging(string value);
    partial void OnUwagiChanged();
    partial void OnArchiwalnaChanging(System.Nullable<bool> value);
    partial void OnArchiwalnaChanged();
    partial void OnMPKChanging(string value);
    partial void OnMPKChanged();
    partial void OnRejonChanging(string value);
    partial void OnRejonChanged();
    partial void OnWojewodztwoChanging(string value);
    partial void OnWojewodztwoChanged();
    partial void OnMiastoChanging(string value);
    partial void OnMiastoChanged();
    partial void OnIdZrodlowyChanging(System.Nullable<int> value);
    partial void OnIdZrodlowyChanged();
    partial void OnOkresWypowiedzeniaChanging(string value);
    partial void OnOkresWypowiedzeniaChanged();
    partial void OnLokalizacjaChanging(System.Nullable<int> value);
    partial void OnLokalizacjaChanged();
    partial void OnWaloryzacjaChanging(System.Nullable<decimal> value);
    partial void OnWaloryzacjaChanged();
    partial void OnDataWaloryzacjiChanging(System.Nullable<System.DateTime> value);
    partial void OnDataWaloryzacjiChanged();
    partial void OnSpolkaChanging(string value);
    partial void OnSpolkaChanged();
    partial void OnNrUmowyDodatkowyChanging(string value);
    partial void OnNrUmowyDodatkowyChanged();
    partial void OnSprawaChanging(System.Nullable<int> value);
    partial void OnSprawaChanged();
    #endregion
		
		/// <summary>
		/// ThisKey is Rodzaj and OtherKey is omitted, so LINQ to SQL matches Rodzaj against the
		/// primary key of Slowniki.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikRodzaj", ThisKey="Rodzaj")]
		public Slowniki SlownikRodzaj
		{
			get
			{
				// Reading Entity may run a query the first time it is read when the reference is
				// set up for deferred loading.
				return this._SlownikRodzaj.Entity;
			}
			set
			{
				// Only the referenced entity is replaced; the Rodzaj field is not written here,
				// and this setter raises no change events.
				this._SlownikRodzaj.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches the Sprawa column against the primary key of Slowniki, in the same way as
		/// SlownikRodzaj.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikSprawa", ThisKey="Sprawa")]
		public Slowniki SlownikSprawa
		{
			get
			{
				return this._SlownikSprawa.Entity;
			}
			set
			{
				// As in SlownikRodzaj, the Sprawa field and the change events are left untouched.
				this._SlownikSprawa.Entity = value;
			}
		}
		
    /// <summary>
    /// Each set calls its attach callback when an item is added and its detach callback when one is
    /// removed; the sets must exist before OnCreated runs, because an implementation of that hook
    /// may touch them.
    /// </summary>
    public Umowa()
    {
      this._UmowaPlatnicies = new EntitySet<UmowaPlatnicy>(new System.Action<UmowaPlatnicy>(this.attach_UmowaPlatnicies), new System.Action<UmowaPlatnicy>(this.detach_UmowaPlatnicies));
      this._UmowaAneksies = new EntitySet<UmowaAneksy>(new System.Action<UmowaAneksy>(this.attach_UmowaAneksies), new System.Action<UmowaAneksy>(this.detach_UmowaAneksies));
      this._UmowaOsobyKontaktowes = new EntitySet<UmowaOsobyKontaktowe>(new System.Action<UmowaOsobyKontaktowe>(this.attach_UmowaOsobyKontaktowes), new System.Action<UmowaOsobyKontaktowe>(this.detach_UmowaOsobyKontaktowes));
      this._UmowyPrawas = new EntitySet<UmowyPrawa>(new System.Action<UmowyPrawa>(this.attach_UmowyPrawas), new System.Action<UmowyPrawa>(this.detach_UmowyPrawas));
      this._UmowaRachunkis = new EntitySet<UmowaRachunki>(new System.Action<UmowaRachunki>(this.attach_UmowaRachunkis), new System.Action<UmowaRachunki>(this.detach_UmowaRachunkis));
      OnCreated();
    }
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns Id and LINQ to SQL
		/// copies it into _Id after the insert, so a new object does not need Id set before it is
		/// submitted.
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
				// Setting the same value is a no-op: no hooks run, no events fire, and the
				// DataContext does not see the entity as changed.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging must fire before the field is written, so that a change
					// tracker listening to it can record the original state first.
					this.SendPropertyChanging();
					this._Id = value;
					// PropertyChanged fires only after the new value is stored, so a handler that
					// reads Id sees the new value.
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier")]
		public System.Nullable<global::System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				// Lifted comparison on Nullable: null against null counts as equal and skips the
				// update, while null against a value counts as a change, e.g. setting a Guid on a
				// row whose Guid is null raises both events.
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="Int")]
		public System.Nullable<int> Rodzaj
		{
			get
			{
				return this._Rodzaj;
			}
			set
			{
				if ((this._Rodzaj != value))
				{
					this.OnRodzajChanging(value);
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
					this.OnRodzajChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="Int")]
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
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(60) limit is only declared for the mapping; the setter accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPelny", DbType="VarChar(60)")]
		public string NumerPelny
		{
			get
			{
				return this._NumerPelny;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises nothing; null and an empty string differ, so switching between
				// them is a change.
				if ((this._NumerPelny != value))
				{
					this.OnNumerPelnyChanging(value);
					this.SendPropertyChanging();
					this._NumerPelny = value;
					this.SendPropertyChanged("NumerPelny");
					this.OnNumerPelnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maska", DbType="VarChar(50)")]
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
					this.OnMaskaChanging(value);
					this.SendPropertyChanging();
					this._Maska = value;
					this.SendPropertyChanged("Maska");
					this.OnMaskaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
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
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pracownik", DbType="Int")]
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
					this.OnPracownikChanging(value);
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
					this.OnPracownikChanged();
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
					this.OnKontrahentChanging(value);
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
					this.OnKontrahentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przedmiot", DbType="VarChar(350)")]
		public string Przedmiot
		{
			get
			{
				return this._Przedmiot;
			}
			set
			{
				if ((this._Przedmiot != value))
				{
					this.OnPrzedmiotChanging(value);
					this.SendPropertyChanging();
					this._Przedmiot = value;
					this.SendPropertyChanged("Przedmiot");
					this.OnPrzedmiotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OkresOd
		{
			get
			{
				return this._OkresOd;
			}
			set
			{
				if ((this._OkresOd != value))
				{
					this.OnOkresOdChanging(value);
					this.SendPropertyChanging();
					this._OkresOd = value;
					this.SendPropertyChanged("OkresOd");
					this.OnOkresOdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresDo", DbType="DateTime")]
		public System.Nullable<System.DateTime> OkresDo
		{
			get
			{
				return this._OkresDo;
			}
			set
			{
				if ((this._OkresDo != value))
				{
					this.OnOkresDoChanging(value);
					this.SendPropertyChanging();
					this._OkresDo = value;
					this.SendPropertyChanged("OkresDo");
					this.OnOkresDoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter keeps every decimal digit it is given; the column is Decimal(18,2), so the
		/// stored value has two places after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.OnWartoscChanging(value);
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
					this.OnWartoscChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Uwagi out of the optimistic-concurrency comparison when an
		/// update or delete is sent, so a concurrent change to this Text column alone does not make
		/// the submit conflict; the other columns keep the default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.OnUwagiChanging(value);
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
					this.OnUwagiChanged();
				}
			}
		}
		
		/// <summary>
		/// Three states are possible, and null is distinct from false in the equality check below,
		/// so changing null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archiwalna", DbType="Bit")]
		public System.Nullable<bool> Archiwalna
		{
			get
			{
				return this._Archiwalna;
			}
			set
			{
				if ((this._Archiwalna != value))
				{
					this.OnArchiwalnaChanging(value);
					this.SendPropertyChanging();
					this._Archiwalna = value;
					this.SendPropertyChanged("Archiwalna");
					this.OnArchiwalnaChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar columns such as this one hold Unicode text, unlike the VarChar columns
		/// NumerPelny, Maska and Przedmiot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MPK", DbType="NVarChar(40)")]
		public string MPK
		{
			get
			{
				return this._MPK;
			}
			set
			{
				if ((this._MPK != value))
				{
					this.OnMPKChanging(value);
					this.SendPropertyChanging();
					this._MPK = value;
					this.SendPropertyChanged("MPK");
					this.OnMPKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rejon", DbType="NVarChar(40)")]
		public string Rejon
		{
			get
			{
				return this._Rejon;
			}
			set
			{
				if ((this._Rejon != value))
				{
					this.OnRejonChanging(value);
					this.SendPropertyChanging();
					this._Rejon = value;
					this.SendPropertyChanged("Rejon");
					this.OnRejonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wojewodztwo", DbType="NVarChar(40)")]
		public string Wojewodztwo
		{
			get
			{
				return this._Wojewodztwo;
			}
			set
			{
				if ((this._Wojewodztwo != value))
				{
					this.OnWojewodztwoChanging(value);
					this.SendPropertyChanging();
					this._Wojewodztwo = value;
					this.SendPropertyChanged("Wojewodztwo");
					this.OnWojewodztwoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miasto", DbType="NVarChar(40)")]
		public string Miasto
		{
			get
			{
				return this._Miasto;
			}
			set
			{
				if ((this._Miasto != value))
				{
					this.OnMiastoChanging(value);
					this.SendPropertyChanging();
					this._Miasto = value;
					this.SendPropertyChanged("Miasto");
					this.OnMiastoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZrodlowy", DbType="Int")]
		public System.Nullable<int> IdZrodlowy
		{
			get
			{
				return this._IdZrodlowy;
			}
			set
			{
				if ((this._IdZrodlowy != value))
				{
					this.OnIdZrodlowyChanging(value);
					this.SendPropertyChanging();
					this._IdZrodlowy = value;
					this.SendPropertyChanged("IdZrodlowy");
					this.OnIdZrodlowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresWypowiedzenia", DbType="NVarChar(40)")]
		public string OkresWypowiedzenia
		{
			get
			{
				return this._OkresWypowiedzenia;
			}
			set
			{
				if ((this._OkresWypowiedzenia != value))
				{
					this.OnOkresWypowiedzeniaChanging(value);
					this.SendPropertyChanging();
					this._OkresWypowiedzenia = value;
					this.SendPropertyChanged("OkresWypowiedzenia");
					this.OnOkresWypowiedzeniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lokalizacja", DbType="Int")]
		public System.Nullable<int> Lokalizacja
		{
			get
			{
				return this._Lokalizacja;
			}
			set
			{
				if ((this._Lokalizacja != value))
				{
					this.OnLokalizacjaChanging(value);
					this.SendPropertyChanging();
					this._Lokalizacja = value;
					this.SendPropertyChanged("Lokalizacja");
					this.OnLokalizacjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waloryzacja", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Waloryzacja
		{
			get
			{
				return this._Waloryzacja;
			}
			set
			{
				if ((this._Waloryzacja != value))
				{
					this.OnWaloryzacjaChanging(value);
					this.SendPropertyChanging();
					this._Waloryzacja = value;
					this.SendPropertyChanged("Waloryzacja");
					this.OnWaloryzacjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaloryzacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWaloryzacji
		{
			get
			{
				return this._DataWaloryzacji;
			}
			set
			{
				if ((this._DataWaloryzacji != value))
				{
					this.OnDataWaloryzacjiChanging(value);
					this.SendPropertyChanging();
					this._DataWaloryzacji = value;
					this.SendPropertyChanged("DataWaloryzacji");
					this.OnDataWaloryzacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spolka", DbType="NVarChar(40)")]
		public string Spolka
		{
			get
			{
				return this._Spolka;
			}
			set
			{
				if ((this._Spolka != value))
				{
					this.OnSpolkaChanging(value);
					this.SendPropertyChanging();
					this._Spolka = value;
					this.SendPropertyChanged("Spolka");
					this.OnSpolkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrUmowyDodatkowy", DbType="NVarChar(25)")]
		public string NrUmowyDodatkowy
		{
			get
			{
				return this._NrUmowyDodatkowy;
			}
			set
			{
				if ((this._NrUmowyDodatkowy != value))
				{
					this.OnNrUmowyDodatkowyChanging(value);
					this.SendPropertyChanging();
					this._NrUmowyDodatkowy = value;
					this.SendPropertyChanged("NrUmowyDodatkowy");
					this.OnNrUmowyDodatkowyChanged();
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
					this.OnSprawaChanging(value);
					this.SendPropertyChanging();
					this._Sprawa = value;
					this.SendPropertyChanged("Sprawa");
					this.OnSprawaChanged();
				}
			}
		}
		
		/// <summary>
		/// OtherKey Umowa is the column on UmowaPlatnicy that holds this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaPlatnicy", Storage="_UmowaPlatnicies", ThisKey="Id", OtherKey="Umowa")]
		public EntitySet<UmowaPlatnicy> UmowaPlatnicies
		{
			get
			{
				return this._UmowaPlatnicies;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field, so the
				// set instance stays the same and the detach and attach callbacks run for the
				// removed and added items.
				this._UmowaPlatnicies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaAneksy", Storage="_UmowaAneksies", ThisKey="Id", OtherKey="Umowa")]
		public EntitySet<UmowaAneksy> UmowaAneksies
		{
			get
			{
				return this._UmowaAneksies;
			}
			set
			{
				this._UmowaAneksies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaOsobyKontaktowe", Storage="_UmowaOsobyKontaktowes", ThisKey="Id", OtherKey="Umowa")]
		public EntitySet<UmowaOsobyKontaktowe> UmowaOsobyKontaktowes
		{
			get
			{
				return this._UmowaOsobyKontaktowes;
			}
			set
			{
				this._UmowaOsobyKontaktowes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowyPrawa", Storage="_UmowyPrawas", ThisKey="Id", OtherKey="Umowa")]
		public EntitySet<UmowyPrawa> UmowyPrawas
		{
			get
			{
				return this._UmowyPrawas;
			}
			set
			{
				this._UmowyPrawas.Assign(value);
			}
		}
		
		/// <summary>
		/// Like the other child sets, its setter copies the given items into the existing set
		/// through Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaRachunki", Storage="_UmowaRachunkis", ThisKey="Id", OtherKey="Umowa")]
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
		/// Raised with the shared empty arguments before any column property changes and before a
		/// child is attached or detached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised with the property name after a column property changes; attach and detach do not
		/// raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is subscribed; it is virtual, so a subclass can change how
		/// the notice is sent.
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
				// Unlike SendPropertyChanging, this builds a new argument object on each call
				// because it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Marks this Umowa as about to change, then points the added UmowaPlatnicy back at it
		/// through Umowa1; the event comes first for the same reason as in the column setters.
		/// </summary>
		private void attach_UmowaPlatnicies(UmowaPlatnicy entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: raises PropertyChanging on this Umowa, then sets the
		/// removed row's Umowa1 to null.
		/// </summary>
		private void detach_UmowaPlatnicies(UmowaPlatnicy entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = null;
		}
		
		/// <summary>
		/// Same order as attach_UmowaPlatnicies, applied to an added UmowaAneksy.
		/// </summary>
		private void attach_UmowaAneksies(UmowaAneksy entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = this;
		}
		
		/// <summary>
		/// Same order as detach_UmowaPlatnicies, applied to a removed UmowaAneksy.
		/// </summary>
		private void detach_UmowaAneksies(UmowaAneksy entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = null;
		}
		
		/// <summary>
		/// Same order as attach_UmowaPlatnicies, applied to an added UmowaOsobyKontaktowe.
		/// </summary>
		private void attach_UmowaOsobyKontaktowes(UmowaOsobyKontaktowe entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = this;
		}
		
		/// <summary>
		/// Same order as detach_UmowaPlatnicies, applied to a removed UmowaOsobyKontaktowe.
		/// </summary>
		private void detach_UmowaOsobyKontaktowes(UmowaOsobyKontaktowe entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = null;
		}
		
		/// <summary>
		/// Same order as attach_UmowaPlatnicies, applied to an added UmowyPrawa.
		/// </summary>
		private void attach_UmowyPrawas(UmowyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = this;
		}
		
		/// <summary>
		/// Same order as detach_UmowaPlatnicies, applied to a removed UmowyPrawa.
		/// </summary>
		private void detach_UmowyPrawas(UmowyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = null;
		}
		
		/// <summary>
		/// Same order as attach_UmowaPlatnicies, applied to an added UmowaRachunki.
		/// </summary>
		private void attach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = this;
		}
		
		/// <summary>
		/// Same order as detach_UmowaPlatnicies, applied to a removed UmowaRachunki.
		/// </summary>
		private void detach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Umowa1 = null;
		}
	}
}
#pragma warning restore 1591
