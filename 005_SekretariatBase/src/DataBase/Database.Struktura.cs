/*
 * Holds the schema script for a fresh database as one verbatim string. Tables are created first
 * with only their primary keys; foreign keys follow as separate ALTER TABLE parts. Every foreign
 * key cascades on delete, so deleting a parent such as Dokumenty, Umowa, Operatorzy or
 * EdoreczeniaMessage also removes its child rows. After the tables come scalar functions that
 * build status, address, party and read-flag text for queries, and the CreateSession procedure.
 */
namespace Sekretariat.Base.DataBase
{
    public partial class Database
    {
        /// <summary>
        /// Builds the schema script for a new database in its current version, the one Dane()
        /// records in Conf.Wersja and DatabaseConverter upgrades older databases to: every table
        /// the mapping classes use, the cascades the code relies on, and the functions and the
        /// session procedure its queries call. Parts are split on '~' and run as separate batches,
        /// because CREATE FUNCTION and CREATE PROCEDURE must each start a batch. It executes
        /// nothing itself and always returns the same text.
        /// </summary>
        private string StrukturaBazy()
        {
            // Podmiot and its Umowa and Aneks variants test Kontrahent first and Pracownik second,
            // so a row with both set returns the operator's first and last name. For street A,
            // house 5, flat 2, code K, town M and a different post office P, AdresFormat builds
            // ul.A 5/2 M, K P. OdczytanoOtrzymana and OdczytanoWyslana return 0 when no read-flag
            // row exists. The Dzialy functions list department names and then operator names, each
            // group sorted and joined with commas. CreateSession deletes any earlier session of
            // the login together with its objects, inserts a new session, logs SessionHistory and
            // returns the new ses_Id.
            return @"
CREATE TABLE [dbo].[Conf] (
    [Id]    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name]  varchar(100) NULL,
    [Value] varchar(max) NULL
)
~
CREATE TABLE [dbo].[Licencje] (
    [lic_Id]      int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [lic_Aktywna] bit NULL,
    [lic_A]       varchar(max) NULL,
    [lic_B]       varchar(max) NULL,
    [lic_C]       varchar(max) NULL,
    [lic_D]       varchar(max) NULL,
    [lic_E]       varchar(max) NULL,
    [lic_G]       varchar(max) NULL,
    [lic_H]       varchar(max) NULL,
    [lic_I]       varchar(max) NULL,
    [lic_J]       varchar(max) NULL,
    [lic_K]       varchar(max) NULL
)
~
CREATE TABLE [dbo].[Slowniki] (
    [Id]    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Typ]   varchar(25) NULL,
    [Nazwa] varchar(150) NULL,
    [Anulowany] bit NULL DEFAULT 0,
    [Value] xml NULL
)
~
CREATE TABLE [dbo].[Operatorzy] (
    [ID]                    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUID]                  uniqueidentifier NULL,
    [Kod]                   varchar(80) NULL,
    [Haslo]                 varchar(300) NULL,
    [DataOstLog]            datetime NULL,
    [Dzial]                 int NULL,
    [Imie]                  varchar(50) NULL,
    [Nazwisko]              varchar(50) NULL,
    [Adres]                 varchar(350) NULL,
    [NrTel]                 varchar(50) NULL,
    [Email]                 varchar(254) NULL,
    [Zablokowany]           bit NULL,
    [ObslugujeSekretariat]  bit NULL,
    [Stanowisko]            varchar(50) NULL,
    [ObslugujeArchiwum]     bit NULL,
    [LicencjaSekretariat]   bit NULL,
    [LicencjaArchiwum]      bit NULL,
    [DzialNumeracja]        int NULL,
    [WorkFlowAdministrator] bit NULL
)
~
CREATE TABLE [dbo].[Prawa] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Operator] int NULL,
    [Obiekt]   varchar(300) NULL,
    [Prawo]    bit NULL,
    [Typ]      varchar(40) NULL
)
~
CREATE TABLE [dbo].[Session] (
    [ses_Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ses_Login]       varchar(50) NULL,
    [ses_Data]        datetime NULL,
    [ses_Sekretariat] int NULL,
    [ses_Archiwum]    int NULL
)
~
CREATE TABLE [dbo].[SessionObiekt] (
    [sob_Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [sob_SesId]     int NULL,
    [sob_GUID]      uniqueidentifier NULL,
    [sob_Procedura] varchar(50) NULL,
    [sob_Typ]       int NULL,
    [sob_TypId]     int NULL,
    [sob_Ilosci]    float NULL
)
~
CREATE TABLE [dbo].[SessionHistory] (
    [Id]    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Data]  datetime NULL,
    [Login] nvarchar(50) NULL
)
~
CREATE TABLE [dbo].[ZmianyObiektow] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Obiekt]     uniqueidentifier NULL,
    [TypObiektu] varchar(50) NULL,
    [Typ]        varchar(50) NULL,
    [OperatorId] int NULL,
    [Data]       datetime NULL,
    [Info]       varchar(250) NULL
)
~
CREATE TABLE [dbo].[UstawieniaList] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Operator] int NULL,
    [GridView] varchar(200) NULL,
    [Layout]   varbinary(max) NULL
)
~
CREATE TABLE [dbo].[LogiFormatek] (
    [Id]  int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Typ] int NULL
)
~
CREATE TABLE [dbo].[Kontrahenci] (
    [Id]                       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DataWprowadzenia]         datetime NULL,
    [DataModyfikacji]          datetime NULL,
    [Pracownik]                int NULL,
    [Aktywny]                  bit NULL,
    [Kod]                      varchar(20) NULL,
    [Nazwa]                    varchar(240) NULL,
    [Nip]                      varchar(13) NULL,
    [Regon]                    varchar(20) NULL,
    [AdresKraj]                varchar(40) NULL,
    [AdresWojewodztwo]         varchar(40) NULL,
    [AdresMiejscowosc]         varchar(40) NULL,
    [AdresKodpocztowy]         varchar(10) NULL,
    [AdresPoczta]              varchar(40) NULL,
    [AdresUlica]               varchar(40) NULL,
    [AdresNumerdomu]           varchar(10) NULL,
    [AdresNumerlokalu]         varchar(10) NULL,
    [KontaktKraj]              varchar(40) NULL,
    [KontaktWojewodztwo]       varchar(40) NULL,
    [KontaktMiejscowosc]       varchar(40) NULL,
    [KontaktKodpocztowy]       varchar(10) NULL,
    [KontaktPoczta]            varchar(40) NULL,
    [KontaktUlica]             varchar(40) NULL,
    [KontaktNumerdomu]         varchar(10) NULL,
    [KontaktNumerlokalu]       varchar(10) NULL,
    [KontaktImie]              varchar(20) NULL,
    [KontaktNazwisko]          varchar(30) NULL,
    [KontaktStanowisko]        varchar(50) NULL,
    [KontaktNrtelefonu]        varchar(20) NULL,
    [KontaktNrfax]             varchar(20) NULL,
    [KontaktEmail]             varchar(50) NULL,
    [KiegoweNrkonta]           varchar(50) NULL,
    [KsiegoweNazwabanku]       varchar(50) NULL,
    [Grupa]                    int NULL,
    [Autonumer]                int NULL,
    [Guid]                     uniqueidentifier NULL,
    [Pesel]                    varchar(11) NULL,
    [UrzadSkarbowyKod]         varchar(20) NULL,
    [UrzadSkarbowyNazwa]       varchar(240) NULL,
    [UrzadSkarbowyUlica]       varchar(40) NULL,
    [UrzadSkarbowyNumerdomu]   varchar(10) NULL,
    [UrzadSkarbowyNumerlokalu] varchar(10) NULL,
    [UrzadSkarbowyMiejscowosc] varchar(40) NULL,
    [UrzadSkarbowyKodPocztowy] varchar(10) NULL
)
~
CREATE TABLE [dbo].[KontrahenciPrawa] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Kontrahent] int NULL,
    [Operator]   int NULL,
    [Dostepna]   bit NULL
)
~
CREATE TABLE [dbo].[OsobyKontaktowe] (
    [Id]           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Kontrahent]   int NULL,
    [Stanowisko]   varchar(30) NULL,
    [ImieNazwisko] varchar(70) NULL,
    [Email1]       varchar(50) NULL,
    [Email2]       varchar(50) NULL,
    [Telefon]      varchar(30) NULL,
    [TelKom]       varchar(30) NULL
)
~
CREATE TABLE [dbo].[Otrzymana] (
    [Id]                     int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUID]                   uniqueidentifier NULL,
    [Kontrahent]             int NULL,
    [Numer]                  int NULL,
    [NumerPelny]             varchar(60) NULL,
    [Maska]                  varchar(50) NULL,
    [DataWprowadzenia]       datetime NULL,
    [NumerDokumentu]         varchar(50) NULL,
    [Rodzaj]                 int NULL,
    [Dzial]                  int NULL,
    [Uwagi]                  varchar(3000) NULL,
    [Wartosc]                decimal(18,2) NULL,
    [Waga]                   decimal(6,2) NULL,
    [KwotaPobrania]          decimal(18,2) NULL,
    [NrNadawczy]             varchar(20) NULL,
    [Oplata]                 decimal(18,2) NULL,
    [RodzajPrzesylki]        int NULL,
    [Status]                 varchar(30) NULL,
    [DataDokumentu]          datetime NULL,
    [Sprawa]                 int NULL,
    [PismoPowiazanie]        int NULL,
    [PismoTyp]               varchar(20) NULL,
    [PowiazaneTyp]           varchar(20) NULL,
    [DzialZalozyl]           int NULL,
    [WyslanoEmail]           bit NULL,
    [Temat]                  varchar(150) NULL,
    [ArchiwizacjaTyp]        nvarchar(10) NULL,
    [ArchiwizacjaTypId]      int NULL,
    [ArchiwizacjaDokumentId] int NULL,
    [DataPrzesylki]          datetime NULL,
    [SygnaturaCzasu]         datetime NULL,
    [Spolka]                 nvarchar(40) NULL,
    [WartoscNetto]           decimal(18,2) NULL,
    [WartoscBrutto]          decimal(18,2) NULL,
    [WartoscVAT]             decimal(18,2) NULL,
    [TerminPlatnosci]        datetime NULL
)
~
CREATE TABLE [dbo].[ZalacznikiOtrzymane] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Obiekt]    int NULL,
    [Zalacznik] varbinary(max) NULL,
    [Nazwa]     varchar(250) NULL,
    [Guid]      uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[Wyslana] (
    [Id]                     int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUID]                   uniqueidentifier NULL,
    [Kontrahent]             int NULL,
    [Numer]                  int NULL,
    [NumerPelny]             varchar(60) NULL,
    [Maska]                  varchar(50) NULL,
    [DataWprowadzenia]       datetime NULL,
    [NumerDokumentu]         varchar(50) NULL,
    [Rodzaj]                 int NULL,
    [Dzial]                  int NULL,
    [Uwagi]                  varchar(3000) NULL,
    [Wartosc]                decimal(18,2) NULL,
    [Waga]                   decimal(6,2) NULL,
    [KwotaPobrania]          decimal(18,2) NULL,
    [NrNadawczy]             varchar(20) NULL,
    [Oplata]                 decimal(18,2) NULL,
    [RodzajPrzesylki]        int NULL,
    [Status]                 varchar(30) NULL,
    [DataDokumentu]          datetime NULL,
    [Sprawa]                 int NULL,
    [PismoPowiazanie]        int NULL,
    [PismoTyp]               varchar(20) NULL,
    [PowiazaneTyp]           varchar(20) NULL,
    [DzialZalozyl]           int NULL,
    [WyslanoEmail]           bit NULL,
    [Temat]                  varchar(150) NULL,
    [ArchiwizacjaTyp]        nvarchar(10) NULL,
    [ArchiwizacjaTypId]      int NULL,
    [ArchiwizacjaDokumentId] int NULL,
    [DataPrzesylki]          datetime NULL,
    [SygnaturaCzasu]         datetime NULL,
    [Spolka]                 nvarchar(40) NULL,
    [WartoscNetto]           decimal(18,2) NULL,
    [WartoscBrutto]          decimal(18,2) NULL,
    [WartoscVAT]             decimal(18,2) NULL,
    [TerminPlatnosci]        datetime NULL,
    [Osoba]                  nvarchar(100) NULL
)
~
CREATE TABLE [dbo].[ZalacznikiWyslane] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Obiekt]    int NULL,
    [Zalacznik] varbinary(max) NULL,
    [Nazwa]     varchar(250) NULL,
    [HTML]      nvarchar(max) NULL,
    [Guid]      uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[Przekazano] (
    [Id]           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Dokument]     int NULL,
    [Operator]     int NULL,
    [Grupa]        int NULL,
    [Typ]          varchar(10) NULL,
    [WyslanoEmail] bit NULL,
    [WyslanoPush]  bit NOT NULL DEFAULT 0
)
~
CREATE TABLE [dbo].[OdczytanoKorespondencje] (
    [Id]             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Korespondencja] int NULL,
    [Typ]            nvarchar(10) NULL,
    [Odczytano]      bit NULL,
    [Operator]       int NULL
)
~
CREATE TABLE [dbo].[SprawyPrawa] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]     uniqueidentifier NULL,
    [Sprawa]   int NULL,
    [Operator] int NULL,
    [Dostepna] bit NULL
)
~
CREATE TABLE [dbo].[Notatki] (
    [Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]        uniqueidentifier NULL,
    [Tekst]       text NULL,
    [Operator]    int NULL,
    [DataDodania] datetime NULL
)
~
CREATE TABLE [dbo].[Zalaczniki] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Obiekt]    int NULL,
    [Zalacznik] varbinary(max) NULL,
    [Nazwa]     varchar(250) NULL,
    [Typ]       varchar(50) NULL,
    [Guid]      uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[MailNaglowek] (
    [Id]             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Temat]          varchar(150) NULL,
    [DefinicjaHTML]  text NULL,
    [DataUtworzenia] datetime NULL,
    [DataWyslania]   datetime NULL,
    [Wyslano]        bit NULL
)
~
CREATE TABLE [dbo].[MailKontrahenci] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Naglowek]   int NULL,
    [Kontrahent] int NULL
)
~
CREATE TABLE [dbo].[MailZalaczniki] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Naglowek]  int NULL,
    [Zalacznik] varbinary(max) NULL,
    [Nazwa]     varchar(100) NULL,
    [Guid]      uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[WiadomosciEmail] (
    [Id]               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]             uniqueidentifier NULL,
    [KontoPocztowe]    int NULL,
    [Data]             datetime NULL,
    [OdNazwa]          nvarchar(max) NULL,
    [OdEmail]          nvarchar(max) NULL,
    [Do]               nvarchar(max) NULL,
    [Dw]               nvarchar(max) NULL,
    [UDW]              nvarchar(max) NULL,
    [Temat]            varchar(500) NULL,
    [TrescHtml]        nvarchar(max) NULL,
    [TrescTekst]       nvarchar(max) NULL,
    [UID]              int NULL,
    [MessageId]        varchar(300) NULL,
    [StatusWiadomosci] int NULL,
    [DostepnyHTML]     bit NULL,
    [Folder]           varchar(255) NULL,
    [IloscZalacznikow] int NULL,
    [Wodpowiedzi]      nvarchar(max) NULL,
    [Referencje]       nvarchar(max) NULL
)
~
CREATE TABLE [dbo].[Wydruki] (
    [Id]            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]         varchar(80) NULL,
    [Definicja]     varbinary(max) NULL,
    [DefinicjaHTML] text NULL,
    [Guid]          uniqueidentifier NULL,
    [Zrodlo]        nvarchar(80) NULL
)
~
CREATE TABLE [dbo].[Formularze] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]      uniqueidentifier NULL,
    [Nazwa]     nvarchar(50) NULL,
    [Formatka1] varbinary(max) NULL
)
~
CREATE TABLE [dbo].[Polki] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]     varchar(150) NULL,
    [Polozenie] int NULL
)
~
CREATE TABLE [dbo].[PolkiPrawa] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Polka]    int NULL,
    [Operator] int NULL,
    [Dostepna] bit NULL
)
~
CREATE TABLE [dbo].[Segregatory] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]     varchar(100) NULL,
    [Baza]      varchar(50) NULL,
    [Kolor]     varchar(20) NULL,
    [Wielkosc]  int NULL,
    [Polka]     int NULL,
    [Polozenie] int NULL
)
~
CREATE TABLE [dbo].[SegregatorPrawa] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Segregator] int NULL,
    [Operator]   int NULL,
    [Dostepny]   bit NULL
)
~
CREATE TABLE [dbo].[Teczki] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]    varchar(100) NULL,
    [Baza]     varchar(50) NULL,
    [Wielkosc] int NULL,
    [Uzyta]    bit NULL
)
~
CREATE TABLE [dbo].[TeczkiPrawa] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Teczka]   int NULL,
    [Operator] int NULL,
    [Dostepna] bit NULL
)
~
CREATE TABLE [dbo].[Terminarz] (
    [Id]               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]             uniqueidentifier NULL,
    [Nazwa]            varchar(250) NULL,
    [Zdjecie]          varbinary(max) NULL,
    [Rodzaj]           int NULL,
    [PilnujRezerwacji] bit NULL
)
~
CREATE TABLE [dbo].[TerminarzPrawa] (
    [Id]             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Operator]       int NULL,
    [Terminarz]      int NULL,
    [TerminarzNazwa] varchar(50) NULL,
    [Dostepny]       bit NULL
)
~
CREATE TABLE [dbo].[TerminarzWlasciwosci] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Terminarz] int NULL,
    [Nazwa]     varchar(100) NULL,
    [Wartosc]   varchar(200) NULL
)
~
CREATE TABLE [dbo].[CechyTerminarzy] (
    [Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TerminarzId] int NULL,
    [Nazwa]       varchar(100) NULL,
    [Typ]         varchar(10) NULL,
    [Wartosc]     varchar(max) NULL
)
~
CREATE TABLE [dbo].[Rezerwacje] (
    [Id]                  int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Terminarz]           int NULL,
    [Adres]               varchar(50) NULL,
    [Osoba]               varchar(20) NULL,
    [Telefon]             varchar(20) NULL,
    [Zadanie]             varchar(500) NULL,
    [Start]               datetime NULL,
    [Stop]                datetime NULL,
    [Opis]                text NULL,
    [OperatorZalozyl]     varchar(50) NULL,
    [OperatorModyfikowal] varchar(50) NULL,
    [Login]               int NULL,
    [Guid]                uniqueidentifier NULL
)
~
CREATE TABLE [dbo].[RezerwacjeKontrahenci] (
    [Id]               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Rezerwacja]       int NULL,
    [Kontrahent]       int NULL,
    [WyslanoSMS]       bit NULL,
    [PotwierdzenieSMS] bit NULL
)
~
CREATE TABLE [dbo].[CechyTerminarzyWartosci] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Rezerwacja] int NULL,
    [Cecha]      int NULL,
    [Wartosc]    varchar(max) NULL
)
~
CREATE TABLE [dbo].[Wyjscia] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]            uniqueidentifier NULL,
    [DataWyjscia]     datetime NULL,
    [PlanowanyPowrot] datetime NULL,
    [CelWyjazdu]      varchar(200) NULL,
    [Kontrahent]      int NULL,
    [Pracownik]       int NULL,
    [Anulowane]       bit NULL
)
~
CREATE TABLE [dbo].[Delegacja] (
    [Id]                   int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [GUID]                 uniqueidentifier NULL,
    [Pracownik]            int NULL,
    [Numer]                int NULL,
    [NumerPelny]           varchar(60) NULL,
    [Maska]                varchar(50) NULL,
    [Data]                 datetime NULL,
    [KrajDocelowy]         varchar(40) NULL,
    [SrodekTransportu]     varchar(40) NULL,
    [PlanowaneRozpoczecie] datetime NULL,
    [PlanowaneZakonczenie] datetime NULL,
    [Do]                   varchar(50) NULL,
    [Wcelu]                varchar(50) NULL,
    [Status]               varchar(50) NULL
)
~
CREATE TABLE [dbo].[DefinicjeDokumentow] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]            uniqueidentifier NULL,
    [Nazwa]           varchar(50) NULL,
    [Symbol]          varchar(10) NULL,
    [Zablokowana]     bit NULL,
    [MaskaNumeracji]  varchar(50) NULL,
    [DlaKontrahentow] bit NULL,
    [DlaPracownikow]  bit NULL,
    [Separator]       varchar(1) NULL,
    [DokumentSekcja]  varbinary(max) NULL,
    [OpisSekcja]      varbinary(max) NULL,
    [Grupa]           int NULL
)
~
CREATE TABLE [dbo].[DefinicjeDokumentowPrawa] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Definicja] int NULL,
    [Operator]  int NULL,
    [Dostepna]  bit NULL
)
~
CREATE TABLE [dbo].[CechyDefs] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]      uniqueidentifier NULL,
    [Definicja] int NULL,
    [Typ]       varchar(20) NULL,
    [Sekcja]    varchar(10) NULL,
    [Nazwa]     varchar(30) NULL,
    [Opis]      varchar(50) NULL,
    [Value]     varchar(255) NULL,
    [Kolejnosc] int NULL,
    [Width]     int NULL
)
~
CREATE TABLE [dbo].[Dokumenty] (
    [Id]                     int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]                   uniqueidentifier NULL,
    [Kontrahent]             int NULL,
    [Pracownik]              int NULL,
    [DataWystawienia]        datetime NULL,
    [DataWprowadzenia]       datetime NULL,
    [SygnaturaCzasu]         int NULL,
    [Definicja]              int NULL,
    [Numer]                  int NULL,
    [NumerPelny]             varchar(70) NULL,
    [Maska]                  varchar(50) NULL,
    [OperatorUtworzyl]       int NULL,
    [Status]                 int NULL,
    [ArchiwizacjaTyp]        nvarchar(10) NULL,
    [ArchiwizacjaTypId]      int NULL,
    [ArchiwizacjaDokumentId] int NULL,
    [Temat]                  nvarchar(150) NULL
)
~
CREATE TABLE [dbo].[Cechy] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Dokument] int NULL,
    [CechaDef] int NULL,
    [Value]    varchar(255) NULL
)
~
CREATE TABLE [dbo].[ObiegDokumentow] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]            uniqueidentifier NULL,
    [Dokument]        int NULL,
    [Pracownik]       int NULL,
    [Przekazano]      bit NULL,
    [DataPrzekazania] datetime NULL,
    [Opis]            varchar(200) NULL,
    [Krok]            int NULL,
    [Opisany]         bit NULL
)
~
CREATE TABLE [dbo].[ZmianyDokumentow] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Dokument]  int NULL,
    [CechaDef]  int NULL,
    [Pracownik] int NULL,
    [Zmiana]    varchar(300) NULL,
    [Data]      datetime NULL
)
~
CREATE TABLE [dbo].[Procesy] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]            uniqueidentifier NULL,
    [Nazwa]           varchar(50) NULL,
    [Opis]            varchar(500) NULL,
    [DataZalozenia]   datetime NULL,
    [OperatorZalozyl] int NULL,
    [Definicja]       text NULL
)
~
CREATE TABLE [dbo].[ProcesyPozycje] (
    [Id]                    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Proces]                int NULL,
    [Guid]                  varchar(120) NULL,
    [Nazwa]                 varchar(200) NULL,
    [SubNazwa]              varchar(200) NULL,
    [LocationX]             int NULL,
    [LocationY]             int NULL,
    [Width]                 int NULL,
    [Height]                int NULL,
    [TableFontName]         varchar(30) NULL,
    [TableFontSize]         float NULL,
    [TableFontColor]        int NULL,
    [TableKolorElementu]    int NULL,
    [TableKolorObramowania] int NULL,
    [RowsFontName]          varchar(50) NULL,
    [RowsFontSize]          float NULL,
    [RowsFontColor]         int NULL,
    [ToolTip]               varchar(200) NULL
)
~
CREATE TABLE [dbo].[ProcesyPracownicy] (
    [Id]            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProcesPozycja] int NULL,
    [Nazwa]         varchar(100) NULL,
    [Telefon]       varchar(20) NULL
)
~
CREATE TABLE [dbo].[ProcesyPolaczenia] (
    [Id]     int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Proces] int NULL,
    [Start]  varchar(120) NULL,
    [Stop]   varchar(120) NULL
)
~
CREATE TABLE [dbo].[ProcesyPozycjeDokumenty] (
    [Id]            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProcesPozycja] int NULL,
    [Dokument]      int NULL
)
~
CREATE TABLE [dbo].[ProcesyPozycjeZalaczniki] (
    [Id]             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ProcesyPozycja] int NULL,
    [Zalacznik]      varbinary(max) NULL,
    [Nazwa]          varchar(250) NULL,
    [Guid]           uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[DokumentyISO] (
    [Id]           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]         uniqueidentifier NULL,
    [Kod]          varchar(50) NULL,
    [Nazwa]        varchar(150) NULL,
    [Rodzaj]       int NULL,
    [DataWydania]  datetime NULL,
    [ObowiazujeOd] datetime NULL,
    [Wersja]       int NULL,
    [Archiwalna]   bit NULL,
    [Nadrzedna]    int NULL,
    [Definicja]    text NULL
)
~
CREATE TABLE [dbo].[DokumentyISOPrawa] (
    [Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DokumentISO] int NULL,
    [Operator]    int NULL,
    [Dostepny]    bit NULL
)
~
CREATE TABLE [dbo].[DokumentyISOPotwierdzenia] (
    [Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Operator]    int NULL,
    [DokumentISO] int NULL,
    [Data]        datetime NULL
)
~
CREATE TABLE [dbo].[ZalacznikiDokumentyISO] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Dokument]  int NULL,
    [Zalacznik] varbinary(max) NULL,
    [Nazwa]     varchar(250) NULL,
    [Guid]      uniqueidentifier NOT NULL DEFAULT NEWID()
)
~
CREATE TABLE [dbo].[KsiegaJakosci] (
    [Id]                    int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]                 varchar(400) NULL,
    [Opracowal]             varchar(150) NULL,
    [OpracowalStanowisko]   varchar(70) NULL,
    [Zatwierdzil]           varchar(150) NULL,
    [ZatwierdzilStanowisko] varchar(70) NULL,
    [Wydanie]               varchar(3) NULL,
    [ObowiazujeOd]          datetime NULL,
    [Edycja]                datetime NULL,
    [Zatwierdzono]          datetime NULL
)
~
CREATE TABLE [dbo].[KsiegaJakosciZmiany] (
    [Id]          int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nr]          int NULL,
    [Data]        datetime NULL,
    [Dotyczy]     varchar(500) NULL,
    [AutorZmian]  varchar(50) NULL,
    [Zatwierdzil] varchar(50) NULL
)
~
CREATE TABLE [dbo].[KsiegaJakosciStruktura] (
    [Id]            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Nazwa]         varchar(500) NULL,
    [IdNadrzednego] int NULL
)
~
CREATE TABLE [dbo].[KsiegaJakosciStrukturaObiekty] (
    [Id]        int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Struktura] int NULL,
    [Rodzaj]    varchar(10) NULL,
    [Obiekt]    int NULL
)
~
CREATE TABLE [dbo].[Umowa] (
    [Id]                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]               uniqueidentifier NULL,
    [Rodzaj]             int NULL,
    [Numer]              int NULL,
    [NumerPelny]         varchar(60) NULL,
    [Maska]              varchar(50) NULL,
    [Data]               datetime NULL,
    [Pracownik]          int NULL,
    [Kontrahent]         int NULL,
    [Przedmiot]          varchar(350) NULL,
    [OkresOd]            datetime NULL,
    [OkresDo]            datetime NULL,
    [Wartosc]            decimal(18,2) NULL,
    [Uwagi]              text NULL,
    [Archiwalna]         bit NULL,
    [MPK]                nvarchar(40) NULL,
    [Rejon]              nvarchar(40) NULL,
    [Wojewodztwo]        nvarchar(40) NULL,
    [Miasto]             nvarchar(40) NULL,
    [IdZrodlowy]         int NULL,
    [OkresWypowiedzenia] nvarchar(40) NULL,
    [Lokalizacja]        int NULL,
    [Waloryzacja]        decimal(18,2) NULL,
    [DataWaloryzacji]    datetime NULL,
    [Spolka]             nvarchar(40) NULL,
    [NrUmowyDodatkowy]   nvarchar(25) NULL,
    [Sprawa]             int NULL
)
~
CREATE TABLE [dbo].[UmowaAneksy] (
    [Id]                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]               uniqueidentifier NULL,
    [Umowa]              int NULL,
    [Numer]              int NULL,
    [NumerPelny]         varchar(60) NULL,
    [Maska]              varchar(50) NULL,
    [Data]               datetime NULL,
    [Pracownik]          int NULL,
    [Kontrahent]         int NULL,
    [Przedmiot]          varchar(350) NULL,
    [OkresOd]            datetime NULL,
    [OkresDo]            datetime NULL,
    [Wartosc]            decimal(18,2) NULL,
    [Uwagi]              text NULL,
    [Archiwalna]         bit NULL,
    [MPK]                nvarchar(40) NULL,
    [Rejon]              nvarchar(40) NULL,
    [Wojewodztwo]        nvarchar(40) NULL,
    [Miasto]             nvarchar(40) NULL,
    [IdZrodlowy]         int NULL,
    [OkresWypowiedzenia] nvarchar(40) NULL,
    [Lokalizacja]        int NULL,
    [Waloryzacja]        decimal(18,2) NULL,
    [DataWaloryzacji]    datetime NULL
)
~
CREATE TABLE [dbo].[UmowaOsobyKontaktowe] (
    [Id]           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]         uniqueidentifier NULL,
    [Umowa]        int NULL,
    [ImieNazwisko] nvarchar(80) NULL,
    [Telefon]      nvarchar(20) NULL,
    [Email]        nvarchar(50) NULL,
    [Rodzaj]       nvarchar(10) NULL
)
~
CREATE TABLE [dbo].[UmowaPlatnicy] (
    [Id]         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]       uniqueidentifier NULL,
    [Umowa]      int NULL,
    [Kontrahent] int NULL
)
~
CREATE TABLE [dbo].[UmowaRachunki] (
    [Id]                                                            int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]                                                          uniqueidentifier NULL,
    [Umowa]                                                         int NULL,
    [Numer]                                                         int NULL,
    [NumerPelny]                                                    varchar(60) NULL,
    [Maska]                                                         varchar(50) NULL,
    [Data]                                                          datetime NULL,
    [Pracownik]                                                     int NULL,
    [Kontrahent]                                                    int NULL,
    [ProtokolOdbioruZalacznikNazwa]                                 varchar(120) NULL,
    [ProtokolOdbioruZalacznik]                                      varbinary(max) NULL,
    [OswiadczeniePodatkoweNazwa]                                    varchar(120) NULL,
    [OswiadczeniePodatkoweZalacznik]                                varbinary(max) NULL,
    [NaleznoscWykonawcy]                                            datetime NULL,
    [NaleznoscZUS]                                                  datetime NULL,
    [NaleznoscPodatek]                                              datetime NULL,
    [NaleznoscWykonawcyZalacznikNazwa]                              varchar(120) NULL,
    [NaleznoscWykonawcyZalacznik]                                   varbinary(max) NULL,
    [NaleznoscZUSZalcznikNazwa]                                     varchar(120) NULL,
    [NaleznoscZUSZalacznik]                                         varbinary(max) NULL,
    [NaleznoscPodatekZalcznikNazwa]                                 varchar(120) NULL,
    [NaleznoscPodatekZalacznik]                                     varbinary(max) NULL,
    [RozliczonoWprojekcie]                                          bit NULL,
    [DataRozliczeniaOd]                                             datetime NULL,
    [DataRozliczeniaDo]                                             datetime NULL,
    [NaleznoscWykonawcyKwota]                                       decimal(18,2) NULL,
    [NaleznoscZUSKwota]                                             decimal(18,2) NULL,
    [NaleznoscPodatekKwota]                                         decimal(18,2) NULL,
    [WartoscRachunku]                                               decimal(18,2) NULL,
    [UbezpieczenieEmerytalneRentowe]                                bit NULL,
    [UbezpieczenieWypadkowe]                                        bit NULL,
    [UbezpieczenieChorobowe]                                        bit NULL,
    [UbezpieczenieZdrowotne]                                        bit NULL,
    [KwotaWynagrodzenia]                                            decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieSpoleczne]                      decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieEmerytalne]                     decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieRentowe]                        decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieChorobowe]                      decimal(18,2) NULL,
    [KPracownikaKosztyUzyskaniaPrzychodu]                           decimal(18,2) NULL,
    [KPracownikaPodstawaOpodatkowania]                              decimal(18,2) NULL,
    [KPracownikaZaliczkaNaPodatekDochodowy]                         decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieZdrowotne]                      decimal(18,2) NULL,
    [KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu] decimal(18,2) NULL,
    [KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego]          decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieSpoleczne]                      decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieEmerytalne]                     decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieRentowe]                        decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieWypadkowe]                      decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieFunduszPracy]                   decimal(18,2) NULL,
    [KPracodawcySkladkaUbezpieczenieFGSP]                           decimal(18,2) NULL,
    [DoWyplaty]                                                     decimal(18,2) NULL,
    [LacznaSumaSkladekNaIndywidualnyRachunek]                       decimal(18,2) NULL,
    [LacznaSumaPodatkuDoUrzeduSkarbowego]                           decimal(18,2) NULL,
    [SprawdzonoFormalnoRachunkowym]                                 datetime NULL,
    [AkceptujeDoWyplaty]                                            datetime NULL
)
~
CREATE TABLE [dbo].[UmowyPrawa] (
    [Id]       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Umowa]    int NULL,
    [Operator] int NULL,
    [Dostepna] bit NULL
)
~
CREATE TABLE [dbo].[Zasoby] (
    [Id]                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]               uniqueidentifier NULL,
    [Pracownik]          int NULL,
    [Kontrahent]         int NULL,
    [Numer]              int NULL,
    [NumerPelny]         nvarchar(60) NULL,
    [Maska]              nvarchar(50) NULL,
    [NrEwidencyjny]      nvarchar(25) NULL,
    [NrSeryjny]          nvarchar(25) NULL,
    [Ean]                nvarchar(18) NULL,
    [Nazwa]              nvarchar(100) NULL,
    [NrKatalogowy]       nvarchar(25) NULL,
    [Producent]          nvarchar(20) NULL,
    [Grupa]              nvarchar(40) NULL,
    [DataProdukcji]      datetime NULL,
    [Status]             nvarchar(40) NULL,
    [Typ]                nvarchar(40) NULL,
    [SrodekTrwaly]       bit NULL,
    [DataZakupu]         datetime NULL,
    [NumerFaktury]       nvarchar(20) NULL,
    [WartoscNetto]       decimal(18,2) NULL,
    [WartoscBrutto]      decimal(18,2) NULL,
    [WartoscVat]         decimal(18,2) NULL,
    [PrzyjetyNaStan]     datetime NULL,
    [DataLikwidacji]     datetime NULL,
    [DokumentLikwidacji] nvarchar(20) NULL,
    [Zestaw]             int NOT NULL,
    [Uwagi]              nvarchar(500) NULL,
    [Data]               datetime NULL
)
~
CREATE TABLE [dbo].[ZasobyHistoria] (
    [Id]      int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Zasob]   int NULL,
    [Status]  nvarchar(20) NULL,
    [Data]    datetime NULL,
    [Uwagi]   nvarchar(50) NULL,
    [Podmiot] nvarchar(240) NULL
)
~
CREATE TABLE [dbo].[Zadania] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Guid]            uniqueidentifier NOT NULL DEFAULT NEWID(),
    [Temat]           nvarchar(250) NOT NULL,
    [Opis]            nvarchar(max) NULL,
    [CzasOd]          datetime NOT NULL,
    [CzasDo]          datetime NOT NULL,
    [Status]          nvarchar(20) NOT NULL DEFAULT N'Nowe',
    [DataZakonczenia] datetime NULL,
    [Kategoria]       int NULL,
    [Priorytet]       int NULL,
    [Sprawa]          int NULL,
    [Kontrahent]      int NULL,
    [Zlecajacy]       int NOT NULL,
    [DataUtworzenia]  datetime NOT NULL DEFAULT GETDATE(),
    [ObiektTyp]       varchar(20) NULL,
    [ObiektId]        int NULL
)
~
CREATE TABLE [dbo].[ZadaniaOdbiorcy] (
    [Id]           int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ZadanieId]    int NOT NULL,
    [OperatorId]   int NOT NULL,
    [WyslanoEmail] bit NOT NULL DEFAULT 0
)
~
CREATE TABLE [dbo].[UrzadzeniaMobilne] (
    [Id]              int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OperatorId]      int NOT NULL,
    [Token]           nvarchar(4000) NOT NULL,
    [TokenHash]       AS CONVERT(binary(32), HASHBYTES('SHA2_256', [Token])) PERSISTED,
    [Platforma]       nvarchar(20) NOT NULL,
    [AppVersion]      nvarchar(50) NULL,
    [DataRejestracji] datetime NOT NULL DEFAULT GETDATE(),
    [OstatnioAktywne] datetime NULL,
    [Aktywne]         bit NOT NULL DEFAULT 1
)
~
CREATE TABLE [dbo].[EdoreczeniaAddress] (
    [Id]             int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Country]        nvarchar(100) NULL,
    [Street]         nvarchar(255) NULL,
    [PostalCode]     nvarchar(50) NULL,
    [City]           nvarchar(100) NULL,
    [BuildingNumber] nvarchar(50) NULL,
    [HouseNumber]    nvarchar(50) NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaContributor] (
    [Id]                   int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FirstName]            nvarchar(100) NULL,
    [LastName]             nvarchar(100) NULL,
    [CompanyName]          nvarchar(255) NULL,
    [CompanyNameContinued] nvarchar(255) NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaCrossborderInformation] (
    [Id]                         int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CrossborderId]              nvarchar(255) NULL,
    [CrossborderInternalAddress] nvarchar(255) NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaMessageAddressData] (
    [Id]                       int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EDeliveryAddress]         nvarchar(255) NULL,
    [AddressId]                int NULL,
    [CrossborderInformationId] int NULL,
    [ContributorId]            int NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaHybridShipment] (
    [Id]                 int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ShipmentNumber]     nvarchar(255) NULL,
    [ProcedingType]      nvarchar(255) NULL,
    [SendersInformation] nvarchar(255) NULL,
    [CategoryService]    nvarchar(255) NULL,
    [FormatService]      nvarchar(255) NULL,
    [PrintingMode]       nvarchar(255) NULL,
    [OverprintMode]      nvarchar(255) NULL,
    [ReturnService]      nvarchar(255) NULL,
    [ProofOfDelivery]    bit NULL,
    [PosteRestante]      bit NULL,
    [CaseContent]        nvarchar(max) NULL,
    [ShippingMode]       nvarchar(255) NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaMessageMetadata] (
    [Id]               int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FromId]           int NULL,
    [Subject]          nvarchar(255) NULL,
    [MessageId]        nvarchar(255) NULL,
    [RefToMessageId]   nvarchar(255) NULL,
    [ThreadId]         nvarchar(255) NULL,
    [CaseId]           nvarchar(255) NULL,
    [Timestamp]        datetime2 NULL,
    [ReceiptDate]      datetime2 NULL,
    [SubmissionDate]   datetime2 NULL,
    [EventDate]        datetime2 NULL,
    [ShippingService]  nvarchar(255) NULL,
    [HybridShipmentId] int NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaMessageMetadataTo] (
    [MessageMetadataId]    int NOT NULL,
    [MessageAddressDataId] int NOT NULL,
    PRIMARY KEY ([MessageMetadataId], [MessageAddressDataId])
)
~
CREATE TABLE [dbo].[EdoreczeniaMessageAdditionalData] (
    [Id]    int NOT NULL,
    [Key]   nvarchar(255) NOT NULL,
    [Value] nvarchar(max) NULL,
    PRIMARY KEY ([Id], [Key])
)
~
CREATE TABLE [dbo].[EdoreczeniaMessageControlData] (
    [Id]                int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MassMessageId]     nvarchar(255) NULL,
    [MessageTaskId]     nvarchar(255) NULL,
    [MassMessage]       bit NULL,
    [Opened]            bit NULL,
    [Status]            nvarchar(100) NULL,
    [StatusDescription] nvarchar(255) NULL,
    [MessageType]       nvarchar(100) NULL,
    [DaysToReceive]     int NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaLabel] (
    [Id]                   int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LabelName]            nvarchar(255) NULL,
    [MessageLocation]      nvarchar(255) NULL,
    [MessageControlDataId] int NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaMessage] (
    [Id]                   int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [MessageControlDataId] int NULL,
    [MessageMetadataId]    int NULL,
    [TextBody]             nvarchar(max) NULL,
    [Skrzynka]             int NULL,
    [AdresADE]             nvarchar(50) NULL,
    [Folder]               nvarchar(30) NULL,
    [Guid]                 uniqueidentifier NULL
)
~
CREATE TABLE [dbo].[EdoreczeniaEvidence] (
    [Id]                   int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EvidenceIdentifier]   nvarchar(255) NULL,
    [MessageId]            nvarchar(255) NULL,
    [CreateDate]           datetime2 NULL,
    [EventDate]            datetime2 NULL,
    [ReasonId]             nvarchar(255) NULL,
    [ExternalData]         nvarchar(max) NULL,
    [Downloaded]           bit NULL,
    [Type]                 nvarchar(100) NULL,
    [FromId]               int NULL,
    [ToId]                 int NULL,
    [EdoreczeniaMessageId] int NULL,
    [ReasonDetail]         nvarchar(max) NULL
)
~
ALTER TABLE [dbo].[KontrahenciPrawa] ADD CONSTRAINT [FK_KontrahenciPrawa_Kontrahenci] FOREIGN KEY ([Kontrahent]) REFERENCES [dbo].[Kontrahenci] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[OsobyKontaktowe] ADD CONSTRAINT [FK_OsobyKontaktowe_Kontrahenci] FOREIGN KEY ([Kontrahent]) REFERENCES [dbo].[Kontrahenci] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZalacznikiOtrzymane] ADD CONSTRAINT [FK_ZalacznikiOtrzymane_Otrzymana] FOREIGN KEY ([Obiekt]) REFERENCES [dbo].[Otrzymana] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZalacznikiWyslane] ADD CONSTRAINT [FK_ZalacznikiWyslane_Wyslana] FOREIGN KEY ([Obiekt]) REFERENCES [dbo].[Wyslana] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[SprawyPrawa] ADD CONSTRAINT [FK_SprawyPrawa_Slowniki] FOREIGN KEY ([Sprawa]) REFERENCES [dbo].[Slowniki] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[SprawyPrawa] ADD CONSTRAINT [FK_SprawyPrawa_Operatorzy] FOREIGN KEY ([Operator]) REFERENCES [dbo].[Operatorzy] ([ID]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[Prawa] ADD CONSTRAINT [FK_Prawa_Operatorzy] FOREIGN KEY ([Operator]) REFERENCES [dbo].[Operatorzy] ([ID]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[SessionObiekt] ADD CONSTRAINT [FK_SessionObiekt_Session] FOREIGN KEY ([sob_SesId]) REFERENCES [dbo].[Session] ([ses_Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[MailKontrahenci] ADD CONSTRAINT [FK_MailKontrahenci_MailNaglowek] FOREIGN KEY ([Naglowek]) REFERENCES [dbo].[MailNaglowek] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[MailZalaczniki] ADD CONSTRAINT [FK_MailZalaczniki_MailNaglowek] FOREIGN KEY ([Naglowek]) REFERENCES [dbo].[MailNaglowek] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[PolkiPrawa] ADD CONSTRAINT [FK_PolkiPrawa_Polki] FOREIGN KEY ([Polka]) REFERENCES [dbo].[Polki] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[SegregatorPrawa] ADD CONSTRAINT [FK_SegregatorPrawa_Segregatory] FOREIGN KEY ([Segregator]) REFERENCES [dbo].[Segregatory] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[TeczkiPrawa] ADD CONSTRAINT [FK_TeczkiPrawa_Teczki] FOREIGN KEY ([Teczka]) REFERENCES [dbo].[Teczki] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[TerminarzPrawa] ADD CONSTRAINT [FK_TerminarzPrawa_Terminarz] FOREIGN KEY ([Terminarz]) REFERENCES [dbo].[Terminarz] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[TerminarzWlasciwosci] ADD CONSTRAINT [FK_TerminarzWlasciwosci_Terminarz] FOREIGN KEY ([Terminarz]) REFERENCES [dbo].[Terminarz] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[CechyTerminarzy] ADD CONSTRAINT [FK_CechyTerminarzy_Terminarz] FOREIGN KEY ([TerminarzId]) REFERENCES [dbo].[Terminarz] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[RezerwacjeKontrahenci] ADD CONSTRAINT [FK_RezerwacjeKontrahenci_Rezerwacje] FOREIGN KEY ([Rezerwacja]) REFERENCES [dbo].[Rezerwacje] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[CechyTerminarzyWartosci] ADD CONSTRAINT [FK_CechyTerminarzyWartosci_Rezerwacje] FOREIGN KEY ([Rezerwacja]) REFERENCES [dbo].[Rezerwacje] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[DefinicjeDokumentowPrawa] ADD CONSTRAINT [FK_DefinicjeDokumentowPrawa_DefinicjeDokumentow] FOREIGN KEY ([Definicja]) REFERENCES [dbo].[DefinicjeDokumentow] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[CechyDefs] ADD CONSTRAINT [FK_CechyDefs_DefinicjeDokumentow] FOREIGN KEY ([Definicja]) REFERENCES [dbo].[DefinicjeDokumentow] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[Cechy] ADD CONSTRAINT [FK_Cechy_Dokumenty] FOREIGN KEY ([Dokument]) REFERENCES [dbo].[Dokumenty] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ObiegDokumentow] ADD CONSTRAINT [FK_ObiegDokumentow_Dokumenty] FOREIGN KEY ([Dokument]) REFERENCES [dbo].[Dokumenty] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZmianyDokumentow] ADD CONSTRAINT [FK_ZmianyDokumentow_Dokumenty] FOREIGN KEY ([Dokument]) REFERENCES [dbo].[Dokumenty] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ProcesyPozycje] ADD CONSTRAINT [FK_ProcesyPozycje_Procesy] FOREIGN KEY ([Proces]) REFERENCES [dbo].[Procesy] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ProcesyPolaczenia] ADD CONSTRAINT [FK_ProcesyPolaczenia_Procesy] FOREIGN KEY ([Proces]) REFERENCES [dbo].[Procesy] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ProcesyPracownicy] ADD CONSTRAINT [FK_ProcesyPracownicy_ProcesyPozycje] FOREIGN KEY ([ProcesPozycja]) REFERENCES [dbo].[ProcesyPozycje] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ProcesyPozycjeDokumenty] ADD CONSTRAINT [FK_ProcesyPozycjeDokumenty_ProcesyPozycje] FOREIGN KEY ([ProcesPozycja]) REFERENCES [dbo].[ProcesyPozycje] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ProcesyPozycjeZalaczniki] ADD CONSTRAINT [FK_ProcesyPozycjeZalaczniki_ProcesyPozycje] FOREIGN KEY ([ProcesyPozycja]) REFERENCES [dbo].[ProcesyPozycje] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[DokumentyISOPrawa] ADD CONSTRAINT [FK_DokumentyISOPrawa_DokumentyISO] FOREIGN KEY ([DokumentISO]) REFERENCES [dbo].[DokumentyISO] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[DokumentyISOPotwierdzenia] ADD CONSTRAINT [FK_DokumentyISOPotwierdzenia_DokumentyISO] FOREIGN KEY ([DokumentISO]) REFERENCES [dbo].[DokumentyISO] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZalacznikiDokumentyISO] ADD CONSTRAINT [FK_ZalacznikiDokumentyISO_DokumentyISO] FOREIGN KEY ([Dokument]) REFERENCES [dbo].[DokumentyISO] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[KsiegaJakosciStrukturaObiekty] ADD CONSTRAINT [FK_KsiegaJakosciStrukturaObiekty_KsiegaJakosciStruktura] FOREIGN KEY ([Struktura]) REFERENCES [dbo].[KsiegaJakosciStruktura] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[UmowaAneksy] ADD CONSTRAINT [FK_UmowaAneksy_Umowa] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[UmowaOsobyKontaktowe] ADD CONSTRAINT [FK_UmowaOsobyKontaktowe_Umowa] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[UmowaPlatnicy] ADD CONSTRAINT [FK_UmowaPlatnicy_Umowa] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[UmowaRachunki] ADD CONSTRAINT [FK_UmowaRachunki_Umowa] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[UmowyPrawa] ADD CONSTRAINT [FK_UmowyPrawa_Umowa] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZasobyHistoria] ADD CONSTRAINT [FK_ZasobyHistoria_Zasoby] FOREIGN KEY ([Zasob]) REFERENCES [dbo].[Zasoby] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZadaniaOdbiorcy] ADD CONSTRAINT [FK_ZadaniaOdbiorcy_Zadania] FOREIGN KEY ([ZadanieId]) REFERENCES [dbo].[Zadania] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[ZadaniaOdbiorcy] ADD CONSTRAINT [FK_ZadaniaOdbiorcy_Operatorzy] FOREIGN KEY ([OperatorId]) REFERENCES [dbo].[Operatorzy] ([ID]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaEvidence] ADD CONSTRAINT [FK_EdoreczeniaEvidence_EdoreczeniaMessage] FOREIGN KEY ([EdoreczeniaMessageId]) REFERENCES [dbo].[EdoreczeniaMessage] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaLabel] ADD CONSTRAINT [FK_EdoreczeniaLabel_EdoreczeniaMessageControlData] FOREIGN KEY ([MessageControlDataId]) REFERENCES [dbo].[EdoreczeniaMessageControlData] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaMessage] ADD CONSTRAINT [FK_EdoreczeniaMessage_EdoreczeniaMessageControlData] FOREIGN KEY ([MessageControlDataId]) REFERENCES [dbo].[EdoreczeniaMessageControlData] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaMessage] ADD CONSTRAINT [FK_EdoreczeniaMessage_EdoreczeniaMessageMetadata] FOREIGN KEY ([MessageMetadataId]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaMessageAdditionalData] ADD CONSTRAINT [FK_EdoreczeniaMessageAdditionalData_EdoreczeniaMessageMetadata] FOREIGN KEY ([Id]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] ADD CONSTRAINT [FK_EdoreczeniaMessageMetadataTo_EdoreczeniaMessageMetadata] FOREIGN KEY ([MessageMetadataId]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE
~
ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] ADD CONSTRAINT [FK_EdoreczeniaMessageMetadataTo_EdoreczeniaMessageAddressData] FOREIGN KEY ([MessageAddressDataId]) REFERENCES [dbo].[EdoreczeniaMessageAddressData] ([Id]) ON DELETE CASCADE
~
CREATE FUNCTION [dbo].[StatusDokumentu]
(
	@Status int
)
RETURNS varchar(20)
AS
BEGIN
	DECLARE @segment VARCHAR(20)

	SET @segment = case @Status
	when 1 	then 'W obiegu'
	when 2 then 'Zamknięty'
	else ''
	END

	return @segment
