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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Wyslana")]
	public partial class Wyslana : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// event, so listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the dictionary entry found through the Dzial key. It is read by DzialNazwa.
		/// </summary>
		private EntityRef<Slowniki> _SlownikDzial;
		
		/// <summary>
		/// Holds the dictionary entry found through Rodzaj. Dotyczy reads its name.
		/// </summary>
		private EntityRef<Slowniki> _SlownikRodzaj;
		
		/// <summary>
		/// Holds the dictionary entry found through RodzajPrzesylki. RodzajPrzesylkiNazwa reads its
		/// name.
		/// </summary>
		private EntityRef<Slowniki> _SlownikPrzesylka;
		
		/// <summary>
		/// Holds the dictionary entry found through Sprawa. SprawaNazwa reads its name.
		/// </summary>
		private EntityRef<Slowniki> _SlownikSprawa;
		
		/// <summary>
		/// Backing value for the identity primary key, filled by the database on insert.
		/// </summary>
		private int _Id;
		
		private System.Nullable<global::System.Guid> _GUID;
		
		/// <summary>
		/// Raw foreign key to Kontrahenci. The Kontrahenci setter writes this field directly so
		/// that it stays in step with _Kontrahenci.
		/// </summary>
		private System.Nullable<int> _Kontrahent;
		
		private System.Nullable<int> _Numer;
		
		private string _NumerPelny;
		
		private string _Maska;
		
		private System.Nullable<System.DateTime> _DataWprowadzenia;
		
		private string _NumerDokumentu;
		
		private System.Nullable<int> _Rodzaj;
		
		private System.Nullable<int> _Dzial;
		
		private string _Uwagi;
		
		private System.Nullable<decimal> _Wartosc;
		
		private System.Nullable<decimal> _Waga;
		
		private System.Nullable<decimal> _KwotaPobrania;
		
		private string _NrNadawczy;
		
		private System.Nullable<decimal> _Oplata;
		
		private System.Nullable<int> _RodzajPrzesylki;
		
		private string _Status;
		
		private System.Nullable<System.DateTime> _DataDokumentu;
		
		private System.Nullable<int> _Sprawa;
		
		private System.Nullable<int> _PismoPowiazanie;
		
		private string _PismoTyp;
		
		private string _PowiazaneTyp;
		
		private System.Nullable<int> _DzialZalozyl;
		
		private System.Nullable<bool> _WyslanoEmail;
		
		private string _Temat;
		
		private string _ArchiwizacjaTyp;
		
		private System.Nullable<int> _ArchiwizacjaTypId;
		
		private System.Nullable<int> _ArchiwizacjaDokumentId;
		
		private System.Nullable<System.DateTime> _DataPrzesylki;
		
		private System.Nullable<System.DateTime> _SygnaturaCzasu;
		
		private string _Spolka;
		
		private System.Nullable<decimal> _WartoscNetto;
		
		private System.Nullable<decimal> _WartoscBrutto;
		
		private System.Nullable<decimal> _WartoscVAT;
		
		private System.Nullable<System.DateTime> _TerminPlatnosci;
		
		private string _Osoba;
		
		/// <summary>
		/// Child attachments keyed by Id to their Obiekt column. The constructor creates it with
		/// attach and detach callbacks.
		/// </summary>
		private EntitySet<ZalacznikiWyslane> _ZalacznikiWyslanes;
		
		/// <summary>
		/// Holds the counterparty row that the Kontrahent key points to. HasLoadedOrAssignedValue
		/// on it decides whether the Kontrahent setter may run.
		/// </summary>
		private EntityRef<Kontrahenci> _Kontrahenci;

		/// <summary>
		/// Partial hooks: each Changing hook receives the new value before the field changes, and
		/// each Changed hook runs after the notifications. By language rule, calls to any hook
		/// without an implementation are removed.
		/// </summary>
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnGUIDChanging(System.Nullable<System.Guid> value);
		partial void OnGUIDChanged();
		partial void OnKontrahentChanging(System.Nullable<int> value);
		partial void OnKontrahentChanged();
		partial void OnNumerChanging(System.Nullable<int> value);
		partial void OnNumerChanged();
		partial void OnNumerPelnyChanging(string value);
		partial void OnNumerPelnyChanged();
		partial void OnMaskaChanging(string value);
		partial void OnMaskaChanged();
		partial void OnDataWprowadzeniaChanging(System.Nullable<System.DateTime> value);
		partial void OnDataWprowadzeniaChanged();
		partial void OnNumerDokumentuChanging(string value);
		partial void OnNumerDokumentuChanged();
		partial void OnRodzajChanging(System.Nullable<int> value);
		partial void OnRodzajChanged();
		partial void OnDzialChanging(System.Nullable<int> value);
		partial void OnDzialChanged();
		partial void OnUwagiChanging(string value);
		partial void OnUwagiChanged();
		partial void OnWartoscChanging(System.Nullable<decimal> value);
		partial void OnWartoscChanged();
		partial void OnWagaChanging(System.Nullable<decimal> value);
		partial void OnWagaChanged();
		partial void OnKwotaPobraniaChanging(System.Nullable<decimal> value);
		partial void OnKwotaPobraniaChanged();
		partial void OnNrNadawczyChanging(string value);
		partial void OnNrNadawczyChanged();
		partial void OnOplataChanging(System.Nullable<decimal> value);
		partial void OnOplataChanged();
		partial void OnRodzajPrzesylkiChanging(System.Nullable<int> value);
		partial void OnRodzajPrzesylkiChanged();
		partial void OnStatusChanging(string value);
		partial void OnStatusChanged();
		partial void OnDataDokumentuChanging(System.Nullable<System.DateTime> value);
		partial void OnDataDokumentuChanged();
		partial void OnSprawaChanging(System.Nullable<int> value);
		partial void OnSprawaChanged();
		partial void OnPismoPowiazanieChanging(System.Nullable<int> value);
		partial void OnPismoPowiazanieChanged();
		partial void OnPismoTypChanging(string value);
		partial void OnPismoTypChanged();
		partial void OnPowiazaneTypChanging(string value);
		partial void OnPowiazaneTypChanged();
		partial void OnDzialZalozylChanging(System.Nullable<int> value);
		partial void OnDzialZalozylChanged();
		partial void OnWyslanoEmailChanging(System.Nullable<bool> value);
		partial void OnWyslanoEmailChanged();
		partial void OnTematChanging(string value);
		partial void OnTematChanged();
		partial void OnArchiwizacjaTypChanging(string value);
		partial void OnArchiwizacjaTypChanged();
		partial void OnArchiwizacjaTypIdChanging(System.Nullable<int> value);
		partial void OnArchiwizacjaTypIdChanged();
		partial void OnArchiwizacjaDokumentIdChanging(System.Nullable<int> value);
		partial void OnArchiwizacjaDokumentIdChanged();
		partial void OnDataPrzesylkiChanging(System.Nullable<System.DateTime> value);
		partial void OnDataPrzesylkiChanged();
		partial void OnSygnaturaCzasuChanging(System.Nullable<System.DateTime> value);
		partial void OnSygnaturaCzasuChanged();
		partial void OnSpolkaChanging(string value);
		partial void OnSpolkaChanged();
		partial void OnWartoscNettoChanging(System.Nullable<decimal> value);
		partial void OnWartoscNettoChanged();
		partial void OnWartoscBruttoChanging(System.Nullable<decimal> value);
		partial void OnWartoscBruttoChanged();
		partial void OnWartoscVATChanging(System.Nullable<decimal> value);
		partial void OnWartoscVATChanged();
		partial void OnTerminPlatnosciChanging(System.Nullable<System.DateTime> value);
		partial void OnTerminPlatnosciChanged();
		partial void OnOsobaChanging(string value);
		partial void OnOsobaChanged();

        /// <summary>
        /// No OtherKey is given, so Dzial is matched against the primary key of Slowniki. The
        /// setter only swaps the cached entity: it neither updates Dzial nor raises change
        /// notifications.
        /// </summary>
        [Association(Storage = "_SlownikDzial", ThisKey = "Dzial")]
        public global::Sekretariat.Base.DataBase.Slowniki SlownikDzial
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
        /// Same pattern as SlownikDzial, with Rodzaj as the local key. Assigning here leaves Rodzaj
        /// unchanged.
        /// </summary>
        [Association(Storage = "_SlownikRodzaj", ThisKey = "Rodzaj")]
        public global::Sekretariat.Base.DataBase.Slowniki SlownikRodzaj
        {
            get
            {
                return this._SlownikRodzaj.Entity;
            }
            set
            {
                this._SlownikRodzaj.Entity = value;
            }
        }

        /// <summary>
        /// Links RodzajPrzesylki to a Slowniki entry. As with the other dictionary links, the
        /// setter only replaces the cached entity.
        /// </summary>
        [Association(Storage = "_SlownikPrzesylka", ThisKey = "RodzajPrzesylki")]
        public global::Sekretariat.Base.DataBase.Slowniki SlownikPrzesylka
        {
            get
            {
                return this._SlownikPrzesylka.Entity;
            }
            set
            {
                this._SlownikPrzesylka.Entity = value;
            }
        }

        /// <summary>
        /// Links Sprawa to a Slowniki entry. The setter does not touch the Sprawa key column.
        /// </summary>
        [Association(Storage = "_SlownikSprawa", ThisKey = "Sprawa")]
        public global::Sekretariat.Base.DataBase.Slowniki SlownikSprawa
        {
            get
            {
                return this._SlownikSprawa.Entity;
            }
            set
            {
                this._SlownikSprawa.Entity = value;
            }
        }

        /// <summary>
        /// Joins the counterparty code and name with a hyphen, so Kod "K01" and Nazwa "Alfa" give
        /// "K01-Alfa". When there is no counterparty the result is an empty string, not null.
        /// </summary>
        public string KontrahentNazwa { get {
                if (this.Kontrahenci != null) return Kontrahenci.Kod + "-" + Kontrahenci.Nazwa; else return "";
	    } }
        public string KontrahentAdres
        {
            get
            {
                // Builds one address line as postal code, town, "ul.", street, house number and
                // flat number, separated by spaces. String concatenation turns null parts into
                // nothing, but their separators stay, so a missing flat number leaves a trailing
                // space. The result is empty when there is no counterparty.
                if (this.Kontrahenci != null) return Kontrahenci.AdresKodpocztowy + " " + Kontrahenci.AdresMiejscowosc + " ul. " + Kontrahenci.AdresUlica+" "+Kontrahenci.AdresNumerdomu+" "+Kontrahenci.AdresNumerlokalu; else return "";
            }
        }

        /// <summary>
        /// Checks both the Rodzaj key and the loaded dictionary entry. If either is null the result
        /// is an empty string, so a key with no matching entry cannot throw here.
        /// </summary>
        public string Dotyczy { get
            {
                if (Rodzaj != null)
                {
                    if (SlownikRodzaj != null) return SlownikRodzaj.Nazwa; else return "";
                }
                else return "";
            } }
        /// <summary>
        /// Tests only the Dzial key, then reads SlownikDzial.Nazwa. Whenever Dzial has a value, a
        /// matching Slowniki entry must be resolvable. The empty result comes only from a null key.
        /// </summary>
        public string DzialNazwa { get
            {
                if (Dzial != null) return SlownikDzial.Nazwa; else return "";
            } }

        /// <summary>
        /// Follows the same rule as DzialNazwa: a non-null RodzajPrzesylki needs a SlownikPrzesylka
        /// entry, and a null key gives "".
        /// </summary>
        public string RodzajPrzesylkiNazwa { get
            {
                if (RodzajPrzesylki != null)
                {
                    return SlownikPrzesylka.Nazwa;
                }
                else return "";                
            } }

		/// <summary>
		/// A non-null Sprawa requires SlownikSprawa to resolve. Only a null key produces the empty
		/// string.
		/// </summary>
		public string SprawaNazwa { get
            {
                if (Sprawa != null)
                {
                    return SlownikSprawa.Nazwa;
                }
                else return "";
            } }

        /// <summary>
        /// Passes the linked counterparty and the free-text Osoba to the static helper, which
        /// handles a missing counterparty.
        /// </summary>
        public string AdresKopertaZOsoba
        {
            get
            {
                return AdresNaKoperteZOsoba(Kontrahenci, Osoba);
            }
        }

        /// <summary>
        /// Like AdresKopertaZOsoba, but goes through the helper that uses the counterparty's
        /// variant where the person stands in for the name.
        /// </summary>
        public string AdresKopertaOsobaZamiastNazwy
        {
            get
            {
                return AdresNaKoperteOsobaZamiastNazwy(Kontrahenci, Osoba);
            }
        }

        /// <summary>
        /// Normalises the person for an envelope. Null, empty or whitespace-only input gives null,
        /// and anything else is trimmed, so "  abc " gives "abc".
        /// </summary>
        public static string OsobaNaKoperte(string osoba)
            => string.IsNullOrWhiteSpace(osoba) ? null : osoba.Trim();

        /// <summary>
        /// Without a counterparty the envelope text is only the normalised person, which may be
        /// null. Otherwise the counterparty builds the text from the raw, untrimmed osoba.
        /// </summary>
        internal static string AdresNaKoperteZOsoba(Kontrahenci kontrahent, string osoba)
        {
            if (kontrahent == null)
                return OsobaNaKoperte(osoba);

            return kontrahent.AdresKopertaZOsoba(osoba);
        }

        /// <summary>
        /// Same fallback as AdresNaKoperteZOsoba. With a counterparty, it delegates to that
        /// counterparty's person-instead-of-name format.
        /// </summary>
        internal static string AdresNaKoperteOsobaZamiastNazwy(Kontrahenci kontrahent, string osoba)
        {
            if (kontrahent == null)
                return OsobaNaKoperte(osoba);

            return kontrahent.AdresKopertaOsobaZamiastNazwy(osoba);
        }

        /// <summary>
        /// Copies key columns and the computed display strings into a new KorespondencjaData.
        /// DataDokumentu, DataWprowadzenia, GUID and Numer are read with .Value, so a null in any
        /// of them throws InvalidOperationException. Reading the display properties can pull the
        /// associated rows through their EntityRefs. A null argument throws on its first member
        /// access.
        /// </summary>
        public static explicit operator KorespondencjaData(Wyslana korespondencja)
        {
            KorespondencjaData d;
            d = new KorespondencjaData();
            d.DataDokumentu = korespondencja.DataDokumentu.Value;
            d.DataWprowadzenia = korespondencja.DataWprowadzenia.Value;
            d.Dotyczy = korespondencja.Dotyczy;
            d.DzialNazwa = korespondencja.DzialNazwa;
            d.Guid = korespondencja.GUID.Value;
            d.Id = korespondencja.Id;
            d.KontrahentAdres = korespondencja.KontrahentAdres;
            d.KontrahentNazwa = korespondencja.KontrahentNazwa;
            d.Numer = korespondencja.Numer.Value;
            d.NumerDokumentu = korespondencja.NumerDokumentu;
            d.NumerPelny = korespondencja.NumerPelny;
            d.RodzajPrzesylkiNazwa = korespondencja.RodzajPrzesylkiNazwa;
            d.SprawaNazwa = korespondencja.SprawaNazwa;
            d.Status = korespondencja.Status;
            d.Uwagi = korespondencja.Uwagi;
            d.Temat = korespondencja.Temat;
            d.Osoba = korespondencja.Osoba;
            return d;
        }


        /// <summary>
        /// An in-memory list with no mapping attribute, so LINQ to SQL does not persist it. Nothing
        /// in this class fills it from ZalacznikiWyslanes or keeps the two in step.
        /// </summary>
        private System.ComponentModel.BindingList<ChildObject> zalaczniki = new System.ComponentModel.BindingList<ChildObject>();
        public System.ComponentModel.BindingList<ChildObject> Zalaczniki { get { return zalaczniki; } }

       

		/// <summary>
		/// The EntitySet callbacks make adding or removing a child update that child's Wyslana
		/// back-reference. OnCreated runs last, so a hook implementation sees the collection
		/// already in place.
		/// </summary>
		public Wyslana()
		{
			this._ZalacznikiWyslanes = new EntitySet<ZalacznikiWyslane>(new Action<ZalacznikiWyslane>(this.attach_ZalacznikiWyslanes), new Action<ZalacznikiWyslane>(this.detach_ZalacznikiWyslanes));
			this._Kontrahenci = default(EntityRef<Kontrahenci>);
			OnCreated();
		}

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the identity value is read back into the
        /// object after the INSERT. Values set beforehand are not sent as the key.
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
				// Assigning the current value does nothing. Otherwise PropertyChanging fires
				// before the field changes, so a tracker listening to it can record the original
				// state, and PropertyChanged fires after with the property name. Every column
				// setter below uses this same order.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

        /// <summary>
        /// Nullable here, but the explicit conversion to KorespondencjaData reads GUID.Value, so
        /// rows passed to it must have a GUID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier")]
        public global::System.Nullable<global::System.Guid> GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                if ((this._GUID != value))
                {
                    this.OnGUIDChanging(value);
                    this.SendPropertyChanging();
                    this._GUID = value;
                    this.SendPropertyChanged("GUID");
                    this.OnGUIDChanged();
                }
            }
        }

        /// <summary>
        /// This foreign key can be set directly only while the Kontrahenci association is neither
        /// loaded nor assigned.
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
					// Once the association holds a value, changing the raw key throws
					// ForeignKeyReferenceAlreadyHasValueException, so callers must assign
					// Kontrahenci instead. Setting the same value returns earlier and does not
					// throw.
					if (this._Kontrahenci.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnKontrahentChanging(value);
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
					this.OnKontrahentChanged();
				}
			}
		}

        /// <summary>
        /// May be null in storage, but the conversion operator reads Numer.Value, which throws for
        /// a null.
        /// </summary>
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
        /// Stored as VarChar(60). It is copied unchanged into KorespondencjaData.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWprowadzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWprowadzenia
		{
			get
			{
				return this._DataWprowadzenia;
			}
			set
			{
				if ((this._DataWprowadzenia != value))
				{
					this.OnDataWprowadzeniaChanging(value);
					this.SendPropertyChanging();
					this._DataWprowadzenia = value;
					this.SendPropertyChanged("DataWprowadzenia");
					this.OnDataWprowadzeniaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerDokumentu", DbType="VarChar(50)")]
		public string NumerDokumentu
		{
			get
			{
				return this._NumerDokumentu;
			}
			set
			{
				if ((this._NumerDokumentu != value))
				{
					this.OnNumerDokumentuChanging(value);
					this.SendPropertyChanging();
					this._NumerDokumentu = value;
					this.SendPropertyChanged("NumerDokumentu");
					this.OnNumerDokumentuChanged();
				}
			}
		}

        /// <summary>
        /// Acts as the local key for SlownikRodzaj. The setter changes only this number and leaves
        /// the cached _SlownikRodzaj entity as it is.
        /// </summary>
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

        /// <summary>
        /// Local key for SlownikDzial. When set, DzialNazwa expects the matching dictionary entry
        /// to exist.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dzial", DbType="Int")]
		public System.Nullable<int> Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				if ((this._Dzial != value))
				{
					this.OnDzialChanging(value);
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
					this.OnDzialChanged();
				}
			}
		}

        /// <summary>
        /// Maps to VarChar(3000), the widest text column in this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="VarChar(3000)")]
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
        /// Decimal(18,2) column: values are kept to two decimal places in the database.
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
        /// Decimal(6,2) allows at most four digits before the point, so the largest storable weight
        /// is 9999.99.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waga", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> Waga
		{
			get
			{
				return this._Waga;
			}
			set
			{
				if ((this._Waga != value))
				{
					this.OnWagaChanging(value);
					this.SendPropertyChanging();
					this._Waga = value;
					this.SendPropertyChanged("Waga");
					this.OnWagaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaPobrania", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> KwotaPobrania
		{
			get
			{
				return this._KwotaPobrania;
			}
			set
			{
				if ((this._KwotaPobrania != value))
				{
					this.OnKwotaPobraniaChanging(value);
					this.SendPropertyChanging();
					this._KwotaPobrania = value;
					this.SendPropertyChanged("KwotaPobrania");
					this.OnKwotaPobraniaChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NrNadawczy", DbType="VarChar(20)")]
		public string NrNadawczy
		{
			get
			{
				return this._NrNadawczy;
			}
			set
			{
				if ((this._NrNadawczy != value))
				{
					this.OnNrNadawczyChanging(value);
					this.SendPropertyChanging();
					this._NrNadawczy = value;
					this.SendPropertyChanged("NrNadawczy");
					this.OnNrNadawczyChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oplata", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Oplata
		{
			get
			{
				return this._Oplata;
			}
			set
			{
				if ((this._Oplata != value))
				{
					this.OnOplataChanging(value);
					this.SendPropertyChanging();
					this._Oplata = value;
					this.SendPropertyChanged("Oplata");
					this.OnOplataChanged();
				}
			}
		}

        /// <summary>
        /// Local key for SlownikPrzesylka. RodzajPrzesylkiNazwa dereferences that entry whenever
        /// this key is non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RodzajPrzesylki", DbType="Int")]
		public System.Nullable<int> RodzajPrzesylki
		{
			get
			{
				return this._RodzajPrzesylki;
			}
			set
			{
				if ((this._RodzajPrzesylki != value))
				{
					this.OnRodzajPrzesylkiChanging(value);
					this.SendPropertyChanging();
					this._RodzajPrzesylki = value;
					this.SendPropertyChanged("RodzajPrzesylki");
					this.OnRodzajPrzesylkiChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(30)")]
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
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDokumentu", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDokumentu
		{
			get
			{
				return this._DataDokumentu;
			}
			set
			{
				if ((this._DataDokumentu != value))
				{
					this.OnDataDokumentuChanging(value);
					this.SendPropertyChanging();
					this._DataDokumentu = value;
					this.SendPropertyChanged("DataDokumentu");
					this.OnDataDokumentuChanged();
				}
			}
		}

        /// <summary>
        /// Local key for SlownikSprawa. A non-null value makes SprawaNazwa read the linked entry.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PismoPowiazanie", DbType="Int")]
		public System.Nullable<int> PismoPowiazanie
		{
			get
			{
				return this._PismoPowiazanie;
			}
			set
			{
				if ((this._PismoPowiazanie != value))
				{
					this.OnPismoPowiazanieChanging(value);
					this.SendPropertyChanging();
					this._PismoPowiazanie = value;
					this.SendPropertyChanged("PismoPowiazanie");
					this.OnPismoPowiazanieChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PismoTyp", DbType="VarChar(20)")]
		public string PismoTyp
		{
			get
			{
				return this._PismoTyp;
			}
			set
			{
				if ((this._PismoTyp != value))
				{
					this.OnPismoTypChanging(value);
					this.SendPropertyChanging();
					this._PismoTyp = value;
					this.SendPropertyChanged("PismoTyp");
					this.OnPismoTypChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PowiazaneTyp", DbType="VarChar(20)")]
		public string PowiazaneTyp
		{
			get
			{
				return this._PowiazaneTyp;
			}
			set
			{
				if ((this._PowiazaneTyp != value))
				{
					this.OnPowiazaneTypChanging(value);
					this.SendPropertyChanging();
					this._PowiazaneTyp = value;
					this.SendPropertyChanged("PowiazaneTyp");
					this.OnPowiazaneTypChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DzialZalozyl", DbType="Int")]
		public System.Nullable<int> DzialZalozyl
		{
			get
			{
				return this._DzialZalozyl;
			}
			set
			{
				if ((this._DzialZalozyl != value))
				{
					this.OnDzialZalozylChanging(value);
					this.SendPropertyChanging();
					this._DzialZalozyl = value;
					this.SendPropertyChanged("DzialZalozyl");
					this.OnDzialZalozylChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WyslanoEmail", DbType="Bit")]
		public System.Nullable<bool> WyslanoEmail
		{
			get
			{
				return this._WyslanoEmail;
			}
			set
			{
				if ((this._WyslanoEmail != value))
				{
					this.OnWyslanoEmailChanging(value);
					this.SendPropertyChanging();
					this._WyslanoEmail = value;
					this.SendPropertyChanged("WyslanoEmail");
					this.OnWyslanoEmailChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temat", DbType="VarChar(150)")]
		public string Temat
		{
			get
			{
				return this._Temat;
			}
			set
			{
				if ((this._Temat != value))
				{
					this.OnTematChanging(value);
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
					this.OnTematChanged();
				}
			}
		}

        /// <summary>
        /// Unlike most text columns here, this one is NVarChar, so Unicode text survives. It is
        /// limited to 10 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiwizacjaTyp", DbType="NVarChar(10)")]
		public string ArchiwizacjaTyp
		{
			get
			{
				return this._ArchiwizacjaTyp;
			}
			set
			{
				if ((this._ArchiwizacjaTyp != value))
				{
					this.OnArchiwizacjaTypChanging(value);
					this.SendPropertyChanging();
					this._ArchiwizacjaTyp = value;
					this.SendPropertyChanged("ArchiwizacjaTyp");
					this.OnArchiwizacjaTypChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiwizacjaTypId", DbType="Int")]
		public System.Nullable<int> ArchiwizacjaTypId
		{
			get
			{
				return this._ArchiwizacjaTypId;
			}
			set
			{
				if ((this._ArchiwizacjaTypId != value))
				{
					this.OnArchiwizacjaTypIdChanging(value);
					this.SendPropertyChanging();
					this._ArchiwizacjaTypId = value;
					this.SendPropertyChanged("ArchiwizacjaTypId");
					this.OnArchiwizacjaTypIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArchiwizacjaDokumentId", DbType="Int")]
		public System.Nullable<int> ArchiwizacjaDokumentId
		{
			get
			{
				return this._ArchiwizacjaDokumentId;
			}
			set
			{
				if ((this._ArchiwizacjaDokumentId != value))
				{
					this.OnArchiwizacjaDokumentIdChanging(value);
					this.SendPropertyChanging();
					this._ArchiwizacjaDokumentId = value;
					this.SendPropertyChanged("ArchiwizacjaDokumentId");
					this.OnArchiwizacjaDokumentIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPrzesylki", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPrzesylki
		{
			get
			{
				return this._DataPrzesylki;
			}
			set
			{
				if ((this._DataPrzesylki != value))
				{
					this.OnDataPrzesylkiChanging(value);
					this.SendPropertyChanging();
					this._DataPrzesylki = value;
					this.SendPropertyChanged("DataPrzesylki");
					this.OnDataPrzesylkiChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SygnaturaCzasu", DbType="DateTime")]
		public System.Nullable<System.DateTime> SygnaturaCzasu
		{
			get
			{
				return this._SygnaturaCzasu;
			}
			set
			{
				if ((this._SygnaturaCzasu != value))
				{
					this.OnSygnaturaCzasuChanging(value);
					this.SendPropertyChanging();
					this._SygnaturaCzasu = value;
					this.SendPropertyChanged("SygnaturaCzasu");
					this.OnSygnaturaCzasuChanged();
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscNetto", DbType="Decimal(18,2)")]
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
					this.OnWartoscNettoChanging(value);
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
					this.OnWartoscNettoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscBrutto", DbType="Decimal(18,2)")]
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
					this.OnWartoscBruttoChanging(value);
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
					this.OnWartoscBruttoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WartoscVAT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WartoscVAT
		{
			get
			{
				return this._WartoscVAT;
			}
			set
			{
				if ((this._WartoscVAT != value))
				{
					this.OnWartoscVATChanging(value);
					this.SendPropertyChanging();
					this._WartoscVAT = value;
					this.SendPropertyChanged("WartoscVAT");
					this.OnWartoscVATChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminPlatnosci", DbType="DateTime")]
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get
			{
				return this._TerminPlatnosci;
			}
			set
			{
				if ((this._TerminPlatnosci != value))
				{
					this.OnTerminPlatnosciChanging(value);
					this.SendPropertyChanging();
					this._TerminPlatnosci = value;
					this.SendPropertyChanged("TerminPlatnosci");
					this.OnTerminPlatnosciChanged();
				}
			}
		}

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency check, so a
        /// concurrent change to Osoba alone does not cause a conflict on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Osoba", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
        public string Osoba
        {
            get
            {
                return this._Osoba;
            }
            set
            {
                if ((this._Osoba != value))
                {
                    this.OnOsobaChanging(value);
                    this.SendPropertyChanging();
                    this._Osoba = value;
                    this.SendPropertyChanged("Osoba");
                    this.OnOsobaChanged();
                }
            }
        }

		/// <summary>
		/// Links this row's Id to the children's Obiekt column. The setter calls Assign, which
		/// replaces the set's contents, and that runs the detach and attach callbacks for the
		/// entries involved.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Wyslana_ZalacznikiWyslane", Storage="_ZalacznikiWyslanes", ThisKey="Id", OtherKey="Obiekt")]
		public EntitySet<ZalacznikiWyslane> ZalacznikiWyslanes
		{
			get
			{
				return this._ZalacznikiWyslanes;
			}
			set
			{
				this._ZalacznikiWyslanes.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign-key side of the counterparty link. Setting it keeps the raw Kontrahent key
		/// and the counterparty's Wyslanas collection consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontrahenci_Wyslana", Storage="_Kontrahenci", ThisKey="Kontrahent", OtherKey="Id", IsForeignKey=true)]
		public Kontrahenci Kontrahenci
		{
			get
			{
				return this._Kontrahenci.Entity;
			}
			set
			{
				Kontrahenci previousValue = this._Kontrahenci.Entity;
				// The second condition lets the body run even when the same instance is assigned
				// before anything was loaded or assigned, so the first assignment always wires up
				// both sides.
				if (((previousValue != value) 
							|| (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears the reference before removing this row from the old counterparty's
					// collection, so any re-entrant set of Kontrahenci caused by that removal
					// finds no previous value.
					if ((previousValue != null))
					{
						this._Kontrahenci.Entity = null;
						previousValue.Wyslanas.Remove(this);
					}
					this._Kontrahenci.Entity = value;
					if ((value != null))
					{
						value.Wyslanas.Add(this);
						// Writes the key field directly, since the Kontrahent setter would now
						// throw: the association already holds a value. This path raises no
						// "Kontrahent" notification, only "Kontrahenci".
						this._Kontrahent = value.Id;
					}
					else
					{
						// A null counterparty also clears the raw key, so the row is saved with no
						// counterparty reference.
						this._Kontrahent = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontrahenci");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change with the shared empty-name arguments. It does nothing when no
		/// handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new argument object carrying the property name for each change. Listeners such
		/// as bound controls use that name to refresh one value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added. It signals that this parent is changing,
		/// then points the child back at this row.
		/// </summary>
		private void attach_ZalacznikiWyslanes(ZalacznikiWyslane entity)
		{
			this.SendPropertyChanging();
			entity.Wyslana = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set. It clears the child's back-reference, so
		/// the child no longer names this row as its parent.
		/// </summary>
		private void detach_ZalacznikiWyslanes(ZalacznikiWyslane entity)
		{
			this.SendPropertyChanging();
			entity.Wyslana = null;
		}
	}
}
#pragma warning restore 1591
