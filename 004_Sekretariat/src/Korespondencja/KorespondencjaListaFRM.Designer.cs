namespace Sekretariat.Korespondencja
{
    using Sekretariat;
    
    
    public partial class KorespondencjaListaFRM : Sekretariat.MojaForma
    {
        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KorespondencjaListaFRM));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OdczytanogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumrepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ArchiwumimageList = new System.Windows.Forms.ImageList(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wprowadzonaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zatwierdzonaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wysłanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wyślijPotwierdzenieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oznaczJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeczytaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieprzeczytaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmieńZaznaczoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataPrzesyłkiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataWprowadzeniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataDokumentuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spółkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaKorespondencjigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWprowadzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataPrzesylkigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SygnaturaCzasugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerDokumentugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentAdresgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DotyczygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpolkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SlownikSprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajPrzesylkiNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpoznieniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWykonaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WagagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KwotaPobraniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OplatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrNadawczygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PismoTypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZalacznikigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZalacznikrepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.NotatkigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NotatkirepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.WartoscNettogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscVATgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscBruttogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TerminPlatnoscigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeselgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OsobagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TerminZaleglygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.DziennikKorespondencjibarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KsiążkabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DKNumerowanybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.MetrykaDokumentubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DrukujKopertebarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.KopertaDLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C6barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C3barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C5barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C65barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.B4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.B5barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.B6barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Druk9barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Druk10barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Druk11barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Druk12barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.Druk14barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.A4KopertabarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.A4DLbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C6A4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C5A4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.C65A4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.B5A4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.B6A4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ArchiwuzujbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DodajDokWorkFlowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportEmailOtrzymanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ImportFolderOtrzymanabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.PobierzKsefbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.KorespondencjaribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.KopertyribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ArchiwizujZaznaczoneribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.WorkFlowribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportEmailOtrzymanaribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ImportuZfolderuribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.KsefribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.PdfdockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKorespondencjigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikrepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotatkirepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.PdfdockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.MinWidth = 40;
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.OptionsColumn.AllowEdit = false;
            this.StatusgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", "Ilość: {0:N0}")});
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 8;
            this.StatusgridColumn.Width = 74;
            // 
            // OdczytanogridColumn
            // 
            this.OdczytanogridColumn.Caption = "Odczytano";
            this.OdczytanogridColumn.FieldName = "Odczytano";
            this.OdczytanogridColumn.Name = "OdczytanogridColumn";
            this.OdczytanogridColumn.OptionsColumn.AllowEdit = false;
            this.OdczytanogridColumn.Visible = true;
            this.OdczytanogridColumn.VisibleIndex = 15;
            // 
            // ArchiwumgridColumn
            // 
            this.ArchiwumgridColumn.Caption = "Archiwum";
            this.ArchiwumgridColumn.ColumnEdit = this.ArchiwumrepositoryItemImageComboBox;
            this.ArchiwumgridColumn.FieldName = "Archiwum";
            this.ArchiwumgridColumn.Name = "ArchiwumgridColumn";
            this.ArchiwumgridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwumgridColumn.Visible = true;
            this.ArchiwumgridColumn.VisibleIndex = 0;
            this.ArchiwumgridColumn.Width = 40;
            // 
            // ArchiwumrepositoryItemImageComboBox
            // 
            this.ArchiwumrepositoryItemImageComboBox.AutoHeight = false;
            this.ArchiwumrepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ArchiwumrepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", true, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", false, -1)});
            this.ArchiwumrepositoryItemImageComboBox.Name = "ArchiwumrepositoryItemImageComboBox";
            this.ArchiwumrepositoryItemImageComboBox.SmallImages = this.ArchiwumimageList;
            // 
            // ArchiwumimageList
            // 
            this.ArchiwumimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ArchiwumimageList.ImageStream")));
            this.ArchiwumimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ArchiwumimageList.Images.SetKeyName(0, "Archiwum16.png");
            this.ArchiwumimageList.Images.SetKeyName(1, "Zalacznik.png");
            this.ArchiwumimageList.Images.SetKeyName(2, "DokumentS.png");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.PrzypiszsimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1090, 423);
            this.groupControl1.TabIndex = 0;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(5, 393);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 42;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(386, 25);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.AnulujsimpleButton.TabIndex = 30;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(906, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 29;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(5, 57);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(163, 26);
            this.PrzypiszsimpleButton.TabIndex = 17;
            this.PrzypiszsimpleButton.Text = "Przypisz korespondencję";
            this.PrzypiszsimpleButton.Visible = false;
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.DodajsimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.ListaKorespondencjigridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ArchiwumrepositoryItemImageComboBox,
            this.ZalacznikrepositoryItemImageComboBox,
            this.NotatkirepositoryItemImageComboBox});
            this.gridControl.Size = new System.Drawing.Size(1079, 332);
            this.gridControl.TabIndex = 15;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaKorespondencjigridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripMenuItem,
            this.wyślijPotwierdzenieToolStripMenuItem,
            this.organizatorListyToolStripMenuItem,
            this.oznaczJakoToolStripMenuItem,
            this.zmieńZaznaczoneToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wprowadzonaToolStripMenuItem,
            this.zatwierdzonaToolStripMenuItem,
            this.wysłanaToolStripMenuItem});
            this.statusToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.Odswiez;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.statusToolStripMenuItem.Text = "Status";
            // 
            // wprowadzonaToolStripMenuItem
            // 
            this.wprowadzonaToolStripMenuItem.Name = "wprowadzonaToolStripMenuItem";
            this.wprowadzonaToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.wprowadzonaToolStripMenuItem.Text = "Wprowadzona";
            this.wprowadzonaToolStripMenuItem.Visible = false;
            this.wprowadzonaToolStripMenuItem.Click += new System.EventHandler(this.wprowadzonaToolStripMenuItem_Click);
            // 
            // zatwierdzonaToolStripMenuItem
            // 
            this.zatwierdzonaToolStripMenuItem.Name = "zatwierdzonaToolStripMenuItem";
            this.zatwierdzonaToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.zatwierdzonaToolStripMenuItem.Text = "Zatwierdzona";
            this.zatwierdzonaToolStripMenuItem.Visible = false;
            this.zatwierdzonaToolStripMenuItem.Click += new System.EventHandler(this.zatwierdzonaToolStripMenuItem_Click);
            // 
            // wysłanaToolStripMenuItem
            // 
            this.wysłanaToolStripMenuItem.Name = "wysłanaToolStripMenuItem";
            this.wysłanaToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.wysłanaToolStripMenuItem.Text = "Wysłana";
            this.wysłanaToolStripMenuItem.Visible = false;
            this.wysłanaToolStripMenuItem.Click += new System.EventHandler(this.wysłanaToolStripMenuItem_Click);
            // 
            // wyślijPotwierdzenieToolStripMenuItem
            // 
            this.wyślijPotwierdzenieToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.koperta;
            this.wyślijPotwierdzenieToolStripMenuItem.Name = "wyślijPotwierdzenieToolStripMenuItem";
            this.wyślijPotwierdzenieToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.wyślijPotwierdzenieToolStripMenuItem.Text = "Powiadom e-mailem";
            this.wyślijPotwierdzenieToolStripMenuItem.ToolTipText = "Powiadom e-mailem";
            this.wyślijPotwierdzenieToolStripMenuItem.Visible = false;
            this.wyślijPotwierdzenieToolStripMenuItem.Click += new System.EventHandler(this.wyślijPotwierdzenieToolStripMenuItem_Click);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // oznaczJakoToolStripMenuItem
            // 
            this.oznaczJakoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.przeczytaneToolStripMenuItem,
            this.nieprzeczytaneToolStripMenuItem});
            this.oznaczJakoToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.RibbonUserDesigner_Windows;
            this.oznaczJakoToolStripMenuItem.Name = "oznaczJakoToolStripMenuItem";
            this.oznaczJakoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.oznaczJakoToolStripMenuItem.Text = "Oznacz jako";
            // 
            // przeczytaneToolStripMenuItem
            // 
            this.przeczytaneToolStripMenuItem.Name = "przeczytaneToolStripMenuItem";
            this.przeczytaneToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.przeczytaneToolStripMenuItem.Text = "Przeczytane";
            this.przeczytaneToolStripMenuItem.Click += new System.EventHandler(this.przeczytaneToolStripMenuItem_Click);
            // 
            // nieprzeczytaneToolStripMenuItem
            // 
            this.nieprzeczytaneToolStripMenuItem.Name = "nieprzeczytaneToolStripMenuItem";
            this.nieprzeczytaneToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.nieprzeczytaneToolStripMenuItem.Text = "Nieprzeczytane";
            this.nieprzeczytaneToolStripMenuItem.Click += new System.EventHandler(this.nieprzeczytaneToolStripMenuItem_Click);
            // 
            // zmieńZaznaczoneToolStripMenuItem
            // 
            this.zmieńZaznaczoneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataPrzesyłkiToolStripMenuItem,
            this.dataWprowadzeniaToolStripMenuItem,
            this.dataDokumentuToolStripMenuItem,
            this.spółkaToolStripMenuItem});
            this.zmieńZaznaczoneToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.RibbonUserDesigner_Edit;
            this.zmieńZaznaczoneToolStripMenuItem.Name = "zmieńZaznaczoneToolStripMenuItem";
            this.zmieńZaznaczoneToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.zmieńZaznaczoneToolStripMenuItem.Text = "Zmień zaznaczone";
            this.zmieńZaznaczoneToolStripMenuItem.Visible = false;
            // 
            // dataPrzesyłkiToolStripMenuItem
            // 
            this.dataPrzesyłkiToolStripMenuItem.Name = "dataPrzesyłkiToolStripMenuItem";
            this.dataPrzesyłkiToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dataPrzesyłkiToolStripMenuItem.Text = "Data przesyłki";
            this.dataPrzesyłkiToolStripMenuItem.Click += new System.EventHandler(this.dataPrzesyłkiToolStripMenuItem_Click);
            // 
            // dataWprowadzeniaToolStripMenuItem
            // 
            this.dataWprowadzeniaToolStripMenuItem.Name = "dataWprowadzeniaToolStripMenuItem";
            this.dataWprowadzeniaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dataWprowadzeniaToolStripMenuItem.Text = "Data wprowadzenia";
            this.dataWprowadzeniaToolStripMenuItem.Click += new System.EventHandler(this.dataWprowadzeniaToolStripMenuItem_Click);
            // 
            // dataDokumentuToolStripMenuItem
            // 
            this.dataDokumentuToolStripMenuItem.Name = "dataDokumentuToolStripMenuItem";
            this.dataDokumentuToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.dataDokumentuToolStripMenuItem.Text = "Data dokumentu";
            this.dataDokumentuToolStripMenuItem.Click += new System.EventHandler(this.dataDokumentuToolStripMenuItem_Click);
            // 
            // spółkaToolStripMenuItem
            // 
            this.spółkaToolStripMenuItem.Name = "spółkaToolStripMenuItem";
            this.spółkaToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.spółkaToolStripMenuItem.Text = "Spółka";
            this.spółkaToolStripMenuItem.Click += new System.EventHandler(this.spółkaToolStripMenuItem_Click);
            // 
            // ListaKorespondencjigridView
            // 
            this.ListaKorespondencjigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ArchiwumgridColumn,
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.DataWprowadzeniagridColumn,
            this.DataDokumentugridColumn,
            this.DataPrzesylkigridColumn,
            this.SygnaturaCzasugridColumn,
            this.NumerDokumentugridColumn,
            this.StatusgridColumn,
            this.KontrahentNazwagridColumn,
            this.KontrahentAdresgridColumn,
            this.DotyczygridColumn,
            this.SpolkagridColumn,
            this.DzialNazwagridColumn,
            this.OdczytanogridColumn,
            this.SlownikSprawagridColumn,
            this.RodzajPrzesylkiNazwagridColumn,
            this.UwagigridColumn,
            this.TematgridColumn,
            this.OpoznieniegridColumn,
            this.DataWykonaniagridColumn,
            this.WartoscgridColumn,
            this.WagagridColumn,
            this.KwotaPobraniagridColumn,
            this.OplatagridColumn,
            this.NrNadawczygridColumn,
            this.PismoTypgridColumn,
            this.ZalacznikigridColumn,
            this.NotatkigridColumn,
            this.WartoscNettogridColumn,
            this.WartoscVATgridColumn,
            this.WartoscBruttogridColumn,
            this.TerminPlatnoscigridColumn,
            this.PeselgridColumn,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.OsobagridColumn,
            this.TerminZaleglygridColumn});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.StatusgridColumn;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Green;
            formatConditionRuleValue1.Appearance.Options.HighPriority = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Appearance.Options.UseTextOptions = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "Wprowadzona";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.OdczytanogridColumn;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = false;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.ListaKorespondencjigridView.FormatRules.Add(gridFormatRule1);
            this.ListaKorespondencjigridView.FormatRules.Add(gridFormatRule2);
            this.ListaKorespondencjigridView.GridControl = this.gridControl;
            this.ListaKorespondencjigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaKorespondencjigridView.Name = "ListaKorespondencjigridView";
            this.ListaKorespondencjigridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.ListaKorespondencjigridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaKorespondencjigridView.OptionsDetail.ShowDetailTabs = false;
            this.ListaKorespondencjigridView.OptionsFilter.ColumnFilterPopupMode = DevExpress.XtraGrid.Columns.ColumnFilterPopupMode.Classic;
            this.ListaKorespondencjigridView.OptionsFilter.ShowAllTableValuesInFilterPopup = true;
            this.ListaKorespondencjigridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.ListaKorespondencjigridView.OptionsSelection.MultiSelect = true;
            this.ListaKorespondencjigridView.OptionsView.ColumnAutoWidth = false;
            this.ListaKorespondencjigridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaKorespondencjigridView.OptionsView.ShowDetailButtons = false;
            this.ListaKorespondencjigridView.OptionsView.ShowFooter = true;
            this.ListaKorespondencjigridView.OptionsView.ShowGroupPanel = false;
            this.ListaKorespondencjigridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ListaKorespondencjigridView_FocusedRowChanged);
            this.ListaKorespondencjigridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ListaKorespondencjigridView_CustomUnboundColumnData);
            this.ListaKorespondencjigridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ListaKorespondencjigridView_RowStyle);
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.MaxWidth = 70;
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 1;
            this.NumergridColumn.Width = 42;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.MinWidth = 60;
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 2;
            this.NumerPelnygridColumn.Width = 97;
            // 
            // DataWprowadzeniagridColumn
            // 
            this.DataWprowadzeniagridColumn.Caption = "Data wpr.";
            this.DataWprowadzeniagridColumn.FieldName = "DataWprowadzenia";
            this.DataWprowadzeniagridColumn.MinWidth = 40;
            this.DataWprowadzeniagridColumn.Name = "DataWprowadzeniagridColumn";
            this.DataWprowadzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWprowadzeniagridColumn.Visible = true;
            this.DataWprowadzeniagridColumn.VisibleIndex = 3;
            this.DataWprowadzeniagridColumn.Width = 70;
            // 
            // DataDokumentugridColumn
            // 
            this.DataDokumentugridColumn.Caption = "Data dok.";
            this.DataDokumentugridColumn.FieldName = "DataDokumentu";
            this.DataDokumentugridColumn.MinWidth = 40;
            this.DataDokumentugridColumn.Name = "DataDokumentugridColumn";
            this.DataDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.DataDokumentugridColumn.Visible = true;
            this.DataDokumentugridColumn.VisibleIndex = 4;
            this.DataDokumentugridColumn.Width = 70;
            // 
            // DataPrzesylkigridColumn
            // 
            this.DataPrzesylkigridColumn.Caption = "Data przesyłki";
            this.DataPrzesylkigridColumn.FieldName = "DataPrzesylki";
            this.DataPrzesylkigridColumn.Name = "DataPrzesylkigridColumn";
            this.DataPrzesylkigridColumn.OptionsColumn.AllowEdit = false;
            this.DataPrzesylkigridColumn.Visible = true;
            this.DataPrzesylkigridColumn.VisibleIndex = 5;
            this.DataPrzesylkigridColumn.Width = 70;
            // 
            // SygnaturaCzasugridColumn
            // 
            this.SygnaturaCzasugridColumn.Caption = "Czas do zatwierdzenia";
            this.SygnaturaCzasugridColumn.FieldName = "SygnaturaCzasu";
            this.SygnaturaCzasugridColumn.Name = "SygnaturaCzasugridColumn";
            this.SygnaturaCzasugridColumn.OptionsColumn.AllowEdit = false;
            this.SygnaturaCzasugridColumn.Visible = true;
            this.SygnaturaCzasugridColumn.VisibleIndex = 6;
            this.SygnaturaCzasugridColumn.Width = 70;
            // 
            // NumerDokumentugridColumn
            // 
            this.NumerDokumentugridColumn.Caption = "Numer doku.";
            this.NumerDokumentugridColumn.FieldName = "NumerDokumentu";
            this.NumerDokumentugridColumn.MinWidth = 60;
            this.NumerDokumentugridColumn.Name = "NumerDokumentugridColumn";
            this.NumerDokumentugridColumn.OptionsColumn.AllowEdit = false;
            this.NumerDokumentugridColumn.Visible = true;
            this.NumerDokumentugridColumn.VisibleIndex = 7;
            this.NumerDokumentugridColumn.Width = 102;
            // 
            // KontrahentNazwagridColumn
            // 
            this.KontrahentNazwagridColumn.Caption = "Kontrahent";
            this.KontrahentNazwagridColumn.FieldName = "KontrahentNazwa";
            this.KontrahentNazwagridColumn.Name = "KontrahentNazwagridColumn";
            this.KontrahentNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentNazwagridColumn.Visible = true;
            this.KontrahentNazwagridColumn.VisibleIndex = 9;
            this.KontrahentNazwagridColumn.Width = 220;
            // 
            // KontrahentAdresgridColumn
            // 
            this.KontrahentAdresgridColumn.Caption = "Adres";
            this.KontrahentAdresgridColumn.FieldName = "KontrahentAdres";
            this.KontrahentAdresgridColumn.Name = "KontrahentAdresgridColumn";
            this.KontrahentAdresgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentAdresgridColumn.Visible = true;
            this.KontrahentAdresgridColumn.VisibleIndex = 11;
            this.KontrahentAdresgridColumn.Width = 186;
            // 
            // DotyczygridColumn
            // 
            this.DotyczygridColumn.Caption = "Rodzaj dokumentu";
            this.DotyczygridColumn.FieldName = "Dotyczy";
            this.DotyczygridColumn.Name = "DotyczygridColumn";
            this.DotyczygridColumn.OptionsColumn.AllowEdit = false;
            this.DotyczygridColumn.Visible = true;
            this.DotyczygridColumn.VisibleIndex = 12;
            this.DotyczygridColumn.Width = 110;
            // 
            // SpolkagridColumn
            // 
            this.SpolkagridColumn.Caption = "Spółka";
            this.SpolkagridColumn.FieldName = "Spolka";
            this.SpolkagridColumn.Name = "SpolkagridColumn";
            this.SpolkagridColumn.OptionsColumn.AllowEdit = false;
            this.SpolkagridColumn.Visible = true;
            this.SpolkagridColumn.VisibleIndex = 13;
            // 
            // DzialNazwagridColumn
            // 
            this.DzialNazwagridColumn.Caption = "Dział";
            this.DzialNazwagridColumn.FieldName = "DzialNazwa";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.DzialNazwagridColumn.Visible = true;
            this.DzialNazwagridColumn.VisibleIndex = 14;
            this.DzialNazwagridColumn.Width = 113;
            // 
            // SlownikSprawagridColumn
            // 
            this.SlownikSprawagridColumn.Caption = "Sprawa";
            this.SlownikSprawagridColumn.FieldName = "SprawaNazwa";
            this.SlownikSprawagridColumn.Name = "SlownikSprawagridColumn";
            this.SlownikSprawagridColumn.OptionsColumn.AllowEdit = false;
            this.SlownikSprawagridColumn.Visible = true;
            this.SlownikSprawagridColumn.VisibleIndex = 16;
            this.SlownikSprawagridColumn.Width = 69;
            // 
            // RodzajPrzesylkiNazwagridColumn
            // 
            this.RodzajPrzesylkiNazwagridColumn.Caption = "Rodzaj przes.";
            this.RodzajPrzesylkiNazwagridColumn.FieldName = "RodzajPrzesylkiNazwa";
            this.RodzajPrzesylkiNazwagridColumn.Name = "RodzajPrzesylkiNazwagridColumn";
            this.RodzajPrzesylkiNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajPrzesylkiNazwagridColumn.Visible = true;
            this.RodzajPrzesylkiNazwagridColumn.VisibleIndex = 17;
            this.RodzajPrzesylkiNazwagridColumn.Width = 96;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 18;
            // 
            // TematgridColumn
            // 
            this.TematgridColumn.Caption = "Temat";
            this.TematgridColumn.FieldName = "Temat";
            this.TematgridColumn.Name = "TematgridColumn";
            this.TematgridColumn.OptionsColumn.AllowEdit = false;
            this.TematgridColumn.Visible = true;
            this.TematgridColumn.VisibleIndex = 19;
            // 
            // OpoznieniegridColumn
            // 
            this.OpoznieniegridColumn.Caption = "Opóźnienie";
            this.OpoznieniegridColumn.FieldName = "Opoznienie";
            this.OpoznieniegridColumn.Name = "OpoznieniegridColumn";
            this.OpoznieniegridColumn.OptionsColumn.AllowEdit = false;
            this.OpoznieniegridColumn.Visible = true;
            this.OpoznieniegridColumn.VisibleIndex = 20;
            // 
            // DataWykonaniagridColumn
            // 
            this.DataWykonaniagridColumn.Caption = "Data wykonania";
            this.DataWykonaniagridColumn.FieldName = "DataWykonania";
            this.DataWykonaniagridColumn.Name = "DataWykonaniagridColumn";
            this.DataWykonaniagridColumn.OptionsColumn.AllowEdit = false;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 21;
            // 
            // WagagridColumn
            // 
            this.WagagridColumn.Caption = "Waga";
            this.WagagridColumn.FieldName = "Waga";
            this.WagagridColumn.Name = "WagagridColumn";
            this.WagagridColumn.OptionsColumn.AllowEdit = false;
            this.WagagridColumn.Visible = true;
            this.WagagridColumn.VisibleIndex = 22;
            // 
            // KwotaPobraniagridColumn
            // 
            this.KwotaPobraniagridColumn.Caption = "Kwota pobrania";
            this.KwotaPobraniagridColumn.FieldName = "KwotaPobrania";
            this.KwotaPobraniagridColumn.Name = "KwotaPobraniagridColumn";
            this.KwotaPobraniagridColumn.OptionsColumn.AllowEdit = false;
            this.KwotaPobraniagridColumn.Visible = true;
            this.KwotaPobraniagridColumn.VisibleIndex = 23;
            // 
            // OplatagridColumn
            // 
            this.OplatagridColumn.Caption = "Opłata";
            this.OplatagridColumn.FieldName = "Oplata";
            this.OplatagridColumn.Name = "OplatagridColumn";
            this.OplatagridColumn.OptionsColumn.AllowEdit = false;
            this.OplatagridColumn.Visible = true;
            this.OplatagridColumn.VisibleIndex = 24;
            // 
            // NrNadawczygridColumn
            // 
            this.NrNadawczygridColumn.Caption = "Nr nadawczy";
            this.NrNadawczygridColumn.FieldName = "NrNadawczy";
            this.NrNadawczygridColumn.Name = "NrNadawczygridColumn";
            this.NrNadawczygridColumn.OptionsColumn.AllowEdit = false;
            this.NrNadawczygridColumn.Visible = true;
            this.NrNadawczygridColumn.VisibleIndex = 25;
            // 
            // PismoTypgridColumn
            // 
            this.PismoTypgridColumn.Caption = "Pismo Typ";
            this.PismoTypgridColumn.FieldName = "PismoTyp";
            this.PismoTypgridColumn.Name = "PismoTypgridColumn";
            this.PismoTypgridColumn.OptionsColumn.AllowEdit = false;
            this.PismoTypgridColumn.Visible = true;
            this.PismoTypgridColumn.VisibleIndex = 26;
            // 
            // ZalacznikigridColumn
            // 
            this.ZalacznikigridColumn.Caption = "Załączniki";
            this.ZalacznikigridColumn.ColumnEdit = this.ZalacznikrepositoryItemImageComboBox;
            this.ZalacznikigridColumn.FieldName = "Zalacznik";
            this.ZalacznikigridColumn.Name = "ZalacznikigridColumn";
            this.ZalacznikigridColumn.OptionsColumn.AllowEdit = false;
            this.ZalacznikigridColumn.Visible = true;
            this.ZalacznikigridColumn.VisibleIndex = 27;
            this.ZalacznikigridColumn.Width = 30;
            // 
            // ZalacznikrepositoryItemImageComboBox
            // 
            this.ZalacznikrepositoryItemImageComboBox.AutoHeight = false;
            this.ZalacznikrepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZalacznikrepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ZalacznikrepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1)});
            this.ZalacznikrepositoryItemImageComboBox.Name = "ZalacznikrepositoryItemImageComboBox";
            this.ZalacznikrepositoryItemImageComboBox.SmallImages = this.ArchiwumimageList;
            // 
            // NotatkigridColumn
            // 
            this.NotatkigridColumn.Caption = "Notatki";
            this.NotatkigridColumn.ColumnEdit = this.NotatkirepositoryItemImageComboBox;
            this.NotatkigridColumn.FieldName = "Notatka";
            this.NotatkigridColumn.Name = "NotatkigridColumn";
            this.NotatkigridColumn.OptionsColumn.AllowEdit = false;
            this.NotatkigridColumn.Visible = true;
            this.NotatkigridColumn.VisibleIndex = 28;
            this.NotatkigridColumn.Width = 30;
            // 
            // NotatkirepositoryItemImageComboBox
            // 
            this.NotatkirepositoryItemImageComboBox.AutoHeight = false;
            this.NotatkirepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NotatkirepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NotatkirepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 2)});
            this.NotatkirepositoryItemImageComboBox.Name = "NotatkirepositoryItemImageComboBox";
            this.NotatkirepositoryItemImageComboBox.SmallImages = this.ArchiwumimageList;
            // 
            // WartoscNettogridColumn
            // 
            this.WartoscNettogridColumn.Caption = "Wartosc Netto";
            this.WartoscNettogridColumn.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscNettogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscNettogridColumn.FieldName = "WartoscNetto";
            this.WartoscNettogridColumn.Name = "WartoscNettogridColumn";
            this.WartoscNettogridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscNettogridColumn.Visible = true;
            this.WartoscNettogridColumn.VisibleIndex = 29;
            // 
            // WartoscVATgridColumn
            // 
            this.WartoscVATgridColumn.Caption = "Wartosc VAT";
            this.WartoscVATgridColumn.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscVATgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscVATgridColumn.FieldName = "WartoscVAT";
            this.WartoscVATgridColumn.Name = "WartoscVATgridColumn";
            this.WartoscVATgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscVATgridColumn.Visible = true;
            this.WartoscVATgridColumn.VisibleIndex = 30;
            // 
            // WartoscBruttogridColumn
            // 
            this.WartoscBruttogridColumn.Caption = "Wartosc Brutto";
            this.WartoscBruttogridColumn.DisplayFormat.FormatString = "{0:N2}";
            this.WartoscBruttogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WartoscBruttogridColumn.FieldName = "WartoscBrutto";
            this.WartoscBruttogridColumn.Name = "WartoscBruttogridColumn";
            this.WartoscBruttogridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscBruttogridColumn.Visible = true;
            this.WartoscBruttogridColumn.VisibleIndex = 31;
            // 
            // TerminPlatnoscigridColumn
            // 
            this.TerminPlatnoscigridColumn.Caption = "Termin Płatności";
            this.TerminPlatnoscigridColumn.FieldName = "TerminPlatnosci";
            this.TerminPlatnoscigridColumn.Name = "TerminPlatnoscigridColumn";
            this.TerminPlatnoscigridColumn.OptionsColumn.AllowEdit = false;
            this.TerminPlatnoscigridColumn.Visible = true;
            this.TerminPlatnoscigridColumn.VisibleIndex = 32;
            // 
            // PeselgridColumn
            // 
            this.PeselgridColumn.Caption = "Pesel";
            this.PeselgridColumn.FieldName = "KontrahentPesel";
            this.PeselgridColumn.Name = "PeselgridColumn";
            this.PeselgridColumn.Visible = true;
            this.PeselgridColumn.VisibleIndex = 33;
            this.PeselgridColumn.Width = 90;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // OsobagridColumn
            // 
            this.OsobagridColumn.Caption = "Osoba";
            this.OsobagridColumn.FieldName = "Osoba";
            this.OsobagridColumn.Name = "OsobagridColumn";
            this.OsobagridColumn.OptionsColumn.AllowEdit = false;
            this.OsobagridColumn.Visible = true;
            this.OsobagridColumn.VisibleIndex = 10;
            this.OsobagridColumn.Width = 150;
            // 
            // TerminZaleglygridColumn
            // 
            this.TerminZaleglygridColumn.Caption = "Termin zaległy";
            this.TerminZaleglygridColumn.FieldName = "TerminZalegly";
            this.TerminZaleglygridColumn.Name = "TerminZaleglygridColumn";
            this.TerminZaleglygridColumn.OptionsColumn.AllowEdit = false;
            this.TerminZaleglygridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(628, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 14;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(535, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 13;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 12;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 11;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 10;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.DziennikKorespondencjibarButtonItem,
            this.DrukujKopertebarSubItem,
            this.KopertaDLbarButtonItem,
            this.C6barButtonItem,
            this.C3barButtonItem,
            this.C4barButtonItem,
            this.C5barButtonItem,
            this.C65barButtonItem,
            this.B4barButtonItem,
            this.B5barButtonItem,
            this.B6barButtonItem,
            this.Druk9barButtonItem,
            this.Druk10barButtonItem,
            this.Druk11barButtonItem,
            this.Druk12barButtonItem,
            this.Druk14barButtonItem,
            this.A4KopertabarSubItem,
            this.A4DLbarButtonItem,
            this.C6A4barButtonItem,
            this.C5A4barButtonItem,
            this.C65A4barButtonItem,
            this.B5A4barButtonItem,
            this.B6A4barButtonItem,
            this.KsiążkabarButtonItem,
            this.DKNumerowanybarButtonItem,
            this.ArchiwuzujbarButtonItem,
            this.DodajDokWorkFlowbarButtonItem,
            this.ImportEmailOtrzymanabarButtonItem,
            this.MetrykaDokumentubarButtonItem,
            this.ImportFolderOtrzymanabarButtonItem,
            this.PobierzKsefbarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 37;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.KorespondencjaribbonPage});
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1111, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 0;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DziennikKorespondencjibarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.KsiążkabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DKNumerowanybarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.MetrykaDokumentubarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // DziennikKorespondencjibarButtonItem
            // 
            this.DziennikKorespondencjibarButtonItem.Caption = "Dziennik korespondencji";
            this.DziennikKorespondencjibarButtonItem.Id = 1;
            this.DziennikKorespondencjibarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.DziennikKorespondencjibarButtonItem.Name = "DziennikKorespondencjibarButtonItem";
            this.DziennikKorespondencjibarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DziennikKorespondencjibarButtonItem_ItemClick);
            // 
            // KsiążkabarButtonItem
            // 
            this.KsiążkabarButtonItem.Caption = "Pocztowa książka nadawcza";
            this.KsiążkabarButtonItem.Id = 29;
            this.KsiążkabarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.KsiążkabarButtonItem.Name = "KsiążkabarButtonItem";
            this.KsiążkabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.KsiążkabarButtonItem_ItemClick);
            // 
            // DKNumerowanybarButtonItem
            // 
            this.DKNumerowanybarButtonItem.Caption = "Dziennik korespondencji numerowany";
            this.DKNumerowanybarButtonItem.Id = 30;
            this.DKNumerowanybarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.DKNumerowanybarButtonItem.Name = "DKNumerowanybarButtonItem";
            this.DKNumerowanybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DKNumerowanybarButtonItem_ItemClick);
            // 
            // MetrykaDokumentubarButtonItem
            // 
            this.MetrykaDokumentubarButtonItem.Caption = "Metryka dokumentu";
            this.MetrykaDokumentubarButtonItem.Id = 34;
            this.MetrykaDokumentubarButtonItem.ImageOptions.ImageUri.Uri = "print/preview";
            this.MetrykaDokumentubarButtonItem.Name = "MetrykaDokumentubarButtonItem";
            this.MetrykaDokumentubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MetrykaDokumentubarButtonItem_ItemClick);
            // 
            // DrukujKopertebarSubItem
            // 
            this.DrukujKopertebarSubItem.Caption = "Drukuj kopertę";
            this.DrukujKopertebarSubItem.Id = 3;
            this.DrukujKopertebarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujKopertebarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.KopertaDLbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C6barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C3barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C5barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C65barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.B4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.B5barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.B6barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Druk9barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Druk10barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Druk11barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Druk12barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.Druk14barButtonItem)});
            this.DrukujKopertebarSubItem.Name = "DrukujKopertebarSubItem";
            this.DrukujKopertebarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // KopertaDLbarButtonItem
            // 
            this.KopertaDLbarButtonItem.Caption = "DL 110 mm x 220 mm";
            this.KopertaDLbarButtonItem.Id = 4;
            this.KopertaDLbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.KopertaDLbarButtonItem.Name = "KopertaDLbarButtonItem";
            this.KopertaDLbarButtonItem.Tag = "KopertaDLReport";
            this.KopertaDLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C6barButtonItem
            // 
            this.C6barButtonItem.Caption = "C6  114 mm x 162 mm";
            this.C6barButtonItem.Id = 5;
            this.C6barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C6barButtonItem.Name = "C6barButtonItem";
            this.C6barButtonItem.Tag = "KopertaC6Report";
            this.C6barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C3barButtonItem
            // 
            this.C3barButtonItem.Caption = "C3 324mm x 458mm";
            this.C3barButtonItem.Id = 6;
            this.C3barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C3barButtonItem.Name = "C3barButtonItem";
            this.C3barButtonItem.Tag = "KopertaC3Report";
            this.C3barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C4barButtonItem
            // 
            this.C4barButtonItem.Caption = "C4 229 mm x 324 mm";
            this.C4barButtonItem.Id = 7;
            this.C4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C4barButtonItem.Name = "C4barButtonItem";
            this.C4barButtonItem.Tag = "KopertaC4Report";
            this.C4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C5barButtonItem
            // 
            this.C5barButtonItem.Caption = "C5 162 mm x 229 mm";
            this.C5barButtonItem.Id = 8;
            this.C5barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C5barButtonItem.Name = "C5barButtonItem";
            this.C5barButtonItem.Tag = "KopertaC5Report";
            this.C5barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C65barButtonItem
            // 
            this.C65barButtonItem.Caption = "C65 114 mm x 229 mm";
            this.C65barButtonItem.Id = 9;
            this.C65barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C65barButtonItem.Name = "C65barButtonItem";
            this.C65barButtonItem.Tag = "KopertaC65Report";
            this.C65barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // B4barButtonItem
            // 
            this.B4barButtonItem.Caption = "B4 250 mm x 353 mm";
            this.B4barButtonItem.Id = 10;
            this.B4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.B4barButtonItem.Name = "B4barButtonItem";
            this.B4barButtonItem.Tag = "KopertaB4Report";
            this.B4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // B5barButtonItem
            // 
            this.B5barButtonItem.Caption = "B5 176 mm x 250 mm";
            this.B5barButtonItem.Id = 11;
            this.B5barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.B5barButtonItem.Name = "B5barButtonItem";
            this.B5barButtonItem.Tag = "KopertaB5Report";
            this.B5barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // B6barButtonItem
            // 
            this.B6barButtonItem.Caption = "B6 176 mm x 125 mm";
            this.B6barButtonItem.Id = 12;
            this.B6barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.B6barButtonItem.Name = "B6barButtonItem";
            this.B6barButtonItem.Tag = "KopertaB6Report";
            this.B6barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // Druk9barButtonItem
            // 
            this.Druk9barButtonItem.Caption = "#9 3 7/8\'\' - 8 7/8\'\'";
            this.Druk9barButtonItem.Id = 13;
            this.Druk9barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Druk9barButtonItem.Name = "Druk9barButtonItem";
            this.Druk9barButtonItem.Tag = "Koperta9Report";
            this.Druk9barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // Druk10barButtonItem
            // 
            this.Druk10barButtonItem.Caption = "#10 4 1/8\'\' - 9 1/2\'\'";
            this.Druk10barButtonItem.Id = 17;
            this.Druk10barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Druk10barButtonItem.Name = "Druk10barButtonItem";
            this.Druk10barButtonItem.Tag = "Koperta10Report";
            this.Druk10barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // Druk11barButtonItem
            // 
            this.Druk11barButtonItem.Caption = "#11 4 1/2\'\' - 10 3/8\'\'";
            this.Druk11barButtonItem.Id = 18;
            this.Druk11barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Druk11barButtonItem.Name = "Druk11barButtonItem";
            this.Druk11barButtonItem.Tag = "Koperta11Report";
            this.Druk11barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // Druk12barButtonItem
            // 
            this.Druk12barButtonItem.Caption = "#12 4 3/4\'\' - 11\'\'";
            this.Druk12barButtonItem.Id = 19;
            this.Druk12barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Druk12barButtonItem.Name = "Druk12barButtonItem";
            this.Druk12barButtonItem.Tag = "Koperta12Report";
            this.Druk12barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // Druk14barButtonItem
            // 
            this.Druk14barButtonItem.Caption = "#14 5\'\' - 11 1/2\'\'";
            this.Druk14barButtonItem.Id = 20;
            this.Druk14barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.Druk14barButtonItem.Name = "Druk14barButtonItem";
            this.Druk14barButtonItem.Tag = "Koperta14Report";
            this.Druk14barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // A4KopertabarSubItem
            // 
            this.A4KopertabarSubItem.Caption = "Drukuj kopertę A4";
            this.A4KopertabarSubItem.Id = 22;
            this.A4KopertabarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.A4KopertabarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.A4DLbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C6A4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C5A4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.C65A4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.B5A4barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.B6A4barButtonItem)});
            this.A4KopertabarSubItem.Name = "A4KopertabarSubItem";
            this.A4KopertabarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // A4DLbarButtonItem
            // 
            this.A4DLbarButtonItem.Caption = "DL 110 mm x 220 mm";
            this.A4DLbarButtonItem.Id = 23;
            this.A4DLbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.A4DLbarButtonItem.Name = "A4DLbarButtonItem";
            this.A4DLbarButtonItem.Tag = "KopertaA4DLReport";
            this.A4DLbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C6A4barButtonItem
            // 
            this.C6A4barButtonItem.Caption = "C6  114 mm x 162 mm";
            this.C6A4barButtonItem.Id = 24;
            this.C6A4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C6A4barButtonItem.Name = "C6A4barButtonItem";
            this.C6A4barButtonItem.Tag = "KopertaA4C6Report";
            this.C6A4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C5A4barButtonItem
            // 
            this.C5A4barButtonItem.Caption = "C5 162 mm x 229 mm";
            this.C5A4barButtonItem.Id = 25;
            this.C5A4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C5A4barButtonItem.Name = "C5A4barButtonItem";
            this.C5A4barButtonItem.Tag = "KopertaA4C5Report";
            this.C5A4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // C65A4barButtonItem
            // 
            this.C65A4barButtonItem.Caption = "C65 114 mm x 229 mm";
            this.C65A4barButtonItem.Id = 26;
            this.C65A4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.C65A4barButtonItem.Name = "C65A4barButtonItem";
            this.C65A4barButtonItem.Tag = "KopertaA4C65Report";
            this.C65A4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // B5A4barButtonItem
            // 
            this.B5A4barButtonItem.Caption = "B5 176 mm x 250 mm";
            this.B5A4barButtonItem.Id = 27;
            this.B5A4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.B5A4barButtonItem.Name = "B5A4barButtonItem";
            this.B5A4barButtonItem.Tag = "KopertaA4B5Report";
            this.B5A4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // B6A4barButtonItem
            // 
            this.B6A4barButtonItem.Caption = "B6 176 mm x 125 mm";
            this.B6A4barButtonItem.Id = 28;
            this.B6A4barButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.B6A4barButtonItem.Name = "B6A4barButtonItem";
            this.B6A4barButtonItem.Tag = "KopertaA4B6Report";
            this.B6A4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WydrukKopertyButtonItem_ItemClick);
            // 
            // ArchiwuzujbarButtonItem
            // 
            this.ArchiwuzujbarButtonItem.Caption = "Archiwizuj zaznaczone";
            this.ArchiwuzujbarButtonItem.Id = 31;
            this.ArchiwuzujbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_box";
            this.ArchiwuzujbarButtonItem.LargeWidth = 80;
            this.ArchiwuzujbarButtonItem.Name = "ArchiwuzujbarButtonItem";
            this.ArchiwuzujbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ArchiwuzujbarButtonItem_ItemClick);
            // 
            // DodajDokWorkFlowbarButtonItem
            // 
            this.DodajDokWorkFlowbarButtonItem.Caption = "Dokument WorkFlow";
            this.DodajDokWorkFlowbarButtonItem.Description = "Utwórz dokument z zaznaczonej korespondencji";
            this.DodajDokWorkFlowbarButtonItem.Id = 32;
            this.DodajDokWorkFlowbarButtonItem.ImageOptions.ImageUri.Uri = "business%20objects/bo_document";
            this.DodajDokWorkFlowbarButtonItem.LargeWidth = 80;
            this.DodajDokWorkFlowbarButtonItem.Name = "DodajDokWorkFlowbarButtonItem";
            this.DodajDokWorkFlowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DodajDokWorkFlowbarButtonItem_ItemClick);
            // 
            // ImportEmailOtrzymanabarButtonItem
            // 
            this.ImportEmailOtrzymanabarButtonItem.Caption = "Importuj z email";
            this.ImportEmailOtrzymanabarButtonItem.Id = 33;
            this.ImportEmailOtrzymanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeopen";
            this.ImportEmailOtrzymanabarButtonItem.LargeWidth = 80;
            this.ImportEmailOtrzymanabarButtonItem.Name = "ImportEmailOtrzymanabarButtonItem";
            this.ImportEmailOtrzymanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportEmailOtrzymanabarButtonItem_ItemClick);
            // 
            // ImportFolderOtrzymanabarButtonItem
            // 
            this.ImportFolderOtrzymanabarButtonItem.Caption = "Import z folderu";
            this.ImportFolderOtrzymanabarButtonItem.Id = 35;
            this.ImportFolderOtrzymanabarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_folderopen";
            this.ImportFolderOtrzymanabarButtonItem.LargeWidth = 80;
            this.ImportFolderOtrzymanabarButtonItem.Name = "ImportFolderOtrzymanabarButtonItem";
            this.ImportFolderOtrzymanabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportFolderOtrzymanabarButtonItem_ItemClick);
            // 
            // PobierzKsefbarButtonItem
            // 
            this.PobierzKsefbarButtonItem.Caption = "Pobierz z KSeF";
            this.PobierzKsefbarButtonItem.Id = 36;
            this.PobierzKsefbarButtonItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow2down";
            this.PobierzKsefbarButtonItem.LargeWidth = 80;
            this.PobierzKsefbarButtonItem.Name = "PobierzKsefbarButtonItem";
            this.PobierzKsefbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PobierzKsefbarButtonItem_ItemClick);
            // 
            // KorespondencjaribbonPage
            // 
            this.KorespondencjaribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.KopertyribbonPageGroup,
            this.ArchiwizujZaznaczoneribbonPageGroup,
            this.WorkFlowribbonPageGroup,
            this.ImportEmailOtrzymanaribbonPageGroup,
            this.ImportuZfolderuribbonPageGroup,
            this.KsefribbonPageGroup});
            this.KorespondencjaribbonPage.Name = "KorespondencjaribbonPage";
            this.KorespondencjaribbonPage.Text = "Korespondencja";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "       ";
            // 
            // KopertyribbonPageGroup
            // 
            this.KopertyribbonPageGroup.ItemLinks.Add(this.DrukujKopertebarSubItem);
            this.KopertyribbonPageGroup.ItemLinks.Add(this.A4KopertabarSubItem);
            this.KopertyribbonPageGroup.Name = "KopertyribbonPageGroup";
            this.KopertyribbonPageGroup.Text = "   ";
            // 
            // ArchiwizujZaznaczoneribbonPageGroup
            // 
            this.ArchiwizujZaznaczoneribbonPageGroup.ItemLinks.Add(this.ArchiwuzujbarButtonItem);
            this.ArchiwizujZaznaczoneribbonPageGroup.Name = "ArchiwizujZaznaczoneribbonPageGroup";
            this.ArchiwizujZaznaczoneribbonPageGroup.Text = "   ";
            // 
            // WorkFlowribbonPageGroup
            // 
            this.WorkFlowribbonPageGroup.ItemLinks.Add(this.DodajDokWorkFlowbarButtonItem);
            this.WorkFlowribbonPageGroup.Name = "WorkFlowribbonPageGroup";
            this.WorkFlowribbonPageGroup.Text = "     ";
            // 
            // ImportEmailOtrzymanaribbonPageGroup
            // 
            this.ImportEmailOtrzymanaribbonPageGroup.ItemLinks.Add(this.ImportEmailOtrzymanabarButtonItem);
            this.ImportEmailOtrzymanaribbonPageGroup.Name = "ImportEmailOtrzymanaribbonPageGroup";
            this.ImportEmailOtrzymanaribbonPageGroup.Text = "         ";
            // 
            // ImportuZfolderuribbonPageGroup
            // 
            this.ImportuZfolderuribbonPageGroup.ItemLinks.Add(this.ImportFolderOtrzymanabarButtonItem);
            this.ImportuZfolderuribbonPageGroup.Name = "ImportuZfolderuribbonPageGroup";
            this.ImportuZfolderuribbonPageGroup.Text = "      ";
            // 
            // KsefribbonPageGroup
            // 
            this.KsefribbonPageGroup.ItemLinks.Add(this.PobierzKsefbarButtonItem);
            this.KsefribbonPageGroup.Name = "KsefribbonPageGroup";
            this.KsefribbonPageGroup.Text = "      ";
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hideContainerRight.Controls.Add(this.PdfdockPanel);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.hideContainerRight.Location = new System.Drawing.Point(1090, 126);
            this.hideContainerRight.Name = "hideContainerRight";
            this.hideContainerRight.Size = new System.Drawing.Size(21, 423);
            // 
            // PdfdockPanel
            // 
            this.PdfdockPanel.Controls.Add(this.dockPanel1_Container);
            this.PdfdockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PdfdockPanel.ID = new System.Guid("808337c5-b729-4ddb-9e2b-c84ce6a0ff65");
            this.PdfdockPanel.Location = new System.Drawing.Point(0, 0);
            this.PdfdockPanel.Name = "PdfdockPanel";
            this.PdfdockPanel.OriginalSize = new System.Drawing.Size(774, 200);
            this.PdfdockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PdfdockPanel.SavedIndex = 0;
            this.PdfdockPanel.Size = new System.Drawing.Size(774, 433);
            this.PdfdockPanel.Text = "Pdf Podgląd";
            this.PdfdockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pdfViewer1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(765, 406);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(765, 406);
            this.pdfViewer1.TabIndex = 0;
            // 
            // timer
            // 
            this.timer.Interval = 180000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // KorespondencjaListaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 549);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KorespondencjaListaFRM.IconOptions.Icon")));
            this.Name = "KorespondencjaListaFRM";
            this.Text = "Korespondencja";
            this.Load += new System.EventHandler(this.KorespondencjaListaFRM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaKorespondencjigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikrepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotatkirepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.PdfdockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
