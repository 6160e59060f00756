/*
 * Builds a serial-correspondence entry. The user gathers recipients into a WysylkaSeryjna held by
 * the form, fills in document and postage fields, and defines letter templates kept in a local
 * list. Recipients and templates arrive through the public AddKontrahent and DodajZalacznik
 * methods, while the picker and editor forms opened from the button handlers receive this form or
 * its recipient list. The constructor must run InitializeComponent before anything touches the
 * grids or editors, then sets up validation, rights, lookups and grid layout. Saving checks the
 * required document type, hands every field, the operator and the template list to
 * WysylkaSeryjna.DodajWyslana, then closes.
 */
namespace Sekretariat.Korespondencja
{
    using DevExpress.XtraEditors;
    using System.ComponentModel;
    using System.Linq;

    public class KorespondencjaSeryjnaFRM : MojaForma
    {
        /// <summary>
        /// Holds the recipient list shown in KontrahencigridControl and is created for the
        /// logged-in operator. The grid is bound to its Kontrahenci collection directly, so
        /// removals done on that collection show after a refresh.
        /// </summary>
        private WysylkaSeryjna korSeryjna;
        private Main main;
        /// <summary>
        /// Data context used here only to load the two dictionary lists behind the lookups.
        /// </summary>
        private Base.DataBase.BazaDataContext dc;
        /// <summary>
        /// Templates collected for this mailing. They stay in memory until Zapisz passes the whole
        /// list to DodajWyslana, and Podgląd previews only element 0.
        /// </summary>
        private System.Collections.Generic.List<Base.DataBase.ZalacznikiWyslane> ZalacznikiLista;

        private IContainer components = null;

        public KorespondencjaSeryjnaFRM(Main main)
        {
            // Must come first, because every control used below is created here.
            InitializeComponent();
            this.main = main;
            dc = new Base.DataBase.BazaDataContext();
            korSeryjna = new WysylkaSeryjna(this.main._login.Operator);
            ZalacznikiLista = new System.Collections.Generic.List<Base.DataBase.ZalacznikiWyslane>();
            KontrahencigridControl.DataSource = korSeryjna.Kontrahenci;
            groupControl1.Text = "Dodaj korespondencję seryjną";

            // Order matters: the validation rule and rights act on controls that already exist,
            // and WygladListy needs the grid's data source set just above.
            Validacja();
            Prawa();
            Bindowanie();
            WygladListy();

        }
        /// <summary>
        /// Bindowanie danych
        /// </summary>
        private void Bindowanie()
        {
            // Both dates default to the current moment; Zapisz later drops the time part with
            // .Date.
            DataWprowadzeniadateEdit.DateTime = System.DateTime.Now;
            DataDokumentudateEdit.DateTime = System.DateTime.Now;

            // Id is the value member, so Zapisz's Convert.ToInt32 on EditValue relies on these
            // dictionary Ids being integer-convertible.
            RodzajDokumentulookUpEdit.Properties.DataSource = GetRodzajeDokumentow();
            RodzajDokumentulookUpEdit.Properties.ValueMember = "Id";
            RodzajDokumentulookUpEdit.Properties.DisplayMember = "Nazwa";

            RodzajPrzesylkilookUpEdit.Properties.DataSource = GetRodzajPrzesylki();
            RodzajPrzesylkilookUpEdit.Properties.ValueMember = "Id";
            RodzajPrzesylkilookUpEdit.Properties.DisplayMember = "Nazwa";
        }
        /// <summary>
        /// Validacja danych
        /// </summary>
        private void Validacja()
        {
            // Only the document type is required. The postage-type lookup may stay empty, which
            // Zapisz turns into 0.
            var rodzajdokumentuValidation = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
            {
                ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                ErrorText = "Uzupełnij rodzaj dokumentu"
            };
            dxValidationProvider1.SetValidationRule(RodzajDokumentulookUpEdit, rodzajdokumentuValidation);
        }//Validacja
        /// <summary>
        /// Prawa użytkownika
        /// </summary>
        private void Prawa()
        {
            // Buttons[0] is "Dodaj": the serial letter is stored in the database as an attachment.
            if (!main._konfiguracja.ZapisywanieZalacznikow)
                MenubuttonEdit.Properties.Buttons[0].Enabled = false;
        }//Prawa
        /// <summary>
        /// Wygląd listy organizatora listy
        /// </summary>
        public void WygladListy()
        {
            // ForceInitialize builds the grid's columns before Organizator applies the operator's
            // layout to the view. Any failure is only shown in a dialog, and the designer layout
            // stays in place.
            try
            {
                KontrahencigridControl.ForceInitialize();
                Base.OrganizatorListy.Organizator(KorespondencjaSerKontrahencigridView, main._login.Operator);
            }
            catch (System.Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }//WygladListy
        /// <summary>
        /// Filters the dictionary table by the enum member's name as a string and sorts by Nazwa.
        /// If the result is empty, nothing can be chosen, and validation then blocks Zapisz.
        /// </summary>
        private System.Collections.Generic.List<Base.DataBase.Slowniki> GetRodzajeDokumentow()
        {
            return new System.Collections.Generic.List<Base.DataBase.Slowniki>(dc.Slownikis
                .Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow.ToString())
                .OrderBy(o => o.Nazwa)
                .ToList());
        }

