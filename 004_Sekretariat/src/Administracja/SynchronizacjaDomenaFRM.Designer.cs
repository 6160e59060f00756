namespace Sekretariat.Administracja
{
    partial class SynchronizacjaDomenaFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynchronizacjaDomenaFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SynchronizujzExcelsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SynchronizujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupycomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.LogowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.FiltrGrupytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WczytajGrupysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupycomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrGrupytextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.WczytajGrupysimpleButton);
            this.groupControl1.Controls.Add(this.FiltrGrupytextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.SynchronizujzExcelsimpleButton);
            this.groupControl1.Controls.Add(this.SynchronizujsimpleButton);
            this.groupControl1.Controls.Add(this.GrupycomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.LogowaniecheckEdit);
            this.groupControl1.Location = new System.Drawing.Point(5, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(574, 133);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Parametry";
            // 
            // SynchronizujzExcelsimpleButton
            // 
            this.SynchronizujzExcelsimpleButton.ImageOptions.ImageUri.Uri = "export/exporttoxls";
            this.SynchronizujzExcelsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SynchronizujzExcelsimpleButton.Location = new System.Drawing.Point(413, 76);
            this.SynchronizujzExcelsimpleButton.Name = "SynchronizujzExcelsimpleButton";
            this.SynchronizujzExcelsimpleButton.Size = new System.Drawing.Size(156, 23);
            this.SynchronizujzExcelsimpleButton.TabIndex = 25;
            this.SynchronizujzExcelsimpleButton.Text = "Synchronizuj z pliku xls";
            this.SynchronizujzExcelsimpleButton.Click += new System.EventHandler(this.SynchronizujzExcelsimpleButton_Click);
            // 
            // SynchronizujsimpleButton
            // 
            this.SynchronizujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/weather_lightning";
            this.SynchronizujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SynchronizujsimpleButton.Location = new System.Drawing.Point(237, 97);
            this.SynchronizujsimpleButton.Name = "SynchronizujsimpleButton";
            this.SynchronizujsimpleButton.Size = new System.Drawing.Size(107, 23);
            this.SynchronizujsimpleButton.TabIndex = 21;
            this.SynchronizujsimpleButton.Text = "Synchronizuj";
            this.SynchronizujsimpleButton.Click += new System.EventHandler(this.SynchronizujsimpleButton_Click);
            // 
            // GrupycomboBoxEdit
            // 
            this.GrupycomboBoxEdit.Location = new System.Drawing.Point(63, 98);
            this.GrupycomboBoxEdit.Name = "GrupycomboBoxEdit";
            this.GrupycomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GrupycomboBoxEdit.Properties.Sorted = true;
            this.GrupycomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.GrupycomboBoxEdit.Size = new System.Drawing.Size(167, 20);
            this.GrupycomboBoxEdit.TabIndex = 11;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 101);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Grupa NT";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(494, 105);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 9;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(413, 105);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 8;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // LogowaniecheckEdit
            // 
            this.LogowaniecheckEdit.Location = new System.Drawing.Point(10, 27);
            this.LogowaniecheckEdit.Name = "LogowaniecheckEdit";
            this.LogowaniecheckEdit.Properties.Caption = "Logowanie przy użyciu Active Directory";
            this.LogowaniecheckEdit.Size = new System.Drawing.Size(210, 20);
            this.LogowaniecheckEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 13);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "Nazwa grupy zawiera";
            // 
            // FiltrGrupytextEdit
            // 
            this.FiltrGrupytextEdit.Location = new System.Drawing.Point(120, 62);
            this.FiltrGrupytextEdit.Name = "FiltrGrupytextEdit";
            this.FiltrGrupytextEdit.Size = new System.Drawing.Size(110, 20);
            this.FiltrGrupytextEdit.TabIndex = 27;
            // 
            // WczytajGrupysimpleButton
            // 
            this.WczytajGrupysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            this.WczytajGrupysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WczytajGrupysimpleButton.Location = new System.Drawing.Point(236, 60);
            this.WczytajGrupysimpleButton.Name = "WczytajGrupysimpleButton";
            this.WczytajGrupysimpleButton.Size = new System.Drawing.Size(107, 23);
            this.WczytajGrupysimpleButton.TabIndex = 28;
            this.WczytajGrupysimpleButton.Text = "Wczytaj grupy";
            this.WczytajGrupysimpleButton.Click += new System.EventHandler(this.WczytajGrupysimpleButton_Click);
            // 
            // SynchronizacjaDomenaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 155);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SynchronizacjaDomenaFRM.IconOptions.Icon")));
            this.Name = "SynchronizacjaDomenaFRM";
            this.Text = "Synchronizacja z domeną NT";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupycomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrGrupytextEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit LogowaniecheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.ComboBoxEdit GrupycomboBoxEdit;
        private DevExpress.XtraEditors.SimpleButton SynchronizujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton SynchronizujzExcelsimpleButton;
        private DevExpress.XtraEditors.SimpleButton WczytajGrupysimpleButton;
        private DevExpress.XtraEditors.TextEdit FiltrGrupytextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
