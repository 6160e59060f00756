namespace Sekretariat.Administracja
{
    partial class ListaLicFRM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaLicFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.AktywujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ListaLicencjigridControl = new DevExpress.XtraGrid.GridControl();
            this.ListaLicencjigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lic_A = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lic_B = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lic_D = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lic_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.AktywujsimpleButton);
            this.groupControl1.Controls.Add(this.ListaLicencjigridControl);
            this.groupControl1.Location = new System.Drawing.Point(5, 5);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(580, 248);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Licencje";
            // 
            // AktywujsimpleButton
            // 
            this.AktywujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.AktywujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AktywujsimpleButton.Location = new System.Drawing.Point(8, 25);
            this.AktywujsimpleButton.Name = "AktywujsimpleButton";
            this.AktywujsimpleButton.Size = new System.Drawing.Size(111, 23);
            this.AktywujsimpleButton.TabIndex = 0;
            this.AktywujsimpleButton.Text = "Aktywuj";
            this.AktywujsimpleButton.Click += new System.EventHandler(this.AktywujsimpleButton_Click);
            // 
            // ListaLicencjigridControl
            // 
            this.ListaLicencjigridControl.Location = new System.Drawing.Point(8, 54);
            this.ListaLicencjigridControl.MainView = this.ListaLicencjigridView;
            this.ListaLicencjigridControl.Name = "ListaLicencjigridControl";
            this.ListaLicencjigridControl.Size = new System.Drawing.Size(566, 186);
            this.ListaLicencjigridControl.TabIndex = 1;
            this.ListaLicencjigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaLicencjigridView,
            this.gridView2});
            this.ListaLicencjigridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listagridControl_MouseDoubleClick);
            // 
            // ListaLicencjigridView
            // 
            this.ListaLicencjigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.lic_A,
            this.lic_B,
            this.lic_D,
            this.lic_id});
            this.ListaLicencjigridView.GridControl = this.ListaLicencjigridControl;
            this.ListaLicencjigridView.Name = "ListaLicencjigridView";
            this.ListaLicencjigridView.OptionsView.ShowGroupPanel = false;
            // 
            // lic_A
            // 
            this.lic_A.Caption = "Numer licencji";
            this.lic_A.FieldName = "lic_A";
            this.lic_A.Name = "lic_A";
            this.lic_A.OptionsColumn.AllowEdit = false;
            this.lic_A.Visible = true;
            this.lic_A.VisibleIndex = 0;
            this.lic_A.Width = 154;
            // 
            // lic_B
            // 
            this.lic_B.Caption = "Nazwa firmy";
            this.lic_B.FieldName = "lic_B";
            this.lic_B.Name = "lic_B";
            this.lic_B.OptionsColumn.AllowEdit = false;
            this.lic_B.Visible = true;
            this.lic_B.VisibleIndex = 1;
            this.lic_B.Width = 180;
            // 
            // lic_D
            // 
            this.lic_D.Caption = "Data ważności";
            this.lic_D.FieldName = "lic_D";
            this.lic_D.Name = "lic_D";
            this.lic_D.OptionsColumn.AllowEdit = false;
            this.lic_D.Visible = true;
            this.lic_D.VisibleIndex = 2;
            this.lic_D.Width = 128;
            // 
            // lic_id
            // 
            this.lic_id.Caption = "lic_id";
            this.lic_id.FieldName = "lic_Id";
            this.lic_id.Name = "lic_id";
            this.lic_id.OptionsColumn.AllowEdit = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.ListaLicencjigridControl;
            this.gridView2.Name = "gridView2";
            // 
            // ListaLicFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 262);
            this.Controls.Add(this.groupControl1);
            this.Name = "ListaLicFRM";
            this.Text = "Lista licencji";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton AktywujsimpleButton;
        private DevExpress.XtraGrid.GridControl ListaLicencjigridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaLicencjigridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn lic_A;
        private DevExpress.XtraGrid.Columns.GridColumn lic_B;
        private DevExpress.XtraGrid.Columns.GridColumn lic_D;
        private DevExpress.XtraGrid.Columns.GridColumn lic_id;
    }
}
