namespace Sekretariat.Terminarze
{
    partial class RezerwacjaFRM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RezerwacjaFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.TelefongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.OpismemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.TerminarzlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.EnddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.StartdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ZadanieetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AdrestextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OsobatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OpislabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TerminarzlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CzrozpoczecialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.CzzakonczenialabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AdreslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.osobalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZadanielabelControl = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.CechygridControl = new DevExpress.XtraGrid.GridControl();
            this.RezerwacjaCechygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TyprepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TekstrepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LogicznerepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LiczbarepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ListarepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.KontrahencixtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.KontrahencigridControl = new DevExpress.XtraGrid.GridControl();
            this.RezerwacjakontrahencigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresToStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahencibuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpismemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnddateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartdateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZadanieetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrestextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobatextEdit.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CechygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjaCechygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyprepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TekstrepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogicznerepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbarepositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListarepositoryItemComboBox)).BeginInit();
            this.KontrahencixtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjakontrahencigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // TelefongridColumn
            // 
            this.TelefongridColumn.Caption = "Telefon";
            this.TelefongridColumn.FieldName = "KontaktNrtelefonu";
            this.TelefongridColumn.Name = "TelefongridColumn";
            this.TelefongridColumn.OptionsColumn.AllowEdit = false;
            this.TelefongridColumn.SummaryItem.DisplayFormat = "Ilość: {0:N0}";
            this.TelefongridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.TelefongridColumn.Visible = true;
            this.TelefongridColumn.VisibleIndex = 3;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(599, 320);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.KontrahencixtraTabPage});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.OpismemoEdit);
            this.xtraTabPage1.Controls.Add(this.TerminarzlookUpEdit);
            this.xtraTabPage1.Controls.Add(this.EnddateEdit);
            this.xtraTabPage1.Controls.Add(this.StartdateEdit);
            this.xtraTabPage1.Controls.Add(this.ZadanieetextEdit);
            this.xtraTabPage1.Controls.Add(this.AdrestextEdit);
            this.xtraTabPage1.Controls.Add(this.OsobatextEdit);
            this.xtraTabPage1.Controls.Add(this.OpislabelControl);
            this.xtraTabPage1.Controls.Add(this.TerminarzlabelControl);
            this.xtraTabPage1.Controls.Add(this.CzrozpoczecialabelControl);
            this.xtraTabPage1.Controls.Add(this.CzzakonczenialabelControl);
            this.xtraTabPage1.Controls.Add(this.AdreslabelControl);
            this.xtraTabPage1.Controls.Add(this.osobalabelControl);
            this.xtraTabPage1.Controls.Add(this.ZadanielabelControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(593, 294);
            this.xtraTabPage1.Text = "Ogólne";
            // 
            // OpismemoEdit
            // 
            this.OpismemoEdit.Location = new System.Drawing.Point(95, 165);
            this.OpismemoEdit.Name = "OpismemoEdit";
            this.OpismemoEdit.Size = new System.Drawing.Size(491, 113);
            this.OpismemoEdit.TabIndex = 6;
            // 
            // TerminarzlookUpEdit
            // 
            this.TerminarzlookUpEdit.Location = new System.Drawing.Point(95, 49);
            this.TerminarzlookUpEdit.Name = "TerminarzlookUpEdit";
            this.TerminarzlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminarzlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa")});
            this.TerminarzlookUpEdit.Size = new System.Drawing.Size(217, 20);
            this.TerminarzlookUpEdit.TabIndex = 1;
            // 
            // EnddateEdit
            // 
            this.EnddateEdit.EditValue = null;
            this.EnddateEdit.Location = new System.Drawing.Point(320, 78);
            this.EnddateEdit.Name = "EnddateEdit";
            this.EnddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EnddateEdit.Properties.DisplayFormat.FormatString = "g";
            this.EnddateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EnddateEdit.Properties.EditFormat.FormatString = "g";
            this.EnddateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.EnddateEdit.Properties.Mask.EditMask = "g";
            this.EnddateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EnddateEdit.Size = new System.Drawing.Size(129, 20);
            this.EnddateEdit.TabIndex = 3;
            // 
            // StartdateEdit
            // 
            this.StartdateEdit.EditValue = null;
            this.StartdateEdit.Location = new System.Drawing.Point(95, 78);
            this.StartdateEdit.Name = "StartdateEdit";
            this.StartdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartdateEdit.Properties.DisplayFormat.FormatString = "g";
            this.StartdateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.StartdateEdit.Properties.EditFormat.FormatString = "g";
            this.StartdateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.StartdateEdit.Properties.Mask.EditMask = "g";
            this.StartdateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartdateEdit.Size = new System.Drawing.Size(129, 20);
            this.StartdateEdit.TabIndex = 2;
            // 
            // ZadanieetextEdit
            // 
            this.ZadanieetextEdit.Location = new System.Drawing.Point(95, 20);
            this.ZadanieetextEdit.Name = "ZadanieetextEdit";
            this.ZadanieetextEdit.Properties.MaxLength = 500;
            this.ZadanieetextEdit.Size = new System.Drawing.Size(491, 20);
            this.ZadanieetextEdit.TabIndex = 0;
            // 
            // AdrestextEdit
            // 
            this.AdrestextEdit.Location = new System.Drawing.Point(95, 107);
            this.AdrestextEdit.Name = "AdrestextEdit";
            this.AdrestextEdit.Properties.MaxLength = 250;
            this.AdrestextEdit.Size = new System.Drawing.Size(491, 20);
            this.AdrestextEdit.TabIndex = 4;
            // 
            // OsobatextEdit
            // 
            this.OsobatextEdit.Location = new System.Drawing.Point(95, 136);
            this.OsobatextEdit.Name = "OsobatextEdit";
            this.OsobatextEdit.Properties.MaxLength = 120;
            this.OsobatextEdit.Size = new System.Drawing.Size(491, 20);
            this.OsobatextEdit.TabIndex = 5;
            // 
            // OpislabelControl
            // 
            this.OpislabelControl.Location = new System.Drawing.Point(69, 168);
            this.OpislabelControl.Name = "OpislabelControl";
            this.OpislabelControl.Size = new System.Drawing.Size(21, 13);
            this.OpislabelControl.TabIndex = 25;
            this.OpislabelControl.Text = "Opis";
            // 
            // TerminarzlabelControl
            // 
            this.TerminarzlabelControl.Location = new System.Drawing.Point(42, 53);
            this.TerminarzlabelControl.Name = "TerminarzlabelControl";
            this.TerminarzlabelControl.Size = new System.Drawing.Size(47, 13);
            this.TerminarzlabelControl.TabIndex = 24;
            this.TerminarzlabelControl.Text = "Terminarz";
            // 
            // CzrozpoczecialabelControl
            // 
            this.CzrozpoczecialabelControl.Location = new System.Drawing.Point(8, 81);
            this.CzrozpoczecialabelControl.Name = "CzrozpoczecialabelControl";
            this.CzrozpoczecialabelControl.Size = new System.Drawing.Size(82, 13);
            this.CzrozpoczecialabelControl.TabIndex = 23;
            this.CzrozpoczecialabelControl.Text = "Czas rozpoczęcia";
            // 
            // CzzakonczenialabelControl
            // 
            this.CzzakonczenialabelControl.Location = new System.Drawing.Point(230, 81);
            this.CzzakonczenialabelControl.Name = "CzzakonczenialabelControl";
            this.CzzakonczenialabelControl.Size = new System.Drawing.Size(84, 13);
            this.CzzakonczenialabelControl.TabIndex = 22;
            this.CzzakonczenialabelControl.Text = "Czas zakończenia";
            // 
            // AdreslabelControl
            // 
            this.AdreslabelControl.Location = new System.Drawing.Point(62, 110);
            this.AdreslabelControl.Name = "AdreslabelControl";
            this.AdreslabelControl.Size = new System.Drawing.Size(28, 13);
            this.AdreslabelControl.TabIndex = 21;
            this.AdreslabelControl.Text = "Adres";
            // 
            // osobalabelControl
            // 
            this.osobalabelControl.Location = new System.Drawing.Point(59, 139);
            this.osobalabelControl.Name = "osobalabelControl";
            this.osobalabelControl.Size = new System.Drawing.Size(31, 13);
            this.osobalabelControl.TabIndex = 20;
            this.osobalabelControl.Text = "Osoba";
            // 
            // ZadanielabelControl
            // 
            this.ZadanielabelControl.Location = new System.Drawing.Point(51, 23);
            this.ZadanielabelControl.Name = "ZadanielabelControl";
            this.ZadanielabelControl.Size = new System.Drawing.Size(38, 13);
            this.ZadanielabelControl.TabIndex = 19;
            this.ZadanielabelControl.Text = "Zadanie";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.CechygridControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(593, 294);
            this.xtraTabPage2.Text = "Cechy";
            // 
            // CechygridControl
            // 
            this.CechygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CechygridControl.Location = new System.Drawing.Point(3, 3);
            this.CechygridControl.MainView = this.RezerwacjaCechygridView;
            this.CechygridControl.Name = "CechygridControl";
            this.CechygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TyprepositoryItemComboBox,
            this.TekstrepositoryItemTextEdit,
            this.LogicznerepositoryItemCheckEdit,
            this.LiczbarepositoryItemSpinEdit,
            this.ListarepositoryItemComboBox});
            this.CechygridControl.Size = new System.Drawing.Size(582, 290);
            this.CechygridControl.TabIndex = 68;
            this.CechygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RezerwacjaCechygridView});
            // 
            // RezerwacjaCechygridView
            // 
            this.RezerwacjaCechygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.TypgridColumn,
            this.gridColumn2});
            this.RezerwacjaCechygridView.GridControl = this.CechygridControl;
            this.RezerwacjaCechygridView.Name = "RezerwacjaCechygridView";
            this.RezerwacjaCechygridView.OptionsDetail.EnableMasterViewMode = false;
            this.RezerwacjaCechygridView.OptionsDetail.ShowDetailTabs = false;
            this.RezerwacjaCechygridView.OptionsView.ShowDetailButtons = false;
            this.RezerwacjaCechygridView.OptionsView.ShowGroupPanel = false;
            this.RezerwacjaCechygridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.CechygridView_CustomRowCellEdit);
            this.RezerwacjaCechygridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.CechygridView_CustomRowCellEditForEditing);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.ColumnEdit = this.TyprepositoryItemComboBox;
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            // 
            // TyprepositoryItemComboBox
            // 
            this.TyprepositoryItemComboBox.AutoHeight = false;
            this.TyprepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TyprepositoryItemComboBox.Items.AddRange(new object[] {
            "Lista",
            "Liczba",
            "Tekst",
            "Logiczna"});
            this.TyprepositoryItemComboBox.Name = "TyprepositoryItemComboBox";
            this.TyprepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Wartość";
            this.gridColumn2.FieldName = "WartoscUzupelniona";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // TekstrepositoryItemTextEdit
            // 
            this.TekstrepositoryItemTextEdit.AutoHeight = false;
            this.TekstrepositoryItemTextEdit.Name = "TekstrepositoryItemTextEdit";
            // 
            // LogicznerepositoryItemCheckEdit
            // 
            this.LogicznerepositoryItemCheckEdit.AllowFocused = false;
            this.LogicznerepositoryItemCheckEdit.AutoHeight = false;
            this.LogicznerepositoryItemCheckEdit.Name = "LogicznerepositoryItemCheckEdit";
            this.LogicznerepositoryItemCheckEdit.NullText = "False";
            this.LogicznerepositoryItemCheckEdit.ValueGrayed = false;
            // 
            // LiczbarepositoryItemSpinEdit
            // 
            this.LiczbarepositoryItemSpinEdit.AutoHeight = false;
            this.LiczbarepositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LiczbarepositoryItemSpinEdit.DisplayFormat.FormatString = "{0:N4}";
            this.LiczbarepositoryItemSpinEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LiczbarepositoryItemSpinEdit.EditFormat.FormatString = "{0:N4}";
            this.LiczbarepositoryItemSpinEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LiczbarepositoryItemSpinEdit.Mask.EditMask = "N4";
            this.LiczbarepositoryItemSpinEdit.Name = "LiczbarepositoryItemSpinEdit";
            // 
            // ListarepositoryItemComboBox
            // 
            this.ListarepositoryItemComboBox.AutoHeight = false;
            this.ListarepositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ListarepositoryItemComboBox.Name = "ListarepositoryItemComboBox";
            this.ListarepositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // KontrahencixtraTabPage
            // 
            this.KontrahencixtraTabPage.Controls.Add(this.KontrahencigridControl);
            this.KontrahencixtraTabPage.Controls.Add(this.KontrahencibuttonEdit);
            this.KontrahencixtraTabPage.Name = "KontrahencixtraTabPage";
            this.KontrahencixtraTabPage.Size = new System.Drawing.Size(593, 294);
            this.KontrahencixtraTabPage.Text = "Kontrahenci";
            // 
            // KontrahencigridControl
            // 
            this.KontrahencigridControl.Location = new System.Drawing.Point(8, 31);
            this.KontrahencigridControl.MainView = this.RezerwacjakontrahencigridView;
            this.KontrahencigridControl.Name = "KontrahencigridControl";
            this.KontrahencigridControl.Size = new System.Drawing.Size(581, 258);
            this.KontrahencigridControl.TabIndex = 41;
            this.KontrahencigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RezerwacjakontrahencigridView});
            // 
            // RezerwacjakontrahencigridView
            // 
            this.RezerwacjakontrahencigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.AdresToStringgridColumn,
            this.TelefongridColumn});
            this.RezerwacjakontrahencigridView.GridControl = this.KontrahencigridControl;
            this.RezerwacjakontrahencigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.RezerwacjakontrahencigridView.Name = "RezerwacjakontrahencigridView";
            this.RezerwacjakontrahencigridView.OptionsDetail.EnableMasterViewMode = false;
            this.RezerwacjakontrahencigridView.OptionsNavigation.AutoFocusNewRow = true;
            this.RezerwacjakontrahencigridView.OptionsSelection.MultiSelect = true;
            this.RezerwacjakontrahencigridView.OptionsView.ShowDetailButtons = false;
            this.RezerwacjakontrahencigridView.OptionsView.ShowFooter = true;
            this.RezerwacjakontrahencigridView.OptionsView.ShowGroupPanel = false;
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
            // KontrahencibuttonEdit
            // 
            this.KontrahencibuttonEdit.Location = new System.Drawing.Point(8, 3);
            this.KontrahencibuttonEdit.Name = "KontrahencibuttonEdit";
            this.KontrahencibuttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.KontrahencibuttonEdit.Properties.Appearance.Options.UseBackColor = true;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KontrahencibuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null)});
            this.KontrahencibuttonEdit.Size = new System.Drawing.Size(51, 22);
            this.KontrahencibuttonEdit.TabIndex = 40;
            this.KontrahencibuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KontrahencibuttonEdit_ButtonClick);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(440, 3);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(521, 3);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 2;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // RezerwacjaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 337);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "RezerwacjaFRM";
            this.Text = "Rezerwacja";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpismemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnddateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartdateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZadanieetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrestextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OsobatextEdit.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CechygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjaCechygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyprepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TekstrepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogicznerepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbarepositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListarepositoryItemComboBox)).EndInit();
            this.KontrahencixtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezerwacjakontrahencigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencibuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.TextEdit ZadanieetextEdit;
        private DevExpress.XtraEditors.TextEdit AdrestextEdit;
        private DevExpress.XtraEditors.TextEdit OsobatextEdit;
        private DevExpress.XtraEditors.LabelControl OpislabelControl;
        private DevExpress.XtraEditors.LabelControl TerminarzlabelControl;
        private DevExpress.XtraEditors.LabelControl CzrozpoczecialabelControl;
        private DevExpress.XtraEditors.LabelControl CzzakonczenialabelControl;
        private DevExpress.XtraEditors.LabelControl AdreslabelControl;
        private DevExpress.XtraEditors.LabelControl osobalabelControl;
        private DevExpress.XtraEditors.LabelControl ZadanielabelControl;
        private DevExpress.XtraEditors.MemoEdit OpismemoEdit;
        private DevExpress.XtraEditors.LookUpEdit TerminarzlookUpEdit;
        private DevExpress.XtraEditors.DateEdit EnddateEdit;
        private DevExpress.XtraEditors.DateEdit StartdateEdit;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.GridControl CechygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RezerwacjaCechygridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TyprepositoryItemComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TekstrepositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit LogicznerepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit LiczbarepositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ListarepositoryItemComboBox;
        private DevExpress.XtraTab.XtraTabPage KontrahencixtraTabPage;
        private DevExpress.XtraEditors.ButtonEdit KontrahencibuttonEdit;
        private DevExpress.XtraGrid.GridControl KontrahencigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView RezerwacjakontrahencigridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresToStringgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TelefongridColumn;
    }
}
