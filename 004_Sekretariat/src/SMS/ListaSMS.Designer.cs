namespace Sekretariat.SMS
{
    partial class ListaSMS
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.StatusgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.OkresDodateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OkresOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ListagridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaSMSgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WiadomoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZleconaDatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWyslaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListagridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaSMSgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusgridColumn
            // 
            this.StatusgridColumn.Caption = "Status";
            this.StatusgridColumn.FieldName = "StatusOpis";
            this.StatusgridColumn.Name = "StatusgridColumn";
            this.StatusgridColumn.OptionsColumn.AllowEdit = false;
            this.StatusgridColumn.Visible = true;
            this.StatusgridColumn.VisibleIndex = 4;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.OkresDodateEdit);
            this.groupControl1.Controls.Add(this.OkresOddateEdit);
            this.groupControl1.Controls.Add(this.ListagridControl);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(853, 346);
            this.groupControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(198, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Okres do";
            // 
            // OkresDodateEdit
            // 
            this.OkresDodateEdit.EditValue = null;
            this.OkresDodateEdit.Location = new System.Drawing.Point(247, 35);
            this.OkresDodateEdit.Name = "OkresDodateEdit";
            this.OkresDodateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresDodateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresDodateEdit.Size = new System.Drawing.Size(131, 20);
            this.OkresDodateEdit.TabIndex = 4;
            this.OkresDodateEdit.EditValueChanged += new System.EventHandler(this.OkresDodateEdit_EditValueChanged);
            // 
            // OkresOddateEdit
            // 
            this.OkresOddateEdit.EditValue = null;
            this.OkresOddateEdit.Location = new System.Drawing.Point(63, 35);
            this.OkresOddateEdit.Name = "OkresOddateEdit";
            this.OkresOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OkresOddateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.OkresOddateEdit.Size = new System.Drawing.Size(129, 20);
            this.OkresOddateEdit.TabIndex = 3;
            this.OkresOddateEdit.EditValueChanged += new System.EventHandler(this.OkresOddateEdit_EditValueChanged);
            // 
            // ListagridControl
            // 
            this.ListagridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListagridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.ListagridControl.Location = new System.Drawing.Point(5, 61);
            this.ListagridControl.MainView = this.ListaSMSgridView;
            this.ListagridControl.Name = "ListagridControl";
            this.ListagridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.ListagridControl.Size = new System.Drawing.Size(843, 280);
            this.ListagridControl.TabIndex = 2;
            this.ListagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaSMSgridView});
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
            // ListaSMSgridView
            // 
            this.ListaSMSgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KontrahentgridColumn,
            this.OdgridColumn,
            this.DogridColumn,
            this.WiadomoscgridColumn,
            this.StatusgridColumn,
            this.ZleconaDatagridColumn,
            this.DataWyslaniagridColumn});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.StatusgridColumn;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "oczekuje";
            this.ListaSMSgridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.ListaSMSgridView.GridControl = this.ListagridControl;
            this.ListaSMSgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaSMSgridView.Name = "ListaSMSgridView";
            // 
            // KontrahentgridColumn
            // 
            this.KontrahentgridColumn.Caption = "Kontrahent";
            this.KontrahentgridColumn.FieldName = "Kontrahent";
            this.KontrahentgridColumn.Name = "KontrahentgridColumn";
            this.KontrahentgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentgridColumn.Visible = true;
            this.KontrahentgridColumn.VisibleIndex = 0;
            // 
            // OdgridColumn
            // 
            this.OdgridColumn.Caption = "Od";
            this.OdgridColumn.FieldName = "Od";
            this.OdgridColumn.Name = "OdgridColumn";
            this.OdgridColumn.OptionsColumn.AllowEdit = false;
            this.OdgridColumn.Visible = true;
            this.OdgridColumn.VisibleIndex = 1;
            // 
            // DogridColumn
            // 
            this.DogridColumn.Caption = "Do";
            this.DogridColumn.FieldName = "Do";
            this.DogridColumn.Name = "DogridColumn";
            this.DogridColumn.OptionsColumn.AllowEdit = false;
            this.DogridColumn.Visible = true;
            this.DogridColumn.VisibleIndex = 2;
            // 
            // WiadomoscgridColumn
            // 
            this.WiadomoscgridColumn.Caption = "Wiadomość";
            this.WiadomoscgridColumn.FieldName = "Text";
            this.WiadomoscgridColumn.Name = "WiadomoscgridColumn";
            this.WiadomoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WiadomoscgridColumn.Visible = true;
            this.WiadomoscgridColumn.VisibleIndex = 3;
            // 
            // ZleconaDatagridColumn
            // 
            this.ZleconaDatagridColumn.Caption = "Zlecona data wysyłki";
            this.ZleconaDatagridColumn.FieldName = "ZleconaDataWysylki";
            this.ZleconaDatagridColumn.Name = "ZleconaDatagridColumn";
            this.ZleconaDatagridColumn.OptionsColumn.AllowEdit = false;
            this.ZleconaDatagridColumn.Visible = true;
            this.ZleconaDatagridColumn.VisibleIndex = 5;
            // 
            // DataWyslaniagridColumn
            // 
            this.DataWyslaniagridColumn.Caption = "Data wysłania";
            this.DataWyslaniagridColumn.FieldName = "DataWyslania";
            this.DataWyslaniagridColumn.Name = "DataWyslaniagridColumn";
            this.DataWyslaniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWyslaniagridColumn.Visible = true;
            this.DataWyslaniagridColumn.VisibleIndex = 6;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Okres od";
            // 
            // ListaSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 346);
            this.Controls.Add(this.groupControl1);
            this.Name = "ListaSMS";
            this.Text = "Lista SMS";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresDodateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkresOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListagridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaSMSgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl ListagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaSMSgridView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit OkresDodateEdit;
        private DevExpress.XtraEditors.DateEdit OkresOddateEdit;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WiadomoscgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StatusgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ZleconaDatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWyslaniagridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
    }
}
