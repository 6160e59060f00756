namespace Sekretariat.Skaner
{
    partial class SkanowanieSeryjneFRM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.SkanyZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ZalacznikgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KorerspondencjagridControl = new DevExpress.XtraGrid.GridControl();
            this.SkanyKorespondencjagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWprowadzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentAdresgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DotyczygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajPrzesylkiNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ScanygridControl = new DevExpress.XtraGrid.GridControl();
            this.ScanySeryjnegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OdlaczZalaczniksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.TypcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.IloscScanowspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SkanujSQLbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SkanerbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.PomocbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.SkanyZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorerspondencjagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanyKorespondencjagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScanygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanySeryjnegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscScanowspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // SkanyZalacznikigridView
            // 
            this.SkanyZalacznikigridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.SkanyZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ZalacznikgridColumn});
            this.SkanyZalacznikigridView.GridControl = this.KorerspondencjagridControl;
            this.SkanyZalacznikigridView.Name = "SkanyZalacznikigridView";
            this.SkanyZalacznikigridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.SkanyZalacznikigridView.OptionsView.ShowGroupPanel = false;
            // 
            // ZalacznikgridColumn
            // 
            this.ZalacznikgridColumn.Caption = "Zalacznik";
            this.ZalacznikgridColumn.FieldName = "Zalacznik";
            this.ZalacznikgridColumn.Name = "ZalacznikgridColumn";
            this.ZalacznikgridColumn.OptionsColumn.AllowEdit = false;
            this.ZalacznikgridColumn.Visible = true;
            this.ZalacznikgridColumn.VisibleIndex = 0;
            // 
            // KorerspondencjagridControl
            // 
            this.KorerspondencjagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.SkanyZalacznikigridView;
            gridLevelNode1.RelationName = "Zalaczniki";
            this.KorerspondencjagridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.KorerspondencjagridControl.Location = new System.Drawing.Point(4, 37);
            this.KorerspondencjagridControl.MainView = this.SkanyKorespondencjagridView;
            this.KorerspondencjagridControl.Name = "KorerspondencjagridControl";
            this.KorerspondencjagridControl.Size = new System.Drawing.Size(725, 111);
            this.KorerspondencjagridControl.TabIndex = 16;
            this.KorerspondencjagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SkanyKorespondencjagridView,
            this.SkanyZalacznikigridView});
            // 
            // SkanyKorespondencjagridView
            // 
            this.SkanyKorespondencjagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.NumerPelnygridColumn,
            this.DataWprowadzeniagridColumn,
            this.DataDokumentugridColumn,
            this.NumerDokumentugridColumn,
            this.StatusgridColumn,
            this.KontrahentNazwagridColumn,
            this.KontrahentAdresgridColumn,
            this.DotyczygridColumn,
            this.DzialNazwagridColumn,
            this.RodzajPrzesylkiNazwagridColumn});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Lime;
            styleFormatCondition1.Appearance.Options.HighPriority = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Appearance.Options.UseTextOptions = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.StatusgridColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Wprowadzona";
            this.SkanyKorespondencjagridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.SkanyKorespondencjagridView.GridControl = this.KorerspondencjagridControl;
            this.SkanyKorespondencjagridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.SkanyKorespondencjagridView.Name = "SkanyKorespondencjagridView";
            this.SkanyKorespondencjagridView.OptionsDetail.SmartDetailExpand = false;
            this.SkanyKorespondencjagridView.OptionsSelection.MultiSelect = true;
            this.SkanyKorespondencjagridView.OptionsView.ShowFooter = true;
            this.SkanyKorespondencjagridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Lp";
            this.gridColumn1.FieldName = "Numer";
            this.gridColumn1.MaxWidth = 70;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 22;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.MinWidth = 60;
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            this.NumerPelnygridColumn.Width = 60;
            // 
            // DataWprowadzeniagridColumn
            // 
            this.DataWprowadzeniagridColumn.Caption = "Data wpr.";
            this.DataWprowadzeniagridColumn.FieldName = "DataWprowadzenia";
            this.DataWprowadzeniagridColumn.MinWidth = 40;
            this.DataWprowadzeniagridColumn.Name = "DataWprowadzeniagridColumn";
            this.DataWprowadzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWprowadzeniagridColumn.Visible = true;
            this.DataWprowadzeniagridColumn.VisibleIndex = 2;
            this.DataWprowadzeniagridColumn.Width = 40;
            // 
            // DataDokumentugridColumn
            // 
            this.DataDokumentugridColumn.Caption = "Data dok.";
            this.DataDokumentugridColumn.FieldName = "DataDokumentu";
            this.DataDokumentugridColumn.MinWidth = 40;
            this.DataDokumentugridColumn.Name = "DataDokumentugridColumn";
            this.DataDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.DataDokumentugridColumn.Visible = true;
            this.DataDokumentugridColumn.VisibleIndex = 3;
            this.DataDokumentugridColumn.Width = 40;
            // 
            // NumerDokumentugridColumn
            // 
            this.NumerDokumentugridColumn.Caption = "Numer doku.";
            this.NumerDokumentugridColumn.FieldName = "NumerDokumentu";
            this.NumerDokumentugridColumn.MinWidth = 60;
            this.NumerDokumentugridColumn.Name = "NumerDokumentugridColumn";
            this.NumerDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.NumerDokumentugridColumn.Visible = true;
            this.NumerDokumentugridColumn.VisibleIndex = 4;
            this.NumerDokumentugridColumn.Width = 74;
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.MinWidth = 40;
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.OptionsColumn.AllowEdit = false;
            this.StatusgridColumn.SummaryItem.DisplayFormat = "Ilość: {0:N0}";
            this.StatusgridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 10;
            this.StatusgridColumn.Width = 59;
            // 
            // KontrahentNazwagridColumn
            // 
            this.KontrahentNazwagridColumn.Caption = "Kontrahent";
            this.KontrahentNazwagridColumn.FieldName = "KontrahentNazwa";
            this.KontrahentNazwagridColumn.Name = "KontrahentNazwagridColumn";
            this.KontrahentNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentNazwagridColumn.Visible = true;
            this.KontrahentNazwagridColumn.VisibleIndex = 8;
            this.KontrahentNazwagridColumn.Width = 77;
            // 
            // KontrahentAdresgridColumn
            // 
            this.KontrahentAdresgridColumn.Caption = "Adres";
            this.KontrahentAdresgridColumn.FieldName = "KontrahentAdres";
            this.KontrahentAdresgridColumn.Name = "KontrahentAdresgridColumn";
            this.KontrahentAdresgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentAdresgridColumn.Visible = true;
            this.KontrahentAdresgridColumn.VisibleIndex = 9;
            this.KontrahentAdresgridColumn.Width = 98;
            // 
            // DotyczygridColumn
            // 
            this.DotyczygridColumn.Caption = "Dotyczy";
            this.DotyczygridColumn.FieldName = "Dotyczy";
            this.DotyczygridColumn.Name = "DotyczygridColumn";
            this.DotyczygridColumn.OptionsColumn.AllowEdit = false;
            this.DotyczygridColumn.Visible = true;
            this.DotyczygridColumn.VisibleIndex = 6;
            this.DotyczygridColumn.Width = 55;
            // 
            // DzialNazwagridColumn
            // 
            this.DzialNazwagridColumn.Caption = "Dział";
            this.DzialNazwagridColumn.FieldName = "DzialNazwa";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.DzialNazwagridColumn.Visible = true;
            this.DzialNazwagridColumn.VisibleIndex = 5;
            this.DzialNazwagridColumn.Width = 55;
            // 
            // RodzajPrzesylkiNazwagridColumn
            // 
            this.RodzajPrzesylkiNazwagridColumn.Caption = "Rodzaj przes.";
            this.RodzajPrzesylkiNazwagridColumn.FieldName = "RodzajPrzesylkiNazwa";
            this.RodzajPrzesylkiNazwagridColumn.Name = "RodzajPrzesylkiNazwagridColumn";
            this.RodzajPrzesylkiNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajPrzesylkiNazwagridColumn.Visible = true;
            this.RodzajPrzesylkiNazwagridColumn.VisibleIndex = 7;
            this.RodzajPrzesylkiNazwagridColumn.Width = 78;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.MenubuttonEdit);
            this.groupControl1.Controls.Add(this.splitContainerControl1);
            this.groupControl1.Controls.Add(this.TypcomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.IloscScanowspinEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.SkanujSQLbuttonEdit);
            this.groupControl1.Controls.Add(this.SkanerbuttonEdit);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 115);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(750, 445);
            this.groupControl1.TabIndex = 0;
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(459, 49);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Uruchom", null, null)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Size = new System.Drawing.Size(27, 22);
            this.MenubuttonEdit.TabIndex = 47;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(9, 79);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ScanygridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.OdlaczZalaczniksimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.PrzypiszsimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.KorerspondencjagridControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.UsunsimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.NowaksimpleButton);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(736, 354);
            this.splitContainerControl1.SplitterPosition = 197;
            this.splitContainerControl1.TabIndex = 46;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ScanygridControl
            // 
            this.ScanygridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScanygridControl.Location = new System.Drawing.Point(0, 0);
            this.ScanygridControl.MainView = this.ScanySeryjnegridView;
            this.ScanygridControl.Name = "ScanygridControl";
            this.ScanygridControl.Size = new System.Drawing.Size(736, 197);
            this.ScanygridControl.TabIndex = 44;
            this.ScanygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ScanySeryjnegridView});
            // 
            // ScanySeryjnegridView
            // 
            this.ScanySeryjnegridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.ScanySeryjnegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.ScanySeryjnegridView.GridControl = this.ScanygridControl;
            this.ScanySeryjnegridView.Name = "ScanySeryjnegridView";
            this.ScanySeryjnegridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ScanySeryjnegridView.OptionsView.ShowGroupPanel = false;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // OdlaczZalaczniksimpleButton
            // 
            this.OdlaczZalaczniksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_removecircled";
            this.OdlaczZalaczniksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OdlaczZalaczniksimpleButton.Location = new System.Drawing.Point(353, 5);
            this.OdlaczZalaczniksimpleButton.Name = "OdlaczZalaczniksimpleButton";
            this.OdlaczZalaczniksimpleButton.Size = new System.Drawing.Size(124, 26);
            this.OdlaczZalaczniksimpleButton.TabIndex = 18;
            this.OdlaczZalaczniksimpleButton.Text = "Odłącz załącznik";
            this.OdlaczZalaczniksimpleButton.Click += new System.EventHandler(this.OdlaczZalaczniksimpleButton_Click);
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_addcircled";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(223, 5);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(124, 26);
            this.PrzypiszsimpleButton.TabIndex = 17;
            this.PrzypiszsimpleButton.Text = "Przypisz załącznik";
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.PrzypiszButton1_Click);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(99, 5);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(89, 26);
            this.UsunsimpleButton.TabIndex = 15;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(4, 5);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(89, 26);
            this.NowaksimpleButton.TabIndex = 13;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // TypcomboBoxEdit
            // 
            this.TypcomboBoxEdit.EditValue = "Otrzymana";
            this.TypcomboBoxEdit.Location = new System.Drawing.Point(118, 25);
            this.TypcomboBoxEdit.Name = "TypcomboBoxEdit";
            this.TypcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypcomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Otrzymana",
            "Wysłana"});
            this.TypcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.TypcomboBoxEdit.Size = new System.Drawing.Size(130, 20);
            this.TypcomboBoxEdit.TabIndex = 45;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 13);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "Typ korespondencji";
            // 
            // IloscScanowspinEdit
            // 
            this.IloscScanowspinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Location = new System.Drawing.Point(353, 51);
            this.IloscScanowspinEdit.Name = "IloscScanowspinEdit";
            this.IloscScanowspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscScanowspinEdit.Properties.DisplayFormat.FormatString = "{0:d0}";
            this.IloscScanowspinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscScanowspinEdit.Properties.EditFormat.FormatString = "{0:d0}";
            this.IloscScanowspinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IloscScanowspinEdit.Properties.Mask.EditMask = "d0";
            this.IloscScanowspinEdit.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IloscScanowspinEdit.Size = new System.Drawing.Size(100, 20);
            this.IloscScanowspinEdit.TabIndex = 42;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(286, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 41;
            this.labelControl1.Text = "Ilość scanów";
            // 
            // SkanujSQLbuttonEdit
            // 
            this.SkanujSQLbuttonEdit.EditValue = "Skanuj do bazy SQL";
            this.SkanujSQLbuttonEdit.Location = new System.Drawing.Point(118, 51);
            this.SkanujSQLbuttonEdit.Name = "SkanujSQLbuttonEdit";
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanujSQLbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Skanuj", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Skanuj do bazy SQL", null, null)});
            this.SkanujSQLbuttonEdit.Properties.ReadOnly = true;
            this.SkanujSQLbuttonEdit.Size = new System.Drawing.Size(130, 22);
            this.SkanujSQLbuttonEdit.TabIndex = 40;
            this.SkanujSQLbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanujSQLbuttonEdit_ButtonClick);
            // 
            // SkanerbuttonEdit
            // 
            this.SkanerbuttonEdit.EditValue = "Skanuj do pliku";
            this.SkanerbuttonEdit.Location = new System.Drawing.Point(9, 51);
            this.SkanerbuttonEdit.Name = "SkanerbuttonEdit";
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanerbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Plik", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Skanuj do pliku", null, null)});
            this.SkanerbuttonEdit.Properties.ReadOnly = true;
            this.SkanerbuttonEdit.Size = new System.Drawing.Size(103, 22);
            this.SkanerbuttonEdit.TabIndex = 39;
            this.SkanerbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanerbuttonEdit_ButtonClick);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(670, 25);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 38;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(589, 25);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 37;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Lp";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.MaxWidth = 70;
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            this.NumergridColumn.Width = 22;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationIcon = null;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PomocbarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.ribbonControl1.SelectedPage = this.KorespondencjaribbonPage;
            this.ribbonControl1.Size = new System.Drawing.Size(750, 115);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // PomocbarButtonItem
            // 
            this.PomocbarButtonItem.Caption = "Pomoc";
            this.PomocbarButtonItem.Id = 0;
            this.PomocbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            this.PomocbarButtonItem.LargeWidth = 80;
            this.PomocbarButtonItem.Name = "PomocbarButtonItem";
            this.PomocbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PomocbarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.PomocbarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "         ";
            // 
            // SkanowanieSeryjneFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 560);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "SkanowanieSeryjneFRM";
            this.Text = "Skanowanie seryjne";
            ((System.ComponentModel.ISupportInitialize)(this.SkanyZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KorerspondencjagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanyKorespondencjagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ScanygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanySeryjnegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscScanowspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SpinEdit IloscScanowspinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit SkanujSQLbuttonEdit;
        private DevExpress.XtraEditors.ButtonEdit SkanerbuttonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit TypcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl ScanygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ScanySeryjnegridView;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.GridControl KorerspondencjagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SkanyKorespondencjagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWprowadzeniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataDokumentugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerDokumentugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentAdresgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DotyczygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DzialNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajPrzesylkiNazwagridColumn;
        private DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        private DevExpress.XtraEditors.SimpleButton PrzypiszsimpleButton;
        private DevExpress.XtraGrid.Views.Grid.GridView SkanyZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn ZalacznikgridColumn;
        private DevExpress.XtraEditors.SimpleButton OdlaczZalaczniksimpleButton;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage KorespondencjaribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem PomocbarButtonItem;
    }
}
