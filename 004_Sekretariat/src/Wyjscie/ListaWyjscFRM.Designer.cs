using System.Windows.Forms;

namespace Sekretariat.Wyjscie
{
    partial class ListaWyjscFRM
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaWyjscFRM));
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            gridControl = new DevExpress.XtraGrid.GridControl();
            OrganizatorListycontextMenuStrip = new ContextMenuStrip(components);
            organizatorListyToolStripMenuItem = new ToolStripMenuItem();
            ListaWyjscgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            DataWyjsciagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            PlanowanyPowrotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            CelWyjazdugridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            PracownikStringgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            AnulowanegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            DrukujListeWyjscbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            RejestrWEW3YribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListaWyjscgridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GrupowaniecheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FiltrcheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MainMenuribbonControl).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(OkresfromToUserControl);
            groupControl1.Controls.Add(FitrPelnotekstowysimpleButton);
            groupControl1.Controls.Add(gridControl);
            groupControl1.Controls.Add(GrupowaniecheckEdit);
            groupControl1.Controls.Add(FiltrcheckEdit);
            groupControl1.Controls.Add(AnulujsimpleButton);
            groupControl1.Controls.Add(EdycjasimpleButton);
            groupControl1.Controls.Add(NowaksimpleButton);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 126);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(977, 306);
            groupControl1.TabIndex = 0;
            // 
            // OkresfromToUserControl
            // 
            OkresfromToUserControl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            OkresfromToUserControl.Location = new System.Drawing.Point(12, 278);
            OkresfromToUserControl.Name = "OkresfromToUserControl";
            OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            OkresfromToUserControl.TabIndex = 41;
            OkresfromToUserControl.DateRangeChanged += OkresfromToUserControl_DateRangeChanged;
            // 
            // FitrPelnotekstowysimpleButton
            // 
            FitrPelnotekstowysimpleButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(793, 25);
            FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            FitrPelnotekstowysimpleButton.TabIndex = 36;
            FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            FitrPelnotekstowysimpleButton.Click += FitrPelnotekstowysimpleButton_Click;
            // 
            // gridControl
            // 
            gridControl.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gridControl.ContextMenuStrip = OrganizatorListycontextMenuStrip;
            gridControl.Location = new System.Drawing.Point(12, 57);
            gridControl.MainView = ListaWyjscgridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(960, 218);
            gridControl.TabIndex = 25;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ListaWyjscgridView });
            gridControl.MouseDoubleClick += gridControl_MouseDoubleClick;
            // 
            // OrganizatorListycontextMenuStrip
            // 
            OrganizatorListycontextMenuStrip.Items.AddRange(new ToolStripItem[] { organizatorListyToolStripMenuItem });
            OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            organizatorListyToolStripMenuItem.Image = Properties.Resources.konfIcon;
            organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            organizatorListyToolStripMenuItem.Text = "Organizator listy";
            organizatorListyToolStripMenuItem.Click += organizatorListyToolStripMenuItem_Click;
            // 
            // ListaWyjscgridView
            // 
            ListaWyjscgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DataWyjsciagridColumn, PlanowanyPowrotgridColumn, CelWyjazdugridColumn, PracownikStringgridColumn, AnulowanegridColumn, KontrahentgridColumn });
            ListaWyjscgridView.GridControl = gridControl;
            ListaWyjscgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            ListaWyjscgridView.Name = "ListaWyjscgridView";
            ListaWyjscgridView.OptionsDetail.EnableMasterViewMode = false;
            ListaWyjscgridView.OptionsView.ShowAutoFilterRow = true;
            ListaWyjscgridView.OptionsView.ShowGroupPanel = false;
            // 
            // DataWyjsciagridColumn
            // 
            DataWyjsciagridColumn.Caption = "Data wyjścia";
            DataWyjsciagridColumn.DisplayFormat.FormatString = "g";
            DataWyjsciagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DataWyjsciagridColumn.FieldName = "DataWyjscia";
            DataWyjsciagridColumn.Name = "DataWyjsciagridColumn";
            DataWyjsciagridColumn.OptionsColumn.AllowEdit = false;
            DataWyjsciagridColumn.Visible = true;
            DataWyjsciagridColumn.VisibleIndex = 0;
            // 
            // PlanowanyPowrotgridColumn
            // 
            PlanowanyPowrotgridColumn.Caption = "Planowany powrót";
            PlanowanyPowrotgridColumn.DisplayFormat.FormatString = "g";
            PlanowanyPowrotgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            PlanowanyPowrotgridColumn.FieldName = "PlanowanyPowrot";
            PlanowanyPowrotgridColumn.Name = "PlanowanyPowrotgridColumn";
            PlanowanyPowrotgridColumn.OptionsColumn.AllowEdit = false;
            PlanowanyPowrotgridColumn.Visible = true;
            PlanowanyPowrotgridColumn.VisibleIndex = 1;
            // 
            // CelWyjazdugridColumn
            // 
            CelWyjazdugridColumn.Caption = "Cel wyjazdu";
            CelWyjazdugridColumn.FieldName = "CelWyjazdu";
            CelWyjazdugridColumn.Name = "CelWyjazdugridColumn";
            CelWyjazdugridColumn.OptionsColumn.AllowEdit = false;
            CelWyjazdugridColumn.Visible = true;
            CelWyjazdugridColumn.VisibleIndex = 2;
            // 
            // PracownikStringgridColumn
            // 
            PracownikStringgridColumn.Caption = "Pracownik";
            PracownikStringgridColumn.FieldName = "PracownikString";
            PracownikStringgridColumn.Name = "PracownikStringgridColumn";
            PracownikStringgridColumn.OptionsColumn.AllowEdit = false;
            PracownikStringgridColumn.Visible = true;
            PracownikStringgridColumn.VisibleIndex = 3;
            // 
            // AnulowanegridColumn
            // 
            AnulowanegridColumn.Caption = "Anulowana";
            AnulowanegridColumn.FieldName = "Anulowane";
            AnulowanegridColumn.Name = "AnulowanegridColumn";
            AnulowanegridColumn.OptionsColumn.AllowEdit = false;
            AnulowanegridColumn.Visible = true;
            AnulowanegridColumn.VisibleIndex = 4;
            // 
            // KontrahentgridColumn
            // 
            KontrahentgridColumn.Caption = "Kontrahent";
            KontrahentgridColumn.FieldName = "Kontrahenci.KontrahentToString";
            KontrahentgridColumn.Name = "KontrahentgridColumn";
            KontrahentgridColumn.Visible = true;
            KontrahentgridColumn.VisibleIndex = 5;
            // 
            // GrupowaniecheckEdit
            // 
            GrupowaniecheckEdit.Location = new System.Drawing.Point(488, 30);
            GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            GrupowaniecheckEdit.TabIndex = 24;
            GrupowaniecheckEdit.CheckedChanged += GrupowaniecheckEdit_CheckedChanged;
            // 
            // FiltrcheckEdit
            // 
            FiltrcheckEdit.EditValue = true;
            FiltrcheckEdit.Location = new System.Drawing.Point(395, 30);
            FiltrcheckEdit.Name = "FiltrcheckEdit";
            FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            FiltrcheckEdit.TabIndex = 23;
            FiltrcheckEdit.CheckedChanged += FiltrcheckEdit_CheckedChanged;
            // 
            // AnulujsimpleButton
            // 
            AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            AnulujsimpleButton.Location = new System.Drawing.Point(265, 25);
            AnulujsimpleButton.Name = "AnulujsimpleButton";
            AnulujsimpleButton.Size = new System.Drawing.Size(121, 26);
            AnulujsimpleButton.TabIndex = 22;
            AnulujsimpleButton.Text = "Anuluj";
            AnulujsimpleButton.Click += AnulujsimpleButton_Click;
            // 
            // EdycjasimpleButton
            // 
            EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            EdycjasimpleButton.Location = new System.Drawing.Point(139, 25);
            EdycjasimpleButton.Name = "EdycjasimpleButton";
            EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            EdycjasimpleButton.TabIndex = 21;
            EdycjasimpleButton.Text = "Edycja";
            EdycjasimpleButton.Click += EdycjasimpleButton_Click;
            // 
            // NowaksimpleButton
            // 
            NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            NowaksimpleButton.Location = new System.Drawing.Point(12, 25);
            NowaksimpleButton.Name = "NowaksimpleButton";
            NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            NowaksimpleButton.TabIndex = 20;
            NowaksimpleButton.Text = "Nowa";
            NowaksimpleButton.Click += NowaksimpleButton_Click;
            // 
            // MainMenuribbonControl
            // 
            MainMenuribbonControl.ApplicationButtonText = null;
            MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { MainMenuribbonControl.ExpandCollapseItem, MainMenuribbonControl.SearchEditItem, DrukujbarSubItem, DrukujListeWyjscbarButtonItem });
            MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            MainMenuribbonControl.MaxItemId = 6;
            MainMenuribbonControl.Name = "MainMenuribbonControl";
            MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { RejestrWEW3YribbonPage });
            MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            MainMenuribbonControl.Size = new System.Drawing.Size(977, 126);
            MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            DrukujbarSubItem.Caption = "Drukuj";
            DrukujbarSubItem.Id = 1;
            DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DrukujListeWyjscbarButtonItem) });
            DrukujbarSubItem.Name = "DrukujbarSubItem";
            DrukujbarSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // DrukujListeWyjscbarButtonItem
            // 
            DrukujListeWyjscbarButtonItem.Caption = "Lista wyjść";
            DrukujListeWyjscbarButtonItem.Id = 5;
            DrukujListeWyjscbarButtonItem.Name = "DrukujListeWyjscbarButtonItem";
            DrukujListeWyjscbarButtonItem.ItemClick += DrukujListeWyjscbarButtonItem_ItemClick;
            // 
            // RejestrWEW3YribbonPage
            // 
            RejestrWEW3YribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            RejestrWEW3YribbonPage.Name = "RejestrWEW3YribbonPage";
            RejestrWEW3YribbonPage.Text = "Rejestr wyjść";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(DrukujbarSubItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = " ";
            // 
            // ListaWyjscFRM
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(977, 432);
            Controls.Add(groupControl1);
            Controls.Add(MainMenuribbonControl);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ListaWyjscFRM.IconOptions.Icon");
            Name = "ListaWyjscFRM";
            Text = "Lista wyjść";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ListaWyjscgridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrupowaniecheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)FiltrcheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)MainMenuribbonControl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaWyjscgridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage RejestrWEW3YribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem DrukujListeWyjscbarButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn DataWyjsciagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PlanowanyPowrotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CelWyjazdugridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PracownikStringgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AnulowanegridColumn;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;
        private Base.FromToUserControl OkresfromToUserControl;
    }
}
