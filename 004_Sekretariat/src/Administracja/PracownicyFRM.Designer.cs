namespace Sekretariat.Administracja
{
    partial class PracownicyFRM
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
            this.PracgridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PracownicygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ope_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Imie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Nazwisko = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_Adres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ope_OpeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZablokowanygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.KopiowaniesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PracgridControl
            // 
            this.PracgridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PracgridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.PracgridControl.Location = new System.Drawing.Point(9, 63);
            this.PracgridControl.MainView = this.PracownicygridView;
            this.PracgridControl.Name = "PracgridControl";
            this.PracgridControl.Size = new System.Drawing.Size(1138, 333);
            this.PracgridControl.TabIndex = 0;
            this.PracgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PracownicygridView});
            this.PracgridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PracgridControl_MouseDoubleClick);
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
            // PracownicygridView
            // 
            this.PracownicygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Ope_Kod,
            this.Ope_Imie,
            this.Ope_Nazwisko,
            this.DzialNazwagridColumn,
            this.Ope_Adres,
            this.Ope_OpeID,
            this.EmailgridColumn,
            this.ZablokowanygridColumn});
            this.PracownicygridView.GridControl = this.PracgridControl;
            this.PracownicygridView.Name = "PracownicygridView";
            this.PracownicygridView.OptionsBehavior.Editable = false;
            this.PracownicygridView.OptionsView.ShowAutoFilterRow = true;
            this.PracownicygridView.OptionsView.ShowDetailButtons = false;
            // 
            // Ope_Kod
            // 
            this.Ope_Kod.Caption = "Login";
            this.Ope_Kod.FieldName = "Kod";
            this.Ope_Kod.Name = "Ope_Kod";
            this.Ope_Kod.OptionsColumn.AllowEdit = false;
            this.Ope_Kod.Visible = true;
            this.Ope_Kod.VisibleIndex = 0;
            // 
            // Ope_Imie
            // 
            this.Ope_Imie.Caption = "Imie";
            this.Ope_Imie.FieldName = "Imie";
            this.Ope_Imie.Name = "Ope_Imie";
            this.Ope_Imie.OptionsColumn.AllowEdit = false;
            this.Ope_Imie.Visible = true;
            this.Ope_Imie.VisibleIndex = 1;
            // 
            // Ope_Nazwisko
            // 
            this.Ope_Nazwisko.Caption = "Nazwisko";
            this.Ope_Nazwisko.FieldName = "Nazwisko";
            this.Ope_Nazwisko.Name = "Ope_Nazwisko";
            this.Ope_Nazwisko.OptionsColumn.AllowEdit = false;
            this.Ope_Nazwisko.Visible = true;
            this.Ope_Nazwisko.VisibleIndex = 2;
            // 
            // DzialNazwagridColumn
            // 
            this.DzialNazwagridColumn.Caption = "Dział nazwa";
            this.DzialNazwagridColumn.FieldName = "DzialNazwa";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.DzialNazwagridColumn.Visible = true;
            this.DzialNazwagridColumn.VisibleIndex = 3;
            // 
            // Ope_Adres
            // 
            this.Ope_Adres.Caption = "Adres";
            this.Ope_Adres.FieldName = "Adres";
            this.Ope_Adres.Name = "Ope_Adres";
            this.Ope_Adres.OptionsColumn.AllowEdit = false;
            this.Ope_Adres.Visible = true;
            this.Ope_Adres.VisibleIndex = 4;
            // 
            // Ope_OpeID
            // 
            this.Ope_OpeID.Caption = "Ope_OpeID";
            this.Ope_OpeID.FieldName = "ID";
            this.Ope_OpeID.Name = "Ope_OpeID";
            this.Ope_OpeID.OptionsColumn.AllowEdit = false;
            // 
            // EmailgridColumn
            // 
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.OptionsColumn.AllowEdit = false;
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 5;
            // 
            // ZablokowanygridColumn
            // 
            this.ZablokowanygridColumn.Caption = "Zablokowany";
            this.ZablokowanygridColumn.FieldName = "Zablokowany";
            this.ZablokowanygridColumn.Name = "ZablokowanygridColumn";
            this.ZablokowanygridColumn.OptionsColumn.AllowEdit = false;
            this.ZablokowanygridColumn.Visible = true;
            this.ZablokowanygridColumn.VisibleIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.KopiowaniesimpleButton);
            this.groupControl1.Controls.Add(this.PrzypiszsimpleButton);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowysimpleButton);
            this.groupControl1.Controls.Add(this.PracgridControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1152, 401);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista pracowników";
            // 
            // KopiowaniesimpleButton
            // 
            this.KopiowaniesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.KopiowaniesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KopiowaniesimpleButton.Location = new System.Drawing.Point(301, 29);
            this.KopiowaniesimpleButton.Name = "KopiowaniesimpleButton";
            this.KopiowaniesimpleButton.Size = new System.Drawing.Size(132, 23);
            this.KopiowaniesimpleButton.TabIndex = 4;
            this.KopiowaniesimpleButton.Text = "Kopiuj pracownika";
            this.KopiowaniesimpleButton.ToolTip = "Kopiowanie pracownika";
            this.KopiowaniesimpleButton.Visible = false;
            this.KopiowaniesimpleButton.Click += new System.EventHandler(this.KopiowaniesimpleButton_Click);
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(9, 58);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(128, 23);
            this.PrzypiszsimpleButton.TabIndex = 3;
            this.PrzypiszsimpleButton.Text = "Przypisz operatora";
            this.PrzypiszsimpleButton.Visible = false;
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.PrzypiszsimpleButton_Click);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(197, 29);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(88, 23);
            this.UsunsimpleButton.TabIndex = 2;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.ToolTip = "Usunięcie pracownika";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(103, 29);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(88, 23);
            this.EdycjasimpleButton.TabIndex = 1;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.ToolTip = "Edycja pracownika";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowysimpleButton
            // 
            this.NowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowysimpleButton.Location = new System.Drawing.Point(9, 29);
            this.NowysimpleButton.Name = "NowysimpleButton";
            this.NowysimpleButton.Size = new System.Drawing.Size(88, 23);
            this.NowysimpleButton.TabIndex = 0;
            this.NowysimpleButton.Text = "Nowy";
            this.NowysimpleButton.ToolTip = "Nowy pracownik";
            this.NowysimpleButton.Click += new System.EventHandler(this.NowysimpleButton_Click);
            // 
            // PracownicyFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1167, 416);
            this.Controls.Add(this.groupControl1);
            this.Name = "PracownicyFRM";
            this.Text = "Pracownicy";
            ((System.ComponentModel.ISupportInitialize)(this.PracgridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PracownicygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Imie;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Nazwisko;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_Adres;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowysimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn Ope_OpeID;
        private DevExpress.XtraEditors.SimpleButton PrzypiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton KopiowaniesimpleButton;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn DzialNazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmailgridColumn;
        public DevExpress.XtraGrid.GridControl PracgridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView PracownicygridView;
        private DevExpress.XtraGrid.Columns.GridColumn ZablokowanygridColumn;
    }
}
