namespace Sekretariat.Terminarze
{
    partial class TerminarzFRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminarzFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PilnujRezerwacjicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.WlasciwoscigridControl = new DevExpress.XtraGrid.GridControl();
            this.TerminarzWlasciwoscgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwarepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartośćrepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.buttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.RodzajlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NazwalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.UprawieniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.TerminarzPrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZdjeciextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.WczytajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZdjeciepictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.CechyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.CechygridControl = new DevExpress.XtraGrid.GridControl();
            this.TerminarzCechygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TyprepositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TekstrepositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LogicznerepositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LiczbarepositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ListarepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.CechybuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PilnujRezerwacjicheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WlasciwoscigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzWlasciwoscgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwarepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartośćrepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            this.UprawieniaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzPrawagridView)).BeginInit();
            this.ZdjeciextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZdjeciepictureEdit.Properties)).BeginInit();
            this.CechyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CechygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzCechygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyprepositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TekstrepositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogicznerepositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbarepositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListarepositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CechybuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(510, 7);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 6;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(426, 7);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 5;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(591, 403);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.UprawieniaxtraTabPage,
            this.ZdjeciextraTabPage,
            this.CechyxtraTabPage});
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.PilnujRezerwacjicheckEdit);
            this.OgolnextraTabPage.Controls.Add(this.groupControl1);
            this.OgolnextraTabPage.Controls.Add(this.RodzajlookUpEdit);
            this.OgolnextraTabPage.Controls.Add(this.NazwatextEdit);
            this.OgolnextraTabPage.Controls.Add(this.labelControl2);
            this.OgolnextraTabPage.Controls.Add(this.NazwalabelControl);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(585, 377);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // PilnujRezerwacjicheckEdit
            // 
            this.PilnujRezerwacjicheckEdit.Location = new System.Drawing.Point(56, 71);
            this.PilnujRezerwacjicheckEdit.Name = "PilnujRezerwacjicheckEdit";
            this.PilnujRezerwacjicheckEdit.Properties.Caption = "Pilnuj rezerwacji";
            this.PilnujRezerwacjicheckEdit.Size = new System.Drawing.Size(280, 19);
            this.PilnujRezerwacjicheckEdit.TabIndex = 5;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.WlasciwoscigridControl);
            this.groupControl1.Controls.Add(this.buttonEdit);
            this.groupControl1.Location = new System.Drawing.Point(7, 96);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(573, 278);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Właściwości";
            // 
            // WlasciwoscigridControl
            // 
            this.WlasciwoscigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.WlasciwoscigridControl.Location = new System.Drawing.Point(5, 50);
            this.WlasciwoscigridControl.MainView = this.TerminarzWlasciwoscgridView;
            this.WlasciwoscigridControl.Name = "WlasciwoscigridControl";
            this.WlasciwoscigridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.NazwarepositoryItemTextEdit,
            this.WartośćrepositoryItemTextEdit});
            this.WlasciwoscigridControl.Size = new System.Drawing.Size(563, 223);
            this.WlasciwoscigridControl.TabIndex = 66;
            this.WlasciwoscigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TerminarzWlasciwoscgridView});
            // 
            // TerminarzWlasciwoscgridView
            // 
            this.TerminarzWlasciwoscgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn,
            this.WartoscgridColumn});
            this.TerminarzWlasciwoscgridView.GridControl = this.WlasciwoscigridControl;
            this.TerminarzWlasciwoscgridView.Name = "TerminarzWlasciwoscgridView";
            this.TerminarzWlasciwoscgridView.OptionsDetail.EnableMasterViewMode = false;
            this.TerminarzWlasciwoscgridView.OptionsDetail.ShowDetailTabs = false;
            this.TerminarzWlasciwoscgridView.OptionsView.ShowDetailButtons = false;
            this.TerminarzWlasciwoscgridView.OptionsView.ShowGroupPanel = false;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.NazwarepositoryItemTextEdit;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Display;
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // NazwarepositoryItemTextEdit
            // 
            this.NazwarepositoryItemTextEdit.AutoHeight = false;
            this.NazwarepositoryItemTextEdit.MaxLength = 100;
            this.NazwarepositoryItemTextEdit.Name = "NazwarepositoryItemTextEdit";
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.ColumnEdit = this.WartośćrepositoryItemTextEdit;
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 1;
            // 
            // WartośćrepositoryItemTextEdit
            // 
            this.WartośćrepositoryItemTextEdit.AutoHeight = false;
            this.WartośćrepositoryItemTextEdit.MaxLength = 200;
            this.WartośćrepositoryItemTextEdit.Name = "WartośćrepositoryItemTextEdit";
            // 
            // buttonEdit
            // 
            this.buttonEdit.EditValue = "";
            this.buttonEdit.Location = new System.Drawing.Point(8, 25);
            this.buttonEdit.Name = "buttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Dodaj", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, " Usuń", null, null)});
            this.buttonEdit.Properties.ReadOnly = true;
            this.buttonEdit.Size = new System.Drawing.Size(51, 22);
            this.buttonEdit.TabIndex = 61;
            this.buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ButtonClick);
            // 
            // RodzajlookUpEdit
            // 
            this.RodzajlookUpEdit.Location = new System.Drawing.Point(58, 42);
            this.RodzajlookUpEdit.Name = "RodzajlookUpEdit";
            this.RodzajlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajlookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.RodzajlookUpEdit.Properties.NullText = "";
            this.RodzajlookUpEdit.Size = new System.Drawing.Size(278, 20);
            this.RodzajlookUpEdit.TabIndex = 3;
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(57, 16);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.MaxLength = 250;
            this.NazwatextEdit.Size = new System.Drawing.Size(279, 20);
            this.NazwatextEdit.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Rodzaj";
            // 
            // NazwalabelControl
            // 
            this.NazwalabelControl.Location = new System.Drawing.Point(19, 19);
            this.NazwalabelControl.Name = "NazwalabelControl";
            this.NazwalabelControl.Size = new System.Drawing.Size(32, 13);
            this.NazwalabelControl.TabIndex = 0;
            this.NazwalabelControl.Text = "Nazwa";
            // 
            // UprawieniaxtraTabPage
            // 
            this.UprawieniaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.UprawieniaxtraTabPage.Name = "UprawieniaxtraTabPage";
            this.UprawieniaxtraTabPage.Size = new System.Drawing.Size(585, 377);
            this.UprawieniaxtraTabPage.Text = "Uprawnienia";
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Location = new System.Drawing.Point(7, 3);
            this.PrawagridControl.MainView = this.TerminarzPrawagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(573, 303);
            this.PrawagridControl.TabIndex = 4;
            this.PrawagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TerminarzPrawagridView});
            // 
            // TerminarzPrawagridView
            // 
            this.TerminarzPrawagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.DostepnagridColumn,
            this.DzialgridColumn});
            this.TerminarzPrawagridView.GridControl = this.PrawagridControl;
            this.TerminarzPrawagridView.GroupCount = 1;
            this.TerminarzPrawagridView.Name = "TerminarzPrawagridView";
            this.TerminarzPrawagridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.TerminarzPrawagridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.DzialgridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Operator";
            this.gridColumn9.FieldName = "OperatorS";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // DostepnagridColumn
            // 
            this.DostepnagridColumn.Caption = "Dostepny";
            this.DostepnagridColumn.FieldName = "Dostepny";
            this.DostepnagridColumn.Name = "DostepnagridColumn";
            this.DostepnagridColumn.Visible = true;
            this.DostepnagridColumn.VisibleIndex = 1;
            // 
            // DzialgridColumn
            // 
            this.DzialgridColumn.Caption = "Dział";
            this.DzialgridColumn.CustomizationCaption = "Dział";
            this.DzialgridColumn.FieldName = "DzialS";
            this.DzialgridColumn.Name = "DzialgridColumn";
            this.DzialgridColumn.OptionsColumn.AllowEdit = false;
            this.DzialgridColumn.Visible = true;
            this.DzialgridColumn.VisibleIndex = 1;
            // 
            // ZdjeciextraTabPage
            // 
            this.ZdjeciextraTabPage.Controls.Add(this.WczytajsimpleButton);
            this.ZdjeciextraTabPage.Controls.Add(this.ZdjeciepictureEdit);
            this.ZdjeciextraTabPage.Name = "ZdjeciextraTabPage";
            this.ZdjeciextraTabPage.Size = new System.Drawing.Size(585, 377);
            this.ZdjeciextraTabPage.Text = "Zdjęcie";
            // 
            // WczytajsimpleButton
            // 
            this.WczytajsimpleButton.Location = new System.Drawing.Point(7, 3);
            this.WczytajsimpleButton.Name = "WczytajsimpleButton";
            this.WczytajsimpleButton.Size = new System.Drawing.Size(100, 23);
            this.WczytajsimpleButton.TabIndex = 7;
            this.WczytajsimpleButton.Text = "Wczytaj zdjęcie";
            this.WczytajsimpleButton.Click += new System.EventHandler(this.WczytajsimpleButton_Click_1);
            // 
            // ZdjeciepictureEdit
            // 
            this.ZdjeciepictureEdit.Location = new System.Drawing.Point(7, 32);
            this.ZdjeciepictureEdit.Name = "ZdjeciepictureEdit";
            this.ZdjeciepictureEdit.Properties.ShowMenu = false;
            this.ZdjeciepictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ZdjeciepictureEdit.Size = new System.Drawing.Size(573, 274);
            this.ZdjeciepictureEdit.TabIndex = 6;
            // 
            // CechyxtraTabPage
            // 
            this.CechyxtraTabPage.Controls.Add(this.CechygridControl);
            this.CechyxtraTabPage.Controls.Add(this.CechybuttonEdit);
            this.CechyxtraTabPage.Name = "CechyxtraTabPage";
            this.CechyxtraTabPage.Size = new System.Drawing.Size(585, 377);
            this.CechyxtraTabPage.Text = "Cechy";
            // 
            // CechygridControl
            // 
            this.CechygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CechygridControl.Location = new System.Drawing.Point(3, 31);
            this.CechygridControl.MainView = this.TerminarzCechygridView;
            this.CechygridControl.Name = "CechygridControl";
            this.CechygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TyprepositoryItemComboBox,
            this.TekstrepositoryItemTextEdit,
            this.LogicznerepositoryItemCheckEdit,
            this.LiczbarepositoryItemSpinEdit,
            this.ListarepositoryItemMemoEdit});
            this.CechygridControl.Size = new System.Drawing.Size(577, 275);
            this.CechygridControl.TabIndex = 67;
            this.CechygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TerminarzCechygridView});
            // 
            // TerminarzCechygridView
            // 
            this.TerminarzCechygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.TypgridColumn,
            this.gridColumn2});
            this.TerminarzCechygridView.GridControl = this.CechygridControl;
            this.TerminarzCechygridView.Name = "TerminarzCechygridView";
            this.TerminarzCechygridView.OptionsDetail.EnableMasterViewMode = false;
            this.TerminarzCechygridView.OptionsDetail.ShowDetailTabs = false;
            this.TerminarzCechygridView.OptionsView.ShowDetailButtons = false;
            this.TerminarzCechygridView.OptionsView.ShowGroupPanel = false;
            this.TerminarzCechygridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.CechygridView_CustomRowCellEdit);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nazwa";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Display;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.ColumnEdit = this.TyprepositoryItemComboBox;
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 1;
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
            this.TyprepositoryItemComboBox.EditValueChanged += new System.EventHandler(this.TyprepositoryItemComboBox_EditValueChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Wartość";
            this.gridColumn2.FieldName = "Wartosc";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // TekstrepositoryItemTextEdit
            // 
            this.TekstrepositoryItemTextEdit.AutoHeight = false;
            this.TekstrepositoryItemTextEdit.Name = "TekstrepositoryItemTextEdit";
            // 
            // LogicznerepositoryItemCheckEdit
            // 
            this.LogicznerepositoryItemCheckEdit.AutoHeight = false;
            this.LogicznerepositoryItemCheckEdit.Name = "LogicznerepositoryItemCheckEdit";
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
            // ListarepositoryItemMemoEdit
            // 
            this.ListarepositoryItemMemoEdit.Name = "ListarepositoryItemMemoEdit";
            // 
            // CechybuttonEdit
            // 
            this.CechybuttonEdit.EditValue = "";
            this.CechybuttonEdit.Location = new System.Drawing.Point(3, 3);
            this.CechybuttonEdit.Name = "CechybuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.CechybuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Dodaj", null, null),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Usuń", null, null)});
            this.CechybuttonEdit.Properties.ReadOnly = true;
            this.CechybuttonEdit.Size = new System.Drawing.Size(51, 22);
            this.CechybuttonEdit.TabIndex = 39;
            this.CechybuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CechybuttonEdit_ButtonClick);
            // 
            // TerminarzFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 427);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "TerminarzFRM";
            this.Text = "Terminarz";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            this.OgolnextraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PilnujRezerwacjicheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WlasciwoscigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzWlasciwoscgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwarepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartośćrepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            this.UprawieniaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzPrawagridView)).EndInit();
            this.ZdjeciextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZdjeciepictureEdit.Properties)).EndInit();
            this.CechyxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CechygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminarzCechygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyprepositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TekstrepositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogicznerepositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbarepositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListarepositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CechybuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraTab.XtraTabPage UprawieniaxtraTabPage;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl NazwalabelControl;
        private DevExpress.XtraEditors.LookUpEdit RodzajlookUpEdit;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView TerminarzPrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialgridColumn;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabPage ZdjeciextraTabPage;
        private DevExpress.XtraEditors.SimpleButton WczytajsimpleButton;
        private DevExpress.XtraEditors.PictureEdit ZdjeciepictureEdit;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit;
        private DevExpress.XtraGrid.GridControl WlasciwoscigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView TerminarzWlasciwoscgridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit NazwarepositoryItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit WartośćrepositoryItemTextEdit;
        private DevExpress.XtraTab.XtraTabPage CechyxtraTabPage;
        private DevExpress.XtraGrid.GridControl CechygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView TerminarzCechygridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ButtonEdit CechybuttonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TyprepositoryItemComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TekstrepositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit LogicznerepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit LiczbarepositoryItemSpinEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ListarepositoryItemMemoEdit;
        private DevExpress.XtraEditors.CheckEdit PilnujRezerwacjicheckEdit;
    }
}
