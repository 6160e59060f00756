/*
 * Lists the calendars it is given and shows the photo of the focused one, refreshing it both on
 * creation and on every focus change. Pokaż passes the focused calendar to the TerminarzeFRM that
 * opened this form, through ZaznaczTerminarz, and then closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// The calendars shown in the scheduler with their kind, properties and photo; "Pokaż" leaves
    /// only the focused calendar checked in the scheduler.
    /// </summary>
    public class InfoTerminarzeFRM : MojaForma
    {
        /// <summary>
        /// The scheduler form to call back; this form only calls it and does not close it.
        /// </summary>
        private TerminarzeFRM terminarzeFRM;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView InfoTerminarzegridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajStrgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WlasciwoscigridColumn;
        private PictureEdit ZdjeciepictureEdit;
        private SimpleButton PokazsimpleButton;
        private SimpleButton ZamknijsimpleButton;

        public InfoTerminarzeFRM(List<Terminarz> terminarze, TerminarzeFRM terminarzeFRM)
        {
            InitializeComponent();
            this.terminarzeFRM = terminarzeFRM;
            gridControl.DataSource = terminarze;
            // Called once after binding, so the photo of the row focused at start shows without
            // waiting for a focus change.
            PokazZdjecie();
        }

        private void PokazZdjecie()
        {
            Terminarz t = (Terminarz)InfoTerminarzegridView.GetFocusedRow();
            // The stored bytes are decoded as an image; a missing row or a missing photo clears
            // the picture. Bytes that are not an image make Image.FromStream throw.
            ZdjeciepictureEdit.Image = t != null && t.Zdjecie != null ? Image.FromStream(new MemoryStream(t.Zdjecie)) : null;
        }

        private void InfoTerminarzegridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                PokazZdjecie();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PokazsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Terminarz t = (Terminarz)InfoTerminarzegridView.GetFocusedRow();
                // With no focused row the button does nothing and the form stays open.
                if (t != null)
                {
                    // The form closes only after ZaznaczTerminarz returns; if it throws, the error
                    // is shown and the form stays open.
                    terminarzeFRM.ZaznaczTerminarz(t);
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ZamknijsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.InfoTerminarzegridView = new GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajStrgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WlasciwoscigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZdjeciepictureEdit = new PictureEdit();
            this.PokazsimpleButton = new SimpleButton();
            this.ZamknijsimpleButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTerminarzegridView)).BeginInit();
            this.SuspendLayout();
            this.gridControl.Location = new Point(12, 12);
            this.gridControl.MainView = this.InfoTerminarzegridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(480, 300);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.InfoTerminarzegridView });
            this.InfoTerminarzegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.NazwagridColumn, this.RodzajStrgridColumn, this.WlasciwoscigridColumn });
            this.InfoTerminarzegridView.GridControl = this.gridControl;
            this.InfoTerminarzegridView.Name = "InfoTerminarzegridView";
            this.InfoTerminarzegridView.OptionsView.ShowGroupPanel = false;
            this.InfoTerminarzegridView.OptionsBehavior.Editable = false;
            this.InfoTerminarzegridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.InfoTerminarzegridView_FocusedRowChanged);
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            this.RodzajStrgridColumn.Caption = "Rodzaj";
            this.RodzajStrgridColumn.FieldName = "RodzajStr";
            this.RodzajStrgridColumn.Name = "RodzajStrgridColumn";
            this.RodzajStrgridColumn.Visible = true;
            this.RodzajStrgridColumn.VisibleIndex = 1;
            this.WlasciwoscigridColumn.Caption = "Właściwości";
            this.WlasciwoscigridColumn.FieldName = "Wlasciwosci";
            this.WlasciwoscigridColumn.Name = "WlasciwoscigridColumn";
            this.WlasciwoscigridColumn.Visible = true;
            this.WlasciwoscigridColumn.VisibleIndex = 2;
            this.ZdjeciepictureEdit.Location = new Point(500, 12);
            this.ZdjeciepictureEdit.Name = "ZdjeciepictureEdit";
            this.ZdjeciepictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.ZdjeciepictureEdit.Size = new Size(200, 200);
            this.ZdjeciepictureEdit.TabIndex = 1;
            this.PokazsimpleButton.Location = new Point(500, 260);
            this.PokazsimpleButton.Name = "PokazsimpleButton";
            this.PokazsimpleButton.Size = new Size(200, 23);
            this.PokazsimpleButton.TabIndex = 2;
            this.PokazsimpleButton.Text = "Pokaż w terminarzu";
            this.PokazsimpleButton.Click += new EventHandler(this.PokazsimpleButton_Click);
            this.ZamknijsimpleButton.Location = new Point(500, 289);
            this.ZamknijsimpleButton.Name = "ZamknijsimpleButton";
            this.ZamknijsimpleButton.Size = new Size(200, 23);
            this.ZamknijsimpleButton.TabIndex = 3;
            this.ZamknijsimpleButton.Text = "Zamknij";
            this.ZamknijsimpleButton.Click += new EventHandler(this.ZamknijsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(712, 324);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ZdjeciepictureEdit);
            this.Controls.Add(this.PokazsimpleButton);
            this.Controls.Add(this.ZamknijsimpleButton);
            this.Name = "InfoTerminarzeFRM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Informacje o terminarzach";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoTerminarzegridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
