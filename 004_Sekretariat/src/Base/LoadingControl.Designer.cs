namespace Sekretariat.Base
{
    partial class LoadingControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Tekstlabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Sekretariat.Properties.Resources.Loading;
            this.pictureBox1.Location = new System.Drawing.Point(22, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Tekstlabel
            // 
            this.Tekstlabel.AutoSize = true;
            this.Tekstlabel.Location = new System.Drawing.Point(3, 44);
            this.Tekstlabel.Name = "Tekstlabel";
            this.Tekstlabel.Size = new System.Drawing.Size(33, 13);
            this.Tekstlabel.TabIndex = 1;
            this.Tekstlabel.Text = "Tekst";
            // 
            // LoadingControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.Tekstlabel);
            this.Controls.Add(this.pictureBox1);
            this.Name = "LoadingControl";
            this.Size = new System.Drawing.Size(98, 62);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label Tekstlabel;
    }
}
