/*
 * Shows the Terminarz items of a ListaTerminarzy in a read-only grid with New, Edit and Delete
 * buttons. Bindowanie builds a fresh list and binds its View to the grid, both at construction and
 * on F5. New and Edit open a TerminarzFRM as an MDI child of main and pass this form along. Delete
 * asks for confirmation, then hands the focused row to the list. Handlers route exceptions to
 * ShowDialogInfo.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    public class TerminarzeListaFRM : MojaForma
    {
        new IContainer components = null;
        /// <summary>
        /// Replaced on every Bindowanie, so a reference taken before a refresh points to the old
        /// instance.
        /// </summary>
        public ListaTerminarzy Lista { get { return lista; } }

        Main main;
        private SimpleButton UsuńsimpleButton;
        private SimpleButton EdycjasimpleButton;
        private SimpleButton NowaksimpleButton;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private GridView ListaTerminarzygridView;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajStrgridColumn;
        private ListaTerminarzy lista;

        public TerminarzeListaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // Runs after InitializeComponent because it assigns gridControl.DataSource.
            Bindowanie();
        }

        public void Bindowanie()
        {
            try
            {
                lista = new ListaTerminarzy();
                gridControl.DataSource = lista.View;
            }
            catch(Exception e)
            {
                // If the list cannot be built, lista and the grid keep their previous source.
                ShowDialogInfo(e);
            }
        }

        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                TerminarzFRM rpt = new TerminarzFRM(main, this);
                // Show is non-modal, so the list stays usable while the editor is open.
                rpt.MdiParent = main;
                rpt.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsuńsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedRow gives null when no row is focused, for example on an empty grid,
                // so the click then does nothing.
                Terminarz value = (Terminarz)ListaTerminarzygridView.GetFocusedRow();

                if (value != null)
                {
                    if(MsgYesNo("Czy na pewno usunąć terminarz " + value.Nazwa + " ?") == DialogResult.Yes)
                    {
                        lista.UsunTerminarz(value);
                    }
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Terminarz value = (Terminarz)ListaTerminarzygridView.GetFocusedRow();

                if (value != null)
                {
                    TerminarzFRM rpt = new TerminarzFRM(main, this, value);
                    rpt.MdiParent = main;
                    rpt.Show();
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the Edit path, including its null check.
            EdycjasimpleButton_Click(sender, e);
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            // The base key handling runs first, then F5 reloads the whole list.
            if (e.KeyCode == Keys.F5) Bindowanie();
        }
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.ListaTerminarzygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajStrgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsuńsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaTerminarzygridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.UsuńsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(620, 335);
            this.groupControl1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.ListaTerminarzygridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(598, 273);
            this.gridControl.TabIndex = 29;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaTerminarzygridView});
            // 
            // ListaTerminarzygridView
            // 
            this.ListaTerminarzygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn,
            this.RodzajStrgridColumn});
            this.ListaTerminarzygridView.GridControl = this.gridControl;
            this.ListaTerminarzygridView.Name = "ListaTerminarzygridView";
            this.ListaTerminarzygridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaTerminarzygridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaTerminarzygridView.OptionsView.ShowGroupPanel = false;
            this.ListaTerminarzygridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            // RodzajStrgridColumn
            // 
            this.RodzajStrgridColumn.Caption = "Rodzaj";
            this.RodzajStrgridColumn.FieldName = "RodzajStr";
            this.RodzajStrgridColumn.Name = "RodzajStrgridColumn";
            this.RodzajStrgridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajStrgridColumn.Visible = true;
            this.RodzajStrgridColumn.VisibleIndex = 1;
            // 
            // UsuńsimpleButton
            // 
            this.UsuńsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsuńsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsuńsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsuńsimpleButton.Name = "UsuńsimpleButton";
            this.UsuńsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsuńsimpleButton.TabIndex = 28;
            this.UsuńsimpleButton.Text = "Usuń";
            this.UsuńsimpleButton.Click += new System.EventHandler(this.UsuńsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 27;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 26;
            this.NowaksimpleButton.Text = "Nowy";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // TerminarzeListaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 335);
            this.Controls.Add(this.groupControl1);
            this.Name = "TerminarzeListaFRM";
            this.Text = "Lista terminarzy";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaTerminarzygridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
