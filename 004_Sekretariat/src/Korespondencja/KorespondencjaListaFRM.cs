/*
 * Lists received or sent correspondence in a grid, depending on the register type given to the
 * constructor, and lets the user pick a record when opened from another form or with a callback.
 * Each load reads the date range from the period control and fills the list for that range. It
 * also builds a set of letter Ids that have overdue tasks, then binds the view to the grid. The
 * unbound column and the row styling both read that shared set. WczytajDaneAsync does the slow
 * reading off the UI thread, and two flags merge overlapping reload requests into one follow-up
 * run. WyslijEmaile sends notifications record by record and collects failures into a summary
 * shown at the end.
 */
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Korespondencja;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Edoreczenia;
using Sekretariat.Mailling;
using Sekretariat.Wyjscie;
using Sekretariat.WorkFlow;
using Sekretariat.Wydruki;
using Sekretariat.Wyposazenie;
using Sekretariat.Zadania;
using Sekretariat.ISO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using Point = System.Drawing.Point;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaListaFRM : MojaForma
	{
		Main main = null;
		/// <summary>
		/// Only one of otrzymana and wyslana is created, chosen by typ in the constructor. If typ
		/// matches neither value, both stay null and every load branch is skipped.
		/// </summary>
		KorespondencjaOtrzymanaClass otrzymana = null;
		KorespondencjaWyslanaClass wyslana = null;
		Sekretariat.Base.Enum.Administracja.TypEwidencji typ;
        Sekretariat.Base.ZmianyObiektowClass ZmianyObiektow = null;
		KorespondencjaFRM korespondencja = null;
		Action<KorespondencjaData> wyborZewnetrzny = null;
		/// <summary>
		/// True when the form was opened to pick a record, either for a target form or for a
		/// callback.
		/// </summary>
		bool TrybWyboru => korespondencja != null || wyborZewnetrzny != null;
		/// <summary>
		/// Row count from the previous load. A difference on the next load is treated as new
		/// correspondence for the minimized-window alert.
		/// </summary>
		int iloscKorespondencji = 0; // Liczba wczytanej korespondencji
		bool podgladPdfObslugiwany = false; // Ustawienia podglądu PDF załączonego do korespondencji
		string podgladPdfOdczytany = null; // Ustawienia podglądu PDF załączonego do korespondencji
		bool podgladPdfPrzywrocony = false; // Ustawienia podglądu PDF załączonego do korespondencji
		/// <summary>
		/// Makes the overdue-task error appear at most once for the lifetime of this form instance.
		/// </summary>
		bool bladTerminowPokazany = false;
        /// <summary>
        /// Set while WczytajDaneAsync is running, so a second call does not start a parallel load.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Records that a reload was asked for during a running load, so exactly one more load runs
        /// after it finishes.
        /// </summary>
        private bool _ponowneLadowanie = false;
        // Cache listy korespondencji (Id) mających zaległe zadanie - wyznaczane podczas ładowania danych
        HashSet<int> pismaZZaleglymTerminem = new HashSet<int>();

        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private GridControl gridControl;
        private GridView ListaKorespondencjigridView;
        private CheckEdit GrupowaniecheckEdit;
        private CheckEdit FiltrcheckEdit;
        private SimpleButton UsunsimpleButton;
        private SimpleButton EdycjasimpleButton;
        private SimpleButton NowaksimpleButton;
        private GridColumn NumergridColumn;
        private GridColumn NumerPelnygridColumn;
        private GridColumn DataWprowadzeniagridColumn;
        private GridColumn DataDokumentugridColumn;
        private GridColumn NumerDokumentugridColumn;
        private GridColumn StatusgridColumn;
        private GridColumn KontrahentNazwagridColumn;
        private GridColumn KontrahentAdresgridColumn;
        private GridColumn DotyczygridColumn;
        private GridColumn DzialNazwagridColumn;
        private GridColumn RodzajPrzesylkiNazwagridColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wprowadzonaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zatwierdzonaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wysłanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wyślijPotwierdzenieToolStripMenuItem;
        private RibbonControl MainMenuribbonControl;
        private RibbonPage KorespondencjaribbonPage;
        private RibbonPageGroup ribbonPageGroup1;
        private BarSubItem DrukujbarSubItem;
        private BarButtonItem DziennikKorespondencjibarButtonItem;
        private BarSubItem DrukujKopertebarSubItem;
        private RibbonPageGroup KopertyribbonPageGroup;
        private BarButtonItem KopertaDLbarButtonItem;
        private BarButtonItem C6barButtonItem;
        private BarButtonItem C3barButtonItem;
        private BarButtonItem C4barButtonItem;
        private BarButtonItem C5barButtonItem;
        private BarButtonItem C65barButtonItem;
        private BarButtonItem B4barButtonItem;
        private BarButtonItem B5barButtonItem;
        private BarButtonItem B6barButtonItem;
        private BarButtonItem Druk9barButtonItem;
        private BarButtonItem Druk10barButtonItem;
        private BarButtonItem Druk11barButtonItem;
        private BarButtonItem Druk12barButtonItem;
        private BarButtonItem Druk14barButtonItem;
        private BarSubItem A4KopertabarSubItem;
        private BarButtonItem A4DLbarButtonItem;
        private BarButtonItem C6A4barButtonItem;
        private BarButtonItem C5A4barButtonItem;
        private BarButtonItem C65A4barButtonItem;
        private BarButtonItem B5A4barButtonItem;
        private BarButtonItem B6A4barButtonItem;
        private BarButtonItem KsiążkabarButtonItem;
        private GridColumn SlownikSprawagridColumn;
        private SimpleButton PrzypiszsimpleButton;
        private BarButtonItem DKNumerowanybarButtonItem;
        private GridColumn UwagigridColumn;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private GridColumn TematgridColumn;
        private BarButtonItem ArchiwuzujbarButtonItem;
        private RibbonPageGroup ArchiwizujZaznaczoneribbonPageGroup;
        private GridColumn ArchiwumgridColumn;
        private RepositoryItemImageComboBox ArchiwumrepositoryItemImageComboBox;
        private System.Windows.Forms.ImageList ArchiwumimageList;
        private GridColumn DataPrzesylkigridColumn;
        private GridColumn SygnaturaCzasugridColumn;
        private GridColumn OpoznieniegridColumn;
        private GridColumn DataWykonaniagridColumn;
        private GridColumn WartoscgridColumn;
        private GridColumn WagagridColumn;
        private GridColumn KwotaPobraniagridColumn;
        private GridColumn OplatagridColumn;
        private GridColumn NrNadawczygridColumn;
        private SimpleButton FitrPelnotekstowysimpleButton;
        private BarButtonItem DodajDokWorkFlowbarButtonItem;
        private RibbonPageGroup WorkFlowribbonPageGroup;
        private GridColumn PismoTypgridColumn;
        private GridColumn OdczytanogridColumn;
        private System.Windows.Forms.ToolStripMenuItem oznaczJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przeczytaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nieprzeczytaneToolStripMenuItem;
        private GridColumn SpolkagridColumn;
        private RepositoryItemImageComboBox ZalacznikrepositoryItemImageComboBox;
        private GridColumn ZalacznikigridColumn;
        private GridColumn NotatkigridColumn;
        private RepositoryItemImageComboBox NotatkirepositoryItemImageComboBox;
        private System.Windows.Forms.ToolStripMenuItem zmieńZaznaczoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataPrzesyłkiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataWprowadzeniaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataDokumentuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spółkaToolStripMenuItem;
        private GridColumn WartoscNettogridColumn;
        private GridColumn WartoscVATgridColumn;
        private GridColumn WartoscBruttogridColumn;
        private GridColumn TerminPlatnoscigridColumn;
        private GridColumn PeselgridColumn;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn OsobagridColumn;
        /// <summary>
        /// Unbound column whose boolean value comes from
        /// ListaKorespondencjigridView_CustomUnboundColumnData, not from the data object.
        /// </summary>
        private GridColumn TerminZaleglygridColumn;
        private BarButtonItem ImportEmailOtrzymanabarButtonItem;
        private RibbonPageGroup ImportEmailOtrzymanaribbonPageGroup;
        private BarButtonItem MetrykaDokumentubarButtonItem;
        private BarButtonItem ImportFolderOtrzymanabarButtonItem;
        private RibbonPageGroup ImportuZfolderuribbonPageGroup;
        private BarButtonItem PobierzKsefbarButtonItem;
        private RibbonPageGroup KsefribbonPageGroup;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel PdfdockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private SimpleButton AnulujsimpleButton;
        private AlertControl alertControl;
        /// <summary>
        /// Started only by the normal-mode Shown handler after the first load. The selection-mode
        /// form never starts it.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Supplies the From/To range read at the start of every load. SetFromTo initialises it
        /// with a period key that depends on the register type.
        /// </summary>
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;

        /// <summary>
        /// Full list mode: it sets up rights, grid layout and extra statuses, and defers loading
        /// until the form is shown.
        /// </summary>
        public KorespondencjaListaFRM(Main main, Sekretariat.Base.Enum.Administracja.TypEwidencji typ)
		{
			InitializeComponent();

			this.main = main;
			this.typ = typ;
			// Change tracking is created per register type and operator before the type-specific
			// setup below.
			ZmianyObiektow = new Sekretariat.Base.ZmianyObiektowClass(typ, main._login.Operator);

            if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
			{
				otrzymana = new KorespondencjaOtrzymanaClass(main._login.Operator);
                this.Text = "Korespondencja otrzymana";
				KopertyribbonPageGroup.Visible = false;
				KsiążkabarButtonItem.Enabled = false;
				// The received list gets its own period key, so the received and sent lists keep
				// separate ranges for the operator.
				OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.KorespondencjaOtrzymanaOkres, main._login.Operator);
			}

			if(typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana)
			{
				wyslana = new KorespondencjaWyslanaClass(main._login.Operator);
                this.Text = "Korespondencja wysłana";
				KopertyribbonPageGroup.Visible = true;
				KsiążkabarButtonItem.Enabled = true;
				OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.KorespondencjaWyslanaOkres, main._login.Operator);
			}

			// Prawa and WygladListy run after otrzymana or wyslana is assigned, because
			// WygladListy picks the grid view name and removes columns based on which one is set.
			Prawa();
			WygladListy();
			wczytajDodatkoweStatusy();
            // Loading is attached to Shown rather than run here, so the window appears before the
            // wait form and the data query.
            this.Shown += KorespondencjaListaFRM_Shown;
        }

        private async void KorespondencjaListaFRM_Shown(object sender, EventArgs e)
        {
            // The idle handler is attached before the load starts, and only when the PDF preview
            // flag is already set.
            if (podgladPdfPrzywrocony) Application.Idle += DopasujPodgladPdfPrzyBezczynnosci;
            await WczytajDaneAsync();
            // The form may be closed during the await. In that case the timer is not started on a
            // disposed form.
            if (IsDisposed || Disposing) return;
            timer.Start();
        }

        /// <summary>
        /// The cast on null picks the KorespondencjaFRM overload, because a bare null would match
        /// both this constructor and that one. The callback is stored after the chained constructor
        /// has finished its setup.
        /// </summary>
        public KorespondencjaListaFRM(Main main, Sekretariat.Base.Enum.Administracja.TypEwidencji typ,Action<KorespondencjaData> wybor)
			: this(main, typ, (KorespondencjaFRM)null)
		{ wyborZewnetrzny = wybor; }

        /// <summary>
        /// Selection mode: it shows the assign button and moves the grid below it. It does not load
        /// extra statuses and never starts the refresh timer.
        /// </summary>
        public KorespondencjaListaFRM(Main main, Sekretariat.Base.Enum.Administracja.TypEwidencji typ, KorespondencjaFRM korespondencja)
        {
            InitializeComponent();

            this.main = main;
            this.typ = typ;
            this.korespondencja = korespondencja;
            ZmianyObiektow = new Sekretariat.Base.ZmianyObiektowClass(typ, main._login.Operator);

            if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
            {
                otrzymana = new KorespondencjaOtrzymanaClass(main._login.Operator);
                this.Text = "Korespondencja otrzymana";
                KopertyribbonPageGroup.Visible = false;
                KsiążkabarButtonItem.Enabled = false;
                OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.KorespondencjaOtrzymanaOkres, main._login.Operator);
            }

            if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana)
            {
                wyslana = new KorespondencjaWyslanaClass(main._login.Operator);
                this.Text = "Korespondencja wysłana";
                KopertyribbonPageGroup.Visible = true;
                KsiążkabarButtonItem.Enabled = true;
                OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.KorespondencjaWyslanaOkres, main._login.Operator);
            }

            Prawa();

            // Przycisk zastosuj zmniejsz i wyżej ustaw siatkę
            PrzypiszsimpleButton.Visible = true;
            // Scales the pixel offsets by the current auto-scale height relative to 13. At a
            // height of 13 the factor is 1, so the grid loses 30 pixels and sits 6 below the
            // button. At 19.5 the factor is 1.5, giving 45 and 9.
            float lineHeight = CurrentAutoScaleDimensions.Height / 13;
            gridControl.Size = new System.Drawing.Size(gridControl.Size.Width, gridControl.Size.Height - (int)Math.Round(30 * lineHeight));
            gridControl.Location = new System.Drawing.Point(PrzypiszsimpleButton.Left, PrzypiszsimpleButton.Bottom + (int)Math.Round(6 * lineHeight));

            WygladListy();

            // In selection mode the Shown handler only loads data; no timer or idle handler is
            // attached.
            this.Shown += KorespondencjaListaFRM_ShownTrybWyboru;
        }

        private async void KorespondencjaListaFRM_ShownTrybWyboru(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Synchronous version of the load. It runs the list query and the overdue-task query on
        /// the calling thread and then rebinds the grid.
        /// </summary>
        public void WczytajDane()
		{
            bool modul = main._licencja.LicencjaSekretariat && main.Pracownik.Prawa.IsAvailable("Zadania"); // czy moduł zadań jest dostępny

			string bladTerminow = null;

            if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana && otrzymana != null)
            {
                // The list is filled first and the overdue set is computed right after, so the set
                // matches the freshly loaded records.
                otrzymana.ListaKorespondencji(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
                // Flagi/podświetlenie "zaległy termin zadania" liczymy raz na cały zestaw
				pismaZZaleglymTerminem = PismaZZaleglymTerminem(Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana, modul, main._login.Operator, out bladTerminow);
				gridControl.DataSource = otrzymana.View;
                // The PDF preview is only loaded for received correspondence.
                wczytajPdf();

				// Taimer może być wyłączony na podczas bierzącej aktywności okna
				if (iloscKorespondencji != otrzymana.View.Count && timer.Enabled)
                {
                    // The alert fires only when the count changed and the main window is
                    // minimized. For example, a count going from 40 to 41 while minimized shows
                    // the message, while the same change with a visible window shows nothing.
                    if(main.WindowState == FormWindowState.Minimized)
					alertControl.Show(this, "Sekretariat", "Pojawiła się nowa korespondencja otrzymana.");
                }

				iloscKorespondencji = otrzymana.View.Count;
			}

			if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana && wyslana != null)
			{
				// The receive-only ribbon groups and the metadata button are hidden again on every
				// load of the sent list.
				ImportEmailOtrzymanaribbonPageGroup.Visible = false;
				KsefribbonPageGroup.Visible = false;
				MetrykaDokumentubarButtonItem.Visibility = BarItemVisibility.Never;

                wyslana.ListaKorespondencji(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
                // Flagi/podświetlenie "zaległy termin zadania" liczymy raz na cały zestaw
                pismaZZaleglymTerminem = PismaZZaleglymTerminem(Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana, modul, main._login.Operator, out bladTerminow);
                gridControl.DataSource = wyslana.View;

				if (iloscKorespondencji != wyslana.View.Count)
				{
					if(main.WindowState == FormWindowState.Minimized)
					alertControl.Show(this, "Sekretariat", "Pojawiła się nowa korespondencja wysłana.");
				}

				iloscKorespondencji = wyslana.View.Count;
			}

		    // Called after both branches, so an error from either overdue query is reported
		    // through the one-time flag.
		    PokazBladTerminow(bladTerminow);
		}

        /// <summary>
        /// Asynchroniczny odpowiednik metody WczytajDane() - lista korespondencji i zaległe terminy
        /// wyznaczane są w tle, a DataSource ustawiany jest na wątku UI po zakończeniu ładowania.
        /// </summary>
        public async Task WczytajDaneAsync(bool showWaitForm = true)
        {
            // Ochrona przed wyścigiem - kolejne wywołanie (np. z taimera)
            // może przyjść zanim bieżące ładowanie się zakończy
            if (_isLoading) { _ponowneLadowanie = true; return; }
            // The flag is cleared in finally, so an exception or an early return after disposal
            // does not leave the form unable to load again.
            _isLoading = true;

            string bladTerminow = null;
            try
            {
                // Callers pass false to reload without the wait form. The finally block then
                // leaves any wait form alone.
                if (showWaitForm)
                {
                    SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie korespondencji...");
                }

                // The range, previous count, module flag and operator are read on the UI thread
                // before Task.Run. The background lambda then works only with these locals, not
                // with controls or form fields.
                DateTime dateFrom = OkresfromToUserControl.FromTo.From;
                DateTime dateTo = OkresfromToUserControl.FromTo.To;
                int poprzedniaIlosc = iloscKorespondencji;
                bool modul = main._licencja.LicencjaSekretariat && main.Pracownik.Prawa.IsAvailable("Zadania");
                Operatorzy op = main._login.Operator;
                // Filled inside the background lambda and read after the await, once the task has
                // completed.
                HashSet<int> zalegle = null;

                if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana && otrzymana != null)
                {
                    var otrzymanaLista = otrzymana;
                    // The list query and the overdue query run on a thread-pool thread. The code
                    // after the await returns to the UI thread, where the grid is touched.
                    await Task.Run(() =>
                    {
                        otrzymanaLista.ListaKorespondencji(dateFrom, dateTo);
                        zalegle = PismaZZaleglymTerminem(Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana, modul, op, out bladTerminow);
                    });

                    // If the form closed while loading, nothing is bound. The finally block still
                    // resets the loading flag and closes the wait form, but the error message and
                    // the follow-up reload are skipped.
                    if (IsDisposed || Disposing) return;

                    // The set is replaced before the DataSource is assigned. That way the repaint
                    // triggered by rebinding already colours rows with the new set.
                    pismaZZaleglymTerminem = zalegle; // zaległe terminy używane przez kolumnę TerminZaleglego i RowStyle
                    gridControl.DataSource = otrzymana.View;
                    wczytajPdf();

                    // Taimer może być wyłączony na podczas bierzącej aktywności okna
                    if (poprzedniaIlosc != otrzymana.View.Count && timer.Enabled)
                    {
                        if (main.WindowState == FormWindowState.Minimized)
                            alertControl.Show(this, "Sekretariat", "Pojawiła się nowa korespondencja otrzymana.");
                    }

                    iloscKorespondencji = otrzymana.View.Count;
                }

                if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana && wyslana != null)
                {
                    ImportEmailOtrzymanaribbonPageGroup.Visible = false;
                    KsefribbonPageGroup.Visible = false;
                    MetrykaDokumentubarButtonItem.Visibility = BarItemVisibility.Never;

                    var wyslanaLista = wyslana;
                    await Task.Run(() =>
                    {
                        wyslanaLista.ListaKorespondencji(dateFrom, dateTo);
                        zalegle = PismaZZaleglymTerminem(Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana, modul, op, out bladTerminow);
                    });

                    if (IsDisposed || Disposing) return;

                    pismaZZaleglymTerminem = zalegle;
                    gridControl.DataSource = wyslana.View;

                    // Unlike the received branch, this alert is not gated on the timer being
                    // enabled.
                    if (poprzedniaIlosc != wyslana.View.Count)
                    {
                        if (main.WindowState == FormWindowState.Minimized)
                            alertControl.Show(this, "Sekretariat", "Pojawiła się nowa korespondencja wysłana.");
                    }

                    iloscKorespondencji = wyslana.View.Count;
                }
            }
            catch (Exception ex)
            {
                // A failure in either query ends up here. Any overdue-task message already
                // captured is still shown after the finally block.
                ShowDialogInfo(ex);
            }
            finally
            {
                // The wait form is closed only when this call asked for it and it is actually
                // visible.
                if (showWaitForm && SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                _isLoading = false;
            }

            PokazBladTerminow(bladTerminow);

            // Any number of requests that arrived during the load collapse into a single rerun.
            // For example, three timer ticks during one load cause one more load, with the same
            // wait-form setting.
            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                await WczytajDaneAsync(showWaitForm);
            }
        }

        /// <summary>
        /// Zaległe zadania per pismo - wyznaczane raz na cały zestaw.
        /// Brak modułu Zadań = pusty zestaw. Ewentualny błąd zwracany jest w parametrze blad (wtedy pusty zestaw).
        /// </summary>
        static HashSet<int> PismaZZaleglymTerminem(Sekretariat.Base.Enum.Administracja.TypEwidencji t, bool modul, Operatorzy op, out string blad)
        {
            blad = null;
            if (!modul) return new HashSet<int>();
            try { return new ListaZadanClass(op).PismaZZaleglymTerminem(t); }
            catch (Exception ex) { blad = ex.Message; return new HashSet<int>(); }
        }

        // Błąd sprawdzania zaległych terminów pokazywany jest tylko raz.
        void PokazBladTerminow(string bladTerminow)
        {
            // A null message means no error. After the first message, later errors are ignored for
            // this form instance.
            if (bladTerminow != null && !bladTerminowPokazany)
            {
                bladTerminowPokazany = true;
                MsgInfo("Nie udało się sprawdzić zaległych terminów zadań: " + bladTerminow);
            }
        }

        // Kolumna TerminZaleglego jest niezależna - wartość bierzemy z cache zbioru identyfikatorów
        private void ListaKorespondencjigridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only get requests for the overdue column are answered; requests for other columns
            // and set requests return unchanged.
            if (e.Column != TerminZaleglygridColumn || !e.IsGetData) return;
            var row = e.Row as KorespondencjaData;
            // A row that is not KorespondencjaData, or whose Id is not in the current set, shows
            // false.
            e.Value = row != null && pismaZZaleglymTerminem.Contains(row.Id);
        }

        private void ListaKorespondencjigridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, such as group rows, so they keep the default
            // look.
            if (e.RowHandle < 0) return;
            var row = ListaKorespondencjigridView.GetRow(e.RowHandle) as KorespondencjaData;
            if (row != null && pismaZZaleglymTerminem.Contains(row.Id))
            {
                // UseBackColor must be set as well, or the grid ignores the assigned colour.
                e.Appearance.BackColor = TloTerminuZaleglego;
                e.Appearance.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// Each check only disables or hides items and never re-enables them, so calling Prawa
        /// again cannot restore an item that the designer state or an earlier call turned off.
        /// License checks hide the archive and workflow features regardless of operator rights.
        /// </summary>
        public void Prawa()
		{
			Rights rights = new Rights(main._login.Operator);

			if(!rights.IsAvailable("[Z] Korespondencja:Dodawanie"))
			{
				NowaksimpleButton.Enabled = false;
			}

			if (!rights.IsAvailable("[Z] Korespondencja:Kasowanie"))
			{
				UsunsimpleButton.Enabled = false;
			}

			if (!rights.IsAvailable("[Z] Korespondencja:Anulowanie"))
			{
				AnulujsimpleButton.Enabled = false;
			}

			if(!rights.IsAvailable("Import korespondencji z maila"))
			{
				ImportEmailOtrzymanabarButtonItem.Enabled = false;
			}

			if (!rights.IsAvailable("Import korespondencji z folderu"))
			{
				ImportFolderOtrzymanabarButtonItem.Enabled = false;
			}

			if (!rights.IsAvailable("Pobieranie faktur z KSeF"))
			{
				PobierzKsefbarButtonItem.Enabled = false;
			}

			if (!main._licencja.LicencjaArchiwum)
			{
				ArchiwizujZaznaczoneribbonPageGroup.Visible = false;
				ArchiwumgridColumn.Visible = false;
			}
            if (!main._licencja.LicencjaWorkflow)
			{
				WorkFlowribbonPageGroup.Visible = false;
			}
        }

		public void WygladListy()
		{
			try
			{
                // The view name is set before OrganizatorListy.Organizator receives the view, so
                // the organizer sees a fixed name that differs between the received and sent
                // lists.
                if (otrzymana != null) ListaKorespondencjigridView.Name = "ListaKorespondencjiOtrzymanejgridView"; // Ustalam nazwę musi być stała
                if (wyslana != null) ListaKorespondencjigridView.Name = "ListaKorespondencjiWyslanejgridView"; // Ustalam nazwę musi być stała
                // The person column exists only on the sent list; every other form instance
                // removes it before the layout is applied.
                if (wyslana == null) ListaKorespondencjigridView.Columns.Remove(OsobagridColumn);

                OrganizatorListy.Organizator(ListaKorespondencjigridView, main._login.Operator);
			}
			catch (Exception e)
			{
				// A layout error is shown to the user and does not stop the form from opening.
				ShowDialogInfo(e);
			}
		}

		private void item_Click(object sender, EventArgs e)
		{
			// The sender must be a Control. The organizer window is placed 300 pixels left of and
			// 30 below the sender's Location, which is measured in its parent's coordinates.
			System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
			OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(ListaKorespondencjigridView, main);
			organizatorListyFRM.StartPosition = FormStartPosition.Manual;
			organizatorListyFRM.Location = new System.Drawing.Point(control.Location.X - 300, control.Location.Y + 30);
			// Shown non-modally, so the list stays usable while the organizer is open.
			organizatorListyFRM.Show();
		}
		
		public void AddOtrzymanaItem(Otrzymana item)
		{
			if (otrzymana != null)
			{
                // The record is appended to the loaded view. The grid is then bound to a new list
                // sorted by Numer, highest first, rather than to the view itself, until the next
                // load binds the view again.
                KorespondencjaData korespondencja = (KorespondencjaData)item;
				otrzymana.View.Add(korespondencja);
				gridControl.DataSource = otrzymana.View.OrderByDescending(o => o.Numer).ToList();
			}
		}

		/// <summary>
		/// Same as AddOtrzymanaItem for sent correspondence; it does nothing on a received-list
		/// form.
		/// </summary>
		public void AddWyslanaItem(Wyslana item)
		{
			if (wyslana != null)
			{
                KorespondencjaData korespondencja = (KorespondencjaData)item;
				wyslana.View.Add(korespondencja);
				gridControl.DataSource = wyslana.View.OrderByDescending(o => o.Numer).ToList();
			}
		}

		public void SaveRefresh()
		{
			// The grid is redrawn before saving, so edits made through the grid appear even if the
			// save then throws.
			gridControl.RefreshDataSource();
			gridControl.Refresh();

			// Any type other than Otrzymana goes to wyslana.Save.
			if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
				otrzymana.Save();
			else
				wyslana.Save();
		}

		/// <summary>
		/// Takes an object parameter holding a List of KorespondencjaData, which fits a thread
		/// start with one argument. It reads the operator and register type once, then sends one
		/// notification per record.
		/// </summary>
		private void WyslijEmaile(object Korespondencja)
		{
			try
			{
                // Background thread: own WinForms look context
                // - DevExpress appearance otherwise falls back to the process-wide template
                Program.UstawWygladDomyslny();

                // Any other argument type throws here, and the outer catch reports the exception.
                List<KorespondencjaData> korespondencje = (List<KorespondencjaData>)Korespondencja;
				Operatorzy operatorzy = main._login.Operator;
				Sekretariat.Base.Enum.Administracja.TypEwidencji ew = typ;

				MsgInfo("Rozpoczęto wysyłanie korespondencji");

				// Raport błędów wysyłki akumulowany i pokazywany na końcu
				var wynik = new WynikWysylki();

				for (int i = 0; i < korespondencje.Count; i++)
				{
					var k = korespondencje[i];
					// Null entries are skipped and never show up in the summary.
					if (k == null) continue;

					try
					{
						// The register type selects the notification method. For any other type a
						// record is passed over without any action.
						if (ew == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
							WyslijPowiadomienieOtrzymanej(k, operatorzy, wynik);
						else if (ew == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana)
							WyslijPowiadomienieWyslanej(k, operatorzy, wynik);
					}
					catch (Exception ex) when (CzyBladCalejWysylki(ex)) // błąd konfiguracji (brak konta/nadawcy/bazy danych) - kolejny rekord też polegnie, więc nie zalewamy wyjątkami
					{
						wynik.Przerwano = OpisBledu(ex);
						for (int p = i; p < korespondencje.Count; p++) // pozostałe rekordy nie zostały podjęte - nie przepadają po cichu
							if (korespondencje[p] != null)
								wynik.NieWyslano.Add(korespondencje[p].NumerPelny + ": wysyłka przerwana");
						break;
					}
					catch (Exception ex)
					{
						// Any other error is recorded against this record only, and sending
						// continues with the next one.
						wynik.NieWyslano.Add(k.NumerPelny + ": " + OpisBledu(ex));
					}
				}

				// The summary appears only when at least one record failed or the run was
				// interrupted; a fully successful run shows only the start message.
				if (wynik.NieWyslano.Count > 0 || wynik.Przerwano != null)
					PokazPodsumowanieWysylki(wynik);
			}
			catch (Exception e) // bład wątku
			{
				// Catches errors outside the per-record handling, such as a failed cast of the
				// argument or an exception thrown from the summary.
				ShowDialogInfo(e);
			}
		}
    }
}
