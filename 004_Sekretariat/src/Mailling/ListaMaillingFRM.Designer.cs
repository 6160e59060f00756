namespace Sekretariat.Mailling
{
    partial class ListaMaillingFRM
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.WyslijsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaMailingowagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataUtworzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWyslaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WyslanogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsuńsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaMailingowagridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.WyslijsimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.UsuńsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1045, 345);
            this.groupControl1.TabIndex = 0;
            // 
            // WyslijsimpleButton
            // 
            this.WyslijsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.WyslijsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyslijsimpleButton.Location = new System.Drawing.Point(421, 25);
            this.WyslijsimpleButton.Name = "WyslijsimpleButton";
            this.WyslijsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.WyslijsimpleButton.TabIndex = 27;
            this.WyslijsimpleButton.Text = "Wyślij";
            this.WyslijsimpleButton.Click += new System.EventHandler(this.WyslijsimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(12, 57);
            this.gridControl.MainView = this.ListaMailingowagridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1028, 283);
            this.gridControl.TabIndex = 26;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaMailingowagridView});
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
            // ListaMailingowagridView
            // 
            this.ListaMailingowagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TematgridColumn,
            this.DataUtworzeniagridColumn,
            this.DataWyslaniagridColumn,
            this.WyslanogridColumn});
            this.ListaMailingowagridView.GridControl = this.gridControl;
            this.ListaMailingowagridView.Name = "ListaMailingowagridView";
            this.ListaMailingowagridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaMailingowagridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaMailingowagridView.OptionsView.ShowGroupPanel = false;
            this.ListaMailingowagridView.DoubleClick += new System.EventHandler(this.ListaMailingowagridView_DoubleClick);
            // 
            // TematgridColumn
            // 
            this.TematgridColumn.Caption = "Temat";
            this.TematgridColumn.FieldName = "Temat";
            this.TematgridColumn.Name = "TematgridColumn";
            this.TematgridColumn.OptionsColumn.AllowEdit = false;
            this.TematgridColumn.Visible = true;
            this.TematgridColumn.VisibleIndex = 0;
            // 
            // DataUtworzeniagridColumn
            // 
            this.DataUtworzeniagridColumn.Caption = "Data utworzenia";
            this.DataUtworzeniagridColumn.FieldName = "DataUtworzenia";
            this.DataUtworzeniagridColumn.Name = "DataUtworzeniagridColumn";
            this.DataUtworzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataUtworzeniagridColumn.Visible = true;
            this.DataUtworzeniagridColumn.VisibleIndex = 1;
            // 
            // DataWyslaniagridColumn
            // 
            this.DataWyslaniagridColumn.Caption = "Data wysłania";
            this.DataWyslaniagridColumn.FieldName = "DataWyslania";
            this.DataWyslaniagridColumn.Name = "DataWyslaniagridColumn";
            this.DataWyslaniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWyslaniagridColumn.Visible = true;
            this.DataWyslaniagridColumn.VisibleIndex = 2;
            // 
            // WyslanogridColumn
            // 
            this.WyslanogridColumn.Caption = "Wysłano";
            this.WyslanogridColumn.FieldName = "Wyslano";
            this.WyslanogridColumn.Name = "WyslanogridColumn";
            this.WyslanogridColumn.OptionsColumn.AllowEdit = false;
            this.WyslanogridColumn.Visible = true;
            this.WyslanogridColumn.VisibleIndex = 3;
            // 
            // UsuńsimpleButton
            // 
            this.UsuńsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsuńsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsuńsimpleButton.Location = new System.Drawing.Point(264, 25);
            this.UsuńsimpleButton.Name = "UsuńsimpleButton";
            this.UsuńsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsuńsimpleButton.TabIndex = 25;
            this.UsuńsimpleButton.Text = "Usuń";
            this.UsuńsimpleButton.Click += new System.EventHandler(this.UsuńsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(138, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 24;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(11, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 23;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(861, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // ListaMaillingFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 345);
            this.Controls.Add(this.groupControl1);
            this.Name = "ListaMaillingFRM";
            this.Text = "Lista";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaMailingowagridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton UsuńsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaMailingowagridView;
        private DevExpress.XtraEditors.SimpleButton WyslijsimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn TematgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataUtworzeniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWyslaniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WyslanogridColumn;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
    }
}
