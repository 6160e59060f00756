/*
 * Maps one row of dbo.UmowaRachunki onto a LINQ to SQL entity whose column properties hold
 * numbering, dates, flags, decimal amounts and five binary attachments with their names, plus
 * three associations to Kontrahenci, Operatorzy and Umowa. Each column setter skips equal values,
 * raises PropertyChanging before it writes the backing field and PropertyChanged after, which is
 * how a tracking DataContext learns the entity has changed. The nullable int keys Umowa, Pracownik
 * and Kontrahent share state with the EntityRef fields: the association setters keep the key and
 * the parent's UmowaRachunkis collection in step, and once a reference has been loaded or assigned
 * the matching key setter refuses direct changes. Unmapped members derive a display text
 * (Podmiot), attachment-presence flags and a Slownie rendering of KwotaWynagrodzenia from the
 * mapped state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace Sekretariat.Base.DataBase
{
	/// <summary>
	/// The Table attribute binds the class to dbo.UmowaRachunki; rows read from the database are
	/// written into the private fields named by each Storage, bypassing the setters, so the
	/// notification logic runs only when code assigns a property. Members with neither a Column nor
	/// an Association attribute are not persisted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UmowaRachunki")]
	public class UmowaRachunki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging notification; its property name is
		/// empty, so a listener learns only that something on this entity is about to change, not
		/// which property, and no arguments object is allocated per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the unmapped Podmiot property; it has no Column attribute, so its
		/// value is not saved, and the getter replaces it whenever an associated Operatorzy or
		/// Kontrahenci entity is available.
		/// </summary>
		private string _Podmiot;
		
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		private System.Nullable<int> _Umowa;
		
		private System.Nullable<int> _Numer;
		
		private string _NumerPelny;
		
		private string _Maska;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _Pracownik;
		
		private System.Nullable<int> _Kontrahent;
		
		/// <summary>
		/// Each attachment is a pair of a VarChar(120) name column and a VarBinary(MAX) content
		/// column; the Is... properties further down look only at the content half, so a name with
		/// no content reads as absent.
		/// </summary>
		private string _ProtokolOdbioruZalacznikNazwa;
		
		private byte[] _ProtokolOdbioruZalacznik;
		
		private string _OswiadczeniePodatkoweNazwa;
		
		private byte[] _OswiadczeniePodatkoweZalacznik;
		
		private System.Nullable<System.DateTime> _NaleznoscWykonawcy;
		
		private System.Nullable<System.DateTime> _NaleznoscZUS;
		
		private System.Nullable<System.DateTime> _NaleznoscPodatek;
		
		private string _NaleznoscWykonawcyZalacznikNazwa;
		
		private byte[] _NaleznoscWykonawcyZalacznik;
		
		private string _NaleznoscZUSZalcznikNazwa;
		
		private byte[] _NaleznoscZUSZalacznik;
		
		private string _NaleznoscPodatekZalcznikNazwa;
		
		private byte[] _NaleznoscPodatekZalacznik;
		
		private System.Nullable<bool> _RozliczonoWprojekcie;
		
		private System.Nullable<System.DateTime> _DataRozliczeniaOd;
		
		private System.Nullable<System.DateTime> _DataRozliczeniaDo;
		
		private System.Nullable<decimal> _NaleznoscWykonawcyKwota;
		
		private System.Nullable<decimal> _NaleznoscZUSKwota;
		
		private System.Nullable<decimal> _NaleznoscPodatekKwota;
		
		private System.Nullable<decimal> _WartoscRachunku;
		
		private System.Nullable<bool> _UbezpieczenieEmerytalneRentowe;
		
		private System.Nullable<bool> _UbezpieczenieWypadkowe;
		
		private System.Nullable<bool> _UbezpieczenieChorobowe;
		
		private System.Nullable<bool> _UbezpieczenieZdrowotne;
		
		private System.Nullable<decimal> _KwotaWynagrodzenia;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieSpoleczne;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieEmerytalne;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieRentowe;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieChorobowe;
		
		private System.Nullable<decimal> _KPracownikaKosztyUzyskaniaPrzychodu;
		
		private System.Nullable<decimal> _KPracownikaPodstawaOpodatkowania;
		
		private System.Nullable<decimal> _KPracownikaZaliczkaNaPodatekDochodowy;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieZdrowotne;
		
		private System.Nullable<decimal> _KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu;
		
		private System.Nullable<decimal> _KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieSpoleczne;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieEmerytalne;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieRentowe;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieWypadkowe;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieFunduszPracy;
		
		private System.Nullable<decimal> _KPracodawcySkladkaUbezpieczenieFGSP;
		
		private System.Nullable<decimal> _DoWyplaty;
		
		private System.Nullable<decimal> _LacznaSumaSkladekNaIndywidualnyRachunek;
		
		private System.Nullable<decimal> _LacznaSumaPodatkuDoUrzeduSkarbowego;
		
		private System.Nullable<System.DateTime> _SprawdzonoFormalnoRachunkowym;
		
		private System.Nullable<System.DateTime> _AkceptujeDoWyplaty;
		
		/// <summary>
		/// These EntityRef holders back the Kontrahenci, Operatorzy and Umowa1 associations and
		/// pair with the scalar keys _Kontrahent, _Pracownik and _Umowa; the association setters
		/// write both halves, and the key setters check HasLoadedOrAssignedValue on these before
		/// allowing a direct key change.
		/// </summary>
		private EntityRef<Kontrahenci> _Kontrahenci;
		
		private EntityRef<Operatorzy> _Operatorzy;
		
		private EntityRef<Umowa> _Umowa1;

    /// <summary>
    /// Recomputes the stored text on each read: when the Pracownik key is set and Operatorzy
    /// resolves, its ToString() is taken, then, when the Kontrahent key is set and Kontrahenci
    /// resolves, that ToString() replaces it. Example: with Pracownik = 3 and Kontrahent = 9 both
    /// resolving, the result is the Kontrahenci text. With neither key set, the getter returns
    /// whatever was last assigned or cached.
    /// </summary>
    public string Podmiot
    {
      get
      {
        // The HasValue test comes first, so the association is touched only when there is a key to
        // follow; reading Operatorzy goes through the EntityRef, which may query the database when
        // the entity is attached to a DataContext with deferred loading.
        if (this.Pracownik.HasValue && this.Operatorzy != null)
          this._Podmiot = this.Operatorzy.ToString();
        // Runs after the Operatorzy branch, so a resolved Kontrahenci wins. The getter writes
        // _Podmiot, so reading the property changes the field without raising any change event.
        if (this.Kontrahent.HasValue && this.Kontrahenci != null)
          this._Podmiot = this.Kontrahenci.ToString();
        return this._Podmiot;
      }
      // Assignment raises no notifications and lasts only until the next read finds an associated
      // entity.
      set => this._Podmiot = value;
    }

    /// <summary>
    /// The presence flags test only for a non-null byte array; an empty array still counts as
    /// present and the matching name property is not consulted. None of the five raises its own
    /// PropertyChanged when the attachment changes, so bound views see a new value only when they
    /// read again.
    /// </summary>
    public bool IsProtokolOdbioru => this.ProtokolOdbioruZalacznik != null;

    public bool IsOswiadczeniePodatkowe => this.OswiadczeniePodatkoweZalacznik != null;

    public bool IsNaleznoscWykonawcy => this.NaleznoscWykonawcyZalacznik != null;

    public bool IsNaleznoscZUS => this.NaleznoscZUSZalacznik != null;

    public bool IsNaleznoscPodatek => this.NaleznoscPodatekZalacznik != null;

    /// <summary>
    /// Returns the Słownie property of a Slownie built from the wage amount; it has no column and
    /// is rebuilt on every read.
    /// </summary>
    public string KwotaWynagrodzeniaSlownie
    {
      get
      {
        // A null amount short-circuits to an empty string, so this getter constructs a Slownie
        // only when there is a value to pass it.
        if (!this.KwotaWynagrodzenia.HasValue)
          return "";
        Slownie slownie = new Slownie(this.KwotaWynagrodzenia.Value);
        return slownie.Słownie;
      }
    }

    /// <summary>
    /// EntityRef is a struct, so default leaves each association with no entity and not yet loaded
    /// or assigned; that state is what lets the key setters Umowa, Pracownik and Kontrahent accept
    /// values on a fresh object.
    /// </summary>
    public UmowaRachunki()
    {
      this._Kontrahenci = default(EntityRef<Kontrahenci>);
      this._Operatorzy = default(EntityRef<Operatorzy>);
      this._Umowa1 = default(EntityRef<Umowa>);
    }

    /// <summary>
    /// The key is an identity column generated by the database; AutoSync.OnInsert makes the
    /// DataContext read the generated value back into _Id after the insert, so a new object shows 0
    /// until SubmitChanges has run.
    /// </summary>
    [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Every column setter follows this pattern: an unchanged value returns without
				// events, otherwise PropertyChanging fires before the field is written and
				// PropertyChanged after. The order matters because a tracker that snapshots
				// original values on PropertyChanging must still see the old value.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Comparison between nullable values is lifted: null against null counts as equal and
		/// raises nothing, while null against a Guid counts as a change.
		/// </summary>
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
		
		/// <summary>
		/// Foreign key for the Umowa1 association. It can be set directly only while Umowa1 has
		/// been neither loaded nor assigned; after that the Umowa1 setter is the route that keeps
		/// key and entity in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Umowa", DbType="Int")]
		public System.Nullable<int> Umowa
		{
			get
			{
				return this._Umowa;
			}
			set
			{
				if ((this._Umowa != value))
				{
					// Changing the key under a loaded reference would leave Umowa1 pointing at a
					// different row than the key names, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException before any event fires or the
					// field changes.
					if (this._Umowa1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Umowa = value;
					this.SendPropertyChanged("Umowa");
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
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 60 characters; the setter does not check length, so the limit
		/// applies only when the value reaches the database on submit.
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
				if ((this._NumerPelny != value))
				{
					this.SendPropertyChanging();
					this._NumerPelny = value;
					this.SendPropertyChanged("NumerPelny");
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
					this.SendPropertyChanging();
					this._Maska = value;
					this.SendPropertyChanged("Maska");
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		/// <summary>
		/// Foreign key for the Operatorzy association, matched against Operatorzy.ID; it throws
		/// once Operatorzy has been loaded or assigned, in the same way Umowa does for Umowa1.
		/// </summary>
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
		
		/// <summary>
		/// Foreign key for Kontrahenci, matched against Kontrahenci.Id. Podmiot checks this key and
		/// then the entity, so a key with no matching row leaves Podmiot on its earlier value.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProtokolOdbioruZalacznikNazwa", DbType="VarChar(120)")]
		public string ProtokolOdbioruZalacznikNazwa
		{
			get
			{
				return this._ProtokolOdbioruZalacznikNazwa;
			}
			set
			{
				if ((this._ProtokolOdbioruZalacznikNazwa != value))
				{
					this.SendPropertyChanging();
					this._ProtokolOdbioruZalacznikNazwa = value;
					this.SendPropertyChanged("ProtokolOdbioruZalacznikNazwa");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this large binary column out of the optimistic concurrency
		/// check, so an update compares the other columns but not the attachment content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProtokolOdbioruZalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] ProtokolOdbioruZalacznik
		{
			get
			{
				return this._ProtokolOdbioruZalacznik;
			}
			set
			{
				// Arrays compare by reference, so assigning a new array with identical bytes still
				// counts as a change and raises both events, while editing the existing array in
				// place goes through no setter and raises nothing.
				if ((this._ProtokolOdbioruZalacznik != value))
				{
					this.SendPropertyChanging();
					this._ProtokolOdbioruZalacznik = value;
					this.SendPropertyChanged("ProtokolOdbioruZalacznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OswiadczeniePodatkoweNazwa", DbType="VarChar(120)")]
		public string OswiadczeniePodatkoweNazwa
		{
			get
			{
				return this._OswiadczeniePodatkoweNazwa;
			}
			set
			{
				if ((this._OswiadczeniePodatkoweNazwa != value))
				{
					this.SendPropertyChanging();
					this._OswiadczeniePodatkoweNazwa = value;
					this.SendPropertyChanged("OswiadczeniePodatkoweNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OswiadczeniePodatkoweZalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] OswiadczeniePodatkoweZalacznik
		{
			get
			{
				return this._OswiadczeniePodatkoweZalacznik;
			}
			set
			{
				if ((this._OswiadczeniePodatkoweZalacznik != value))
				{
					this.SendPropertyChanging();
					this._OswiadczeniePodatkoweZalacznik = value;
					this.SendPropertyChanged("OswiadczeniePodatkoweZalacznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscWykonawcy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NaleznoscWykonawcy
		{
			get
			{
				return this._NaleznoscWykonawcy;
			}
			set
			{
				if ((this._NaleznoscWykonawcy != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscWykonawcy = value;
					this.SendPropertyChanged("NaleznoscWykonawcy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscZUS", DbType="DateTime")]
		public System.Nullable<System.DateTime> NaleznoscZUS
		{
			get
			{
				return this._NaleznoscZUS;
			}
			set
			{
				if ((this._NaleznoscZUS != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscZUS = value;
					this.SendPropertyChanged("NaleznoscZUS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscPodatek", DbType="DateTime")]
		public System.Nullable<System.DateTime> NaleznoscPodatek
		{
			get
			{
				return this._NaleznoscPodatek;
			}
			set
			{
				if ((this._NaleznoscPodatek != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscPodatek = value;
					this.SendPropertyChanged("NaleznoscPodatek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscWykonawcyZalacznikNazwa", DbType="VarChar(120)")]
		public string NaleznoscWykonawcyZalacznikNazwa
		{
			get
			{
				return this._NaleznoscWykonawcyZalacznikNazwa;
			}
			set
			{
				if ((this._NaleznoscWykonawcyZalacznikNazwa != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscWykonawcyZalacznikNazwa = value;
					this.SendPropertyChanged("NaleznoscWykonawcyZalacznikNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscWykonawcyZalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] NaleznoscWykonawcyZalacznik
		{
			get
			{
				return this._NaleznoscWykonawcyZalacznik;
			}
			set
			{
				if ((this._NaleznoscWykonawcyZalacznik != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscWykonawcyZalacznik = value;
					this.SendPropertyChanged("NaleznoscWykonawcyZalacznik");
				}
			}
		}
		
		/// <summary>
		/// No Name is given in the Column attribute, so the property name is also the column name,
		/// and the Storage string must match the field name exactly as spelled; renaming one side
		/// alone breaks the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscZUSZalcznikNazwa", DbType="VarChar(120)")]
		public string NaleznoscZUSZalcznikNazwa
		{
			get
			{
				return this._NaleznoscZUSZalcznikNazwa;
			}
			set
			{
				if ((this._NaleznoscZUSZalcznikNazwa != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscZUSZalcznikNazwa = value;
					this.SendPropertyChanged("NaleznoscZUSZalcznikNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscZUSZalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] NaleznoscZUSZalacznik
		{
			get
			{
				return this._NaleznoscZUSZalacznik;
			}
			set
			{
				if ((this._NaleznoscZUSZalacznik != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscZUSZalacznik = value;
					this.SendPropertyChanged("NaleznoscZUSZalacznik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscPodatekZalcznikNazwa", DbType="VarChar(120)")]
		public string NaleznoscPodatekZalcznikNazwa
		{
			get
			{
				return this._NaleznoscPodatekZalcznikNazwa;
			}
			set
			{
				if ((this._NaleznoscPodatekZalcznikNazwa != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscPodatekZalcznikNazwa = value;
					this.SendPropertyChanged("NaleznoscPodatekZalcznikNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscPodatekZalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] NaleznoscPodatekZalacznik
		{
			get
			{
				return this._NaleznoscPodatekZalacznik;
			}
			set
			{
				if ((this._NaleznoscPodatekZalacznik != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscPodatekZalacznik = value;
					this.SendPropertyChanged("NaleznoscPodatekZalacznik");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column has three states, true, false and null, so readers must treat null
		/// separately from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RozliczonoWprojekcie", DbType="Bit")]
		public System.Nullable<bool> RozliczonoWprojekcie
		{
			get
			{
				return this._RozliczonoWprojekcie;
			}
			set
			{
				if ((this._RozliczonoWprojekcie != value))
				{
					this.SendPropertyChanging();
					this._RozliczonoWprojekcie = value;
					this.SendPropertyChanged("RozliczonoWprojekcie");
				}
			}
		}
		
		/// <summary>
		/// DataRozliczeniaOd and DataRozliczeniaDo are stored independently; the setters accept any
		/// pair of values, null included.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRozliczeniaOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataRozliczeniaOd
		{
			get
			{
				return this._DataRozliczeniaOd;
			}
			set
			{
				if ((this._DataRozliczeniaOd != value))
				{
					this.SendPropertyChanging();
					this._DataRozliczeniaOd = value;
					this.SendPropertyChanged("DataRozliczeniaOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRozliczeniaDo", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataRozliczeniaDo
		{
			get
			{
				return this._DataRozliczeniaDo;
			}
			set
			{
				if ((this._DataRozliczeniaDo != value))
				{
					this.SendPropertyChanging();
					this._DataRozliczeniaDo = value;
					this.SendPropertyChanged("DataRozliczeniaDo");
				}
			}
		}
		
		/// <summary>
		/// Amounts map to Decimal(18,2) columns, which keep two decimal places; the setters store
		/// the decimal exactly as given, so any rounding to two places happens when the value
		/// reaches the database, not in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscWykonawcyKwota", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NaleznoscWykonawcyKwota
		{
			get
			{
				return this._NaleznoscWykonawcyKwota;
			}
			set
			{
				if ((this._NaleznoscWykonawcyKwota != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscWykonawcyKwota = value;
					this.SendPropertyChanged("NaleznoscWykonawcyKwota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscZUSKwota", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NaleznoscZUSKwota
		{
			get
			{
				return this._NaleznoscZUSKwota;
			}
			set
			{
				if ((this._NaleznoscZUSKwota != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscZUSKwota = value;
					this.SendPropertyChanged("NaleznoscZUSKwota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaleznoscPodatekKwota", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NaleznoscPodatekKwota
		{
			get
			{
				return this._NaleznoscPodatekKwota;
			}
			set
			{
				if ((this._NaleznoscPodatekKwota != value))
				{
					this.SendPropertyChanging();
					this._NaleznoscPodatekKwota = value;
					this.SendPropertyChanged("NaleznoscPodatekKwota");
				}
			}
		}
		
		/// <summary>
		/// WartoscRachunku is a stored value; nothing in this class derives it from the other
		/// amounts or keeps it consistent with them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscRachunku", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WartoscRachunku
		{
			get
			{
				return this._WartoscRachunku;
			}
			set
			{
				if ((this._WartoscRachunku != value))
				{
					this.SendPropertyChanging();
					this._WartoscRachunku = value;
					this.SendPropertyChanged("WartoscRachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UbezpieczenieEmerytalneRentowe", DbType="Bit")]
		public System.Nullable<bool> UbezpieczenieEmerytalneRentowe
		{
			get
			{
				return this._UbezpieczenieEmerytalneRentowe;
			}
			set
			{
				if ((this._UbezpieczenieEmerytalneRentowe != value))
				{
					this.SendPropertyChanging();
					this._UbezpieczenieEmerytalneRentowe = value;
					this.SendPropertyChanged("UbezpieczenieEmerytalneRentowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UbezpieczenieWypadkowe", DbType="Bit")]
		public System.Nullable<bool> UbezpieczenieWypadkowe
		{
			get
			{
				return this._UbezpieczenieWypadkowe;
			}
			set
			{
				if ((this._UbezpieczenieWypadkowe != value))
				{
					this.SendPropertyChanging();
					this._UbezpieczenieWypadkowe = value;
					this.SendPropertyChanged("UbezpieczenieWypadkowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UbezpieczenieChorobowe", DbType="Bit")]
		public System.Nullable<bool> UbezpieczenieChorobowe
		{
			get
			{
				return this._UbezpieczenieChorobowe;
			}
			set
			{
				if ((this._UbezpieczenieChorobowe != value))
				{
					this.SendPropertyChanging();
					this._UbezpieczenieChorobowe = value;
					this.SendPropertyChanged("UbezpieczenieChorobowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UbezpieczenieZdrowotne", DbType="Bit")]
		public System.Nullable<bool> UbezpieczenieZdrowotne
		{
			get
			{
				return this._UbezpieczenieZdrowotne;
			}
			set
			{
				if ((this._UbezpieczenieZdrowotne != value))
				{
					this.SendPropertyChanging();
					this._UbezpieczenieZdrowotne = value;
					this.SendPropertyChanged("UbezpieczenieZdrowotne");
				}
			}
		}
		
		/// <summary>
		/// KwotaWynagrodzeniaSlownie is computed from this value, but this setter announces only
		/// KwotaWynagrodzenia, so a binding on the text form does not refresh by itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaWynagrodzenia", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KwotaWynagrodzenia
		{
			get
			{
				return this._KwotaWynagrodzenia;
			}
			set
			{
				if ((this._KwotaWynagrodzenia != value))
				{
					this.SendPropertyChanging();
					this._KwotaWynagrodzenia = value;
					this.SendPropertyChanged("KwotaWynagrodzenia");
				}
			}
		}
		
		/// <summary>
		/// The KPracownika... amounts are plain stored columns; this class computes none of them
		/// and does not check that they add up to any total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieSpoleczne", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieSpoleczne
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieSpoleczne;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieSpoleczne != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieSpoleczne = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieSpoleczne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieEmerytalne", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieEmerytalne
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieEmerytalne;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieEmerytalne != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieEmerytalne = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieEmerytalne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieRentowe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieRentowe
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieRentowe;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieRentowe != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieRentowe = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieRentowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieChorobowe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieChorobowe
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieChorobowe;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieChorobowe != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieChorobowe = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieChorobowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaKosztyUzyskaniaPrzychodu", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaKosztyUzyskaniaPrzychodu
		{
			get
			{
				return this._KPracownikaKosztyUzyskaniaPrzychodu;
			}
			set
			{
				if ((this._KPracownikaKosztyUzyskaniaPrzychodu != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaKosztyUzyskaniaPrzychodu = value;
					this.SendPropertyChanged("KPracownikaKosztyUzyskaniaPrzychodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaPodstawaOpodatkowania", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaPodstawaOpodatkowania
		{
			get
			{
				return this._KPracownikaPodstawaOpodatkowania;
			}
			set
			{
				if ((this._KPracownikaPodstawaOpodatkowania != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaPodstawaOpodatkowania = value;
					this.SendPropertyChanged("KPracownikaPodstawaOpodatkowania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaZaliczkaNaPodatekDochodowy", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaZaliczkaNaPodatekDochodowy
		{
			get
			{
				return this._KPracownikaZaliczkaNaPodatekDochodowy;
			}
			set
			{
				if ((this._KPracownikaZaliczkaNaPodatekDochodowy != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaZaliczkaNaPodatekDochodowy = value;
					this.SendPropertyChanged("KPracownikaZaliczkaNaPodatekDochodowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieZdrowotne", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieZdrowotne
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieZdrowotne;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieZdrowotne != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieZdrowotne = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieZdrowotne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu
		{
			get
			{
				return this._KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu;
			}
			set
			{
				if ((this._KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu = value;
					this.SendPropertyChanged("KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego
		{
			get
			{
				return this._KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego;
			}
			set
			{
				if ((this._KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego != value))
				{
					this.SendPropertyChanging();
					this._KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego = value;
					this.SendPropertyChanged("KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego");
				}
			}
		}
		
		/// <summary>
		/// The KPracodawcy... columns follow the same rule: values arrive already calculated and
		/// are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieSpoleczne", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieSpoleczne
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieSpoleczne;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieSpoleczne != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieSpoleczne = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieSpoleczne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieEmerytalne", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieEmerytalne
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieEmerytalne;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieEmerytalne != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieEmerytalne = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieEmerytalne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieRentowe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieRentowe
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieRentowe;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieRentowe != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieRentowe = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieRentowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieWypadkowe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieWypadkowe
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieWypadkowe;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieWypadkowe != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieWypadkowe = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieWypadkowe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieFunduszPracy", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieFunduszPracy
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieFunduszPracy;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieFunduszPracy != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieFunduszPracy = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieFunduszPracy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPracodawcySkladkaUbezpieczenieFGSP", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KPracodawcySkladkaUbezpieczenieFGSP
		{
			get
			{
				return this._KPracodawcySkladkaUbezpieczenieFGSP;
			}
			set
			{
				if ((this._KPracodawcySkladkaUbezpieczenieFGSP != value))
				{
					this.SendPropertyChanging();
					this._KPracodawcySkladkaUbezpieczenieFGSP = value;
					this.SendPropertyChanged("KPracodawcySkladkaUbezpieczenieFGSP");
				}
			}
		}
		
		/// <summary>
		/// DoWyplaty, LacznaSumaSkladekNaIndywidualnyRachunek and
		/// LacznaSumaPodatkuDoUrzeduSkarbowego are stored totals with no derivation here; changing
		/// a component amount leaves them untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoWyplaty", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DoWyplaty
		{
			get
			{
				return this._DoWyplaty;
			}
			set
			{
				if ((this._DoWyplaty != value))
				{
					this.SendPropertyChanging();
					this._DoWyplaty = value;
					this.SendPropertyChanged("DoWyplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LacznaSumaSkladekNaIndywidualnyRachunek", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> LacznaSumaSkladekNaIndywidualnyRachunek
		{
			get
			{
				return this._LacznaSumaSkladekNaIndywidualnyRachunek;
			}
			set
			{
				if ((this._LacznaSumaSkladekNaIndywidualnyRachunek != value))
				{
					this.SendPropertyChanging();
					this._LacznaSumaSkladekNaIndywidualnyRachunek = value;
					this.SendPropertyChanged("LacznaSumaSkladekNaIndywidualnyRachunek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LacznaSumaPodatkuDoUrzeduSkarbowego", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> LacznaSumaPodatkuDoUrzeduSkarbowego
		{
			get
			{
				return this._LacznaSumaPodatkuDoUrzeduSkarbowego;
			}
			set
			{
				if ((this._LacznaSumaPodatkuDoUrzeduSkarbowego != value))
				{
					this.SendPropertyChanging();
					this._LacznaSumaPodatkuDoUrzeduSkarbowego = value;
					this.SendPropertyChanged("LacznaSumaPodatkuDoUrzeduSkarbowego");
				}
			}
		}
		
		/// <summary>
		/// SprawdzonoFormalnoRachunkowym and AkceptujeDoWyplaty hold DateTime values rather than
		/// flags; null means unset, and nothing here requires one to be set before the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SprawdzonoFormalnoRachunkowym", DbType="DateTime")]
		public System.Nullable<System.DateTime> SprawdzonoFormalnoRachunkowym
		{
			get
			{
				return this._SprawdzonoFormalnoRachunkowym;
			}
			set
			{
				if ((this._SprawdzonoFormalnoRachunkowym != value))
				{
					this.SendPropertyChanging();
					this._SprawdzonoFormalnoRachunkowym = value;
					this.SendPropertyChanged("SprawdzonoFormalnoRachunkowym");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AkceptujeDoWyplaty", DbType="DateTime")]
		public System.Nullable<System.DateTime> AkceptujeDoWyplaty
		{
			get
			{
				return this._AkceptujeDoWyplaty;
			}
			set
			{
				if ((this._AkceptujeDoWyplaty != value))
				{
					this.SendPropertyChanging();
					this._AkceptujeDoWyplaty = value;
					this.SendPropertyChanged("AkceptujeDoWyplaty");
				}
			}
		}
		
		/// <summary>
		/// Entity side of the Kontrahent key: ThisKey Kontrahent is matched to Kontrahenci.Id, and
		/// IsForeignKey marks this class as the child holding the key. Reading returns the
		/// EntityRef's entity, which may be loaded on demand.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontrahenci_UmowaRachunki", Storage="_Kontrahenci", ThisKey="Kontrahent", OtherKey="Id", IsForeignKey=true)]
		public Kontrahenci Kontrahenci
		{
			get
			{
				return this._Kontrahenci.Entity;
			}
			set
			{
				Kontrahenci previousValue = this._Kontrahenci.Entity;
				// Proceeds when the parent actually changes, or when the reference has never been
				// loaded or assigned; the second case lets a first assignment of null run, which
				// marks the reference assigned and clears the key.
				if (((previousValue != value) 
							|| (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// child; if that removal calls back into this setter, it finds the
						// previous value already null with the reference marked assigned and
						// returns without doing anything.
						this._Kontrahenci.Entity = null;
						previousValue.UmowaRachunkis.Remove(this);
					}
					this._Kontrahenci.Entity = value;
					if ((value != null))
					{
						value.UmowaRachunkis.Add(this);
						// The key field is written directly instead of through Kontrahent, whose
						// guard would throw now that the reference is assigned, so only a
						// Kontrahenci change event is raised. Example: assigning a Kontrahenci
						// with Id 7 adds this row to its UmowaRachunkis and sets _Kontrahent to 7.
						this._Kontrahent = value.Id;
					}
					else
					{
						// Assigning null detaches the row and resets the key to null, so a later
						// Podmiot read skips the Kontrahenci branch.
						this._Kontrahent = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontrahenci");
				}
			}
		}
		
		/// <summary>
		/// Same protocol as Kontrahenci, but the parent's key is named ID and the local key is
		/// Pracownik, so the association and key names differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_UmowaRachunki", Storage="_Operatorzy", ThisKey="Pracownik", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.UmowaRachunkis.Remove(this);
					}
					this._Operatorzy.Entity = value;
					if ((value != null))
					{
						value.UmowaRachunkis.Add(this);
						// Copies Operatorzy.ID into _Pracownik directly, stepping past the
						// Pracownik setter's guard just as the Kontrahenci setter does for its
						// key.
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
		
		/// <summary>
		/// Parent side of the Umowa key, with the same detach, attach and key-copy steps as the
		/// other two associations. DeleteRule CASCADE is metadata on the mapping; nothing in this
		/// class deletes rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaRachunki", Storage="_Umowa1", ThisKey="Umowa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Umowa Umowa1
		{
			get
			{
				return this._Umowa1.Entity;
			}
			set
			{
				Umowa previousValue = this._Umowa1.Entity;
				if (((previousValue != value) 
							|| (this._Umowa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Umowa1.Entity = null;
						previousValue.UmowaRachunkis.Remove(this);
					}
					this._Umowa1.Entity = value;
					if ((value != null))
					{
						value.UmowaRachunkis.Add(this);
						this._Umowa = value.Id;
					}
					else
					{
						this._Umowa = default(Nullable<int>);
					}
					this.SendPropertyChanged("Umowa1");
				}
			}
		}
		
		/// <summary>
		/// Raised through SendPropertyChanging and SendPropertyChanged; a DataContext tracking this
		/// entity subscribes to PropertyChanging to keep original values for its update.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notification happens; it passes the shared
		/// empty-name arguments and does nothing when there are no subscribers, so an unattached
		/// object changes with no notice.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh arguments carrying the name given by the caller; each setter passes a
		/// string literal, so a renamed property needs its literal updated too or listeners receive
		/// the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
