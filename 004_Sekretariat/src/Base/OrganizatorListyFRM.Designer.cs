namespace Sekretariat.Base
{
    partial class OrganizatorListyFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizatorListyFRM));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.StylextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.StylelistBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.UstawieniaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.OdznaczWszytskosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZaznaczWszystkosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PracownicycheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.OpcjextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.DodajKolimnesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FormatowanieWarunkowesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DomyslneUstawieniasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PodsumowanieFootercheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.KlumnyxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.OpcjeKolumncomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OpcjelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.KolumnylookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.StylextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StylelistBoxControl)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PracownicycheckedListBoxControl)).BeginInit();
            this.OpcjextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieFootercheckEdit.Properties)).BeginInit();
            this.KlumnyxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcjeKolumncomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolumnylookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.StylextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(262, 445);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.StylextraTabPage,
            this.UstawieniaxtraTabPage,
            this.xtraTabPage1,
            this.OpcjextraTabPage,
            this.KlumnyxtraTabPage});
            // 
            // StylextraTabPage
            // 
            this.StylextraTabPage.Controls.Add(this.StylelistBoxControl);
            this.StylextraTabPage.Controls.Add(this.labelControl1);
            this.StylextraTabPage.Name = "StylextraTabPage";
            this.StylextraTabPage.Size = new System.Drawing.Size(236, 443);
            this.StylextraTabPage.Text = "Style";
            // 
            // StylelistBoxControl
            // 
            this.StylelistBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StylelistBoxControl.Items.AddRange(new object[] {
            "(Default)",
            "Pastel#1",
            "Pastel#2",
            "Pastel#3",
            "Winter",
            "Spring",
            "Summer",
            "Autumn",
            "Brown",
            "Chiaroscuro",
            "Vagabond",
            "Gray",
            "Orange",
            "Blue Office",
            "Olive Office",
            "Silver Office",
            "UserFormat1",
            "UserFormat2",
            "UserFormat3",
            "UserFormat4",
            "Brick",
            "Desert",
            "Eggplant",
            "Lilac",
            "Maple",
            "Marine (high color)",
            "Plum (high color)",
            "Pumpkin (large)",
            "Rainy Day",
            "Red, White, and Blue (VGA)",
            "Rose",
            "Rose (large)",
            "Slate",
            "Spruce",
            "Storm (VGA)"});
            this.StylelistBoxControl.Location = new System.Drawing.Point(3, 27);
            this.StylelistBoxControl.Name = "StylelistBoxControl";
            this.StylelistBoxControl.Size = new System.Drawing.Size(230, 408);
            this.StylelistBoxControl.TabIndex = 3;
            this.StylelistBoxControl.SelectedIndexChanged += new System.EventHandler(this.StylelistBoxControl_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Style listy";
            // 
            // UstawieniaxtraTabPage
            // 
            this.UstawieniaxtraTabPage.Name = "UstawieniaxtraTabPage";
            this.UstawieniaxtraTabPage.Size = new System.Drawing.Size(236, 443);
            this.UstawieniaxtraTabPage.Text = "Ustawienia";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.OdznaczWszytskosimpleButton);
            this.xtraTabPage1.Controls.Add(this.ZaznaczWszystkosimpleButton);
            this.xtraTabPage1.Controls.Add(this.PracownicycheckedListBoxControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(236, 443);
            this.xtraTabPage1.Text = "Zastosuj dla pracowników";
            // 
            // OdznaczWszytskosimpleButton
            // 
            this.OdznaczWszytskosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.OdznaczWszytskosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OdznaczWszytskosimpleButton.Location = new System.Drawing.Point(118, 3);
            this.OdznaczWszytskosimpleButton.Name = "OdznaczWszytskosimpleButton";
            this.OdznaczWszytskosimpleButton.Size = new System.Drawing.Size(113, 23);
            this.OdznaczWszytskosimpleButton.TabIndex = 3;
            this.OdznaczWszytskosimpleButton.Text = "Odznacz wszystko";
            this.OdznaczWszytskosimpleButton.Click += new System.EventHandler(this.OdznaczWszytskosimpleButton_Click);
            // 
            // ZaznaczWszystkosimpleButton
            // 
            this.ZaznaczWszystkosimpleButton.ImageOptions.ImageUri.Uri = "content/checkbox";
            this.ZaznaczWszystkosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZaznaczWszystkosimpleButton.Location = new System.Drawing.Point(3, 3);
            this.ZaznaczWszystkosimpleButton.Name = "ZaznaczWszystkosimpleButton";
            this.ZaznaczWszystkosimpleButton.Size = new System.Drawing.Size(113, 23);
            this.ZaznaczWszystkosimpleButton.TabIndex = 2;
            this.ZaznaczWszystkosimpleButton.Text = "Zaznacz wszystko";
            this.ZaznaczWszystkosimpleButton.Click += new System.EventHandler(this.ZaznaczWszystkosimpleButton_Click);
            // 
            // PracownicycheckedListBoxControl
            // 
            this.PracownicycheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PracownicycheckedListBoxControl.CheckOnClick = true;
            this.PracownicycheckedListBoxControl.Location = new System.Drawing.Point(3, 32);
            this.PracownicycheckedListBoxControl.Name = "PracownicycheckedListBoxControl";
            this.PracownicycheckedListBoxControl.Size = new System.Drawing.Size(230, 403);
            this.PracownicycheckedListBoxControl.TabIndex = 1;
            // 
            // OpcjextraTabPage
            // 
            this.OpcjextraTabPage.Controls.Add(this.DodajKolimnesimpleButton);
            this.OpcjextraTabPage.Controls.Add(this.FormatowanieWarunkowesimpleButton);
            this.OpcjextraTabPage.Controls.Add(this.DomyslneUstawieniasimpleButton);
            this.OpcjextraTabPage.Controls.Add(this.PodsumowanieFootercheckEdit);
            this.OpcjextraTabPage.Controls.Add(this.simpleButton1);
            this.OpcjextraTabPage.Name = "OpcjextraTabPage";
            this.OpcjextraTabPage.Size = new System.Drawing.Size(236, 443);
            this.OpcjextraTabPage.Text = "Opcje";
            // 
            // DodajKolimnesimpleButton
            // 
            this.DodajKolimnesimpleButton.Location = new System.Drawing.Point(3, 102);
            this.DodajKolimnesimpleButton.Name = "DodajKolimnesimpleButton";
            this.DodajKolimnesimpleButton.Size = new System.Drawing.Size(188, 23);
            this.DodajKolimnesimpleButton.TabIndex = 4;
            this.DodajKolimnesimpleButton.Text = "Dodaj kolumnę";
            this.DodajKolimnesimpleButton.Click += new System.EventHandler(this.DodajKolimnesimpleButton_Click);
            // 
            // FormatowanieWarunkowesimpleButton
            // 
            this.FormatowanieWarunkowesimpleButton.Location = new System.Drawing.Point(3, 73);
            this.FormatowanieWarunkowesimpleButton.Name = "FormatowanieWarunkowesimpleButton";
            this.FormatowanieWarunkowesimpleButton.Size = new System.Drawing.Size(188, 23);
            this.FormatowanieWarunkowesimpleButton.TabIndex = 3;
            this.FormatowanieWarunkowesimpleButton.Text = "Formatowanie warunkowe";
            this.FormatowanieWarunkowesimpleButton.Visible = false;
            this.FormatowanieWarunkowesimpleButton.Click += new System.EventHandler(this.FormatowanieWarunkowesimpleButton_Click);
            // 
            // DomyslneUstawieniasimpleButton
            // 
            this.DomyslneUstawieniasimpleButton.Location = new System.Drawing.Point(3, 44);
            this.DomyslneUstawieniasimpleButton.Name = "DomyslneUstawieniasimpleButton";
            this.DomyslneUstawieniasimpleButton.Size = new System.Drawing.Size(188, 23);
            this.DomyslneUstawieniasimpleButton.TabIndex = 2;
            this.DomyslneUstawieniasimpleButton.Text = "Domyślne ustawienia";
            this.DomyslneUstawieniasimpleButton.Click += new System.EventHandler(this.DomyslneUstawieniasimpleButton_Click);
            // 
            // PodsumowanieFootercheckEdit
            // 
            this.PodsumowanieFootercheckEdit.Location = new System.Drawing.Point(7, 139);
            this.PodsumowanieFootercheckEdit.Name = "PodsumowanieFootercheckEdit";
            this.PodsumowanieFootercheckEdit.Properties.Caption = "Pokazuj podsumowanie";
            this.PodsumowanieFootercheckEdit.Size = new System.Drawing.Size(184, 20);
            this.PodsumowanieFootercheckEdit.TabIndex = 1;
            this.PodsumowanieFootercheckEdit.CheckedChanged += new System.EventHandler(this.PodsumowanieFootercheckEdit_CheckedChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(3, 15);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(188, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Automatyczna szerokość kolumn";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // KlumnyxtraTabPage
            // 
            this.KlumnyxtraTabPage.Controls.Add(this.OpcjeKolumncomboBoxEdit);
            this.KlumnyxtraTabPage.Controls.Add(this.OpcjelabelControl);
            this.KlumnyxtraTabPage.Controls.Add(this.KolumnylookUpEdit);
            this.KlumnyxtraTabPage.Controls.Add(this.labelControl2);
            this.KlumnyxtraTabPage.Name = "KlumnyxtraTabPage";
            this.KlumnyxtraTabPage.Size = new System.Drawing.Size(236, 443);
            this.KlumnyxtraTabPage.Text = "Kolumny";
            // 
            // OpcjeKolumncomboBoxEdit
            // 
            this.OpcjeKolumncomboBoxEdit.EditValue = "Wygląd";
            this.OpcjeKolumncomboBoxEdit.Location = new System.Drawing.Point(50, 29);
            this.OpcjeKolumncomboBoxEdit.Name = "OpcjeKolumncomboBoxEdit";
            this.OpcjeKolumncomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OpcjeKolumncomboBoxEdit.Properties.Items.AddRange(new object[] {
            "Wygląd",
            "Sumowanie"});
            this.OpcjeKolumncomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.OpcjeKolumncomboBoxEdit.Size = new System.Drawing.Size(132, 20);
            this.OpcjeKolumncomboBoxEdit.TabIndex = 15;
            this.OpcjeKolumncomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.OpcjeKolumncomboBoxEdit_SelectedIndexChanged);
            // 
            // OpcjelabelControl
            // 
            this.OpcjelabelControl.Location = new System.Drawing.Point(16, 32);
            this.OpcjelabelControl.Name = "OpcjelabelControl";
            this.OpcjelabelControl.Size = new System.Drawing.Size(28, 13);
            this.OpcjelabelControl.TabIndex = 14;
            this.OpcjelabelControl.Text = "Opcje";
            // 
            // KolumnylookUpEdit
            // 
            this.KolumnylookUpEdit.Location = new System.Drawing.Point(50, 5);
            this.KolumnylookUpEdit.Name = "KolumnylookUpEdit";
            this.KolumnylookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KolumnylookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FieldName", "Nazwa")});
            this.KolumnylookUpEdit.Properties.NullText = "";
            this.KolumnylookUpEdit.Size = new System.Drawing.Size(132, 20);
            this.KolumnylookUpEdit.TabIndex = 13;
            this.KolumnylookUpEdit.EditValueChanged += new System.EventHandler(this.KolumnylookUpEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Kolumna";
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(3, 460);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(215, 23);
            this.ZapiszsimpleButton.TabIndex = 1;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // OrganizatorListyFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 495);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OrganizatorListyFRM.IconOptions.Icon")));
            this.Name = "OrganizatorListyFRM";
            this.Text = "Organizator";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.StylextraTabPage.ResumeLayout(false);
            this.StylextraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StylelistBoxControl)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PracownicycheckedListBoxControl)).EndInit();
            this.OpcjextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PodsumowanieFootercheckEdit.Properties)).EndInit();
            this.KlumnyxtraTabPage.ResumeLayout(false);
            this.KlumnyxtraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcjeKolumncomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KolumnylookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage StylextraTabPage;
        private DevExpress.XtraTab.XtraTabPage UstawieniaxtraTabPage;
        private DevExpress.XtraEditors.ListBoxControl StylelistBoxControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.CheckedListBoxControl PracownicycheckedListBoxControl;
        private DevExpress.XtraTab.XtraTabPage OpcjextraTabPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabPage KlumnyxtraTabPage;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit KolumnylookUpEdit;
        private DevExpress.XtraEditors.CheckEdit PodsumowanieFootercheckEdit;
        private DevExpress.XtraEditors.LabelControl OpcjelabelControl;
        private DevExpress.XtraEditors.ComboBoxEdit OpcjeKolumncomboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton DomyslneUstawieniasimpleButton;
        private DevExpress.XtraEditors.SimpleButton FormatowanieWarunkowesimpleButton;
        private DevExpress.XtraEditors.SimpleButton DodajKolimnesimpleButton;
        private DevExpress.XtraEditors.SimpleButton OdznaczWszytskosimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZaznaczWszystkosimpleButton;
    }
}
