/*
 * Shows the ISO documents of a ListaDokumentowISOClass built for the logged-in operator in a
 * DevExpress grid, and works in one of two modes. Standalone, the form lets the user create, edit,
 * delete, version, preview and confirm documents. When opened from ElementFRM or KsiegaJakosciFRM
 * it is a picker, where Przypisz hands the focused row back to that form and closes. Each
 * constructor runs InitializeComponent, WczytajDane, Prawa and WygladListy in that order, since
 * each step needs the controls or data the earlier one set up. Most handlers read the focused row,
 * act through lista, and report exceptions with ShowDialogInfo instead of rethrowing.
 */
using DevExpress.PivotGrid;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Administracja;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
namespace Sekretariat.ISO
{
    public class ListaDokumentowISOFRM : MojaForma
    {
        /// <summary>
        /// MDI parent for child forms; its _login.Operator feeds the document list, the rights
        /// check in Prawa and the list layout.
        /// </summary>
        Main main;
        /// <summary>
        /// Replaced on every WczytajDane call, so handlers always act on the most recently loaded
        /// list.
        /// </summary>
        ListaDokumentowISOClass lista;
        /// <summary>
        /// At most one of the two caller forms is set, by its own constructor; either being
        /// non-null switches the form into picker mode.
        /// </summary>
        ElementFRM elementFRM;
        KsiegaJakosciFRM ksiegaJakosciFRM;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ListaDokISOgridView;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaWersjasimpleButton;
        private DevExpress.XtraEditors.CheckEdit PokazujArchiwalnecheckEdit;
        private DevExpress.XtraEditors.SimpleButton PotwierdzZapoznaniesimpleButton;
        private DevExpress.XtraEditors.SimpleButton PodglądsimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn KodgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WersjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWydaniagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn obowiazujeOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwalnagridColumn;
        private DevExpress.XtraEditors.SimpleButton PrzypiszsimpleButton;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standalone mode: both caller fields stay null, so Prawa only trims controls by the
        /// operator's rights.
        /// </summary>
        public ListaDokumentowISOFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // WczytajDane must follow InitializeComponent because it writes
            // gridControl.DataSource, and WygladListy runs last so the grid already has its data.
            WczytajDane();
            Prawa();
            WygladListy();
        }
        public ListaDokumentowISOFRM(Main main, ElementFRM elementFRM)
        {
            InitializeComponent();
            this.main = main;
            this.elementFRM = elementFRM;
            WczytajDane();
            Prawa();
            WygladListy();
        }
        public ListaDokumentowISOFRM(Main main, KsiegaJakosciFRM ksiegaJakosciFRM)
        {
            InitializeComponent();
            this.main = main;
            this.ksiegaJakosciFRM = ksiegaJakosciFRM;
            WczytajDane();
            Prawa();
            WygladListy();
        }
        /// <summary>
        /// Binds lista.View itself, not a filtered copy, whatever the archive box shows; F5 also
        /// lands here.
        /// </summary>
        public void WczytajDane()
        {
            lista = new ListaDokumentowISOClass(main._login.Operator);
            gridControl.DataSource = lista.View;
        }
        /// <summary>
        /// Rearranges controls once, at construction: picker mode wins over the rights check, and
        /// an operator with ObslugujeSekretariat true keeps the full layout.
        /// </summary>
        void Prawa()
        {
            if (elementFRM != null || ksiegaJakosciFRM != null)
            {
                // The grid takes the second button row's position, read before PodglądsimpleButton
                // moves. It goes from (6,86) to (6,54) and gains 30 pixels of height.
                gridControl.Location = PodglądsimpleButton.Location;
                gridControl.Height += 30;
                PrzypiszsimpleButton.Visible = true;
                PrzypiszsimpleButton.Location = NowaksimpleButton.Location;
                PodglądsimpleButton.Location = EdycjasimpleButton.Location;
                // Removed controls are still fields and keep their handlers, so code calling those
                // handlers directly still works.
                groupControl1.Controls.Remove(NowaksimpleButton);
                groupControl1.Controls.Remove(EdycjasimpleButton);
                groupControl1.Controls.Remove(UsunsimpleButton);
                groupControl1.Controls.Remove(NowaWersjasimpleButton);
                groupControl1.Controls.Remove(PokazujArchiwalnecheckEdit);
                groupControl1.Controls.Remove(PotwierdzZapoznaniesimpleButton);
            }
            else if (main._login.Operator.ObslugujeSekretariat == false)
            {
                // Read-only operator: same grid shift, with Podgląd in the Nowy slot and Potwierdź
                // zapoznanie kept in the Edycja slot.
                gridControl.Location = PodglądsimpleButton.Location;
                gridControl.Height += 30;
                PodglądsimpleButton.Location = NowaksimpleButton.Location;
                PotwierdzZapoznaniesimpleButton.Location = EdycjasimpleButton.Location;
                groupControl1.Controls.Remove(NowaksimpleButton);
                groupControl1.Controls.Remove(EdycjasimpleButton);
                groupControl1.Controls.Remove(UsunsimpleButton);
                groupControl1.Controls.Remove(NowaWersjasimpleButton);
                groupControl1.Controls.Remove(PokazujArchiwalnecheckEdit);
            }
        }
        /// <summary>
        /// ForceInitialize builds the view and its columns before OrganizatorListy.Organizator
        /// receives them. A failure is shown and construction still completes.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(ListaDokISOgridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #region Buttons
        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-modal MDI child; this form is passed so the new window can reach the list.
                DokumentISOFRM dOKumentISOFRM = new DokumentISOFRM(main, this);
                dOKumentISOFRM.MdiParent = main;
                dOKumentISOFRM.Show();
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
                // GetFocusedRow gives null when no row is focused, for example on an empty list;
                // then nothing happens.
                DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                if (dokument != null)
                {
                    DokumentISOFRM dOKumentISOFRM = new DokumentISOFRM(main, this, dokument);
                    dOKumentISOFRM.MdiParent = main;
                    dOKumentISOFRM.Show();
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
                DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                if (dokument != null)
                {
                    // Removal runs only after the user answers yes; the grid is then refreshed,
                    // and a source built by the archive filter is rebuilt from lista.View.
                    if (MsgYesNo("Czy na pewno usunąć dokument?") == DialogResult.Yes)
                    {
                        lista.UsunDokument(dokument);
                        if (ReferenceEquals(gridControl.DataSource, lista.View)) gridControl.RefreshDataSource();
                        else PokazujArchiwalnecheckEdit_CheckedChanged(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Starts checked to match the auto-filter row the designer turns on.
        /// </summary>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                ListaDokISOgridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                ListaDokISOgridView.OptionsView.ShowAutoFilterRow = false;
            }
        }
        /// <summary>
        /// Starts unchecked to match the hidden group panel.
        /// </summary>
        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                ListaDokISOgridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                ListaDokISOgridView.OptionsView.ShowGroupPanel = false;
            }
        }
        /// <summary>
        /// Standalone the double click acts like Edycja; in picker mode it acts like Przypisz and
        /// closes the form.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (elementFRM == null && ksiegaJakosciFRM == null)
                EdycjasimpleButton_Click(sender, e);
            else
            {
                PrzypiszsimpleButton_Click(sender, e);
            }
        }

        private void NowaWersjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as delete: focused row, confirmation, then a refresh or a rebuilt
                // filtered copy.
                DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                if (dokument != null)
                {
                    if (MsgYesNo("Czy na pewno utworzyć nową wersję dokumentu?") == DialogResult.Yes)
                    {
                        lista.NowaWersja(dokument);
                        if (ReferenceEquals(gridControl.DataSource, lista.View)) gridControl.RefreshDataSource();
                        else PokazujArchiwalnecheckEdit_CheckedChanged(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PodglądsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                if (dokument != null)
                {
                    // The true argument opens the document for preview. In picker mode it is not
                    // made an MDI child and opens as its own window.
                    DokumentISOFRM dOKumentISOFRM = new DokumentISOFRM(main, this, dokument, true);
                    if (elementFRM == null && ksiegaJakosciFRM == null)
                        dOKumentISOFRM.MdiParent = main;
                    dOKumentISOFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PokazujArchiwalnecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PokazujArchiwalnecheckEdit.Checked)
                {

                    // Both states rebuild the source from lista.View into a detached list, so rows
                    // bound here do not see later changes to lista.View until the box is toggled
                    // again, a delete or new version rebuilds it, or WczytajDane rebinds it. With
                    // the box ticked every value of the nullable Archiwalna passes, so all
                    // documents are shown.
                    gridControl.DataSource = lista.View.Where(w => w.Archiwalna == true || w.Archiwalna == false || w.Archiwalna == null).ToList();

                }
                else
                {
                    // Unticked, only Archiwalna true is dropped and null counts as current. For
                    // rows true, false and null, two are shown unticked and all three ticked.
                    gridControl.DataSource = lista.View.Where(w => w.Archiwalna == false || w.Archiwalna == null).ToList();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PotwierdzZapoznaniesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                if (dokument != null)
                {
                    // No confirmation and no grid refresh follow this call.
                    lista.Potwierdz(dokument);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The two checks are independent, but only one caller field can be set. With no focused
        /// row the form stays open.
        /// </summary>
        private void PrzypiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (elementFRM != null)
                {
                    DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                    if (dokument != null)
                    {
                        elementFRM.DodajDokument(dokument);
                        this.Close();
                    }
                }
                if (ksiegaJakosciFRM != null)
                {
                    DokumentyISO dokument = (DokumentyISO)ListaDokISOgridView.GetFocusedRow();
                    if (dokument != null)
                    {
                        ksiegaJakosciFRM.DodajDokument(dokument);
                        this.Close();
                    }
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-modal, centred on screen, working on this form's grid view.
                OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(this.ListaDokISOgridView, main);
                organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
                organizatorListyFRM.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// The base handler runs first. F5 rebuilds lista and rebinds lista.View, so a filtered
        /// copy from the archive box is replaced.
        /// </summary>
        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) WczytajDane();
            // Ctrl+F only opens the find panel; the button below toggles it.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ListaDokISOgridView.ShowFindPanel();
            }

        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (ListaDokISOgridView.IsFindPanelVisible) ListaDokISOgridView.HideFindPanel(); else ListaDokISOgridView.ShowFindPanel();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the context menu, before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The archive box's EditValue is set before its CheckedChanged handler is attached, so no
        /// filtered copy is built at startup and the grid keeps lista.View. Column FieldNames must
        /// match DokumentyISO properties; Rodzaj shows RodzajStr.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaDokumentowISOFRM));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.PrzypiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PotwierdzZapoznaniesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PodglądsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaWersjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.PokazujArchiwalnecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListaDokISOgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.KodgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WersjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWydaniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obowiazujeOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwalnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PokazujArchiwalnecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaDokISOgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.PrzypiszsimpleButton);
            this.groupControl1.Controls.Add(this.PotwierdzZapoznaniesimpleButton);
            this.groupControl1.Controls.Add(this.PodglądsimpleButton);
            this.groupControl1.Controls.Add(this.NowaWersjasimpleButton);
            this.groupControl1.Controls.Add(this.PokazujArchiwalnecheckEdit);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(922, 374);
            this.groupControl1.TabIndex = 1;
            // 
            // PrzypiszsimpleButton
            // 
            this.PrzypiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PrzypiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PrzypiszsimpleButton.Location = new System.Drawing.Point(266, 54);
            this.PrzypiszsimpleButton.Name = "PrzypiszsimpleButton";
            this.PrzypiszsimpleButton.Size = new System.Drawing.Size(100, 26);
            this.PrzypiszsimpleButton.TabIndex = 25;
            this.PrzypiszsimpleButton.Text = "Przypisz";
            this.PrzypiszsimpleButton.Visible = false;
            this.PrzypiszsimpleButton.Click += new System.EventHandler(this.PrzypiszsimpleButton_Click);
            // 
            // PotwierdzZapoznaniesimpleButton
            // 
            this.PotwierdzZapoznaniesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.PotwierdzZapoznaniesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PotwierdzZapoznaniesimpleButton.Location = new System.Drawing.Point(112, 54);
            this.PotwierdzZapoznaniesimpleButton.Name = "PotwierdzZapoznaniesimpleButton";
            this.PotwierdzZapoznaniesimpleButton.Size = new System.Drawing.Size(148, 26);
            this.PotwierdzZapoznaniesimpleButton.TabIndex = 24;
            this.PotwierdzZapoznaniesimpleButton.Text = "Potwierdź zapoznanie";
            this.PotwierdzZapoznaniesimpleButton.Click += new System.EventHandler(this.PotwierdzZapoznaniesimpleButton_Click);
            // 
            // PodglądsimpleButton
            // 
            this.PodglądsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.PodglądsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.PodglądsimpleButton.Location = new System.Drawing.Point(6, 54);
            this.PodglądsimpleButton.Name = "PodglądsimpleButton";
            this.PodglądsimpleButton.Size = new System.Drawing.Size(100, 26);
            this.PodglądsimpleButton.TabIndex = 23;
            this.PodglądsimpleButton.Text = "Podgląd";
            this.PodglądsimpleButton.Click += new System.EventHandler(this.PodglądsimpleButton_Click);
            // 
            // NowaWersjasimpleButton
            // 
            this.NowaWersjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_addcircled";
            this.NowaWersjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaWersjasimpleButton.Location = new System.Drawing.Point(324, 25);
            this.NowaWersjasimpleButton.Name = "NowaWersjasimpleButton";
            this.NowaWersjasimpleButton.Size = new System.Drawing.Size(100, 26);
            this.NowaWersjasimpleButton.TabIndex = 22;
            this.NowaWersjasimpleButton.Text = "Nowa wersja";
            this.NowaWersjasimpleButton.Click += new System.EventHandler(this.NowaWersjasimpleButton_Click);
            // 
            // PokazujArchiwalnecheckEdit
            // 
            this.PokazujArchiwalnecheckEdit.EditValue = true;
            this.PokazujArchiwalnecheckEdit.Location = new System.Drawing.Point(776, 30);
            this.PokazujArchiwalnecheckEdit.Name = "PokazujArchiwalnecheckEdit";
            this.PokazujArchiwalnecheckEdit.Properties.Caption = "Pokazuj archiwalne";
            this.PokazujArchiwalnecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.PokazujArchiwalnecheckEdit.TabIndex = 21;
            this.PokazujArchiwalnecheckEdit.CheckedChanged += new System.EventHandler(this.PokazujArchiwalnecheckEdit_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.Location = new System.Drawing.Point(6, 86);
            this.gridControl.MainView = this.ListaDokISOgridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(911, 283);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ListaDokISOgridView});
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
            // ListaDokISOgridView
            // 
            this.ListaDokISOgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.KodgridColumn,
            this.NazwagridColumn,
            this.WersjagridColumn,
            this.RodzajgridColumn,
            this.DataWydaniagridColumn,
            this.obowiazujeOdgridColumn,
            this.ArchiwalnagridColumn});
            this.ListaDokISOgridView.GridControl = this.gridControl;
            this.ListaDokISOgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.ListaDokISOgridView.Name = "ListaDokISOgridView";
            this.ListaDokISOgridView.OptionsDetail.EnableMasterViewMode = false;
            this.ListaDokISOgridView.OptionsDetail.ShowDetailTabs = false;
            this.ListaDokISOgridView.OptionsView.ShowAutoFilterRow = true;
            this.ListaDokISOgridView.OptionsView.ShowDetailButtons = false;
            this.ListaDokISOgridView.OptionsView.ShowGroupPanel = false;
            this.ListaDokISOgridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // KodgridColumn
            // 
            this.KodgridColumn.Caption = "Kod";
            this.KodgridColumn.FieldName = "Kod";
            this.KodgridColumn.Name = "KodgridColumn";
            this.KodgridColumn.OptionsColumn.AllowEdit = false;
            this.KodgridColumn.Visible = true;
            this.KodgridColumn.VisibleIndex = 0;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            // 
            // WersjagridColumn
            // 
            this.WersjagridColumn.Caption = "Wersja";
            this.WersjagridColumn.FieldName = "Wersja";
            this.WersjagridColumn.Name = "WersjagridColumn";
            this.WersjagridColumn.OptionsColumn.AllowEdit = false;
            this.WersjagridColumn.Visible = true;
            this.WersjagridColumn.VisibleIndex = 2;
            // 
            // RodzajgridColumn
            // 
            this.RodzajgridColumn.Caption = "Rodzaj";
            this.RodzajgridColumn.FieldName = "RodzajStr";
            this.RodzajgridColumn.Name = "RodzajgridColumn";
            this.RodzajgridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajgridColumn.Visible = true;
            this.RodzajgridColumn.VisibleIndex = 3;
            // 
            // DataWydaniagridColumn
            // 
            this.DataWydaniagridColumn.Caption = "Data wydania";
            this.DataWydaniagridColumn.FieldName = "DataWydania";
            this.DataWydaniagridColumn.Name = "DataWydaniagridColumn";
            this.DataWydaniagridColumn.OptionsColumn.AllowEdit = false;
            this.DataWydaniagridColumn.Visible = true;
            this.DataWydaniagridColumn.VisibleIndex = 4;
            // 
            // obowiazujeOdgridColumn
            // 
            this.obowiazujeOdgridColumn.Caption = "Obowiązuje od";
            this.obowiazujeOdgridColumn.FieldName = "ObowiazujeOd";
            this.obowiazujeOdgridColumn.Name = "obowiazujeOdgridColumn";
            this.obowiazujeOdgridColumn.OptionsColumn.AllowEdit = false;
            this.obowiazujeOdgridColumn.Visible = true;
            this.obowiazujeOdgridColumn.VisibleIndex = 5;
            // 
            // ArchiwalnagridColumn
            // 
            this.ArchiwalnagridColumn.Caption = "Archiwalna";
            this.ArchiwalnagridColumn.FieldName = "Archiwalna";
            this.ArchiwalnagridColumn.Name = "ArchiwalnagridColumn";
            this.ArchiwalnagridColumn.OptionsColumn.AllowEdit = false;
            this.ArchiwalnagridColumn.Visible = true;
            this.ArchiwalnagridColumn.VisibleIndex = 6;
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(650, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 19);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(557, 30);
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
            this.UsunsimpleButton.Location = new System.Drawing.Point(218, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(100, 26);
            this.UsunsimpleButton.TabIndex = 17;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(112, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(100, 26);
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
            this.NowaksimpleButton.Size = new System.Drawing.Size(100, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowy";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(738, 54);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // ListaDokumentowISOFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 374);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListaDokumentowISOFRM";
            this.Text = "Lista dokumentów ISO";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PokazujArchiwalnecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListaDokISOgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
