namespace Sekretariat.Umowy
{
    partial class ListaAneksowFRM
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaAneksowFRM));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aneksDateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AneksygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UmowaNrgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowaRodzajgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkresOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkresDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzedmiot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeselgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotrepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aneksDateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.DataSource = this.aneksDateBindingSource;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.AneksygridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PrzedmiotrepositoryItemMemoEdit});
            this.gridControl.Size = new System.Drawing.Size(1068, 219);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AneksygridView});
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
            // aneksDateBindingSource
            // 
            this.aneksDateBindingSource.DataSource = typeof(Sekretariat.Umowy.AneksDate);
            // 
            // AneksygridView
            // 
            this.AneksygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UmowaNrgridColumn,
            this.UmowaRodzajgridColumn,
            this.colNumer,
            this.colNumerPelny,
            this.colData,
            this.colOkresOd,
            this.colOkresDo,
            this.colWartosc,
            this.colUwagi,
            this.colPodmiot,
            this.colPrzedmiot,
            this.SprawagridColumn,
            this.NipgridColumn,
            this.PeselgridColumn});
            this.AneksygridView.GridControl = this.gridControl;
            this.AneksygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.AneksygridView.Name = "AneksygridView";
            this.AneksygridView.OptionsBehavior.Editable = false;
            this.AneksygridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.AneksygridView.OptionsSelection.MultiSelect = true;
            this.AneksygridView.OptionsView.ColumnAutoWidth = false;
            this.AneksygridView.OptionsView.ShowAutoFilterRow = true;
            this.AneksygridView.OptionsView.ShowGroupPanel = false;
            this.AneksygridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNumer, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.AneksygridView.DoubleClick += new System.EventHandler(this.UmowygridView_DoubleClick);
            // 
            // UmowaNrgridColumn
            // 
            this.UmowaNrgridColumn.Caption = "Umowa numer";
            this.UmowaNrgridColumn.FieldName = "Umowa.NumerPelny";
            this.UmowaNrgridColumn.Name = "UmowaNrgridColumn";
            this.UmowaNrgridColumn.Visible = true;
            this.UmowaNrgridColumn.VisibleIndex = 0;
            this.UmowaNrgridColumn.Width = 113;
            // 
            // UmowaRodzajgridColumn
            // 
            this.UmowaRodzajgridColumn.Caption = "Umowa rodzaj";
            this.UmowaRodzajgridColumn.FieldName = "Umowa.SlownikRodzaj.Nazwa";
            this.UmowaRodzajgridColumn.Name = "UmowaRodzajgridColumn";
            this.UmowaRodzajgridColumn.Visible = true;
            this.UmowaRodzajgridColumn.VisibleIndex = 1;
            this.UmowaRodzajgridColumn.Width = 124;
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            this.colNumer.Width = 62;
            // 
            // colNumerPelny
            // 
            this.colNumerPelny.Caption = "Numer pełny";
            this.colNumerPelny.FieldName = "NumerPelny";
            this.colNumerPelny.Name = "colNumerPelny";
            this.colNumerPelny.Visible = true;
            this.colNumerPelny.VisibleIndex = 3;
            this.colNumerPelny.Width = 112;
            // 
            // colData
            // 
            this.colData.Caption = "Data aneksu";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 4;
            this.colData.Width = 91;
            // 
            // colOkresOd
            // 
            this.colOkresOd.Caption = "Aneks okres od";
            this.colOkresOd.FieldName = "OkresOd";
            this.colOkresOd.Name = "colOkresOd";
            this.colOkresOd.Visible = true;
            this.colOkresOd.VisibleIndex = 5;
            this.colOkresOd.Width = 91;
            // 
            // colOkresDo
            // 
            this.colOkresDo.Caption = "Aneks okres do";
            this.colOkresDo.FieldName = "OkresDo";
            this.colOkresDo.Name = "colOkresDo";
            this.colOkresDo.Visible = true;
            this.colOkresDo.VisibleIndex = 6;
            this.colOkresDo.Width = 107;
            // 
            // colWartosc
            // 
            this.colWartosc.Caption = "Wartość aneksu";
            this.colWartosc.FieldName = "Wartosc";
            this.colWartosc.Name = "colWartosc";
            this.colWartosc.Visible = true;
            this.colWartosc.VisibleIndex = 7;
            this.colWartosc.Width = 103;
            // 
            // colUwagi
            // 
            this.colUwagi.Caption = "Uwagi";
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.Visible = true;
            this.colUwagi.VisibleIndex = 8;
            this.colUwagi.Width = 182;
            // 
            // colPodmiot
            // 
            this.colPodmiot.FieldName = "Podmiot";
            this.colPodmiot.Name = "colPodmiot";
            this.colPodmiot.Visible = true;
            this.colPodmiot.VisibleIndex = 9;
            this.colPodmiot.Width = 142;
            // 
            // colPrzedmiot
            // 
            this.colPrzedmiot.FieldName = "Przedmiot";
            this.colPrzedmiot.Name = "colPrzedmiot";
            this.colPrzedmiot.Visible = true;
            this.colPrzedmiot.VisibleIndex = 12;
            this.colPrzedmiot.Width = 175;
            // 
            // SprawagridColumn
            // 
            this.SprawagridColumn.Caption = "Sprawa";
            this.SprawagridColumn.FieldName = "Umowa.SlownikSprawa.Nazwa";
            this.SprawagridColumn.Name = "SprawagridColumn";
            this.SprawagridColumn.Visible = true;
            this.SprawagridColumn.VisibleIndex = 13;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "Kontrahent.Nip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 10;
            this.NipgridColumn.Width = 121;
            // 
            // PeselgridColumn
            // 
            this.PeselgridColumn.Caption = "Pesel";
            this.PeselgridColumn.FieldName = "Kontrahent.Pesel";
            this.PeselgridColumn.Name = "PeselgridColumn";
            this.PeselgridColumn.Visible = true;
            this.PeselgridColumn.VisibleIndex = 11;
            this.PeselgridColumn.Width = 129;
            // 
            // PrzedmiotrepositoryItemMemoEdit
            // 
            this.PrzedmiotrepositoryItemMemoEdit.Name = "PrzedmiotrepositoryItemMemoEdit";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1080, 315);
            this.groupControl1.TabIndex = 0;
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(895, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(769, 28);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(676, 28);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 18;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(133, 27);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 17;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(6, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 16;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(260, 27);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Visible = false;
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 10;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1080, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.DrukujbarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // UmowyribbonPage
            // 
            this.UmowyribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.UmowyribbonPage.Name = "UmowyribbonPage";
            this.UmowyribbonPage.Text = "Umowy";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(6, 282);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 42;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // ListaAneksowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 441);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaAneksowFRM.IconOptions.Icon")));
            this.Name = "ListaAneksowFRM";
            this.Text = "Lista aneksów";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aneksDateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AneksygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView AneksygridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit PrzedmiotrepositoryItemMemoEdit;
        private System.Windows.Forms.BindingSource aneksDateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPelny;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colOkresOd;
        private DevExpress.XtraGrid.Columns.GridColumn colOkresDo;
        private DevExpress.XtraGrid.Columns.GridColumn colWartosc;
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiot;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzedmiot;
        private DevExpress.XtraGrid.Columns.GridColumn UmowaNrgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UmowaRodzajgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SprawagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeselgridColumn;
        private Base.FromToUserControl OkresfromToUserControl;
    }
}