END
~
CREATE FUNCTION [dbo].[AdresFormat]
(
	@Kontrahent int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	declare @kodPocztowyS varchar(250)= (select AdresKodpocztowy from kontrahenci where id =@Kontrahent)
	declare @AdresUlica varchar(100) = (select AdresUlica from kontrahenci where id =@Kontrahent)
	declare @AdresPoczta varchar(100) = (select AdresPoczta from kontrahenci where id =@Kontrahent)
	declare @AdresMiejscowosc varchar(100) = (select AdresMiejscowosc from kontrahenci where id =@Kontrahent)
	declare @AdresNumerdomu varchar(20) = (select AdresNumerdomu from kontrahenci where id =@Kontrahent)
	declare @AdresNumerlokalu varchar(20) = (select AdresNumerlokalu from kontrahenci where id =@Kontrahent)

	if (@AdresUlica != '')
	       if ((@AdresPoczta != '') and (Upper(@AdresPoczta) != Upper(@AdresMiejscowosc)))
	          set @kodPocztowyS = @AdresMiejscowosc+ ', '+ @kodPocztowyS+ ' '+ @AdresPoczta
	       else
	          set @kodPocztowyS = @kodPocztowyS + ' '  + @AdresMiejscowosc;
	       else if (@AdresPoczta != '')
	          set @kodPocztowyS = @kodPocztowyS + ' ' + @AdresPoczta;
	       else
	          set @kodPocztowyS = @kodPocztowyS + ' ' + @AdresMiejscowosc;

	declare @ulica varchar(250) =@AdresUlica
	if (@ulica = '') set @ulica = @AdresMiejscowosc
	else set @ulica = 'ul.'+@ulica
	set @ulica = @ulica + ' ' + @AdresNumerdomu
	if ((@AdresNumerdomu != '') and (@AdresNumerlokalu != ''))
	set @ulica = @ulica + '/'

	set @podmiot= @ulica + @AdresNumerlokalu + ' ' + @kodPocztowyS

	return @podmiot
END
~
CREATE FUNCTION [dbo].[Podmiot]
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)

	if (select Kontrahent from dokumenty where id=@Dokument) is not null
	set @podmiot= (select nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from dokumenty where id=@Dokument))

	if  (select Pracownik from dokumenty where id=@Dokument) is not null
	set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from dokumenty where id=@Dokument))

	return @podmiot
