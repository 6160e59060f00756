/*
 * Holds the state and setup for the parameters form: designer controls, the configuration and
 * mailbox collections it edits, and three static refresh hooks. The constructor creates the
 * controls, makes a fresh configuration object, then runs the rights, validation and binding steps
 * in that order, and publishes the hooks last. Other code can call the hooks to make this form
 * reload the e-mail, e-Delivery or KSeF mailbox lists and rebind the matching grids. The static
 * hooks are shared by every instance, so refresh calls reach only the most recently constructed
 * form.
 */
using DevExpress.XtraEditors;
using Sekretariat.Słowniki;
using Sekretariat.Wydruki;
using Sekretariat.Korespondencja.Ksef;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        /// <summary>
        /// Replaced with a new Konfiguracja in the constructor, so each opening of the form works
        /// on its own configuration object rather than one shared between instances.
        /// </summary>
        private Konfiguracja konfiguracja;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so it is
        /// already non-null while InitializeComponent and the later setup steps execute.
        /// </summary>
        private NumerDokumentu nrdokumentu = new NumerDokumentu();
        /// <summary>
        /// The window passed in by the caller; the form only keeps a reference to it and never
        /// creates or replaces it in the code here.
        /// </summary>
        private Sekretariat.Main main;
        /// <summary>
        /// These three collections are not assigned in the constructor; until something sets them,
        /// the matching Wczytaj…Skrzynek… methods see null and leave their grids untouched.
        /// </summary>
        private SkrzynkiMailoweClass skrzynkiEmail;
        private SkrzynkiEdoreczeniaClass skrzynkiEdoreczenia;
        private KsefSkrzynkiClass skrzynkiKsef;
        /// <summary>
        /// Nothing in the code here assigns or reads this field.
        /// </summary>
        private PowiadomieniaPushData push;

        /// <summary>
        /// The three delegates are static, so all instances share them. Each constructor overwrites
        /// them with its own methods, which means a refresh always goes to the last form
        /// constructed. The delegate also keeps that form reachable until another instance replaces
        /// it. Before any form has been constructed they are null, so callers must check before
        /// invoking.
        /// </summary>
        public static OdswiezListeEmail OdswiezSkrzynkiEmail;
        public static OdswiezListeEdoreczenia OdswiezSkrzynkiEdoreczenia;
        public static OdswiezListeKsef OdswiezSkrzynkiKsef;

        /// <summary>
        /// Controls below are declared for the designer-generated layout; they are dereferenced by
        /// Validacja and the refresh methods, so they must exist before those run.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl extraTabControl;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraEditors.GroupControl NumeracjagroupControl;
        private DevExpress.XtraEditors.LabelControl PrzykladWyslanalabelControl;
        private DevExpress.XtraEditors.LabelControl PrzykOtrzymanalabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton DodajWyslanesimpleButton;
        private DevExpress.XtraEditors.SimpleButton DodajOtrzymaneksimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonWyslanecomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit SeparatorWyslanetextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonOtrzymanecomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit SeparatorOtrzymanetextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit FormatWyslanetextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit FormatOtrzymanetextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Receives the three separator rules added in Validacja; one provider holds the rules for
        /// every validated editor on the form.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Spin editors for sizes, DPI, zero padding, days and ports hold numeric settings; any
        /// limits on their range are not set in the code here.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit MaxRozmiarZalacnikaspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ZazwalajNaZalcheckEdit;
        private DevExpress.XtraTab.XtraTabPage OgolneCdxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Password-type settings such as this one are plain TextEdit fields; nothing shown here
        /// masks them or changes how their text is stored.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit HasloPowiadomieniatextEdit;
        private DevExpress.XtraEditors.TextEdit SmtpPowiadomieniatextEdit;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.TextEdit EmailtextEdit;
        private DevExpress.XtraEditors.SimpleButton TestsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton DodajDelegacjasimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonDelegacjacomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit SeparatorDelegacjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit MaskaDelegacjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ButtonEdit FolderZalacznikowbuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit DPIspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraTab.XtraTabPage ArchiwumxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton DodajSegregatorysimpleButton;
        /// <summary>
        /// The grids hold the lists the form edits; the three mailbox grids further down are
        /// refilled by the Wczytaj…Skrzynek… methods through their DataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl SegregatorygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SegregatorygridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit DopelnienieZeramispinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit CzlonAutonumeracjitextEdit;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton TestujPolaczenieSMSsimpleButton;
        private DevExpress.XtraEditors.TextEdit SmsHaslotextEdit;
        private DevExpress.XtraEditors.TextEdit SmsLogintextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit SMSNadawcatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraTab.XtraTabControl ArchiwumxtraTabControl;
        private DevExpress.XtraTab.XtraTabPage SegregatoryxtraTabPage;
        private DevExpress.XtraTab.XtraTabPage TeczkixtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SimpleButton TeczkisimpleButton;
        private DevExpress.XtraEditors.SimpleButton UsunSegregatorysimpleButton;
        private DevExpress.XtraEditors.SimpleButton UsunTeczkisimpleButton;
        private DevExpress.XtraGrid.GridControl TeczkigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView TeczkigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.CheckEdit AutonumeracjaDomyslnacheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonUmowycomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit SeparatorUmowytextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit NumeracjaUmowytextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SpinEdit PrzypomnienieUmowspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit ADFcheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ComboBoxEdit WysylanieKorespondencjicomboBoxEdit;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.ComboBoxEdit StatusOtrzymanejcejcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit StatusWysylanejcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LookUpEdit RodzajDokumentuOtrzymanalookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit RodzajDokumentuWyslanalookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.RadioGroup KolorZalacznikaradioGroup;
        private DevExpress.XtraEditors.CheckEdit BuforowanieKontrahentowcheckEdit;
        private DevExpress.XtraEditors.CheckEdit PotwierdzenieEmailcheckEdit;
        private DevExpress.XtraEditors.CheckEdit PojedynczyEmaicheckEdit;
        private DevExpress.XtraTab.XtraTabPage ParametryCdxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.SimpleButton ZasobyNumeracjasimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonZasobycomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit ZasobySeparatortextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit ZasobyNumeracjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.CheckEdit WydrukiParcheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.TextEdit AdresSerweraArchiwumtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LookUpEdit SegregatorWWWlookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn PolkagridColumn;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.SimpleButton AneksyNumeracjasimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit CzlonAneksycomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit AneksySeparatortextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit AneksyNumeracjatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.GroupControl WorkFlowgroupControl;
        private DevExpress.XtraEditors.CheckEdit BlokujPrzejazywanieWFcheckEdit;
        private DevExpress.XtraEditors.SpinEdit IloscDniWobieguspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.ComboBoxEdit DniWobieguOdcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SimpleButton ExportujDefinicjeWydrukowsimpleButton;
        private DevExpress.XtraTab.XtraTabPage SzablonEmailxtraTabPage;
        private DevExpress.XtraTab.XtraTabControl SzablonyEmailxtraTabControl;
        private DevExpress.XtraTab.XtraTabPage SzablonKorespondencjixtraTabPage;
        private DevExpress.XtraEditors.MemoEdit memoEditSzablonEmail;
        private DevExpress.XtraTab.XtraTabPage SzablonZadaniaxtraTabPage;
        private DevExpress.XtraEditors.LabelControl SzablonZadaniaTematlabelControl;
        private DevExpress.XtraEditors.TextEdit SzablonZadaniaTemattextEdit;
        private DevExpress.XtraEditors.LabelControl SzablonZadaniaTresclabelControl;
        private DevExpress.XtraEditors.MemoEdit SzablonZadaniamemoEdit;
        private DevExpress.XtraEditors.LabelControl SzablonZadaniaPolalabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit DomyslnyStatusKoresEmailcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.CheckEdit WszyscyWidzaNowegoKontrahentacheckEdit;
        private DevExpress.XtraEditors.CheckEdit KsefWizualizacjaMFcheckEdit;
        private DevExpress.XtraEditors.CheckEdit KsefPodgladHtmlcheckEdit;
        private DevExpress.XtraEditors.CheckEdit WysylajDWcheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.TextEdit ImportKorServertextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit ImportDokEmailtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.CheckEdit ImportDokSSLcheckEdit;
        private DevExpress.XtraEditors.SpinEdit ImportKorPortspinEdit;
        private DevExpress.XtraEditors.TextEdit ImportDokHaslotextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.SimpleButton TestImportKorespondencjisimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit ImportDokKontrahentcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.CheckEdit ImportKorEMLcheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit ImportJakocomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.ButtonEdit ImportOtrzymanaFolderbuttonEdit;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.CheckEdit PdfViewcheckEdit;
        private DevExpress.XtraEditors.ComboBoxEdit ImportOtrzymanaWgcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.CheckEdit WysylanieSSLcheckEdit;
        private DevExpress.XtraEditors.CheckEdit ZalacznikiNaDyskucheckEdit;
        private DevExpress.XtraEditors.SpinEdit PowiadomieniaPortspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraTab.XtraTabPage SkrzynkiEmailxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        /// <summary>
        /// Bound to skrzynkiEmail.Skrzynki by WczytajListeSkrzynek each time the e-mail refresh
        /// hook fires.
        /// </summary>
        private DevExpress.XtraGrid.GridControl SkrzynkiEmailgridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SkrzynkiEmailgridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.ButtonEdit SkrzynkiEmailbuttonEdit;
        private DevExpress.XtraEditors.CheckEdit EWScheckEdit;
        private DevExpress.XtraEditors.SimpleButton EWSAdresssimpleButton;
        private DevExpress.XtraEditors.CheckEdit ZapisNazwyNrKorespondencjicheckEdit;
        private DevExpress.XtraEditors.CheckEdit LiczenieMiejscaArchiwumcheckEdit;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private DevExpress.XtraEditors.ComboBoxEdit UmowyUprawnieniaWgcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit KorespondencjaUprawnieniaWgcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit OdpowiedzDotextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraTab.XtraTabPage EdoreczeniaxtraTabPage;
        private DevExpress.XtraTab.XtraTabPage PushxtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl18;
        private DevExpress.XtraEditors.CheckEdit PushAktywnecheckEdit;
        private DevExpress.XtraEditors.LabelControl KluczFCMlabelControl;
        private DevExpress.XtraEditors.MemoEdit KluczFCMmemoEdit;
        private DevExpress.XtraEditors.LabelControl KluczFCMInfolabelControl;
        private DevExpress.XtraEditors.SimpleButton WgrajKluczsimpleButton;
        private DevExpress.XtraEditors.SimpleButton TestujPushsimpleButton;
        private DevExpress.XtraEditors.LabelControl PushPodpowiedzlabelControl;
        private DevExpress.XtraEditors.GroupControl groupControl17;
        /// <summary>
        /// Bound to skrzynkiEdoreczenia.Skrzynki by WczytajListeSkrzynekEdoreczenia.
        /// </summary>
        private DevExpress.XtraGrid.GridControl EdoreczeniaSkrzynkigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView EdoreczeniaSkrzynkigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.ButtonEdit EdoreczeniabuttonEdit;
        private DevExpress.XtraTab.XtraTabPage KsefxtraTabPage;
        private DevExpress.XtraEditors.GroupControl KsefgroupControl;
        /// <summary>
        /// Bound to skrzynkiKsef.Skrzynki by WczytajListeSkrzynekKsef, which also skips the rebind
        /// once the form is disposed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl KsefSkrzynkigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView KsefSkrzynkigridView;
        private DevExpress.XtraGrid.Columns.GridColumn KsefNazwagridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit KsefrepositoryItemTextEdit;
        private DevExpress.XtraEditors.ButtonEdit KsefbuttonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit DomyslnaBramkacomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit TokenSmsApitextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.SimpleButton SzablonKorespondencjiDomyslnysimpleButton;
        private DevExpress.XtraEditors.SimpleButton SzablonZadaniaDomyslnysimpleButton;
        /// <summary>
        /// Starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form for the given main window. The order is fixed: controls first, then the
        /// configuration object, then rights, validation rules and data binding, and only at the
        /// end the static refresh hooks. Publishing the hooks last means no outside refresh can
        /// reach this instance before its grids and rules are in place.
        /// </summary>
        public ParametryFRM(Sekretariat.Main main)
        {
            // Must come first, because Validacja and the refresh methods dereference the editors,
            // grids and dxValidationProvider1, which would still be null before this call.
            InitializeComponent();
            this.main = main;
            // Created before Prawa, Validacja and Bindowanie, so all three steps see the same
            // fresh instance.
            konfiguracja = new Konfiguracja();
            Prawa();

            // Rules are attached before Bindowanie, so by the time binding completes each
            // separator editor already carries its rule.
            Validacja();

            Bindowanie();

            // From here on, invoking any of the three static hooks reloads this form's collection
            // and rebinds its grid. Any earlier form stops receiving these refresh calls.
            ParametryFRM.OdswiezSkrzynkiEmail = new OdswiezListeEmail(WczytajListeSkrzynek);
            ParametryFRM.OdswiezSkrzynkiEdoreczenia = new OdswiezListeEdoreczenia(WczytajListeSkrzynekEdoreczenia);
            // The KSeF hook points to the only refresh method that also checks IsDisposed. A call
            // made after this form is closed and disposed is therefore ignored, unless another
            // form has replaced the hook.
            ParametryFRM.OdswiezSkrzynkiKsef = new OdswiezListeKsef(WczytajListeSkrzynekKsef);
        }


        /// <summary>
        /// Attaches one NotEquals rule to each of the three separator editors: received, sent and
        /// delegation numbering. The rule compares the whole editor value with ";". For example,
        /// "/" or "-" passes, a value of exactly ";" fails and shows the error text. The rules are
        /// only registered here; checking happens when the provider validates.
        /// </summary>
        private void Validacja()
        {
            // NotEquals with Value1 ";" rejects only a value equal to ";". A longer value such as
            // "a;" is not equal to ";" and passes this rule.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule1.Value1 = ";";
            conditionValidationRule1.ErrorText = "Znak ; nie może być separatorem";
            dxValidationProvider1.SetValidationRule(this.SeparatorOtrzymanetextEdit, conditionValidationRule1);

            // Each editor gets its own rule object, so changing the text or operator of one rule
            // does not affect the other separators.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule2.Value1 = ";";
            conditionValidationRule2.ErrorText = "Znak ; nie może być separatorem";
            dxValidationProvider1.SetValidationRule(this.SeparatorWyslanetextEdit, conditionValidationRule2);

            // The delegation separator gets the same condition and message as the two
            // correspondence separators, so all three numbering schemes reject ";" alike.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule3.Value1 = ";";
            conditionValidationRule3.ErrorText = "Znak ; nie może być separatorem";
            dxValidationProvider1.SetValidationRule(this.SeparatorDelegacjatextEdit, conditionValidationRule3);
        }

        /// <summary>
        /// Target of the e-mail refresh hook. It reloads the mailbox collection first and only then
        /// assigns its Skrzynki to the grid. That way the grid shows the state after Wczytaj, not
        /// the list held before the reload. When skrzynkiEmail is null, both steps are skipped and
        /// the grid keeps whatever it showed.
        /// </summary>
        private void WczytajListeSkrzynek()
        {
            if (this.skrzynkiEmail != null)
            {
                this.skrzynkiEmail.Wczytaj();
                // DataSource is set again on every refresh rather than once, so the grid picks up
                // whatever Skrzynki holds after the reload.
                SkrzynkiEmailgridControl.DataSource = this.skrzynkiEmail.Skrzynki;
            }
        }

        /// <summary>
        /// Same reload-then-rebind sequence as the e-mail version, for the e-Delivery collection
        /// and its grid; a null collection leaves the grid as it was.
        /// </summary>
        private void WczytajListeSkrzynekEdoreczenia()
        {
            if (this.skrzynkiEdoreczenia != null)
            {
                this.skrzynkiEdoreczenia.Wczytaj();
                EdoreczeniaSkrzynkigridControl.DataSource = this.skrzynkiEdoreczenia.Skrzynki;
            }
        }

        /// <summary>
        /// Same reload-then-rebind sequence for the KSeF collection. Because the static hook still
        /// points here after the form closes, the IsDisposed test stops a late call from touching
        /// the disposed grid.
        /// </summary>
        private void WczytajListeSkrzynekKsef()
        {
            // Both conditions must hold: a null collection or a disposed form skips the reload and
            // the rebind together, never just one of them.
            if (this.skrzynkiKsef != null && !this.IsDisposed)
            {
                this.skrzynkiKsef.Wczytaj();
                KsefSkrzynkigridControl.DataSource = this.skrzynkiKsef.Skrzynki;
            }
        }
    }
}
