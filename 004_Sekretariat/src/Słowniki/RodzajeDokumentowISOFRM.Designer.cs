namespace Sekretariat.Słowniki
{
    partial class RodzajeDokumentowISOFRM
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
            // Only designer components are disposed here; the dictionary object held by the form
            // is not.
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RodzajeDokumentowISOFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GrupygridControl = new DevExpress.XtraGrid.GridControl();
            this.GrupygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.KasabuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrupygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.GrupygridControl);
            this.groupControl1.Controls.Add(this.KasabuttonEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(546, 280);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "ISO";
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(466, 24);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 61;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(385, 24);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 60;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // GrupygridControl
            // 
            this.GrupygridControl.Location = new System.Drawing.Point(5, 54);
            this.GrupygridControl.MainView = this.GrupygridView;
            this.GrupygridControl.Name = "GrupygridControl";
            this.GrupygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.GrupygridControl.Size = new System.Drawing.Size(536, 214);
            this.GrupygridControl.TabIndex = 59;
            this.GrupygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrupygridView});
            // 
            // GrupygridView
            // 
            this.GrupygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.GrupygridView.GridControl = this.GrupygridControl;
            this.GrupygridView.Name = "GrupygridView";
            this.GrupygridView.OptionsView.ShowDetailButtons = false;
            this.GrupygridView.OptionsView.ShowGroupPanel = false;
            this.GrupygridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GrupygridView_RowUpdated);
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.ColumnEdit = this.repositoryItemTextEdit1;
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 150;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // KasabuttonEdit
            // 
            this.KasabuttonEdit.EditValue = "";
            this.KasabuttonEdit.Location = new System.Drawing.Point(5, 25);
            this.KasabuttonEdit.Name = "KasabuttonEdit";
            editorButtonImageOptions9.EnableTransparency = false;
            editorButtonImageOptions9.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions10.EnableTransparency = false;
            editorButtonImageOptions10.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions10.SvgImageSize = new System.Drawing.Size(16, 16);
            this.KasabuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.KasabuttonEdit.Properties.ReadOnly = true;
            this.KasabuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.KasabuttonEdit.Size = new System.Drawing.Size(50, 24);
            this.KasabuttonEdit.TabIndex = 58;
            this.KasabuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KasabuttonEdit_ButtonClick);
            // 
            // RodzajeDokumentowISOFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 280);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RodzajeDokumentowISOFRM.IconOptions.Icon")));
            this.Name = "RodzajeDokumentowISOFRM";
            this.Text = "Rodzaje dokumentów ISO";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrupygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KasabuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl GrupygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GrupygridView;
        private DevExpress.XtraEditors.ButtonEdit KasabuttonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
