namespace Sekretariat.WorkFlow
{
    partial class StrukturaDokumentuFRM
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DokumentxtraTabControl)).BeginInit();
            this.DokumentxtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // DokumentxtraTabControl
            // 
            this.DokumentxtraTabControl.SelectedTabPage = this.DokumentxtraTabPage;
            this.DokumentxtraTabControl.Size = new System.Drawing.Size(982, 397);
            // 
            // ZalacznikixtraTabPage
            // 
            this.ZalacznikixtraTabPage.Size = new System.Drawing.Size(1093, 371);
            // 
            // ObiegxtraTabPage
            // 
            this.ObiegxtraTabPage.Size = new System.Drawing.Size(1093, 371);
            // 
            // StrukturaDokumentuFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 413);
            this.Name = "StrukturaDokumentuFRM";
            this.Text = "StrukturaDokumentuFRM";
            ((System.ComponentModel.ISupportInitialize)(this.DokumentxtraTabControl)).EndInit();
            this.DokumentxtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
