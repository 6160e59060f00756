namespace Sekretariat.Base
{
    partial class ZalacznikiControl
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalacznikiControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.SkanujSQLbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.SkanerbuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl();
            this.DokumentyZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.SkanujSQLbuttonEdit);
            this.groupControl2.Controls.Add(this.SkanerbuttonEdit);
            this.groupControl2.Controls.Add(this.ZalacznikigridControl);
            this.groupControl2.Controls.Add(this.MenubuttonEdit);
            this.groupControl2.Location = new System.Drawing.Point(7, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(691, 413);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Lista załączników";
            // 
            // SkanujSQLbuttonEdit
            // 
            this.SkanujSQLbuttonEdit.EditValue = "Skanuj do bazy SQL";
            this.SkanujSQLbuttonEdit.Location = new System.Drawing.Point(309, 25);
            this.SkanujSQLbuttonEdit.Name = "SkanujSQLbuttonEdit";
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanujSQLbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Skanuj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Skanuj do bazy SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SkanujSQLbuttonEdit.Properties.ReadOnly = true;
            this.SkanujSQLbuttonEdit.Size = new System.Drawing.Size(130, 24);
            this.SkanujSQLbuttonEdit.TabIndex = 35;
            this.SkanujSQLbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanujSQLbuttonEdit_ButtonClick);
            // 
            // SkanerbuttonEdit
            // 
            this.SkanerbuttonEdit.EditValue = "Skanuj do pliku";
            this.SkanerbuttonEdit.Location = new System.Drawing.Point(200, 25);
            this.SkanerbuttonEdit.Name = "SkanerbuttonEdit";
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/electronics_scanner";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SkanerbuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Plik", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Skanuj do pliku", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.SkanerbuttonEdit.Properties.ReadOnly = true;
            this.SkanerbuttonEdit.Size = new System.Drawing.Size(103, 24);
            this.SkanerbuttonEdit.TabIndex = 34;
            this.SkanerbuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkanerbuttonEdit_ButtonClick);
            // 
            // ZalacznikigridControl
            // 
            this.ZalacznikigridControl.AllowDrop = true;
            this.ZalacznikigridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZalacznikigridControl.Location = new System.Drawing.Point(6, 53);
            this.ZalacznikigridControl.MainView = this.DokumentyZalacznikigridView;
            this.ZalacznikigridControl.Name = "ZalacznikigridControl";
            this.ZalacznikigridControl.Size = new System.Drawing.Size(680, 355);
            this.ZalacznikigridControl.TabIndex = 33;
            this.ZalacznikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DokumentyZalacznikigridView});
            this.ZalacznikigridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragDrop);
            this.ZalacznikigridControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.ZalacznikigridControl_DragEnter);
            // 
            // DokumentyZalacznikigridView
            // 
            this.DokumentyZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.DokumentyZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.DokumentyZalacznikigridView.Name = "DokumentyZalacznikigridView";
            this.DokumentyZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.DokumentyZalacznikigridView.DoubleClick += new System.EventHandler(this.DokumentyZalacznikigridView_DoubleClick);
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.AllowDrop = true;
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(6, 25);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_addcircled";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.EnableTransparency = false;
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions5.EnableTransparency = false;
            editorButtonImageOptions5.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions6.EnableTransparency = false;
            editorButtonImageOptions6.ImageUri.Uri = "icon%20builder/weather_lightning";
            editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions7.ImageUri.Uri = "icon%20builder/business_world";
            editorButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions8.ImageUri.Uri = "save/save";
            editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions9.ImageUri.Uri = "save/saveall";
            editorButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "DodajD", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj załącznik na dysku", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Dodaj załącznik SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Uruchom", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Uruchom", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "WWW", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Dodaj adresy www załaczników z Archiwum", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "Zapisz", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Zapisz wszystkie", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Zapisz wszystkie", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(188, 24);
            this.MenubuttonEdit.TabIndex = 32;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // ZalacznikiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupControl2);
            this.Name = "ZalacznikiControl";
            this.Size = new System.Drawing.Size(701, 419);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SkanujSQLbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkanerbuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZalacznikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentyZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DokumentyZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        public DevExpress.XtraEditors.ButtonEdit SkanerbuttonEdit;
        public DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        public DevExpress.XtraEditors.ButtonEdit SkanujSQLbuttonEdit;
    }
}