        /// <summary>
        /// Same query for postage types. An empty result only means the saved postage type stays 0.
        /// </summary>
        private System.Collections.Generic.List<Base.DataBase.Slowniki> GetRodzajPrzesylki()
        {
            return new System.Collections.Generic.List<Base.DataBase.Slowniki>(dc.Slownikis
                .Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.RodzajePrzesylki.ToString())
                .OrderBy(o => o.Nazwa)
                .ToList());
        }
        /// <summary>
        /// Dodanie kontrahenta
        /// </summary>
        /// <param name="kontrahent"></param>
        public void AddKontrahent(System.Collections.Generic.List<Base.DataBase.Kontrahenci> kontrahent)
        {
            // The merge into the recipient list is left to WysylkaSeryjna. The grid is rebound and
            // refreshed so the added rows appear.
            korSeryjna.AddKontrahent(kontrahent);
            KontrahencigridControl.DataSource = korSeryjna.Kontrahenci;
            KontrahencigridControl.RefreshDataSource();
        }//AddKontrahent

        private void KontrahencibuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Branches on the button caption, so renaming a button in the designer leaves it
            // falling into default and doing nothing.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // Opened as a non-modal MDI child with this form passed in. The handler
                    // returns at once, and recipients can arrive later while both forms are open.
                    Słowniki.ListaKontrahentowFRM form = new Słowniki.ListaKontrahentowFRM(main, this);
                    form.MdiParent = main;
                    form.Show();
                    break;
                case "Usuń":
                    // Selected rows are first copied into a separate list. Removing from the
                    // source while still reading row handles would shift the handles of the rows
                    // not yet read.
                    var listaKontrahenta = new System.Collections.Generic.List<Base.DataBase.Kontrahenci>();
                    var ints = KorespondencjaSerKontrahencigridView.GetSelectedRows();
                    foreach (int intRows in ints)
                    {
                        var kontrahents = (Base.DataBase.Kontrahenci)KorespondencjaSerKontrahencigridView.GetRow(intRows);
                        listaKontrahenta.Add(kontrahents);
                    }
                    foreach (var item in listaKontrahenta)
                        korSeryjna.Kontrahenci.Remove(item);

                    KontrahencigridControl.RefreshDataSource();
                    KontrahencigridControl.Refresh();