END
~
CREATE FUNCTION [dbo].[UmowaPodmiot]
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)

	if (select Kontrahent from umowa where id=@Dokument) is not null
	set @podmiot= (select  nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from umowa where id=@Dokument))

	if  (select Pracownik from umowa where id=@Dokument) is not null
	set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from umowa where id=@Dokument))

	return @podmiot
END
~
CREATE FUNCTION [dbo].[AneksPodmiot]
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)

	if (select Kontrahent from umowaAneksy where id=@Dokument) is not null
	set @podmiot= (select  nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from umowaAneksy where id=@Dokument))

	if  (select Pracownik from umowaAneksy where id=@Dokument) is not null
	set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from umowaAneksy where id=@Dokument))

	return @podmiot
END
~
CREATE FUNCTION [dbo].[OdczytanoOtrzymana]
(
	@Dokument int, @Operator int
)
RETURNS bit
AS
BEGIN
DECLARE @Names bit

set  @Names = (SELECT top 1 Odczytano
FROM         OdczytanoKorespondencje
where  Typ='Otrzymana' and  Korespondencja=@Dokument and Operator=@Operator)

return  isnull(@Names,'False')
END
~
CREATE FUNCTION [dbo].[OdczytanoWyslana]
(
	@Dokument int, @Operator int
)
RETURNS bit
AS
BEGIN
DECLARE @Names bit

