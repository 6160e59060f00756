namespace Sekretariat.Delegacje
{
    partial class ListaDelegacjiFRM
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaDelegacjiFRM));
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DelegacjegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlanowaneRozpoczeciegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlanowaneZakonczeniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PracownikStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DnigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KrajgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.DelegacjabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.DelegacjaZagranicznabarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.DelegacjeribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DelegacjegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 7;
            this.StatusgridColumn.Width = 82;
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
            this.groupControl1.Size = new System.Drawing.Size(1116, 281);
            this.groupControl1.TabIndex = 0;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(5, 254);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(214, 25);
            this.OkresfromToUserControl.TabIndex = 36;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(932, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 35;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.DelegacjegridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1105, 193);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DelegacjegridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem,
            this.statusToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 48);
            this.OrganizatorListycontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.OrganizatorListycontextMenuStrip_Opening);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.Odswiez;
            this.statusToolStripMenuItem.Name = "statusToolStripMenuItem";
            this.statusToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.statusToolStripMenuItem.Text = "Status";
            this.statusToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusToolStripMenuItem_DropDownItemClicked);
            // 
            // DelegacjegridView
            // 
            this.DelegacjegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.DatagridColumn,
            this.PlanowaneRozpoczeciegridColumn,
            this.PlanowaneZakonczeniegridColumn,
            this.PracownikStringgridColumn,
            this.DnigridColumn,
            this.StatusgridColumn,
            this.KrajgridColumn,
            this.DogridColumn,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.DelegacjegridView.GridControl = this.gridControl;
            this.DelegacjegridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.DelegacjegridView.Name = "DelegacjegridView";
            this.DelegacjegridView.OptionsBehavior.Editable = false;
            this.DelegacjegridView.OptionsSelection.MultiSelect = true;
            this.DelegacjegridView.OptionsView.ShowAutoFilterRow = true;
            this.DelegacjegridView.OptionsView.ShowGroupPanel = false;
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            this.NumergridColumn.Width = 32;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            this.NumerPelnygridColumn.Width = 85;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 2;
            this.DatagridColumn.Width = 153;
            // 
            // PlanowaneRozpoczeciegridColumn
            // 
            this.PlanowaneRozpoczeciegridColumn.Caption = "Planowane roz";
            this.PlanowaneRozpoczeciegridColumn.FieldName = "PlanowaneRozpoczecie";
            this.PlanowaneRozpoczeciegridColumn.Name = "PlanowaneRozpoczeciegridColumn";
            this.PlanowaneRozpoczeciegridColumn.OptionsColumn.AllowEdit = false;
            this.PlanowaneRozpoczeciegridColumn.Visible = true;
            this.PlanowaneRozpoczeciegridColumn.VisibleIndex = 3;
            this.PlanowaneRozpoczeciegridColumn.Width = 153;
            // 
            // PlanowaneZakonczeniegridColumn
            // 
            this.PlanowaneZakonczeniegridColumn.Caption = "Planowane zak";
            this.PlanowaneZakonczeniegridColumn.FieldName = "PlanowaneZakonczenie";
            this.PlanowaneZakonczeniegridColumn.Name = "PlanowaneZakonczeniegridColumn";
            this.PlanowaneZakonczeniegridColumn.OptionsColumn.AllowEdit = false;
            this.PlanowaneZakonczeniegridColumn.Visible = true;
            this.PlanowaneZakonczeniegridColumn.VisibleIndex = 4;
            this.PlanowaneZakonczeniegridColumn.Width = 153;
            // 
            // PracownikStringgridColumn
            // 
            this.PracownikStringgridColumn.Caption = "Pracownik";
            this.PracownikStringgridColumn.FieldName = "PracownikString";
            this.PracownikStringgridColumn.Name = "PracownikStringgridColumn";
            this.PracownikStringgridColumn.OptionsColumn.AllowEdit = false;
            this.PracownikStringgridColumn.Visible = true;
            this.PracownikStringgridColumn.VisibleIndex = 5;
            this.PracownikStringgridColumn.Width = 163;
            // 
            // DnigridColumn
            // 
            this.DnigridColumn.Caption = "Ilość dni";
            this.DnigridColumn.FieldName = "IloscDni";
            this.DnigridColumn.Name = "DnigridColumn";
            this.DnigridColumn.Visible = true;
            this.DnigridColumn.VisibleIndex = 6;
            this.DnigridColumn.Width = 82;
            // 
            // KrajgridColumn
            // 
            this.KrajgridColumn.Caption = "Kraj";
            this.KrajgridColumn.FieldName = "KrajDocelowy";
            this.KrajgridColumn.Name = "KrajgridColumn";
            this.KrajgridColumn.Visible = true;
            this.KrajgridColumn.VisibleIndex = 8;
            this.KrajgridColumn.Width = 149;
            // 
            // DogridColumn
            // 
            this.DogridColumn.Caption = "Do";
            this.DogridColumn.FieldName = "Do";
            this.DogridColumn.Name = "DogridColumn";
            this.DogridColumn.Visible = true;
            this.DogridColumn.VisibleIndex = 9;
            this.DogridColumn.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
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
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(482, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(389, 30);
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
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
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
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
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
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.DelegacjabarButtonItem,
            this.barButtonItem1,
            this.DelegacjaZagranicznabarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 6;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.DelegacjeribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1116, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.DelegacjabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.DelegacjaZagranicznabarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText 
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // DelegacjabarButtonItem
            // 
            this.DelegacjabarButtonItem.Caption = "Delegacja krajowa";
            this.DelegacjabarButtonItem.Id = 3;
            this.DelegacjabarButtonItem.Name = "DelegacjabarButtonItem";
            this.DelegacjabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelegacjabarButtonItem_ItemClick);
            // 
            // DelegacjaZagranicznabarButtonItem
            // 
            this.DelegacjaZagranicznabarButtonItem.Caption = "Delegacja zagraniczna";
            this.DelegacjaZagranicznabarButtonItem.Id = 5;
            this.DelegacjaZagranicznabarButtonItem.Name = "DelegacjaZagranicznabarButtonItem";
            this.DelegacjaZagranicznabarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DelegacjaZagranicznabarButtonItem_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Lista delegacji";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // DelegacjeribbonPage
            // 
            this.DelegacjeribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.DelegacjeribbonPage.Name = "DelegacjeribbonPage";
            this.DelegacjeribbonPage.Text = "Delegacje";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ListaDelegacjiFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 407);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaDelegacjiFRM.IconOptions.Icon")));
            this.Name = "ListaDelegacjiFRM";
            this.Text = "Lista delegacji";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DelegacjegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DelegacjegridView;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PlanowaneRozpoczeciegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PlanowaneZakonczeniegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PracownikStringgridColumn;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage DelegacjeribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.BarButtonItem DelegacjabarButtonItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn DnigridColumn;
        private DevExpress.XtraBars.BarButtonItem DelegacjaZagranicznabarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
        private DevExpress.XtraGrid.Columns.GridColumn KrajgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
