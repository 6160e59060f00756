/*
 * Maps one row of the dbo.Kontrahenci table for LINQ to SQL and builds display and envelope text
 * from its address columns. Every mapped column setter raises PropertyChanging with shared empty
 * arguments before it writes, and PropertyChanged with the property name after it writes. Seven
 * child collections are EntitySets whose attach and detach callbacks set or clear the child's
 * Kontrahenci back-reference. For the address text, UlicaFormat builds the street line and
 * KodMiejscowoscFormat builds the postal line, and the summary and envelope members combine the
 * two. AdresKopertaPod picks the main or the contact ("Kontakt") address and puts a caller-chosen
 * heading above it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;

namespace Sekretariat.Base.DataBase
{
	[Table(Name = "dbo.Kontrahenci")]
    public class Kontrahenci : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// Created once and reused by every SendPropertyChanging call. Its property name is
		/// String.Empty, so PropertyChanging listeners cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// When any main address field is set, the street line and postal line are appended. For
		/// example, Kod "K1", Nip "123", Nazwa "Firma", street "Długa" 5 in "00-001 Warszawa" gives
		/// "K1 NIP:123 Firma ul. Długa 5 00-001 Warszawa". Without an address, the text ends with a
		/// trailing space.
		/// </summary>
		public override string ToString()
		{
			if (!isEmpty())
				return string.Format("{0} {1} {2} {3}", this.Kod, NipPesel, this.Nazwa, this.UlicaFormat + " " + KodMiejscowoscFormat);
			return string.Format("{0} {1} {2} ", this.Kod, NipPesel, this.Nazwa);
		}

		/// <summary>
		/// Returns an empty string when every main address field is empty. The contact address is
		/// never used here, even when it is filled.
		/// </summary>
		public string AdresToString
		{
			get
			{
				if (!isEmpty())
					return this.UlicaFormat + " " + KodMiejscowoscFormat;
				return "";
			}
		}

		/// <summary>
		/// The two parts are joined with no separator, so a row with both gives "NIP:123Pesel:456".
		/// A row with neither gives an empty string.
		/// </summary>
		public string NipPesel
		{
			get
			{
				string rt = "";
				if (!string.IsNullOrEmpty(this.Nip))
					rt += "NIP:" + this.Nip;
				if (!string.IsNullOrEmpty(this.Pesel))
					rt += "Pesel:" + this.Pesel;
				return rt;
			}
		}

		/// <summary>
		/// The name is used as the envelope heading. AdresKopertaPod decides whether the main or
		/// the contact address goes under it.
		/// </summary>
		public string AdresKoperta
		{
			get
			{
				return AdresKopertaPod(this.Nazwa);
			}
		}
		/// <summary>
		/// Lines are joined with Environment.NewLine: first the heading, then the street line, then
		/// the postal line. When the chosen address is empty, only the heading is returned.
		/// </summary>
		private string AdresKopertaPod(string naglowek)
		{
			// The contact address wins only when KontaktMiejscowosc has non-whitespace text.
			// Contact street or postal data without a locality is ignored, and the main address is
			// used.
			if ((this.KontaktMiejscowosc??"").Trim().Length == 0)
			{
				if (!isEmpty())
					return string.Format("{0}{1}{2}{3}{4}", naglowek, Environment.NewLine, this.UlicaFormat, Environment.NewLine, KodMiejscowoscFormat);
				return string.Format("{0}", naglowek);
			}
			else
			{
				if (!isEmptyKontakt())
					return string.Format("{0}{1}{2}{3}{4}", naglowek, Environment.NewLine, this.UlicaKontaktFormat, Environment.NewLine, KodMiejscowoscKontaktFormat);
				return string.Format("{0}", naglowek);
			}
		}

		/// <summary>
		/// The person text is first passed through Wyslana.OsobaNaKoperte. A null result falls back
		/// to the plain envelope headed by the name.
		/// </summary>
		public string AdresKopertaZOsoba(string osoba)
		{
			osoba = Wyslana.OsobaNaKoperte(osoba);
			if (osoba==null)
				return AdresKoperta;

			// TrimEnd makes a name of only spaces count as missing, so the person alone becomes
			// the heading. Otherwise the heading is the name, then a new line, then the person.
			string nazwa = (Nazwa??"").TrimEnd();

			return AdresKopertaPod(nazwa.Length==0?osoba:nazwa+Environment.NewLine+osoba);
			
		}
		/// <summary>
		/// Same null fallback as AdresKopertaZOsoba, but the person replaces the name in the
		/// heading instead of being added below it.
		/// </summary>
		public string AdresKopertaOsobaZamiastNazwy(string osoba)
		{
			osoba = Wyslana.OsobaNaKoperte(osoba);
			if (osoba==null)
				return AdresKoperta;
			return AdresKopertaPod(osoba);
		}

		/// <summary>
		/// Unlike ToString, the code is wrapped in brackets and comes before the name. The address
		/// is taken from AdresToString.
		/// </summary>
		public string KontrahentToString
        {
            get
            {
				if(!isEmpty())
					return string.Format("[{0}] {1} {2} {3}", this.Kod, this.Nazwa, NipPesel, AdresToString);
				return string.Format("[{0}] {1} {2}", this.Kod, this.Nazwa, NipPesel);
			}
		}
        /// <summary>
        /// Builds the street line of the main address. For example, street "Długa", house "5", flat
        /// "3" in Poland gives "ul. Długa 5/3".
        /// </summary>
        public string UlicaFormat
        {
			get
			{
				string ulica = AdresUlica ?? "";
				// A blank street makes the locality take its place, as in "Zalesie 12". A street
				// of only spaces is not "" and is kept as a street.
				if (ulica == "")
				{
					ulica = AdresMiejscowosc;
				}
				else if (PolskiAdres() && !IsPrefix(ulica) && !IsFullPrefix(ulica))
				{
					ulica = string.Format("ul. {0}", ulica);
				}
				// The space is always added. With no house number, the line ends in a trailing
				// space, as in "ul. Długa ".
				ulica = ulica + " " + AdresNumerdomu;
				// The slash is added only when both numbers are present. A flat number without a
				// house number is appended directly, as in "ul. Długa 3".
				if (!string.IsNullOrEmpty(AdresNumerdomu) && !string.IsNullOrEmpty(AdresNumerlokalu))
				{
					ulica += "/";
				}
				return ulica + AdresNumerlokalu;
			}
        }

		/// <summary>
		/// Same rules as UlicaFormat, applied to the Kontakt street, locality and numbers, with the
		/// country judged by PolskiKontaktAdres.
		/// </summary>
		public string UlicaKontaktFormat
		{
			get
			{
				string ulica = KontaktUlica ?? "";
				if (ulica == "")
				{
					ulica = KontaktMiejscowosc;
				}
				else if (PolskiKontaktAdres() && !IsPrefix(ulica) && !IsFullPrefix(ulica))
				{
					ulica = string.Format("ul. {0}", ulica);
				}
				ulica = ulica + " " + KontaktNumerdomu;
				if (!string.IsNullOrEmpty(KontaktNumerdomu) && !string.IsNullOrEmpty(KontaktNumerlokalu))
				{
					ulica += "/";
				}
				return ulica + KontaktNumerlokalu;
			}
		}

		/// <summary>
		/// With a street present, the locality is shown here. If the post office differs from the
		/// locality (case-insensitive), both are shown: "Zalesie, 05-500 Piaseczno". Otherwise the
		/// result is "05-500 Warszawa".
		/// </summary>
		public string KodMiejscowoscFormat
        {
            get
            {
				string rt = AdresKodpocztowy;
				if (!string.IsNullOrEmpty(AdresUlica))
				{
					if (!string.IsNullOrEmpty(AdresPoczta) && AdresPoczta.ToUpper() != AdresMiejscowosc.ToUpper())
					{
						rt = AdresMiejscowosc+", "+ rt + " " + AdresPoczta;
					}
					else
					{
						rt = rt + " " + AdresMiejscowosc;
					}
				}
				else if (!string.IsNullOrEmpty(AdresPoczta))
				{
					rt = rt + " " + AdresPoczta;
				}
				else
				{
					rt = rt + " " + AdresMiejscowosc;
				}
				// The country is appended only for non-Polish addresses, for example "10115
				// Berlin, Niemcy".
				if (!PolskiAdres())
				{
					rt = rt + ", " + AdresKraj;
				}
				return rt;
			}
        }

		/// <summary>
		/// Mirrors KodMiejscowoscFormat over the Kontakt postal code, locality, post office and
		/// country.
		/// </summary>
		public string KodMiejscowoscKontaktFormat
		{
			get
			{
				string rt = KontaktKodpocztowy;
				if (!string.IsNullOrEmpty(KontaktUlica))
				{
					if (!string.IsNullOrEmpty(KontaktPoczta) && KontaktPoczta.ToUpper() != KontaktMiejscowosc.ToUpper())
					{
						rt = KontaktMiejscowosc + ", " + rt + " " + KontaktPoczta;
					}
					else
					{
						rt = rt + " " + KontaktMiejscowosc;
					}
				}
				else if (!string.IsNullOrEmpty(KontaktPoczta))
				{
					rt = rt + " " + KontaktPoczta;
				}
				else
				{
					rt = rt + " " + KontaktMiejscowosc;
				}
				if (!PolskiKontaktAdres())
				{
					rt = rt + ", " + KontaktKraj;
				}
				return rt;
			}
		}

		/// <summary>
		/// Treats null, empty or whitespace-only text, "PL" in any case, and "polska" in any case
		/// as Poland. Any other text, such as "Poland", counts as foreign. This result controls the
		/// "ul. " prefix and the country suffix.
		/// </summary>
		public bool PolskiAdres()
		{
			if (string.IsNullOrEmpty(AdresKraj))
				return true;
			if (AdresKraj.ToUpper()=="PL")
				return true;
			if (AdresKraj.Trim() == "")
				return true;
			if (AdresKraj.ToLower() == "polska")
				return true;
			return false;
		}

		/// <summary>
		/// Same test as PolskiAdres, run on KontaktKraj.
		/// </summary>
		public bool PolskiKontaktAdres()
		{
			if (string.IsNullOrEmpty(KontaktKraj))
				return true;
			if (KontaktKraj.ToUpper() == "PL")
				return true;
			if (KontaktKraj.Trim() == "")
				return true;
			if (KontaktKraj.ToLower() == "polska")
				return true;
			return false;
		}
		

		/// <summary>
		/// True only when all seven main address fields are null or empty. A field holding spaces
		/// counts as filled. AdresWojewodztwo is not checked.
		/// </summary>
		public bool isEmpty()
		{
			return string.IsNullOrEmpty(AdresKodpocztowy) &&
			string.IsNullOrEmpty(AdresKraj) &&
			string.IsNullOrEmpty(AdresMiejscowosc) &&
			string.IsNullOrEmpty(AdresNumerdomu) &&
			string.IsNullOrEmpty(AdresNumerlokalu) &&
			string.IsNullOrEmpty(AdresPoczta) &&
			string.IsNullOrEmpty(AdresUlica);
		}

		/// <summary>
		/// Same test as isEmpty, over the seven Kontakt address fields.
		/// </summary>
		public bool isEmptyKontakt()
		{
			return string.IsNullOrEmpty(KontaktKodpocztowy) &&
			string.IsNullOrEmpty(KontaktKraj) &&
			string.IsNullOrEmpty(KontaktMiejscowosc) &&
			string.IsNullOrEmpty(KontaktNumerdomu) &&
			string.IsNullOrEmpty(KontaktNumerlokalu) &&
			string.IsNullOrEmpty(KontaktPoczta) &&
			string.IsNullOrEmpty(KontaktUlica);
		}

		/// <summary>
		/// Compares the first three characters, lowercased, with the abbreviated prefixes. Its only
		/// shown caller, UlicaFormat, passes non-empty text; a null argument would fail at ToLower.
		/// </summary>
		public bool IsPrefix(string s)
		{
			s = Left(s, 3).ToLower();
			if (s == "ul.")
				return true;
			if (s == "os.")
				return true;
			if (s == "pl.")
				return true;
			if (s == "al.")
				return true;
			return false;
		}
		/// <summary>
		/// Returns the string unchanged when it is null or no longer than c characters, so short
		/// streets such as "Aa" are compared whole.
		/// </summary>
		private string Left(string ss, int c)
		{
			if (ss != null && ss.Length > c)
			{
				return ss.Substring(0, c);
			}
			return ss;
		}
		/// <summary>
		/// An empty trim-character array makes TrimStart remove leading whitespace. Each word must
		/// be followed by a space, so "Placowa" and a bare "Rynek" do not match.
		/// </summary>
		public bool IsFullPrefix(string s)
		{
			s = s.ToLower().TrimStart(new char[] { });
			return s.StartsWith("aleja ") ||
				s.StartsWith("aleje ") ||
				s.StartsWith("plac ") ||
				s.StartsWith("osiedle ") ||
				s.StartsWith("rynek ");
		}

		/// <summary>
		/// Null parts format as empty text, so a row with neither name gives a single space.
		/// </summary>
		public string ImieNazwisko
		{
			get
			{
				return string.Format("{0} {1}", this.KontaktImie, this.KontaktNazwisko);
			}
		}


		/// <summary>
		/// Backing fields named in each Column Storage setting. LINQ to SQL writes these fields
		/// directly when it loads rows, so loading raises no change events.
		/// </summary>
		private int _Id;
		
		private System.Nullable<System.DateTime> _DataWprowadzenia;
		
		private System.Nullable<System.DateTime> _DataModyfikacji;
		
		private System.Nullable<int> _Pracownik;
		
		private System.Nullable<bool> _Aktywny;
		
		private string _Kod;
		
		private string _Nazwa;
		
		private string _Nip;
		
		private string _Regon;
		
		private string _AdresKraj;
		
		private string _AdresWojewodztwo;
		
		private string _AdresMiejscowosc;
		
		private string _AdresKodpocztowy;
		
		private string _AdresPoczta;
		
		private string _AdresUlica;
		
		private string _AdresNumerdomu;
		
		private string _AdresNumerlokalu;
		
		private string _KontaktKraj;
		
		private string _KontaktWojewodztwo;
		
		private string _KontaktMiejscowosc;
		
		private string _KontaktKodpocztowy;
		
		private string _KontaktPoczta;
		
		private string _KontaktUlica;
		
		private string _KontaktNumerdomu;
		
		private string _KontaktNumerlokalu;
		
		private string _KontaktImie;
		
		private string _KontaktNazwisko;
		
		private string _KontaktStanowisko;
		
		private string _KontaktNrtelefonu;
		
		private string _KontaktNrfax;
		
		private string _KontaktEmail;
		
		private string _KiegoweNrkonta;
		
		private string _KsiegoweNazwabanku;
		
		private System.Nullable<int> _Grupa;

		private System.Nullable<int> _Autonumer;

		private System.Nullable<System.Guid> _Guid;

		private string _Pesel;

		private string _UrzadSkarbowyKod;

		private string _UrzadSkarbowyNazwa;

		private string _UrzadSkarbowyUlica;

		private string _UrzadSkarbowyNumerdomu;

		private string _UrzadSkarbowyNumerlokalu;

		private string _UrzadSkarbowyMiejscowosc;

		private string _UrzadSkarbowyKodPocztowy;

		/// <summary>
		/// Child collections, one per association below. They are created in the constructor and
		/// never replaced, only reassigned through Assign.
		/// </summary>
		private EntitySet<Wyjscia> _Wyjscias;
		
		private EntitySet<KontrahenciPrawa> _KontrahenciPrawas;
		
		private EntitySet<Zasoby> _Zasobies;
		
		private EntitySet<OsobyKontaktowe> _OsobyKontaktowes;
		
		private EntitySet<UmowaRachunki> _UmowaRachunkis;
		
		private EntitySet<Otrzymana> _Otrzymanas;
		
		private EntitySet<Wyslana> _Wyslanas;
		
		/// <summary>
		/// Each set is given this entity's attach and detach callbacks. Adding or removing a child
		/// therefore updates the child's Kontrahenci reference, and the sets are never null.
		/// </summary>
		public Kontrahenci()
		{
			this._Wyjscias = new EntitySet<Wyjscia>(new Action<Wyjscia>(this.attach_Wyjscias), new Action<Wyjscia>(this.detach_Wyjscias));
			this._KontrahenciPrawas = new EntitySet<KontrahenciPrawa>(new Action<KontrahenciPrawa>(this.attach_KontrahenciPrawas), new Action<KontrahenciPrawa>(this.detach_KontrahenciPrawas));
			this._Zasobies = new EntitySet<Zasoby>(new Action<Zasoby>(this.attach_Zasobies), new Action<Zasoby>(this.detach_Zasobies));
			this._OsobyKontaktowes = new EntitySet<OsobyKontaktowe>(new Action<OsobyKontaktowe>(this.attach_OsobyKontaktowes), new Action<OsobyKontaktowe>(this.detach_OsobyKontaktowes));
			this._UmowaRachunkis = new EntitySet<UmowaRachunki>(new Action<UmowaRachunki>(this.attach_UmowaRachunkis), new Action<UmowaRachunki>(this.detach_UmowaRachunkis));
			this._Otrzymanas = new EntitySet<Otrzymana>(new Action<Otrzymana>(this.attach_Otrzymanas), new Action<Otrzymana>(this.detach_Otrzymanas));
			this._Wyslanas = new EntitySet<Wyslana>(new Action<Wyslana>(this.attach_Wyslanas), new Action<Wyslana>(this.detach_Wyslanas));
		}

		/// <summary>
		/// The database generates the identity key. AutoSync.OnInsert copies it back after insert,
		/// so a new entity holds its default 0 until changes are submitted.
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
				// Assigning an equal value does nothing. A real change raises Changing first so
				// tracking can record the old state, writes the field, then raises Changed with
				// the name.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[Column(Storage="_DataWprowadzenia", DbType="DateTime")]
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
		
		[Column(Storage="_DataModyfikacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataModyfikacji
		{
			get
			{
				return this._DataModyfikacji;
			}
			set
			{
				if ((this._DataModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._DataModyfikacji = value;
					this.SendPropertyChanged("DataModyfikacji");
				}
			}
		}
		
		[Column(Storage="_Pracownik", DbType="Int")]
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
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
				}
			}
		}
		
		[Column(Storage="_Aktywny", DbType="Bit")]
		public System.Nullable<bool> Aktywny
		{
			get
			{
				return this._Aktywny;
			}
			set
			{
				if ((this._Aktywny != value))
				{
					this.SendPropertyChanging();
					this._Aktywny = value;
					this.SendPropertyChanged("Aktywny");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the length against the DbType. Only the database column limits
		/// the value.
		/// </summary>
		[Column(Storage="_Kod", DbType="VarChar(20)")]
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
		
		[Column(Storage="_Nazwa", DbType="VarChar(240)")]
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
		
		[Column(Storage="_Nip", DbType="VarChar(13)")]
		public string Nip
		{
			get
			{
				return this._Nip;
			}
			set
			{
				if ((this._Nip != value))
				{
					this.SendPropertyChanging();
					this._Nip = value;
					this.SendPropertyChanged("Nip");
				}
			}
		}
		
		[Column(Storage="_Regon", DbType="VarChar(20)")]
		public string Regon
		{
			get
			{
				return this._Regon;
			}
			set
			{
				if ((this._Regon != value))
				{
					this.SendPropertyChanging();
					this._Regon = value;
					this.SendPropertyChanged("Regon");
				}
			}
		}
		
		[Column(Storage="_AdresKraj", DbType="VarChar(40)")]
		public string AdresKraj
		{
			get
			{
				return this._AdresKraj;
			}
			set
			{
				if ((this._AdresKraj != value))
				{
					this.SendPropertyChanging();
					this._AdresKraj = value;
					this.SendPropertyChanged("AdresKraj");
				}
			}
		}
		
		[Column(Storage="_AdresWojewodztwo", DbType="VarChar(40)")]
		public string AdresWojewodztwo
		{
			get
			{
				return this._AdresWojewodztwo;
			}
			set
			{
				if ((this._AdresWojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._AdresWojewodztwo = value;
					this.SendPropertyChanged("AdresWojewodztwo");
				}
			}
		}
		
		[Column(Storage="_AdresMiejscowosc", DbType="VarChar(40)")]
		public string AdresMiejscowosc
		{
			get
			{
				return this._AdresMiejscowosc;
			}
			set
			{
				if ((this._AdresMiejscowosc != value))
				{
					this.SendPropertyChanging();
					this._AdresMiejscowosc = value;
					this.SendPropertyChanged("AdresMiejscowosc");
				}
			}
		}
		
		[Column(Storage="_AdresKodpocztowy", DbType="VarChar(10)")]
		public string AdresKodpocztowy
		{
			get
			{
				return this._AdresKodpocztowy;
			}
			set
			{
				if ((this._AdresKodpocztowy != value))
				{
					this.SendPropertyChanging();
					this._AdresKodpocztowy = value;
					this.SendPropertyChanged("AdresKodpocztowy");
				}
			}
		}
		
		[Column(Storage="_AdresPoczta", DbType="VarChar(40)")]
		public string AdresPoczta
		{
			get
			{
				return this._AdresPoczta;
			}
			set
			{
				if ((this._AdresPoczta != value))
				{
					this.SendPropertyChanging();
					this._AdresPoczta = value;
					this.SendPropertyChanged("AdresPoczta");
				}
			}
		}
		
		[Column(Storage="_AdresUlica", DbType="VarChar(40)")]
		public string AdresUlica
		{
			get
			{
				return this._AdresUlica;
			}
			set
			{
				if ((this._AdresUlica != value))
				{
					this.SendPropertyChanging();
					this._AdresUlica = value;
					this.SendPropertyChanged("AdresUlica");
				}
			}
		}
		
		[Column(Storage="_AdresNumerdomu", DbType="VarChar(10)")]
		public string AdresNumerdomu
		{
			get
			{
				return this._AdresNumerdomu;
			}
			set
			{
				if ((this._AdresNumerdomu != value))
				{
					this.SendPropertyChanging();
					this._AdresNumerdomu = value;
					this.SendPropertyChanged("AdresNumerdomu");
				}
			}
		}
		
		[Column(Storage="_AdresNumerlokalu", DbType="VarChar(10)")]
		public string AdresNumerlokalu
		{
			get
			{
				return this._AdresNumerlokalu;
			}
			set
			{
				if ((this._AdresNumerlokalu != value))
				{
					this.SendPropertyChanging();
					this._AdresNumerlokalu = value;
					this.SendPropertyChanged("AdresNumerlokalu");
				}
			}
		}
		
		[Column(Storage="_KontaktKraj", DbType="VarChar(40)")]
		public string KontaktKraj
		{
			get
			{
				return this._KontaktKraj;
			}
			set
			{
				if ((this._KontaktKraj != value))
				{
					this.SendPropertyChanging();
					this._KontaktKraj = value;
					this.SendPropertyChanged("KontaktKraj");
				}
			}
		}
		
		[Column(Storage="_KontaktWojewodztwo", DbType="VarChar(40)")]
		public string KontaktWojewodztwo
		{
			get
			{
				return this._KontaktWojewodztwo;
			}
			set
			{
				if ((this._KontaktWojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._KontaktWojewodztwo = value;
					this.SendPropertyChanged("KontaktWojewodztwo");
				}
			}
		}
		
		[Column(Storage="_KontaktMiejscowosc", DbType="VarChar(40)")]
		public string KontaktMiejscowosc
		{
			get
			{
				return this._KontaktMiejscowosc;
			}
			set
			{
				if ((this._KontaktMiejscowosc != value))
				{
					this.SendPropertyChanging();
					this._KontaktMiejscowosc = value;
					this.SendPropertyChanged("KontaktMiejscowosc");
				}
			}
		}
		
		[Column(Storage="_KontaktKodpocztowy", DbType="VarChar(10)")]
		public string KontaktKodpocztowy
		{
			get
			{
				return this._KontaktKodpocztowy;
			}
			set
			{
				if ((this._KontaktKodpocztowy != value))
				{
					this.SendPropertyChanging();
					this._KontaktKodpocztowy = value;
					this.SendPropertyChanged("KontaktKodpocztowy");
				}
			}
		}
		
		[Column(Storage="_KontaktPoczta", DbType="VarChar(40)")]
		public string KontaktPoczta
		{
			get
			{
				return this._KontaktPoczta;
			}
			set
			{
				if ((this._KontaktPoczta != value))
				{
					this.SendPropertyChanging();
					this._KontaktPoczta = value;
					this.SendPropertyChanged("KontaktPoczta");
				}
			}
		}
		
		[Column(Storage="_KontaktUlica", DbType="VarChar(40)")]
		public string KontaktUlica
		{
			get
			{
				return this._KontaktUlica;
			}
			set
			{
				if ((this._KontaktUlica != value))
				{
					this.SendPropertyChanging();
					this._KontaktUlica = value;
					this.SendPropertyChanged("KontaktUlica");
				}
			}
		}
		
		[Column(Storage="_KontaktNumerdomu", DbType="VarChar(10)")]
		public string KontaktNumerdomu
		{
			get
			{
				return this._KontaktNumerdomu;
			}
			set
			{
				if ((this._KontaktNumerdomu != value))
				{
					this.SendPropertyChanging();
					this._KontaktNumerdomu = value;
					this.SendPropertyChanged("KontaktNumerdomu");
				}
			}
		}
		
		[Column(Storage="_KontaktNumerlokalu", DbType="VarChar(10)")]
		public string KontaktNumerlokalu
		{
			get
			{
				return this._KontaktNumerlokalu;
			}
			set
			{
				if ((this._KontaktNumerlokalu != value))
				{
					this.SendPropertyChanging();
					this._KontaktNumerlokalu = value;
					this.SendPropertyChanged("KontaktNumerlokalu");
				}
			}
		}
		
		[Column(Storage="_KontaktImie", DbType="VarChar(20)")]
		public string KontaktImie
		{
			get
			{
				return this._KontaktImie;
			}
			set
			{
				if ((this._KontaktImie != value))
				{
					this.SendPropertyChanging();
					this._KontaktImie = value;
					this.SendPropertyChanged("KontaktImie");
				}
			}
		}
		
		[Column(Storage="_KontaktNazwisko", DbType="VarChar(30)")]
		public string KontaktNazwisko
		{
			get
			{
				return this._KontaktNazwisko;
			}
			set
			{
				if ((this._KontaktNazwisko != value))
				{
					this.SendPropertyChanging();
					this._KontaktNazwisko = value;
					this.SendPropertyChanged("KontaktNazwisko");
				}
			}
		}
		
		[Column(Storage="_KontaktStanowisko", DbType="VarChar(50)")]
		public string KontaktStanowisko
		{
			get
			{
				return this._KontaktStanowisko;
			}
			set
			{
				if ((this._KontaktStanowisko != value))
				{
					this.SendPropertyChanging();
					this._KontaktStanowisko = value;
					this.SendPropertyChanged("KontaktStanowisko");
				}
			}
		}
		
		[Column(Storage="_KontaktNrtelefonu", DbType="VarChar(20)")]
		public string KontaktNrtelefonu
		{
			get
			{
				return this._KontaktNrtelefonu;
			}
			set
			{
				if ((this._KontaktNrtelefonu != value))
				{
					this.SendPropertyChanging();
					this._KontaktNrtelefonu = value;
					this.SendPropertyChanged("KontaktNrtelefonu");
				}
			}
		}
		
		[Column(Storage="_KontaktNrfax", DbType="VarChar(20)")]
		public string KontaktNrfax
		{
			get
			{
				return this._KontaktNrfax;
			}
			set
			{
				if ((this._KontaktNrfax != value))
				{
					this.SendPropertyChanging();
					this._KontaktNrfax = value;
					this.SendPropertyChanged("KontaktNrfax");
				}
			}
		}
		
		[Column(Storage="_KontaktEmail", DbType="VarChar(50)")]
		public string KontaktEmail
		{
			get
			{
				return this._KontaktEmail;
			}
			set
			{
				if ((this._KontaktEmail != value))
				{
					this.SendPropertyChanging();
					this._KontaktEmail = value;
					this.SendPropertyChanged("KontaktEmail");
				}
			}
		}
		
		[Column(Storage="_KiegoweNrkonta", DbType="VarChar(50)")]
		public string KiegoweNrkonta
		{
			get
			{
				return this._KiegoweNrkonta;
			}
			set
			{
				if ((this._KiegoweNrkonta != value))
				{
					this.SendPropertyChanging();
					this._KiegoweNrkonta = value;
					this.SendPropertyChanged("KiegoweNrkonta");
				}
			}
		}
		
		[Column(Storage="_KsiegoweNazwabanku", DbType="VarChar(50)")]
		public string KsiegoweNazwabanku
		{
			get
			{
				return this._KsiegoweNazwabanku;
			}
			set
			{
				if ((this._KsiegoweNazwabanku != value))
				{
					this.SendPropertyChanging();
					this._KsiegoweNazwabanku = value;
					this.SendPropertyChanged("KsiegoweNazwabanku");
				}
			}
		}
		
		[Column(Storage="_Grupa", DbType="Int")]
		public System.Nullable<int> Grupa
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

		[Column(Storage="_Autonumer", DbType="Int")]
		public System.Nullable<int> Autonumer
		{
			get
			{
				return this._Autonumer;
			}
			set
			{
				if ((this._Autonumer != value))
				{
					this.SendPropertyChanging();
					this._Autonumer = value;
					this.SendPropertyChanged("Autonumer");
				}
			}
		}

		[Column(Storage="_Guid", DbType="UniqueIdentifier")]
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
		/// The string value is stored as given. NipPesel shows it only when it is non-empty.
		/// </summary>
		[Column(Storage="_Pesel", DbType="VarChar(11)")]
		public string Pesel
		{
			get
			{
				return this._Pesel;
			}
			set
			{
				if ((this._Pesel != value))
				{
					this.SendPropertyChanging();
					this._Pesel = value;
					this.SendPropertyChanged("Pesel");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyKod", DbType="VarChar(20)")]
		public string UrzadSkarbowyKod
		{
			get
			{
				return this._UrzadSkarbowyKod;
			}
			set
			{
				if ((this._UrzadSkarbowyKod != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyKod = value;
					this.SendPropertyChanged("UrzadSkarbowyKod");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyNazwa", DbType="VarChar(240)")]
		public string UrzadSkarbowyNazwa
		{
			get
			{
				return this._UrzadSkarbowyNazwa;
			}
			set
			{
				if ((this._UrzadSkarbowyNazwa != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyNazwa = value;
					this.SendPropertyChanged("UrzadSkarbowyNazwa");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyUlica", DbType="VarChar(40)")]
		public string UrzadSkarbowyUlica
		{
			get
			{
				return this._UrzadSkarbowyUlica;
			}
			set
			{
				if ((this._UrzadSkarbowyUlica != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyUlica = value;
					this.SendPropertyChanged("UrzadSkarbowyUlica");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyNumerdomu", DbType="VarChar(10)")]
		public string UrzadSkarbowyNumerdomu
		{
			get
			{
				return this._UrzadSkarbowyNumerdomu;
			}
			set
			{
				if ((this._UrzadSkarbowyNumerdomu != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyNumerdomu = value;
					this.SendPropertyChanged("UrzadSkarbowyNumerdomu");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyNumerlokalu", DbType="VarChar(10)")]
		public string UrzadSkarbowyNumerlokalu
		{
			get
			{
				return this._UrzadSkarbowyNumerlokalu;
			}
			set
			{
				if ((this._UrzadSkarbowyNumerlokalu != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyNumerlokalu = value;
					this.SendPropertyChanged("UrzadSkarbowyNumerlokalu");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyMiejscowosc", DbType="VarChar(40)")]
		public string UrzadSkarbowyMiejscowosc
		{
			get
			{
				return this._UrzadSkarbowyMiejscowosc;
			}
			set
			{
				if ((this._UrzadSkarbowyMiejscowosc != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyMiejscowosc = value;
					this.SendPropertyChanged("UrzadSkarbowyMiejscowosc");
				}
			}
		}

		[Column(Storage="_UrzadSkarbowyKodPocztowy", DbType="VarChar(10)")]
		public string UrzadSkarbowyKodPocztowy
		{
			get
			{
				return this._UrzadSkarbowyKodPocztowy;
			}
			set
			{
				if ((this._UrzadSkarbowyKodPocztowy != value))
				{
					this.SendPropertyChanging();
					this._UrzadSkarbowyKodPocztowy = value;
					this.SendPropertyChanged("UrzadSkarbowyKodPocztowy");
				}
			}
		}

		/// <summary>
		/// Links this row's Id to the Kontrahent column of Wyjscia rows.
		/// </summary>
		[Association(Name="Kontrahenci_Wyjscia", Storage="_Wyjscias", ThisKey="Id", OtherKey="Kontrahent")]
		public EntitySet<Wyjscia> Wyjscias
		{
			get
			{
				return this._Wyjscias;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the instance, so the
				// attach and detach callbacks from the constructor stay wired.
				this._Wyjscias.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as Wyjscias, keyed to KontrahenciPrawa.Kontrahent.
		/// </summary>
		[Association(Name="Kontrahenci_KontrahenciPrawa", Storage="_KontrahenciPrawas", ThisKey="Id", OtherKey="Kontrahent")]
		public EntitySet<KontrahenciPrawa> KontrahenciPrawas
		{
			get
			{
				return this._KontrahenciPrawas;
			}
			set
			{
				this._KontrahenciPrawas.Assign(value);
			}
		}
		
		[Association(Name="Kontrahenci_Zasoby", Storage="_Zasobies", ThisKey="Id", OtherKey="Kontrahent")]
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
		
		[Association(Name="Kontrahenci_OsobyKontaktowe", Storage="_OsobyKontaktowes", ThisKey="Id", OtherKey="Kontrahent")]
		public EntitySet<OsobyKontaktowe> OsobyKontaktowes
		{
			get
			{
				return this._OsobyKontaktowes;
			}
			set
			{
				this._OsobyKontaktowes.Assign(value);
			}
		}
		
		[Association(Name="Kontrahenci_UmowaRachunki", Storage="_UmowaRachunkis", ThisKey="Id", OtherKey="Kontrahent")]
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
		
		[Association(Name="Kontrahenci_Otrzymana", Storage="_Otrzymanas", ThisKey="Id", OtherKey="Kontrahent")]
		public EntitySet<Otrzymana> Otrzymanas
		{
			get
			{
				return this._Otrzymanas;
			}
			set
			{
				this._Otrzymanas.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as Wyjscias, keyed to Wyslana.Kontrahent.
		/// </summary>
		[Association(Name="Kontrahenci_Wyslana", Storage="_Wyslanas", ThisKey="Id", OtherKey="Kontrahent")]
		public EntitySet<Wyslana> Wyslanas
		{
			get
			{
				return this._Wyslanas;
			}
			set
			{
				this._Wyslanas.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name arguments, so every column and collection change looks the
		/// same to PropertyChanging listeners.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object carrying the property name is made for each notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises Changing on this parent before the child's back-reference is set, so a listener
		/// sees the parent as about to change.
		/// </summary>
		private void attach_Wyjscias(Wyjscia entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		/// <summary>
		/// Detach mirrors attach by clearing the child's back-reference to null after notifying.
		/// </summary>
		private void detach_Wyjscias(Wyjscia entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_KontrahenciPrawas(KontrahenciPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		private void detach_KontrahenciPrawas(KontrahenciPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_Zasobies(Zasoby entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		private void detach_Zasobies(Zasoby entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_OsobyKontaktowes(OsobyKontaktowe entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		private void detach_OsobyKontaktowes(OsobyKontaktowe entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		private void detach_UmowaRachunkis(UmowaRachunki entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_Otrzymanas(Otrzymana entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		private void detach_Otrzymanas(Otrzymana entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
		
		private void attach_Wyslanas(Wyslana entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = this;
		}
		
		/// <summary>
		/// The last detach callback follows the same order as the others: notify first, then clear
		/// the reference.
		/// </summary>
		private void detach_Wyslanas(Wyslana entity)
		{
			this.SendPropertyChanging();
			entity.Kontrahenci = null;
		}
	}
}
