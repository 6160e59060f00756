/*
 * Represents one row of the dbo.Otrzymana table as a LINQ to SQL entity. Column properties raise
 * PropertyChanging and then PropertyChanged around every real change, which the DataContext can
 * use for change tracking. Associations link the row to Slowniki lookup rows, one Kontrahenci
 * counterparty, and a set of ZalacznikiOtrzymane attachments. Computed properties turn those
 * associations into display strings. An explicit cast flattens the entity into KorespondencjaData.
 * Once the Kontrahenci reference has been loaded or assigned, the counterparty must be changed
 * through Kontrahenci, not through the Kontrahent key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;




namespace Sekretariat.Base.DataBase
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Otrzymana")]
	public class Otrzymana : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance whose property name is empty. SendPropertyChanging passes it for
		/// every property, so a PropertyChanging listener cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The four Slowniki references are resolved through the Dzial, Rodzaj, RodzajPrzesylki and
		/// Sprawa key columns respectively.
		/// </summary>
		private EntityRef<Slowniki> _SlownikDzial;

		private EntityRef<Slowniki> _SlownikRodzaj;

		private EntityRef<Slowniki> _SlownikPrzesylka;
		
		private EntityRef<Slowniki> _SlownikSprawa;

		private int _Id;
		
		private System.Nullable<System.Guid> _GUID;
		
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

		/// <summary>
		/// Created in the constructor with attach and detach callbacks, so membership changes
		/// update each attachment's back-reference.
		/// </summary>
		private EntitySet<ZalacznikiOtrzymane> _ZalacznikiOtrzymanes;
	
		/// <summary>
		/// Starts as a default EntityRef with nothing loaded or assigned. After it gets a value,
		/// the Kontrahent setter refuses changes.
		/// </summary>
		private EntityRef<Kontrahenci> _Kontrahenci;
		
		/// <summary>
		/// Unlike Kontrahenci, this setter only replaces the referenced entity. It raises no change
		/// events and does not copy any key into Dzial; the other three Slowniki associations
		/// behave the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikDzial", ThisKey="Dzial")]
		public Sekretariat.Base.DataBase.Slowniki SlownikDzial
		{
			get
			{
				return this._SlownikDzial.Entity;
			}
			set
			{
				this._SlownikDzial.Entity =  value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikRodzaj", ThisKey="Rodzaj")]
		public Sekretariat.Base.DataBase.Slowniki SlownikRodzaj
		{
			get
			{
				return this._SlownikRodzaj.Entity;
			}
			set
			{
				this._SlownikRodzaj.Entity =  value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikPrzesylka", ThisKey="RodzajPrzesylki")]
		public Sekretariat.Base.DataBase.Slowniki SlownikPrzesylka
		{
			get
			{
				return this._SlownikPrzesylka.Entity;
			}
			set
			{
				this._SlownikPrzesylka.Entity =  value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikSprawa", ThisKey="Sprawa")]
		public Sekretariat.Base.DataBase.Slowniki SlownikSprawa
		{
			get
			{
				return this._SlownikSprawa.Entity;
			}
			set
			{
				this._SlownikSprawa.Entity =  value;
			}
		}


		/// <summary>
		/// Joins the counterparty code and name with a dash, e.g. Kod "K01" and Nazwa "Alfa" give
		/// "K01-Alfa". Returns an empty string when no counterparty is referenced.
		/// </summary>
		public string KontrahentNazwa
		{
			get     
			{
				if (this.Kontrahenci != null)
					return this.Kontrahenci.Kod + "-" + this.Kontrahenci.Nazwa;
				else
					return "";
			}
		}

		/// <summary>
		/// Concatenates postcode, town, " ul. ", street, house number and flat number with single
		/// spaces. A null part becomes empty, so "00-950", "Miasto", "Polna", "3", null gives
		/// "00-950 Miasto ul. Polna 3 " with a trailing space.
		/// </summary>
		public string KontrahentAdres
		{
			get
			{
				if (this.Kontrahenci != null)
					return this.Kontrahenci.AdresKodpocztowy + " " + this.Kontrahenci.AdresMiejscowosc + " ul. " + this.Kontrahenci.AdresUlica + " "
						+ this.Kontrahenci.AdresNumerdomu + " " + this.Kontrahenci.AdresNumerlokalu;
				else
					return "";
			}
		}

		/// <summary>
		/// Both null and 0 in Rodzaj yield an empty string. Any other value reads
		/// SlownikRodzaj.Nazwa, so the referenced lookup row must resolve to an entity.
		/// </summary>
		public string Dotyczy
		{
			get
			{
				if (Rodzaj != null && Rodzaj != 0)
					return SlownikRodzaj.Nazwa;
				else
					return "";
			}
		}


		/// <summary>
		/// Only null counts as empty here, unlike Dotyczy; a zero Dzial still goes to SlownikDzial.
		/// RodzajPrzesylkiNazwa and SprawaNazwa follow the same rule.
		/// </summary>
		public string DzialNazwa
		{
			get
			{
				if (Dzial != null)
					return SlownikDzial.Nazwa;
				else
					return "";
			}
		}


		public string RodzajPrzesylkiNazwa
		{
			get
			{
				if (RodzajPrzesylki != null)
				{
                    return SlownikPrzesylka.Nazwa;
				}
				else
					return "";
			}
		}


		public string SprawaNazwa
		{
			get
			{
				if (Sprawa != null)
				{
					return SlownikSprawa.Nazwa;
				}
				else
					return "";
			}
		}


		/// <summary>
		/// A list held only in memory and separate from the mapped ZalacznikiOtrzymanes set. It
		/// carries no mapping attribute, so LINQ to SQL neither loads nor saves it.
		/// </summary>
		public BindingList<ChildObject> Zalaczniki
		{
			get { return zalaczniki; }
		}

        /// <summary>
        /// Created per instance and exposed read-only, so the list reference stays fixed while its
        /// contents may change.
        /// </summary>
        BindingList<ChildObject> zalaczniki = new BindingList<ChildObject>();


		

		/// <summary>
		/// Used as (KorespondencjaData)otrzymana. Display strings are computed at the moment of
		/// conversion, and the conversion needs SlownikRodzaj, SlownikDzial, SlownikPrzesylka and
		/// SlownikSprawa to resolve whenever their keys are set.
		/// </summary>
		public static explicit operator KorespondencjaData(Otrzymana korespondencja)
		{
			KorespondencjaData data = new KorespondencjaData();
			// DataDokumentu, DataWprowadzenia, GUID and Numer are read with .Value, so a null in
			// any of them throws InvalidOperationException and no KorespondencjaData is returned.
			data.DataDokumentu = korespondencja.DataDokumentu.Value;
			data.DataWprowadzenia = korespondencja.DataWprowadzenia.Value;
			data.Dotyczy = korespondencja.Dotyczy;
			data.DzialNazwa = korespondencja.DzialNazwa;
			data.Guid = korespondencja.GUID.Value;
			data.Id = korespondencja.Id;
			data.KontrahentAdres = korespondencja.KontrahentAdres;
			data.KontrahentNazwa = korespondencja.KontrahentNazwa;
			data.Numer = korespondencja.Numer.Value;
			data.NumerDokumentu = korespondencja.NumerDokumentu;
			data.NumerPelny = korespondencja.NumerPelny;
			data.RodzajPrzesylkiNazwa = korespondencja.RodzajPrzesylkiNazwa;
			data.SprawaNazwa = korespondencja.SprawaNazwa;
			data.Status = korespondencja.Status;
			data.Uwagi = korespondencja.Uwagi;
			data.Temat = korespondencja.Temat;
			return data;
		}


		/// <summary>
		/// The callbacks make adding an attachment to the set point that attachment back at this
		/// row. The default EntityRef leaves Kontrahent settable until a counterparty is loaded or
		/// assigned.
		/// </summary>
		public Otrzymana()
		{
			this._ZalacznikiOtrzymanes = new EntitySet<ZalacznikiOtrzymane>(new Action<ZalacznikiOtrzymane>(this.attach_ZalacznikiOtrzymanes), new Action<ZalacznikiOtrzymane>(this.detach_ZalacznikiOtrzymanes));
			this._Kontrahenci = default(EntityRef<Kontrahenci>);
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert reads the new value
		/// back into this property after an insert, so it has no meaningful value before then.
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
				// Comparing before notifying means assigning the current value raises no events
				// and does not mark the row changed. Every mapped setter below uses this order:
				// changing, store, changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
		
		/// <summary>
		/// Foreign key to Kontrahenci.Id; it is also written directly by the Kontrahenci setter.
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
					// Reached only for a different value. Once the reference holds a loaded or
					// assigned counterparty, changing the raw key throws; assign Kontrahenci
					// instead, which keeps key and reference in step.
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
		/// The setter does not check the VarChar(60) limit; an over-long value is only caught by
		/// the database. The other string columns follow the same rule.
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
					this.SendPropertyChanging();
					this._DataWprowadzenia = value;
					this.SendPropertyChanged("DataWprowadzenia");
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
					this.SendPropertyChanging();
					this._NumerDokumentu = value;
					this.SendPropertyChanged("NumerDokumentu");
				}
			}
		}
		
		/// <summary>
		/// Key behind SlownikRodzaj and therefore behind the Dotyczy text.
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
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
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
				if ((this._Dzial != value))
				{
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places in the database, so 12.345 is not stored as
		/// given.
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
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,2) allows four digits before the point, so the largest storable weight is
		/// 9999.99.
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
					this.SendPropertyChanging();
					this._Waga = value;
					this.SendPropertyChanged("Waga");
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
					this.SendPropertyChanging();
					this._KwotaPobrania = value;
					this.SendPropertyChanged("KwotaPobrania");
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
					this.SendPropertyChanging();
					this._NrNadawczy = value;
					this.SendPropertyChanged("NrNadawczy");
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
					this.SendPropertyChanging();
					this._Oplata = value;
					this.SendPropertyChanged("Oplata");
				}
			}
		}
		
		/// <summary>
		/// Key behind SlownikPrzesylka and RodzajPrzesylkiNazwa.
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
					this.SendPropertyChanging();
					this._RodzajPrzesylki = value;
					this.SendPropertyChanged("RodzajPrzesylki");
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
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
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
					this.SendPropertyChanging();
					this._DataDokumentu = value;
					this.SendPropertyChanged("DataDokumentu");
				}
			}
		}
		
		/// <summary>
		/// Key behind SlownikSprawa and SprawaNazwa.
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
					this.SendPropertyChanging();
					this._Sprawa = value;
					this.SendPropertyChanged("Sprawa");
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
					this.SendPropertyChanging();
					this._PismoPowiazanie = value;
					this.SendPropertyChanged("PismoPowiazanie");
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
					this.SendPropertyChanging();
					this._PismoTyp = value;
					this.SendPropertyChanged("PismoTyp");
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
					this.SendPropertyChanging();
					this._PowiazaneTyp = value;
					this.SendPropertyChanged("PowiazaneTyp");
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
					this.SendPropertyChanging();
					this._DzialZalozyl = value;
					this.SendPropertyChanged("DzialZalozyl");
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
					this.SendPropertyChanging();
					this._WyslanoEmail = value;
					this.SendPropertyChanged("WyslanoEmail");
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
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns above.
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
					this.SendPropertyChanging();
					this._ArchiwizacjaTyp = value;
					this.SendPropertyChanged("ArchiwizacjaTyp");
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
					this.SendPropertyChanging();
					this._ArchiwizacjaTypId = value;
					this.SendPropertyChanged("ArchiwizacjaTypId");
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
					this.SendPropertyChanging();
					this._ArchiwizacjaDokumentId = value;
					this.SendPropertyChanged("ArchiwizacjaDokumentId");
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
					this.SendPropertyChanging();
					this._DataPrzesylki = value;
					this.SendPropertyChanged("DataPrzesylki");
				}
			}
		}
		
		/// <summary>
		/// Mapped as an ordinary DateTime without IsVersion, so LINQ to SQL does not use it for
		/// concurrency checks.
		/// </summary>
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
					this.SendPropertyChanging();
					this._SygnaturaCzasu = value;
					this.SendPropertyChanged("SygnaturaCzasu");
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
					this.SendPropertyChanging();
					this._Spolka = value;
					this.SendPropertyChanged("Spolka");
				}
			}
		}
		
		/// <summary>
		/// Net, gross and VAT amounts are stored independently; no setter derives one from the
		/// others.
		/// </summary>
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
					this.SendPropertyChanging();
					this._WartoscNetto = value;
					this.SendPropertyChanged("WartoscNetto");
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
					this.SendPropertyChanging();
					this._WartoscBrutto = value;
					this.SendPropertyChanged("WartoscBrutto");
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
					this.SendPropertyChanging();
					this._WartoscVAT = value;
					this.SendPropertyChanged("WartoscVAT");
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
					this.SendPropertyChanging();
					this._TerminPlatnosci = value;
					this.SendPropertyChanged("TerminPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// Attachments are matched by their Obiekt column equal to this row's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Otrzymana_ZalacznikiOtrzymane", Storage="_ZalacznikiOtrzymanes", ThisKey="Id", OtherKey="Obiekt")]
		public EntitySet<ZalacznikiOtrzymane> ZalacznikiOtrzymanes
		{
			get
			{
				return this._ZalacznikiOtrzymanes;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// instance, so the callbacks wired in the constructor stay attached.
				this._ZalacznikiOtrzymanes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontrahenci_Otrzymana", Storage="_Kontrahenci", ThisKey="Kontrahent", OtherKey="Id", IsForeignKey=true)]
		public Kontrahenci Kontrahenci
		{
			get
			{
				return this._Kontrahenci.Entity;
			}
			set
			{
				Kontrahenci previousValue = this._Kontrahenci.Entity;
				// Also proceeds when nothing was loaded or assigned yet. For example, assigning
				// null as the first value still runs, marks the reference as assigned and from
				// then on blocks the Kontrahent setter.
				if (((previousValue != value) 
							|| (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old
						// counterparty's collection means that, if that removal sets this property
						// back to null, the nested call finds previousValue already null and does
						// nothing.
						this._Kontrahenci.Entity = null;
						previousValue.Otrzymanas.Remove(this);
					}
					this._Kontrahenci.Entity = value;
					if ((value != null))
					{
						// The key is copied into the backing field directly, because the
						// Kontrahent setter would throw now that the reference is assigned. Only a
						// "Kontrahenci" change is announced, not "Kontrahent".
						value.Otrzymanas.Add(this);
						this._Kontrahent = value.Id;
					}
					else
					{
						// Clearing the counterparty clears the key to null as well.
						this._Kontrahent = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontrahenci");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a mapped property changes, always with the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call carrying the changed property's name, so bound
		/// controls can refresh that one property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an attachment is added. It raises PropertyChanging on this
		/// row and then points the attachment back at this row.
		/// </summary>
		private void attach_ZalacznikiOtrzymanes(ZalacznikiOtrzymane entity)
		{
			this.SendPropertyChanging();
			entity.Otrzymana = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when an attachment is removed. It raises PropertyChanging on
		/// this row and clears the attachment's back-reference.
		/// </summary>
		private void detach_ZalacznikiOtrzymanes(ZalacznikiOtrzymane entity)
		{
			this.SendPropertyChanging();
			entity.Otrzymana = null;
		}
	}
}
#pragma warning restore 1591