set  @Names = (SELECT top 1 Odczytano
FROM         OdczytanoKorespondencje
where  Typ='Wyslana' and  Korespondencja=@Dokument and Operator=@Operator)

return  isnull(@Names,'False')
END
~
CREATE FUNCTION [dbo].[OtrzymanaDzialy]
(
	@Dokument int
)
RETURNS VARCHAR(3600)
AS
BEGIN
DECLARE @Names VARCHAR(3600)

SELECT @Names = COALESCE(@Names + ', ', '') + Nazwa
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Otrzymana LEFT OUTER JOIN
                      Slowniki ON Otrzymana.Dzial = Slowniki.Id
WHERE     (Otrzymana.Id =  @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Otrzymana ON Przekazano.Dokument = Otrzymana.Id
WHERE    Otrzymana.Id =  @Dokument and Przekazano.Typ='Otrzymana' )
order by Nazwa

SELECT @Names = COALESCE(@Names + ', ', '') +  Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
FROM         Otrzymana INNER JOIN
                      Przekazano ON Otrzymana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Otrzymana.Id =  @Dokument and Przekazano.Typ='Otrzymana' )
order by Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
return  isnull(@Names,'')
END
~
CREATE FUNCTION [dbo].[WyslanaDzialy]
(
	@Dokument int
)
RETURNS VARCHAR(3600)
AS
BEGIN
DECLARE @Names VARCHAR(3600)
SELECT @Names = COALESCE(@Names + ', ', '') + Nazwa
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Wyslana LEFT OUTER JOIN
                      Slowniki ON Wyslana.Dzial = Slowniki.Id
