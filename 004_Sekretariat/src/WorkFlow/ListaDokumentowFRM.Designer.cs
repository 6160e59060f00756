namespace Sekretariat.WorkFlow
{
    partial class ListaDokumentowFRM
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaDokumentowFRM));
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OkresDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OkresOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OkreslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.StatusDokumentowradioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DokumentyWorkflowgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StangridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StanrepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefinicjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWprowadzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWystawieniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SygnaturaCzasugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpoznieniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwizacjaTypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwumrepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.TematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.ArchiwizacjaDokumentowsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.MetrykaDokumentubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WorkFLowribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusDokumentowradioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyWorkflowgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanrepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(656, 35);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.GrupowaniecheckEdit.TabIndex = 45;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(568, 35);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 19);
            this.FiltrcheckEdit.TabIndex = 44;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // OkresDodateEdit
            // 
            this.OkresDodateEdit.EditValue = null;
            this.OkresDodateEdit.Location = new System.Drawing.Point(465, 32);
            this.OkresDodateEdit.Name = "OkresDodateEdit";
            this.OkresDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresDodateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresDodateEdit.Size = new System.Drawing.Size(100, 20);
            this.OkresDodateEdit.TabIndex = 43;
            this.OkresDodateEdit.EditValueChanged += new System.EventHandler(this.OkresDodateEdit_EditValueChanged);
            // 
            // DolabelControl
            // 
            this.DolabelControl.Location = new System.Drawing.Point(447, 35);
            this.DolabelControl.Name = "DolabelControl";
            this.DolabelControl.Size = new System.Drawing.Size(12, 13);
            this.DolabelControl.TabIndex = 42;
            this.DolabelControl.Text = "do";
            // 
            // OkresOddateEdit
            // 
            this.OkresOddateEdit.EditValue = null;
            this.OkresOddateEdit.Location = new System.Drawing.Point(340, 32);
            this.OkresOddateEdit.Name = "OkresOddateEdit";
            this.OkresOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresOddateEdit.Size = new System.Drawing.Size(100, 20);
            this.OkresOddateEdit.TabIndex = 41;
            this.OkresOddateEdit.EditValueChanged += new System.EventHandler(this.OkresOddateEdit_EditValueChanged);
            // 
            // OkreslabelControl
            // 
            this.OkreslabelControl.Location = new System.Drawing.Point(291, 35);
            this.OkreslabelControl.Name = "OkreslabelControl";
            this.OkreslabelControl.Size = new System.Drawing.Size(43, 13);
            this.OkreslabelControl.TabIndex = 40;
            this.OkreslabelControl.Text = "Okres od";
            // 
            // StatusDokumentowradioGroup
            // 
            this.StatusDokumentowradioGroup.EditValue = "DoOpisania";
            this.StatusDokumentowradioGroup.Location = new System.Drawing.Point(6, 31);
            this.StatusDokumentowradioGroup.Name = "StatusDokumentowradioGroup";
            this.StatusDokumentowradioGroup.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.StatusDokumentowradioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.StatusDokumentowradioGroup.Properties.Columns = 3;
            this.StatusDokumentowradioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DoOpisania", "Do opisania"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Opisane", "Opisane"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Wszystkie", "Wszystkie")});
            this.StatusDokumentowradioGroup.Size = new System.Drawing.Size(280, 23);
            this.StatusDokumentowradioGroup.TabIndex = 39;
            this.StatusDokumentowradioGroup.SelectedIndexChanged += new System.EventHandler(this.StatusDokumentowradioGroup_SelectedIndexChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(133, 3);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 23);
            this.UsunsimpleButton.TabIndex = 37;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(6, 3);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 23);
            this.EdycjasimpleButton.TabIndex = 36;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(0, 60);
            this.gridControl.MainView = this.DokumentyWorkflowgridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StanrepositoryItemImageComboBox,
            this.ArchiwumrepositoryItemImageComboBox});
            this.gridControl.Size = new System.Drawing.Size(961, 199);
            this.gridControl.TabIndex = 16;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DokumentyWorkflowgridView});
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
            // DokumentyWorkflowgridView
            // 
            this.DokumentyWorkflowgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.StangridColumn,
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.DefinicjagridColumn,
            this.PodmiotgridColumn,
            this.DataWprowadzeniagridColumn,
            this.DataWystawieniagridColumn,
            this.SygnaturaCzasugridColumn,
            this.StatusgridColumn,
            this.OpoznieniegridColumn,
            this.ArchiwizacjaTypgridColumn,
            this.TematgridColumn});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Lime;
            styleFormatCondition1.Appearance.Options.HighPriority = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Appearance.Options.UseTextOptions = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Wprowadzona";
            this.DokumentyWorkflowgridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.DokumentyWorkflowgridView.GridControl = this.gridControl;
            this.DokumentyWorkflowgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.DokumentyWorkflowgridView.Name = "DokumentyWorkflowgridView";
            this.DokumentyWorkflowgridView.OptionsBehavior.Editable = false;
            this.DokumentyWorkflowgridView.OptionsDetail.EnableMasterViewMode = false;
            this.DokumentyWorkflowgridView.OptionsDetail.ShowDetailTabs = false;
            this.DokumentyWorkflowgridView.OptionsSelection.MultiSelect = true;
            this.DokumentyWorkflowgridView.OptionsView.ShowAutoFilterRow = true;
            this.DokumentyWorkflowgridView.OptionsView.ShowDetailButtons = false;
            this.DokumentyWorkflowgridView.OptionsView.ShowFooter = true;
            this.DokumentyWorkflowgridView.OptionsView.ShowGroupPanel = false;
            this.DokumentyWorkflowgridView.DoubleClick += new System.EventHandler(this.DokumentyWorkflowgridView_DoubleClick);
            // 
            // StangridColumn
            // 
            this.StangridColumn.Caption = "Stan";
            this.StangridColumn.ColumnEdit = this.StanrepositoryItemImageComboBox;
            this.StangridColumn.FieldName = "Stan";
            this.StangridColumn.MinWidth = 16;
            this.StangridColumn.Name = "StangridColumn";
            this.StangridColumn.Visible = true;
            this.StangridColumn.VisibleIndex = 0;
            this.StangridColumn.Width = 16;
            // 
            // StanrepositoryItemImageComboBox
            // 
            this.StanrepositoryItemImageComboBox.AutoHeight = false;
            this.StanrepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Opóźnienie", 1, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("W obiegu", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Zakończony", 3, 1)});
            this.StanrepositoryItemImageComboBox.Name = "StanrepositoryItemImageComboBox";
            this.StanrepositoryItemImageComboBox.SmallImages = this.imageList1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Error16.png");
            this.imageList1.Images.SetKeyName(1, "Check16.png");
            this.imageList1.Images.SetKeyName(2, "Refresh16.png");
            this.imageList1.Images.SetKeyName(3, "Archiwum16.png");
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 1;
            this.NumergridColumn.Width = 38;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "NumerPelny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 2;
            this.NumerPelnygridColumn.Width = 116;
            // 
            // DefinicjagridColumn
            // 
            this.DefinicjagridColumn.Caption = "Definicja";
            this.DefinicjagridColumn.FieldName = "Definicja";
            this.DefinicjagridColumn.Name = "DefinicjagridColumn";
            this.DefinicjagridColumn.Visible = true;
            this.DefinicjagridColumn.VisibleIndex = 3;
            this.DefinicjagridColumn.Width = 119;
            // 
            // PodmiotgridColumn
            // 
            this.PodmiotgridColumn.Caption = "Podmiot";
            this.PodmiotgridColumn.FieldName = "Podmiot";
            this.PodmiotgridColumn.Name = "PodmiotgridColumn";
            this.PodmiotgridColumn.Visible = true;
            this.PodmiotgridColumn.VisibleIndex = 4;
            this.PodmiotgridColumn.Width = 109;
            // 
            // DataWprowadzeniagridColumn
            // 
            this.DataWprowadzeniagridColumn.Caption = "Data wprowadzenia";
            this.DataWprowadzeniagridColumn.FieldName = "DataWprowadzenia";
            this.DataWprowadzeniagridColumn.Name = "DataWprowadzeniagridColumn";
            this.DataWprowadzeniagridColumn.Visible = true;
            this.DataWprowadzeniagridColumn.VisibleIndex = 5;
            this.DataWprowadzeniagridColumn.Width = 97;
            // 
            // DataWystawieniagridColumn
            // 
            this.DataWystawieniagridColumn.Caption = "Data wystawienia";
            this.DataWystawieniagridColumn.FieldName = "DataWystawienia";
            this.DataWystawieniagridColumn.Name = "DataWystawieniagridColumn";
            this.DataWystawieniagridColumn.Visible = true;
            this.DataWystawieniagridColumn.VisibleIndex = 6;
            this.DataWystawieniagridColumn.Width = 88;
            // 
            // SygnaturaCzasugridColumn
            // 
            this.SygnaturaCzasugridColumn.Caption = "Sygnatura czasu";
            this.SygnaturaCzasugridColumn.FieldName = "SygnaturaCzasu";
            this.SygnaturaCzasugridColumn.Name = "SygnaturaCzasugridColumn";
            this.SygnaturaCzasugridColumn.Visible = true;
            this.SygnaturaCzasugridColumn.VisibleIndex = 7;
            this.SygnaturaCzasugridColumn.Width = 124;
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 8;
            this.StatusgridColumn.Width = 142;
            // 
            // OpoznieniegridColumn
            // 
            this.OpoznieniegridColumn.Caption = "Opóźnienie";
            this.OpoznieniegridColumn.FieldName = "Opoznienie";
            this.OpoznieniegridColumn.Name = "OpoznieniegridColumn";
            this.OpoznieniegridColumn.Visible = true;
            this.OpoznieniegridColumn.VisibleIndex = 9;
            this.OpoznieniegridColumn.Width = 86;
            // 
            // ArchiwizacjaTypgridColumn
            // 
            this.ArchiwizacjaTypgridColumn.Caption = "Archiwizacja";
            this.ArchiwizacjaTypgridColumn.ColumnEdit = this.ArchiwumrepositoryItemImageComboBox;
            this.ArchiwizacjaTypgridColumn.FieldName = "ArchiwizacjaTyp";
            this.ArchiwizacjaTypgridColumn.Name = "ArchiwizacjaTypgridColumn";
            this.ArchiwizacjaTypgridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwizacjaTypgridColumn.Visible = true;
            this.ArchiwizacjaTypgridColumn.VisibleIndex = 10;
            // 
            // ArchiwumrepositoryItemImageComboBox
            // 
            this.ArchiwumrepositoryItemImageComboBox.AutoHeight = false;
            this.ArchiwumrepositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArchiwumrepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "Segregator", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", "Teczka", 3)});
            this.ArchiwumrepositoryItemImageComboBox.Name = "ArchiwumrepositoryItemImageComboBox";
            this.ArchiwumrepositoryItemImageComboBox.SmallImages = this.imageList1;
            // 
            // TematgridColumn
            // 
            this.TematgridColumn.Caption = "Temat";
            this.TematgridColumn.FieldName = "Temat";
            this.TematgridColumn.Name = "TematgridColumn";
            this.TematgridColumn.Visible = true;
            this.TematgridColumn.VisibleIndex = 11;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 116);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.ArchiwizacjaDokumentowsimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.GrupowaniecheckEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.FiltrcheckEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.OkresDodateEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.UsunsimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.DolabelControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.EdycjasimpleButton);
            this.splitContainerControl1.Panel2.Controls.Add(this.OkresOddateEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.StatusDokumentowradioGroup);
            this.splitContainerControl1.Panel2.Controls.Add(this.OkreslabelControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1147, 262);
            this.splitContainerControl1.SplitterPosition = 183;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(3, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 183;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(183, 259);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 0;
            this.navBarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl_LinkClicked);
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "navBarGroup1";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // ArchiwizacjaDokumentowsimpleButton
            // 
            this.ArchiwizacjaDokumentowsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/shopping_box";
            this.ArchiwizacjaDokumentowsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ArchiwizacjaDokumentowsimpleButton.Location = new System.Drawing.Point(260, 3);
            this.ArchiwizacjaDokumentowsimpleButton.Name = "ArchiwizacjaDokumentowsimpleButton";
            this.ArchiwizacjaDokumentowsimpleButton.Size = new System.Drawing.Size(180, 23);
            this.ArchiwizacjaDokumentowsimpleButton.TabIndex = 46;
            this.ArchiwizacjaDokumentowsimpleButton.Text = "Archiwizacja dokumentów";
            this.ArchiwizacjaDokumentowsimpleButton.Click += new System.EventHandler(this.ArchiwizacjaDokumentowsimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(782, 31);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 23);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.MetrykaDokumentubarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 6;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.WorkFLowribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1147, 116);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MetrykaDokumentubarButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // MetrykaDokumentubarButtonItem
            // 
            this.MetrykaDokumentubarButtonItem.Caption = "Metryka dokumentu";
            this.MetrykaDokumentubarButtonItem.Id = 5;
            this.MetrykaDokumentubarButtonItem.Name = "MetrykaDokumentubarButtonItem";
            this.MetrykaDokumentubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MetrykaDokumentubarButtonItem_ItemClick);
            // 
            // WorkFLowribbonPage
            // 
            this.WorkFLowribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.WorkFLowribbonPage.Name = "WorkFLowribbonPage";
            this.WorkFLowribbonPage.Text = "WorkFlow";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ListaDokumentowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1147, 378);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaDokumentowFRM.IconOptions.Icon")));
            this.Name = "ListaDokumentowFRM";
            this.Text = "Dokumenty";
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusDokumentowradioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyWorkflowgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanrepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchiwumrepositoryItemImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DokumentyWorkflowgridView;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.RadioGroup StatusDokumentowradioGroup;
        private DevExpress.XtraEditors.DateEdit OkresDodateEdit;
        private DevExpress.XtraEditors.LabelControl DolabelControl;
        private DevExpress.XtraEditors.DateEdit OkresOddateEdit;
        private DevExpress.XtraEditors.LabelControl OkreslabelControl;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DefinicjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PodmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWprowadzeniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWystawieniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SygnaturaCzasugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OpoznieniegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StangridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox StanrepositoryItemImageComboBox;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraEditors.SimpleButton ArchiwizacjaDokumentowsimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwizacjaTypgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox ArchiwumrepositoryItemImageComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn TematgridColumn;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.BarButtonItem MetrykaDokumentubarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage WorkFLowribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
