namespace Sekretariat.Administracja
{
    partial class SkrzynkaEdoreczeniaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkrzynkaEdoreczeniaFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.SearchApitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PobierajArchiwumcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pobierajDowodycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.AktywnacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FolderPrzesuncomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PolaczenieInfolabel = new System.Windows.Forms.Label();
            this.SprawdzPolaczeniesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GenerujCSRsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.KluczPrywatnymemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.AudiencetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.FolderycheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ApiBaseUrltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AuthUritextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwaSystemutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AdresADEtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaSkrzynkitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GenerujKluczPrywatnysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchApitextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajArchiwumcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pobierajDowodycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktywnacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderPrzesuncomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczPrywatnymemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AudiencetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderycheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApiBaseUrltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthUritextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSystemutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresADEtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.GenerujKluczPrywatnysimpleButton);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.SearchApitextEdit);
            this.groupControl1.Controls.Add(this.PobierajArchiwumcheckEdit);
            this.groupControl1.Controls.Add(this.pobierajDowodycheckEdit);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.AktywnacheckEdit);
            this.groupControl1.Controls.Add(this.FolderPrzesuncomboBoxEdit);
            this.groupControl1.Controls.Add(this.PolaczenieInfolabel);
            this.groupControl1.Controls.Add(this.SprawdzPolaczeniesimpleButton);
            this.groupControl1.Controls.Add(this.GenerujCSRsimpleButton);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.KluczPrywatnymemoEdit);
            this.groupControl1.Controls.Add(this.AudiencetextEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.FolderycheckedComboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.ApiBaseUrltextEdit);
            this.groupControl1.Controls.Add(this.AuthUritextEdit);
            this.groupControl1.Controls.Add(this.NazwaSystemutextEdit);
            this.groupControl1.Controls.Add(this.AdresADEtextEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.NazwaSkrzynkitextEdit);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(3, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(785, 517);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane ogólne";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 388);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 102;
            this.labelControl9.Text = "SearchBaseUrl";
            // 
            // SearchApitextEdit
            // 
            this.SearchApitextEdit.Location = new System.Drawing.Point(101, 385);
            this.SearchApitextEdit.Name = "SearchApitextEdit";
            this.SearchApitextEdit.Size = new System.Drawing.Size(674, 20);
            this.SearchApitextEdit.TabIndex = 101;
            // 
            // PobierajArchiwumcheckEdit
            // 
            this.PobierajArchiwumcheckEdit.Location = new System.Drawing.Point(242, 481);
            this.PobierajArchiwumcheckEdit.Name = "PobierajArchiwumcheckEdit";
            this.PobierajArchiwumcheckEdit.Properties.Caption = "Pobieraj Archiwum ZIP";
            this.PobierajArchiwumcheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PobierajArchiwumcheckEdit.Size = new System.Drawing.Size(128, 20);
            this.PobierajArchiwumcheckEdit.TabIndex = 100;
            // 
            // pobierajDowodycheckEdit
            // 
            this.pobierajDowodycheckEdit.Location = new System.Drawing.Point(108, 481);
            this.pobierajDowodycheckEdit.Name = "pobierajDowodycheckEdit";
            this.pobierajDowodycheckEdit.Properties.Caption = "Pobieraj dowody ZIP";
            this.pobierajDowodycheckEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pobierajDowodycheckEdit.Size = new System.Drawing.Size(128, 20);
            this.pobierajDowodycheckEdit.TabIndex = 99;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 432);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(149, 13);
            this.labelControl8.TabIndex = 98;
            this.labelControl8.Text = "Pobieraj wiadomości z folderów";
            // 
            // AktywnacheckEdit
            // 
            this.AktywnacheckEdit.Location = new System.Drawing.Point(700, 62);
            this.AktywnacheckEdit.Name = "AktywnacheckEdit";
            this.AktywnacheckEdit.Properties.Caption = "Aktywna";
            this.AktywnacheckEdit.Size = new System.Drawing.Size(75, 20);
            this.AktywnacheckEdit.TabIndex = 97;
            this.AktywnacheckEdit.CheckedChanged += new System.EventHandler(this.AktywnacheckEdit_CheckedChanged);
            // 
            // FolderPrzesuncomboBoxEdit
            // 
            this.FolderPrzesuncomboBoxEdit.Location = new System.Drawing.Point(218, 455);
            this.FolderPrzesuncomboBoxEdit.Name = "FolderPrzesuncomboBoxEdit";
            this.FolderPrzesuncomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FolderPrzesuncomboBoxEdit.Size = new System.Drawing.Size(215, 20);
            this.FolderPrzesuncomboBoxEdit.TabIndex = 96;
            this.FolderPrzesuncomboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.FoldercomboBoxEdit_QueryPopUp);
            // 
            // PolaczenieInfolabel
            // 
            this.PolaczenieInfolabel.AutoSize = true;
            this.PolaczenieInfolabel.Location = new System.Drawing.Point(514, 429);
            this.PolaczenieInfolabel.Name = "PolaczenieInfolabel";
            this.PolaczenieInfolabel.Size = new System.Drawing.Size(0, 13);
            this.PolaczenieInfolabel.TabIndex = 95;
            // 
            // SprawdzPolaczeniesimpleButton
            // 
            this.SprawdzPolaczeniesimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SprawdzPolaczeniesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_hyperlink";
            this.SprawdzPolaczeniesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SprawdzPolaczeniesimpleButton.Location = new System.Drawing.Point(504, 478);
            this.SprawdzPolaczeniesimpleButton.Name = "SprawdzPolaczeniesimpleButton";
            this.SprawdzPolaczeniesimpleButton.Size = new System.Drawing.Size(150, 23);
            this.SprawdzPolaczeniesimpleButton.TabIndex = 94;
            this.SprawdzPolaczeniesimpleButton.Text = "Sprawdź połączenie";
            this.SprawdzPolaczeniesimpleButton.Click += new System.EventHandler(this.SprawdzPolaczeniesimpleButton_Click);
            // 
            // GenerujCSRsimpleButton
            // 
            this.GenerujCSRsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GenerujCSRsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/security_key";
            this.GenerujCSRsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.GenerujCSRsimpleButton.Location = new System.Drawing.Point(660, 478);
            this.GenerujCSRsimpleButton.Name = "GenerujCSRsimpleButton";
            this.GenerujCSRsimpleButton.Size = new System.Drawing.Size(115, 23);
            this.GenerujCSRsimpleButton.TabIndex = 93;
            this.GenerujCSRsimpleButton.Text = "Generuj CSR";
            this.GenerujCSRsimpleButton.Click += new System.EventHandler(this.GenerujCSRsimpleButton_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 116);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "Klucz prywatny";
            // 
            // KluczPrywatnymemoEdit
            // 
            this.KluczPrywatnymemoEdit.Location = new System.Drawing.Point(101, 114);
            this.KluczPrywatnymemoEdit.Name = "KluczPrywatnymemoEdit";
            this.KluczPrywatnymemoEdit.Size = new System.Drawing.Size(674, 157);
            this.KluczPrywatnymemoEdit.TabIndex = 91;
            // 
            // AudiencetextEdit
            // 
            this.AudiencetextEdit.Location = new System.Drawing.Point(101, 307);
            this.AudiencetextEdit.Name = "AudiencetextEdit";
            this.AudiencetextEdit.Size = new System.Drawing.Size(674, 20);
            this.AudiencetextEdit.TabIndex = 90;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 458);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(192, 13);
            this.labelControl3.TabIndex = 88;
            this.labelControl3.Text = "Pobrane wiadomości przenieś do folderu";
            // 
            // FolderycheckedComboBoxEdit
            // 
            this.FolderycheckedComboBoxEdit.EditValue = "";
            this.FolderycheckedComboBoxEdit.Location = new System.Drawing.Point(218, 429);
            this.FolderycheckedComboBoxEdit.Name = "FolderycheckedComboBoxEdit";
            this.FolderycheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FolderycheckedComboBoxEdit.Size = new System.Drawing.Size(215, 20);
            this.FolderycheckedComboBoxEdit.TabIndex = 87;
            this.FolderycheckedComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.FolderycheckedComboBoxEdit_QueryPopUp);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(20, 362);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(51, 13);
            this.labelControl14.TabIndex = 82;
            this.labelControl14.Text = "ApiBaseUrl";
            // 
            // ApiBaseUrltextEdit
            // 
            this.ApiBaseUrltextEdit.Location = new System.Drawing.Point(101, 359);
            this.ApiBaseUrltextEdit.Name = "ApiBaseUrltextEdit";
            this.ApiBaseUrltextEdit.Size = new System.Drawing.Size(674, 20);
            this.ApiBaseUrltextEdit.TabIndex = 7;
            // 
            // AuthUritextEdit
            // 
            this.AuthUritextEdit.Location = new System.Drawing.Point(101, 333);
            this.AuthUritextEdit.Name = "AuthUritextEdit";
            this.AuthUritextEdit.Size = new System.Drawing.Size(674, 20);
            this.AuthUritextEdit.TabIndex = 4;
            // 
            // NazwaSystemutextEdit
            // 
            this.NazwaSystemutextEdit.Location = new System.Drawing.Point(101, 62);
            this.NazwaSystemutextEdit.Name = "NazwaSystemutextEdit";
            this.NazwaSystemutextEdit.Size = new System.Drawing.Size(448, 20);
            this.NazwaSystemutextEdit.TabIndex = 1;
            // 
            // AdresADEtextEdit
            // 
            this.AdresADEtextEdit.Location = new System.Drawing.Point(101, 88);
            this.AdresADEtextEdit.Name = "AdresADEtextEdit";
            this.AdresADEtextEdit.Size = new System.Drawing.Size(448, 20);
            this.AdresADEtextEdit.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 13);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "Nazwa systemu";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 68;
            this.labelControl6.Text = "AdresADE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 310);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "Audience";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 336);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "AuthUri";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Nazwa skrzynki";
            // 
            // NazwaSkrzynkitextEdit
            // 
            this.NazwaSkrzynkitextEdit.Location = new System.Drawing.Point(101, 34);
            this.NazwaSkrzynkitextEdit.Name = "NazwaSkrzynkitextEdit";
            this.NazwaSkrzynkitextEdit.Size = new System.Drawing.Size(448, 20);
            this.NazwaSkrzynkitextEdit.TabIndex = 0;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(700, 27);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 15;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(619, 27);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 14;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // GenerujKluczPrywatnysimpleButton
            // 
            this.GenerujKluczPrywatnysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GenerujKluczPrywatnysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/security_key";
            this.GenerujKluczPrywatnysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.GenerujKluczPrywatnysimpleButton.Location = new System.Drawing.Point(619, 278);
            this.GenerujKluczPrywatnysimpleButton.Name = "GenerujKluczPrywatnysimpleButton";
            this.GenerujKluczPrywatnysimpleButton.Size = new System.Drawing.Size(156, 23);
            this.GenerujKluczPrywatnysimpleButton.TabIndex = 103;
            this.GenerujKluczPrywatnysimpleButton.Text = "Generuj klucz prywatny";
            this.GenerujKluczPrywatnysimpleButton.Click += new System.EventHandler(this.GenerujKluczPrywatnysimpleButton_Click);
            // 
            // SkrzynkaEdoreczeniaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 545);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SkrzynkaEdoreczeniaFRM.IconOptions.Icon")));
            this.Name = "SkrzynkaEdoreczeniaFRM";
            this.Text = "Skrzynka edoręcznia";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchApitextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajArchiwumcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pobierajDowodycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktywnacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderPrzesuncomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KluczPrywatnymemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AudiencetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolderycheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApiBaseUrltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthUritextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSystemutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresADEtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.TextEdit NazwaSystemutextEdit;
        private DevExpress.XtraEditors.TextEdit AdresADEtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit NazwaSkrzynkitextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit ApiBaseUrltextEdit;
        private DevExpress.XtraEditors.TextEdit AuthUritextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit FolderycheckedComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit AudiencetextEdit;
        private DevExpress.XtraEditors.MemoEdit KluczPrywatnymemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton SprawdzPolaczeniesimpleButton;
        private DevExpress.XtraEditors.SimpleButton GenerujCSRsimpleButton;
        private System.Windows.Forms.Label PolaczenieInfolabel;
        private DevExpress.XtraEditors.ComboBoxEdit FolderPrzesuncomboBoxEdit;
        private DevExpress.XtraEditors.CheckEdit AktywnacheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit pobierajDowodycheckEdit;
        private DevExpress.XtraEditors.CheckEdit PobierajArchiwumcheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit SearchApitextEdit;
        private DevExpress.XtraEditors.SimpleButton GenerujKluczPrywatnysimpleButton;
    }
}