WHERE     (Wyslana.Id = @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Wyslana ON Przekazano.Dokument = Wyslana.Id
WHERE    Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana'  )
order by Nazwa

SELECT @Names = COALESCE(@Names + ', ', '') +  Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
FROM         Wyslana INNER JOIN
                      Przekazano ON Wyslana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana' )
order by Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
return  isnull(@Names,'')
END
~
CREATE PROCEDURE [dbo].[CreateSession] (@login varchar(30), @sekretariat int, @archiwum int)
AS
BEGIN
	Declare @id int
	declare @data varchar(20)
	SET NOCOUNT ON;
 if exists (select ses_Login from dbo.Session where ses_login = @login)
     begin
	 set @Id = (select ses_Id from dbo.session where ses_login = @login)
	-- usuwam obiekty
	 delete from dbo.SessionObiekt where sob_SesId = @Id
	 delete from dbo.Session where ses_login = @login --usuwam sesje zabezpieczenie przed 2 logowaniem
     set @data = getdate()
     insert into dbo.Session (ses_login, ses_Data,ses_Sekretariat,ses_Archiwum) values (@login,@data,@sekretariat,@archiwum)
     set @Id = (select @@Identity)
     --Session History
	 insert into dbo.SessionHistory values (getdate(),@login)
	 return @Id
     end
     else
     begin
     set @data = getdate()
     insert into dbo.Session (ses_login, ses_Data,ses_Sekretariat,ses_Archiwum) values (@login,@data,@sekretariat,@archiwum)
     set @Id = (select @@Identity)
     --Session History
     insert into dbo.SessionHistory values (getdate(),@login)
	 return @Id
     end
END
";
        }
    }
}
