namespace Sekretariat.Administracja
{
    partial class CrsFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrsFRM));
            this.RodzajCSRcomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRodzaj = new DevExpress.XtraEditors.LabelControl();
            this.CNtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.EtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.STtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OUtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ORGIDtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControlORGID = new DevExpress.XtraEditors.LabelControl();
            this.SANtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSAN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RodzajCSRcomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CNtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.STtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OUtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ORGIDtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SANtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlRodzaj
            // 
            this.labelControlRodzaj.Location = new System.Drawing.Point(25, 12);
            this.labelControlRodzaj.Name = "labelControlRodzaj";
            this.labelControlRodzaj.Size = new System.Drawing.Size(120, 13);
            this.labelControlRodzaj.TabIndex = 20;
            this.labelControlRodzaj.Text = "Rodzaj żądania CSR";
            // 
            // RodzajCSRcomboBoxEdit
            // 
            this.RodzajCSRcomboBoxEdit.Location = new System.Drawing.Point(25, 31);
            this.RodzajCSRcomboBoxEdit.Name = "RodzajCSRcomboBoxEdit";
            this.RodzajCSRcomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajCSRcomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RodzajCSRcomboBoxEdit.Size = new System.Drawing.Size(487, 20);
            this.RodzajCSRcomboBoxEdit.TabIndex = 0;
            this.RodzajCSRcomboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.RodzajCSRcomboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(487, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Common Name (CN) – nazwę domeny, dla której ma być wystawiony certyfikat, np. [ezd.domena.pl].";
            // 
            // CNtextEdit
            // 
            this.CNtextEdit.Location = new System.Drawing.Point(25, 97);
            this.CNtextEdit.Name = "CNtextEdit";
            this.CNtextEdit.Size = new System.Drawing.Size(487, 20);
            this.CNtextEdit.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(25, 123);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(266, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Organization Name (O) – pełną i dokładną nazwę firmy. \r\n";
            // 
            // OtextEdit
            // 
            this.OtextEdit.Location = new System.Drawing.Point(25, 142);
            this.OtextEdit.Name = "OtextEdit";
            this.OtextEdit.Size = new System.Drawing.Size(487, 20);
            this.OtextEdit.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(25, 168);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(457, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Organizational Unit Name (OU) – nazwę działu firmy odpowiedzialnego za wdrożenie certyfikatu";
            // 
            // OUtextEdit
            // 
            this.OUtextEdit.Location = new System.Drawing.Point(25, 187);
            this.OUtextEdit.Name = "OUtextEdit";
            this.OUtextEdit.Size = new System.Drawing.Size(487, 20);
            this.OUtextEdit.TabIndex = 3;
            // 
            // labelControlORGID
            // 
            this.labelControlORGID.Location = new System.Drawing.Point(25, 213);
            this.labelControlORGID.Name = "labelControlORGID";
            this.labelControlORGID.Size = new System.Drawing.Size(300, 13);
            this.labelControlORGID.TabIndex = 21;
            this.labelControlORGID.Text = "Identyfikator organizacji – NIP lub KRS (OID 2.5.4.97)";
            // 
            // ORGIDtextEdit
            // 
            this.ORGIDtextEdit.Location = new System.Drawing.Point(25, 232);
            this.ORGIDtextEdit.Name = "ORGIDtextEdit";
            this.ORGIDtextEdit.Size = new System.Drawing.Size(487, 20);
            this.ORGIDtextEdit.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(25, 258);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(350, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Locality Name (L) – nazwę miejscowości, w której mieści się siedziba firmy";
            // 
            // LtextEdit
            // 
            this.LtextEdit.Location = new System.Drawing.Point(25, 277);
            this.LtextEdit.Name = "LtextEdit";
            this.LtextEdit.Size = new System.Drawing.Size(487, 20);
            this.LtextEdit.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(25, 303);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(414, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "State or Province Name (ST) – nazwę województwa, w którym mieści się siedziba firmy";
            // 
            // STtextEdit
            // 
            this.STtextEdit.Location = new System.Drawing.Point(25, 322);
            this.STtextEdit.Name = "STtextEdit";
            this.STtextEdit.Size = new System.Drawing.Size(487, 20);
            this.STtextEdit.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(25, 348);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(226, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Country Name (C) – dwuliterowy kod kraju [PL]";
            // 
            // CtextEdit
            // 
            this.CtextEdit.Location = new System.Drawing.Point(25, 367);
            this.CtextEdit.Name = "CtextEdit";
            this.CtextEdit.Size = new System.Drawing.Size(487, 20);
            this.CtextEdit.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 393);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(196, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Email Address [E] – pole nieobowiązkowe";
            // 
            // EtextEdit
            // 
            this.EtextEdit.Location = new System.Drawing.Point(25, 412);
            this.EtextEdit.Name = "EtextEdit";
            this.EtextEdit.Size = new System.Drawing.Size(487, 20);
            this.EtextEdit.TabIndex = 8;
            // 
            // labelControlSAN
            // 
            this.labelControlSAN.Location = new System.Drawing.Point(25, 438);
            this.labelControlSAN.Name = "labelControlSAN";
            this.labelControlSAN.Size = new System.Drawing.Size(300, 13);
            this.labelControlSAN.TabIndex = 22;
            this.labelControlSAN.Text = "Domena SAN/DNS (ta sama co CN)";
            // 
            // SANtextEdit
            // 
            this.SANtextEdit.Location = new System.Drawing.Point(25, 457);
            this.SANtextEdit.Name = "SANtextEdit";
            this.SANtextEdit.Size = new System.Drawing.Size(487, 20);
            this.SANtextEdit.TabIndex = 9;
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(437, 498);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 11;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(313, 498);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(118, 23);
            this.ZapiszsimpleButton.TabIndex = 10;
            this.ZapiszsimpleButton.Text = "Zapisz do pliku";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // CrsFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 544);
            this.Controls.Add(this.labelControlRodzaj);
            this.Controls.Add(this.RodzajCSRcomboBoxEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CNtextEdit);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.OtextEdit);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.OUtextEdit);
            this.Controls.Add(this.labelControlORGID);
            this.Controls.Add(this.ORGIDtextEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.LtextEdit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.STtextEdit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CtextEdit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.EtextEdit);
            this.Controls.Add(this.labelControlSAN);
            this.Controls.Add(this.SANtextEdit);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CrsFRM.IconOptions.Icon")));
            this.Name = "CrsFRM";
            this.Text = "Generowanie pliku żądania certyfikatu (Certificate Signing Request)";
            ((System.ComponentModel.ISupportInitialize)(this.RodzajCSRcomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CNtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.STtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OUtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ORGIDtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SANtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit RodzajCSRcomboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControlRodzaj;
        private DevExpress.XtraEditors.TextEdit CNtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit EtextEdit;
        private DevExpress.XtraEditors.TextEdit CtextEdit;
        private DevExpress.XtraEditors.TextEdit STtextEdit;
        private DevExpress.XtraEditors.TextEdit LtextEdit;
        private DevExpress.XtraEditors.TextEdit OUtextEdit;
        private DevExpress.XtraEditors.TextEdit OtextEdit;
        private DevExpress.XtraEditors.TextEdit ORGIDtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControlORGID;
        private DevExpress.XtraEditors.TextEdit SANtextEdit;
        private DevExpress.XtraEditors.LabelControl labelControlSAN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
