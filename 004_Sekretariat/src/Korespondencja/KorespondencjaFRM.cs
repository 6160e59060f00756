/*
 * Registers one piece of correspondence, either received (Otrzymana) or sent (Wyslana), and the
 * TypEwidencji given to each constructor decides which item wrapper the form works on. Each
 * constructor follows the same sequence: designer setup, scanner creation, storing main and typ, a
 * fresh data context, then the item wrapper, which is either built around an existing database
 * record or gets a null record. After that it loads dictionaries, bindings, validation, rights and
 * list appearance, and wires the drag-and-drop delegate. The email and e-delivery constructors
 * then prefill the subject, a note, the contractor and the attachments from the message.
 * ReadOnlyControls hides the action buttons and walks the whole control tree to lock every editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Sekretariat;
using Sekretariat.Base;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Korespondencja;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Skaner;
using Sekretariat.Słowniki;
using Sekretariat.WorkFlow;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Archiwum;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Umowy;
using Sekretariat.Wydruki;
using Sekretariat.Zadania;
using DataBase = Sekretariat.Base.DataBase;
using Slowniki = Sekretariat.Base.DataBase.Slowniki;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        #region Globalny
        /// <summary>
        /// Source of _login.Operator, which every constructor passes to the OtrzymanaItem or
        /// WyslanaItem it creates.
        /// </summary>
        private Main main;
        /// <summary>
        /// Chooses the branch in WczytajSłowniki, DodajZMaila and DodajZEdoreczenia, each of which
        /// tests only the values Otrzymana and Wyslana.
        /// </summary>
        private TypEwidencji typ;
        /// <summary>
        /// Set by the constructors that take no record when typ is Otrzymana, and always set by the
        /// constructors that take a DataBase.Otrzymana, whatever typ is.
        /// </summary>
        private OtrzymanaItem otrzymana;
        /// <summary>
        /// Set by the constructors that take no record when typ is Wyslana, and always set by the
        /// constructors that take a DataBase.Wyslana.
        /// </summary>
        private WyslanaItem wyslana;
        /// <summary>
        /// Each form instance creates its own context in its constructor; DodajZMaila uses it to
        /// look up contractors and contact persons by email address.
        /// </summary>
        private DataBase.BazaDataContext dc;
        private Helper helper = new Helper();
        /// <summary>
        /// Assigned only by the constructors that receive a KorespondencjaListaFRM; in every other
        /// constructor it stays null.
        /// </summary>
        private KorespondencjaListaFRM lista;
        private bool ZmianaNumeracji = false;
        /// <summary>
        /// Stays null when the Skanuj constructor throws, because AddTwain swallows the exception.
        /// </summary>
        private Skanuj skaner;
        /// <summary>
        /// Assigned only by the serial-scanning constructor, which leaves lista null.
        /// </summary>
        private SkanowanieSeryjneFRM skanSeryjny;
        private KorespondencjaWorkflowClass workFlow;
        private Edoreczenia.Base.Database.BazaDataContext dataContextEdoreczenia;
        /// <summary>
        /// Every constructor assigns AddFileDragDrop here as its last setup step, after the
        /// dictionaries and bindings are in place.
        /// </summary>
        private DelegateOpenFile m_DelegateOpenFile;
        private PrzekazDoClass przekazDoZrodlo;
        private bool przekazanoTylkoDoOdczytu = false;
        private bool ladowanieDanych = false;
        private int? kontrahentPodpowiedziOsoby = null;
        private bool poleOsobyPokazane = false;

        private GroupControl NazwagroupControl;
        private SimpleButton AnulujsimpleButton;
        private DateEdit DataWprowadzeniadateEdit;
        private LabelControl DataWprowadzenialabelControl;
        private TextEdit LPtextEdit;
        private LabelControl LpRejestrulabelControl;
        private DateEdit DataDokumentudateEdit;
        private LabelControl DataDokumentulabelControl;
        private TextEdit NrDokumentutextEdit;
        private LabelControl NrDokumentulabelControl;
        private LabelControl DotyczylabelControl;
        private LookUpEdit RodzajDokumentulookUpEdit;
        private ButtonEdit MenuKontrahentbuttonEdit;
        private LabelControl KontrahentkalabelControl;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage OgolnextraTabPage;
        private XtraTabPage UwagixtraTabPage;
        private GroupControl DaneNadawczegroupControl;
        private ComboBoxEdit StatuscomboBoxEdit;
        private LabelControl StatuslabelControl;
        private LabelControl WartosclabelControl;
        private LabelControl WagalabelControl;
        private LabelControl KwotaPobranialabelControl;
        private LabelControl NrNadawczylabelControl;
        private LabelControl OplatalabelControl;
        private SpinEdit OplataspinEdit;
        private SpinEdit KwotaspinEdit;
        private SpinEdit WagaspinEdit;
        private SpinEdit WartoscspinEdit;
        private LabelControl labelControl8;
        private TextEdit NrNadawczytextEdit;
        private LookUpEdit RodzajPrzesylkilookUpEdit;
        private MemoEdit UwagimemoEdit;
        private XtraTabPage ZalacznikixtraTabPage;
        private GroupControl groupControl2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private ButtonEdit MenubuttonEdit;
        private GridControl ZalacznikigridControl;
        private GridView KorespondencjaZalacznikigridView;
        private GridColumn NazwagridColumn;
        private SpinEdit NumerspinEdit;
        private LabelControl NumerlabelControl;
        private XtraTabPage ZmianyxtraTabPage;
        private GroupControl groupControl1;
        private GridControl ZmianygridControl;
        private GridView KorespondencjaZmianygridView;
        private GridColumn DatagridColumn;
        private GridColumn Info;
        private GridColumn Operator;
        private ButtonEdit SkanerbuttonEdit;
        private ButtonEdit SkanujSQLbuttonEdit;
        private RibbonControl ribbonControl1;
        private RibbonPage KorespondencjaribbonPage;
        private RibbonPageGroup ribbonPageGroup1;
        private BarCheckItem PomocbarCheckItem;
        private LabelControl AprawalabelControl;
        private LookUpEdit SprawalookUpEdit;
        private LabelControl labelControl1;
        private TextEdit DokumentPowiazanytextEdit;
        private ComboBoxEdit PowiazanyTypcomboBoxEdit;
        private ButtonEdit PowiazaniebuttonEdit;
        private ContextMenuStrip OrganizatorListycontextMenuStrip;
        private ToolStripMenuItem organizatorListyToolStripMenuItem;
        private ButtonEdit PrzekazanobuttonEdit;
        private CheckEdit WysylajEmailcheckEdit;
        private LabelControl TematlabelControl;
        private BarButtonItem DokumentArchiwumbarButtonItem;
        private RibbonPageGroup DokumentArchiwumribbonPageGroup;
        private LabelControl SygnaturalabelControl;
        private DateEdit DataPrzesylkidateEdit;
        private LabelControl labelControl3;
        private DateEdit SygnaturadateEdit;
        private ComboBoxEdit SpolkacomboBoxEdit;
        private LabelControl labelControl12;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private BarButtonItem WyslijMailembarButtonItem;
        private RibbonPageGroup WyslijMailemribbonPageGroup;
        private ComboBoxEdit IlDnicomboBoxEdit;
        private LabelControl IlDnilabelControl;
        private XtraTabPage NotatkixtraTabPage;
        private NotatkiControl notatkiControl;
        private ComboBoxEdit TemattextEdit;
        private BindingSource kontrahenciBindingSource;
        private GridLookUpEdit KontrahentgridLookUpEdit;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn1;
        private SimpleButton WyslijEmailDoKontrahentasimpleButton;
        private GroupControl DaneFinansowegroupControl;
        private DateEdit TerminPlatnoscidateEdit;
        private SpinEdit WartoscBruttospinEdit;
        private SpinEdit WartoscVatspinEdit;
        private SpinEdit WartoscNettospinEdit;
        private LabelControl WartoscVATlabelControl;
        private LabelControl TerminPlatnoscilabelControl;
        private LabelControl WartoscBruttolabelControl;
        private LabelControl WartoscNettolabelControl;
        private RibbonPageGroup DrukujribbonPageGroup;
        private BarSubItem DrukujbarSubItem;
        private BarButtonItem MetrykaDokumentubarButtonItem;
        private BarButtonItem ZalacznikMetrykabarButtonItem;
        private PdfPreviewUserControl pdfPreviewUserControl2;
        private DropDownButton ZapiszZamknijdropDownButton;
        private PopupMenu popupMenu1;
        private BarButtonItem ZapiszbarButtonItem;
        private XtraTabPage WorkFlowxtraTabPage;
        private DiagramControlEx WorkFlowdiagramControl;
        private ComboBoxEdit PrzekazanoItemcomboBoxEdit;
        private PrzekazanoControl przekazanoControl;
        private LabelControl PrzekazanoDolabelControl;
        private LabelControl OsobalabelControl;
        private ComboBoxEdit OsobacomboBoxEdit;
        private BarButtonItem TerminOdpowiedzibarButtonItem;
        private RibbonPageGroup TerminOdpowiedziribbonPageGroup;
        private XtraTabPage ZadaniaxtraTabPage;
        private SimpleButton OtworzZadaniesimpleButton;
        private GridControl ZadaniaPismagridControl;
        private GridView KorespondencjaZadaniagridView;
        private GridColumn ZadanieTematgridColumn;
        private GridColumn ZadanieCzasDogridColumn;
        private GridColumn ZadanieStatusgridColumn;
        private GridColumn ZadanieDlaKogogridColumn;
        private GridColumn ZadanieZlecajacygridColumn;
        private GridColumn ZadanieKategoriagridColumn;

        private IContainer components = null;


        /// <summary>
        /// Returns the list form this form was opened from, or null when the form was created by a
        /// constructor without a list parameter.
        /// </summary>
        public KorespondencjaListaFRM Lista
        {
            get { return lista; }
        }

        #endregion

        #region Inicjalizacja

        /// <summary>
        /// Used for a new entry opened from the list, where the item wrapper gets a null record.
        /// InitializeComponent must run first and typ and the wrapper must be set before
        /// WczytajSłowniki, because that method fills designer controls and calls methods on
        /// otrzymana or wyslana.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, KorespondencjaListaFRM lista)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            this.lista = lista;
            dc = new DataBase.BazaDataContext();

            if (typ == TypEwidencji.Otrzymana) otrzymana = new OtrzymanaItem(null, main._login.Operator);
            if (typ == TypEwidencji.Wyslana) wyslana = new WyslanaItem(null, main._login.Operator);

            // This order matters because Bindowanie and the later steps run on controls whose
            // dictionaries WczytajSłowniki has just filled.
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;
        }

        /// <summary>
        /// Same setup as the list variant, but the caller is a serial-scanning form that is kept in
        /// skanSeryjny, so lista and Lista remain null.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, SkanowanieSeryjneFRM skanSeryjny)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            this.skanSeryjny = skanSeryjny;
            dc = new DataBase.BazaDataContext();

            if (typ == TypEwidencji.Otrzymana) otrzymana = new OtrzymanaItem(null, main._login.Operator);
            if (typ == TypEwidencji.Wyslana) wyslana = new WyslanaItem(null, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;
        }

        /// <summary>
        /// Opens an existing received record from the list. The wrapper is built from KorOtrzymana
        /// even if typ is not Otrzymana, so the caller has to pass a matching typ for the typ-based
        /// branches to use this wrapper.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, KorespondencjaListaFRM lista, DataBase.Otrzymana KorOtrzymana)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            this.lista = lista;
            dc = new DataBase.BazaDataContext();

            otrzymana = new OtrzymanaItem(KorOtrzymana, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;

            // Runs the document-number field's leave handler once, after all setup, with null for
            // both sender and event args, as if the user had just left that field.
            NrDokumentutextEdit_Leave(null, null);
        }

        /// <summary>
        /// Opens an existing sent record from the list. Unlike the received variant, it does not
        /// call NrDokumentutextEdit_Leave afterwards.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, KorespondencjaListaFRM lista, DataBase.Wyslana KorWyslana)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            this.lista = lista;
            dc = new DataBase.BazaDataContext();

            wyslana = new WyslanaItem(KorWyslana, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;
        }

        /// <summary>
        /// Same as the received-record constructor with a list, except that lista stays null. It
        /// also ends with the number field's leave handler.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, DataBase.Otrzymana KorOtrzymana)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            dc = new DataBase.BazaDataContext();

            otrzymana = new OtrzymanaItem(KorOtrzymana, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;

            NrDokumentutextEdit_Leave(null, null);
        }

        /// <summary>
        /// Opens an existing sent record without a list form; lista stays null and no leave handler
        /// is called.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, DataBase.Wyslana KorWyslana)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            dc = new DataBase.BazaDataContext();

            wyslana = new WyslanaItem(KorWyslana, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;
        }

        /// <summary>
        /// Creates the scanner wrapper and ignores any exception, so the form still opens when
        /// scanner creation fails, and skaner is then null.
        /// </summary>
        private void AddTwain()
        {
            try
            {
                skaner = new Skanuj();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Creates an empty item of the given type and prefills it from an email.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, WiadomosciEmail email)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            dc = new DataBase.BazaDataContext();

            if (typ == TypEwidencji.Otrzymana) otrzymana = new OtrzymanaItem(null, main._login.Operator);
            if (typ == TypEwidencji.Wyslana) wyslana = new WyslanaItem(null, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;

            // Prefilling comes last, so the subject dictionary, bindings and attachment grid are
            // already set up when DodajZMaila writes to them.
            DodajZMaila(email);
        }

        /// <summary>
        /// Creates an empty item of the given type and prefills it from an e-delivery message
        /// through DodajZEdoreczenia, which also runs after all setup.
        /// </summary>
        public KorespondencjaFRM(Main main, TypEwidencji typ, Edoreczenia.Base.Database.EdoreczeniaMessage edoreczenie)
        {
            InitializeComponent();

            AddTwain();

            this.main = main;
            this.typ = typ;
            dc = new DataBase.BazaDataContext();

            if (typ == TypEwidencji.Otrzymana) otrzymana = new OtrzymanaItem(null, main._login.Operator);
            if (typ == TypEwidencji.Wyslana) wyslana = new WyslanaItem(null, main._login.Operator);

            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            WygladListy();

            m_DelegateOpenFile = AddFileDragDrop;

            DodajZEdoreczenia(edoreczenie);
        }

        #endregion

        #region Metody i Funkcje

        /// <summary>
        /// Copies an email into the form: the subject (through Truncate(150)), the date if present,
        /// the link to the source message, the body as a note, a matched contractor and the
        /// attachments.
        /// </summary>
        void DodajZMaila(WiadomosciEmail email)
        {
            TemattextEdit.Text = email.Temat.Truncate(150);
            // When the email has no date, the document date control keeps whatever value it
            // already holds.
            if (email.Data.HasValue) DataDokumentudateEdit.DateTime = email.Data.Value;
            PrzypiszKorespondencje(email, TypEwidencji.Email);

            // A null DostepnyHTML counts as false, so the plain-text body is used unless HTML is
            // marked as available.
            if (email.DostepnyHTML.GetValueOrDefault(false)) notatkiControl.DodajNotatke(email.TrescHtml);
            else notatkiControl.DodajNotatke(email.TrescTekst);

            // Contractor matching first looks for Kontrahenci.KontaktEmail equal to the sender,
            // then for a contact person whose Email1 or Email2 is equal to it, and takes that
            // person's contractor. FirstOrDefault means that with several matches only the first
            // row returned is used, and when nothing matches no contractor is added.
            if (!string.IsNullOrEmpty(email.OdEmail))
            {
                Kontrahenci _k = dc.Kontrahencis.Where(w => w.KontaktEmail == email.OdEmail).FirstOrDefault();
                if (_k == null)
                {
                    var oKontakt = dc.OsobyKontaktowes.Where(w => w.Email1 == email.OdEmail || w.Email2 == email.OdEmail).FirstOrDefault();

                    if (oKontakt != null)
                        AddKontrahent(oKontakt.Kontrahenci);
                }
                else
                    AddKontrahent(_k);
            }

            // Each generic attachment is copied into the type-specific entity (name and content)
            // and added through the item wrapper. The grid's DataSource is reassigned after every
            // add, and when there are no attachments it is not touched.
            ZalacznikiClass zalaczniki = new ZalacznikiClass(email);

            foreach (Zalaczniki zal in zalaczniki.ZalacznikiLista)
            {
                // This branch and the next test typ separately, so for a type other than Otrzymana
                // or Wyslana the attachments are read but none is added.
                if (typ == TypEwidencji.Otrzymana)
                {
                    ZalacznikiOtrzymane _zal = new ZalacznikiOtrzymane();
                    _zal.Zalacznik = zal.Zalacznik;
                    _zal.Nazwa = zal.Nazwa;
                    otrzymana.DodajZalacznik(_zal);
                    ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                }
                if (typ == TypEwidencji.Wyslana)
                {
                    ZalacznikiWyslane _zal = new ZalacznikiWyslane();
                    _zal.Zalacznik = zal.Zalacznik;
                    _zal.Nazwa = zal.Nazwa;
                    wyslana.DodajZalacznik(_zal);
                    ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                }
            }
        }

        /// <summary>
        /// Copies an e-delivery message into the form: the subject through SafeSubstring(0, 149),
        /// the message id as the document number, the link to the source message, a non-empty text
        /// body as a note, and the attachments.
        /// </summary>
        void DodajZEdoreczenia(EdoreczeniaMessage edoreczenie)
        {
            TemattextEdit.Text = edoreczenie.EdoreczeniaMessageMetadata.Subject.SafeSubstring(0, 149);
            NrDokumentutextEdit.Text = edoreczenie.EdoreczeniaMessageMetadata.MessageId;
            PrzypiszKorespondencje(edoreczenie, TypEwidencji.Edoreczenia);

            // An empty or null body adds no note at all, so the notes list is not given a blank
            // entry.
            if (!string.IsNullOrEmpty(edoreczenie.TextBody)) notatkiControl.DodajNotatke(edoreczenie.TextBody);

            // Same copy loop as for email, except that attachments are filtered by name first.
            ZalacznikiClass zalaczniki = new ZalacznikiClass(edoreczenie);

            foreach (Zalaczniki zal in zalaczniki.ZalacznikiLista)
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    // The name is lowercased and searched for "zip" anywhere. For example,
                    // "umowa.ZIP" becomes "umowa.zip" and is skipped, and "zipper.pdf" is skipped
                    // too, while "pismo.pdf" is added.
                    if (!zal.Nazwa.ToLower().Contains("zip"))
                    {
                        ZalacznikiOtrzymane _zal = new ZalacznikiOtrzymane();
                        _zal.Zalacznik = zal.Zalacznik;
                        _zal.Nazwa = zal.Nazwa;
                        otrzymana.DodajZalacznik(_zal);
                        ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                    }
                }
                if (typ == TypEwidencji.Wyslana)
                {
                    // Same name filter as the received branch, applied to sent attachments.
                    if (!zal.Nazwa.ToLower().Contains("zip"))
                    {
                        ZalacznikiWyslane _zal = new ZalacznikiWyslane();
                        _zal.Zalacznik = zal.Zalacznik;
                        _zal.Nazwa = zal.Nazwa;
                        wyslana.DodajZalacznik(_zal);
                        ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the form's dropdowns for the current typ: the status list, document types,
        /// shipment types and cases from the item wrapper, then companies and document subjects
        /// from the shared dictionaries. Any exception is shown through ShowDialogInfo, and
        /// controls filled before the failure keep their items.
        /// </summary>
        public void WczytajSłowniki()
        {
            try
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    // The two fixed statuses are added before the additional ones from the
                    // dictionary, so index 0 is "Wprowadzona" for received items.
                    StatuscomboBoxEdit.Properties.Items.Add("Wprowadzona");
                    StatuscomboBoxEdit.Properties.Items.Add("Zatwierdzona");
                    RodzajDokumentulookUpEdit.Properties.DataSource = otrzymana.GetRodzajeDokumentow();
                    RodzajDokumentulookUpEdit.Properties.ForceInitialize();
                    RodzajPrzesylkilookUpEdit.Properties.DataSource = otrzymana.GetRodzajPrzesylki();
                    SprawalookUpEdit.Properties.DataSource = otrzymana.GetSprawy();

                    foreach (Slowniki slo in otrzymana.GetDodatkoweStatusy())
                    {
                        StatuscomboBoxEdit.Properties.Items.Add(slo.Nazwa);
                    }
                }
                if (typ == TypEwidencji.Wyslana)
                {
                    // For sent items the fixed pair is "Wprowadzona" and "Wysłana", again followed
                    // by the dictionary statuses.
                    StatuscomboBoxEdit.Properties.Items.Add("Wprowadzona");
                    StatuscomboBoxEdit.Properties.Items.Add("Wysłana");
                    RodzajDokumentulookUpEdit.Properties.DataSource = wyslana.GetRodzajeDokumentow();
                    RodzajDokumentulookUpEdit.Properties.ForceInitialize();
                    RodzajPrzesylkilookUpEdit.Properties.DataSource = wyslana.GetRodzajPrzesylki();
                    SprawalookUpEdit.Properties.DataSource = wyslana.GetSprawy();

                    foreach (Slowniki slo in wyslana.GetDodatkoweStatusy())
                    {
                        StatuscomboBoxEdit.Properties.Items.Add(slo.Nazwa);
                    }

                    // The person field is prepared only for sent correspondence; the received
                    // branch never calls this.
                    PokazPoleOsoba();
                }

                // Selects the first status, which is "Wprowadzona" in both branches, as the
                // starting value.
                StatuscomboBoxEdit.SelectedIndex = 0;

                // All three lookups store the row's Id as their value and show its Nazwa. These
                // members are set after the data sources have been assigned above.
                RodzajDokumentulookUpEdit.Properties.ValueMember = "Id";
                RodzajDokumentulookUpEdit.Properties.DisplayMember = "Nazwa";

                RodzajPrzesylkilookUpEdit.Properties.ValueMember = "Id";
                RodzajPrzesylkilookUpEdit.Properties.DisplayMember = "Nazwa";

                SprawalookUpEdit.Properties.ValueMember = "Id";
                SprawalookUpEdit.Properties.DisplayMember = "Nazwa";

                // Companies and subjects are filled from the same dictionary types regardless of
                // typ. AddRange appends, so calling this method again would list each entry twice.
                SpolkacomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.Spolki).ToList());

                TemattextEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.TematDokumentu).ToList());
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Recursively sets ReadOnly on every DevExpress editor below the given collection. An
        /// editor is updated but not searched further, while any other control is searched through
        /// its own Controls. For example, tab control, tab page, group control, TextEdit: only the
        /// TextEdit gets the flag.
        /// </summary>
        private void UpdateChildren(Control.ControlCollection controls, bool readOnly)
        {
            foreach (Control control in controls)
            {
                if (control is BaseEdit)
                {
                    ((BaseEdit)control).Properties.ReadOnly = readOnly;

                }
                else
                {
                    //Call itself to get any BaseEdits on the subcontrol
                    UpdateChildren(control.Controls, readOnly);
                }
            }
        }

        /// <summary>
        /// Hides the action button editors, switches the forwarding control and notes to read-only,
        /// and then locks every editor on the form. The hidden buttons are also editors, so they
        /// get ReadOnly set in the walk as well.
        /// </summary>
        private void ReadOnlyControls()
        {
            MenubuttonEdit.Visible = false;
            SkanerbuttonEdit.Visible = false;
            SkanujSQLbuttonEdit.Visible = false;
            PrzekazanobuttonEdit.Visible = false;
            UstawPrzekazanoReadOnly(true);
            MenuKontrahentbuttonEdit.Visible = false;
            PowiazaniebuttonEdit.Visible = false;
            notatkiControl.ReadOnly();

            // Same walk as UpdateChildren, started at the form's own top-level controls; editors
            // nested inside tabs and groups are reached through the recursive call.
            foreach (Control control in this.Controls)
            {
                if (control is BaseEdit)
                {
                    ((BaseEdit)control).Properties.ReadOnly = true;

                }
                else
                {
                    //Call itself to get any BaseEdits on the subcontrol
                    UpdateChildren(control.Controls, true);
                }
            }
        }

        #endregion
    }
}
