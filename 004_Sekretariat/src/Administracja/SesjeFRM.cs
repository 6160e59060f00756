/*
 * Shows session records in a read-only grid. The constructor builds the controls, opens a data
 * context with the connection string from Conf, reads every row of Sessions once and binds it to
 * the grid, which shows login and date columns.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public class SesjeFRM : MojaForma

    {
        private Main main;
        Base.Conf conf = new Conf();
        private Base.DataBase.BazaDataContext dc;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl SesjegridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView SesjegridView;
        private DevExpress.XtraGrid.Columns.GridColumn LogingridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;

        private System.ComponentModel.IContainer components = null;


        public SesjeFRM(Main main)
        {
            // Must run before the grid is used, because it creates SesjegridControl.
            InitializeComponent();
            this.main = main;

            dc = new Base.DataBase.BazaDataContext(conf.Polaczenie());

            // ToList reads all rows now, so the grid gets a fixed snapshot that does not refresh.
            var dane = dc.Sessions.ToList();
            SesjegridControl.DataSource = dane;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// The columns bind by FieldName to ses_Login and ses_Data. The date uses format "G": short
        /// date plus long time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SesjeFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SesjegridControl = new DevExpress.XtraGrid.GridControl();
            this.SesjegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LogingridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SesjegridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjegridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SesjegridControl);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(829, 341);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Lista aktywnych sesji";
            // 
            // SesjegridControl
            // 
            this.SesjegridControl.Location = new System.Drawing.Point(9, 25);
            this.SesjegridControl.MainView = this.SesjegridView;
            this.SesjegridControl.Name = "SesjegridControl";
            this.SesjegridControl.ShowOnlyPredefinedDetails = true;
            this.SesjegridControl.Size = new System.Drawing.Size(815, 311);
            this.SesjegridControl.TabIndex = 0;
            this.SesjegridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SesjegridView});
            // 
            // SesjegridView
            // 
            this.SesjegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LogingridColumn,
            this.DatagridColumn});
            this.SesjegridView.GridControl = this.SesjegridControl;
            this.SesjegridView.Name = "SesjegridView";
            this.SesjegridView.OptionsView.ShowGroupPanel = false;
            // 
            // LogingridColumn
            // 
            this.LogingridColumn.Caption = "Login";
            this.LogingridColumn.FieldName = "ses_Login";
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
            this.DatagridColumn.FieldName = "ses_Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 1;
            // 
            // SesjeFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 356);
            this.Controls.Add(this.groupControl1);
            this.Name = "SesjeFRM";
            this.Text = "Sesje";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SesjegridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SesjegridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
