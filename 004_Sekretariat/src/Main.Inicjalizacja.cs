/*
 * Builds and drives the main MDI window of a signed-in operator. The designer code creates the
 * ribbon pages, groups and items, the status bar and the tabbed MDI manager, and wires each item
 * to a click handler. The login hands in the operator, licence and session, from which the
 * constructor builds the Pracownik rights and reads the settings. Slowniki enables ribbon items by
 * right or licence, and Administracja makes a fixed set visible. Load prepares the working folders
 * and applies the saved style, and closing the window ends the session.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using System.DirectoryServices;
using System.IO;
using DevExpress.XtraEditors.ButtonPanel;
using Sekretariat.Skaner;
using System.Diagnostics;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Korespondencja;
using Sekretariat.Wydruki;
using Sekretariat.Wyjscie;
using Sekretariat.Wyposazenie;
using Sekretariat.Terminarze;
using Sekretariat.Umowy;
using SMSAPI;
using Sekretariat.SMS;
using Sekretariat.Mailling;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPdfViewer.Bookmarks;
using Sekretariat.ISO;
using System.Data.Linq;
using Sekretariat.Delegacje;
using Sekretariat.WorkFlow;
using Sekretariat.Edoreczenia;
using Sekretariat.Zadania;

namespace Sekretariat
{
    public partial class Main : Sekretariat.MojaForma
    {       
        /// <summary>
        /// Builds only the controls; login, licencja, sesja and Pracownik stay null. Main_Load
        /// reads login.Operator and Slowniki reads Pracownik and licencja, so a usable window needs
        /// the three-argument constructor.
        /// </summary>
        public Main()
        {            
            // The three-argument constructor chains here through : this(), so every instance
            // builds its controls through this one call.
            InitializeComponent();            
        }

        /// <summary>
        /// Set only by the three-argument constructor; Main_Load puts its operator's Kod into the
        /// window title.
        /// </summary>
        private Base.LoginClass login;
        /// <summary>
        /// Slowniki reads LicencjaEdoreczenia from it to enable the e-delivery inbox.
        /// </summary>
        private Base.Licencje licencja;
        /// <summary>
        /// Main_FormClosing ends this session; the null check there covers a window built without
        /// one.
        /// </summary>
        private Base.SesjeClass sesja;

        /// <summary>The signed-in operator, as the screens read it.</summary>
        public Base.LoginClass _login { get { return login; } }

        /// <summary>The active licence, as the screens read it (stamp, modules).</summary>
        public Base.Licencje _licencja { get { return licencja; } }

        /// <summary>The program's settings (Conf table), read again by OdswiezKonfiguracje.</summary>
        public Konfiguracja _konfiguracja;

        /// <summary>The signed-in operator with its rights.</summary>
        public Pracownik Pracownik;

        /// <summary>
        /// Captions that a window holding a new, not yet saved object shows; its tab gets the add
        /// icon while the caption is one of these.
        /// </summary>
        private static readonly HashSet<string> TytulyNowegoObiektu = new HashSet<string>
        {
            "Nowa korespondencja otrzymana", "Nowa korespondencja wysłana", "Nowa delegacja", "Nowy dokument ISO",
            "Nowy zasób", "Nowa umowa", "Nowy aneks", "Nowy rachunek", "Nowa definicja", "Nowy dokument", "Nowe zadanie"
        };

        /// <summary>
        /// The main window of a signed-in operator: the login hands over the operator, the licence
        /// and the session it opened.
        /// </summary>
        public Main(Base.LoginClass login, Base.Licencje licencja, Base.SesjeClass sesja) : this()
        {
            this.login = login;
            this.licencja = licencja;
            this.sesja = sesja;
            // Rights are loaded by the operator's ID, so every IsAvailable check in Slowniki
            // answers for this operator.
            Pracownik = new Pracownik(login.Operator.ID);
            // Settings are read once here, so they exist before Load and before any screen opens.
            OdswiezKonfiguracje();
        }

        /// <summary>
        /// Reads the settings again, after ParametryFRM saved them.
        /// </summary>
        public void OdswiezKonfiguracje()
        {
            // A new Konfiguracja replaces the old object; code that reads _konfiguracja afterwards
            // sees fresh values, while a reference taken earlier still points to the old object.
            _konfiguracja = new Konfiguracja();
        }
        /// <summary>
        /// Item Ids run up to 148, and MaxItemId 149 must stay above the highest Id used, or newly
        /// added items can receive clashing Ids. The ribbon merges child ribbons only while the
        /// child is maximized. Groups captioned with spaces show an empty header. The "CTR + K"
        /// caption matches the Ctrl+K shortcut on the contractors button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.InfobarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.KonfiguracjabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LicencjebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PracownicybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SesjebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.GrupyKonbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KontrahencibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PlatnoscibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RodzajebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DziałybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OpcjebarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.BackupBazDanychbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.HistoriaLogowaniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PodgladTablicabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OtrzymanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyslanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RodzajPrzesyłkibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WysylkaSeryjnabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaSeryjnabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SrodekTransportubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KrajbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaDelegacjibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SkanowaniebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaWybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaMaillbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SegregatorybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TeczkibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZnajdzbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.OprogramiebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaSprawbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DefinicjeTerminarzybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RodzajeTerminarzybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TerminarzebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.ProcesybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DokumentyISObarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ProcesyIsobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RodzajeDokumntówbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KsiegaJakoscibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MenubarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WylogujbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZmianaHaslabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaSMSbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyslijSMSbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RodzajeUmowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaUmowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DefinicjeDokumentowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DokumentyWorkflowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WersjabarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.DodatkoweStatusybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.GrupyDokumentówbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SkinbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.FlatbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Office2003barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SkinbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Style3DbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.UltraFlatbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SkinnGalleryBarItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.OkresWypowiedzeniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MPKbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RejonybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MiastabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZasobybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.GrupybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StatusybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TypybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZasobyPracownicybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EdycjaWydrukowbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WydKorespondencjabarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WydDziennikKorespondencjibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaOtrzymanaNumReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaWyslanaReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaWyslanaNumReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.MetrykaDokumentuOtrzymanegobarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertybarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.KopertySubbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.KopertaDLReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaC6ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaC3ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaC4ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaC5ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaC65ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaB4ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaB5ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaB6ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Koperta9ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Koperta10ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Koperta11ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Koperta12ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Koperta14ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertyA4barSubItem = new DevExpress.XtraBars.BarSubItem();
            this.KopertaA4DLReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaA4C6ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaA4C5ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaA4C65ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaA4B5ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KopertaA4B6ReportbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DelegacjebarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WydDelegacjebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WydDelegacjabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.RejestrWyjscbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ListaWyjscbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.WydUmowybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Umowa1barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Umowa2barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Umowa3barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Umowa4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WyposazeniebarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.WydListaZasobowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WydProtokolPrzekazaniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WydProtokolZasobubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.EtykietabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WorkFLowbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.MetrykDokumentuWorklofwbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SpolkabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZmianaStatusubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.TematbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.SkrzynkaOdbiorczabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.StatusyDelegacjibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WorkFlowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaAneksowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaRachunkowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.SkrzynakEdoreczeniabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PulpitbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ListaZadanbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KategorieZadanbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PriorytetyZadanbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KalendarzZadanbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.OtrzymanaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WyslanaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SkanowanieribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ZadaniaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ZadaniaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DelegacjeribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ListaDelegacji = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RejestrWEWYribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.MailingribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SkrzynkaOdbiorczaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ArchiwumribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AneksyribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ListaRachunkowribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TerminarzeribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WyposazenieribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ISOribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SMSribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SłownikiribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.KontrahenciribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.GrypyribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DziałyribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DelegacjeribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ZadaniaSlownikiribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TerminarzeSlownikiribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RodzajeISOribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.RodzajeUmowribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SlownikiWorkflowribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WorkFlowribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.EdoreczeniaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AdministracjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.KonfiguracjaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PracownicyribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.LicencjeribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.SesjeribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.OprogramieribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.OpcjeribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WydrukiribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WygladribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.AllowMinimizeRibbon = false;
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.InfobarStaticItem,
            this.KonfiguracjabarButtonItem,
            this.LicencjebarButtonItem,
            this.PracownicybarButtonItem,
            this.SesjebarButtonItem,
            this.GrupyKonbarButtonItem,
            this.KontrahencibarButtonItem,
            this.PlatnoscibarButtonItem,
            this.RodzajebarButtonItem,
            this.DziałybarButtonItem,
            this.OpcjebarSubItem,
            this.barButtonItem1,
            this.OtrzymanabarButtonItem,
            this.WyslanabarButtonItem,
            this.RodzajPrzesyłkibarButtonItem,
            this.WysylkaSeryjnabarButtonItem,
            this.KorespondencjaSeryjnabarButtonItem,
            this.SrodekTransportubarButtonItem,
            this.KrajbarButtonItem,
            this.ListaDelegacjibarButtonItem,
            this.SkanowaniebarButtonItem,
            this.ListaWybarButtonItem,
            this.ListaMaillbarButtonItem,
            this.SegregatorybarButtonItem,
            this.TeczkibarButtonItem,
            this.ZnajdzbarButtonItem,
            this.OprogramiebarButtonItem,
            this.ListaSprawbarButtonItem,
            this.barButtonItem2,
            this.barButtonItem3,
            this.DefinicjeTerminarzybarButtonItem,
            this.RodzajeTerminarzybarButtonItem,
            this.TerminarzebarButtonItem,
            this.barButtonItem4,
            this.ProcesybarButtonItem,
            this.DokumentyISObarButtonItem,
            this.ProcesyIsobarButtonItem,
            this.RodzajeDokumntówbarButtonItem,
            this.KsiegaJakoscibarButtonItem,
            this.MenubarSubItem,
            this.WylogujbarButtonItem,
            this.ListaSMSbarButtonItem,
            this.WyslijSMSbarButtonItem,
            this.BackupBazDanychbarButtonItem,
            this.RodzajeUmowbarButtonItem,
            this.ListaUmowbarButtonItem,
            this.DefinicjeDokumentowbarButtonItem,
            this.DokumentyWorkflowbarButtonItem,
            this.WersjabarStaticItem,
            this.DodatkoweStatusybarButtonItem,
            this.GrupyDokumentówbarButtonItem,
            this.SkinbarSubItem,
            this.FlatbarButtonItem,
            this.Office2003barButtonItem,
            this.SkinbarButtonItem,
            this.Style3DbarButtonItem,
            this.UltraFlatbarButtonItem,
            this.SkinnGalleryBarItem,
            this.OkresWypowiedzeniabarButtonItem,
            this.MPKbarButtonItem,
            this.RejonybarButtonItem,
            this.MiastabarButtonItem,
            this.ZasobybarButtonItem,
            this.GrupybarButtonItem,
            this.StatusybarButtonItem,
            this.TypybarButtonItem,
            this.ZasobyPracownicybarButtonItem,
            this.EdycjaWydrukowbarSubItem,
            this.WyposazeniebarSubItem,
            this.WydListaZasobowbarButtonItem,
            this.WydProtokolPrzekazaniabarButtonItem,
            this.WydProtokolZasobubarButtonItem,
            this.WydKorespondencjabarSubItem,
            this.WydDziennikKorespondencjibarButtonItem,
            this.KorespondencjaOtrzymanaNumReportbarButtonItem,
            this.KorespondencjaWyslanaReportbarButtonItem,
            this.KorespondencjaWyslanaNumReportbarButtonItem,
            this.barButtonItem5,
            this.KopertybarSubItem,
            this.KopertySubbarSubItem,
            this.KopertyA4barSubItem,
            this.KopertaDLReportbarButtonItem,
            this.KopertaC6ReportbarButtonItem,
            this.KopertaC3ReportbarButtonItem,
            this.KopertaC4ReportbarButtonItem,
            this.KopertaC5ReportbarButtonItem,
            this.KopertaC65ReportbarButtonItem,
            this.KopertaB4ReportbarButtonItem,
            this.KopertaB5ReportbarButtonItem,
            this.KopertaB6ReportbarButtonItem,
            this.Koperta9ReportbarButtonItem,
            this.Koperta10ReportbarButtonItem,
            this.Koperta11ReportbarButtonItem,
            this.Koperta12ReportbarButtonItem,
            this.Koperta14ReportbarButtonItem,
            this.KopertaA4DLReportbarButtonItem,
            this.KopertaA4C6ReportbarButtonItem,
            this.KopertaA4C5ReportbarButtonItem,
            this.KopertaA4C65ReportbarButtonItem,
            this.KopertaA4B5ReportbarButtonItem,
            this.KopertaA4B6ReportbarButtonItem,
            this.DelegacjebarSubItem,
            this.WydDelegacjebarButtonItem,
            this.WydDelegacjabarButtonItem,
            this.RejestrWyjscbarSubItem,
            this.ListaWyjscbarButtonItem,
            this.barSubItem1,
            this.WydUmowybarButtonItem,
            this.Umowa1barButtonItem,
            this.Umowa2barButtonItem,
            this.Umowa3barButtonItem,
            this.Umowa4barButtonItem,
            this.EtykietabarButtonItem,
            this.SpolkabarButtonItem,
            this.ZmianaStatusubarButtonItem,
            this.TematbarButtonItem,
            this.HistoriaLogowaniabarButtonItem,
            this.barButtonItem6,
            this.ZmianaHaslabarButtonItem,
            this.PodgladTablicabarButtonItem,
            this.MetrykaDokumentuOtrzymanegobarButtonItem,
            this.SkrzynkaOdbiorczabarButtonItem,
            this.StatusyDelegacjibarButtonItem,
            this.WorkFlowbarButtonItem,
            this.WorkFLowbarSubItem,
            this.MetrykDokumentuWorklofwbarButtonItem,
            this.ListaAneksowbarButtonItem,
            this.ListaRachunkowbarButtonItem,
            this.SkrzynakEdoreczeniabarButtonItem,
            this.ListaZadanbarButtonItem,
            this.KategorieZadanbarButtonItem,
            this.PriorytetyZadanbarButtonItem,
            this.KalendarzZadanbarButtonItem,
            this.PulpitbarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 149;
            this.MainMenuribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage,
            this.ZadaniaribbonPage,
            this.DelegacjeribbonPage,
            this.RejestrWEWYribbonPage,
            this.MailingribbonPage,
            this.ArchiwumribbonPage,
            this.UmowyribbonPage,
            this.TerminarzeribbonPage,
            this.WyposazenieribbonPage1,
            this.ISOribbonPage,
            this.SMSribbonPage,
            this.SłownikiribbonPage,
            this.WorkFlowribbonPage,
            this.EdoreczeniaribbonPage,
            this.AdministracjaribbonPage,
            this.WygladribbonPage});
            this.MainMenuribbonControl.QuickToolbarItemLinks.Add(this.MenubarSubItem);
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.MainMenuribbonControl.ShowToolbarCustomizeItem = false;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1431, 141);
            this.MainMenuribbonControl.StatusBar = this.ribbonStatusBar1;
            this.MainMenuribbonControl.Toolbar.ShowCustomizeItem = false;
            this.MainMenuribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.MainMenuribbonControl_Merge);
            // 
            // InfobarStaticItem
            // 
            this.InfobarStaticItem.Caption = "Operator";
            this.InfobarStaticItem.Id = 0;
            this.InfobarStaticItem.Name = "InfobarStaticItem";
            // 
            // KonfiguracjabarButtonItem
            // 
            this.KonfiguracjabarButtonItem.Caption = "Konfiguracja połączenie z bazą";
            this.KonfiguracjabarButtonItem.Id = 1;
            this.KonfiguracjabarButtonItem.ImageOptions.ImageUri.Uri = "dashboards/editconnection";
            this.KonfiguracjabarButtonItem.LargeWidth = 100;
            this.KonfiguracjabarButtonItem.Name = "KonfiguracjabarButtonItem";
            this.KonfiguracjabarButtonItem.Tag = "Konfiguracja";
            this.KonfiguracjabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KonfiguracjabarButtonItem_ItemClick);
            // 
            // LicencjebarButtonItem
            // 
            this.LicencjebarButtonItem.Caption = "Licencja";
            this.LicencjebarButtonItem.Id = 2;
            this.LicencjebarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/security_key";
            this.LicencjebarButtonItem.LargeWidth = 80;
            this.LicencjebarButtonItem.Name = "LicencjebarButtonItem";
            this.LicencjebarButtonItem.Tag = "Licencja";
            this.LicencjebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LicencjebarButtonItem_ItemClick);
            // 
            // PracownicybarButtonItem
            // 
            this.PracownicybarButtonItem.Caption = "Pracownicy";
            this.PracownicybarButtonItem.Id = 3;
            this.PracownicybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_user";
            this.PracownicybarButtonItem.LargeWidth = 80;
            this.PracownicybarButtonItem.Name = "PracownicybarButtonItem";
            this.PracownicybarButtonItem.Tag = "Pracownicy";
            this.PracownicybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PracownicybarButtonItem_ItemClick);
            // 
            // SesjebarButtonItem
            // 
            this.SesjebarButtonItem.Caption = "Sesje";
            this.SesjebarButtonItem.Id = 4;
            this.SesjebarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/electronics_desktopwindows";
            this.SesjebarButtonItem.LargeWidth = 80;
            this.SesjebarButtonItem.Name = "SesjebarButtonItem";
            this.SesjebarButtonItem.Tag = "Sesje";
            this.SesjebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SesjebarButtonItem_ItemClick);
            // 
            // GrupyKonbarButtonItem
            // 
            this.GrupyKonbarButtonItem.Caption = "Grupy kontrahentów";
            this.GrupyKonbarButtonItem.Id = 6;
            this.GrupyKonbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_department";
            this.GrupyKonbarButtonItem.LargeWidth = 80;
            this.GrupyKonbarButtonItem.Name = "GrupyKonbarButtonItem";
            this.GrupyKonbarButtonItem.Tag = "Grupy Kontrahentów";
            this.GrupyKonbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GrupyKonbarButtonItem_ItemClick);
            // 
            // KontrahencibarButtonItem
            // 
            this.KontrahencibarButtonItem.Caption = "Kontrahenci";
            this.KontrahencibarButtonItem.Id = 7;
            this.KontrahencibarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/customers";
            this.KontrahencibarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.KontrahencibarButtonItem.LargeWidth = 80;
            this.KontrahencibarButtonItem.Name = "KontrahencibarButtonItem";
            this.KontrahencibarButtonItem.Tag = "Kontrahenci";
            this.KontrahencibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KontrahencibarButtonItem_ItemClick);
            // 
            // PlatnoscibarButtonItem
            // 
            this.PlatnoscibarButtonItem.Caption = "Formy płatności";
            this.PlatnoscibarButtonItem.Id = 8;
            this.PlatnoscibarButtonItem.Name = "PlatnoscibarButtonItem";
            this.PlatnoscibarButtonItem.Tag = "Płatności";
            this.PlatnoscibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PlatnoscibarButtonItem_ItemClick);
            // 
            // RodzajebarButtonItem
            // 
            this.RodzajebarButtonItem.Caption = "Rodzaje dokumentów";
            this.RodzajebarButtonItem.Id = 9;
            this.RodzajebarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.RodzajebarButtonItem.LargeWidth = 80;
            this.RodzajebarButtonItem.Name = "RodzajebarButtonItem";
            this.RodzajebarButtonItem.Tag = "Rodzaje dokumentów";
            this.RodzajebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RodzajebarButtonItem_ItemClick);
            // 
            // DziałybarButtonItem
            // 
            this.DziałybarButtonItem.Caption = "Działy";
            this.DziałybarButtonItem.Id = 10;
            this.DziałybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_organization";
            this.DziałybarButtonItem.LargeWidth = 60;
            this.DziałybarButtonItem.Name = "DziałybarButtonItem";
            this.DziałybarButtonItem.Tag = "Działy";
            this.DziałybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DziałybarButtonItem_ItemClick);
            // 
            // OpcjebarSubItem
            // 
            this.OpcjebarSubItem.Caption = "Opcje";
            this.OpcjebarSubItem.Id = 12;
            this.OpcjebarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_settings";
            this.OpcjebarSubItem.LargeWidth = 80;
            this.OpcjebarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.BackupBazDanychbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.HistoriaLogowaniabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.PodgladTablicabarButtonItem)});
            this.OpcjebarSubItem.Name = "OpcjebarSubItem";
            this.OpcjebarSubItem.Tag = "Opcje";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Parametry programu";
            this.barButtonItem1.Id = 13;
            this.barButtonItem1.ImageOptions.ImageUri.Uri = "icon%20builder/actions_options";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Synchronizacja kontrahentów";
            this.barButtonItem2.Id = 30;
            this.barButtonItem2.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Synchronizacja pracowników";
            this.barButtonItem3.Id = 31;
            this.barButtonItem3.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // BackupBazDanychbarButtonItem
            // 
            this.BackupBazDanychbarButtonItem.Caption = "Backup baz danych";
            this.BackupBazDanychbarButtonItem.Id = 50;
            this.BackupBazDanychbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_database";
            this.BackupBazDanychbarButtonItem.Name = "BackupBazDanychbarButtonItem";
            this.BackupBazDanychbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BackupBazDanychbarButtonItem_ItemClick);
            // 
            // HistoriaLogowaniabarButtonItem
            // 
            this.HistoriaLogowaniabarButtonItem.Caption = "Historia logowania";
            this.HistoriaLogowaniabarButtonItem.Id = 131;
            this.HistoriaLogowaniabarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_audit_changehistory";
            this.HistoriaLogowaniabarButtonItem.Name = "HistoriaLogowaniabarButtonItem";
            this.HistoriaLogowaniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HistoriaLogowaniabarButtonItem_ItemClick);
            // 
            // PodgladTablicabarButtonItem
            // 
            this.PodgladTablicabarButtonItem.Caption = "Podglad tablic SQL";
            this.PodgladTablicabarButtonItem.Id = 134;
            this.PodgladTablicabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_table";
            this.PodgladTablicabarButtonItem.Name = "PodgladTablicabarButtonItem";
            this.PodgladTablicabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PodgladTablicabarButtonItem_ItemClick);
            // 
            // OtrzymanabarButtonItem
            // 
            this.OtrzymanabarButtonItem.Caption = "Otrzymana";
            this.OtrzymanabarButtonItem.Id = 14;
            this.OtrzymanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeopen";
            this.OtrzymanabarButtonItem.LargeWidth = 80;
            this.OtrzymanabarButtonItem.Name = "OtrzymanabarButtonItem";
            this.OtrzymanabarButtonItem.Tag = "Otrzymana";
            this.OtrzymanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OtrzymanabarButtonItem_ItemClick);
            // 
            // WyslanabarButtonItem
            // 
            this.WyslanabarButtonItem.Caption = "Wysłana";
            this.WyslanabarButtonItem.Id = 15;
            this.WyslanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_send";
            this.WyslanabarButtonItem.LargeWidth = 80;
            this.WyslanabarButtonItem.Name = "WyslanabarButtonItem";
            this.WyslanabarButtonItem.Tag = "Wysłana";
            this.WyslanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WyslanabarButtonItem_ItemClick);
            // 
            // RodzajPrzesyłkibarButtonItem
            // 
            this.RodzajPrzesyłkibarButtonItem.Caption = "Rodzaj przesyłki";
            this.RodzajPrzesyłkibarButtonItem.Id = 16;
            this.RodzajPrzesyłkibarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/shipment";
            this.RodzajPrzesyłkibarButtonItem.LargeWidth = 60;
            this.RodzajPrzesyłkibarButtonItem.Name = "RodzajPrzesyłkibarButtonItem";
            this.RodzajPrzesyłkibarButtonItem.Tag = "Rodzaj Przesyłki";
            this.RodzajPrzesyłkibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RodzajPrzesyłkibarButtonItem_ItemClick);
            // 
            // WysylkaSeryjnabarButtonItem
            // 
            this.WysylkaSeryjnabarButtonItem.Caption = "Wysyłka seryjna";
            this.WysylkaSeryjnabarButtonItem.Id = 17;
            this.WysylkaSeryjnabarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/mailmerge";
            this.WysylkaSeryjnabarButtonItem.LargeWidth = 80;
            this.WysylkaSeryjnabarButtonItem.Name = "WysylkaSeryjnabarButtonItem";
            this.WysylkaSeryjnabarButtonItem.Tag = "Wysyłka Seryjna";
            this.WysylkaSeryjnabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SeryjnaOtrzymanabarButtonItem_ItemClick);
            // 
            // KorespondencjaSeryjnabarButtonItem
            // 
            this.KorespondencjaSeryjnabarButtonItem.Caption = "Korespondencja seryjna";
            this.KorespondencjaSeryjnabarButtonItem.Id = 18;
            this.KorespondencjaSeryjnabarButtonItem.ImageOptions.ImageUri.Uri = "richedit/mailmerge";
            this.KorespondencjaSeryjnabarButtonItem.Name = "KorespondencjaSeryjnabarButtonItem";
            this.KorespondencjaSeryjnabarButtonItem.Tag = "Korespondencja Seryjna";
            this.KorespondencjaSeryjnabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KorespondencjaSeryjnabarButtonItem_ItemClick);
            // 
            // SrodekTransportubarButtonItem
            // 
            this.SrodekTransportubarButtonItem.Caption = "Środek transportu";
            this.SrodekTransportubarButtonItem.Id = 19;
            this.SrodekTransportubarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/travel_car";
            this.SrodekTransportubarButtonItem.LargeWidth = 70;
            this.SrodekTransportubarButtonItem.Name = "SrodekTransportubarButtonItem";
            this.SrodekTransportubarButtonItem.Tag = "Środek Transportu";
            this.SrodekTransportubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SrodekTransportubarButtonItem_ItemClick);
            // 
            // KrajbarButtonItem
            // 
            this.KrajbarButtonItem.Caption = "Kraje";
            this.KrajbarButtonItem.Id = 20;
            this.KrajbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/business_world";
            this.KrajbarButtonItem.LargeWidth = 60;
            this.KrajbarButtonItem.Name = "KrajbarButtonItem";
            this.KrajbarButtonItem.Tag = "Kraje";
            this.KrajbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KrajbarButtonItem_ItemClick);
            // 
            // ListaDelegacjibarButtonItem
            // 
            this.ListaDelegacjibarButtonItem.Caption = "Lista delegacji";
            this.ListaDelegacjibarButtonItem.Id = 21;
            this.ListaDelegacjibarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/travel_suitcase";
            this.ListaDelegacjibarButtonItem.LargeWidth = 80;
            this.ListaDelegacjibarButtonItem.Name = "ListaDelegacjibarButtonItem";
            this.ListaDelegacjibarButtonItem.Tag = "Lista Delegacji";
            this.ListaDelegacjibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaDelegacjibarButtonItem_ItemClick);
            // 
            // SkanowaniebarButtonItem
            // 
            this.SkanowaniebarButtonItem.Caption = "Skanowanie seryjne";
            this.SkanowaniebarButtonItem.Id = 22;
            this.SkanowaniebarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/electronics_scanner";
            this.SkanowaniebarButtonItem.LargeWidth = 80;
            this.SkanowaniebarButtonItem.Name = "SkanowaniebarButtonItem";
            this.SkanowaniebarButtonItem.Tag = "Skanowanie Seryjne";
            this.SkanowaniebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkanowaniebarButtonItem_ItemClick);
            // 
            // ListaWybarButtonItem
            // 
            this.ListaWybarButtonItem.Caption = "Lista wyjść";
            this.ListaWybarButtonItem.Id = 23;
            this.ListaWybarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/walking";
            this.ListaWybarButtonItem.LargeWidth = 80;
            this.ListaWybarButtonItem.Name = "ListaWybarButtonItem";
            this.ListaWybarButtonItem.Tag = "Lista Wyjść";
            this.ListaWybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaWybarButtonItem_ItemClick);
            // 
            // ListaMaillbarButtonItem
            // 
            this.ListaMaillbarButtonItem.Caption = "Lista mailingowa";
            this.ListaMaillbarButtonItem.Id = 24;
            this.ListaMaillbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/glyph_mail";
            this.ListaMaillbarButtonItem.LargeWidth = 80;
            this.ListaMaillbarButtonItem.Name = "ListaMaillbarButtonItem";
            this.ListaMaillbarButtonItem.Tag = "Lista Mailingowa";
            this.ListaMaillbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaMaillbarButtonItem_ItemClick);
            // 
            // SegregatorybarButtonItem
            // 
            this.SegregatorybarButtonItem.Caption = "Segregatory";
            this.SegregatorybarButtonItem.Id = 25;
            this.SegregatorybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_folder";
            this.SegregatorybarButtonItem.LargeWidth = 80;
            this.SegregatorybarButtonItem.Name = "SegregatorybarButtonItem";
            this.SegregatorybarButtonItem.Tag = "Segregatory";
            this.SegregatorybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ArchiwumbarButtonItem_ItemClick);
            // 
            // TeczkibarButtonItem
            // 
            this.TeczkibarButtonItem.Caption = "Teczki";
            this.TeczkibarButtonItem.Id = 26;
            this.TeczkibarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_folderclose";
            this.TeczkibarButtonItem.LargeWidth = 80;
            this.TeczkibarButtonItem.Name = "TeczkibarButtonItem";
            this.TeczkibarButtonItem.Tag = "Teczki";
            this.TeczkibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TeczkibarButtonItem_ItemClick);
            // 
            // ZnajdzbarButtonItem
            // 
            this.ZnajdzbarButtonItem.Caption = "Znajdź";
            this.ZnajdzbarButtonItem.Id = 27;
            this.ZnajdzbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_find";
            this.ZnajdzbarButtonItem.LargeWidth = 80;
            this.ZnajdzbarButtonItem.Name = "ZnajdzbarButtonItem";
            this.ZnajdzbarButtonItem.Tag = "Znajdz Dokumenty";
            this.ZnajdzbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZnajdzbarButtonItem_ItemClick);
            // 
            // OprogramiebarButtonItem
            // 
            this.OprogramiebarButtonItem.Caption = "O programie";
            this.OprogramiebarButtonItem.Id = 28;
            this.OprogramiebarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/about";
            this.OprogramiebarButtonItem.LargeWidth = 80;
            this.OprogramiebarButtonItem.Name = "OprogramiebarButtonItem";
            this.OprogramiebarButtonItem.Tag = "O programie";
            this.OprogramiebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OprogramiebarButtonItem_ItemClick);
            // 
            // ListaSprawbarButtonItem
            // 
            this.ListaSprawbarButtonItem.Caption = "Lista spraw";
            this.ListaSprawbarButtonItem.Id = 29;
            this.ListaSprawbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_task";
            this.ListaSprawbarButtonItem.LargeWidth = 80;
            this.ListaSprawbarButtonItem.Name = "ListaSprawbarButtonItem";
            this.ListaSprawbarButtonItem.Tag = "Lista spraw";
            this.ListaSprawbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaSprawbarButtonItem_ItemClick);
            // 
            // DefinicjeTerminarzybarButtonItem
            // 
            this.DefinicjeTerminarzybarButtonItem.Caption = "Definicje terminarzy";
            this.DefinicjeTerminarzybarButtonItem.Id = 34;
            this.DefinicjeTerminarzybarButtonItem.ImageOptions.ImageUri.Uri = "scheduling/opencalendar";
            this.DefinicjeTerminarzybarButtonItem.LargeWidth = 80;
            this.DefinicjeTerminarzybarButtonItem.Name = "DefinicjeTerminarzybarButtonItem";
            this.DefinicjeTerminarzybarButtonItem.Tag = "Definicje Terminarzy";
            this.DefinicjeTerminarzybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DefinicjeTerminarzybarButtonItem_ItemClick);
            // 
            // RodzajeTerminarzybarButtonItem
            // 
            this.RodzajeTerminarzybarButtonItem.Caption = "Rodzaje ";
            this.RodzajeTerminarzybarButtonItem.Id = 35;
            this.RodzajeTerminarzybarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.RodzajeTerminarzybarButtonItem.LargeWidth = 70;
            this.RodzajeTerminarzybarButtonItem.Name = "RodzajeTerminarzybarButtonItem";
            this.RodzajeTerminarzybarButtonItem.Tag = "Rodzaje terminarzy";
            this.RodzajeTerminarzybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RodzajeTerminarzybarButtonItem_ItemClick);
            // 
            // TerminarzebarButtonItem
            // 
            this.TerminarzebarButtonItem.Caption = "Terminarze";
            this.TerminarzebarButtonItem.Id = 36;
            this.TerminarzebarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_calendar";
            this.TerminarzebarButtonItem.LargeWidth = 80;
            this.TerminarzebarButtonItem.Name = "TerminarzebarButtonItem";
            this.TerminarzebarButtonItem.Tag = "Terminarze";
            this.TerminarzebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TerminarzebarButtonItem_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Analiza terminarzy";
            this.barButtonItem4.Id = 37;
            this.barButtonItem4.ImageOptions.ImageUri.Uri = "icon%20builder/business_barchart";
            this.barButtonItem4.LargeWidth = 80;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Tag = "Analiza terminarzy";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // ProcesybarButtonItem
            // 
            this.ProcesybarButtonItem.Caption = "Procesy";
            this.ProcesybarButtonItem.Id = 38;
            this.ProcesybarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/business_diagram";
            this.ProcesybarButtonItem.LargeWidth = 80;
            this.ProcesybarButtonItem.Name = "ProcesybarButtonItem";
            this.ProcesybarButtonItem.Tag = "Procesy";
            this.ProcesybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DiagramybarButtonItem_ItemClick);
            // 
            // DokumentyISObarButtonItem
            // 
            this.DokumentyISObarButtonItem.Caption = "Dokumenty";
            this.DokumentyISObarButtonItem.Id = 39;
            this.DokumentyISObarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_document";
            this.DokumentyISObarButtonItem.LargeWidth = 80;
            this.DokumentyISObarButtonItem.Name = "DokumentyISObarButtonItem";
            this.DokumentyISObarButtonItem.Tag = "Dokumenty";
            this.DokumentyISObarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DokumentyISObarButtonItem_ItemClick);
            // 
            // ProcesyIsobarButtonItem
            // 
            this.ProcesyIsobarButtonItem.Caption = "Procesy";
            this.ProcesyIsobarButtonItem.Id = 40;
            this.ProcesyIsobarButtonItem.Name = "ProcesyIsobarButtonItem";
            // 
            // RodzajeDokumntówbarButtonItem
            // 
            this.RodzajeDokumntówbarButtonItem.Caption = "Rodzaje dokumentów";
            this.RodzajeDokumntówbarButtonItem.Id = 41;
            this.RodzajeDokumntówbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.RodzajeDokumntówbarButtonItem.LargeWidth = 80;
            this.RodzajeDokumntówbarButtonItem.Name = "RodzajeDokumntówbarButtonItem";
            this.RodzajeDokumntówbarButtonItem.Tag = "ISO Rodzaje dokumentów";
            this.RodzajeDokumntówbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RodzajeDokumntówbarButtonItem_ItemClick);
            // 
            // KsiegaJakoscibarButtonItem
            // 
            this.KsiegaJakoscibarButtonItem.Caption = "Księga jakości";
            this.KsiegaJakoscibarButtonItem.Id = 42;
            this.KsiegaJakoscibarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_book";
            this.KsiegaJakoscibarButtonItem.LargeWidth = 80;
            this.KsiegaJakoscibarButtonItem.Name = "KsiegaJakoscibarButtonItem";
            this.KsiegaJakoscibarButtonItem.Tag = "Księga jakości";
            this.KsiegaJakoscibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KsiegaJakoscibarButtonItem_ItemClick);
            // 
            // MenubarSubItem
            // 
            this.MenubarSubItem.Caption = "barSubItem1";
            this.MenubarSubItem.Id = 46;
            this.MenubarSubItem.ImageOptions.Image = global::Sekretariat.Properties.Resources.Ikona;
            this.MenubarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WylogujbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.ZmianaHaslabarButtonItem)});
            this.MenubarSubItem.Name = "MenubarSubItem";
            // 
            // WylogujbarButtonItem
            // 
            this.WylogujbarButtonItem.Caption = "Logowanie";
            this.WylogujbarButtonItem.Id = 47;
            this.WylogujbarButtonItem.ImageOptions.ImageUri.Uri = "xaf/action_logoff";
            this.WylogujbarButtonItem.Name = "WylogujbarButtonItem";
            this.WylogujbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WylogujbarButtonItem_ItemClick);
            // 
            // ZmianaHaslabarButtonItem
            // 
            this.ZmianaHaslabarButtonItem.Caption = "Zmiana hasła";
            this.ZmianaHaslabarButtonItem.Id = 133;
            this.ZmianaHaslabarButtonItem.ImageOptions.ImageUri.Uri = "xaf/action_security_changepassword";
            this.ZmianaHaslabarButtonItem.Name = "ZmianaHaslabarButtonItem";
            this.ZmianaHaslabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZmianaHaslabarButtonItem_ItemClick);
            // 
            // ListaSMSbarButtonItem
            // 
            this.ListaSMSbarButtonItem.Caption = "Lista SMS";
            this.ListaSMSbarButtonItem.Id = 48;
            this.ListaSMSbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/glyph_message";
            this.ListaSMSbarButtonItem.LargeWidth = 80;
            this.ListaSMSbarButtonItem.Name = "ListaSMSbarButtonItem";
            this.ListaSMSbarButtonItem.Tag = "Lista SMS";
            this.ListaSMSbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // WyslijSMSbarButtonItem
            // 
            this.WyslijSMSbarButtonItem.Caption = "Wyślij SMS";
            this.WyslijSMSbarButtonItem.Id = 49;
            this.WyslijSMSbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/electronics_phoneandroid";
            this.WyslijSMSbarButtonItem.LargeWidth = 80;
            this.WyslijSMSbarButtonItem.Name = "WyslijSMSbarButtonItem";
            this.WyslijSMSbarButtonItem.Tag = "Wyślij SMS";
            this.WyslijSMSbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WyslijSMSbarButtonItem_ItemClick);
            // 
            // RodzajeUmowbarButtonItem
            // 
            this.RodzajeUmowbarButtonItem.Caption = "Rodzaje umów";
            this.RodzajeUmowbarButtonItem.Id = 51;
            this.RodzajeUmowbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.RodzajeUmowbarButtonItem.LargeWidth = 60;
            this.RodzajeUmowbarButtonItem.Name = "RodzajeUmowbarButtonItem";
            this.RodzajeUmowbarButtonItem.Tag = "Rodzaje umów";
            this.RodzajeUmowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RodzajeUmowbarButtonItem_ItemClick);
            // 
            // ListaUmowbarButtonItem
            // 
            this.ListaUmowbarButtonItem.Caption = "Lista umów";
            this.ListaUmowbarButtonItem.Id = 52;
            this.ListaUmowbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_contract";
            this.ListaUmowbarButtonItem.LargeWidth = 80;
            this.ListaUmowbarButtonItem.Name = "ListaUmowbarButtonItem";
            this.ListaUmowbarButtonItem.Tag = "Lista umów";
            this.ListaUmowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaUmowbarButtonItem_ItemClick);
            // 
            // DefinicjeDokumentowbarButtonItem
            // 
            this.DefinicjeDokumentowbarButtonItem.Caption = "Definicje dokumentów";
            this.DefinicjeDokumentowbarButtonItem.Id = 53;
            this.DefinicjeDokumentowbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_workflowdefinition";
            this.DefinicjeDokumentowbarButtonItem.LargeWidth = 80;
            this.DefinicjeDokumentowbarButtonItem.Name = "DefinicjeDokumentowbarButtonItem";
            this.DefinicjeDokumentowbarButtonItem.Tag = "Definicje dokumentów";
            this.DefinicjeDokumentowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DefinicjeDokumentowbarButtonItem_ItemClick);
            // 
            // DokumentyWorkflowbarButtonItem
            // 
            this.DokumentyWorkflowbarButtonItem.Caption = "Dokumenty";
            this.DokumentyWorkflowbarButtonItem.Id = 54;
            this.DokumentyWorkflowbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_document";
            this.DokumentyWorkflowbarButtonItem.LargeWidth = 80;
            this.DokumentyWorkflowbarButtonItem.Name = "DokumentyWorkflowbarButtonItem";
            this.DokumentyWorkflowbarButtonItem.Tag = "Dokumenty WorkFlow";
            this.DokumentyWorkflowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DokumentyWorkflowbarButtonItem_ItemClick);
            // 
            // WersjabarStaticItem
            // 
            this.WersjabarStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.WersjabarStaticItem.Id = 55;
            this.WersjabarStaticItem.Name = "WersjabarStaticItem";
            // 
            // DodatkoweStatusybarButtonItem
            // 
            this.DodatkoweStatusybarButtonItem.Caption = "Dodatkowe statusy";
            this.DodatkoweStatusybarButtonItem.Id = 57;
            this.DodatkoweStatusybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_state";
            this.DodatkoweStatusybarButtonItem.LargeWidth = 80;
            this.DodatkoweStatusybarButtonItem.Name = "DodatkoweStatusybarButtonItem";
            this.DodatkoweStatusybarButtonItem.Tag = "Dodatkowe statusy";
            this.DodatkoweStatusybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DodatkoweStatusybarButtonItem_ItemClick);
            // 
            // GrupyDokumentówbarButtonItem
            // 
            this.GrupyDokumentówbarButtonItem.Caption = "Grupy dokumentów";
            this.GrupyDokumentówbarButtonItem.Id = 60;
            this.GrupyDokumentówbarButtonItem.ImageOptions.ImageUri.Uri = "spreadsheet/multipledocuments";
            this.GrupyDokumentówbarButtonItem.LargeWidth = 80;
            this.GrupyDokumentówbarButtonItem.Name = "GrupyDokumentówbarButtonItem";
            this.GrupyDokumentówbarButtonItem.Tag = "Grupy dokumentów";
            this.GrupyDokumentówbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GrupyDokumentówbarButtonItem_ItemClick);
            // 
            // SkinbarSubItem
            // 
            this.SkinbarSubItem.Caption = "Styl";
            this.SkinbarSubItem.Id = 62;
            this.SkinbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.FlatbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Office2003barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.SkinbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Style3DbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.UltraFlatbarButtonItem)});
            this.SkinbarSubItem.Name = "SkinbarSubItem";
            this.SkinbarSubItem.Tag = "Skin";
            // 
            // FlatbarButtonItem
            // 
            this.FlatbarButtonItem.Caption = "Flat";
            this.FlatbarButtonItem.Id = 63;
            this.FlatbarButtonItem.Name = "FlatbarButtonItem";
            this.FlatbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StylebarButtonItem_ItemClick);
            // 
            // Office2003barButtonItem
            // 
            this.Office2003barButtonItem.Caption = "Office2003";
            this.Office2003barButtonItem.Id = 64;
            this.Office2003barButtonItem.Name = "Office2003barButtonItem";
            this.Office2003barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StylebarButtonItem_ItemClick);
            // 
            // SkinbarButtonItem
            // 
            this.SkinbarButtonItem.Caption = "Skin";
            this.SkinbarButtonItem.Id = 65;
            this.SkinbarButtonItem.Name = "SkinbarButtonItem";
            this.SkinbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StylebarButtonItem_ItemClick);
            // 
            // Style3DbarButtonItem
            // 
            this.Style3DbarButtonItem.Caption = "Style3D";
            this.Style3DbarButtonItem.Id = 66;
            this.Style3DbarButtonItem.Name = "Style3DbarButtonItem";
            this.Style3DbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StylebarButtonItem_ItemClick);
            // 
            // UltraFlatbarButtonItem
            // 
            this.UltraFlatbarButtonItem.Caption = "UltraFlat";
            this.UltraFlatbarButtonItem.Id = 67;
            this.UltraFlatbarButtonItem.Name = "UltraFlatbarButtonItem";
            this.UltraFlatbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StylebarButtonItem_ItemClick);
            // 
            // SkinnGalleryBarItem
            // 
            this.SkinnGalleryBarItem.Caption = "ribbonGalleryBarItem1";
            this.SkinnGalleryBarItem.Id = 68;
            this.SkinnGalleryBarItem.Name = "SkinnGalleryBarItem";
            this.SkinnGalleryBarItem.Tag = "Skin";
            this.SkinnGalleryBarItem.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.SkinnGalleryBarItem_GalleryItemClick);
            // 
            // OkresWypowiedzeniabarButtonItem
            // 
            this.OkresWypowiedzeniabarButtonItem.Caption = "Okres wypowiedzenia";
            this.OkresWypowiedzeniabarButtonItem.Id = 69;
            this.OkresWypowiedzeniabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_clock";
            this.OkresWypowiedzeniabarButtonItem.LargeWidth = 80;
            this.OkresWypowiedzeniabarButtonItem.Name = "OkresWypowiedzeniabarButtonItem";
            this.OkresWypowiedzeniabarButtonItem.Tag = "Okres wypowiedzenia";
            this.OkresWypowiedzeniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OkresWypowiedzeniabarButtonItem_ItemClick);
            // 
            // MPKbarButtonItem
            // 
            this.MPKbarButtonItem.Caption = "MPK";
            this.MPKbarButtonItem.Id = 71;
            this.MPKbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/business_calculator";
            this.MPKbarButtonItem.Name = "MPKbarButtonItem";
            this.MPKbarButtonItem.Tag = "MPK";
            this.MPKbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MPKbarButtonItem_ItemClick);
            // 
            // RejonybarButtonItem
            // 
            this.RejonybarButtonItem.Caption = "Rejony";
            this.RejonybarButtonItem.Id = 72;
            this.RejonybarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/travel_map";
            this.RejonybarButtonItem.Name = "RejonybarButtonItem";
            this.RejonybarButtonItem.Tag = "Rejony";
            this.RejonybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RejonybarButtonItem_ItemClick);
            // 
            // MiastabarButtonItem
            // 
            this.MiastabarButtonItem.Caption = "Miasta";
            this.MiastabarButtonItem.Id = 73;
            this.MiastabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/travel_mappointer";
            this.MiastabarButtonItem.Name = "MiastabarButtonItem";
            this.MiastabarButtonItem.Tag = "Miasta";
            this.MiastabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MiastabarButtonItem_ItemClick);
            // 
            // ZasobybarButtonItem
            // 
            this.ZasobybarButtonItem.Caption = "Zasoby";
            this.ZasobybarButtonItem.Id = 74;
            this.ZasobybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_product";
            this.ZasobybarButtonItem.LargeWidth = 80;
            this.ZasobybarButtonItem.Name = "ZasobybarButtonItem";
            this.ZasobybarButtonItem.Tag = "Zasoby";
            this.ZasobybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZasobybarButtonItem_ItemClick);
            // 
            // GrupybarButtonItem
            // 
            this.GrupybarButtonItem.Caption = "Grupy";
            this.GrupybarButtonItem.Id = 75;
            this.GrupybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_product_group";
            this.GrupybarButtonItem.LargeWidth = 60;
            this.GrupybarButtonItem.Name = "GrupybarButtonItem";
            this.GrupybarButtonItem.Tag = "Słowniki grupy";
            this.GrupybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GrupybarButtonItem_ItemClick);
            // 
            // StatusybarButtonItem
            // 
            this.StatusybarButtonItem.Caption = "Statusy";
            this.StatusybarButtonItem.Id = 76;
            this.StatusybarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_state";
            this.StatusybarButtonItem.LargeWidth = 60;
            this.StatusybarButtonItem.Name = "StatusybarButtonItem";
            this.StatusybarButtonItem.Tag = "Słowniki statusy";
            this.StatusybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusybarButtonItem_ItemClick);
            // 
            // TypybarButtonItem
            // 
            this.TypybarButtonItem.Caption = "Typy";
            this.TypybarButtonItem.Id = 77;
            this.TypybarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.TypybarButtonItem.LargeWidth = 60;
            this.TypybarButtonItem.Name = "TypybarButtonItem";
            this.TypybarButtonItem.Tag = "Słowniki typy";
            this.TypybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TypybarButtonItem_ItemClick);
            // 
            // ZasobyPracownicybarButtonItem
            // 
            this.ZasobyPracownicybarButtonItem.Caption = "Pracownicy";
            this.ZasobyPracownicybarButtonItem.Id = 78;
            this.ZasobyPracownicybarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/employees";
            this.ZasobyPracownicybarButtonItem.LargeWidth = 80;
            this.ZasobyPracownicybarButtonItem.Name = "ZasobyPracownicybarButtonItem";
            this.ZasobyPracownicybarButtonItem.Tag = "Wyposażenie pracownicy";
            this.ZasobyPracownicybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZasobyPracownicybarButtonItem_ItemClick);
            // 
            // EdycjaWydrukowbarSubItem
            // 
            this.EdycjaWydrukowbarSubItem.Caption = "Edycja wydruków";
            this.EdycjaWydrukowbarSubItem.Id = 79;
            this.EdycjaWydrukowbarSubItem.ImageOptions.ImageUri.Uri = "xaf/action_report_showdesigner";
            this.EdycjaWydrukowbarSubItem.LargeWidth = 80;
            this.EdycjaWydrukowbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WydKorespondencjabarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertybarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelegacjebarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.RejestrWyjscbarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.WyposazeniebarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WorkFLowbarSubItem)});
            this.EdycjaWydrukowbarSubItem.Name = "EdycjaWydrukowbarSubItem";
            this.EdycjaWydrukowbarSubItem.Tag = "Edycja wydruków";
            // 
            // WydKorespondencjabarSubItem
            // 
            this.WydKorespondencjabarSubItem.Caption = "Korespondencja";
            this.WydKorespondencjabarSubItem.Id = 84;
            this.WydKorespondencjabarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WydDziennikKorespondencjibarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaOtrzymanaNumReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaWyslanaReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KorespondencjaWyslanaNumReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.MetrykaDokumentuOtrzymanegobarButtonItem)});
            this.WydKorespondencjabarSubItem.Name = "WydKorespondencjabarSubItem";
            // 
            // WydDziennikKorespondencjibarButtonItem
            // 
            this.WydDziennikKorespondencjibarButtonItem.Caption = "Dziennik korespondencji otrzymanej";
            this.WydDziennikKorespondencjibarButtonItem.Id = 85;
            this.WydDziennikKorespondencjibarButtonItem.Name = "WydDziennikKorespondencjibarButtonItem";
            this.WydDziennikKorespondencjibarButtonItem.Tag = "KorespondencjaOtrzymanaReport";
            this.WydDziennikKorespondencjibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KorespondencjaOtrzymanaNumReportbarButtonItem
            // 
            this.KorespondencjaOtrzymanaNumReportbarButtonItem.Caption = "Dziennik korespondencji otrzymanej numerowany";
            this.KorespondencjaOtrzymanaNumReportbarButtonItem.Id = 86;
            this.KorespondencjaOtrzymanaNumReportbarButtonItem.Name = "KorespondencjaOtrzymanaNumReportbarButtonItem";
            this.KorespondencjaOtrzymanaNumReportbarButtonItem.Tag = "KorespondencjaOtrzymanaNumReport";
            this.KorespondencjaOtrzymanaNumReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KorespondencjaWyslanaReportbarButtonItem
            // 
            this.KorespondencjaWyslanaReportbarButtonItem.Caption = "Dziennik korespondencji wysłanej";
            this.KorespondencjaWyslanaReportbarButtonItem.Id = 87;
            this.KorespondencjaWyslanaReportbarButtonItem.Name = "KorespondencjaWyslanaReportbarButtonItem";
            this.KorespondencjaWyslanaReportbarButtonItem.Tag = "KorespondencjaWyslanaReport";
            this.KorespondencjaWyslanaReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KorespondencjaWyslanaNumReportbarButtonItem
            // 
            this.KorespondencjaWyslanaNumReportbarButtonItem.Caption = "Dziennik korespondencji wysłanej numerowany";
            this.KorespondencjaWyslanaNumReportbarButtonItem.Id = 88;
            this.KorespondencjaWyslanaNumReportbarButtonItem.Name = "KorespondencjaWyslanaNumReportbarButtonItem";
            this.KorespondencjaWyslanaNumReportbarButtonItem.Tag = "KorespondencjaWyslanaNumReport";
            this.KorespondencjaWyslanaNumReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Książka nadawcza";
            this.barButtonItem5.Id = 89;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.Tag = "KsiazkaNadawczaReport";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // MetrykaDokumentuOtrzymanegobarButtonItem
            // 
            this.MetrykaDokumentuOtrzymanegobarButtonItem.Caption = "Metryka dokumentu otrzymanego";
            this.MetrykaDokumentuOtrzymanegobarButtonItem.Id = 135;
            this.MetrykaDokumentuOtrzymanegobarButtonItem.Name = "MetrykaDokumentuOtrzymanegobarButtonItem";
            this.MetrykaDokumentuOtrzymanegobarButtonItem.Tag = "MetrykaDokumentuOtrzymanego";
            this.MetrykaDokumentuOtrzymanegobarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MetrykaDokumentuOtrzymanegobarButtonItem_ItemClick);
            // 
            // KopertybarSubItem
            // 
            this.KopertybarSubItem.Caption = "Koperty";
            this.KopertybarSubItem.Id = 90;
            this.KopertybarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertybarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertySubbarSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertyA4barSubItem)});
            this.KopertybarSubItem.Name = "KopertybarSubItem";
            // 
            // KopertySubbarSubItem
            // 
            this.KopertySubbarSubItem.Caption = "Koperty";
            this.KopertySubbarSubItem.Id = 93;
            this.KopertySubbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertySubbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaDLReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaC6ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaC3ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaC4ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaC5ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaC65ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaB4ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaB5ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaB6ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Koperta9ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Koperta10ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Koperta11ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Koperta12ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Koperta14ReportbarButtonItem)});
            this.KopertySubbarSubItem.Name = "KopertySubbarSubItem";
            // 
            // KopertaDLReportbarButtonItem
            // 
            this.KopertaDLReportbarButtonItem.Caption = "DL 110 mm x 220 mm";
            this.KopertaDLReportbarButtonItem.Id = 95;
            this.KopertaDLReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaDLReportbarButtonItem.Name = "KopertaDLReportbarButtonItem";
            this.KopertaDLReportbarButtonItem.Tag = "KopertaDLReport";
            this.KopertaDLReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaC6ReportbarButtonItem
            // 
            this.KopertaC6ReportbarButtonItem.Caption = "C6  114 mm x 162 mm";
            this.KopertaC6ReportbarButtonItem.Id = 96;
            this.KopertaC6ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaC6ReportbarButtonItem.Name = "KopertaC6ReportbarButtonItem";
            this.KopertaC6ReportbarButtonItem.Tag = "KopertaC6Report";
            this.KopertaC6ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaC3ReportbarButtonItem
            // 
            this.KopertaC3ReportbarButtonItem.Caption = "C3 324mm x 458mm";
            this.KopertaC3ReportbarButtonItem.Id = 97;
            this.KopertaC3ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaC3ReportbarButtonItem.Name = "KopertaC3ReportbarButtonItem";
            this.KopertaC3ReportbarButtonItem.Tag = "KopertaC3Report";
            this.KopertaC3ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaC4ReportbarButtonItem
            // 
            this.KopertaC4ReportbarButtonItem.Caption = "C4 229 mm x 324 mm";
            this.KopertaC4ReportbarButtonItem.Id = 98;
            this.KopertaC4ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaC4ReportbarButtonItem.Name = "KopertaC4ReportbarButtonItem";
            this.KopertaC4ReportbarButtonItem.Tag = "KopertaC4Report";
            this.KopertaC4ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaC5ReportbarButtonItem
            // 
            this.KopertaC5ReportbarButtonItem.Caption = "C5 162 mm x 229 mm";
            this.KopertaC5ReportbarButtonItem.Id = 99;
            this.KopertaC5ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaC5ReportbarButtonItem.Name = "KopertaC5ReportbarButtonItem";
            this.KopertaC5ReportbarButtonItem.Tag = "KopertaC5Report";
            this.KopertaC5ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaC65ReportbarButtonItem
            // 
            this.KopertaC65ReportbarButtonItem.Caption = "C65 114 mm x 229 mm";
            this.KopertaC65ReportbarButtonItem.Id = 100;
            this.KopertaC65ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaC65ReportbarButtonItem.Name = "KopertaC65ReportbarButtonItem";
            this.KopertaC65ReportbarButtonItem.Tag = "KopertaC65Report";
            this.KopertaC65ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaB4ReportbarButtonItem
            // 
            this.KopertaB4ReportbarButtonItem.Caption = "B4 250 mm x 353 mm";
            this.KopertaB4ReportbarButtonItem.Id = 101;
            this.KopertaB4ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaB4ReportbarButtonItem.Name = "KopertaB4ReportbarButtonItem";
            this.KopertaB4ReportbarButtonItem.Tag = "KopertaB4Report";
            this.KopertaB4ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaB5ReportbarButtonItem
            // 
            this.KopertaB5ReportbarButtonItem.Caption = "B5 176 mm x 250 mm";
            this.KopertaB5ReportbarButtonItem.Id = 102;
            this.KopertaB5ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaB5ReportbarButtonItem.Name = "KopertaB5ReportbarButtonItem";
            this.KopertaB5ReportbarButtonItem.Tag = "KopertaB5Report";
            this.KopertaB5ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaB6ReportbarButtonItem
            // 
            this.KopertaB6ReportbarButtonItem.Caption = "B6 176 mm x 125 mm";
            this.KopertaB6ReportbarButtonItem.Id = 103;
            this.KopertaB6ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaB6ReportbarButtonItem.Name = "KopertaB6ReportbarButtonItem";
            this.KopertaB6ReportbarButtonItem.Tag = "KopertaB6Report";
            this.KopertaB6ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Koperta9ReportbarButtonItem
            // 
            this.Koperta9ReportbarButtonItem.Caption = "#9 3 7/8'' - 8 7/8''";
            this.Koperta9ReportbarButtonItem.Id = 104;
            this.Koperta9ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Koperta9ReportbarButtonItem.Name = "Koperta9ReportbarButtonItem";
            this.Koperta9ReportbarButtonItem.Tag = "Koperta9Report";
            this.Koperta9ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Koperta10ReportbarButtonItem
            // 
            this.Koperta10ReportbarButtonItem.Caption = "#10 4 1/8'' - 9 1/2''";
            this.Koperta10ReportbarButtonItem.Id = 105;
            this.Koperta10ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Koperta10ReportbarButtonItem.Name = "Koperta10ReportbarButtonItem";
            this.Koperta10ReportbarButtonItem.Tag = "Koperta10Report";
            this.Koperta10ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Koperta11ReportbarButtonItem
            // 
            this.Koperta11ReportbarButtonItem.Caption = "#11 4 1/2'' - 10 3/8''";
            this.Koperta11ReportbarButtonItem.Id = 106;
            this.Koperta11ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Koperta11ReportbarButtonItem.Name = "Koperta11ReportbarButtonItem";
            this.Koperta11ReportbarButtonItem.Tag = "Koperta11Report";
            this.Koperta11ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Koperta12ReportbarButtonItem
            // 
            this.Koperta12ReportbarButtonItem.Caption = "#12 4 3/4'' - 11''";
            this.Koperta12ReportbarButtonItem.Id = 107;
            this.Koperta12ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Koperta12ReportbarButtonItem.Name = "Koperta12ReportbarButtonItem";
            this.Koperta12ReportbarButtonItem.Tag = "Koperta12Report";
            this.Koperta12ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Koperta14ReportbarButtonItem
            // 
            this.Koperta14ReportbarButtonItem.Caption = "#14 5'' - 11 1/2''";
            this.Koperta14ReportbarButtonItem.Id = 108;
            this.Koperta14ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Koperta14ReportbarButtonItem.Name = "Koperta14ReportbarButtonItem";
            this.Koperta14ReportbarButtonItem.Tag = "Koperta14Report";
            this.Koperta14ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertyA4barSubItem
            // 
            this.KopertyA4barSubItem.Caption = "Koperty A4";
            this.KopertyA4barSubItem.Id = 94;
            this.KopertyA4barSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertyA4barSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4DLReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4C6ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4C5ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4C65ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4B5ReportbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaA4B6ReportbarButtonItem)});
            this.KopertyA4barSubItem.Name = "KopertyA4barSubItem";
            // 
            // KopertaA4DLReportbarButtonItem
            // 
            this.KopertaA4DLReportbarButtonItem.Caption = "DL 110 mm x 220 mm";
            this.KopertaA4DLReportbarButtonItem.Id = 109;
            this.KopertaA4DLReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4DLReportbarButtonItem.Name = "KopertaA4DLReportbarButtonItem";
            this.KopertaA4DLReportbarButtonItem.Tag = "KopertaA4DLReport";
            this.KopertaA4DLReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaA4C6ReportbarButtonItem
            // 
            this.KopertaA4C6ReportbarButtonItem.Caption = "C6  114 mm x 162 mm";
            this.KopertaA4C6ReportbarButtonItem.Id = 110;
            this.KopertaA4C6ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4C6ReportbarButtonItem.Name = "KopertaA4C6ReportbarButtonItem";
            this.KopertaA4C6ReportbarButtonItem.Tag = "KopertaA4C6Report";
            this.KopertaA4C6ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaA4C5ReportbarButtonItem
            // 
            this.KopertaA4C5ReportbarButtonItem.Caption = "C5 162 mm x 229 mm";
            this.KopertaA4C5ReportbarButtonItem.Id = 111;
            this.KopertaA4C5ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4C5ReportbarButtonItem.Name = "KopertaA4C5ReportbarButtonItem";
            this.KopertaA4C5ReportbarButtonItem.Tag = "KopertaA4C5Report";
            this.KopertaA4C5ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaA4C65ReportbarButtonItem
            // 
            this.KopertaA4C65ReportbarButtonItem.Caption = "C65 114 mm x 229 mm";
            this.KopertaA4C65ReportbarButtonItem.Id = 112;
            this.KopertaA4C65ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4C65ReportbarButtonItem.Name = "KopertaA4C65ReportbarButtonItem";
            this.KopertaA4C65ReportbarButtonItem.Tag = "KopertaA4C65Report";
            this.KopertaA4C65ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaA4B5ReportbarButtonItem
            // 
            this.KopertaA4B5ReportbarButtonItem.Caption = "B5 176 mm x 250 mm";
            this.KopertaA4B5ReportbarButtonItem.Id = 113;
            this.KopertaA4B5ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4B5ReportbarButtonItem.Name = "KopertaA4B5ReportbarButtonItem";
            this.KopertaA4B5ReportbarButtonItem.Tag = "KopertaA4B5Report";
            this.KopertaA4B5ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // KopertaA4B6ReportbarButtonItem
            // 
            this.KopertaA4B6ReportbarButtonItem.Caption = "B6 176 mm x 125 mm";
            this.KopertaA4B6ReportbarButtonItem.Id = 114;
            this.KopertaA4B6ReportbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaA4B6ReportbarButtonItem.Name = "KopertaA4B6ReportbarButtonItem";
            this.KopertaA4B6ReportbarButtonItem.Tag = "KopertaA4B6Report";
            this.KopertaA4B6ReportbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // DelegacjebarSubItem
            // 
            this.DelegacjebarSubItem.Caption = "Delegacje";
            this.DelegacjebarSubItem.Id = 115;
            this.DelegacjebarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WydDelegacjebarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WydDelegacjabarButtonItem)});
            this.DelegacjebarSubItem.Name = "DelegacjebarSubItem";
            // 
            // WydDelegacjebarButtonItem
            // 
            this.WydDelegacjebarButtonItem.Caption = "Lista delegacji";
            this.WydDelegacjebarButtonItem.Id = 116;
            this.WydDelegacjebarButtonItem.Name = "WydDelegacjebarButtonItem";
            this.WydDelegacjebarButtonItem.Tag = "DelegacjeReport";
            this.WydDelegacjebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // WydDelegacjabarButtonItem
            // 
            this.WydDelegacjabarButtonItem.Caption = "Delegacja";
            this.WydDelegacjabarButtonItem.Id = 117;
            this.WydDelegacjabarButtonItem.Name = "WydDelegacjabarButtonItem";
            this.WydDelegacjabarButtonItem.Tag = "DelegacjaReport";
            this.WydDelegacjabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // RejestrWyjscbarSubItem
            // 
            this.RejestrWyjscbarSubItem.Caption = "Rejestr wyjść";
            this.RejestrWyjscbarSubItem.Id = 118;
            this.RejestrWyjscbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListaWyjscbarButtonItem)});
            this.RejestrWyjscbarSubItem.Name = "RejestrWyjscbarSubItem";
            // 
            // ListaWyjscbarButtonItem
            // 
            this.ListaWyjscbarButtonItem.Caption = "Lista wyjść";
            this.ListaWyjscbarButtonItem.Id = 119;
            this.ListaWyjscbarButtonItem.Name = "ListaWyjscbarButtonItem";
            this.ListaWyjscbarButtonItem.Tag = "WyjsciaReport";
            this.ListaWyjscbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Umowy";
            this.barSubItem1.Id = 120;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WydUmowybarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Umowa1barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Umowa2barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Umowa3barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Umowa4barButtonItem)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // WydUmowybarButtonItem
            // 
            this.WydUmowybarButtonItem.Caption = "Lista umów";
            this.WydUmowybarButtonItem.Id = 121;
            this.WydUmowybarButtonItem.Name = "WydUmowybarButtonItem";
            this.WydUmowybarButtonItem.Tag = "UmowyReport";
            this.WydUmowybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Umowa1barButtonItem
            // 
            this.Umowa1barButtonItem.Caption = "Wzór umowy 1";
            this.Umowa1barButtonItem.Id = 122;
            this.Umowa1barButtonItem.Name = "Umowa1barButtonItem";
            this.Umowa1barButtonItem.Tag = "UmowaWzor1Report";
            this.Umowa1barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Umowa2barButtonItem
            // 
            this.Umowa2barButtonItem.Caption = "Wzór umowy 2";
            this.Umowa2barButtonItem.Id = 123;
            this.Umowa2barButtonItem.Name = "Umowa2barButtonItem";
            this.Umowa2barButtonItem.Tag = "UmowaWzor2Report";
            this.Umowa2barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Umowa3barButtonItem
            // 
            this.Umowa3barButtonItem.Caption = "Wzór umowy 3";
            this.Umowa3barButtonItem.Id = 124;
            this.Umowa3barButtonItem.Name = "Umowa3barButtonItem";
            this.Umowa3barButtonItem.Tag = "UmowaWzor3Report";
            this.Umowa3barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // Umowa4barButtonItem
            // 
            this.Umowa4barButtonItem.Caption = "Wzór umowy 4";
            this.Umowa4barButtonItem.Id = 125;
            this.Umowa4barButtonItem.Name = "Umowa4barButtonItem";
            this.Umowa4barButtonItem.Tag = "UmowaWzor4Report";
            this.Umowa4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // WyposazeniebarSubItem
            // 
            this.WyposazeniebarSubItem.Caption = "Wyposażenie";
            this.WyposazeniebarSubItem.Id = 80;
            this.WyposazeniebarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.WydListaZasobowbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WydProtokolPrzekazaniabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WydProtokolZasobubarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.EtykietabarButtonItem)});
            this.WyposazeniebarSubItem.Name = "WyposazeniebarSubItem";
            // 
            // WydListaZasobowbarButtonItem
            // 
            this.WydListaZasobowbarButtonItem.Caption = "Lista zasobów";
            this.WydListaZasobowbarButtonItem.Id = 81;
            this.WydListaZasobowbarButtonItem.Name = "WydListaZasobowbarButtonItem";
            this.WydListaZasobowbarButtonItem.Tag = "ListaZasobowReport";
            this.WydListaZasobowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // WydProtokolPrzekazaniabarButtonItem
            // 
            this.WydProtokolPrzekazaniabarButtonItem.Caption = "Protokół przekazania";
            this.WydProtokolPrzekazaniabarButtonItem.Id = 82;
            this.WydProtokolPrzekazaniabarButtonItem.Name = "WydProtokolPrzekazaniabarButtonItem";
            this.WydProtokolPrzekazaniabarButtonItem.Tag = "ProtokolPrzekazaniaReport";
            this.WydProtokolPrzekazaniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // WydProtokolZasobubarButtonItem
            // 
            this.WydProtokolZasobubarButtonItem.Caption = "Protokół zasobu";
            this.WydProtokolZasobubarButtonItem.Id = 83;
            this.WydProtokolZasobubarButtonItem.Name = "WydProtokolZasobubarButtonItem";
            this.WydProtokolZasobubarButtonItem.Tag = "ProtokolSrodkaReport";
            this.WydProtokolZasobubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // EtykietabarButtonItem
            // 
            this.EtykietabarButtonItem.Caption = "Etykieta";
            this.EtykietabarButtonItem.Id = 126;
            this.EtykietabarButtonItem.Name = "EtykietabarButtonItem";
            this.EtykietabarButtonItem.Tag = "EtykietaReport";
            this.EtykietabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // WorkFLowbarSubItem
            // 
            this.WorkFLowbarSubItem.Caption = "WorkFlow";
            this.WorkFLowbarSubItem.Id = 139;
            this.WorkFLowbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MetrykDokumentuWorklofwbarButtonItem)});
            this.WorkFLowbarSubItem.Name = "WorkFLowbarSubItem";
            // 
            // MetrykDokumentuWorklofwbarButtonItem
            // 
            this.MetrykDokumentuWorklofwbarButtonItem.Caption = "Metryka dokumentu";
            this.MetrykDokumentuWorklofwbarButtonItem.Id = 140;
            this.MetrykDokumentuWorklofwbarButtonItem.Name = "MetrykDokumentuWorklofwbarButtonItem";
            this.MetrykDokumentuWorklofwbarButtonItem.Tag = "MetrykaWorkFlow";
            this.MetrykDokumentuWorklofwbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EdycjaWydrukubarButtonItem_ItemClick);
            // 
            // SpolkabarButtonItem
            // 
            this.SpolkabarButtonItem.Caption = "Spółki";
            this.SpolkabarButtonItem.Id = 127;
            this.SpolkabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/travel_hotel";
            this.SpolkabarButtonItem.Name = "SpolkabarButtonItem";
            this.SpolkabarButtonItem.Tag = "Spółki";
            this.SpolkabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SpolkabarButtonItem_ItemClick);
            // 
            // ZmianaStatusubarButtonItem
            // 
            this.ZmianaStatusubarButtonItem.Caption = "Zmiana statusu";
            this.ZmianaStatusubarButtonItem.Id = 129;
            this.ZmianaStatusubarButtonItem.ImageOptions.ImageUri.Uri = "xaf/action_change_state";
            this.ZmianaStatusubarButtonItem.LargeWidth = 80;
            this.ZmianaStatusubarButtonItem.Name = "ZmianaStatusubarButtonItem";
            this.ZmianaStatusubarButtonItem.Tag = "Zmiana statusu";
            this.ZmianaStatusubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZmianaStatusubarButtonItem_ItemClick);
            // 
            // TematbarButtonItem
            // 
            this.TematbarButtonItem.Caption = "Temat";
            this.TematbarButtonItem.Id = 130;
            this.TematbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_label";
            this.TematbarButtonItem.LargeWidth = 80;
            this.TematbarButtonItem.Name = "TematbarButtonItem";
            this.TematbarButtonItem.Tag = "Temat";
            this.TematbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TematbarButtonItem_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Archiwizuj foldery Windows";
            this.barButtonItem6.Id = 132;
            this.barButtonItem6.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_box";
            this.barButtonItem6.LargeWidth = 100;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Tag = "Archiwizuj foldery Windows";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // SkrzynkaOdbiorczabarButtonItem
            // 
            this.SkrzynkaOdbiorczabarButtonItem.Caption = "Skrzynka odbiorcza";
            this.SkrzynkaOdbiorczabarButtonItem.Id = 136;
            this.SkrzynkaOdbiorczabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeopen";
            this.SkrzynkaOdbiorczabarButtonItem.LargeWidth = 80;
            this.SkrzynkaOdbiorczabarButtonItem.Name = "SkrzynkaOdbiorczabarButtonItem";
            this.SkrzynkaOdbiorczabarButtonItem.Tag = "Skrzynka odbiorcza";
            this.SkrzynkaOdbiorczabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkrzynkaOdbiorczabarButtonItem_ItemClick);
            // 
            // StatusyDelegacjibarButtonItem
            // 
            this.StatusyDelegacjibarButtonItem.Caption = "Statusy delegacji";
            this.StatusyDelegacjibarButtonItem.Id = 137;
            this.StatusyDelegacjibarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_state";
            this.StatusyDelegacjibarButtonItem.Name = "StatusyDelegacjibarButtonItem";
            this.StatusyDelegacjibarButtonItem.Tag = "Statusy delegacji";
            this.StatusyDelegacjibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.StatusyDelegacjibarButtonItem_ItemClick);
            // 
            // WorkFlowbarButtonItem
            // 
            this.WorkFlowbarButtonItem.Caption = "WorkFlow";
            this.WorkFlowbarButtonItem.Id = 138;
            this.WorkFlowbarButtonItem.Name = "WorkFlowbarButtonItem";
            // 
            // ListaAneksowbarButtonItem
            // 
            this.ListaAneksowbarButtonItem.Caption = "Lista aneksów";
            this.ListaAneksowbarButtonItem.Id = 141;
            this.ListaAneksowbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/addfile";
            this.ListaAneksowbarButtonItem.LargeWidth = 80;
            this.ListaAneksowbarButtonItem.Name = "ListaAneksowbarButtonItem";
            this.ListaAneksowbarButtonItem.Tag = "Lista aneksów";
            this.ListaAneksowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaAneksowbarButtonItem_ItemClick);
            // 
            // ListaRachunkowbarButtonItem
            // 
            this.ListaRachunkowbarButtonItem.Caption = "Lista rachunków";
            this.ListaRachunkowbarButtonItem.Id = 142;
            this.ListaRachunkowbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_invoice";
            this.ListaRachunkowbarButtonItem.LargeWidth = 80;
            this.ListaRachunkowbarButtonItem.Name = "ListaRachunkowbarButtonItem";
            this.ListaRachunkowbarButtonItem.Tag = "Lista rachunków";
            this.ListaRachunkowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaRachunkowbarButtonItem_ItemClick);
            // 
            // SkrzynakEdoreczeniabarButtonItem
            // 
            this.SkrzynakEdoreczeniabarButtonItem.Caption = "Skrzynki e-doręczeń";
            this.SkrzynakEdoreczeniabarButtonItem.Id = 143;
            this.SkrzynakEdoreczeniabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/security_security";
            this.SkrzynakEdoreczeniabarButtonItem.LargeWidth = 80;
            this.SkrzynakEdoreczeniabarButtonItem.Name = "SkrzynakEdoreczeniabarButtonItem";
            this.SkrzynakEdoreczeniabarButtonItem.Tag = "Skrzynka e-doreczenia";
            this.SkrzynakEdoreczeniabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SkrzynakEdoreczeniabarButtonItem_ItemClick);
            // 
            // ListaZadanbarButtonItem
            // 
            this.ListaZadanbarButtonItem.Caption = "Lista zadań";
            this.ListaZadanbarButtonItem.Id = 144;
            this.ListaZadanbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_task";
            this.ListaZadanbarButtonItem.LargeWidth = 80;
            this.ListaZadanbarButtonItem.Name = "ListaZadanbarButtonItem";
            this.ListaZadanbarButtonItem.Tag = "Lista zadań";
            this.ListaZadanbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaZadanbarButtonItem_ItemClick);
            // 
            // KategorieZadanbarButtonItem
            // 
            this.KategorieZadanbarButtonItem.Caption = "Kategorie zadań";
            this.KategorieZadanbarButtonItem.Id = 145;
            this.KategorieZadanbarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/categorize";
            this.KategorieZadanbarButtonItem.Name = "KategorieZadanbarButtonItem";
            this.KategorieZadanbarButtonItem.Tag = "Kategorie zadań";
            this.KategorieZadanbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KategorieZadanbarButtonItem_ItemClick);
            // 
            // PriorytetyZadanbarButtonItem
            // 
            this.PriorytetyZadanbarButtonItem.Caption = "Priorytety zadań";
            this.PriorytetyZadanbarButtonItem.Id = 146;
            this.PriorytetyZadanbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_state";
            this.PriorytetyZadanbarButtonItem.Name = "PriorytetyZadanbarButtonItem";
            this.PriorytetyZadanbarButtonItem.Tag = "Priorytety zadań";
            this.PriorytetyZadanbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PriorytetyZadanbarButtonItem_ItemClick);
            // 
            // KalendarzZadanbarButtonItem
            // 
            this.KalendarzZadanbarButtonItem.Caption = "Kalendarz zadań";
            this.KalendarzZadanbarButtonItem.Id = 147;
            this.KalendarzZadanbarButtonItem.ImageOptions.ImageUri.Uri = "scheduling/monthview";
            this.KalendarzZadanbarButtonItem.LargeWidth = 80;
            this.KalendarzZadanbarButtonItem.Name = "KalendarzZadanbarButtonItem";
            this.KalendarzZadanbarButtonItem.Tag = "Kalendarz zadań";
            this.KalendarzZadanbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KalendarzZadanbarButtonItem_ItemClick);
            // 
            // PulpitbarButtonItem
            // 
            this.PulpitbarButtonItem.Caption = "Na dziś";
            this.PulpitbarButtonItem.Id = 148;
            this.PulpitbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_dashboard";
            this.PulpitbarButtonItem.LargeWidth = 80;
            this.PulpitbarButtonItem.Name = "PulpitbarButtonItem";
            this.PulpitbarButtonItem.Tag = "Zadania";
            this.PulpitbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PulpitbarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.OtrzymanaribbonPageGroup,
            this.WyslanaribbonPageGroup,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.SkanowanieribbonPageGroup,
            this.ribbonPageGroup11,
            this.ribbonPageGroup27});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Tag = "Korespondencja";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // OtrzymanaribbonPageGroup
            // 
            this.OtrzymanaribbonPageGroup.ItemLinks.Add(this.OtrzymanabarButtonItem);
            this.OtrzymanaribbonPageGroup.Name = "OtrzymanaribbonPageGroup";
            // 
            // WyslanaribbonPageGroup
            // 
            this.WyslanaribbonPageGroup.ItemLinks.Add(this.WyslanabarButtonItem);
            this.WyslanaribbonPageGroup.Name = "WyslanaribbonPageGroup";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.WysylkaSeryjnabarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.KorespondencjaSeryjnabarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // SkanowanieribbonPageGroup
            // 
            this.SkanowanieribbonPageGroup.ItemLinks.Add(this.SkanowaniebarButtonItem);
            this.SkanowanieribbonPageGroup.Name = "SkanowanieribbonPageGroup";
            this.SkanowanieribbonPageGroup.Text = "    ";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.ListaSprawbarButtonItem);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Tag = "Sprawy";
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.ZmianaStatusubarButtonItem);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            // 
            // ZadaniaribbonPage
            // 
            this.ZadaniaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ZadaniaribbonPageGroup});
            this.ZadaniaribbonPage.Name = "ZadaniaribbonPage";
            this.ZadaniaribbonPage.Tag = "Zadania";
            this.ZadaniaribbonPage.Text = "Zadania";
            // 
            // ZadaniaribbonPageGroup
            // 
            this.ZadaniaribbonPageGroup.ItemLinks.Add(this.PulpitbarButtonItem);
            this.ZadaniaribbonPageGroup.ItemLinks.Add(this.ListaZadanbarButtonItem);
            this.ZadaniaribbonPageGroup.ItemLinks.Add(this.KalendarzZadanbarButtonItem);
            this.ZadaniaribbonPageGroup.Name = "ZadaniaribbonPageGroup";
            // 
            // DelegacjeribbonPage
            // 
            this.DelegacjeribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ListaDelegacji});
            this.DelegacjeribbonPage.Name = "DelegacjeribbonPage";
            this.DelegacjeribbonPage.Tag = "Delegacje";
            this.DelegacjeribbonPage.Text = "Delegacje";
            // 
            // ListaDelegacji
            // 
            this.ListaDelegacji.ItemLinks.Add(this.ListaDelegacjibarButtonItem);
            this.ListaDelegacji.Name = "ListaDelegacji";
            // 
            // RejestrWEWYribbonPage
            // 
            this.RejestrWEWYribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.RejestrWEWYribbonPage.Name = "RejestrWEWYribbonPage";
            this.RejestrWEWYribbonPage.Tag = "Rejestr wyjść";
            this.RejestrWEWYribbonPage.Text = "Rejestr wyjść";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.ListaWybarButtonItem);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // MailingribbonPage
            // 
            this.MailingribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.SkrzynkaOdbiorczaribbonPageGroup});
            this.MailingribbonPage.Name = "MailingribbonPage";
            this.MailingribbonPage.Tag = "Mailing";
            this.MailingribbonPage.Text = "Mailing";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.ListaMaillbarButtonItem);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // SkrzynkaOdbiorczaribbonPageGroup
            // 
            this.SkrzynkaOdbiorczaribbonPageGroup.ItemLinks.Add(this.SkrzynkaOdbiorczabarButtonItem);
            this.SkrzynkaOdbiorczaribbonPageGroup.Name = "SkrzynkaOdbiorczaribbonPageGroup";
            this.SkrzynkaOdbiorczaribbonPageGroup.Text = "   ";
            // 
            // ArchiwumribbonPage
            // 
            this.ArchiwumribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup10,
            this.ribbonPageGroup28});
            this.ArchiwumribbonPage.Name = "ArchiwumribbonPage";
            this.ArchiwumribbonPage.Tag = "Archiwum";
            this.ArchiwumribbonPage.Text = "Archiwum";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.SegregatorybarButtonItem);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.TeczkibarButtonItem);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = " ";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.ZnajdzbarButtonItem);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            // 
            // UmowyribbonPage
            // 
            this.UmowyribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup23,
            this.AneksyribbonPageGroup,
            this.ListaRachunkowribbonPageGroup});
            this.UmowyribbonPage.Name = "UmowyribbonPage";
            this.UmowyribbonPage.Tag = "Umowy";
            this.UmowyribbonPage.Text = "Umowy";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.ListaUmowbarButtonItem);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            // 
            // AneksyribbonPageGroup
            // 
            this.AneksyribbonPageGroup.ItemLinks.Add(this.ListaAneksowbarButtonItem);
            this.AneksyribbonPageGroup.Name = "AneksyribbonPageGroup";
            // 
            // ListaRachunkowribbonPageGroup
            // 
            this.ListaRachunkowribbonPageGroup.ItemLinks.Add(this.ListaRachunkowbarButtonItem);
            this.ListaRachunkowribbonPageGroup.Name = "ListaRachunkowribbonPageGroup";
            // 
            // TerminarzeribbonPage
            // 
            this.TerminarzeribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup15});
            this.TerminarzeribbonPage.Name = "TerminarzeribbonPage";
            this.TerminarzeribbonPage.Tag = "Terminarze";
            this.TerminarzeribbonPage.Text = "Terminarze";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.DefinicjeTerminarzybarButtonItem);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.TerminarzebarButtonItem);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            // 
            // WyposazenieribbonPage1
            // 
            this.WyposazenieribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12,
            this.ribbonPageGroup22,
            this.ribbonPageGroup19});
            this.WyposazenieribbonPage1.Name = "WyposazenieribbonPage1";
            this.WyposazenieribbonPage1.Tag = "Wyposażenie";
            this.WyposazenieribbonPage1.Text = "Wyposażenie";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.ZasobybarButtonItem);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Tag = "";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.ZasobyPracownicybarButtonItem);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.GrupybarButtonItem);
            this.ribbonPageGroup19.ItemLinks.Add(this.StatusybarButtonItem);
            this.ribbonPageGroup19.ItemLinks.Add(this.TypybarButtonItem);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "Słowniki";
            // 
            // ISOribbonPage
            // 
            this.ISOribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16,
            this.ribbonPageGroup17,
            this.ribbonPageGroup18});
            this.ISOribbonPage.Name = "ISOribbonPage";
            this.ISOribbonPage.Tag = "ISO";
            this.ISOribbonPage.Text = "ISO";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.ProcesybarButtonItem);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.DokumentyISObarButtonItem);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.ItemLinks.Add(this.KsiegaJakoscibarButtonItem);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            // 
            // SMSribbonPage
            // 
            this.SMSribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup20,
            this.ribbonPageGroup21});
            this.SMSribbonPage.Name = "SMSribbonPage";
            this.SMSribbonPage.Tag = "SMS";
            this.SMSribbonPage.Text = "SMS";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.ListaSMSbarButtonItem);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.WyslijSMSbarButtonItem);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // SłownikiribbonPage
            // 
            this.SłownikiribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.KontrahenciribbonPageGroup,
            this.GrypyribbonPageGroup,
            this.DziałyribbonPageGroup,
            this.DelegacjeribbonPageGroup,
            this.ZadaniaSlownikiribbonPageGroup,
            this.TerminarzeSlownikiribbonPageGroup,
            this.RodzajeISOribbonPageGroup,
            this.RodzajeUmowribbonPageGroup,
            this.ribbonPageGroup26,
            this.SlownikiWorkflowribbonPageGroup});
            this.SłownikiribbonPage.Name = "SłownikiribbonPage";
            this.SłownikiribbonPage.Tag = "Słowniki";
            this.SłownikiribbonPage.Text = "Słowniki";
            // 
            // KontrahenciribbonPageGroup
            // 
            this.KontrahenciribbonPageGroup.ItemLinks.Add(this.KontrahencibarButtonItem);
            this.KontrahenciribbonPageGroup.Name = "KontrahenciribbonPageGroup";
            this.KontrahenciribbonPageGroup.Text = "CTR + K";
            // 
            // GrypyribbonPageGroup
            // 
            this.GrypyribbonPageGroup.ItemLinks.Add(this.GrupyKonbarButtonItem);
            this.GrypyribbonPageGroup.ItemLinks.Add(this.RodzajebarButtonItem);
            this.GrypyribbonPageGroup.ItemLinks.Add(this.DodatkoweStatusybarButtonItem);
            this.GrypyribbonPageGroup.ItemLinks.Add(this.RodzajPrzesyłkibarButtonItem);
            this.GrypyribbonPageGroup.ItemLinks.Add(this.TematbarButtonItem);
            this.GrypyribbonPageGroup.Name = "GrypyribbonPageGroup";
            this.GrypyribbonPageGroup.Text = "Korespondencja";
            // 
            // DziałyribbonPageGroup
            // 
            this.DziałyribbonPageGroup.ItemLinks.Add(this.DziałybarButtonItem);
            this.DziałyribbonPageGroup.Name = "DziałyribbonPageGroup";
            // 
            // DelegacjeribbonPageGroup
            // 
            this.DelegacjeribbonPageGroup.ItemLinks.Add(this.SrodekTransportubarButtonItem);
            this.DelegacjeribbonPageGroup.ItemLinks.Add(this.KrajbarButtonItem);
            this.DelegacjeribbonPageGroup.ItemLinks.Add(this.StatusyDelegacjibarButtonItem);
            this.DelegacjeribbonPageGroup.Name = "DelegacjeribbonPageGroup";
            this.DelegacjeribbonPageGroup.Text = "Delegacje";
            // 
            // ZadaniaSlownikiribbonPageGroup
            // 
            this.ZadaniaSlownikiribbonPageGroup.ItemLinks.Add(this.KategorieZadanbarButtonItem);
            this.ZadaniaSlownikiribbonPageGroup.ItemLinks.Add(this.PriorytetyZadanbarButtonItem);
            this.ZadaniaSlownikiribbonPageGroup.Name = "ZadaniaSlownikiribbonPageGroup";
            this.ZadaniaSlownikiribbonPageGroup.Text = "Zadania";
            // 
            // TerminarzeSlownikiribbonPageGroup
            // 
            this.TerminarzeSlownikiribbonPageGroup.ItemLinks.Add(this.RodzajeTerminarzybarButtonItem);
            this.TerminarzeSlownikiribbonPageGroup.Name = "TerminarzeSlownikiribbonPageGroup";
            this.TerminarzeSlownikiribbonPageGroup.Text = "Terminarze";
            // 
            // RodzajeISOribbonPageGroup
            // 
            this.RodzajeISOribbonPageGroup.ItemLinks.Add(this.RodzajeDokumntówbarButtonItem);
            this.RodzajeISOribbonPageGroup.Name = "RodzajeISOribbonPageGroup";
            this.RodzajeISOribbonPageGroup.Text = "ISO";
            // 
            // RodzajeUmowribbonPageGroup
            // 
            this.RodzajeUmowribbonPageGroup.ItemLinks.Add(this.RodzajeUmowbarButtonItem);
            this.RodzajeUmowribbonPageGroup.ItemLinks.Add(this.OkresWypowiedzeniabarButtonItem);
            this.RodzajeUmowribbonPageGroup.ItemLinks.Add(this.MPKbarButtonItem);
            this.RodzajeUmowribbonPageGroup.ItemLinks.Add(this.RejonybarButtonItem);
            this.RodzajeUmowribbonPageGroup.ItemLinks.Add(this.MiastabarButtonItem);
            this.RodzajeUmowribbonPageGroup.Name = "RodzajeUmowribbonPageGroup";
            this.RodzajeUmowribbonPageGroup.Text = "Umowy";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.SpolkabarButtonItem);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            // 
            // SlownikiWorkflowribbonPageGroup
            // 
            this.SlownikiWorkflowribbonPageGroup.ItemLinks.Add(this.GrupyDokumentówbarButtonItem);
            this.SlownikiWorkflowribbonPageGroup.Name = "SlownikiWorkflowribbonPageGroup";
            this.SlownikiWorkflowribbonPageGroup.Text = "WorkFlow";
            // 
            // WorkFlowribbonPage
            // 
            this.WorkFlowribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup24,
            this.ribbonPageGroup25});
            this.WorkFlowribbonPage.Name = "WorkFlowribbonPage";
            this.WorkFlowribbonPage.Tag = "WorkFlow";
            this.WorkFlowribbonPage.Text = "WorkFlow";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.DefinicjeDokumentowbarButtonItem);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.DokumentyWorkflowbarButtonItem);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            // 
            // EdoreczeniaribbonPage
            // 
            this.EdoreczeniaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup29});
            this.EdoreczeniaribbonPage.Name = "EdoreczeniaribbonPage";
            this.EdoreczeniaribbonPage.Tag = "E-doręczenia";
            this.EdoreczeniaribbonPage.Text = "E-doręczenia";
            // 
            // ribbonPageGroup29
            // 
            this.ribbonPageGroup29.ItemLinks.Add(this.SkrzynakEdoreczeniabarButtonItem);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            // 
            // AdministracjaribbonPage
            // 
            this.AdministracjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.KonfiguracjaribbonPageGroup,
            this.PracownicyribbonPageGroup,
            this.LicencjeribbonPageGroup,
            this.SesjeribbonPageGroup,
            this.OprogramieribbonPageGroup,
            this.OpcjeribbonPageGroup,
            this.WydrukiribbonPageGroup});
            this.AdministracjaribbonPage.Name = "AdministracjaribbonPage";
            this.AdministracjaribbonPage.Tag = "Administracja";
            this.AdministracjaribbonPage.Text = "Administracja";
            // 
            // KonfiguracjaribbonPageGroup
            // 
            this.KonfiguracjaribbonPageGroup.ItemLinks.Add(this.KonfiguracjabarButtonItem);
            this.KonfiguracjaribbonPageGroup.Name = "KonfiguracjaribbonPageGroup";
            // 
            // PracownicyribbonPageGroup
            // 
            this.PracownicyribbonPageGroup.ItemLinks.Add(this.PracownicybarButtonItem);
            this.PracownicyribbonPageGroup.Name = "PracownicyribbonPageGroup";
            // 
            // LicencjeribbonPageGroup
            // 
            this.LicencjeribbonPageGroup.ItemLinks.Add(this.LicencjebarButtonItem);
            this.LicencjeribbonPageGroup.Name = "LicencjeribbonPageGroup";
            // 
            // SesjeribbonPageGroup
            // 
            this.SesjeribbonPageGroup.ItemLinks.Add(this.SesjebarButtonItem);
            this.SesjeribbonPageGroup.Name = "SesjeribbonPageGroup";
            // 
            // OprogramieribbonPageGroup
            // 
            this.OprogramieribbonPageGroup.ItemLinks.Add(this.OprogramiebarButtonItem);
            this.OprogramieribbonPageGroup.Name = "OprogramieribbonPageGroup";
            this.OprogramieribbonPageGroup.Tag = "OProgramie";
            // 
            // OpcjeribbonPageGroup
            // 
            this.OpcjeribbonPageGroup.ItemLinks.Add(this.OpcjebarSubItem);
            this.OpcjeribbonPageGroup.Name = "OpcjeribbonPageGroup";
            this.OpcjeribbonPageGroup.Tag = "Opcje";
            // 
            // WydrukiribbonPageGroup
            // 
            this.WydrukiribbonPageGroup.ItemLinks.Add(this.EdycjaWydrukowbarSubItem);
            this.WydrukiribbonPageGroup.Name = "WydrukiribbonPageGroup";
            // 
            // WygladribbonPage
            // 
            this.WygladribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.WygladribbonPage.Name = "WygladribbonPage";
            this.WygladribbonPage.Tag = "Wygląd";
            this.WygladribbonPage.Text = "Wygląd";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.SkinbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.SkinnGalleryBarItem);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Skin";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.InfobarStaticItem);
            this.ribbonStatusBar1.ItemLinks.Add(this.WersjabarStaticItem);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 621);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.MainMenuribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1431, 29);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Style";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageAdded);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(1431, 650);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Main.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.Text = "Sekretariat";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region pojedyncze okna
        /// <summary>
        /// The single-window handlers share one pattern. Each builds the form with this Main and
        /// passes it to OpenForm with a TypFormy category. An exception from the form's constructor
        /// or from OpenForm is shown through ShowDialogInfo, so nothing opens and the exception
        /// does not leave the click handler.
        /// </summary>
        private void KonfiguracjabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KonfiguracjaFRM f = new KonfiguracjaFRM(this);

                // The configuration and licence windows use TypFormy.pozostale; the employee and
                // session lists use TypFormy.lista.
                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void LicencjebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LicencjeFRM f = new LicencjeFRM(this);

                // Same pattern as the configuration handler, with the pozostale category.
                this.OpenForm(f, TypFormy.pozostale);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void PracownicybarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Sekretariat.Administracja.PracownicyFRM f = new Sekretariat.Administracja.PracownicyFRM(this);

                // A list window, hence TypFormy.lista.
                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void SesjebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SesjeFRM f = new SesjeFRM(this);

                // Sessions also open as a list window.
                this.OpenForm(f, TypFormy.lista);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Closing the main window ends the operator's session, so the access licence it held is
        /// free again.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The session is closed before the window goes, so the access licence it held is
                // returned. A CloseSession failure is shown, but e.Cancel is not set, so the
                // window still closes.
                if (sesja != null)
                    sesja.CloseSession();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion
        #region wyoplnienie menu wydrukow
        /// <summary>
        /// Sets Enabled rather than Visibility, so an operator without a right sees a greyed item.
        /// Each item is assigned true or false on every call, so a second call after rights change
        /// also turns items back off. It needs Pracownik and licencja, which only the
        /// three-argument constructor sets.
        /// </summary>
        public void Slowniki()
        {
            LicencjebarButtonItem.Enabled = Pracownik.Prawa.IsAvailable("Licencja");
            PracownicybarButtonItem.Enabled = Pracownik.Prawa.IsAvailable("Pracownicy");
            ListaMaillbarButtonItem.Enabled = Pracownik.Prawa.IsAvailable("Mailing");
            // The inbox shares the Mailing right with the mailing list, so one right enables or
            // disables both.
            SkrzynkaOdbiorczabarButtonItem.Enabled = Pracownik.Prawa.IsAvailable("Mailing");

            // E-delivery follows the licence only; the operator's rights play no part here.
            SkrzynakEdoreczeniabarButtonItem.Enabled = licencja.LicencjaEdoreczenia;
        }
        /// <summary>
        /// This forces the administrative and menu items visible, whatever visibility they had
        /// before.
        /// </summary>
        public void Administracja()
        {
            // Only Visibility is set; Enabled, which Slowniki controls, is left as it was, so an
            // item can be shown yet disabled.
            PracownicybarButtonItem.Visibility = BarItemVisibility.Always;
            KonfiguracjabarButtonItem.Visibility = BarItemVisibility.Always;
            PlatnoscibarButtonItem.Visibility = BarItemVisibility.Always;
            RodzajebarButtonItem.Visibility = BarItemVisibility.Always;
            LicencjebarButtonItem.Visibility = BarItemVisibility.Always;
            SesjebarButtonItem.Visibility = BarItemVisibility.Always;

            DziałybarButtonItem.Visibility = BarItemVisibility.Always;
            KrajbarButtonItem.Visibility = BarItemVisibility.Always;
            SrodekTransportubarButtonItem.Visibility = BarItemVisibility.Always;
            GrupyKonbarButtonItem.Visibility = BarItemVisibility.Always;
            KontrahencibarButtonItem.Visibility = BarItemVisibility.Always;

            ZnajdzbarButtonItem.Visibility = BarItemVisibility.Always;

            // The Opcje submenu and each of its six entries get their own Visibility; showing the
            // submenu alone leaves each entry's own setting as it was.
            OpcjebarSubItem.Visibility = BarItemVisibility.Always;
            barButtonItem1.Visibility = BarItemVisibility.Always;
            barButtonItem2.Visibility = BarItemVisibility.Always;
            barButtonItem3.Visibility = BarItemVisibility.Always;
            BackupBazDanychbarButtonItem.Visibility = BarItemVisibility.Always;
            HistoriaLogowaniabarButtonItem.Visibility = BarItemVisibility.Always;
            PodgladTablicabarButtonItem.Visibility = BarItemVisibility.Always;

            // The quick-toolbar menu and its two entries, Logowanie and Zmiana hasła.
            MenubarSubItem.Visibility = BarItemVisibility.Always;
            WylogujbarButtonItem.Visibility = BarItemVisibility.Always;
            ZmianaHaslabarButtonItem.Visibility = BarItemVisibility.Always;

            SkinbarSubItem.Visibility = BarItemVisibility.Always;

            // O programie is also forced visible, in the same way as the items above.
            OprogramiebarButtonItem.Visibility = BarItemVisibility.Always;                                    
        }
        #endregion
        #region Idle Activity
        /// <summary>
        /// Runs on Load, after the constructor, in this order: create the folders, sweep their
        /// subfolders, attach the minimize handler, apply the saved style, set the title. The
        /// relative paths resolve against the process's current directory.
        /// </summary>
        public void Main_Load(object sender, EventArgs e)
        {
            // Główne foldery
            string logsDir = @".\logs";
            // Output is handled the same way as logs: created if missing, then its subfolders
            // swept.
            string outputDir = @".\Output";
            // Path.GetTempPath is the user's temp folder, not one owned by this application, so
            // the sweep below takes only the Sekretariat_ subdirectories that this program makes there.
            string tempDir = Path.GetTempPath();
            // The program's own temp folder, separate from the user temp path in tempDir.
            string tempAppDir = @".\temp";

            // Tworzenie głównych folderów - na wypadek gdyby ich nie było
            if (!Directory.Exists(logsDir))
            {
                // Creating the folders first guarantees that each GetDirectories call below has a
                // folder to read.
                Directory.CreateDirectory(logsDir);
            }
            if (!Directory.Exists(outputDir))
            {
                Directory.CreateDirectory(outputDir);
            }
            // The user temp path normally exists already; this only covers the case where it does
            // not.
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }
            if (!Directory.Exists(tempAppDir))
            {
                Directory.CreateDirectory(tempAppDir);
            }
            // Only subdirectories are removed here. Files lying directly in logs, Output, the user
            // temp path and temp are left untouched by this block.
            try
            {
                // Pobranie każdej z podkatalogów
                var logsSubdirs = Directory.GetDirectories(logsDir);
                foreach (var subDir in logsSubdirs)
                {
                    // Directory.Delete without the recursive flag removes only empty
                    // subdirectories. The first non-empty one throws, and the empty catch below
                    // then ends the whole cleanup, so any later folders in this block are not
                    // visited.
                    Directory.Delete(subDir);
                }
                // Reached only if every logs subfolder was empty and removed without an exception.
                var outputSubdirs = Directory.GetDirectories(outputDir);
                foreach (var subDir in outputSubdirs)
                {
                    Directory.Delete(subDir);
                }
                // The Sekretariat_* pattern limits this pass to the program's own subfolders; any
                // other folder in the shared temp path is never listed.
                var tempSubdirs = Directory.GetDirectories(tempDir, "Sekretariat_*");
                foreach (var subDir in tempSubdirs)
                {
                    Directory.Delete(subDir);
                }
                // The last pass, reached only if all earlier passes finished.
                var tempAppSubdirs = Directory.GetDirectories(tempAppDir);
                foreach (var subDir in tempAppSubdirs)
                {
                    Directory.Delete(subDir);
                }
            }
            catch
            {
            }

            // The handler is attached here rather than in the designer, so minimizing only sends
            // the window back once Load has run.
            this.WindowStateChanged += Main_WindowStateChanged;

            // The saved look is applied once the main window exists; the login ran in the default
            // look.
            InitSkinGallery();
            // The saved style comes from the user settings and is applied after InitSkinGallery
            // has run.
            SetStyle(Properties.Settings.Default.Style);

            // The title shows the logged-in operator.
            Text = string.Format("{0} - {1}", "Sekretariat", login.Operator.Kod);
        }
        /// <summary>
        /// Attached in Main_Load, so it reacts only to state changes after Load.
        /// </summary>
        private void Main_WindowStateChanged(object sender, EventArgs e)
        {
            // A minimized main window is sent behind other windows.
            if (this.WindowState == FormWindowState.Minimized)
            {
                // SendToBack changes only the z-order; the window stays minimized.
                this.SendToBack();
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Holder for components created with the form as their container, here defaultLookAndFeel1
        /// and xtraTabbedMdiManager1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        /// <summary>
        /// Status bar item with the designer caption Operator.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem InfobarStaticItem;
        private DevExpress.XtraBars.BarButtonItem KonfiguracjabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem LicencjebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PracownicybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SesjebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem GrupyKonbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KontrahencibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PlatnoscibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RodzajebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DziałybarButtonItem;
        /// <summary>
        /// Submenu in the Administracja page holding program parameters, the two synchronisations,
        /// backup, login history and the SQL table view.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem OpcjebarSubItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem BackupBazDanychbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem HistoriaLogowaniabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PodgladTablicabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem OtrzymanabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WyslanabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RodzajPrzesyłkibarButtonItem;
        /// <summary>
        /// Its click goes to SeryjnaOtrzymanabarButtonItem_ItemClick. Segregatory goes to
        /// ArchiwumbarButtonItem_ItemClick and Procesy to DiagramybarButtonItem_ItemClick. These
        /// handler names differ from their fields, so look handlers up by the ItemClick wiring.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem WysylkaSeryjnabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaSeryjnabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SrodekTransportubarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KrajbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaDelegacjibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SkanowaniebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaWybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaMaillbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SegregatorybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem TeczkibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ZnajdzbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem OprogramiebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaSprawbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DefinicjeTerminarzybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RodzajeTerminarzybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem TerminarzebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem ProcesybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DokumentyISObarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ProcesyIsobarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RodzajeDokumntówbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KsiegaJakoscibarButtonItem;
        private DevExpress.XtraBars.BarSubItem MenubarSubItem;
        private DevExpress.XtraBars.BarButtonItem WylogujbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ZmianaHaslabarButtonItem;
        /// <summary>
        /// Its click is wired to barButtonItem5_ItemClick. The item barButtonItem5 itself, Książka
        /// nadawcza, uses EdycjaWydrukubarButtonItem_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem ListaSMSbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WyslijSMSbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RodzajeUmowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaUmowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DefinicjeDokumentowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem DokumentyWorkflowbarButtonItem;
        /// <summary>
        /// Right-aligned status bar item with no caption set in the designer.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem WersjabarStaticItem;
        private DevExpress.XtraBars.BarButtonItem DodatkoweStatusybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem GrupyDokumentówbarButtonItem;
        private DevExpress.XtraBars.BarSubItem SkinbarSubItem;
        /// <summary>
        /// Flat, Office2003, Skin, Style3D and UltraFlat all share StylebarButtonItem_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem FlatbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Office2003barButtonItem;
        private DevExpress.XtraBars.BarButtonItem SkinbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Style3DbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem UltraFlatbarButtonItem;
        private DevExpress.XtraBars.RibbonGalleryBarItem SkinnGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem OkresWypowiedzeniabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem MPKbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem RejonybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem MiastabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ZasobybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem GrupybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem StatusybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem TypybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ZasobyPracownicybarButtonItem;
        /// <summary>
        /// Report-design menu. Its leaf items share EdycjaWydrukubarButtonItem_ItemClick and differ
        /// only by Tag, a report name such as KopertaDLReport or UmowaWzor1Report. Metryka
        /// dokumentu otrzymanego is the one leaf with its own handler.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem EdycjaWydrukowbarSubItem;
        private DevExpress.XtraBars.BarSubItem WydKorespondencjabarSubItem;
        private DevExpress.XtraBars.BarButtonItem WydDziennikKorespondencjibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaOtrzymanaNumReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaWyslanaReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KorespondencjaWyslanaNumReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem MetrykaDokumentuOtrzymanegobarButtonItem;
        private DevExpress.XtraBars.BarSubItem KopertybarSubItem;
        private DevExpress.XtraBars.BarSubItem KopertySubbarSubItem;
        private DevExpress.XtraBars.BarButtonItem KopertaDLReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaC6ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaC3ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaC4ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaC5ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaC65ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaB4ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaB5ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaB6ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Koperta9ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Koperta10ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Koperta11ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Koperta12ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Koperta14ReportbarButtonItem;
        /// <summary>
        /// The A4 envelope submenu has six sizes, and each leaf Tag carries an A4 prefix, e.g.
        /// KopertaA4DLReport beside KopertaDLReport.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem KopertyA4barSubItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4DLReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4C6ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4C5ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4C65ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4B5ReportbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KopertaA4B6ReportbarButtonItem;
        private DevExpress.XtraBars.BarSubItem DelegacjebarSubItem;
        private DevExpress.XtraBars.BarButtonItem WydDelegacjebarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WydDelegacjabarButtonItem;
        private DevExpress.XtraBars.BarSubItem RejestrWyjscbarSubItem;
        private DevExpress.XtraBars.BarButtonItem ListaWyjscbarButtonItem;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem WydUmowybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem Umowa1barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Umowa2barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Umowa3barButtonItem;
        private DevExpress.XtraBars.BarButtonItem Umowa4barButtonItem;
        private DevExpress.XtraBars.BarSubItem WyposazeniebarSubItem;
        private DevExpress.XtraBars.BarButtonItem WydListaZasobowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WydProtokolPrzekazaniabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WydProtokolZasobubarButtonItem;
        private DevExpress.XtraBars.BarButtonItem EtykietabarButtonItem;
        private DevExpress.XtraBars.BarSubItem WorkFLowbarSubItem;
        private DevExpress.XtraBars.BarButtonItem MetrykDokumentuWorklofwbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SpolkabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ZmianaStatusubarButtonItem;
        private DevExpress.XtraBars.BarButtonItem TematbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem SkrzynkaOdbiorczabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem StatusyDelegacjibarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WorkFlowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaAneksowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaRachunkowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem SkrzynakEdoreczeniabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PulpitbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem ListaZadanbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KategorieZadanbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem PriorytetyZadanbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem KalendarzZadanbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage KorespondencjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OtrzymanaribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup WyslanaribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup SkanowanieribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPage ZadaniaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ZadaniaribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage DelegacjeribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ListaDelegacji;
        private DevExpress.XtraBars.Ribbon.RibbonPage RejestrWEWYribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPage MailingribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup SkrzynkaOdbiorczaribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage ArchiwumribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AneksyribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ListaRachunkowribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage TerminarzeribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPage WyposazenieribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.Ribbon.RibbonPage ISOribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPage SMSribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPage SłownikiribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup KontrahenciribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrypyribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup DziałyribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup DelegacjeribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ZadaniaSlownikiribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup TerminarzeSlownikiribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RodzajeISOribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RodzajeUmowribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup SlownikiWorkflowribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage WorkFlowribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.RibbonPage EdoreczeniaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.Ribbon.RibbonPage AdministracjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup KonfiguracjaribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PracownicyribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup LicencjeribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup SesjeribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OprogramieribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup OpcjeribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup WydrukiribbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage WygladribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        /// <summary>
        /// Status bar at the bottom of the window, holding InfobarStaticItem and the right-aligned
        /// WersjabarStaticItem.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Sets DevExpress Style as the default skin until Main_Load applies the saved style.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Shows MDI children as tabs, with the close button on the active tab and on hover;
        /// PageAdded is wired to xtraTabbedMdiManager1_PageAdded.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        #endregion
    }//klasa
}
