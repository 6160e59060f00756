/*
 * Edits one employee record in a DevExpress WinForms dialog. The constructor loads a Pracownik by
 * id, fills the controls from its Opert fields and binds the rights grid and the change-history
 * grid. On save the form validates the input, checks that the two password boxes match and copies
 * the controls back into prc.Opert through Zapis. If the login is not taken, it calls prc.Zapisz
 * and reloads the parent list. The four-argument constructor also hides the department fields, the
 * admin flags and the rights and changes tabs. The logged-in operator's rights can disable saving
 * for a record whose ID is nonzero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq;

using Sekretariat.Base;
using Sekretariat.Base.DataBase;
namespace Sekretariat.Administracja
{
    public class PracownikFRM : Sekretariat.MojaForma
    {
        /// <summary>
        /// Supplies the logged-in operator (for the rights check) and the licence flags copied into
        /// the record on load.
        /// </summary>
        Sekretariat.Main main;
        /// <summary>
        /// Provides the connection string for the data context and the Encode call used on a new
        /// password.
        /// </summary>
        Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        int IdPrac;
        /// <summary>
        /// Parent list reloaded after a successful save; it may be null, and the save handler
        /// checks for that.
        /// </summary>
        PracownicyFRM pracownicy;
        /// <summary>
        /// The edited employee, used as both the source and the target of every control on the Info
        /// tab.
        /// </summary>
        Pracownik prc;
        BazaDataContext dc;

        /// <summary>
        /// The steps run in this order on purpose. InitializeComponent must create the controls
        /// before anything touches them, and prc must be loaded before Bindowanie and Prawa read
        /// prc.Opert.
        /// </summary>
        public PracownikFRM(Sekretariat.Main main, PracownicyFRM pracownicy, int IdPrac)
        {
            InitializeComponent();
            this.main = main;
            this.IdPrac = IdPrac;
            this.pracownicy = pracownicy;
            dc = new BazaDataContext(conf.Polaczenie());
            prc = new Pracownik(IdPrac);
            Bindowanie();
            Validacja(IdPrac);
            PrawagridControl.DataSource = prc.Prawa.ListaPraw;
            Prawa();
        }

        /// <summary>
        /// HACK :  daje mozliwosc zmiany hasla pracownika jesli jest uprawniony do zmiany stanowiska tam sa uprawnienia.
        /// </summary>
        public PracownikFRM(Sekretariat.Main main, PracownicyFRM pracownicy, int IdPrac,bool ZmianaHasla)
        {
            InitializeComponent();
            this.main = main;
            this.IdPrac = IdPrac;
            this.pracownicy = pracownicy;
            dc = new BazaDataContext(conf.Polaczenie());
            prc = new Pracownik(IdPrac);
            Bindowanie();
            Validacja(IdPrac);
            PrawagridControl.DataSource = prc.Prawa.ListaPraw;
            Prawa();
            // Runs last, after all binding, so its hiding overrides the layout that the other
            // steps set up.
            UkryjPola();
        }
        /// <summary>
        /// Ukrycie kontroli za wyjatnkiem zmiany hasla
        /// </summary>
        public void UkryjPola()
        {
            // With the login read-only and the other editors still visible, the user can change
            // the password and personal data but not the department or the admin flags.
            LogintextEdit.Properties.ReadOnly=true;
            DzialNumeracjilabelControl.Visible=false;
            DzialNumeracjilookUpEdit.Visible =false;
            DziallabelControl.Visible = false;
            DziallookUpEdit.Visible =false;
            ObslugaSekretariatucheckEdit.Visible =false;
            ArchiwumcheckEdit.Visible =false;
            AdministratorWorkFlowcheckEdit.Visible =false;

            // Indexes 1 and 2 are the Prawa and Zmiany pages, by the AddRange order in
            // InitializeComponent. Reordering the tabs there changes which pages get hidden.
            PracownikxtraTabControl.TabPages[1].PageVisible = false;
            PracownikxtraTabControl.TabPages[2].PageVisible = false;           
        }

        /// <summary>
        /// Uprawnienia do modyfikacji stanowiska operatora
        /// </summary>
        public void Prawa()
        {
            // Rights are evaluated for the operator who is logged in, not for the employee being
            // edited.
            Rights rg = new Rights(main._login.Operator);
            // Saving is disabled only when both conditions hold. A record with ID 0 keeps the
            // button enabled even without the right.
            if (!rg.IsAvailable("[Z] Pracownicy:Poprawianie")&&prc.Opert.ID!=0)
                ZapiszsimpleButton.Enabled = false;
        }
#region Metody
        private void Validacja(int IdPrac)
        {
            // Required-field rules are added only when IdPrac is 0. For any other id, blank login
            // and password boxes pass validation, and Zapis then keeps the stored password.
            if (IdPrac == 0)
            {
                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule loginValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
                loginValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
                loginValidationRule1.ErrorText = "Uzupełnij login";
                this.dxValidationProvider1.SetValidationRule(LogintextEdit, loginValidationRule1);

                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule hasloValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
                hasloValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
                hasloValidationRule1.ErrorText = "Uzupełnij hasło";
                // The same rule instance is attached to both password boxes, so both report the
                // same message when blank.
                this.dxValidationProvider1.SetValidationRule(HaslotextEdit, hasloValidationRule1);
                this.dxValidationProvider1.SetValidationRule(PotwHaslotextEdit, hasloValidationRule1);
            }
        }
        private void Bindowanie()
        {
            // GetDzialy is called once per lookup, so each editor gets its own data source.
            DziallookUpEdit.Properties.DataSource = prc.GetDzialy();
            // EditValue holds the Id column value. Zapis converts it back with Convert.ToInt32
            // into Dzial and DzialNumeracja.
            DziallookUpEdit.Properties.ValueMember = "Id";
            DziallookUpEdit.Properties.DisplayMember = "Nazwa";
            DzialNumeracjilookUpEdit.Properties.DataSource = prc.GetDzialy();
            DzialNumeracjilookUpEdit.Properties.ValueMember = "Id";
            DzialNumeracjilookUpEdit.Properties.DisplayMember = "Nazwa";
            // The nullable flags are copied only when set. A null leaves the checkbox unchecked,
            // as the designer created it.
            if (prc.Opert.ObslugujeSekretariat != null)    ObslugaSekretariatucheckEdit.Checked = (bool)prc.Opert.ObslugujeSekretariat;
            if (prc.Opert.ObslugujeArchiwum != null)    ArchiwumcheckEdit.Checked = (bool)prc.Opert.ObslugujeArchiwum;
            AdministratorWorkFlowcheckEdit.Checked = prc.Prawa.AdministratorWorkFlow;
            LogintextEdit.Text = prc.Opert.Kod;
            ImietextEdit.Text = prc.Opert.Imie;
            NazwiskotextEdit.Text = prc.Opert.Nazwisko;
            AdresmemoEdit.Text = prc.Opert.Adres;
            TelefontextEdit.Text = prc.Opert.NrTel;
            EmailTextEdit.Text = prc.Opert.Email;
            // A null Zablokowany is shown as unchecked.
            ZablokowanycheckEdit.Checked = prc.Opert.Zablokowany.GetValueOrDefault(false);
            if(prc.Opert.Dzial!=null) DziallookUpEdit.EditValue =prc.Opert.Dzial;
            if (prc.Opert.DzialNumeracja != null) DzialNumeracjilookUpEdit.EditValue = prc.Opert.DzialNumeracja;
            StanowiskotextEdit.Text = prc.Opert.Stanowisko;

            // The licence flags come from main's licence at load time, so saving the record also
            // writes them.
            prc.Opert.LicencjaArchiwum = main._licencja.LicencjaArchiwum;
            prc.Opert.LicencjaSekretariat = main._licencja.LicencjaSekretariat;

            // The changes grid shows the Data, OperatorNazwa and Info fields of each entry.
            ZmianygridControl.DataSource = prc.ListaZmian;
        }

        private void Zapis()
        {
            prc.Opert.Kod = LogintextEdit.Text;
            // An empty password box leaves Haslo untouched; otherwise the stored value is the
            // conf.Encode result, never the raw text.
            if(HaslotextEdit.Text.Length > 0)
            {
                prc.Opert.Haslo = conf.Encode(HaslotextEdit.Text);
            }
            prc.Opert.Imie = ImietextEdit.Text;
            prc.Opert.Nazwisko = NazwiskotextEdit.Text;
            prc.Opert.Adres = AdresmemoEdit.Text;
            prc.Opert.NrTel = TelefontextEdit.Text;
            prc.Opert.Email = EmailTextEdit.Text;
            // The checkbox states are always written, so a flag that was null before loading
            // becomes false after saving.
            prc.Opert.ObslugujeSekretariat = ObslugaSekretariatucheckEdit.Checked;
            prc.Opert.ObslugujeArchiwum = ArchiwumcheckEdit.Checked;
            prc.Opert.Zablokowany = ZablokowanycheckEdit.Checked;
            // Loaded from prc.Prawa.AdministratorWorkFlow but written to
            // prc.Opert.WorkFlowAdministrator.
            prc.Opert.WorkFlowAdministrator =AdministratorWorkFlowcheckEdit.Checked;
            prc.Opert.Stanowisko = StanowiskotextEdit.Text;
            // A lookup with no selection keeps the previous Dzial value instead of clearing it.
            if (DziallookUpEdit.EditValue != null) prc.Opert.Dzial = Convert.ToInt32(DziallookUpEdit.EditValue);
            if (DzialNumeracjilookUpEdit.EditValue != null) prc.Opert.DzialNumeracja = Convert.ToInt32(DzialNumeracjilookUpEdit.EditValue);

        }

#endregion
#region Zdarzenia
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // Validation runs first, then the plain password comparison, then copying into prc,
            // then the login check. Two empty password boxes compare equal and pass.
            if (dxValidationProvider1.Validate())
            {
                if (HaslotextEdit.Text != PotwHaslotextEdit.Text)
                {
                    ShowDialogInfo(new InfoException("Hasła nie są takie same"));
                    return;
                }
                // Zapis fills prc before the login check. On a duplicate login, prc already holds
                // the edited values and the form stays open with the login text selected for
                // correction.
                Zapis();
                if (!prc.ItniejeLogin())
                {
                    prc.Zapisz();
                    if (pracownicy != null) pracownicy.WczytajPracownikow();
                    this.Close();
                }
                else
                {
                    ShowDialogInfo(new InfoException("Login : " + LogintextEdit.Text + " istnieje w bazie "));
                    LogintextEdit.SelectAll();
                }
            }
        }

        private void PotwHaslotextEdit_Validated(object sender, EventArgs e)
        {
            // Each time the confirmation box is validated, HaslotextEdit's rule is replaced by an
            // Equals rule against the current confirmation text. For example, typing "abc" there
            // makes the password box valid only when it also holds "abc". For IdPrac 0 this also
            // replaces the IsNotBlank rule on the password box.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule PotwHaslo = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            PotwHaslo.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Equals;
            PotwHaslo.Value1 = PotwHaslotextEdit.Text;
            PotwHaslo.ErrorText = "Hasła nie są takie same";
            this.dxValidationProvider1.SetValidationRule(HaslotextEdit,PotwHaslo);
        }

        private void ZaznaczWszystkosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets every right in the list at once. RefreshDataSource is needed because the
                // grid does not see the changed items by itself. Any exception is shown in a
                // dialog and the form stays open.
                prc.UstawStatusPraw(true);
                PrawagridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void OdznaczWszytskosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the select-all handler but clears every right, with the same refresh and
                // error handling.
                prc.UstawStatusPraw(false);
                PrawagridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
       
#endregion
#region Designer
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl LoginlabelControl;
        private DevExpress.XtraEditors.LabelControl HaslolabelControl;
        private DevExpress.XtraEditors.LabelControl EmaillabelControl;
        private DevExpress.XtraEditors.LabelControl TelefonlabelControl;
        private DevExpress.XtraEditors.LabelControl AdreslabelControl;
        private DevExpress.XtraEditors.LabelControl NazwiskolabelControl;
        private DevExpress.XtraEditors.LabelControl ImielabelControl;
        private DevExpress.XtraEditors.LabelControl PotwHaslolabelControl;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.MemoEdit AdresmemoEdit;
        private DevExpress.XtraEditors.TextEdit PotwHaslotextEdit;
        private DevExpress.XtraEditors.TextEdit ImietextEdit;
        private DevExpress.XtraEditors.TextEdit NazwiskotextEdit;
        private DevExpress.XtraEditors.TextEdit TelefontextEdit;
        private DevExpress.XtraEditors.TextEdit EmailTextEdit;
        private DevExpress.XtraEditors.TextEdit HaslotextEdit;
        private DevExpress.XtraEditors.TextEdit LogintextEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraTab.XtraTabControl PracownikxtraTabControl;
        private DevExpress.XtraTab.XtraTabPage InfoxtraTabPage;
        private DevExpress.XtraTab.XtraTabPage PrawaxtraTabPage;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PrawaPracownikagridView;
        private DevExpress.XtraGrid.Columns.GridColumn ObiektgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrawogridColumn;
        private DevExpress.XtraEditors.LabelControl DziallabelControl;
        private DevExpress.XtraEditors.LookUpEdit DziallookUpEdit;
        private DevExpress.XtraEditors.CheckEdit ObslugaSekretariatucheckEdit;
        private DevExpress.XtraEditors.TextEdit StanowiskotextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ArchiwumcheckEdit;
        private DevExpress.XtraEditors.LookUpEdit DzialNumeracjilookUpEdit;
        private DevExpress.XtraEditors.LabelControl DzialNumeracjilabelControl;
        private DevExpress.XtraEditors.CheckEdit AdministratorWorkFlowcheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PracownikZminaygridView;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn Info;
        private DevExpress.XtraGrid.Columns.GridColumn Operator;
        private DevExpress.XtraEditors.SimpleButton OdznaczWszytskosimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZaznaczWszystkosimpleButton;
        private DevExpress.XtraEditors.CheckEdit ZablokowanycheckEdit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns dxValidationProvider1, so disposing it also disposes the validation
        /// provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab order Info, Prawa, Zmiany is what UkryjPola's indexes rely on.
        /// The rights grid is grouped by Typ (GroupCount 1 with the Typ sort), and only its Prawo
        /// column is editable. The email box accepts only text matching its regex mask, and both
        /// password boxes display '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ZablokowanycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AdministratorWorkFlowcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DzialNumeracjilookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DzialNumeracjilabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ArchiwumcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StanowiskotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ObslugaSekretariatucheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DziallookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DziallabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AdresmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.PotwHaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ImietextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwiskotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TelefontextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogintextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmaillabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TelefonlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AdreslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NazwiskolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ImielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.PotwHaslolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.HaslolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.LoginlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.PracownikxtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.InfoxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PrawaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.OdznaczWszytskosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZaznaczWszystkosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.PrawaPracownikagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ObiektgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrawogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZmianyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl();
            this.PracownikZminaygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Info = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operator = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZablokowanycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministratorWorkFlowcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialNumeracjilookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObslugaSekretariatucheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotwHaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImietextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefontextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikxtraTabControl)).BeginInit();
            this.PracownikxtraTabControl.SuspendLayout();
            this.InfoxtraTabPage.SuspendLayout();
            this.PrawaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawaPracownikagridView)).BeginInit();
            this.ZmianyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikZminaygridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ZablokowanycheckEdit);
            this.groupControl1.Controls.Add(this.AdministratorWorkFlowcheckEdit);
            this.groupControl1.Controls.Add(this.DzialNumeracjilookUpEdit);
            this.groupControl1.Controls.Add(this.DzialNumeracjilabelControl);
            this.groupControl1.Controls.Add(this.ArchiwumcheckEdit);
            this.groupControl1.Controls.Add(this.StanowiskotextEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.ObslugaSekretariatucheckEdit);
            this.groupControl1.Controls.Add(this.DziallookUpEdit);
            this.groupControl1.Controls.Add(this.DziallabelControl);
            this.groupControl1.Controls.Add(this.AdresmemoEdit);
            this.groupControl1.Controls.Add(this.PotwHaslotextEdit);
            this.groupControl1.Controls.Add(this.ImietextEdit);
            this.groupControl1.Controls.Add(this.NazwiskotextEdit);
            this.groupControl1.Controls.Add(this.TelefontextEdit);
            this.groupControl1.Controls.Add(this.EmailTextEdit);
            this.groupControl1.Controls.Add(this.HaslotextEdit);
            this.groupControl1.Controls.Add(this.LogintextEdit);
            this.groupControl1.Controls.Add(this.EmaillabelControl);
            this.groupControl1.Controls.Add(this.TelefonlabelControl);
            this.groupControl1.Controls.Add(this.AdreslabelControl);
            this.groupControl1.Controls.Add(this.NazwiskolabelControl);
            this.groupControl1.Controls.Add(this.ImielabelControl);
            this.groupControl1.Controls.Add(this.PotwHaslolabelControl);
            this.groupControl1.Controls.Add(this.HaslolabelControl);
            this.groupControl1.Controls.Add(this.LoginlabelControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(485, 387);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Informacje o pracowniku";
            // 
            // ZablokowanycheckEdit
            // 
            this.ZablokowanycheckEdit.Location = new System.Drawing.Point(273, 146);
            this.ZablokowanycheckEdit.Name = "ZablokowanycheckEdit";
            this.ZablokowanycheckEdit.Properties.Caption = "Zablokowany";
            this.ZablokowanycheckEdit.Size = new System.Drawing.Size(138, 20);
            this.ZablokowanycheckEdit.TabIndex = 14;
            // 
            // AdministratorWorkFlowcheckEdit
            // 
            this.AdministratorWorkFlowcheckEdit.Location = new System.Drawing.Point(273, 118);
            this.AdministratorWorkFlowcheckEdit.Name = "AdministratorWorkFlowcheckEdit";
            this.AdministratorWorkFlowcheckEdit.Properties.Caption = "Administrator WorkFlow";
            this.AdministratorWorkFlowcheckEdit.Size = new System.Drawing.Size(143, 20);
            this.AdministratorWorkFlowcheckEdit.TabIndex = 7;
            // 
            // DzialNumeracjilookUpEdit
            // 
            this.DzialNumeracjilookUpEdit.Location = new System.Drawing.Point(100, 327);
            this.DzialNumeracjilookUpEdit.Name = "DzialNumeracjilookUpEdit";
            this.DzialNumeracjilookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DzialNumeracjilookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.DzialNumeracjilookUpEdit.Properties.NullText = "";
            this.DzialNumeracjilookUpEdit.Size = new System.Drawing.Size(200, 20);
            this.DzialNumeracjilookUpEdit.TabIndex = 13;
            // 
            // DzialNumeracjilabelControl
            // 
            this.DzialNumeracjilabelControl.Location = new System.Drawing.Point(18, 330);
            this.DzialNumeracjilabelControl.Name = "DzialNumeracjilabelControl";
            this.DzialNumeracjilabelControl.Size = new System.Drawing.Size(76, 13);
            this.DzialNumeracjilabelControl.TabIndex = 13;
            this.DzialNumeracjilabelControl.Text = "Dział numeracja";
            // 
            // ArchiwumcheckEdit
            // 
            this.ArchiwumcheckEdit.Location = new System.Drawing.Point(273, 91);
            this.ArchiwumcheckEdit.Name = "ArchiwumcheckEdit";
            this.ArchiwumcheckEdit.Properties.Caption = "Administrator Archiwum";
            this.ArchiwumcheckEdit.Size = new System.Drawing.Size(143, 20);
            this.ArchiwumcheckEdit.TabIndex = 5;
            // 
            // StanowiskotextEdit
            // 
            this.StanowiskotextEdit.Location = new System.Drawing.Point(100, 300);
            this.StanowiskotextEdit.Name = "StanowiskotextEdit";
            this.StanowiskotextEdit.Properties.MaxLength = 50;
            this.StanowiskotextEdit.Size = new System.Drawing.Size(200, 20);
            this.StanowiskotextEdit.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 303);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Stanowisko";
            // 
            // ObslugaSekretariatucheckEdit
            // 
            this.ObslugaSekretariatucheckEdit.Location = new System.Drawing.Point(273, 64);
            this.ObslugaSekretariatucheckEdit.Name = "ObslugaSekretariatucheckEdit";
            this.ObslugaSekretariatucheckEdit.Properties.Caption = "Administrator Sekretariat";
            this.ObslugaSekretariatucheckEdit.Size = new System.Drawing.Size(143, 20);
            this.ObslugaSekretariatucheckEdit.TabIndex = 3;
            // 
            // DziallookUpEdit
            // 
            this.DziallookUpEdit.Location = new System.Drawing.Point(275, 37);
            this.DziallookUpEdit.Name = "DziallookUpEdit";
            this.DziallookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DziallookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.DziallookUpEdit.Properties.NullText = "";
            this.DziallookUpEdit.Size = new System.Drawing.Size(141, 20);
            this.DziallookUpEdit.TabIndex = 1;
            // 
            // DziallabelControl
            // 
            this.DziallabelControl.Location = new System.Drawing.Point(246, 40);
            this.DziallabelControl.Name = "DziallabelControl";
            this.DziallabelControl.Size = new System.Drawing.Size(23, 13);
            this.DziallabelControl.TabIndex = 8;
            this.DziallabelControl.Text = "Dział";
            // 
            // AdresmemoEdit
            // 
            this.AdresmemoEdit.Location = new System.Drawing.Point(100, 172);
            this.AdresmemoEdit.Name = "AdresmemoEdit";
            this.AdresmemoEdit.Properties.MaxLength = 350;
            this.AdresmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdresmemoEdit.Size = new System.Drawing.Size(316, 67);
            this.AdresmemoEdit.TabIndex = 9;
            // 
            // PotwHaslotextEdit
            // 
            this.PotwHaslotextEdit.Location = new System.Drawing.Point(100, 91);
            this.PotwHaslotextEdit.Name = "PotwHaslotextEdit";
            this.PotwHaslotextEdit.Properties.PasswordChar = '*';
            this.PotwHaslotextEdit.Size = new System.Drawing.Size(130, 20);
            this.PotwHaslotextEdit.TabIndex = 4;
            this.PotwHaslotextEdit.Validated += new System.EventHandler(this.PotwHaslotextEdit_Validated);
            // 
            // ImietextEdit
            // 
            this.ImietextEdit.Location = new System.Drawing.Point(100, 118);
            this.ImietextEdit.Name = "ImietextEdit";
            this.ImietextEdit.Properties.MaxLength = 50;
            this.ImietextEdit.Size = new System.Drawing.Size(130, 20);
            this.ImietextEdit.TabIndex = 6;
            // 
            // NazwiskotextEdit
            // 
            this.NazwiskotextEdit.Location = new System.Drawing.Point(100, 145);
            this.NazwiskotextEdit.Name = "NazwiskotextEdit";
            this.NazwiskotextEdit.Properties.MaxLength = 50;
            this.NazwiskotextEdit.Size = new System.Drawing.Size(130, 20);
            this.NazwiskotextEdit.TabIndex = 8;
            // 
            // TelefontextEdit
            // 
            this.TelefontextEdit.Location = new System.Drawing.Point(100, 246);
            this.TelefontextEdit.Name = "TelefontextEdit";
            this.TelefontextEdit.Properties.MaxLength = 50;
            this.TelefontextEdit.Size = new System.Drawing.Size(200, 20);
            this.TelefontextEdit.TabIndex = 10;
            // 
            // EmailTextEdit
            // 
            this.EmailTextEdit.Location = new System.Drawing.Point(100, 273);
            this.EmailTextEdit.Name = "EmailTextEdit";
            this.EmailTextEdit.Properties.Mask.EditMask = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*.\\w+([-.]\\w+)*";
            this.EmailTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.EmailTextEdit.Properties.MaxLength = 254;
            this.EmailTextEdit.Size = new System.Drawing.Size(316, 20);
            this.EmailTextEdit.TabIndex = 11;
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(100, 64);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.PasswordChar = '*';
            this.HaslotextEdit.Size = new System.Drawing.Size(130, 20);
            this.HaslotextEdit.TabIndex = 2;
            // 
            // LogintextEdit
            // 
            this.LogintextEdit.Location = new System.Drawing.Point(100, 37);
            this.LogintextEdit.Name = "LogintextEdit";
            this.LogintextEdit.Properties.MaxLength = 80;
            this.LogintextEdit.Size = new System.Drawing.Size(130, 20);
            this.LogintextEdit.TabIndex = 0;
            // 
            // EmaillabelControl
            // 
            this.EmaillabelControl.Location = new System.Drawing.Point(68, 276);
            this.EmaillabelControl.Name = "EmaillabelControl";
            this.EmaillabelControl.Size = new System.Drawing.Size(24, 13);
            this.EmaillabelControl.TabIndex = 7;
            this.EmaillabelControl.Text = "Email";
            // 
            // TelefonlabelControl
            // 
            this.TelefonlabelControl.Location = new System.Drawing.Point(58, 249);
            this.TelefonlabelControl.Name = "TelefonlabelControl";
            this.TelefonlabelControl.Size = new System.Drawing.Size(36, 13);
            this.TelefonlabelControl.TabIndex = 6;
            this.TelefonlabelControl.Text = "Telefon";
            // 
            // AdreslabelControl
            // 
            this.AdreslabelControl.Location = new System.Drawing.Point(64, 179);
            this.AdreslabelControl.Name = "AdreslabelControl";
            this.AdreslabelControl.Size = new System.Drawing.Size(28, 13);
            this.AdreslabelControl.TabIndex = 5;
            this.AdreslabelControl.Text = "Adres";
            // 
            // NazwiskolabelControl
            // 
            this.NazwiskolabelControl.Location = new System.Drawing.Point(50, 148);
            this.NazwiskolabelControl.Name = "NazwiskolabelControl";
            this.NazwiskolabelControl.Size = new System.Drawing.Size(44, 13);
            this.NazwiskolabelControl.TabIndex = 4;
            this.NazwiskolabelControl.Text = "Nazwisko";
            // 
            // ImielabelControl
            // 
            this.ImielabelControl.Location = new System.Drawing.Point(72, 121);
            this.ImielabelControl.Name = "ImielabelControl";
            this.ImielabelControl.Size = new System.Drawing.Size(20, 13);
            this.ImielabelControl.TabIndex = 3;
            this.ImielabelControl.Text = "Imie";
            // 
            // PotwHaslolabelControl
            // 
            this.PotwHaslolabelControl.Location = new System.Drawing.Point(18, 94);
            this.PotwHaslolabelControl.Name = "PotwHaslolabelControl";
            this.PotwHaslolabelControl.Size = new System.Drawing.Size(76, 13);
            this.PotwHaslolabelControl.TabIndex = 2;
            this.PotwHaslolabelControl.Text = "Potwierdź hasło";
            // 
            // HaslolabelControl
            // 
            this.HaslolabelControl.Location = new System.Drawing.Point(67, 68);
            this.HaslolabelControl.Name = "HaslolabelControl";
            this.HaslolabelControl.Size = new System.Drawing.Size(27, 13);
            this.HaslolabelControl.TabIndex = 1;
            this.HaslolabelControl.Text = "Hasło";
            // 
            // LoginlabelControl
            // 
            this.LoginlabelControl.Location = new System.Drawing.Point(69, 40);
            this.LoginlabelControl.Name = "LoginlabelControl";
            this.LoginlabelControl.Size = new System.Drawing.Size(25, 13);
            this.LoginlabelControl.TabIndex = 0;
            this.LoginlabelControl.Text = "Login";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(425, 8);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 10;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(344, 8);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 9;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // PracownikxtraTabControl
            // 
            this.PracownikxtraTabControl.Location = new System.Drawing.Point(4, 17);
            this.PracownikxtraTabControl.Name = "PracownikxtraTabControl";
            this.PracownikxtraTabControl.SelectedTabPage = this.InfoxtraTabPage;
            this.PracownikxtraTabControl.Size = new System.Drawing.Size(502, 423);
            this.PracownikxtraTabControl.TabIndex = 1;
            this.PracownikxtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.InfoxtraTabPage,
            this.PrawaxtraTabPage,
            this.ZmianyxtraTabPage});
            // 
            // InfoxtraTabPage
            // 
            this.InfoxtraTabPage.Controls.Add(this.groupControl1);
            this.InfoxtraTabPage.Name = "InfoxtraTabPage";
            this.InfoxtraTabPage.Size = new System.Drawing.Size(500, 398);
            this.InfoxtraTabPage.Text = "Informacje";
            // 
            // PrawaxtraTabPage
            // 
            this.PrawaxtraTabPage.Controls.Add(this.OdznaczWszytskosimpleButton);
            this.PrawaxtraTabPage.Controls.Add(this.ZaznaczWszystkosimpleButton);
            this.PrawaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.PrawaxtraTabPage.Name = "PrawaxtraTabPage";
            this.PrawaxtraTabPage.Size = new System.Drawing.Size(500, 398);
            this.PrawaxtraTabPage.Text = "Prawa";
            // 
            // OdznaczWszytskosimpleButton
            // 
            this.OdznaczWszytskosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.OdznaczWszytskosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OdznaczWszytskosimpleButton.Location = new System.Drawing.Point(131, 11);
            this.OdznaczWszytskosimpleButton.Name = "OdznaczWszytskosimpleButton";
            this.OdznaczWszytskosimpleButton.Size = new System.Drawing.Size(122, 23);
            this.OdznaczWszytskosimpleButton.TabIndex = 5;
            this.OdznaczWszytskosimpleButton.Text = "Odznacz wszystko";
            this.OdznaczWszytskosimpleButton.Click += new System.EventHandler(this.OdznaczWszytskosimpleButton_Click);
            // 
            // ZaznaczWszystkosimpleButton
            // 
            this.ZaznaczWszystkosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.ZaznaczWszystkosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZaznaczWszystkosimpleButton.Location = new System.Drawing.Point(3, 11);
            this.ZaznaczWszystkosimpleButton.Name = "ZaznaczWszystkosimpleButton";
            this.ZaznaczWszystkosimpleButton.Size = new System.Drawing.Size(122, 23);
            this.ZaznaczWszystkosimpleButton.TabIndex = 4;
            this.ZaznaczWszystkosimpleButton.Text = "Zaznacz wszystko";
            this.ZaznaczWszystkosimpleButton.Click += new System.EventHandler(this.ZaznaczWszystkosimpleButton_Click);
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Location = new System.Drawing.Point(3, 40);
            this.PrawagridControl.MainView = this.PrawaPracownikagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(489, 350);
            this.PrawagridControl.TabIndex = 2;
            this.PrawagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PrawaPracownikagridView});
            // 
            // PrawaPracownikagridView
            // 
            this.PrawaPracownikagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ObiektgridColumn,
            this.PrawogridColumn,
            this.TypgridColumn});
            this.PrawaPracownikagridView.GridControl = this.PrawagridControl;
            this.PrawaPracownikagridView.GroupCount = 1;
            this.PrawaPracownikagridView.Name = "PrawaPracownikagridView";
            this.PrawaPracownikagridView.OptionsView.ShowGroupPanel = false;
            this.PrawaPracownikagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.TypgridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ObiektgridColumn
            // 
            this.ObiektgridColumn.Caption = "Obiekt";
            this.ObiektgridColumn.FieldName = "Obiekt";
            this.ObiektgridColumn.Name = "ObiektgridColumn";
            this.ObiektgridColumn.OptionsColumn.AllowEdit = false;
            this.ObiektgridColumn.Visible = true;
            this.ObiektgridColumn.VisibleIndex = 0;
            // 
            // PrawogridColumn
            // 
            this.PrawogridColumn.Caption = "Prawo";
            this.PrawogridColumn.FieldName = "Prawo";
            this.PrawogridColumn.Name = "PrawogridColumn";
            this.PrawogridColumn.Visible = true;
            this.PrawogridColumn.VisibleIndex = 1;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.OptionsColumn.AllowEdit = false;
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 2;
            // 
            // ZmianyxtraTabPage
            // 
            this.ZmianyxtraTabPage.Controls.Add(this.ZmianygridControl);
            this.ZmianyxtraTabPage.Name = "ZmianyxtraTabPage";
            this.ZmianyxtraTabPage.Size = new System.Drawing.Size(500, 398);
            this.ZmianyxtraTabPage.Text = "Zmiany";
            // 
            // ZmianygridControl
            // 
            this.ZmianygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZmianygridControl.Location = new System.Drawing.Point(0, 0);
            this.ZmianygridControl.MainView = this.PracownikZminaygridView;
            this.ZmianygridControl.Name = "ZmianygridControl";
            this.ZmianygridControl.Size = new System.Drawing.Size(500, 398);
            this.ZmianygridControl.TabIndex = 3;
            this.ZmianygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PracownikZminaygridView});
            // 
            // PracownikZminaygridView
            // 
            this.PracownikZminaygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DatagridColumn,
            this.Info,
            this.Operator});
            this.PracownikZminaygridView.GridControl = this.ZmianygridControl;
            this.PracownikZminaygridView.Name = "PracownikZminaygridView";
            this.PracownikZminaygridView.OptionsView.ShowGroupPanel = false;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.DisplayFormat.FormatString = "g";
            this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 0;
            this.DatagridColumn.Width = 135;
            // 
            // Info
            // 
            this.Info.Caption = "Info";
            this.Info.FieldName = "Info";
            this.Info.Name = "Info";
            this.Info.OptionsColumn.AllowEdit = false;
            this.Info.Visible = true;
            this.Info.VisibleIndex = 2;
            this.Info.Width = 314;
            // 
            // Operator
            // 
            this.Operator.Caption = "Operator";
            this.Operator.FieldName = "OperatorNazwa";
            this.Operator.Name = "Operator";
            this.Operator.OptionsColumn.AllowEdit = false;
            this.Operator.Visible = true;
            this.Operator.VisibleIndex = 1;
            this.Operator.Width = 87;
            // 
            // PracownikFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 443);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.PracownikxtraTabControl);
            this.Name = "PracownikFRM";
            this.Text = "Pracownik";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZablokowanycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdministratorWorkFlowcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialNumeracjilookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanowiskotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObslugaSekretariatucheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DziallookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PotwHaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImietextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwiskotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefontextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogintextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikxtraTabControl)).EndInit();
            this.PracownikxtraTabControl.ResumeLayout(false);
            this.InfoxtraTabPage.ResumeLayout(false);
            this.PrawaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawaPracownikagridView)).EndInit();
            this.ZmianyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZmianygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PracownikZminaygridView)).EndInit();
            this.ResumeLayout(false);
        }
#endregion
    }
}
