using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    partial class KonczaceUmowyFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonczaceUmowyFRM));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KonczaceUmowygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FiltrujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZamknijsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrzedmiotrepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.PrzedmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KonczaceUmowygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(2, 4);
            this.gridControl.MainView = this.KonczaceUmowygridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.PrzedmiotrepositoryItemMemoEdit});
            this.gridControl.Size = new System.Drawing.Size(881, 267);
            this.gridControl.TabIndex = 21;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.KonczaceUmowygridView});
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
            // KonczaceUmowygridView
            // 
            this.KonczaceUmowygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.PodmiotgridColumn,
            this.RodzajNazwagridColumn,
            this.DatagridColumn,
            this.OkresOdgridColumn,
            this.OkresDogridColumn,
            this.WartoscgridColumn,
            this.UwagigridColumn,
            this.PrzedmiotgridColumn});
            this.KonczaceUmowygridView.GridControl = this.gridControl;
            this.KonczaceUmowygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.KonczaceUmowygridView.Name = "KonczaceUmowygridView";
            this.KonczaceUmowygridView.OptionsView.ShowAutoFilterRow = true;
            this.KonczaceUmowygridView.OptionsView.ShowGroupPanel = false;
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            // 
            // PodmiotgridColumn
            // 
            this.PodmiotgridColumn.Caption = "Podmiot";
            this.PodmiotgridColumn.FieldName = "Podmiot";
            this.PodmiotgridColumn.Name = "PodmiotgridColumn";
            this.PodmiotgridColumn.Visible = true;
            this.PodmiotgridColumn.VisibleIndex = 2;
            // 
            // RodzajNazwagridColumn
            // 
            this.RodzajNazwagridColumn.Caption = "Rodzaj";
            this.RodzajNazwagridColumn.FieldName = "RodzajNazwa";
            this.RodzajNazwagridColumn.Name = "RodzajNazwagridColumn";
            this.RodzajNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajNazwagridColumn.Visible = true;
            this.RodzajNazwagridColumn.VisibleIndex = 3;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 4;
            // 
            // OkresOdgridColumn
            // 
            this.OkresOdgridColumn.Caption = "Okres od";
            this.OkresOdgridColumn.FieldName = "OkresOd";
            this.OkresOdgridColumn.Name = "OkresOdgridColumn";
            this.OkresOdgridColumn.OptionsColumn.AllowEdit = false;
            this.OkresOdgridColumn.Visible = true;
            this.OkresOdgridColumn.VisibleIndex = 5;
            // 
            // OkresDogridColumn
            // 
            this.OkresDogridColumn.Caption = "Okres do";
            this.OkresDogridColumn.FieldName = "OkresDo";
            this.OkresDogridColumn.Name = "OkresDogridColumn";
            this.OkresDogridColumn.OptionsColumn.AllowEdit = false;
            this.OkresDogridColumn.Visible = true;
            this.OkresDogridColumn.VisibleIndex = 6;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 7;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            // 
            // FiltrujsimpleButton
            // 
            this.FiltrujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltrujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FiltrujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FiltrujsimpleButton.Location = new System.Drawing.Point(770, 275);
            this.FiltrujsimpleButton.Name = "FiltrujsimpleButton";
            this.FiltrujsimpleButton.Size = new System.Drawing.Size(113, 23);
            this.FiltrujsimpleButton.TabIndex = 22;
            this.FiltrujsimpleButton.Text = "Filtruj";
            this.FiltrujsimpleButton.Click += new System.EventHandler(this.FiltrujsimpleButton_Click);
            // 
            // ZamknijsimpleButton
            // 
            this.ZamknijsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZamknijsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.ZamknijsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZamknijsimpleButton.Location = new System.Drawing.Point(647, 275);
            this.ZamknijsimpleButton.Name = "ZamknijsimpleButton";
            this.ZamknijsimpleButton.Size = new System.Drawing.Size(116, 23);
            this.ZamknijsimpleButton.TabIndex = 23;
            this.ZamknijsimpleButton.Text = "Zamknij";
            this.ZamknijsimpleButton.Click += new System.EventHandler(this.ZamknijsimpleButton_Click);
            // 
            // PrzedmiotrepositoryItemMemoEdit
            // 
            this.PrzedmiotrepositoryItemMemoEdit.Name = "PrzedmiotrepositoryItemMemoEdit";
            // 
            // PrzedmiotgridColumn
            // 
            this.PrzedmiotgridColumn.Caption = "Przedmiot";
            this.PrzedmiotgridColumn.ColumnEdit = this.PrzedmiotrepositoryItemMemoEdit;
            this.PrzedmiotgridColumn.FieldName = "Przedmiot";
            this.PrzedmiotgridColumn.Name = "PrzedmiotgridColumn";
            this.PrzedmiotgridColumn.Visible = true;
            this.PrzedmiotgridColumn.VisibleIndex = 8;
            // 
            // KonczaceUmowyFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 312);
            this.Controls.Add(this.ZamknijsimpleButton);
            this.Controls.Add(this.FiltrujsimpleButton);
            this.Controls.Add(this.gridControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("KonczaceUmowyFRM.IconOptions.Icon")));
            this.Name = "KonczaceUmowyFRM";
            this.Text = "Umowy do sprawdzenia";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KonczaceUmowygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView KonczaceUmowygridView;
        private GridColumn NumergridColumn;
        private GridColumn NumerPelnygridColumn;
        private GridColumn RodzajNazwagridColumn;
        private GridColumn DatagridColumn;
        private GridColumn OkresOdgridColumn;
        private GridColumn OkresDogridColumn;
        private GridColumn WartoscgridColumn;
        private GridColumn UwagigridColumn;
        private ContextMenuStrip OrganizatorListycontextMenuStrip;
        private ToolStripMenuItem organizatorListyToolStripMenuItem;
        private SimpleButton FiltrujsimpleButton;
        private SimpleButton ZamknijsimpleButton;
        private GridColumn PodmiotgridColumn;
        private GridColumn PrzedmiotgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit PrzedmiotrepositoryItemMemoEdit;
    }
}
