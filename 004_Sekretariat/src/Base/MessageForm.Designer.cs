namespace Sekretariat.Base
{
    partial class MessageForm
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
            this.TextlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OKsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SzczegolysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.ImagepictureBox = new System.Windows.Forms.PictureBox();
            this.WyslijDoProducentasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagepictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TextlabelControl
            // 
            this.TextlabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TextlabelControl.Appearance.Options.UseFont = true;
            this.TextlabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.TextlabelControl.Location = new System.Drawing.Point(66, 9);
            this.TextlabelControl.Name = "TextlabelControl";
            this.TextlabelControl.Size = new System.Drawing.Size(387, 13);
            this.TextlabelControl.TabIndex = 3;
            this.TextlabelControl.Text = "labelControl1";
            // 
            // OKsimpleButton
            // 
            this.OKsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.OKsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.OKsimpleButton.Location = new System.Drawing.Point(381, 60);
            this.OKsimpleButton.Name = "OKsimpleButton";
            this.OKsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.OKsimpleButton.TabIndex = 4;
            this.OKsimpleButton.Text = "OK";
            this.OKsimpleButton.Click += new System.EventHandler(this.OKsimpleButton_Click);
            // 
            // SzczegolysimpleButton
            // 
            this.SzczegolysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.SzczegolysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SzczegolysimpleButton.Location = new System.Drawing.Point(12, 60);
            this.SzczegolysimpleButton.Name = "SzczegolysimpleButton";
            this.SzczegolysimpleButton.Size = new System.Drawing.Size(92, 23);
            this.SzczegolysimpleButton.TabIndex = 5;
            this.SzczegolysimpleButton.Text = "Szczegóły";
            this.SzczegolysimpleButton.Click += new System.EventHandler(this.SzczegolysimpleButton_Click);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(12, 93);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Size = new System.Drawing.Size(444, 74);
            this.memoEdit1.TabIndex = 6;
            this.memoEdit1.Visible = false;
            // 
            // ImagepictureBox
            // 
            this.ImagepictureBox.Location = new System.Drawing.Point(12, 4);
            this.ImagepictureBox.Name = "ImagepictureBox";
            this.ImagepictureBox.Size = new System.Drawing.Size(48, 48);
            this.ImagepictureBox.TabIndex = 7;
            this.ImagepictureBox.TabStop = false;
            // 
            // WyslijDoProducentasimpleButton
            // 
            this.WyslijDoProducentasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_envelopeclose";
            this.WyslijDoProducentasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WyslijDoProducentasimpleButton.Location = new System.Drawing.Point(234, 60);
            this.WyslijDoProducentasimpleButton.Name = "WyslijDoProducentasimpleButton";
            this.WyslijDoProducentasimpleButton.Size = new System.Drawing.Size(141, 23);
            this.WyslijDoProducentasimpleButton.TabIndex = 8;
            this.WyslijDoProducentasimpleButton.Text = "Wyślij do producenta";
            this.WyslijDoProducentasimpleButton.Click += new System.EventHandler(this.WyslijDoProducentasimpleButton_Click);
            // 
            // MessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 171);
            this.Controls.Add(this.WyslijDoProducentasimpleButton);
            this.Controls.Add(this.ImagepictureBox);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.SzczegolysimpleButton);
            this.Controls.Add(this.OKsimpleButton);
            this.Controls.Add(this.TextlabelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.IconOptions.Icon = global::Sekretariat.Properties.Resources.Sekretariat;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MessageForm";
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagepictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl TextlabelControl;
        private DevExpress.XtraEditors.SimpleButton OKsimpleButton;
        private DevExpress.XtraEditors.SimpleButton SzczegolysimpleButton;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.PictureBox ImagepictureBox;
        private DevExpress.XtraEditors.SimpleButton WyslijDoProducentasimpleButton;
    }
}
