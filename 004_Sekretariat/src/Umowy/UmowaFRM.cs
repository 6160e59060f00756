/*
 * Edits a single contract (Umowa) in a DevExpress form. Each constructor wraps the contract in a
 * UmowaItemClass, then loads dictionaries, binds the entity's values into the editors, adds a
 * validation rule and applies the operator's rights, in that order. While the form is open, the
 * editors are the working copy. Pickers outside the form call the Add* methods to set the subject,
 * location, contact people and payers. On save, Zapisz copies the editors back onto the entity,
 * persists it and then its attachments, and the owning ListaUmowFRM list is reloaded.
 */
using DevExpress.XtraEditors;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;

namespace Sekretariat.Umowy
{
    public partial class UmowaFRM : MojaForma
    {
        /// <summary>
        /// Main form; its _login.Operator is the operator passed to the wrapper and to the rights
        /// check.
        /// </summary>
        Main main;
        /// <summary>
        /// Owning contract list. It may be null, so every call to it is guarded.
        /// </summary>
        ListaUmowFRM lista;
        /// <summary>
        /// Set by NumerspinEdit_EditValueChanged when the number editor differs from the stored
        /// number. Zapisz reads it to decide whether to renumber.
        /// </summary>
        bool ZmianaNumeracji;
        /// <summary>
        /// Stays false (the field default) while the constructors run Bindowanie, so its
        /// GetAneksy/GetRachunki calls do not push expander updates into the list. It is set to
        /// true only after construction, so later refreshes do update the list.
        /// </summary>
        bool _odswiezajListe;

        /// <summary>
        /// Wrapper around the edited Umowa entity. Every read and write of contract data goes
        /// through _umowa.Umowa or its helper members.
        /// </summary>
        UmowaItemClass _umowa;
        /// <summary>
        /// Attachment editor for the same entity. It is placed on the attachments tab in Bindowanie
        /// and saved after the contract in Zapisz.
        /// </summary>
        ZalacznikiControl _zalacznikiControl;

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit NumerspinEdit;
        private DevExpress.XtraEditors.LabelControl NumerlabelControl;
        private DevExpress.XtraEditors.TextEdit LPtextEdit;
        private DevExpress.XtraEditors.LabelControl LpRejestrulabelControl;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.MemoEdit PodmiotmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
        private DevExpress.XtraEditors.DateEdit DatadateEdit;
        private DevExpress.XtraEditors.LabelControl Data;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.LookUpEdit RodzajDokumentulookUpEdit;
        private DevExpress.XtraEditors.LabelControl RodzajlabelControl;
        private DevExpress.XtraEditors.DateEdit OkresDodateEdit;
        private DevExpress.XtraEditors.DateEdit OkresOddateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit WartoscspinEdit;
        private DevExpress.XtraEditors.SpinEdit DnispinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit PrzedmiotmemoEdit;
        private DevExpress.XtraTab.XtraTabPage UwagixtraTabPage;
        private DevExpress.XtraEditors.MemoEdit UwagimemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.CheckEdit ArchiwalnacheckEdit;
        private DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit MpkcomboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit RejoncomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit MiastocomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit WojewodztwocomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl WojewodztwolabelControl;
        private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowaZminaygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Info;
        private DevExpress.XtraGrid.Columns.GridColumn Operator;
        private DevExpress.XtraEditors.SimpleButton KontynuacjasimpleButton;
        private DevExpress.XtraEditors.ButtonEdit UmowaPowiazanabuttonEdit;
        private DevExpress.XtraEditors.LabelControl UmowaPowiazanalabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit WypowiedzeniecomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowaybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy2barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy3barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy4barButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.ButtonEdit LokalizacjabuttonEdit;
        private DevExpress.XtraEditors.MemoEdit LokalizacjamemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit DataWaloryzacjidateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit WaloryzacjaspinEdit;
        private DevExpress.XtraTab.XtraTabPage OsobyxtraTabPage;
        private DevExpress.XtraEditors.GroupControl OsobygroupControl;
        private DevExpress.XtraEditors.ButtonEdit OsobybuttonEdit;
        private DevExpress.XtraGrid.GridControl OsobyKontaktoweUmowagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView OsobyKontaktoweUmowagridView;
        private DevExpress.XtraGrid.Columns.GridColumn ImieNazwiskogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TelefongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmailgridColumn;
        private DevExpress.XtraTab.XtraTabPage PlatnicyxtraTabPage;
        private DevExpress.XtraEditors.GroupControl PlatnicygroupControl;
        private DevExpress.XtraEditors.ButtonEdit PlatnikbuttonEdit;
        private DevExpress.XtraGrid.GridControl PlatnicyUmowacigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PlatnicyUmowagridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UlicagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresNumerdomugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresNumerlokalugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresKodpocztowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresMiejscowoscgridColumn;
        private DevExpress.XtraTab.XtraTabPage AneksyxtraTabPage;
        private DevExpress.XtraEditors.GroupControl AneksygroupControl;
        private DevExpress.XtraEditors.ButtonEdit AneksybuttonEdit;
        private DevExpress.XtraGrid.GridControl AneksyUmowygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AneksyUmowygridView;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PodmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn OkresOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwalnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MPKgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RejongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WojewodztwogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiastogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresWypowiedzeniagridColumn;
        private DevExpress.XtraEditors.LabelControl AneksyInfolabelControl;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.TextEdit NrUmowyDodatkowytextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit SpolkacomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn StronagridColumn;
        private DevExpress.XtraEditors.GridLookUpEdit SprawagridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView SPrawygridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraTab.XtraTabPage UprawnieniaxtraTabPage;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowaPrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialgridColumn;
        private DevExpress.XtraEditors.SimpleButton OdznaczWszytskosimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZaznaczWszystkosimpleButton;
        private DevExpress.XtraTab.XtraTabPage RachunkixtraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ButtonEdit RachunkibuttonEdit;
        private DevExpress.XtraGrid.GridControl RachunkigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RachunkigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

