namespace Sekretariat.Zadania
{
    partial class ZadaniaListaFRM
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ZakreslabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ZakrescomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZadaniagridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZadaniagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TematgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CzasOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CzasDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PriorytetgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KategoriagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DlaKogogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZlecajacygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KlientgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PowiazaniegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataZakonczeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZakrescomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniagridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ZakreslabelControl);
            this.groupControl1.Controls.Add(this.ZakrescomboBoxEdit);
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.ZadaniagridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowesimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1116, 407);
            this.groupControl1.TabIndex = 0;
            // 
            // ZakreslabelControl
            // 
            this.ZakreslabelControl.Location = new System.Drawing.Point(608, 33);
            this.ZakreslabelControl.Name = "ZakreslabelControl";
            this.ZakreslabelControl.Size = new System.Drawing.Size(33, 13);
            this.ZakreslabelControl.TabIndex = 8;
            this.ZakreslabelControl.Text = "Zakres";
            // 
            // ZakrescomboBoxEdit
            // 
            this.ZakrescomboBoxEdit.Location = new System.Drawing.Point(656, 30);
            this.ZakrescomboBoxEdit.Name = "ZakrescomboBoxEdit";
            this.ZakrescomboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ZakrescomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZakrescomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ZakrescomboBoxEdit.Size = new System.Drawing.Size(150, 20);
            this.ZakrescomboBoxEdit.TabIndex = 4;
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(5, 380);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(214, 25);
            this.OkresfromToUserControl.TabIndex = 7;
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
            this.FitrPelnotekstowysimpleButton.TabIndex = 5;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // ZadaniagridControl
            // 
            this.ZadaniagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZadaniagridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.ZadaniagridControl.Location = new System.Drawing.Point(6, 57);
            this.ZadaniagridControl.MainView = this.ZadaniagridView;
            this.ZadaniagridControl.Name = "ZadaniagridControl";
            this.ZadaniagridControl.Size = new System.Drawing.Size(1105, 319);
            this.ZadaniagridControl.TabIndex = 6;
            this.ZadaniagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ZadaniagridView});
            this.ZadaniagridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ZadaniagridControl_MouseDoubleClick);
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(165, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // ZadaniagridView
            // 
            this.ZadaniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TematgridColumn,
            this.CzasOdgridColumn,
            this.CzasDogridColumn,
            this.StatusgridColumn,
            this.PriorytetgridColumn,
            this.KategoriagridColumn,
            this.DlaKogogridColumn,
            this.ZlecajacygridColumn,
            this.KlientgridColumn,
            this.SprawagridColumn,
            this.PowiazaniegridColumn,
            this.DataZakonczeniagridColumn});
            this.ZadaniagridView.GridControl = this.ZadaniagridControl;
            this.ZadaniagridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ZadaniagridView.Name = "ZadaniagridView";
            this.ZadaniagridView.OptionsBehavior.Editable = false;
            this.ZadaniagridView.OptionsView.ShowAutoFilterRow = true;
            this.ZadaniagridView.OptionsView.ShowGroupPanel = false;
            // 
            // TematgridColumn
            // 
            this.TematgridColumn.Caption = "Temat";
            this.TematgridColumn.FieldName = "Temat";
            this.TematgridColumn.Name = "TematgridColumn";
            this.TematgridColumn.Visible = true;
            this.TematgridColumn.VisibleIndex = 0;
            this.TematgridColumn.Width = 220;
            // 
            // CzasOdgridColumn
            // 
            this.CzasOdgridColumn.Caption = "Czas od";
            this.CzasOdgridColumn.DisplayFormat.FormatString = "g";
            this.CzasOdgridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasOdgridColumn.FieldName = "CzasOd";
            this.CzasOdgridColumn.Name = "CzasOdgridColumn";
            this.CzasOdgridColumn.Visible = true;
            this.CzasOdgridColumn.VisibleIndex = 1;
            this.CzasOdgridColumn.Width = 110;
            // 
            // CzasDogridColumn
            // 
            this.CzasDogridColumn.Caption = "Czas do";
            this.CzasDogridColumn.DisplayFormat.FormatString = "g";
            this.CzasDogridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CzasDogridColumn.FieldName = "CzasDo";
            this.CzasDogridColumn.Name = "CzasDogridColumn";
            this.CzasDogridColumn.Visible = true;
            this.CzasDogridColumn.VisibleIndex = 2;
            this.CzasDogridColumn.Width = 110;
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "Status";
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 3;
            this.StatusgridColumn.Width = 80;
            // 
            // PriorytetgridColumn
            // 
            this.PriorytetgridColumn.Caption = "Priorytet";
            this.PriorytetgridColumn.FieldName = "PriorytetNazwa";
            this.PriorytetgridColumn.Name = "PriorytetgridColumn";
            this.PriorytetgridColumn.Visible = true;
            this.PriorytetgridColumn.VisibleIndex = 4;
            this.PriorytetgridColumn.Width = 90;
            // 
            // KategoriagridColumn
            // 
            this.KategoriagridColumn.Caption = "Kategoria";
            this.KategoriagridColumn.FieldName = "KategoriaNazwa";
            this.KategoriagridColumn.Name = "KategoriagridColumn";
            this.KategoriagridColumn.Visible = true;
            this.KategoriagridColumn.VisibleIndex = 5;
            this.KategoriagridColumn.Width = 100;
            // 
            // DlaKogogridColumn
            // 
            this.DlaKogogridColumn.Caption = "Dla kogo";
            this.DlaKogogridColumn.FieldName = "DlaKogo";
            this.DlaKogogridColumn.Name = "DlaKogogridColumn";
            this.DlaKogogridColumn.Visible = true;
            this.DlaKogogridColumn.VisibleIndex = 6;
            this.DlaKogogridColumn.Width = 150;
            // 
            // ZlecajacygridColumn
            // 
            this.ZlecajacygridColumn.Caption = "Zlecający";
            this.ZlecajacygridColumn.FieldName = "ZlecajacyNazwa";
            this.ZlecajacygridColumn.Name = "ZlecajacygridColumn";
            this.ZlecajacygridColumn.Visible = true;
            this.ZlecajacygridColumn.VisibleIndex = 7;
            this.ZlecajacygridColumn.Width = 120;
            // 
            // KlientgridColumn
            // 
            this.KlientgridColumn.Caption = "Klient";
            this.KlientgridColumn.FieldName = "KontrahentNazwa";
            this.KlientgridColumn.Name = "KlientgridColumn";
            this.KlientgridColumn.Visible = true;
            this.KlientgridColumn.VisibleIndex = 8;
            this.KlientgridColumn.Width = 150;
            // 
            // SprawagridColumn
            // 
            this.SprawagridColumn.Caption = "Sprawa";
            this.SprawagridColumn.FieldName = "SprawaNazwa";
            this.SprawagridColumn.Name = "SprawagridColumn";
            this.SprawagridColumn.Visible = true;
            this.SprawagridColumn.VisibleIndex = 9;
            this.SprawagridColumn.Width = 100;
            // 
            // PowiazaniegridColumn
            // 
            this.PowiazaniegridColumn.Caption = "Powiązanie";
            this.PowiazaniegridColumn.FieldName = "Powiazanie";
            this.PowiazaniegridColumn.Name = "PowiazaniegridColumn";
            this.PowiazaniegridColumn.Visible = true;
            this.PowiazaniegridColumn.VisibleIndex = 10;
            this.PowiazaniegridColumn.Width = 130;
            // 
            // DataZakonczeniagridColumn
            // 
            this.DataZakonczeniagridColumn.Caption = "Data zakończenia";
            this.DataZakonczeniagridColumn.FieldName = "DataZakonczenia";
            this.DataZakonczeniagridColumn.Name = "DataZakonczeniagridColumn";
            this.DataZakonczeniagridColumn.Visible = true;
            this.DataZakonczeniagridColumn.VisibleIndex = 11;
            this.DataZakonczeniagridColumn.Width = 100;
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(482, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 3;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(389, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 2;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 9;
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
            this.EdycjasimpleButton.TabIndex = 1;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowesimpleButton
            // 
            this.NowesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowesimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowesimpleButton.Name = "NowesimpleButton";
            this.NowesimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowesimpleButton.TabIndex = 0;
            this.NowesimpleButton.Text = "Nowe";
            this.NowesimpleButton.Click += new System.EventHandler(this.NowesimpleButton_Click);
            // 
            // ZadaniaListaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 407);
            this.Controls.Add(this.groupControl1);
            this.Name = "ZadaniaListaFRM";
            this.Text = "Lista zadań";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZakrescomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniagridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ZadaniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl ZakreslabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit ZakrescomboBoxEdit;
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraGrid.GridControl ZadaniagridControl;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView ZadaniagridView;
        private DevExpress.XtraGrid.Columns.GridColumn TematgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CzasOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CzasDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PriorytetgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KategoriagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DlaKogogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZlecajacygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KlientgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SprawagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PowiazaniegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataZakonczeniagridColumn;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowesimpleButton;
    }
}
