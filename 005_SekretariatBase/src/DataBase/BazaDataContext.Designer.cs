#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SekretariatDev")]
	public class BazaDataContext : System.Data.Linq.DataContext
	{

private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
public BazaDataContext() : 
				base(global::Sekretariat.Base.Properties.Settings.Default.SekretariatDevConnectionString3, mappingSource)
		{
OnCreated();
		}
		
		public BazaDataContext(string connection) : 
				base(connection, mappingSource)
		{
OnCreated();
}

public BazaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
{
OnCreated();
}

public BazaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
{
OnCreated();
}

public BazaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
{
	OnCreated();
}
void OnCreated() {
CommandTimeout = Convert.ToInt32(conf._TimeOut);
Connection.ConnectionString = conf.PolaczenieSetTime(Convert.ToInt32(conf._TimeOut));
}
#region Extensibility Method Definitions
#endregion
		
public System.Data.Linq.Table<Conf> Confs
{
	get { return this.GetTable<Conf>(); }
}
public System.Data.Linq.Table<ZmianyObiektow> ZmianyObiektows
{
	get { return this.GetTable<ZmianyObiektow>(); }
}
public System.Data.Linq.Table<MailKontrahenci> MailKontrahencis
{
	get { return this.GetTable<MailKontrahenci>(); }
}
public System.Data.Linq.Table<MailNaglowek> MailNagloweks
{
	get { return this.GetTable<MailNaglowek>(); }
}
public System.Data.Linq.Table<MailZalaczniki> MailZalacznikis
{
	get { return this.GetTable<MailZalaczniki>(); }
}
public System.Data.Linq.Table<PolkiPrawa> PolkiPrawas
{
	get { return this.GetTable<PolkiPrawa>(); }
}
public System.Data.Linq.Table<SegregatorPrawa> SegregatorPrawas
{
	get { return this.GetTable<SegregatorPrawa>(); }
}
public System.Data.Linq.Table<Segregatory> Segregatories
{
	get { return this.GetTable<Segregatory>(); }
}
public System.Data.Linq.Table<SessionObiekt> SessionObiekts
{
	get { return this.GetTable<SessionObiekt>(); }
}
public System.Data.Linq.Table<Slowniki> Slownikis
{
	get { return this.GetTable<Slowniki>(); }
}
public System.Data.Linq.Table<TeczkiPrawa> TeczkiPrawas
{
	get { return this.GetTable<TeczkiPrawa>(); }
}
public System.Data.Linq.Table<Wyjscia> Wyjscias
{
	get { return this.GetTable<Wyjscia>(); }
}
public System.Data.Linq.Table<Teczki> Teczkis
{
	get { return this.GetTable<Teczki>(); }
}
public System.Data.Linq.Table<KontrahenciPrawa> KontrahenciPrawas
{
	get { return this.GetTable<KontrahenciPrawa>(); }
}
public System.Data.Linq.Table<TerminarzWlasciwosci> TerminarzWlasciwoscis
{
	get { return this.GetTable<TerminarzWlasciwosci>(); }
}
public System.Data.Linq.Table<TerminarzPrawa> TerminarzPrawas
{
	get { return this.GetTable<TerminarzPrawa>(); }
}
public System.Data.Linq.Table<CechyTerminarzy> CechyTerminarzies
{
	get { return this.GetTable<CechyTerminarzy>(); }
}
public System.Data.Linq.Table<Rezerwacje> Rezerwacjes
{
	get { return this.GetTable<Rezerwacje>(); }
}
public System.Data.Linq.Table<CechyTerminarzyWartosci> CechyTerminarzyWartoscis
{
	get { return this.GetTable<CechyTerminarzyWartosci>(); }
}
public System.Data.Linq.Table<DokumentyISOPrawa> DokumentyISOPrawas
{
	get { return this.GetTable<DokumentyISOPrawa>(); }
}
public System.Data.Linq.Table<ZalacznikiOtrzymane> ZalacznikiOtrzymanes
{
	get { return this.GetTable<ZalacznikiOtrzymane>(); }
}
public System.Data.Linq.Table<ZalacznikiWyslane> ZalacznikiWyslanes
{
	get { return this.GetTable<ZalacznikiWyslane>(); }
}
public System.Data.Linq.Table<ZalacznikiDokumentyISO> ZalacznikiDokumentyISOs
{
	get { return this.GetTable<ZalacznikiDokumentyISO>(); }
}
public System.Data.Linq.Table<DokumentyISO> DokumentyISOs
{
	get { return this.GetTable<DokumentyISO>(); }
}
public System.Data.Linq.Table<DokumentyISOPotwierdzenia> DokumentyISOPotwierdzenias
{
	get { return this.GetTable<DokumentyISOPotwierdzenia>(); }
}
public System.Data.Linq.Table<Procesy> Procesies
{
	get { return this.GetTable<Procesy>(); }
}
public System.Data.Linq.Table<ProcesyPracownicy> ProcesyPracownicies
{
	get { return this.GetTable<ProcesyPracownicy>(); }
}
public System.Data.Linq.Table<ProcesyPolaczenia> ProcesyPolaczenias
{
	get { return this.GetTable<ProcesyPolaczenia>(); }
}
public System.Data.Linq.Table<ProcesyPozycje> ProcesyPozycjes
{
	get { return this.GetTable<ProcesyPozycje>(); }
}
public System.Data.Linq.Table<ProcesyPozycjeDokumenty> ProcesyPozycjeDokumenties
{
	get { return this.GetTable<ProcesyPozycjeDokumenty>(); }
}
public System.Data.Linq.Table<ProcesyPozycjeZalaczniki> ProcesyPozycjeZalacznikis
{
	get { return this.GetTable<ProcesyPozycjeZalaczniki>(); }
}
public System.Data.Linq.Table<KsiegaJakosci> KsiegaJakoscis
{
	get { return this.GetTable<KsiegaJakosci>(); }
}
public System.Data.Linq.Table<KsiegaJakosciZmiany> KsiegaJakosciZmianies
{
	get { return this.GetTable<KsiegaJakosciZmiany>(); }
}
public System.Data.Linq.Table<KsiegaJakosciStruktura> KsiegaJakosciStrukturas
{
	get { return this.GetTable<KsiegaJakosciStruktura>(); }
}
public System.Data.Linq.Table<KsiegaJakosciStrukturaObiekty> KsiegaJakosciStrukturaObiekties
{
	get { return this.GetTable<KsiegaJakosciStrukturaObiekty>(); }
}
public System.Data.Linq.Table<RezerwacjeKontrahenci> RezerwacjeKontrahencis
{
	get { return this.GetTable<RezerwacjeKontrahenci>(); }
}
public System.Data.Linq.Table<Polki> Polkis
{
	get { return this.GetTable<Polki>(); }
}
public System.Data.Linq.Table<UstawieniaList> UstawieniaLists
{
	get { return this.GetTable<UstawieniaList>(); }
}
public System.Data.Linq.Table<ObiegDokumentow> ObiegDokumentows
{
	get { return this.GetTable<ObiegDokumentow>(); }
}
public System.Data.Linq.Table<ZmianyDokumentow> ZmianyDokumentows
{
	get { return this.GetTable<ZmianyDokumentow>(); }
}
public System.Data.Linq.Table<Cechy> Cechies
{
	get { return this.GetTable<Cechy>(); }
}
public System.Data.Linq.Table<CechyDef> CechyDefs
{
	get { return this.GetTable<CechyDef>(); }
}
public System.Data.Linq.Table<DefinicjeDokumentowPrawa> DefinicjeDokumentowPrawas
{
	get { return this.GetTable<DefinicjeDokumentowPrawa>(); }
}
public System.Data.Linq.Table<Operatorzy> Operatorzies
{
	get { return this.GetTable<Operatorzy>(); }
}
public System.Data.Linq.Table<Prawa> Prawas
{
	get { return this.GetTable<Prawa>(); }
}
public System.Data.Linq.Table<Licencje> Licencjes
{
	get { return this.GetTable<Licencje>(); }
}
public System.Data.Linq.Table<DefinicjeDokumentow> DefinicjeDokumentows
{
	get { return this.GetTable<DefinicjeDokumentow>(); }
}
public System.Data.Linq.Table<Formularze> Formularzes
{
	get { return this.GetTable<Formularze>(); }
}
public System.Data.Linq.Table<ZasobyHistoria> ZasobyHistorias
{
	get { return this.GetTable<ZasobyHistoria>(); }
}
public System.Data.Linq.Table<Zasoby> Zasobies
{
	get { return this.GetTable<Zasoby>(); }
}
public System.Data.Linq.Table<Wydruki> Wydrukis
{
	get { return this.GetTable<Wydruki>(); }
}
public System.Data.Linq.Table<UmowaPlatnicy> UmowaPlatnicies
{
	get { return this.GetTable<UmowaPlatnicy>(); }
}
public System.Data.Linq.Table<UmowaAneksy> UmowaAneksies
{
	get { return this.GetTable<UmowaAneksy>(); }
}
public System.Data.Linq.Table<UmowaOsobyKontaktowe> UmowaOsobyKontaktowes
{
	get { return this.GetTable<UmowaOsobyKontaktowe>(); }
}
public System.Data.Linq.Table<SessionHistory> SessionHistories
{
	get { return this.GetTable<SessionHistory>(); }
}
public System.Data.Linq.Table<Dokumenty> Dokumenties
{
	get { return this.GetTable<Dokumenty>(); }
}
public System.Data.Linq.Table<OdczytanoKorespondencje> OdczytanoKorespondencjes
{
	get { return this.GetTable<OdczytanoKorespondencje>(); }
}
public System.Data.Linq.Table<Terminarz> Terminarzs
{
	get { return this.GetTable<Terminarz>(); }
}
public System.Data.Linq.Table<Session> Sessions
{
	get { return this.GetTable<Session>(); }
}
public System.Data.Linq.Table<Notatki> Notatkis
{
	get { return this.GetTable<Notatki>(); }
}
public System.Data.Linq.Table<OsobyKontaktowe> OsobyKontaktowes
{
	get { return this.GetTable<OsobyKontaktowe>(); }
}
public System.Data.Linq.Table<Umowa> Umowas
{
	get { return this.GetTable<Umowa>(); }
}
public System.Data.Linq.Table<UmowyPrawa> UmowyPrawas
{
	get { return this.GetTable<UmowyPrawa>(); }
}
public System.Data.Linq.Table<WiadomosciEmail> WiadomosciEmails
{
	get { return this.GetTable<WiadomosciEmail>(); }
}
public System.Data.Linq.Table<Delegacja> Delegacjas
{
	get { return this.GetTable<Delegacja>(); }
}
public System.Data.Linq.Table<SprawyPrawa> SprawyPrawas
{
	get { return this.GetTable<SprawyPrawa>(); }
}
public System.Data.Linq.Table<Kontrahenci> Kontrahencis
{
	get { return this.GetTable<Kontrahenci>(); }
}
public System.Data.Linq.Table<UmowaRachunki> UmowaRachunkis
{
	get { return this.GetTable<UmowaRachunki>(); }
}
public System.Data.Linq.Table<Zalaczniki> Zalacznikis
{
	get { return this.GetTable<Zalaczniki>(); }
}
public System.Data.Linq.Table<Otrzymana> Otrzymanas
{
	get { return this.GetTable<Otrzymana>(); }
}
public System.Data.Linq.Table<Wyslana> Wyslanas
{
	get { return this.GetTable<Wyslana>(); }
}
public System.Data.Linq.Table<Przekazano> Przekazanos
{
	get { return this.GetTable<Przekazano>(); }
}
public System.Data.Linq.Table<UrzadzeniaMobilne> UrzadzeniaMobilnes
{
	get { return this.GetTable<UrzadzeniaMobilne>(); }
}
public System.Data.Linq.Table<Zadanie> Zadanies
{
	get { return this.GetTable<Zadanie>(); }
}
public System.Data.Linq.Table<ZadaniaOdbiorcy> ZadaniaOdbiorcies
{
	get { return this.GetTable<ZadaniaOdbiorcy>(); }
}
public System.Data.Linq.Table<LogiFormatek> LogiFormateks
{
	get { return this.GetTable<LogiFormatek>(); }
}
	}

