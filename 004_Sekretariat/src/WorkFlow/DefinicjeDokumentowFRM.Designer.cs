namespace Sekretariat.WorkFlow
{
    partial class DefinicjeDokumentowFRM
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkich używane zasoby.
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinicjeDokumentowFRM));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.importsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ExportsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DefinicjegridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DefinicjeDokumentowgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GuidgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SymbolgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZablokowanagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MaskaNumeracjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DlaKontrahentowgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DlaPracownikowgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SeparatorgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PowiazaniebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefinicjegridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DefinicjeDokumentowgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.importsimpleButton);
            this.groupControl1.Controls.Add(this.ExportsimpleButton);
            this.groupControl1.Controls.Add(this.DefinicjegridControl);
            this.groupControl1.Controls.Add(this.PowiazaniebuttonEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(964, 313);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Definicje";
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(617, 24);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 23);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // importsimpleButton
            // 
            this.importsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.importsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow1up";
            this.importsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.importsimpleButton.Location = new System.Drawing.Point(884, 24);
            this.importsimpleButton.Name = "importsimpleButton";
            this.importsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.importsimpleButton.TabIndex = 42;
            this.importsimpleButton.Text = "import";
            this.importsimpleButton.Click += new System.EventHandler(this.importsimpleButton_Click);
            // 
            // ExportsimpleButton
            // 
            this.ExportsimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExportsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_arrow1down";
            this.ExportsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ExportsimpleButton.Location = new System.Drawing.Point(802, 24);
            this.ExportsimpleButton.Name = "ExportsimpleButton";
            this.ExportsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ExportsimpleButton.TabIndex = 41;
            this.ExportsimpleButton.Text = "export";
            this.ExportsimpleButton.Click += new System.EventHandler(this.ExportsimpleButton_Click);
            // 
            // DefinicjegridControl
            // 
            this.DefinicjegridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DefinicjegridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.DefinicjegridControl.Location = new System.Drawing.Point(5, 53);
            this.DefinicjegridControl.MainView = this.DefinicjeDokumentowgridView;
            this.DefinicjegridControl.Name = "DefinicjegridControl";
            this.DefinicjegridControl.Size = new System.Drawing.Size(954, 255);
            this.DefinicjegridControl.TabIndex = 40;
            this.DefinicjegridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DefinicjeDokumentowgridView});
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // DefinicjeDokumentowgridView
            // 
            this.DefinicjeDokumentowgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IdgridColumn,
            this.GuidgridColumn,
            this.NazwagridColumn,
            this.SymbolgridColumn,
            this.ZablokowanagridColumn,
            this.MaskaNumeracjigridColumn,
            this.DlaKontrahentowgridColumn,
            this.DlaPracownikowgridColumn,
            this.SeparatorgridColumn});
            this.DefinicjeDokumentowgridView.GridControl = this.DefinicjegridControl;
            this.DefinicjeDokumentowgridView.Name = "DefinicjeDokumentowgridView";
            this.DefinicjeDokumentowgridView.OptionsCustomization.AllowGroup = false;
            this.DefinicjeDokumentowgridView.OptionsDetail.EnableMasterViewMode = false;
            this.DefinicjeDokumentowgridView.OptionsView.ShowAutoFilterRow = true;
            this.DefinicjeDokumentowgridView.OptionsView.ShowGroupPanel = false;
            this.DefinicjeDokumentowgridView.DoubleClick += new System.EventHandler(this.DefinicjeDokumentowgridView_DoubleClick);
            // 
            // IdgridColumn
            // 
            this.IdgridColumn.Caption = "Id";
            this.IdgridColumn.FieldName = "Id";
            this.IdgridColumn.Name = "IdgridColumn";
            this.IdgridColumn.OptionsColumn.AllowEdit = false;
            // 
            // GuidgridColumn
            // 
            this.GuidgridColumn.Caption = "Guid";
            this.GuidgridColumn.FieldName = "Guid";
            this.GuidgridColumn.Name = "GuidgridColumn";
            this.GuidgridColumn.OptionsColumn.AllowEdit = false;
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
            // SymbolgridColumn
            // 
            this.SymbolgridColumn.Caption = "Symbol";
            this.SymbolgridColumn.FieldName = "Symbol";
            this.SymbolgridColumn.Name = "SymbolgridColumn";
            this.SymbolgridColumn.OptionsColumn.AllowEdit = false;
            this.SymbolgridColumn.Visible = true;
            this.SymbolgridColumn.VisibleIndex = 1;
            // 
            // ZablokowanagridColumn
            // 
            this.ZablokowanagridColumn.Caption = "Zablokowana";
            this.ZablokowanagridColumn.FieldName = "Zablokowana";
            this.ZablokowanagridColumn.Name = "ZablokowanagridColumn";
            this.ZablokowanagridColumn.OptionsColumn.AllowEdit = false;
            this.ZablokowanagridColumn.Visible = true;
            this.ZablokowanagridColumn.VisibleIndex = 2;
            // 
            // MaskaNumeracjigridColumn
            // 
            this.MaskaNumeracjigridColumn.Caption = "Maska";
            this.MaskaNumeracjigridColumn.FieldName = "MaskaNumeracji";
            this.MaskaNumeracjigridColumn.Name = "MaskaNumeracjigridColumn";
            this.MaskaNumeracjigridColumn.OptionsColumn.AllowEdit = false;
            this.MaskaNumeracjigridColumn.Visible = true;
            this.MaskaNumeracjigridColumn.VisibleIndex = 3;
            // 
            // DlaKontrahentowgridColumn
            // 
            this.DlaKontrahentowgridColumn.Caption = "Dla kontrahentów";
            this.DlaKontrahentowgridColumn.FieldName = "DlaKontrahentow";
            this.DlaKontrahentowgridColumn.Name = "DlaKontrahentowgridColumn";
            this.DlaKontrahentowgridColumn.OptionsColumn.AllowEdit = false;
            this.DlaKontrahentowgridColumn.Visible = true;
            this.DlaKontrahentowgridColumn.VisibleIndex = 5;
            // 
            // DlaPracownikowgridColumn
            // 
            this.DlaPracownikowgridColumn.Caption = "Dla pracowników";
            this.DlaPracownikowgridColumn.FieldName = "DlaPracownikow";
            this.DlaPracownikowgridColumn.Name = "DlaPracownikowgridColumn";
            this.DlaPracownikowgridColumn.OptionsColumn.AllowEdit = false;
            this.DlaPracownikowgridColumn.Visible = true;
            this.DlaPracownikowgridColumn.VisibleIndex = 6;
            // 
            // SeparatorgridColumn
            // 
            this.SeparatorgridColumn.Caption = "Separator";
            this.SeparatorgridColumn.FieldName = "Separator";
            this.SeparatorgridColumn.Name = "SeparatorgridColumn";
            this.SeparatorgridColumn.OptionsColumn.AllowEdit = false;
            this.SeparatorgridColumn.Visible = true;
            this.SeparatorgridColumn.VisibleIndex = 4;
            // 
            // PowiazaniebuttonEdit
            // 
            this.PowiazaniebuttonEdit.EditValue = "";
            this.PowiazaniebuttonEdit.Location = new System.Drawing.Point(5, 25);
            this.PowiazaniebuttonEdit.Name = "PowiazaniebuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_settings";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PowiazaniebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Edycja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Podgląd", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Modeluj format", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.PowiazaniebuttonEdit.Properties.ReadOnly = true;
            this.PowiazaniebuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PowiazaniebuttonEdit.Size = new System.Drawing.Size(99, 22);
            this.PowiazaniebuttonEdit.TabIndex = 39;
            this.PowiazaniebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PowiazaniebuttonEdit_ButtonClick);
            // 
            // DefinicjeDokumentowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 313);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DefinicjeDokumentowFRM.IconOptions.Icon")));
            this.Name = "DefinicjeDokumentowFRM";
            this.Text = "Definicje dokumentów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefinicjegridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DefinicjeDokumentowgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowiazaniebuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

       }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit PowiazaniebuttonEdit;
        private DevExpress.XtraGrid.GridControl DefinicjegridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DefinicjeDokumentowgridView;
        private DevExpress.XtraGrid.Columns.GridColumn IdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn GuidgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SymbolgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZablokowanagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MaskaNumeracjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DlaKontrahentowgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DlaPracownikowgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SeparatorgridColumn;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton ExportsimpleButton;
        private DevExpress.XtraEditors.SimpleButton importsimpleButton;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
    }
}
