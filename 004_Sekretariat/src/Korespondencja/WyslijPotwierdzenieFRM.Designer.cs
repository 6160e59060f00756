namespace Sekretariat.Korespondencja {
    partial class WyslijPotwierdzenieFRM {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WyslijPotwierdzenieFRM));
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.WyslijpotwierdzeniegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EmailgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijpotwierdzeniegridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(388, 4);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 15;
            this.ZapiszsimpleButton.Text = "OK.";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(4, 32);
            this.gridControl1.MainView = this.WyslijpotwierdzeniegridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(460, 218);
            this.gridControl1.TabIndex = 17;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WyslijpotwierdzeniegridView});
            // 
            // WyslijpotwierdzeniegridView
            // 
            this.WyslijpotwierdzeniegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.EmailgridColumn,
            this.gridColumn2});
            this.WyslijpotwierdzeniegridView.GridControl = this.gridControl1;
            this.WyslijpotwierdzeniegridView.Name = "WyslijpotwierdzeniegridView";
            this.WyslijpotwierdzeniegridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Operator";
            this.gridColumn1.FieldName = "Ope";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // EmailgridColumn
            // 
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.OptionsColumn.AllowEdit = false;
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Status";
            this.gridColumn2.FieldName = "Status";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // WyslijPotwierdzenieFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 261);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ZapiszsimpleButton);
            this.Name = "WyslijPotwierdzenieFRM";
            this.Text = "Potwierdzenie";
            this.Load += new System.EventHandler(this.WyslijPotwierdzenieFRM_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WyslijPotwierdzenieFRM_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyslijpotwierdzeniegridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ZapiszsimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView WyslijpotwierdzeniegridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn EmailgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

    }
}
