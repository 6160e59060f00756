namespace Sekretariat.Słowniki
{
    partial class DzialyFRM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DzialyFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.OperatorzygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LogingridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImiegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwiskogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DzialygridControl = new DevExpress.XtraGrid.GridControl();
            this.DzialygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorzygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialygridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // OperatorzygridView
            // 
            this.OperatorzygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LogingridColumn,
            this.ImiegridColumn,
            this.NazwiskogridColumn,
            this.EmailgridColumn});
            this.OperatorzygridView.GridControl = this.DzialygridControl;
            this.OperatorzygridView.Name = "OperatorzygridView";
            this.OperatorzygridView.OptionsDetail.ShowDetailTabs = false;
            this.OperatorzygridView.OptionsView.ShowDetailButtons = false;
            this.OperatorzygridView.OptionsView.ShowGroupPanel = false;
            this.OperatorzygridView.ViewCaption = "Operatorzy";
            // 
            // LogingridColumn
            // 
            this.LogingridColumn.Caption = "Kod";
            this.LogingridColumn.FieldName = "Kod";
            this.LogingridColumn.Name = "LogingridColumn";
            this.LogingridColumn.OptionsColumn.AllowEdit = false;
            this.LogingridColumn.OptionsColumn.AllowFocus = false;
            this.LogingridColumn.Visible = true;
            this.LogingridColumn.VisibleIndex = 0;
            // 
            // ImiegridColumn
            // 
            this.ImiegridColumn.Caption = "Imię";
            this.ImiegridColumn.FieldName = "Imie";
            this.ImiegridColumn.Name = "ImiegridColumn";
            this.ImiegridColumn.OptionsColumn.AllowEdit = false;
            this.ImiegridColumn.OptionsColumn.AllowFocus = false;
            this.ImiegridColumn.Visible = true;
            this.ImiegridColumn.VisibleIndex = 1;
            // 
            // NazwiskogridColumn
            // 
            this.NazwiskogridColumn.Caption = "NazwiskogridColumn";
            this.NazwiskogridColumn.Name = "NazwiskogridColumn";
            this.NazwiskogridColumn.OptionsColumn.AllowEdit = false;
            this.NazwiskogridColumn.OptionsColumn.AllowFocus = false;
            // 
            // EmailgridColumn
            // 
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.OptionsColumn.AllowEdit = false;
            this.EmailgridColumn.OptionsColumn.AllowFocus = false;
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 2;
            // 
            // DzialygridControl
            // 
            this.DzialygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            gridLevelNode1.LevelTemplate = this.OperatorzygridView;
            gridLevelNode1.RelationName = "Operatorzies";
            this.DzialygridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DzialygridControl.Location = new System.Drawing.Point(5, 53);
            this.DzialygridControl.MainView = this.DzialygridView;
            this.DzialygridControl.Name = "DzialygridControl";
            this.DzialygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.DzialygridControl.Size = new System.Drawing.Size(589, 238);
            this.DzialygridControl.TabIndex = 65;
            this.DzialygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DzialygridView,
            this.gridView2,
            this.OperatorzygridView});
            // 
            // DzialygridView
            // 
            this.DzialygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn});
            this.DzialygridView.GridControl = this.DzialygridControl;
            this.DzialygridView.Name = "DzialygridView";
            this.DzialygridView.OptionsView.ShowGroupPanel = false;
            this.DzialygridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.DzialygridView_RowUpdated);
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
            // gridView2
            // 
            this.gridView2.GridControl = this.DzialygridControl;
            this.gridView2.Name = "gridView2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.PrzypiszsimpleButton);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.DzialygridControl);
            this.groupControl1.Controls.Add(this.buttonEdit);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(603, 310);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista";
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(71, 24);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.PrzypiszsimpleButton.TabIndex = 68;
            this.PrzypiszsimpleButton.Text = "Przypisz";
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.PrzypiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(519, 24);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 67;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(438, 24);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 66;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.EditValue = "";
            this.buttonEdit.Location = new System.Drawing.Point(5, 25);
            this.buttonEdit.Name = "buttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.buttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit.Properties.ReadOnly = true;
            this.buttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit.Size = new System.Drawing.Size(51, 24);
            this.buttonEdit.TabIndex = 60;
            this.buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ButtonClick);
            // 
            // DzialyFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 310);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DzialyFRM.IconOptions.Icon")));
            this.Name = "DzialyFRM";
            this.Text = "Działy";
            ((System.ComponentModel.ISupportInitialize)(this.OperatorzygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialygridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DzialygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit;
        private DevExpress.XtraGrid.GridControl DzialygridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView DzialygridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton AnulujsimpleButton;
        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraEditors.SimpleButton PrzypiszsimpleButton;
        private DevExpress.XtraGrid.Views.Grid.GridView OperatorzygridView;
        private DevExpress.XtraGrid.Columns.GridColumn LogingridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ImiegridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwiskogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EmailgridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

    }
}
