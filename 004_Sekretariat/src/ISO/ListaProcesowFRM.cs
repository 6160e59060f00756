/*
 * Shows a list of Procesy rows, built for the logged-in operator, in a DevExpress grid, with new,
 * edit, preview and delete actions on the focused row. The constructor picks one of two modes:
 * standalone, or with a KsiegaJakosciFRM owner, where Przypisz and double-click hand the focused
 * process to that owner and close the list. WczytajDane builds a fresh ListaProcesowClass, binds
 * its View and calls Prawa, which rearranges the buttons by mode and operator rights. WygladListy
 * then passes the initialized view and operator to OrganizatorListy.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using DevExpress.Utils.Menu;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sekretariat.ISO
{
    public class ListaProcesowFRM : MojaForma
    {
        Main main;
        /// <summary>
        /// Replaced on each WczytajDane call, so deletes go to the list currently bound to the
        /// grid.
        /// </summary>
        ListaProcesowClass lista;
        /// <summary>
        /// Null unless the second constructor was used; when set, double-click and Przypisz assign
        /// instead of edit, and previews open outside the MDI parent.
        /// </summary>
        KsiegaJakosciFRM ksiegaJakosciFRM;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaProcesowgridView;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OpisgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataZalozeniagridColumn;
        private DevExpress.XtraEditors.SimpleButton PodglądsimpleButton;
        private DevExpress.XtraEditors.SimpleButton PrzypiszsimpleButton;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private System.ComponentModel.IContainer components = null;

        public ListaProcesowFRM(Main main)
        {
            InitializeComponent();
            this.main = main;

            // Data and Prawa come first, so WygladListy works on the bound, rearranged grid.
            WczytajDane();

            WygladListy();
        }

        public ListaProcesowFRM(Main main, KsiegaJakosciFRM ksiegaJakosciFRM)
        {
            InitializeComponent();
            this.main = main;
            this.ksiegaJakosciFRM = ksiegaJakosciFRM;

            WczytajDane();

            WygladListy();
        }

        public void WczytajDane()
        {
            // Each call, F5 refreshes included, builds a new list object from the logged-in
            // operator and rebinds the grid to its View.
            lista = new ListaProcesowClass(main._login.Operator);

            gridControl.DataSource = lista.View;
            Prawa();
        }

        /// <summary>
        /// The two branches remove the same three buttons and move the grid up into the row freed
        /// by moving preview into the top-left slot; Height grows by 30 to keep the bottom edge.
        /// Running it again, as F5 does through WczytajDane, leaves the layout as it is once the
        /// buttons have been removed.
        /// </summary>
        private void Prawa()
        {
            // NowaksimpleButton acts as the marker: both branches remove it, so if it is gone the
            // grid has already been moved and given its extra 30 of height.
            if (!groupControl1.Controls.Contains(NowaksimpleButton))
                return;
            if (ksiegaJakosciFRM != null)
            {
                PrzypiszsimpleButton.Visible = true;
                // Przypisz, hidden in the designer, takes Edycja's place in the top row, moving
                // from (133,57) to (133,25).
                PrzypiszsimpleButton.Location = EdycjasimpleButton.Location;
                // The grid takes Podgląd's old slot before Podgląd itself moves, so this read must
                // come first; the grid goes from (6,89) to (6,57) and its height from 280 to 310.
                gridControl.Location = PodglądsimpleButton.Location;
                gridControl.Height += 30;
                PodglądsimpleButton.Location = NowaksimpleButton.Location;
                groupControl1.Controls.Remove(NowaksimpleButton);
                groupControl1.Controls.Remove(EdycjasimpleButton);
                groupControl1.Controls.Remove(UsunsimpleButton);
            }
            else
                if (main._login.Operator.ObslugujeSekretariat.HasValue && !main._login.Operator.ObslugujeSekretariat.Value)
                {

                    // Reached only when ObslugujeSekretariat holds false; if it is null or true
                    // and there is no owner form, all three buttons stay.
                    gridControl.Location = PodglądsimpleButton.Location;
                    gridControl.Height += 30;
                    PodglądsimpleButton.Location = NowaksimpleButton.Location;
                    groupControl1.Controls.Remove(NowaksimpleButton);
                    groupControl1.Controls.Remove(EdycjasimpleButton);
                    groupControl1.Controls.Remove(UsunsimpleButton);
                }
        }

        public void WygladListy()
        {
            try
            {
                // Forces the grid to create its view before OrganizatorListy receives it; any
                // failure is shown in a dialog instead of leaving the constructor.
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(ListaProcesowgridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ProcesFRM okno = new ProcesFRM(main, this);
                okno.MdiParent = main;
                okno.Show();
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
                // GetFocusedRow gives null when no row is focused, and then the click does
                // nothing; a row that is not a Procesy makes the cast throw, which the catch
                // reports.
                Procesy zaznaczonyProces = (Procesy)ListaProcesowgridView.GetFocusedRow();
                if (zaznaczonyProces != null)
                {
                    ProcesFRM okno = new ProcesFRM(main, this, zaznaczonyProces);
                    okno.MdiParent = main;
                    okno.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Procesy zaznaczonyProces = (Procesy)ListaProcesowgridView.GetFocusedRow();
                if (zaznaczonyProces != null)
                {
                    // Deletion runs only after confirmation; RefreshDataSource then redraws the
                    // grid from the same bound View.
                    if (MsgYesNo("Czy na pewno usunąć proces?") == DialogResult.Yes)
                    {
                        lista.UsunDiagram(zaznaczonyProces);
                        gridControl.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The checkboxes start in step with the view: the designer checks FiltrcheckEdit and
            // shows the filter row, and leaves grouping off on both.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                ListaProcesowgridView.OptionsView.ShowAutoFilterRow = true;

            }
            else
            {
                ListaProcesowgridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                ListaProcesowgridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                ListaProcesowgridView.OptionsView.ShowGroupPanel = false;
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the mode: edit in standalone use, assign when an owner form is
            // set.
            if (ksiegaJakosciFRM == null)
                EdycjasimpleButton_Click(sender, e);
            else
                PrzypiszsimpleButton_Click(sender, e);
        }

        private void PodglądsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Procesy zaznaczonyProces = (Procesy)ListaProcesowgridView.GetFocusedRow();
                if (zaznaczonyProces != null)
                {
                    ProcesFRM okno = new ProcesFRM(main, zaznaczonyProces, true);
                    // With an owner form the preview opens as a top-level window instead of an MDI
                    // child of main.
                    if (ksiegaJakosciFRM == null)
                        okno.MdiParent = main;
                    okno.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PrzypiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Procesy zaznaczonyProces = (Procesy)ListaProcesowgridView.GetFocusedRow();
                if (zaznaczonyProces != null)
                {
                    // ksiegaJakosciFRM is non-null here, because Przypisz is shown, and
                    // double-click routes here, only in owner mode; the list closes after handing
                    // over the process.
                    ksiegaJakosciFRM.DodajProces(zaznaczonyProces);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown non-modally, so the list stays usable while the organizer is open.
            OrganizatorListyFRM okno = new OrganizatorListyFRM(ListaProcesowgridView, main);
            okno.StartPosition = FormStartPosition.CenterScreen;
            okno.Show();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first; F5 then reloads through WczytajDane, whose Prawa call
            // returns at once if the buttons are already gone.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5)
                WczytajDane();
            // Modifiers must equal Control exactly, so Ctrl+Shift+F does not open the find panel.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ListaProcesowgridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {

            // Toggles the same find panel that Ctrl+F only opens.
            if (ListaProcesowgridView.IsFindPanelVisible)
                ListaProcesowgridView.HideFindPanel();
            else
                ListaProcesowgridView.ShowFindPanel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Prawa relies on these positions: top button row at y 25, Podgląd and Przypisz at y 57,
        /// and the grid at (6,89) with height 280.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaProcesowFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PodglądsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaProcesowgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpisgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataZalozeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaProcesowgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.PrzypiszsimpleButton);
            this.groupControl1.Controls.Add(this.PodglądsimpleButton);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(709, 374);
            this.groupControl1.TabIndex = 1;
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(133, 57);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.PrzypiszsimpleButton.TabIndex = 25;
            this.PrzypiszsimpleButton.Text = "Przypisz";
            this.PrzypiszsimpleButton.Visible = false;
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.PrzypiszsimpleButton_Click);
            // 
            // PodglądsimpleButton
            // 
            this.PodglądsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.PodglądsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PodglądsimpleButton.Location = new System.Drawing.Point(6, 57);
            this.PodglądsimpleButton.Name = "PodglądsimpleButton";
            this.PodglądsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.PodglądsimpleButton.TabIndex = 24;
            this.PodglądsimpleButton.Text = "Podgląd";
            this.PodglądsimpleButton.Click += new System.EventHandler(this.PodglądsimpleButton_Click);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(6, 89);
            this.gridControl.MainView = this.ListaProcesowgridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(698, 280);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaProcesowgridView});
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
            // ListaProcesowgridView
            // 
            this.ListaProcesowgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwagridColumn,
            this.OpisgridColumn,
            this.DataZalozeniagridColumn});
            this.ListaProcesowgridView.GridControl = this.gridControl;
            this.ListaProcesowgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaProcesowgridView.Name = "ListaProcesowgridView";
            this.ListaProcesowgridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaProcesowgridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaProcesowgridView.OptionsView.ShowGroupPanel = false;
            this.ListaProcesowgridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            // OpisgridColumn
            // 
            this.OpisgridColumn.Caption = "Opis";
            this.OpisgridColumn.FieldName = "Opis";
            this.OpisgridColumn.Name = "OpisgridColumn";
            this.OpisgridColumn.OptionsColumn.AllowEdit = false;
            this.OpisgridColumn.Visible = true;
            this.OpisgridColumn.VisibleIndex = 1;
            // 
            // DataZalozeniagridColumn
            // 
            this.DataZalozeniagridColumn.Caption = "Data założenia";
            this.DataZalozeniagridColumn.FieldName = "DataZalozenia";
            this.DataZalozeniagridColumn.Name = "DataZalozeniagridColumn";
            this.DataZalozeniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataZalozeniagridColumn.Visible = true;
            this.DataZalozeniagridColumn.VisibleIndex = 2;
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(482, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(389, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 19);
            this.FiltrcheckEdit.TabIndex = 18;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 17;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 16;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowy";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(525, 57);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // ListaProcesowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 374);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListaProcesowFRM";
            this.Text = "Lista procesów";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaProcesowgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
