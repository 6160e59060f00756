namespace Sekretariat.WorkFlow
{
    partial class ArchiwizujFRM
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

        #region Kod generowany przez Projektanta formularzy

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.IlosclabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SegregatorlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.SegregatorlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.TeczkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.TeczkalookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ArchiwizujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkalookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // IlosclabelControl
            // 
            this.IlosclabelControl.Location = new System.Drawing.Point(12, 12);
            this.IlosclabelControl.Name = "IlosclabelControl";
            this.IlosclabelControl.Size = new System.Drawing.Size(300, 13);
            this.IlosclabelControl.TabIndex = 0;
            // 
            // SegregatorlabelControl
            // 
            this.SegregatorlabelControl.Location = new System.Drawing.Point(12, 43);
            this.SegregatorlabelControl.Name = "SegregatorlabelControl";
            this.SegregatorlabelControl.Size = new System.Drawing.Size(60, 13);
            this.SegregatorlabelControl.TabIndex = 1;
            this.SegregatorlabelControl.Text = "Segregator";
            // 
            // SegregatorlookUpEdit
            // 
            this.SegregatorlookUpEdit.Location = new System.Drawing.Point(90, 40);
            this.SegregatorlookUpEdit.Name = "SegregatorlookUpEdit";
            this.SegregatorlookUpEdit.Properties.DisplayMember = "Nazwa";
            this.SegregatorlookUpEdit.Properties.NullText = "";
            this.SegregatorlookUpEdit.Properties.ValueMember = "Id";
            this.SegregatorlookUpEdit.Size = new System.Drawing.Size(282, 20);
            this.SegregatorlookUpEdit.TabIndex = 2;
            // 
            // TeczkalabelControl
            // 
            this.TeczkalabelControl.Location = new System.Drawing.Point(12, 73);
            this.TeczkalabelControl.Name = "TeczkalabelControl";
            this.TeczkalabelControl.Size = new System.Drawing.Size(60, 13);
            this.TeczkalabelControl.TabIndex = 3;
            this.TeczkalabelControl.Text = "Teczka";
            // 
            // TeczkalookUpEdit
            // 
            this.TeczkalookUpEdit.Location = new System.Drawing.Point(90, 70);
            this.TeczkalookUpEdit.Name = "TeczkalookUpEdit";
            this.TeczkalookUpEdit.Properties.DisplayMember = "Nazwa";
            this.TeczkalookUpEdit.Properties.NullText = "";
            this.TeczkalookUpEdit.Properties.ValueMember = "Id";
            this.TeczkalookUpEdit.Size = new System.Drawing.Size(282, 20);
            this.TeczkalookUpEdit.TabIndex = 4;
            // 
            // ArchiwizujsimpleButton
            // 
            this.ArchiwizujsimpleButton.Location = new System.Drawing.Point(216, 108);
            this.ArchiwizujsimpleButton.Name = "ArchiwizujsimpleButton";
            this.ArchiwizujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ArchiwizujsimpleButton.TabIndex = 5;
            this.ArchiwizujsimpleButton.Text = "Archiwizuj";
            this.ArchiwizujsimpleButton.Click += new System.EventHandler(this.ArchiwizujsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Location = new System.Drawing.Point(297, 108);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 6;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ArchiwizujFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 143);
            this.Controls.Add(this.IlosclabelControl);
            this.Controls.Add(this.SegregatorlabelControl);
            this.Controls.Add(this.SegregatorlookUpEdit);
            this.Controls.Add(this.TeczkalabelControl);
            this.Controls.Add(this.TeczkalookUpEdit);
            this.Controls.Add(this.ArchiwizujsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArchiwizujFRM";
            this.Text = "Archiwizacja dokumentów";
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkalookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl IlosclabelControl;
        private DevExpress.XtraEditors.LabelControl SegregatorlabelControl;
        private DevExpress.XtraEditors.LookUpEdit SegregatorlookUpEdit;
        private DevExpress.XtraEditors.LabelControl TeczkalabelControl;
        private DevExpress.XtraEditors.LookUpEdit TeczkalookUpEdit;
        private DevExpress.XtraEditors.SimpleButton ArchiwizujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
    }
}
