/*
 * Loads one contractor record (Kontrahenci) into a DevExpress edit form whose tabs cover the main
 * address, correspondence address, contact, accounting, tax office, contact persons, access
 * rights, change history and attachments. Each constructor resolves the record and then calls
 * Binduj, Validacja and Prawa in that order. Binduj fills defaults for a new record and copies its
 * fields into the controls and grids. Validacja registers the required-field rules, and Prawa
 * builds one access-rights row per operator and applies the licence and permission checks. All
 * three methods work on the shared kontrahent object, which is loaded through the data context
 * baza.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Korespondencja;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Słowniki
{
    public partial class KontrahentFRM : MojaForma
    {
        /// <summary>
        /// Gives access to the logged-in operator (_login), the configuration (_konfiguracja) and
        /// the licence (_licencja) that Binduj and Prawa consult.
        /// </summary>
        private Main main;
        /// <summary>
        /// Data context the record and the group dictionary are read from; the first two
        /// constructors receive it, the third creates its own.
        /// </summary>
        private BazaDataContext baza;
        /// <summary>
        /// Record being edited; a new, unsaved instance has Id 0, which Binduj and Prawa use to
        /// tell creation from editing.
        /// </summary>
        private Kontrahenci kontrahent;
        /// <summary>
        /// Owning list form; only the first two constructors set it, so it stays null when the form
        /// is opened from correspondence.
        /// </summary>
        private ListaKontrahentowFRM lista;
        /// <summary>
        /// Separate configuration instance, used here only to read
        /// DomyslnaAutonumeracjaKontrahentow for the auto-code checkbox default.
        /// </summary>
        Konfiguracja konfiguracja = new Konfiguracja();
        /// <summary>
        /// Correspondence form that opened this one; only the third constructor sets it.
        /// </summary>
        KorespondencjaFRM korespondencja;
        private List<OsobyKontaktowe> osobyKontaktowe;
        /// <summary>
        /// Created in Binduj with the caption "Łączenie z GUS" inside groupControl.
        /// </summary>
        LoadingControl loadingControl;
        /// <summary>
        /// Change-history helper for the contractor record type, created in Binduj for the current
        /// operator.
        /// </summary>
        Base.ZmianyObiektowClass _zmiany;
        private ZalacznikiControl _zalacznikiControl;
        /// <summary>
        /// Exposes the list bound to OsobygridControl; the setter only replaces the field and does
        /// not rebind the grid.
        /// </summary>
        public List<OsobyKontaktowe> Osoby
        {
            get
            {
                return osobyKontaktowe;
            }
            set
            {
                osobyKontaktowe = value;
            }
        }
        /// <summary>
        /// Change history of this record, loaded by the record's Guid and bound to
        /// ZmianygridControl.
        /// </summary>
        public List<Base.DataBase.ZmianyObiektow> ListaZmian;

        private IContainer components = null;

        private XtraTabControl KontrahentxtraTabControl;
        private XtraTabPage OgólnextraTabPage;
        private XtraTabPage KontaktowextraTabPage;
        private GroupControl groupControl;
        private LabelControl NazwalabelControl;
        private LabelControl NIPlabelControl;
        private LabelControl RegonlabelControl;
        private LabelControl KrajlabelControl;
        private LabelControl WojewodztwolabelControl;
        private LabelControl KodlabelControl;
        private CheckEdit AktywnycheckEdit;
        private XtraTabPage KsiegowextraTabPage;
        private XtraTabPage KorespondencjaxtraTabPage;
        private GroupControl groupControl1;
        private TextEdit PocztatextEdit;
        private TextEdit MiejscowosctextEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private TextEdit KrajtextEdit;
        private LabelControl UlicalabelControl;
        private LabelControl PocztaLabel;
        private LabelControl KodPocztowylabelControl;
        private LabelControl MiejscowosclabelControl;
        private TextEdit NiptextEdit;
        private TextEdit RegontextEdit;
        private TextEdit KodTextEdit;
        private MemoEdit NazwarichTextBox;
        private ComboBoxEdit WojewodztwocomboBoxEdit;
        private TextEdit NrLokalutextBox;
        private TextEdit NrDomtextBox;
        private TextEdit KodPocztextBox;
        private TextEdit UlicatextEdit;
        private GroupControl groupControl2;
        private TextEdit KorNrMieszkaniatextEdit;
        private TextEdit KorNrDomutextEdit;
        private TextEdit KorKodPocztowytextEdit;
        private TextEdit KorUlicatextEdit;
        private ComboBoxEdit KorWojewodztwocomboBoxEdit;
        private TextEdit KorPocztatextEdit;
        private TextEdit KorMiejscowosctextEdit;
        private LabelControl KorNrMieszkanialabelControl;
        private LabelControl KorNrDomulabelControl;
        private TextEdit KorKrajtextEdit;
        private LabelControl KorUlicalabelControl;
        private LabelControl KorPocztalabelControl;
        private LabelControl KorKodPocztowylabelControl;
        private LabelControl KorMiejscowosclabelControl;
        private LabelControl KorKrajlabelControl;
        private LabelControl KorWojewodztwolabelControl;
        private GroupControl groupControl3;
        private LabelControl NazwiskolabelControl;
        private LabelControl StanowiskolabelControl;
        private LabelControl NrtelefonulabelControl;
        private LabelControl FaxlabelControl;
        private LabelControl ImielabelControl;
        private TextEdit EmailtextEdit;
        private TextEdit FaxtextEdit;
        private TextEdit NrTelefonutextEdit;
        private TextEdit StanowsikotextEdit;
        private TextEdit NazwiskotextEdit;
        private TextEdit imietextEdit;
        private LabelControl EmaillabelControl;
        private GroupControl groupControl4;
        private TextEdit NrKontatextEdit;
        private TextEdit BanktextEdit;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private SimpleButton AnulujsimpleButton;
        private SimpleButton ZapiszsimpleButton;
        private DXValidationProvider dxValidationProvider1;
        private LabelControl GrupalabelControl;
        private LookUpEdit GrupalookUpEdit;
        private XtraTabControl KorWysxtraTabControl;
        private XtraTabPage KorespondencjaOxtraTabPage;
        private XtraTabPage KorWysxtraTabPage;
        private SimpleButton WczytajOtrzymanasimpleButton;
        private SimpleButton KorespondencjWyslanasimpleButton;
        private GridControl OtrzymanagridControl;
        private GridView KontrahentKoresOtrzymanagridView;
        private GridColumn NumergridColumn;
        private GridColumn NumerPelnygridColumn;
        private GridColumn DataWprowadzeniagridColumn;
        private GridColumn DataDokumentugridColumn;
        private GridColumn NumerDokumentugridColumn;
        private GridColumn StatusgridColumn;
        private GridColumn DotyczygridColumn;
        private GridColumn DzialNazwagridColumn;
        private GridControl WyslanagridControl;
        private GridView KontrahentKorWyslanagridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private XtraTabPage UprawnieniaxtraTabPage;
        private GridControl PrawagridControl;
        private GridView KontrahentPrawagridView;
        private GridColumn gridColumn9;
        private GridColumn DostepnagridColumn;
        private GridColumn DzialgridColumn;
        private CheckEdit AutomatycznyKodcheckEdit;
        private XtraTabPage OsobyKontaktowextraTabPage;
        private GroupControl groupControl5;
        private ButtonEdit OsobybuttonEdit;
        private GridControl OsobygridControl;
        private GridView OsobygridView;
        private GridColumn StanowiskogridColumn;
        private GridColumn ImieNazwiskogridColumn;
        private GridColumn Email1gridColumn;
        private GridColumn Email2gridColumn;
        private GridColumn TelefongridColumn;
        private GridColumn TelKomgridColumn;
        private GridView OperatorzygridView;
        private GridColumn LogingridColumn;
        private GridColumn ImiegridColumn;
        private GridColumn NazwiskogridColumn;
        private GridColumn EmailgridColumn;
        private GridView gridView2;
        private RepositoryItemTextEdit Email1repositoryItemTextEdit;
        private RepositoryItemTextEdit Email2repositoryItemTextEdit;
        private GroupControl groupControl6;
        private LabelControl labelControl5;
        private DateEdit DataModyfikacjidateEdit;
        private LabelControl labelControl6;
        private DateEdit DataWprowadzeniadateEdit;
        private TextEdit OstatnioModyfikowaltextEdit;
        private LabelControl labelControl7;
        private SimpleButton GUSsimpleButton;
        private XtraTabPage ZmianyxtraTabPage;
        private GridControl ZmianygridControl;
        private GridView KontrahentZminaygridView;
        private GridColumn DatagridColumn;
        private GridColumn Info;
        private GridColumn Operator;
        private XtraTabPage ZalacznikixtraTabPage;
        private TextEdit PeseltextEdit;
        private LabelControl PesellabelControl;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private SimpleButton BialaListasimpleButton;
        private GroupControl groupControl7;
        private TextEdit UrzadSkarbowyNumerlokalutextEdit;
        private TextEdit UrzadSkarbowyNumerdomutextEdit;
        private TextEdit UrzadSkarbowyKodPocztowytextEdit;
        private TextEdit UrzadSkarbowyUlicatextEdit;
        private TextEdit UrzadSkarbowyMiejscowosctextEdit;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private TextEdit UrzadSkarbowyNazwatextEdit;
        private TextEdit UrzadSkarbowyKodtextEdit;
        private LabelControl labelControl10;
        private LabelControl labelControl11;

        /// <summary>
        /// Constructor for a new contractor: starts from a fresh Kontrahenci with Id 0, so Binduj
        /// fills its defaults and Prawa shows the auto-code option.
        /// </summary>
        public KontrahentFRM(Main main, ListaKontrahentowFRM lista, BazaDataContext baza)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            this.baza = baza;
            kontrahent = new Kontrahenci();
            Binduj();
            Validacja();
            Prawa();
        }

        /// <summary>
        /// Constructor for editing an existing contractor from the list form.
        /// </summary>
        public KontrahentFRM(Main main, ListaKontrahentowFRM lista, Kontrahenci kontrahent, BazaDataContext baza)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            this.baza = baza;
            // The passed object supplies only its Id; the record is fetched again through baza so
            // the form edits the instance this context tracks. FirstOrDefault yields null when no
            // row matches, and Binduj reads kontrahent at once, so the record must exist.
            this.kontrahent = baza.Kontrahencis.Where(w => w.Id == kontrahent.Id).FirstOrDefault();
            Binduj();
            Validacja();
            Prawa();
        }

        /// <summary>
        /// Constructor used from a correspondence form; it receives only the contractor's Id.
        /// </summary>
        public KontrahentFRM(Main main, KorespondencjaFRM korespondencja, int kon)
        {
            InitializeComponent();
            this.main = main;
            // This path has no context passed in, so it opens a new BazaDataContext used for the
            // lookup and the group dictionary.
            baza = new BazaDataContext();
            this.korespondencja = korespondencja;
            // As in the editing constructor, the Id must match an existing row, because Binduj
            // reads kontrahent immediately.
            kontrahent = baza.Kontrahencis.Where(w => w.Id == kon).FirstOrDefault();
            Binduj();
            Validacja();
            Prawa();

        }

        /// <summary>
        /// Copies the record into the form. A new record first gets empty strings, is marked
        /// active, gets the current time as entry date and the logged-in operator's ID as
        /// Pracownik. Then every field goes into its control, and the lookups, grids, history and
        /// attachments are set up.
        /// </summary>
        void Binduj()
        {
            loadingControl = new LoadingControl("Łączenie z GUS", 514, 100, this.groupControl.Controls);

            // Id 0 marks a record not yet in the database; filling the string properties with ""
            // means the controls below receive empty text rather than null.
            if (kontrahent.Id == 0)
            {
                kontrahent.AdresKodpocztowy = "";
                kontrahent.AdresKraj = "";
                kontrahent.AdresMiejscowosc = "";
                kontrahent.AdresNumerdomu = "";
                kontrahent.AdresNumerlokalu = "";
                kontrahent.AdresPoczta = "";
                kontrahent.AdresUlica = "";
                kontrahent.AdresWojewodztwo = "";
                kontrahent.Aktywny = true;
                kontrahent.DataWprowadzenia = DateTime.Now;
                kontrahent.KiegoweNrkonta = "";
                kontrahent.Kod = "";
                kontrahent.KontaktEmail = "";
                kontrahent.KontaktImie = "";
                kontrahent.KontaktKodpocztowy = "";
                kontrahent.KontaktKraj = "";
                kontrahent.KontaktMiejscowosc = "";
                kontrahent.KontaktNazwisko = "";
                kontrahent.KontaktNrfax = "";
                kontrahent.KontaktNrtelefonu = "";
                kontrahent.KontaktNumerdomu = "";
                kontrahent.KontaktNumerlokalu = "";
                kontrahent.KontaktPoczta = "";
                kontrahent.KontaktStanowisko = "";
                kontrahent.KontaktUlica = "";
                kontrahent.KontaktWojewodztwo = "";
                kontrahent.KsiegoweNazwabanku = "";
                kontrahent.Pesel = "";
                kontrahent.Nazwa = "";
                kontrahent.Nip = "";
                kontrahent.Pracownik = main._login.Operator.ID;
                kontrahent.Regon = "";
                osobyKontaktowe = new List<OsobyKontaktowe>();
            }
            // A record without a Guid gets one here; this must come before the history lookup,
            // which reads Guid.Value.
            if (!kontrahent.Guid.HasValue) kontrahent.Guid = Guid.NewGuid();
            // Aktywny is nullable, and .Value requires it to be set; new records get true just
            // above.
            if (kontrahent.Aktywny.Value) AktywnycheckEdit.Checked = true;
            else AktywnycheckEdit.Checked = false;

            KodTextEdit.Text = kontrahent.Kod;
            NazwarichTextBox.Text = kontrahent.Nazwa;
            NiptextEdit.Text = kontrahent.Nip;
            RegontextEdit.Text = kontrahent.Regon;
            PeseltextEdit.Text = kontrahent.Pesel;

            KrajtextEdit.Text = kontrahent.AdresKraj;
            WojewodztwocomboBoxEdit.Text = kontrahent.AdresWojewodztwo;
            MiejscowosctextEdit.Text = kontrahent.AdresMiejscowosc;
            KodPocztextBox.Text = kontrahent.AdresKodpocztowy;
            PocztatextEdit.Text = kontrahent.AdresPoczta;
            UlicatextEdit.Text = kontrahent.AdresUlica;
            NrDomtextBox.Text = kontrahent.AdresNumerdomu;
            NrLokalutextBox.Text = kontrahent.AdresNumerlokalu;

            KorKrajtextEdit.Text = kontrahent.KontaktKraj;
            KorWojewodztwocomboBoxEdit.Text = kontrahent.KontaktWojewodztwo;
            KorMiejscowosctextEdit.Text = kontrahent.KontaktMiejscowosc;
            KorKodPocztowytextEdit.Text = kontrahent.KontaktKodpocztowy;
            KorPocztatextEdit.Text = kontrahent.KontaktPoczta;
            KorUlicatextEdit.Text = kontrahent.KontaktUlica;
            KorNrDomutextEdit.Text = kontrahent.KontaktNumerdomu;
            KorNrMieszkaniatextEdit.Text = kontrahent.KontaktNumerlokalu;

            imietextEdit.Text = kontrahent.KontaktImie;
            NazwiskotextEdit.Text = kontrahent.KontaktNazwisko;
            StanowsikotextEdit.Text = kontrahent.KontaktStanowisko;
            NrTelefonutextEdit.Text = kontrahent.KontaktNrtelefonu;
            FaxtextEdit.Text = kontrahent.KontaktNrfax;
            EmailtextEdit.Text = kontrahent.KontaktEmail;

            BanktextEdit.Text = kontrahent.KsiegoweNazwabanku;
            NrKontatextEdit.Text = kontrahent.KiegoweNrkonta;

            // Tax-office fields are copied only when non-empty, so an empty or null value leaves
            // the control's existing text.
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyKod)) UrzadSkarbowyKodtextEdit.Text = kontrahent.UrzadSkarbowyKod;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyNazwa)) UrzadSkarbowyNazwatextEdit.Text = kontrahent.UrzadSkarbowyNazwa;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyUlica)) UrzadSkarbowyUlicatextEdit.Text = kontrahent.UrzadSkarbowyUlica;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyNumerdomu)) UrzadSkarbowyNumerdomutextEdit.Text = kontrahent.UrzadSkarbowyNumerdomu;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyNumerlokalu)) UrzadSkarbowyNumerlokalutextEdit.Text = kontrahent.UrzadSkarbowyNumerlokalu;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyMiejscowosc)) UrzadSkarbowyMiejscowosctextEdit.Text = kontrahent.UrzadSkarbowyMiejscowosc;
            if (!string.IsNullOrEmpty(kontrahent.UrzadSkarbowyKodPocztowy)) UrzadSkarbowyKodPocztowytextEdit.Text = kontrahent.UrzadSkarbowyKodPocztowy;

            // The group lookup stores the dictionary entry's Id and displays its Nazwa. EditValue
            // is set only when the record has a group, so a record without one shows no selection.
            GrupalookUpEdit.Properties.DataSource = GetGrupa();
            GrupalookUpEdit.Properties.ValueMember = "Id";
            GrupalookUpEdit.Properties.DisplayMember = "Nazwa";
            if (kontrahent.Grupa.HasValue) GrupalookUpEdit.EditValue = kontrahent.Grupa;

            // Operators who do not handle the archive lose the access-rights tab. Prawa still
            // fills that tab's grid, but it is not shown.
            if (!main._login.Operator.ObslugujeArchiwum.Value)
            {
                KontrahentxtraTabControl.TabPages.Remove(UprawnieniaxtraTabPage);
            }

            // Copies the entity's contact-person collection into a new list for the grid; adding
            // or removing rows in the grid changes this list, not the collection, although both
            // hold the same person objects.
            osobyKontaktowe = new List<OsobyKontaktowe>(kontrahent.OsobyKontaktowes);
            OsobygridControl.DataSource = osobyKontaktowe;

            if (kontrahent.DataWprowadzenia.HasValue) DataWprowadzeniadateEdit.DateTime = kontrahent.DataWprowadzenia.Value;
            if (kontrahent.DataModyfikacji.HasValue) DataModyfikacjidateEdit.DateTime = kontrahent.DataModyfikacji.Value;

            _zmiany = new ZmianyObiektowClass(TypEwidencji.Kontrahent, main._login.Operator);

            // History is fetched by the record's Guid, which is why the Guid is set earlier in
            // this method.
            ListaZmian = new List<Base.DataBase.ZmianyObiektow>(_zmiany.GetZmianyObiektu(kontrahent.Guid.Value));
            ZmianygridControl.DataSource = ListaZmian;

            // The attachments control gets the record and main, and is sized to the tab page's
            // size at this moment before being added to it.
            _zalacznikiControl = new ZalacznikiControl(kontrahent, main);

            if (_zalacznikiControl != null)
            {
                _zalacznikiControl.Width = (ZalacznikixtraTabPage).Width;
                _zalacznikiControl.Height = (ZalacznikixtraTabPage).Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }
        }
        

        /// <summary>
        /// Builds the access-rights grid and applies permission and licence rules. It runs over
        /// every operator, ordered by Kod, from the configuration's own data context rather than
        /// baza. Each operator gets exactly one rights row in the record's KontrahenciPrawas: an
        /// existing row is reused, and a missing one is created with availability taken from
        /// WszyscyWidzaNowegoKontrahenta.
        /// </summary>
        void Prawa()
        {
            var ope = from o in main._konfiguracja._dc.Operatorzies
                      orderby o.Kod
                      select o;

            foreach (var fer in ope)
            {
                var p = (from w in kontrahent.KontrahenciPrawas
                         where w.Operator == fer.ID
                         select w).FirstOrDefault();

                if (p == null)
                {
                    p = new KontrahenciPrawa();
                    p.Operator = fer.ID;
                    p.Dostepna = main._konfiguracja.WszyscyWidzaNowegoKontrahenta;
                    kontrahent.KontrahenciPrawas.Add(p);
                }
                // OperatorS and DzialS are display text for the grid, refreshed on every load; for
                // an operator with Kod "abc" the text is "ABC - " followed by the operator's
                // ToString result.
                p.OperatorS = fer.Kod.ToUpper() + " - " + fer;
                p.DzialS = fer.DzialNazwa;
            }

            // Bound after the loop, so the grid shows the rows just added for operators that had
            // none.
            PrawagridControl.DataSource = kontrahent.KontrahenciPrawas;

            // For an existing record, saving is disabled when the operator lacks the "[Z]
            // Kontrahenci:Poprawianie" right. For a new record, the auto-code checkbox is shown
            // instead and its default comes from the configuration.
            if (kontrahent.Id!=0)
            {
                Rights rights = new Rights(main._login.Operator);
                if (!rights.IsAvailable("[Z] Kontrahenci:Poprawianie")) ZapiszsimpleButton.Enabled = false;
            }
            else
            {
                AutomatycznyKodcheckEdit.Visible = true;
                AutomatycznyKodcheckEdit.Checked = konfiguracja.DomyslnaAutonumeracjaKontrahentow;
            }

            // Without the Sekretariat licence the correspondence tab is removed; Wyglad applies
            // the same rule to a licence object it is given.
            if (!main._licencja.LicencjaSekretariat) KontrahentxtraTabControl.TabPages.Remove(KorespondencjaxtraTabPage);

        }

        

        /// <summary>
        /// Returns the contractor-group dictionary entries, those whose Typ string equals the enum
        /// name GrupaKontrahentow, sorted by Nazwa and copied into a list for the lookup's data
        /// source.
        /// </summary>
        List<Base.DataBase.Slowniki> GetGrupa()
        {
          return  new List<Base.DataBase.Slowniki>(baza.Slownikis.Where(w => w.Typ == SlownikTyp.GrupaKontrahentow.ToString()).OrderBy(o => o.Nazwa));
        }

        /// <summary>
        /// Registers two not-blank rules on dxValidationProvider1, one for the code and one for the
        /// name; the provider shows the ErrorText next to a control whose value is blank when it
        /// validates.
        /// </summary>
        void Validacja()
        {
            
            ConditionValidationRule rule = new ConditionValidationRule();
            rule.ConditionOperator = ConditionOperator.IsNotBlank;
            rule.Value1 = 0;
            rule.ErrorText = "Uzupełnij kod";
            dxValidationProvider1.SetValidationRule(KodTextEdit, rule);

            ConditionValidationRule rule1 = new ConditionValidationRule();
            rule1.ConditionOperator = ConditionOperator.IsNotBlank;
            rule1.Value1 = 0;
            rule1.ErrorText = "Uzupelnij nazwę";
            dxValidationProvider1.SetValidationRule(NazwarichTextBox, rule1);

        }

        /// <summary>
        /// Removes the correspondence tab when the given licence lacks Sekretariat, the same check
        /// Prawa makes against main._licencja.
        /// </summary>
        private void Wyglad(Sekretariat.Base.Licencje lic)
        {
            if (!lic.LicencjaSekretariat)
            {
                KontrahentxtraTabControl.TabPages.Remove(KorespondencjaxtraTabPage);

            }
        }

    }
}