        /// <summary>
        /// Exposes the wrapper so callers can reach the edited contract. Prawa also reads the
        /// rights rows through this property.
        /// </summary>
        public UmowaItemClass Umowa { get { return _umowa; } }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens a given contract, which may be new (Id 0) or existing. Dictionaries are loaded
        /// before Bindowanie because the look-up and combo editors need their data sources before
        /// their values are set.
        /// </summary>
        public UmowaFRM(Main main, ListaUmowFRM lista, Umowa Umowa)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            _umowa = new UmowaItemClass(Umowa,main._login.Operator);
            _zalacznikiControl = new ZalacznikiControl(_umowa.Umowa, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
            _odswiezajListe = true;
        }

        /// <summary>
        /// Builds the working contract from a source contract, using the UmowaItemClass overload
        /// that takes the operator first. The rest of the setup is identical to the other
        /// constructor.
        /// </summary>
        public UmowaFRM(Umowa zrodlowa, Main main, ListaUmowFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            _umowa = new UmowaItemClass(main._login.Operator, zrodlowa);
            _zalacznikiControl = new ZalacznikiControl(_umowa.Umowa, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
            _odswiezajListe = true;
        }

        /// <summary>
        /// Applies the operator's rights. The save button is disabled only for an existing contract
        /// (Id not 0) without the edit right, so a new contract can always be saved. Buttons[0] and
        /// Buttons[2] of the annex and bill editors are switched by the add and delete rights.
        /// Finally, the rights grid is bound to the contract's UmowyPrawas.
        /// </summary>
        public void Prawa()
        {
            Rights r = new Rights(main._login.Operator);
            if (!r.IsAvailable("[Z] Umowy:Poprawianie") && _umowa.Umowa.Id != 0) ZapiszsimpleButton.Enabled = false;

            AneksybuttonEdit.Properties.Buttons[0].Enabled = r.IsAvailable("[Z] Aneksy:Dodawanie");
            AneksybuttonEdit.Properties.Buttons[2].Enabled = r.IsAvailable("[Z] Aneksy:Kasowanie");
            RachunkibuttonEdit.Properties.Buttons[0].Enabled = r.IsAvailable("[Z] Rachunki:Dodawanie");
            RachunkibuttonEdit.Properties.Buttons[2].Enabled = r.IsAvailable("[Z] Rachunki:Kasowanie");
            PrawagridControl.DataSource = Umowa.Umowa.UmowyPrawas;
        }

        /// <summary>
        /// The subject is either an employee or a counterparty. Setting one clears the other, so
        /// only one id is stored on the entity.
        /// </summary>
        public void AddPracownik(Operatorzy pracownik)
        {
            _umowa.Umowa.Pracownik = pracownik.ID;
            _umowa.Umowa.Kontrahent = null;
            PodmiotmemoEdit.Text = pracownik.ToString();
        }
        /// <summary>
        /// Mirror of AddPracownik: it stores the counterparty id, clears the employee id and shows
        /// the counterparty text.
        /// </summary>
        public void AddKontrahent(Kontrahenci kontrahent)
        {
            _umowa.Umowa.Kontrahent = kontrahent.Id;
            _umowa.Umowa.Pracownik = null;
            PodmiotmemoEdit.Text = kontrahent.ToString();
        }
        /// <summary>
        /// The location is a counterparty record stored by id, independent of the subject.
        /// </summary>
        public void AddLokalizacja(Kontrahenci kontrahent)
        {
            _umowa.Umowa.Lokalizacja = kontrahent.Id;
            LokalizacjamemoEdit.Text = kontrahent.ToString();
        }
        /// <summary>
        /// Adds the employee to the contact list through the wrapper, with "Pracownik" as the last
        /// argument. RefreshDataSource makes the grid show the new row, since the grid is bound to
        /// the same collection.
        /// </summary>
        public void AddOsobaKontaktowa(Operatorzy pracownik)
        {
            _umowa.DodajOsobe(pracownik.Imie + " " + pracownik.Nazwisko, pracownik.NrTel, pracownik.Email, "Pracownik");
            OsobyKontaktoweUmowagridControl.RefreshDataSource();
        }
        /// <summary>
        /// The wrapper adds the payer. The grid is refreshed because its data source is the
        /// wrapper's Platnicy collection, bound in Bindowanie.
        /// </summary>
        public void AddPlatnik(Kontrahenci kontrahent)
        {
            _umowa.DodajPlatnika(kontrahent);
            PlatnicyUmowacigridControl.RefreshDataSource();
        }

        /// <summary>
        /// Fills the editors' choice lists. The type look-up stores the Id and displays Nazwa. The
        /// combo boxes get item ranges, so their Text can hold either a listed value or typed text.
        /// </summary>
        void WczytajSłowniki()
        {
            RodzajDokumentulookUpEdit.Properties.DataSource = _umowa.GetRodzaje();
            RodzajDokumentulookUpEdit.Properties.ValueMember = "Id";
            RodzajDokumentulookUpEdit.Properties.DisplayMember = "Nazwa";
            MpkcomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.MPK));
            RejoncomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.Rejon));
            MiastocomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.Miasta));
            WypowiedzeniecomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.OkresWypowiedzenia));
            SpolkacomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(SlownikTyp.Spolki));
            this.SprawagridLookUpEdit.Properties.DataSource = SlownikClass.GetSlowniki(SlownikTyp.ST_SPRAWA);
        }

        /// <summary>
        /// Copies the entity into the editors. This must run after WczytajSłowniki, because the
        /// type look-up and the case look-up need their data sources before their EditValue is set.
        /// </summary>
        void Bindowanie()
        {
            // A new contract has no number yet. Annexes and bills are disabled, and an info label
            // is shown on the annexes tab.
            if (_umowa.Umowa.Id == 0)
            {
                LPtextEdit.Text = "(autonumeracja)";
                Text = "Nowa umowa";
                AneksybuttonEdit.Enabled = false;
                RachunkibuttonEdit.Enabled = false;
                AneksyInfolabelControl.Visible = true;
            }
            else
            {
                AneksyInfolabelControl.Visible = false;
                LPtextEdit.Text = _umowa.Umowa.NumerPelny;
                NumerlabelControl.Visible = true;
                NumerspinEdit.Visible = true;
                // The current number is shown in an editable spin. Changing it triggers
                // NumerspinEdit_EditValueChanged, which flags renumbering for Zapisz.
                NumerspinEdit.Value = Convert.ToDecimal(_umowa.Umowa.Numer);

                bool kontynuacja = false;
                // UmowaPowiazana returns a related contract (or null) and reports through the ref
                // flag whether a continuation exists. The related contract is kept in Tag.
                Umowa u = _umowa.UmowaPowiazana(ref kontynuacja);
                if(u != null)
                {
                    UmowaPowiazanabuttonEdit.Visible = true;
                    UmowaPowiazanabuttonEdit.Text = u.NumerPelny;
                    UmowaPowiazanabuttonEdit.Tag = u;
                    UmowaPowiazanalabelControl.Visible = true;
                }
                // The continuation button appears only when the ref flag came back false.
                KontynuacjasimpleButton.Visible = !kontynuacja;
            }

            if (_umowa.Umowa.Rodzaj.HasValue)
                RodzajDokumentulookUpEdit.EditValue = _umowa.Umowa.Rodzaj.Value;
            // Data.Value is read without a HasValue check, so the contract date must be set before
            // the form opens. A null date throws here.
            DatadateEdit.DateTime = _umowa.Umowa.Data.Value;
            if (_umowa.Umowa.OkresOd.HasValue)
                OkresOddateEdit.DateTime = _umowa.Umowa.OkresOd.Value;
            if (_umowa.Umowa.OkresDo.HasValue)
                OkresDodateEdit.DateTime = _umowa.Umowa.OkresDo.Value;
            WartoscspinEdit.Value = _umowa.Umowa.Wartosc.GetValueOrDefault();
            PrzedmiotmemoEdit.Text = _umowa.Umowa.Przedmiot;
            UwagimemoEdit.Text = _umowa.Umowa.Uwagi;
            // If both ids were set, the counterparty text wins because it is written second.
            if (_umowa.Umowa.Pracownik.HasValue)
                PodmiotmemoEdit.Text = _umowa.Pracownik.ToString();
            if (_umowa.Kontrahent != null)
                PodmiotmemoEdit.Text = _umowa.Kontrahent.ToString();
            ArchiwalnacheckEdit.Checked = _umowa.Umowa.Archiwalna.GetValueOrDefault(false);
            MpkcomboBoxEdit.Text = _umowa.Umowa.MPK;
            RejoncomboBoxEdit.Text = _umowa.Umowa.Rejon;
            WojewodztwocomboBoxEdit.Text = _umowa.Umowa.Wojewodztwo;
            MiastocomboBoxEdit.Text = _umowa.Umowa.Miasto;
            WypowiedzeniecomboBoxEdit.Text = _umowa.Umowa.OkresWypowiedzenia;
            WaloryzacjaspinEdit.Value = _umowa.Umowa.Waloryzacja.GetValueOrDefault(0);
            SpolkacomboBoxEdit.Text = _umowa.Umowa.Spolka;
            NrUmowyDodatkowytextEdit.Text = _umowa.Umowa.NrUmowyDodatkowy;
            if (_umowa.Umowa.DataWaloryzacji.HasValue)
                DataWaloryzacjidateEdit.DateTime = _umowa.Umowa.DataWaloryzacji.Value;
            if (_umowa.Lokalizacja != null)
                LokalizacjamemoEdit.Text = _umowa.Lokalizacja.ToString();

            // The attachments control is sized to the tab page at this moment and then added to
            // it.
            if (_zalacznikiControl != null)
            {
                _zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                _zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }

            // Grids are bound directly to the wrapper's collections. Later changes through the
            // Add* methods therefore only need a RefreshDataSource.
            ZmianygridControl.DataSource = _umowa.ListaZmian;
            OsobyKontaktoweUmowagridControl.DataSource = _umowa.OsobyKontaktowe;
            PlatnicyUmowacigridControl.DataSource = _umowa.Platnicy;

            // Both loads run during construction while _odswiezajListe is still false, so only the
            // grids are filled at this stage.
            GetAneksy();
            GetRachunki();
            if(_umowa.Umowa.Sprawa != null)
                this.SprawagridLookUpEdit.EditValue = _umowa.Umowa.Sprawa.Value;
        }

        /// <summary>
        /// Loads the annexes by contract id into the grid. If refreshing is on and a list exists,
        /// the list receives true or false for "has annexes" and null in the bills position.
        /// </summary>
        public void GetAneksy()
        {
            List<AneksDate> aneksy = ListaAneksowClass.GetAneksy(_umowa.Umowa.Id);
            AneksyUmowygridControl.DataSource = aneksy;
            if(_odswiezajListe && lista != null)
                lista.OdswiezRozwijaczUmowy(_umowa.Umowa.Id, aneksy.Count > 0, null);
        }

        /// <summary>
        /// Same pattern as GetAneksy, but the flag goes in the bills position and null in the
        /// annexes position.
        /// </summary>
        public void GetRachunki()
        {
            List<RachunekDate> rachunki = ListaRachunkowClass.GetRachunkiUmowy(_umowa.Umowa.Id);
            RachunkigridControl.DataSource = rachunki;
            if (_odswiezajListe && lista != null)
                lista.OdswiezRozwijaczUmowy(_umowa.Umowa.Id, null, rachunki.Count > 0);
        }

        /// <summary>
        /// The only validation rule: the contract type look-up must not be blank.
        /// ZapiszsimpleButton_Click checks it through dxValidationProvider1.Validate().
        /// </summary>
        void Validacja()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule r = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            r.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            r.ErrorText = "Uzupełnij rodzaj umowy";
            dxValidationProvider1.SetValidationRule(RodzajDokumentulookUpEdit, r);
        }

        /// <summary>
        /// Inclusive day count between the period dates. For example, OkresOd on the 1st and
        /// OkresDo on the 10th of the same month give 9 days plus 1, which is 10. It runs only when
        /// the end date has a value.
        /// </summary>
        void ObliczCzas()
        {
            if(OkresDodateEdit.EditValue != null)
            {
                // Only the Date parts are subtracted, so any time of day does not affect the
                // count.
                TimeSpan ts = OkresDodateEdit.DateTime.Date - OkresOddateEdit.DateTime.Date;
                DnispinEdit.Value = ts.Days + 1;
            }
        }

        void Zapisz()
        {
            // A cleared type look-up leaves the stored Rodzaj unchanged instead of nulling it.
            if (RodzajDokumentulookUpEdit.EditValue != null)
            {
                _umowa.Umowa.Rodzaj = Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue);
            }
            _umowa.Umowa.Data = DatadateEdit.DateTime;
            // An empty start date is stored as null.
            _umowa.Umowa.OkresOd = OkresOddateEdit.EditValue != null ? (DateTime?)OkresOddateEdit.DateTime : null;
            // An empty end date clears the stored OkresDo.
            if(OkresDodateEdit.EditValue!=null)
                _umowa.Umowa.OkresDo = OkresDodateEdit.DateTime;
            else
                _umowa.Umowa.OkresDo = null;
            _umowa.Umowa.Wartosc = WartoscspinEdit.Value;
            _umowa.Umowa.Przedmiot = PrzedmiotmemoEdit.Text;
            _umowa.Umowa.Uwagi = UwagimemoEdit.Text;
            // Renumbering runs only when the spin differs from the stored number. Otherwise the
            // existing number is kept.
            if (ZmianaNumeracji)
                _umowa.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
            _umowa.Umowa.Archiwalna = ArchiwalnacheckEdit.Checked;
            _umowa.Umowa.MPK = MpkcomboBoxEdit.Text;
            _umowa.Umowa.Rejon = RejoncomboBoxEdit.Text;
            _umowa.Umowa.Wojewodztwo = WojewodztwocomboBoxEdit.Text;
            _umowa.Umowa.Miasto = MiastocomboBoxEdit.Text;
            _umowa.Umowa.OkresWypowiedzenia = WypowiedzeniecomboBoxEdit.Text;
            _umowa.Umowa.Waloryzacja = WaloryzacjaspinEdit.Value;
            _umowa.Umowa.Spolka = SpolkacomboBoxEdit.Text;
            _umowa.Umowa.NrUmowyDodatkowy = NrUmowyDodatkowytextEdit.Text;
            // The indexation date and the case link, like OkresDo, are cleared when their
            // editors are empty.
            if (DataWaloryzacjidateEdit.EditValue != null)
                _umowa.Umowa.DataWaloryzacji = DataWaloryzacjidateEdit.DateTime;
            else
                _umowa.Umowa.DataWaloryzacji = null;
            // The look-up value is converted to int to match the nullable int Sprawa field.
            if (SprawagridLookUpEdit.EditValue != null)
                _umowa.Umowa.Sprawa = Convert.ToInt32(SprawagridLookUpEdit.EditValue);
            else
                _umowa.Umowa.Sprawa = null;

            // The contract is saved first. The attachments are then saved with the same entity
            // object passed to them.
            _umowa.Save();
            _zalacznikiControl.Zapisz(_umowa.Umowa);
        }

        /// <summary>
        /// Builds a UmowaDate snapshot straight from the editors rather than from the entity, so
        /// unsaved edits are included. The number fields come from the entity, and a missing Numer
        /// becomes 0. The period dates and the indexation date are taken from DateTime even when
        /// their editors are empty. When a counterparty is present, the subject text is its
        /// AdresKoperta, which replaces the employee text written just before.
        /// </summary>
        private UmowaDate GetUmowaDate {
            get {
                UmowaDate u = new UmowaDate();
                u.Archiwalna = ArchiwalnacheckEdit.Checked;
                u.Data = DatadateEdit.DateTime;
                u.Miasto = MiastocomboBoxEdit.Text;
                u.MPK = MpkcomboBoxEdit.Text;
                u.Numer = _umowa.Umowa.Numer.GetValueOrDefault();
                u.NumerPelny = _umowa.Umowa.NumerPelny;
                u.OkresDo = OkresDodateEdit.DateTime;
                u.OkresOd = OkresOddateEdit.DateTime;
                u.OkresWypowiedzenia = WypowiedzeniecomboBoxEdit.Text;
                if(_umowa.Pracownik != null)
                {
                    u.Podmiot = _umowa.Pracownik.ToString();
                    u.PracownikId = _umowa.Pracownik.ID;
                }
                if(_umowa.Kontrahent != null)
                {
                    u.Podmiot = _umowa.Kontrahent.AdresKoperta;
                    u.KontrahentId = _umowa.Kontrahent.Id;
                }
                u.Przedmiot = PrzedmiotmemoEdit.Text;
                u.Rejon = RejoncomboBoxEdit.Text;
                if (RodzajDokumentulookUpEdit.EditValue != null)
                    u.Rodzaj = Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue);
                u.RodzajNazwa = RodzajDokumentulookUpEdit.Text;
                u.Uwagi = UwagimemoEdit.Text;
                u.Wartosc = WartoscspinEdit.Value;
                u.Wojewodztwo = WojewodztwocomboBoxEdit.Text;
                u.Waloryzacja = WaloryzacjaspinEdit.Value;
                u.DataWaloryzacji = DataWaloryzacjidateEdit.DateTime;
                return u;
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves only if the type rule passes and the error provider holds no errors. It then
        /// reloads the list, if there is one, and closes. Any exception is shown in a dialog and
        /// the form stays open.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try 
            {
                if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
                {
                    Zapisz();
                    if (lista != null)
                        lista.WczytajDane();
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Compares the spin with the stored nullable number. With stored 12, changing to 15 sets
        /// the flag and changing back to 12 clears it. If the stored number is null, any value
        /// compares unequal and sets the flag.
        /// </summary>
        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            int numer = Convert.ToInt32(NumerspinEdit.Value);
            int? n = _umowa.Umowa.Numer;
            if (numer != n) ZmianaNumeracji = true;
            else ZmianaNumeracji = false;
        }
    }
}
