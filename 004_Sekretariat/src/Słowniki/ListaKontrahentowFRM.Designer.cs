namespace Sekretariat.Słowniki
{
    partial class ListaKontrahentowFRM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sekretariat.Słowniki.ListaKontrahentowFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SynchrpnizacjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SeryjneUprawnieniasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DodajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.GrupalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdytujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KontrahencigridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaKontrahencigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwarepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UlicagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresNumerdomugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresNumerlokalugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresKodpocztowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AdresMiejscowoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UlicaKorespondencjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrDomuKontaktgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrLokaluKontaktgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KodPocztowyKontaktgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MiejscowoscKontaktgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWprowadzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataModyfikacjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeselgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupalookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaKontrahencigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwarepositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.SynchrpnizacjasimpleButton);
            this.groupControl1.Controls.Add(this.SeryjneUprawnieniasimpleButton);
            this.groupControl1.Controls.Add(this.DodajsimpleButton);
            this.groupControl1.Controls.Add(this.GrupalookUpEdit);
            this.groupControl1.Controls.Add(this.GrupalabelControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdytujsimpleButton);
            this.groupControl1.Controls.Add(this.NowysimpleButton);
            this.groupControl1.Controls.Add(this.KontrahencigridControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1326, 386);
            this.groupControl1.TabIndex = 0;
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(1142, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 30;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // SynchrpnizacjasimpleButton
            // 
            this.SynchrpnizacjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.SynchrpnizacjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SynchrpnizacjasimpleButton.Location = new System.Drawing.Point(704, 25);
            this.SynchrpnizacjasimpleButton.Name = "SynchrpnizacjasimpleButton";
            this.SynchrpnizacjasimpleButton.Size = new System.Drawing.Size(176, 26);
            this.SynchrpnizacjasimpleButton.TabIndex = 18;
            this.SynchrpnizacjasimpleButton.Text = "Synchronizacja kontrahentów";
            this.SynchrpnizacjasimpleButton.Visible = false;
            this.SynchrpnizacjasimpleButton.Click += new System.EventHandler(this.SynchrpnizacjasimpleButton_Click);
            // 
            // SeryjneUprawnieniasimpleButton
            // 
            this.SeryjneUprawnieniasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.SeryjneUprawnieniasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SeryjneUprawnieniasimpleButton.Location = new System.Drawing.Point(563, 25);
            this.SeryjneUprawnieniasimpleButton.Name = "SeryjneUprawnieniasimpleButton";
            this.SeryjneUprawnieniasimpleButton.Size = new System.Drawing.Size(135, 26);
            this.SeryjneUprawnieniasimpleButton.TabIndex = 17;
            this.SeryjneUprawnieniasimpleButton.Text = "Seryjne uprawnienia";
            this.SeryjneUprawnieniasimpleButton.ToolTip = "Dodaje uprawnienia dla zaznaczonych kontrahentów";
            this.SeryjneUprawnieniasimpleButton.Visible = false;
            this.SeryjneUprawnieniasimpleButton.Click += new System.EventHandler(this.SeryjneUprawnieniasimpleButton_Click);
            // 
            // DodajsimpleButton
            // 
            this.DodajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.DodajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DodajsimpleButton.Location = new System.Drawing.Point(5, 57);
            this.DodajsimpleButton.Name = "DodajsimpleButton";
            this.DodajsimpleButton.Size = new System.Drawing.Size(116, 26);
            this.DodajsimpleButton.TabIndex = 16;
            this.DodajsimpleButton.Text = "Dodaj kontrahenta";
            this.DodajsimpleButton.Visible = false;
            this.DodajsimpleButton.Click += new System.EventHandler(this.DodajsimpleButton_Click);
            // 
            // GrupalookUpEdit
            // 
            this.GrupalookUpEdit.Location = new System.Drawing.Point(416, 28);
            this.GrupalookUpEdit.Name = "GrupalookUpEdit";
            this.GrupalookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GrupalookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.GrupalookUpEdit.Properties.NullText = "";
            this.GrupalookUpEdit.Size = new System.Drawing.Size(141, 20);
            this.GrupalookUpEdit.TabIndex = 15;
            this.GrupalookUpEdit.EditValueChanged += new System.EventHandler(this.GrupalookUpEdit_EditValueChanged);
            // 
            // GrupalabelControl
            // 
            this.GrupalabelControl.Location = new System.Drawing.Point(382, 32);
            this.GrupalabelControl.Name = "GrupalabelControl";
            this.GrupalabelControl.Size = new System.Drawing.Size(29, 13);
            this.GrupalabelControl.TabIndex = 14;
            this.GrupalabelControl.Text = "Grupa";
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(977, 28);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 13;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(886, 28);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(85, 20);
            this.FiltrcheckEdit.TabIndex = 12;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(116, 26);
            this.UsunsimpleButton.TabIndex = 11;
            this.UsunsimpleButton.Text = "Usuń kontrahenta";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdytujsimpleButton
            // 
            this.EdytujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdytujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdytujsimpleButton.Location = new System.Drawing.Point(132, 25);
            this.EdytujsimpleButton.Name = "EdytujsimpleButton";
            this.EdytujsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdytujsimpleButton.TabIndex = 10;
            this.EdytujsimpleButton.Text = "Edycja kontrahenta";
            this.EdytujsimpleButton.Click += new System.EventHandler(this.EdytujsimpleButton_Click);
            // 
            // NowysimpleButton
            // 
            this.NowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowysimpleButton.Location = new System.Drawing.Point(5, 25);
            this.NowysimpleButton.Name = "NowysimpleButton";
            this.NowysimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowysimpleButton.TabIndex = 9;
            this.NowysimpleButton.Text = "Nowy kontrahent";
            this.NowysimpleButton.Click += new System.EventHandler(this.NowysimpleButton_Click);
            // 
            // KontrahencigridControl
            // 
            this.KontrahencigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KontrahencigridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.KontrahencigridControl.Location = new System.Drawing.Point(5, 57);
            this.KontrahencigridControl.MainView = this.ListaKontrahencigridView;
            this.KontrahencigridControl.Name = "KontrahencigridControl";
            this.KontrahencigridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.NazwarepositoryItemMemoEdit});
            this.KontrahencigridControl.Size = new System.Drawing.Size(1316, 324);
            this.KontrahencigridControl.TabIndex = 0;
            this.KontrahencigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaKontrahencigridView});
            this.KontrahencigridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.KontrahencigridControl_MouseDoubleClick);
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
            // ListaKontrahencigridView
            // 
            this.ListaKontrahencigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kodgridColumn,
            this.NazwagridColumn,
            this.NipgridColumn,
            this.UlicagridColumn,
            this.AdresNumerdomugridColumn,
            this.AdresNumerlokalugridColumn,
            this.AdresKodpocztowygridColumn,
            this.AdresMiejscowoscgridColumn,
            this.UlicaKorespondencjagridColumn,
            this.NrDomuKontaktgridColumn,
            this.NrLokaluKontaktgridColumn,
            this.KodPocztowyKontaktgridColumn,
            this.MiejscowoscKontaktgridColumn,
            this.DataWprowadzeniagridColumn,
            this.DataModyfikacjigridColumn,
            this.PeselgridColumn});
            this.ListaKontrahencigridView.GridControl = this.KontrahencigridControl;
            this.ListaKontrahencigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaKontrahencigridView.Name = "ListaKontrahencigridView";
            this.ListaKontrahencigridView.OptionsBehavior.Editable = false;
            this.ListaKontrahencigridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaKontrahencigridView.OptionsLayout.Columns.StoreAllOptions = true;
            this.ListaKontrahencigridView.OptionsLayout.Columns.StoreAppearance = true;
            this.ListaKontrahencigridView.OptionsNavigation.AutoFocusNewRow = true;
            this.ListaKontrahencigridView.OptionsSelection.MultiSelect = true;
            this.ListaKontrahencigridView.OptionsView.ColumnAutoWidth = false;
            this.ListaKontrahencigridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaKontrahencigridView.OptionsView.ShowDetailButtons = false;
            this.ListaKontrahencigridView.OptionsView.ShowFooter = true;
            this.ListaKontrahencigridView.OptionsView.ShowGroupPanel = false;
            this.ListaKontrahencigridView.TopRowChanged += new System.EventHandler(this.ListaKontrahencigridView_TopRowChanged);
            this.ListaKontrahencigridView.ColumnFilterChanged += new System.EventHandler(this.ListaKontrahencigridView_ColumnFilterChanged);
            // 
            // kodgridColumn
            // 
            this.kodgridColumn.Caption = "Kod";
            this.kodgridColumn.FieldName = "Kod";
            this.kodgridColumn.Name = "kodgridColumn";
            this.kodgridColumn.OptionsColumn.AllowEdit = false;
            this.kodgridColumn.Visible = true;
            this.kodgridColumn.VisibleIndex = 0;
            this.kodgridColumn.Width = 125;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.NazwarepositoryItemMemoEdit;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            this.NazwagridColumn.Width = 250;
            // 
            // NazwarepositoryItemMemoEdit
            // 
            this.NazwarepositoryItemMemoEdit.Name = "NazwarepositoryItemMemoEdit";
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
            this.NipgridColumn.VisibleIndex = 2;
            this.NipgridColumn.Width = 125;
            // 
            // UlicagridColumn
            // 
            this.UlicagridColumn.Caption = "Ulica";
            this.UlicagridColumn.FieldName = "AdresUlica";
            this.UlicagridColumn.Name = "UlicagridColumn";
            this.UlicagridColumn.OptionsColumn.AllowEdit = false;
            this.UlicagridColumn.Visible = true;
            this.UlicagridColumn.VisibleIndex = 3;
            this.UlicagridColumn.Width = 116;
            // 
            // AdresNumerdomugridColumn
            // 
            this.AdresNumerdomugridColumn.Caption = "Nr domu";
            this.AdresNumerdomugridColumn.FieldName = "AdresNumerdomu";
            this.AdresNumerdomugridColumn.Name = "AdresNumerdomugridColumn";
            this.AdresNumerdomugridColumn.OptionsColumn.AllowEdit = false;
            this.AdresNumerdomugridColumn.Visible = true;
            this.AdresNumerdomugridColumn.VisibleIndex = 4;
            this.AdresNumerdomugridColumn.Width = 32;
            // 
            // AdresNumerlokalugridColumn
            // 
            this.AdresNumerlokalugridColumn.Caption = "Nr lokalu";
            this.AdresNumerlokalugridColumn.FieldName = "AdresNumerlokalu";
            this.AdresNumerlokalugridColumn.Name = "AdresNumerlokalugridColumn";
            this.AdresNumerlokalugridColumn.OptionsColumn.AllowEdit = false;
            this.AdresNumerlokalugridColumn.Visible = true;
            this.AdresNumerlokalugridColumn.VisibleIndex = 5;
            this.AdresNumerlokalugridColumn.Width = 32;
            // 
            // AdresKodpocztowygridColumn
            // 
            this.AdresKodpocztowygridColumn.Caption = "Kod";
            this.AdresKodpocztowygridColumn.FieldName = "AdresKodpocztowy";
            this.AdresKodpocztowygridColumn.MaxWidth = 100;
            this.AdresKodpocztowygridColumn.Name = "AdresKodpocztowygridColumn";
            this.AdresKodpocztowygridColumn.OptionsColumn.AllowEdit = false;
            this.AdresKodpocztowygridColumn.Visible = true;
            this.AdresKodpocztowygridColumn.VisibleIndex = 6;
            this.AdresKodpocztowygridColumn.Width = 76;
            // 
            // AdresMiejscowoscgridColumn
            // 
            this.AdresMiejscowoscgridColumn.Caption = "Miejscowość";
            this.AdresMiejscowoscgridColumn.FieldName = "AdresMiejscowosc";
            this.AdresMiejscowoscgridColumn.Name = "AdresMiejscowoscgridColumn";
            this.AdresMiejscowoscgridColumn.OptionsColumn.AllowEdit = false;
            this.AdresMiejscowoscgridColumn.Visible = true;
            this.AdresMiejscowoscgridColumn.VisibleIndex = 7;
            this.AdresMiejscowoscgridColumn.Width = 332;
            // 
            // UlicaKorespondencjagridColumn
            // 
            this.UlicaKorespondencjagridColumn.Caption = "Ulica kontakt";
            this.UlicaKorespondencjagridColumn.FieldName = "KontaktUlica";
            this.UlicaKorespondencjagridColumn.Name = "UlicaKorespondencjagridColumn";
            this.UlicaKorespondencjagridColumn.Visible = true;
            this.UlicaKorespondencjagridColumn.VisibleIndex = 8;
            this.UlicaKorespondencjagridColumn.Width = 112;
            // 
            // NrDomuKontaktgridColumn
            // 
            this.NrDomuKontaktgridColumn.Caption = "Nr domu kontakt";
            this.NrDomuKontaktgridColumn.FieldName = "KontaktNumerdomu";
            this.NrDomuKontaktgridColumn.Name = "NrDomuKontaktgridColumn";
            this.NrDomuKontaktgridColumn.Visible = true;
            this.NrDomuKontaktgridColumn.VisibleIndex = 9;
            this.NrDomuKontaktgridColumn.Width = 34;
            // 
            // NrLokaluKontaktgridColumn
            // 
            this.NrLokaluKontaktgridColumn.Caption = "Nr lokalu kontakt";
            this.NrLokaluKontaktgridColumn.FieldName = "KontaktNumerlokalu";
            this.NrLokaluKontaktgridColumn.Name = "NrLokaluKontaktgridColumn";
            this.NrLokaluKontaktgridColumn.Visible = true;
            this.NrLokaluKontaktgridColumn.VisibleIndex = 10;
            this.NrLokaluKontaktgridColumn.Width = 36;
            // 
            // KodPocztowyKontaktgridColumn
            // 
            this.KodPocztowyKontaktgridColumn.Caption = "Kod kontakt";
            this.KodPocztowyKontaktgridColumn.FieldName = "KontaktKodpocztowy";
            this.KodPocztowyKontaktgridColumn.Name = "KodPocztowyKontaktgridColumn";
            this.KodPocztowyKontaktgridColumn.Visible = true;
            this.KodPocztowyKontaktgridColumn.VisibleIndex = 11;
            this.KodPocztowyKontaktgridColumn.Width = 79;
            // 
            // MiejscowoscKontaktgridColumn
            // 
            this.MiejscowoscKontaktgridColumn.Caption = "Miejscowość kontakt";
            this.MiejscowoscKontaktgridColumn.FieldName = "KontaktMiejscowosc";
            this.MiejscowoscKontaktgridColumn.Name = "MiejscowoscKontaktgridColumn";
            this.MiejscowoscKontaktgridColumn.Visible = true;
            this.MiejscowoscKontaktgridColumn.VisibleIndex = 12;
            this.MiejscowoscKontaktgridColumn.Width = 353;
            // 
            // DataWprowadzeniagridColumn
            // 
            this.DataWprowadzeniagridColumn.Caption = "Data wprowadzenia";
            this.DataWprowadzeniagridColumn.FieldName = "DataWprowadzenia";
            this.DataWprowadzeniagridColumn.Name = "DataWprowadzeniagridColumn";
            this.DataWprowadzeniagridColumn.Visible = true;
            this.DataWprowadzeniagridColumn.VisibleIndex = 13;
            this.DataWprowadzeniagridColumn.Width = 120;
            // 
            // DataModyfikacjigridColumn
            // 
            this.DataModyfikacjigridColumn.Caption = "Data modyfikacji";
            this.DataModyfikacjigridColumn.FieldName = "DataModyfikacji";
            this.DataModyfikacjigridColumn.Name = "DataModyfikacjigridColumn";
            this.DataModyfikacjigridColumn.Visible = true;
            this.DataModyfikacjigridColumn.VisibleIndex = 14;
            // 
            // PeselgridColumn
            // 
            this.PeselgridColumn.Caption = "Pesel";
            this.PeselgridColumn.FieldName = "Pesel";
            this.PeselgridColumn.Name = "PeselgridColumn";
            this.PeselgridColumn.Visible = true;
            this.PeselgridColumn.VisibleIndex = 15;
            this.PeselgridColumn.Width = 90;
            // 
            // ListaKontrahentowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1326, 386);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaKontrahentowFRM.IconOptions.Icon")));
            this.Name = "ListaKontrahentowFRM";
            this.Text = "Lista kontrahentów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupalookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahencigridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaKontrahencigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwarepositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdytujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowysimpleButton;
        private DevExpress.XtraGrid.GridControl KontrahencigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaKontrahencigridView;
        private DevExpress.XtraGrid.Columns.GridColumn kodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraEditors.LookUpEdit GrupalookUpEdit;
        private DevExpress.XtraEditors.LabelControl GrupalabelControl;
        private DevExpress.XtraEditors.SimpleButton DodajsimpleButton;
        private DevExpress.XtraEditors.SimpleButton SeryjneUprawnieniasimpleButton;
        private DevExpress.XtraEditors.SimpleButton SynchrpnizacjasimpleButton;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn UlicagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresKodpocztowygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresMiejscowoscgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresNumerdomugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AdresNumerlokalugridColumn;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn UlicaKorespondencjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrDomuKontaktgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrLokaluKontaktgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KodPocztowyKontaktgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiejscowoscKontaktgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWprowadzeniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataModyfikacjigridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit NazwarepositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn PeselgridColumn;
    }
}
