namespace Sekretariat.Korespondencja
{
    partial class DokumentWorkFlowFRM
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.AnalujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DodajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TypDokumentucomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypDokumentucomboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.AnalujsimpleButton);
            this.groupControl1.Controls.Add(this.DodajsimpleButton);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.TypDokumentucomboBoxEdit);
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(442, 215);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dodaj dokument ";
            // 
            // AnalujsimpleButton
            // 
            this.AnalujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnalujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnalujsimpleButton.Location = new System.Drawing.Point(356, 79);
            this.AnalujsimpleButton.Name = "AnalujsimpleButton";
            this.AnalujsimpleButton.Size = new System.Drawing.Size(76, 23);
            this.AnalujsimpleButton.TabIndex = 9;
            this.AnalujsimpleButton.Text = "Anuluj";
            this.AnalujsimpleButton.Click += new System.EventHandler(this.AnalujsimpleButton_Click);
            // 
            // DodajsimpleButton
            // 
            this.DodajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.DodajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.DodajsimpleButton.Location = new System.Drawing.Point(238, 79);
            this.DodajsimpleButton.Name = "DodajsimpleButton";
            this.DodajsimpleButton.Size = new System.Drawing.Size(112, 23);
            this.DodajsimpleButton.TabIndex = 8;
            this.DodajsimpleButton.Text = "Dodaj dokument";
            this.DodajsimpleButton.Click += new System.EventHandler(this.DodajsimpleButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Typ dokumentu";
            // 
            // TypDokumentucomboBoxEdit
            // 
            this.TypDokumentucomboBoxEdit.Location = new System.Drawing.Point(90, 29);
            this.TypDokumentucomboBoxEdit.Name = "TypDokumentucomboBoxEdit";
            this.TypDokumentucomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypDokumentucomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TypDokumentucomboBoxEdit.Size = new System.Drawing.Size(342, 20);
            this.TypDokumentucomboBoxEdit.TabIndex = 4;
            // 
            // DokumentWorkFlowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 221);
            this.Controls.Add(this.groupControl1);
            this.Name = "DokumentWorkFlowFRM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj dokument";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypDokumentucomboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit TypDokumentucomboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton AnalujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton DodajsimpleButton;
    }
}
