using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace Sekretariat.Start
{
    /// <summary>
    /// Read-only list of logins (SessionHistory, written by the CreateSession procedure), newest
    /// first.
    /// </summary>
    public class HistoriaSesjeFRM : MojaForma
    {
        private Main main;
        private Base.DataBase.BazaDataContext dc;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl HistoriagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView HistoriagridView;
        private DevExpress.XtraGrid.Columns.GridColumn LogingridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private System.ComponentModel.IContainer components = null;

        public HistoriaSesjeFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            dc = new Base.DataBase.BazaDataContext();
            HistoriagridControl.DataSource = dc.SessionHistories.OrderByDescending(o => o.Data).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.HistoriagridControl = new DevExpress.XtraGrid.GridControl();
            this.HistoriagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LogingridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.HistoriagridControl);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Historia logowania";
            // 
            // HistoriagridControl
            // 
            this.HistoriagridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoriagridControl.MainView = this.HistoriagridView;
            this.HistoriagridControl.Name = "HistoriagridControl";
            this.HistoriagridControl.TabIndex = 0;
            this.HistoriagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.HistoriagridView});
            // 
            // HistoriagridView
            // 
            this.HistoriagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LogingridColumn,
            this.DatagridColumn});
            this.HistoriagridView.GridControl = this.HistoriagridControl;
            this.HistoriagridView.Name = "HistoriagridView";
            this.HistoriagridView.OptionsView.ShowGroupPanel = false;
            // 
            // LogingridColumn
            // 
            this.LogingridColumn.Caption = "Login";
            this.LogingridColumn.FieldName = "Login";
            this.LogingridColumn.Name = "LogingridColumn";
            this.LogingridColumn.OptionsColumn.AllowEdit = false;
            this.LogingridColumn.Visible = true;
            this.LogingridColumn.VisibleIndex = 0;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.DisplayFormat.FormatString = "G";
            this.DatagridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 1;
            // 
            // HistoriaSesjeFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.groupControl1);
            this.Name = "HistoriaSesjeFRM";
            this.Text = "Historia logowania";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HistoriagridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
