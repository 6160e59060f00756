namespace Sekretariat.Wyjscie
{
    partial class WyjscieFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyjscieFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgólnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.MenuKontrahentbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.KontrahentnikmemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.KontrahentkalabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.WcelutextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PlanowanypowrotdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DataWyjsciadateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgólnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentnikmemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WcelutextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowanypowrotdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowanypowrotdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWyjsciadateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWyjsciadateEdit.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(482, 5);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 21;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(563, 5);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 22;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 11);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgólnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(640, 181);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgólnextraTabPage});
            // 
            // OgólnextraTabPage
            // 
            this.OgólnextraTabPage.Controls.Add(this.groupControl2);
            this.OgólnextraTabPage.Name = "OgólnextraTabPage";
            this.OgólnextraTabPage.Size = new System.Drawing.Size(638, 156);
            this.OgólnextraTabPage.Text = "Ogólne";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.MenuKontrahentbuttonEdit);
            this.groupControl2.Controls.Add(this.KontrahentnikmemoEdit);
            this.groupControl2.Controls.Add(this.KontrahentkalabelControl);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.WcelutextEdit);
            this.groupControl2.Controls.Add(this.PlanowanypowrotdateEdit);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.DataWyjsciadateEdit);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(638, 156);
            this.groupControl2.TabIndex = 0;
            // 
            // MenuKontrahentbuttonEdit
            // 
            this.MenuKontrahentbuttonEdit.EditValue = "";
            this.MenuKontrahentbuttonEdit.Location = new System.Drawing.Point(303, 76);
            this.MenuKontrahentbuttonEdit.Name = "MenuKontrahentbuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenuKontrahentbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj ", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenuKontrahentbuttonEdit.Properties.ReadOnly = true;
            this.MenuKontrahentbuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.MenuKontrahentbuttonEdit.Size = new System.Drawing.Size(27, 24);
            this.MenuKontrahentbuttonEdit.TabIndex = 60;
            this.MenuKontrahentbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenuKontrahentbuttonEdit_ButtonClick);
            // 
            // KontrahentnikmemoEdit
            // 
            this.KontrahentnikmemoEdit.Location = new System.Drawing.Point(73, 77);
            this.KontrahentnikmemoEdit.Name = "KontrahentnikmemoEdit";
            this.KontrahentnikmemoEdit.Properties.MaxLength = 240;
            this.KontrahentnikmemoEdit.Properties.ReadOnly = true;
            this.KontrahentnikmemoEdit.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.KontrahentnikmemoEdit.Size = new System.Drawing.Size(224, 62);
            this.KontrahentnikmemoEdit.TabIndex = 59;
            // 
            // KontrahentkalabelControl
            // 
            this.KontrahentkalabelControl.Location = new System.Drawing.Point(16, 78);
            this.KontrahentkalabelControl.Name = "KontrahentkalabelControl";
            this.KontrahentkalabelControl.Size = new System.Drawing.Size(54, 13);
            this.KontrahentkalabelControl.TabIndex = 58;
            this.KontrahentkalabelControl.Text = "Kontrahent";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "Cel wyjazdu";
            // 
            // WcelutextEdit
            // 
            this.WcelutextEdit.Location = new System.Drawing.Point(73, 51);
            this.WcelutextEdit.Name = "WcelutextEdit";
            this.WcelutextEdit.Properties.MaxLength = 200;
            this.WcelutextEdit.Size = new System.Drawing.Size(555, 20);
            this.WcelutextEdit.TabIndex = 56;
            // 
            // PlanowanypowrotdateEdit
            // 
            this.PlanowanypowrotdateEdit.EditValue = null;
            this.PlanowanypowrotdateEdit.Location = new System.Drawing.Point(287, 25);
            this.PlanowanypowrotdateEdit.Name = "PlanowanypowrotdateEdit";
            this.PlanowanypowrotdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlanowanypowrotdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PlanowanypowrotdateEdit.Properties.DisplayFormat.FormatString = "g";
            this.PlanowanypowrotdateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowanypowrotdateEdit.Properties.EditFormat.FormatString = "g";
            this.PlanowanypowrotdateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PlanowanypowrotdateEdit.Properties.Mask.EditMask = "g";
            this.PlanowanypowrotdateEdit.Size = new System.Drawing.Size(113, 20);
            this.PlanowanypowrotdateEdit.TabIndex = 49;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(192, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(89, 13);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "Planowany powrót";
            // 
            // DataWyjsciadateEdit
            // 
            this.DataWyjsciadateEdit.EditValue = null;
            this.DataWyjsciadateEdit.Location = new System.Drawing.Point(73, 25);
            this.DataWyjsciadateEdit.Name = "DataWyjsciadateEdit";
            this.DataWyjsciadateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWyjsciadateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWyjsciadateEdit.Properties.DisplayFormat.FormatString = "g";
            this.DataWyjsciadateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataWyjsciadateEdit.Properties.EditFormat.FormatString = "g";
            this.DataWyjsciadateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataWyjsciadateEdit.Properties.Mask.EditMask = "g";
            this.DataWyjsciadateEdit.Size = new System.Drawing.Size(113, 20);
            this.DataWyjsciadateEdit.TabIndex = 47;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "Data wyjścia";
            // 
            // WyjscieFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 270);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Controls.Add(this.AnulujsimpleButton);
            this.Controls.Add(this.xtraTabControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WyjscieFRM.IconOptions.Icon")));
            this.Name = "WyjscieFRM";
            this.Text = "Wyjscie";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgólnextraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuKontrahentbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontrahentnikmemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WcelutextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowanypowrotdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanowanypowrotdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWyjsciadateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWyjsciadateEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgólnextraTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit WcelutextEdit;
        private DevExpress.XtraEditors.DateEdit PlanowanypowrotdateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit DataWyjsciadateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit MenuKontrahentbuttonEdit;
        private DevExpress.XtraEditors.MemoEdit KontrahentnikmemoEdit;
        private DevExpress.XtraEditors.LabelControl KontrahentkalabelControl;
    }
}