                    KorespondencjaSerKontrahencigridView.RefreshData();
                    break;
                default:
                    break;
            }
        }

        private void AnulujsimpleButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// DodajZalacznik()
        /// </summary>
        /// <param name="zalacznik"></param>
        public void DodajZalacznik(Base.DataBase.ZalacznikiWyslane zalacznik)
        {
            // No duplicate check is made, so the same template object can be added twice. The list
            // is reassigned and refreshed each time, because a plain List raises no change events
            // for the grid.
            this.ZalacznikiLista.Add(zalacznik);
            ZalacznikigridControl.DataSource = ZalacznikiLista;
            ZalacznikigridControl.RefreshDataSource();
        }//DodajZalacznik
        /// <summary>
        /// UsunZalaczniki
        /// </summary>
        /// <param name="zalacznik"></param>
        private void UsunZalaczniki(Base.DataBase.ZalacznikiWyslane zalacznik)
        {
            // Changes only the in-memory list; the caller must rebind and refresh the grid.
            this.ZalacznikiLista.Remove(zalacznik);
        }//UsunZalaczniki

        private void ZapiszsimpleButton_Click(object sender, System.EventArgs e)
        {
            // Validate runs the single rule set in Validacja. On failure the form stays open, and
            // nothing is saved.
            if (dxValidationProvider1.Validate())
            {
                // 0 stands for "no postage type chosen" when the lookup is left empty.
                int rodzajprzesylki = 0;
                if (RodzajPrzesylkilookUpEdit.EditValue != null)
                    rodzajprzesylki = System.Convert.ToInt32(RodzajPrzesylkilookUpEdit.EditValue);

                // Dates lose their time with .Date, so an entry of 14:30 is stored as midnight of
                // the same day. The numeric fields go through as decimals, and the template list
                // is passed as it stands.
                korSeryjna.DodajWyslana(main._login.Operator,
                                        NrDokumentutextEdit.Text,
                                        DataWprowadzeniadateEdit.DateTime.Date,
                                        DataDokumentudateEdit.DateTime.Date,
                                        System.Convert.ToInt32(RodzajDokumentulookUpEdit.EditValue),
                                        WartoscspinEdit.Value,
                                        WagaspinEdit.Value,
                                        KwotaspinEdit.Value,
                                        OplataspinEdit.Value,
                                        NrNadawczytextEdit.Text,
                                        rodzajprzesylki,
                                        ZalacznikiLista);
                // Reached only after DodajWyslana returns; if it throws, the form stays open with
                // its data.
                Close();
            }
        }
        /// <summary>
        /// dodaj załącznik Wysyłka seryjna po wyciągnięciu kontrahenta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenubuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // The editor receives this form and the current recipients. It is shown
                    // modally and disposed by using when it closes.
                    using (EdytorHTMLFRM form = new EdytorHTMLFRM(this, korSeryjna.Kontrahenci))
                    {
                        form.ShowDialog();
                    }

                    break;
                case "Uruchom":
                    // Uruchom opens the focused template together with the recipient list. With no
                    // focused row it does nothing.
                    var rowzalacznik = (Base.DataBase.ZalacznikiWyslane)ZalacznikigridView.GetFocusedRow();
                    if (rowzalacznik != null)
                    {
                        using (var formTekst = new EdytorHTMLFRM(korSeryjna.Kontrahenci, rowzalacznik))
                        {
                            formTekst.ShowDialog();
                        }
                    }
                    break;
                case "Usuń":
                    var row = (Base.DataBase.ZalacznikiWyslane)ZalacznikigridView.GetFocusedRow();
                    if (row != null)
                    {
                        // Only a Yes answer removes the template and refreshes the grid.
                        if (MsgYesNo($"Czy na pewno usunąć załącznik {row.Nazwa} ?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            UsunZalaczniki(row);
                            ZalacznikigridControl.DataSource = ZalacznikiLista;
                            ZalacznikigridControl.RefreshDataSource();
                        }
                    }

                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Podgląd
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PodglądbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Preview needs at least one template and always uses the first one, even when several
            // exist.
            if (ZalacznikiLista.Count == 0)
                MsgInfo("Brak definicji pisma");
            else
            {
                using (EdytorHTMLFRM form = new EdytorHTMLFRM(this.korSeryjna.Kontrahenci, this.ZalacznikiLista[0], true))
                {
                    form.ShowDialog();
                }
            }
        }//PodglądbarButtonItem_ItemClick

        private void PomocbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the three group panels to Helper.KorespondencjaSeryjna.
            Helper helper = new Helper();
            helper.KorespondencjaSeryjna(groupControl1, groupControl2, groupControl3);
        }//PomocbarButtonItem_ItemClick

        private void organizatorListyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Opened non-modally and centred. It receives the recipients grid view and main, so
            // the layout it edits is the one shown in this form.
            Base.OrganizatorListyFRM the = new Base.OrganizatorListyFRM(KorespondencjaSerKontrahencigridView, main);
            the.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            the.Show();
        }//organizatorListyToolStripMenuItem_Click

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components such as the context menu and validation provider are released
            // only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondencjaSeryjnaFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.KontrahencigridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KorespondencjaSerKontrahencigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresToStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.DaneNadawczegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.RodzajPrzesylkilookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OplataspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.KwotaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WagaspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WartosclabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WagalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KwotaPobranialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrNadawczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OplatalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.RodzajDokumentulookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.DotyczylabelControl = new DevExpress.XtraEditors.LabelControl();
            this.NrDokumentutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NrDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataDokumentulabelControl = new DevExpress.XtraEditors.LabelControl();
            this.DataWprowadzeniadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataWprowadzenialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.ZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KontrahencibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PodglądbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PomocbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.podgladribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PomocribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaSerKontrahencigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).BeginInit();
            this.DaneNadawczegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.splitContainerControl1);
            this.groupControl1.Controls.Add(this.KontrahencibuttonEdit);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(839, 451);
            this.groupControl1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(7, 54);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.KontrahencigridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(828, 392);
            this.splitContainerControl1.SplitterPosition = 176;
            this.splitContainerControl1.TabIndex = 39;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // KontrahencigridControl
            // 
            this.KontrahencigridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.KontrahencigridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KontrahencigridControl.Location = new System.Drawing.Point(0, 0);
            this.KontrahencigridControl.MainView = this.KorespondencjaSerKontrahencigridView;
            this.KontrahencigridControl.Name = "KontrahencigridControl";
            this.KontrahencigridControl.Size = new System.Drawing.Size(828, 176);
            this.KontrahencigridControl.TabIndex = 38;
            this.KontrahencigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KorespondencjaSerKontrahencigridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // KorespondencjaSerKontrahencigridView
            // 
            this.KorespondencjaSerKontrahencigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.AdresToStringgridColumn,
            this.NipgridColumn});
            this.KorespondencjaSerKontrahencigridView.GridControl = this.KontrahencigridControl;
            this.KorespondencjaSerKontrahencigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.KorespondencjaSerKontrahencigridView.Name = "KorespondencjaSerKontrahencigridView";
            this.KorespondencjaSerKontrahencigridView.OptionsDetail.EnableMasterViewMode = false;
            this.KorespondencjaSerKontrahencigridView.OptionsNavigation.AutoFocusNewRow = true;
            this.KorespondencjaSerKontrahencigridView.OptionsSelection.MultiSelect = true;
            this.KorespondencjaSerKontrahencigridView.OptionsView.ShowDetailButtons = false;
            this.KorespondencjaSerKontrahencigridView.OptionsView.ShowFooter = true;
            this.KorespondencjaSerKontrahencigridView.OptionsView.ShowGroupPanel = false;
            // 
            // kodgridColumn
            // 
            this.kodgridColumn.Caption = "Kod";
            this.kodgridColumn.FieldName = "Kod";
            this.kodgridColumn.Name = "kodgridColumn";
            this.kodgridColumn.OptionsColumn.AllowEdit = false;
            this.kodgridColumn.Visible = true;
            this.kodgridColumn.VisibleIndex = 0;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            // 
            // AdresToStringgridColumn
            // 
            this.AdresToStringgridColumn.Caption = "Adres";
            this.AdresToStringgridColumn.FieldName = "AdresToString";
            this.AdresToStringgridColumn.Name = "AdresToStringgridColumn";
            this.AdresToStringgridColumn.OptionsColumn.AllowEdit = false;
            this.AdresToStringgridColumn.Visible = true;
            this.AdresToStringgridColumn.VisibleIndex = 2;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "Nip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.OptionsColumn.AllowEdit = false;
            this.NipgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Nip", "Ilość: {0:N0}")});
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 3;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(828, 206);
            this.splitContainerControl2.SplitterPosition = 589;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.DaneNadawczegroupControl);
            this.groupControl2.Controls.Add(this.RodzajDokumentulookUpEdit);
            this.groupControl2.Controls.Add(this.DotyczylabelControl);
            this.groupControl2.Controls.Add(this.NrDokumentutextEdit);
            this.groupControl2.Controls.Add(this.NrDokumentulabelControl);
            this.groupControl2.Controls.Add(this.DataDokumentudateEdit);
            this.groupControl2.Controls.Add(this.DataDokumentulabelControl);
            this.groupControl2.Controls.Add(this.DataWprowadzeniadateEdit);
            this.groupControl2.Controls.Add(this.DataWprowadzenialabelControl);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(589, 206);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Ogólne";
            // 
            // DaneNadawczegroupControl
            // 
            this.DaneNadawczegroupControl.Controls.Add(this.RodzajPrzesylkilookUpEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.labelControl8);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczytextEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.OplataspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WagaspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartoscspinEdit);
            this.DaneNadawczegroupControl.Controls.Add(this.WartosclabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.WagalabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.KwotaPobranialabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.NrNadawczylabelControl);
            this.DaneNadawczegroupControl.Controls.Add(this.OplatalabelControl);
            this.DaneNadawczegroupControl.Location = new System.Drawing.Point(8, 105);
            this.DaneNadawczegroupControl.Name = "DaneNadawczegroupControl";
            this.DaneNadawczegroupControl.Size = new System.Drawing.Size(552, 128);
            this.DaneNadawczegroupControl.TabIndex = 47;
            this.DaneNadawczegroupControl.Text = "Dane nadawcze";
            // 
            // RodzajPrzesylkilookUpEdit
            // 
            this.RodzajPrzesylkilookUpEdit.Location = new System.Drawing.Point(394, 76);
            this.RodzajPrzesylkilookUpEdit.Name = "RodzajPrzesylkilookUpEdit";
            this.RodzajPrzesylkilookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajPrzesylkilookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajPrzesylkilookUpEdit.Properties.NullText = "";
            this.RodzajPrzesylkilookUpEdit.Size = new System.Drawing.Size(141, 20);
            this.RodzajPrzesylkilookUpEdit.TabIndex = 39;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(310, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 13);
            this.labelControl8.TabIndex = 38;
            this.labelControl8.Text = "Rodzaj przesyłki";
            // 
            // NrNadawczytextEdit
            // 
            this.NrNadawczytextEdit.Location = new System.Drawing.Point(205, 76);
            this.NrNadawczytextEdit.Name = "NrNadawczytextEdit";
            this.NrNadawczytextEdit.Properties.MaxLength = 20;
            this.NrNadawczytextEdit.Size = new System.Drawing.Size(100, 20);
            this.NrNadawczytextEdit.TabIndex = 37;
            // 
            // OplataspinEdit
            // 
            this.OplataspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.OplataspinEdit.Location = new System.Drawing.Point(57, 76);
            this.OplataspinEdit.Name = "OplataspinEdit";
            this.OplataspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OplataspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.OplataspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OplataspinEdit.Properties.Mask.EditMask = "N2";
            this.OplataspinEdit.Size = new System.Drawing.Size(74, 20);
            this.OplataspinEdit.TabIndex = 36;
            // 
            // KwotaspinEdit
            // 
            this.KwotaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KwotaspinEdit.Location = new System.Drawing.Point(351, 37);
            this.KwotaspinEdit.Name = "KwotaspinEdit";
            this.KwotaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KwotaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.KwotaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.KwotaspinEdit.Properties.Mask.EditMask = "N2";
            this.KwotaspinEdit.Size = new System.Drawing.Size(74, 20);
            this.KwotaspinEdit.TabIndex = 35;
            // 
            // WagaspinEdit
            // 
            this.WagaspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WagaspinEdit.Location = new System.Drawing.Point(190, 37);
            this.WagaspinEdit.Name = "WagaspinEdit";
            this.WagaspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WagaspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WagaspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WagaspinEdit.Properties.Mask.EditMask = "N2";
            this.WagaspinEdit.Size = new System.Drawing.Size(74, 20);
            this.WagaspinEdit.TabIndex = 34;
            // 
            // WartoscspinEdit
            // 
            this.WartoscspinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscspinEdit.Location = new System.Drawing.Point(57, 37);
            this.WartoscspinEdit.Name = "WartoscspinEdit";
            this.WartoscspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscspinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.EditFormat.FormatString = "{0:N2}";
            this.WartoscspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscspinEdit.Properties.Mask.EditMask = "N2";
            this.WartoscspinEdit.Size = new System.Drawing.Size(74, 20);
            this.WartoscspinEdit.TabIndex = 33;
            // 
            // WartosclabelControl
            // 
            this.WartosclabelControl.Location = new System.Drawing.Point(11, 40);
            this.WartosclabelControl.Name = "WartosclabelControl";
            this.WartosclabelControl.Size = new System.Drawing.Size(40, 13);
            this.WartosclabelControl.TabIndex = 32;
            this.WartosclabelControl.Text = "Wartość";
            // 
            // WagalabelControl
            // 
            this.WagalabelControl.Location = new System.Drawing.Point(137, 40);
            this.WagalabelControl.Name = "WagalabelControl";
            this.WagalabelControl.Size = new System.Drawing.Size(47, 13);
            this.WagalabelControl.TabIndex = 31;
            this.WagalabelControl.Text = "Waga[kg]";
            // 
            // KwotaPobranialabelControl
            // 
            this.KwotaPobranialabelControl.Location = new System.Drawing.Point(270, 40);
            this.KwotaPobranialabelControl.Name = "KwotaPobranialabelControl";
            this.KwotaPobranialabelControl.Size = new System.Drawing.Size(75, 13);
            this.KwotaPobranialabelControl.TabIndex = 30;
            this.KwotaPobranialabelControl.Text = "Kwota pobrania";
            // 
            // NrNadawczylabelControl
            // 
            this.NrNadawczylabelControl.Location = new System.Drawing.Point(137, 79);
            this.NrNadawczylabelControl.Name = "NrNadawczylabelControl";
            this.NrNadawczylabelControl.Size = new System.Drawing.Size(62, 13);
            this.NrNadawczylabelControl.TabIndex = 29;
            this.NrNadawczylabelControl.Text = "Nr nadawczy";
            // 
            // OplatalabelControl
            // 
            this.OplatalabelControl.Location = new System.Drawing.Point(18, 79);
            this.OplatalabelControl.Name = "OplatalabelControl";
            this.OplatalabelControl.Size = new System.Drawing.Size(33, 13);
            this.OplatalabelControl.TabIndex = 28;
            this.OplatalabelControl.Text = "Opłata";
            // 
            // RodzajDokumentulookUpEdit
            // 
            this.RodzajDokumentulookUpEdit.Location = new System.Drawing.Point(84, 51);
            this.RodzajDokumentulookUpEdit.Name = "RodzajDokumentulookUpEdit";
            this.RodzajDokumentulookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajDokumentulookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValueXlm", "Symbol"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.RodzajDokumentulookUpEdit.Properties.NullText = "";
            this.RodzajDokumentulookUpEdit.Size = new System.Drawing.Size(224, 20);
            this.RodzajDokumentulookUpEdit.TabIndex = 44;
            // 
            // DotyczylabelControl
            // 
            this.DotyczylabelControl.Location = new System.Drawing.Point(33, 54);
            this.DotyczylabelControl.Name = "DotyczylabelControl";
            this.DotyczylabelControl.Size = new System.Drawing.Size(39, 13);
            this.DotyczylabelControl.TabIndex = 43;
            this.DotyczylabelControl.Text = "Dotyczy";
            // 
            // NrDokumentutextEdit
            // 
            this.NrDokumentutextEdit.Location = new System.Drawing.Point(84, 25);
            this.NrDokumentutextEdit.Name = "NrDokumentutextEdit";
            this.NrDokumentutextEdit.Properties.MaxLength = 40;
            this.NrDokumentutextEdit.Size = new System.Drawing.Size(224, 20);
            this.NrDokumentutextEdit.TabIndex = 42;
            // 
            // NrDokumentulabelControl
            // 
            this.NrDokumentulabelControl.Location = new System.Drawing.Point(5, 28);
            this.NrDokumentulabelControl.Name = "NrDokumentulabelControl";
            this.NrDokumentulabelControl.Size = new System.Drawing.Size(67, 13);
            this.NrDokumentulabelControl.TabIndex = 41;
            this.NrDokumentulabelControl.Text = "Nr dokumentu";
            // 
            // DataDokumentudateEdit
            // 
            this.DataDokumentudateEdit.EditValue = null;
            this.DataDokumentudateEdit.Location = new System.Drawing.Point(416, 51);
            this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
            this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDokumentudateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDokumentudateEdit.TabIndex = 40;
            // 
            // DataDokumentulabelControl
            // 
            this.DataDokumentulabelControl.Location = new System.Drawing.Point(315, 54);
            this.DataDokumentulabelControl.Name = "DataDokumentulabelControl";
            this.DataDokumentulabelControl.Size = new System.Drawing.Size(79, 13);
            this.DataDokumentulabelControl.TabIndex = 39;
            this.DataDokumentulabelControl.Text = "Data dokumentu";
            // 
            // DataWprowadzeniadateEdit
            // 
            this.DataWprowadzeniadateEdit.EditValue = null;
            this.DataWprowadzeniadateEdit.Location = new System.Drawing.Point(416, 25);
            this.DataWprowadzeniadateEdit.Name = "DataWprowadzeniadateEdit";
            this.DataWprowadzeniadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWprowadzeniadateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataWprowadzeniadateEdit.TabIndex = 38;
            // 
            // DataWprowadzenialabelControl
            // 
            this.DataWprowadzenialabelControl.Location = new System.Drawing.Point(315, 28);
            this.DataWprowadzenialabelControl.Name = "DataWprowadzenialabelControl";
            this.DataWprowadzenialabelControl.Size = new System.Drawing.Size(95, 13);
            this.DataWprowadzenialabelControl.TabIndex = 37;
            this.DataWprowadzenialabelControl.Text = "Data wprowadzenia";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.MenubuttonEdit);
            this.groupControl3.Controls.Add(this.ZalacznikigridControl);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(229, 206);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "Wzór pisma";
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(5, 26);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj załącznik SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Uruchom", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(75, 24);
            this.MenubuttonEdit.TabIndex = 35;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(5, 54);
            this.ZalacznikigridControl.MainView = this.ZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(219, 147);
            this.ZalacznikigridControl.TabIndex = 34;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZalacznikigridView,
            this.gridView1});
            // 
            // ZalacznikigridView
            // 
            this.ZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.ZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.ZalacznikigridView.Name = "ZalacznikigridView";
            this.ZalacznikigridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ZalacznikigridControl;
            this.gridView1.Name = "gridView1";
            // 
            // KontrahencibuttonEdit
            // 
            this.KontrahencibuttonEdit.Location = new System.Drawing.Point(7, 26);
            this.KontrahencibuttonEdit.Name = "KontrahencibuttonEdit";
            this.KontrahencibuttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.KontrahencibuttonEdit.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KontrahencibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KontrahencibuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KontrahencibuttonEdit.Size = new System.Drawing.Size(51, 24);
            this.KontrahencibuttonEdit.TabIndex = 37;
            this.KontrahencibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KontrahencibuttonEdit_ButtonClick);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(754, 25);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 36;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(673, 25);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 35;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 2;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PodglądbarButtonItem,
            this.PomocbarButtonItem,
            this.MainMenuribbonControl.ExpandCollapseItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 3;
            this.MainMenuribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.MainMenuribbonControl.ShowToolbarCustomizeItem = false;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(839, 126);
            this.MainMenuribbonControl.Toolbar.ShowCustomizeItem = false;
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // PodglądbarButtonItem
            // 
            this.PodglądbarButtonItem.Caption = "Podgląd";
            this.PodglądbarButtonItem.Id = 0;
            this.PodglądbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.PodglądbarButtonItem.Name = "PodglądbarButtonItem";
            this.PodglądbarButtonItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.PodglądbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PodglądbarButtonItem_ItemClick);
            // 
            // PomocbarButtonItem
            // 
            this.PomocbarButtonItem.Caption = "Pomoc";
            this.PomocbarButtonItem.Id = 1;
            this.PomocbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            this.PomocbarButtonItem.LargeWidth = 80;
            this.PomocbarButtonItem.Name = "PomocbarButtonItem";
            this.PomocbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PomocbarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.podgladribbonPageGroup,
            this.PomocribbonPageGroup});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // podgladribbonPageGroup
            // 
            this.podgladribbonPageGroup.ItemLinks.Add(this.PodglądbarButtonItem);
            this.podgladribbonPageGroup.Name = "podgladribbonPageGroup";
            this.podgladribbonPageGroup.Text = " ";
            // 
            // PomocribbonPageGroup
            // 
            this.PomocribbonPageGroup.ItemLinks.Add(this.PomocbarButtonItem);
            this.PomocribbonPageGroup.Name = "PomocribbonPageGroup";
            this.PomocribbonPageGroup.Text = "       ";
            // 
            // KorespondencjaSeryjnaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 577);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KorespondencjaSeryjnaFRM.IconOptions.Icon")));
            this.Name = "KorespondencjaSeryjnaFRM";
            this.Text = "Korespondencja seryjna";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KorespondencjaSerKontrahencigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DaneNadawczegroupControl)).EndInit();
            this.DaneNadawczegroupControl.ResumeLayout(false);
            this.DaneNadawczegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajPrzesylkilookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrNadawczytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OplataspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KwotaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WagaspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajDokumentulookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrDokumentutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl KontrahencigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView KorespondencjaSerKontrahencigridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresToStringgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        /// <summary>
        /// Its Dodaj and Usuń buttons are matched by caption in KontrahencibuttonEdit_ButtonClick.
        /// </summary>
        private ButtonEdit KontrahencibuttonEdit;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Holds the rule set in Validacja and is checked in ZapiszsimpleButton_Click.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Button order matters: Prawa switches off the first button added to it in
        /// InitializeComponent.
        /// </summary>
        private ButtonEdit MenubuttonEdit;
        private SplitContainerControl splitContainerControl2;
        private GroupControl groupControl2;
        private GroupControl DaneNadawczegroupControl;
        private LookUpEdit RodzajPrzesylkilookUpEdit;
        private LabelControl labelControl8;
        private TextEdit NrNadawczytextEdit;
        private SpinEdit OplataspinEdit;
        private SpinEdit KwotaspinEdit;
        private SpinEdit WagaspinEdit;
        private SpinEdit WartoscspinEdit;
        private LabelControl WartosclabelControl;
        private LabelControl WagalabelControl;
        private LabelControl KwotaPobranialabelControl;
        private LabelControl NrNadawczylabelControl;
        private LabelControl OplatalabelControl;
        private LookUpEdit RodzajDokumentulookUpEdit;
        private LabelControl DotyczylabelControl;
        private TextEdit NrDokumentutextEdit;
        private LabelControl NrDokumentulabelControl;
        private DateEdit DataDokumentudateEdit;
        private LabelControl DataDokumentulabelControl;
        private DateEdit DataWprowadzeniadateEdit;
        private LabelControl DataWprowadzenialabelControl;
        private GroupControl groupControl3;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarButtonItem PodglądbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage KorespondencjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup podgladribbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem PomocbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PomocribbonPageGroup;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
    }
}