[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZmianyObiektow")]
public class ZmianyObiektow : INotifyPropertyChanging, INotifyPropertyChanged
{
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	private EntityRef<Operatorzy> _Operatorzy;
	private int _Id;
	private System.Nullable<System.Guid> _Obiekt;
	private string _TypObiektu;
	private string _Typ;
	private System.Nullable<int> _OperatorId;
	private System.Nullable<System.DateTime> _Data;
	private string _Info;

	[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Operatorzy", ThisKey="OperatorId")]
	public Operatorzy Operatorzy
	{
		get { return this._Operatorzy.Entity; }
		set { this._Operatorzy.Entity = value; }
	}

	public string OperatorNazwa
	{
		get
		{
			if (OperatorId.HasValue)
			{
				if (this.Operatorzy != null)
					return this.Operatorzy.Kod;
				else
					return "Nie odnaleziono operatora";
			}
			else
				return "";
		}
	}

	public ZmianyObiektow()
	{
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int Id
	{
		get { return this._Id; }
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

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obiekt", DbType="UniqueIdentifier")]
	public System.Nullable<System.Guid> Obiekt
	{
		get { return this._Obiekt; }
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

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypObiektu", DbType="VarChar(50)")]
	public string TypObiektu
	{
		get { return this._TypObiektu; }
		set
		{
			if ((this._TypObiektu != value))
			{
				this.SendPropertyChanging();
				this._TypObiektu = value;
				this.SendPropertyChanged("TypObiektu");
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)")]
	public string Typ
	{
		get { return this._Typ; }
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

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", DbType="Int")]
	public System.Nullable<int> OperatorId
	{
		get { return this._OperatorId; }
		set
		{
			if ((this._OperatorId != value))
			{
				this.SendPropertyChanging();
				this._OperatorId = value;
				this.SendPropertyChanged("OperatorId");
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
	public System.Nullable<System.DateTime> Data
	{
		get { return this._Data; }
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

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info", DbType="VarChar(250)")]
	public string Info
	{
		get { return this._Info; }
		set
		{
			if ((this._Info != value))
			{
				this.SendPropertyChanging();
				this._Info = value;
				this.SendPropertyChanged("Info");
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
	
	#pragma warning restore 1591
}
