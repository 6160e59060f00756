namespace Sekretariat.Korespondencja
{
    partial class ZmienZaznaczoneFRM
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
            this.ArchiwizujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SpolkacomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DataDokumentudateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataWprowadzeniadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DataPrzesylkidateEdit = new DevExpress.XtraEditors.DateEdit();
            this.SpolkacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataDokumentucheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataWprowadzeniacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DataPrzesylkicheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.InfolabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentucheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkicheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.InfolabelControl);
            this.groupControl1.Controls.Add(this.AnalujsimpleButton);
            this.groupControl1.Controls.Add(this.ArchiwizujsimpleButton);
            this.groupControl1.Controls.Add(this.SpolkacomboBoxEdit);
            this.groupControl1.Controls.Add(this.DataDokumentudateEdit);
            this.groupControl1.Controls.Add(this.DataWprowadzeniadateEdit);
            this.groupControl1.Controls.Add(this.DataPrzesylkidateEdit);
            this.groupControl1.Controls.Add(this.SpolkacheckEdit);
            this.groupControl1.Controls.Add(this.DataDokumentucheckEdit);
            this.groupControl1.Controls.Add(this.DataWprowadzeniacheckEdit);
            this.groupControl1.Controls.Add(this.DataPrzesylkicheckEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(453, 296);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Opcje";
            // 
            // AnalujsimpleButton
            // 
            this.AnalujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnalujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnalujsimpleButton.Location = new System.Drawing.Point(365, 185);
            this.AnalujsimpleButton.Name = "AnalujsimpleButton";
            this.AnalujsimpleButton.Size = new System.Drawing.Size(76, 23);
            this.AnalujsimpleButton.TabIndex = 19;
            this.AnalujsimpleButton.Text = "Anuluj";
            this.AnalujsimpleButton.Click += new System.EventHandler(this.AnalujsimpleButton_Click);
            // 
            // ArchiwizujsimpleButton
            // 
            this.ArchiwizujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ArchiwizujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ArchiwizujsimpleButton.Location = new System.Drawing.Point(247, 185);
            this.ArchiwizujsimpleButton.Name = "ArchiwizujsimpleButton";
            this.ArchiwizujsimpleButton.Size = new System.Drawing.Size(112, 23);
            this.ArchiwizujsimpleButton.TabIndex = 18;
            this.ArchiwizujsimpleButton.Text = "Aktualizuj";
            this.ArchiwizujsimpleButton.Click += new System.EventHandler(this.ArchiwizujsimpleButton_Click);
            // 
            // SpolkacomboBoxEdit
            // 
            this.SpolkacomboBoxEdit.Enabled = false;
            this.SpolkacomboBoxEdit.Location = new System.Drawing.Point(167, 135);
            this.SpolkacomboBoxEdit.Name = "SpolkacomboBoxEdit";
            this.SpolkacomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpolkacomboBoxEdit.Size = new System.Drawing.Size(274, 20);
            this.SpolkacomboBoxEdit.TabIndex = 17;
            this.SpolkacomboBoxEdit.Tag = "";
            // 
            // DataDokumentudateEdit
            // 
            this.DataDokumentudateEdit.EditValue = null;
            this.DataDokumentudateEdit.Enabled = false;
            this.DataDokumentudateEdit.Location = new System.Drawing.Point(167, 110);
            this.DataDokumentudateEdit.Name = "DataDokumentudateEdit";
            this.DataDokumentudateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataDokumentudateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataDokumentudateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataDokumentudateEdit.TabIndex = 10;
            // 
            // DataWprowadzeniadateEdit
            // 
            this.DataWprowadzeniadateEdit.EditValue = null;
            this.DataWprowadzeniadateEdit.Enabled = false;
            this.DataWprowadzeniadateEdit.Location = new System.Drawing.Point(167, 86);
            this.DataWprowadzeniadateEdit.Name = "DataWprowadzeniadateEdit";
            this.DataWprowadzeniadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWprowadzeniadateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWprowadzeniadateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataWprowadzeniadateEdit.TabIndex = 9;
            // 
            // DataPrzesylkidateEdit
            // 
            this.DataPrzesylkidateEdit.EditValue = null;
            this.DataPrzesylkidateEdit.Enabled = false;
            this.DataPrzesylkidateEdit.Location = new System.Drawing.Point(167, 60);
            this.DataPrzesylkidateEdit.Name = "DataPrzesylkidateEdit";
            this.DataPrzesylkidateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataPrzesylkidateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataPrzesylkidateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataPrzesylkidateEdit.TabIndex = 8;
            // 
            // SpolkacheckEdit
            // 
            this.SpolkacheckEdit.Location = new System.Drawing.Point(30, 136);
            this.SpolkacheckEdit.Name = "SpolkacheckEdit";
            this.SpolkacheckEdit.Properties.Caption = "Spółka";
            this.SpolkacheckEdit.Size = new System.Drawing.Size(75, 19);
            this.SpolkacheckEdit.TabIndex = 3;
            this.SpolkacheckEdit.CheckedChanged += new System.EventHandler(this.SpolkacheckEdit_CheckedChanged);
            // 
            // DataDokumentucheckEdit
            // 
            this.DataDokumentucheckEdit.Location = new System.Drawing.Point(30, 111);
            this.DataDokumentucheckEdit.Name = "DataDokumentucheckEdit";
            this.DataDokumentucheckEdit.Properties.Caption = "Data dokumentu";
            this.DataDokumentucheckEdit.Size = new System.Drawing.Size(122, 19);
            this.DataDokumentucheckEdit.TabIndex = 2;
            this.DataDokumentucheckEdit.CheckedChanged += new System.EventHandler(this.DataDokumentucheckEdit_CheckedChanged);
            // 
            // DataWprowadzeniacheckEdit
            // 
            this.DataWprowadzeniacheckEdit.Location = new System.Drawing.Point(30, 86);
            this.DataWprowadzeniacheckEdit.Name = "DataWprowadzeniacheckEdit";
            this.DataWprowadzeniacheckEdit.Properties.Caption = "Data wprowadzenia";
            this.DataWprowadzeniacheckEdit.Size = new System.Drawing.Size(122, 19);
            this.DataWprowadzeniacheckEdit.TabIndex = 1;
            this.DataWprowadzeniacheckEdit.CheckedChanged += new System.EventHandler(this.DataWprowadzeniacheckEdit_CheckedChanged);
            // 
            // DataPrzesylkicheckEdit
            // 
            this.DataPrzesylkicheckEdit.Location = new System.Drawing.Point(30, 61);
            this.DataPrzesylkicheckEdit.Name = "DataPrzesylkicheckEdit";
            this.DataPrzesylkicheckEdit.Properties.Caption = "Data przesyłki";
            this.DataPrzesylkicheckEdit.Size = new System.Drawing.Size(122, 19);
            this.DataPrzesylkicheckEdit.TabIndex = 0;
            this.DataPrzesylkicheckEdit.CheckedChanged += new System.EventHandler(this.DataPrzesylkicheckEdit_CheckedChanged);
            // 
            // InfolabelControl
            // 
            this.InfolabelControl.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.InfolabelControl.Location = new System.Drawing.Point(32, 34);
            this.InfolabelControl.Name = "InfolabelControl";
            this.InfolabelControl.Size = new System.Drawing.Size(0, 13);
            this.InfolabelControl.TabIndex = 20;
            // 
            // ZmienZaznaczoneFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 296);
            this.Controls.Add(this.groupControl1);
            this.Name = "ZmienZaznaczoneFRM";
            this.Text = "Zmień zaznaczone";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentudateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniadateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkidateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpolkacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataDokumentucheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWprowadzeniacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataPrzesylkicheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit DataPrzesylkicheckEdit;
        private DevExpress.XtraEditors.CheckEdit SpolkacheckEdit;
        private DevExpress.XtraEditors.CheckEdit DataDokumentucheckEdit;
        private DevExpress.XtraEditors.CheckEdit DataWprowadzeniacheckEdit;
        private DevExpress.XtraEditors.DateEdit DataDokumentudateEdit;
        private DevExpress.XtraEditors.DateEdit DataWprowadzeniadateEdit;
        private DevExpress.XtraEditors.DateEdit DataPrzesylkidateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit SpolkacomboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton AnalujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ArchiwizujsimpleButton;
        private DevExpress.XtraEditors.LabelControl InfolabelControl;
    }
}
