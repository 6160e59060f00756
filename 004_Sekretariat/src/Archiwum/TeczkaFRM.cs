/*
 * Shows and edits one archive folder through a TeczkaClass wrapper: its name, a documents grid
 * with an attachments detail level, per-operator access rows and a disk-space indicator. The
 * constructor must run in this order: designer setup, store the references, build the rights rows,
 * bind the controls, then apply the saved grid layout. Adding and editing documents opens
 * DokumentFRM as an MDI child of main, while deletes and Excel imports go through seg and are
 * followed by a refresh. Closing the form writes the edited name back, saves the folder, then
 * saves the parent archive form and refreshes its layout. Double-clicking an attachment writes its
 * bytes into the user's application-data folder and opens that file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using System.IO;
using System.Diagnostics;

namespace Sekretariat.Archiwum
{
    public partial class TeczkaFRM : MojaForma
    {
        /// <summary>
        /// Parent archive form; its Save and AddLayout run when this form closes.
        /// </summary>
        TeczkiFRM archiwum;
        /// <summary>
        /// Wrapper around the edited folder; it supplies the document list and the space figures,
        /// and it saves the folder.
        /// </summary>
        TeczkaClass seg;
        /// <summary>
        /// MDI parent; it supplies the configuration data context and the logged-in operator.
        /// </summary>
        Main main;

        /// <summary>
        /// WygladListy runs last so the operator's layout is applied after the documents grid
        /// already has its data source.
        /// </summary>
        public TeczkaFRM(Main main, Teczki teczka, TeczkiFRM archiwum)
        {
            InitializeComponent();
            this.main = main;
            this.archiwum = archiwum;
            seg = new TeczkaClass(teczka);
            Prawa(teczka);
            Bindowanie();
            WygladListy();
        }

        /// <summary>
        /// Adds a rights row to the folder for every operator that has none, with Dostepna set to
        /// false, so new operators start without access. Existing rows are kept, and FirstOrDefault
        /// means an operator with several rows gets no extra one. Example: with three operators and
        /// one existing row, two rows are added.
        /// </summary>
        private void Prawa(Teczki teczka)
        {
            foreach (Operatorzy ope in main._konfiguracja._dc.Operatorzies.OrderBy(o => o.Kod))
            {
                TeczkiPrawa prawa = teczka.TeczkiPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (prawa == null)
                {
                    prawa = new TeczkiPrawa();
                    prawa.Operator = ope.ID;
                    prawa.Dostepna = false;
                    teczka.TeczkiPrawas.Add(prawa);
                }
            }

            // The grid edits the folder's own rights collection, so ticking Dostepna changes those
            // rows in place.
            PrawagridControl.DataSource = teczka.TeczkiPrawas;
        }

        #region Bindowanie
        /// <summary>
        /// ObslugujeArchiwum is nullable and is read through .Value, so it must be set for the
        /// logged-in operator.
        /// </summary>
        public void Bindowanie()
        {
            this.Text = "Teczka " + seg.Teczka.Nazwa;
            NazwatextEdit.Text = seg.Teczka.Nazwa;
            // Each document row can expand into its ZalacznikSQLs attachments through the detail
            // level set up in the designer.
            DokumentygridControl.DataSource = seg.Dokumenty;
            //Sprawdzam czy operator ma prawa do listy praw
            if (!main._login.Operator.ObslugujeArchiwum.Value) { xtraTabControl1.TabPages.Remove(PrawaxtraTabPage); }

            // The space indicator is computed only when the configuration enables space counting;
            // otherwise its two controls are hidden.
            if (main._konfiguracja.LiczenieMiejscaArchiwum) EtykietaWolnegoMiejsca();
            else
            {
                MiejscelabelControl.Visible = false;
                MiejsceprogressBarControl.Visible = false;
            }
        }

        /// <summary>
        /// Updates the space label even when the indicator is hidden.
        /// </summary>
        public void WczytajDokumenty()
        {
            seg.WczytajDokumenty();
            DokumentygridControl.DataSource = seg.Dokumenty;
            EtykietaWolnegoMiejsca();
        }

        /// <summary>
        /// ProcentZajetosci returns the percentage used and gives back the free and total
        /// megabytes. The cast to int truncates, so 37.8 shows as 37. The "n0" format rounds to
        /// whole MB using the current culture's group separator, so 1234.6 shows as "1,235" in
        /// en-US.
        /// </summary>
        public void EtykietaWolnegoMiejsca()
        {
            decimal ileWolne, WielkoscTeczki;
            ileWolne = 0;
            WielkoscTeczki = 0;
            MiejsceprogressBarControl.Position = (int)seg.ProcentZajetosci(out ileWolne, out WielkoscTeczki);
            MiejscelabelControl.Text = ileWolne.ToString("n0") + " MB wolnych z " + WielkoscTeczki.ToString("n0") + " MB";
        }

        public void WygladListy()
        {
            try
            {
                // Creates the grid's views and columns first so that OrganizatorListy has columns
                // to arrange for this operator.
                DokumentygridControl.ForceInitialize();
                OrganizatorListy.Organizator(TeczkaDokumentygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// Runs after the form has closed, so an error here is only shown and cannot keep the form
        /// open. The name field is copied into the folder before Save so that the edit is stored.
        /// </summary>
        private void SegregatorFRM_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                seg.Teczka.Nazwa = NazwatextEdit.Text;
                seg.Save();
                archiwum.Save();
                archiwum.AddLayout();
            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }

        private void MenubuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Dispatches on the button caption, so these strings must match the captions set
                // in the designer. Any other caption does nothing.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // Passing a null document opens the editor for a new document.
                        DokumentFRM dokumentF = new DokumentFRM(main, this, seg.Teczka, null);
                        dokumentF.MdiParent = main;
                        dokumentF.Show();
                        break;
                    case "Usuń":
                        // GetFocusedRow returns null when no document is focused; in that case
                        // nothing is deleted.
                        DokumentSQL dok = ((DokumentSQL)TeczkaDokumentygridView.GetFocusedRow());
                        if (dok != null)
                        {
                            if (this.MsgYesNo("Czy na pewno usunąc dokument " + dok.Nazwa + " ?") == DialogResult.Yes)
                            {
                                seg.UsunDokument(dok);
                                DokumentygridControl.RefreshDataSource();
                            }
                        }
                        // The space label is refreshed even when the user cancels or no row was
                        // focused.
                        EtykietaWolnegoMiejsca();
                        break;
                    case "Edycja":
                        DokumentSQL doc = ((DokumentSQL)TeczkaDokumentygridView.GetFocusedRow());
                        // The check is on seg, not doc, so with no focused row the editor opens
                        // with a null document, as it does for Dodaj.
                        if (seg != null)
                        {
                            DokumentFRM DokumentF = new DokumentFRM(main, this, seg.Teczka, doc);
                            DokumentF.MdiParent = main;
                            DokumentF.Show();
                        }
                        break;

                    default:
                        break;

                }
            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Opens the focused document the same way the Edycja button does.
        /// </summary>
        private void DokumentygridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DokumentSQL dok = ((DokumentSQL)TeczkaDokumentygridView.GetFocusedRow());
                if (seg != null)
                {
                    DokumentFRM DokumentF = new DokumentFRM(main, this, seg.Teczka, dok);
                    DokumentF.MdiParent = main;
                    DokumentF.Show();

                }
                GC.Collect();
            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// The row is read from sender because a double-click comes from the expanded detail view
        /// of a particular document, not from the TeczkaZalacznikigridView template field.
        /// </summary>
        private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                GC.Collect();
                ZalacznikSQL zal = ((ZalacznikSQL)view.GetFocusedRow());
                if (zal != null)
                {
                    string sciezka = SciezkaZalacznika(zal.Nazwa);
                    // WriteAllBytes replaces any file of the same name left from an earlier open.
                    System.IO.File.WriteAllBytes(sciezka, ArchiwumWorker.GetZalacznik(seg.DcDok, zal));
                    if (File.Exists(sciezka))
                    {
                        // Process.Start with a file path opens the file in the program associated
                        // with its extension.
                        Process.Start(sciezka);
                    }
                }
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Builds the target path from the attachment name inside the user's application-data
        /// folder. The folder path gets exactly one trailing separator, and GetFileName drops any
        /// directory part, so "x\\a.pdf" becomes "a.pdf". A null or empty name resolves to the
        /// folder itself and is rejected by the length test. ".." resolves to the parent folder and
        /// fails the StartsWith test.
        /// </summary>
        private static string SciezkaZalacznika(string nazwa)
        {
            string katalog = Path.GetFullPath(Application.UserAppDataPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string sciezka = Path.GetFullPath(Path.Combine(katalog, Path.GetFileName(nazwa ?? string.Empty)));
            if (!sciezka.StartsWith(katalog, StringComparison.OrdinalIgnoreCase) || sciezka.Length == katalog.Length)
            {
                throw new InvalidOperationException("Nieprawidłowa nazwa załącznika: " + nazwa);
            }
            return sciezka;
        }
        private void DokumentygridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The column is matched by its Name; every document row gets the same icon.
            if (e.Column.Name == "Image")
            {
                e.Value = Sekretariat.Properties.Resources.DokumentS;
            }
        }
        private void ZalacznikigridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Works like the document handler, but for the attachment level's ImageZal column.
            if (e.Column.Name == "ImageZal")
            {
                e.Value = Sekretariat.Properties.Resources.Zalacznik;
            }
        }
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without a modal loop on the main documents view so the operator can rearrange
            // its columns.
            OrganizatorListyFRM organizatorF = new OrganizatorListyFRM(TeczkaDokumentygridView, main);
            organizatorF.StartPosition = FormStartPosition.CenterScreen;
            organizatorF.Show();
        }
        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            // F5 reloads after the base class has handled the key.
            if (e.KeyCode == Keys.F5) WczytajDokumenty();
        }



        private void DodajExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // ExcelReaderClass reads the whole chosen file; seg adds the documents, then
                    // the grid and space label are reloaded. Cancelling the dialog does nothing.
                    seg.DodajDokumentyExcel(ExcelReaderClass.ReadExcelFile(openFileDialog.FileName));
                    WczytajDokumenty();


                    MsgInfo("Zakończono dodawanie");
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }



        #endregion




        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraEditors.GroupControl DokumentygroupControl;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl DokumentygridControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeczkaFRM));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.TeczkaZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwaZalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImageZal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.DokumentygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TeczkaDokumentygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.MiejscelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MiejsceprogressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.DodajExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ArchiwumribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DokumentygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PrawaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.PrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkaZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeczkaDokumentygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.OgolnextraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceprogressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygroupControl)).BeginInit();
            this.DokumentygroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).BeginInit();
            this.PrawaxtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridView)).BeginInit();
            this.SuspendLayout();
            // 
            // TeczkaZalacznikigridView
            // 
            this.TeczkaZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwaZalgridColumn,
            this.ImageZal});
            this.TeczkaZalacznikigridView.GridControl = this.DokumentygridControl;
            this.TeczkaZalacznikigridView.Name = "TeczkaZalacznikigridView";
            this.TeczkaZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.TeczkaZalacznikigridView.ViewCaption = "Załączniki";
            this.TeczkaZalacznikigridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ZalacznikigridView_CustomUnboundColumnData);
            this.TeczkaZalacznikigridView.DoubleClick += new System.EventHandler(this.ZalacznikigridView_DoubleClick);
            // 
            // NazwaZalgridColumn
            // 
            this.NazwaZalgridColumn.Caption = "Nazwa";
            this.NazwaZalgridColumn.FieldName = "Nazwa";
            this.NazwaZalgridColumn.Name = "NazwaZalgridColumn";
            this.NazwaZalgridColumn.OptionsColumn.AllowEdit = false;
            this.NazwaZalgridColumn.Visible = true;
            this.NazwaZalgridColumn.VisibleIndex = 1;
            this.NazwaZalgridColumn.Width = 663;
            // 
            // ImageZal
            // 
            this.ImageZal.Caption = " ";
            this.ImageZal.ColumnEdit = this.repositoryItemPictureEdit1;
            this.ImageZal.FieldName = "ImageZal";
            this.ImageZal.MaxWidth = 30;
            this.ImageZal.Name = "ImageZal";
            this.ImageZal.OptionsColumn.AllowMove = false;
            this.ImageZal.OptionsColumn.AllowSize = false;
            this.ImageZal.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.ImageZal.Visible = true;
            this.ImageZal.VisibleIndex = 0;
            this.ImageZal.Width = 30;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // DokumentygridControl
            // 
            this.DokumentygridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DokumentygridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            gridLevelNode1.LevelTemplate = this.TeczkaZalacznikigridView;
            gridLevelNode1.RelationName = "ZalacznikSQLs";
            this.DokumentygridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DokumentygridControl.Location = new System.Drawing.Point(7, 53);
            this.DokumentygridControl.MainView = this.TeczkaDokumentygridView;
            this.DokumentygridControl.Name = "DokumentygridControl";
            this.DokumentygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.DokumentygridControl.Size = new System.Drawing.Size(714, 359);
            this.DokumentygridControl.TabIndex = 1;
            this.DokumentygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TeczkaDokumentygridView,
            this.TeczkaZalacznikigridView});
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
            // TeczkaDokumentygridView
            // 
            this.TeczkaDokumentygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Image,
            this.NazwagridColumn,
            this.DatagridColumn,
            this.TypgridColumn,
            this.KontrahentgridColumn});
            this.TeczkaDokumentygridView.GridControl = this.DokumentygridControl;
            this.TeczkaDokumentygridView.Name = "TeczkaDokumentygridView";
            this.TeczkaDokumentygridView.OptionsView.ShowAutoFilterRow = true;
            this.TeczkaDokumentygridView.OptionsView.ShowFooter = true;
            this.TeczkaDokumentygridView.OptionsView.ShowGroupPanel = false;
            this.TeczkaDokumentygridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.DokumentygridView_CustomUnboundColumnData);
            this.TeczkaDokumentygridView.DoubleClick += new System.EventHandler(this.DokumentygridView_DoubleClick);
            // 
            // Image
            // 
            this.Image.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.Image.AppearanceCell.Options.UseForeColor = true;
            this.Image.Caption = " ";
            this.Image.ColumnEdit = this.repositoryItemPictureEdit1;
            this.Image.FieldName = "Image";
            this.Image.MaxWidth = 30;
            this.Image.Name = "Image";
            this.Image.OptionsColumn.AllowMove = false;
            this.Image.OptionsColumn.AllowSize = false;
            this.Image.OptionsFilter.AllowAutoFilter = false;
            this.Image.OptionsFilter.AllowFilter = false;
            this.Image.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.Image.Visible = true;
            this.Image.VisibleIndex = 0;
            this.Image.Width = 30;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            this.NazwagridColumn.Width = 163;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 2;
            this.DatagridColumn.Width = 163;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.OptionsColumn.AllowEdit = false;
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 3;
            this.TypgridColumn.Width = 163;
            // 
            // KontrahentgridColumn
            // 
            this.KontrahentgridColumn.Caption = "Kontrahent";
            this.KontrahentgridColumn.FieldName = "KontrahentS";
            this.KontrahentgridColumn.Name = "KontrahentgridColumn";
            this.KontrahentgridColumn.OptionsColumn.AllowEdit = false;
            this.KontrahentgridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KontrahentS", "Ilość dokumentów: {0:N0}")});
            this.KontrahentgridColumn.Visible = true;
            this.KontrahentgridColumn.VisibleIndex = 4;
            this.KontrahentgridColumn.Width = 174;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(738, 486);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.OgolnextraTabPage,
            this.PrawaxtraTabPage});
            // 
            // OgolnextraTabPage
            // 
            this.OgolnextraTabPage.Controls.Add(this.MiejscelabelControl);
            this.OgolnextraTabPage.Controls.Add(this.MiejsceprogressBarControl);
            this.OgolnextraTabPage.Controls.Add(this.DokumentygroupControl);
            this.OgolnextraTabPage.Controls.Add(this.NazwatextEdit);
            this.OgolnextraTabPage.Controls.Add(this.labelControl1);
            this.OgolnextraTabPage.Name = "OgolnextraTabPage";
            this.OgolnextraTabPage.Size = new System.Drawing.Size(736, 461);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // MiejscelabelControl
            // 
            this.MiejscelabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MiejscelabelControl.Location = new System.Drawing.Point(571, 23);
            this.MiejscelabelControl.Name = "MiejscelabelControl";
            this.MiejscelabelControl.Size = new System.Drawing.Size(35, 13);
            this.MiejscelabelControl.TabIndex = 7;
            this.MiejscelabelControl.Text = "Miejsce";
            // 
            // MiejsceprogressBarControl
            // 
            this.MiejsceprogressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MiejsceprogressBarControl.Location = new System.Drawing.Point(569, 3);
            this.MiejsceprogressBarControl.MenuManager = this.MainMenuribbonControl;
            this.MiejsceprogressBarControl.Name = "MiejsceprogressBarControl";
            this.MiejsceprogressBarControl.Properties.EndColor = System.Drawing.Color.Red;
            this.MiejsceprogressBarControl.Properties.ShowTitle = true;
            this.MiejsceprogressBarControl.Size = new System.Drawing.Size(160, 18);
            this.MiejsceprogressBarControl.TabIndex = 6;
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.DrukujbarSubItem,
            this.DodajExcelbarButtonItem,
            this.MainMenuribbonControl.SearchEditItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 7;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ArchiwumribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(738, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // DodajExcelbarButtonItem
            // 
            this.DodajExcelbarButtonItem.Caption = "Dodaj dokumenty z Excela";
            this.DodajExcelbarButtonItem.Id = 6;
            this.DodajExcelbarButtonItem.ImageOptions.ImageUri.Uri = "export/exporttoxls";
            this.DodajExcelbarButtonItem.Name = "DodajExcelbarButtonItem";
            this.DodajExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DodajExcelbarButtonItem_ItemClick);
            // 
            // ArchiwumribbonPage
            // 
            this.ArchiwumribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ArchiwumribbonPage.Name = "ArchiwumribbonPage";
            this.ArchiwumribbonPage.Text = "Archiwum";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "       ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.DodajExcelbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Import";
            // 
            // DokumentygroupControl
            // 
            this.DokumentygroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DokumentygroupControl.Controls.Add(this.DokumentygridControl);
            this.DokumentygroupControl.Controls.Add(this.MenubuttonEdit);
            this.DokumentygroupControl.Location = new System.Drawing.Point(1, 41);
            this.DokumentygroupControl.Name = "DokumentygroupControl";
            this.DokumentygroupControl.Size = new System.Drawing.Size(728, 417);
            this.DokumentygroupControl.TabIndex = 1;
            this.DokumentygroupControl.Text = "Dokumenty";
            // 
            // MenubuttonEdit
            // 
            this.MenubuttonEdit.EditValue = "";
            this.MenubuttonEdit.Location = new System.Drawing.Point(7, 25);
            this.MenubuttonEdit.Name = "MenubuttonEdit";
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.ImageUri.Uri = "icon%20builder/actions_add";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.ImageUri.Uri = "icon%20builder/actions_remove";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions3.EnableTransparency = false;
            editorButtonImageOptions3.ImageUri.Uri = "icon%20builder/actions_zoom";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj załącznik SQL", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Edycja", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Size = new System.Drawing.Size(75, 24);
            this.MenubuttonEdit.TabIndex = 0;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(53, 11);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.MaxLength = 40;
            this.NazwatextEdit.Size = new System.Drawing.Size(210, 20);
            this.NazwatextEdit.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Nazwa";
            // 
            // PrawaxtraTabPage
            // 
            this.PrawaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.PrawaxtraTabPage.Name = "PrawaxtraTabPage";
            this.PrawaxtraTabPage.Size = new System.Drawing.Size(736, 461);
            this.PrawaxtraTabPage.Text = "Prawa";
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Location = new System.Drawing.Point(3, 3);
            this.PrawagridControl.MainView = this.PrawagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(606, 450);
            this.PrawagridControl.TabIndex = 2;
            this.PrawagridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.PrawagridView});
            // 
            // PrawagridView
            // 
            this.PrawagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.DostepnagridColumn});
            this.PrawagridView.GridControl = this.PrawagridControl;
            this.PrawagridView.Name = "PrawagridView";
            this.PrawagridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Operator";
            this.gridColumn1.FieldName = "OperatorS";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // DostepnagridColumn
            // 
            this.DostepnagridColumn.Caption = "Dostepna";
            this.DostepnagridColumn.FieldName = "Dostepna";
            this.DostepnagridColumn.Name = "DostepnagridColumn";
            this.DostepnagridColumn.Visible = true;
            this.DostepnagridColumn.VisibleIndex = 1;
            // 
            // TeczkaFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 491);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TeczkaFRM.IconOptions.Icon")));
            this.Name = "TeczkaFRM";
            this.Text = "Teczka";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SegregatorFRM_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.TeczkaZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TeczkaDokumentygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.OgolnextraTabPage.ResumeLayout(false);
            this.OgolnextraTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MiejsceprogressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygroupControl)).EndInit();
            this.DokumentygroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenubuttonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwatextEdit.Properties)).EndInit();
            this.PrawaxtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrawagridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Template for the detail level bound to the ZalacznikSQLs relation; the grid creates one
        /// copy of it for each expanded document.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView TeczkaZalacznikigridView;
        private DevExpress.XtraGrid.Views.Grid.GridView TeczkaDokumentygridView;
        private DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        /// <summary>
        /// Unbound object column; DokumentygridView_CustomUnboundColumnData fills it by matching
        /// this Name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Image;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaZalgridColumn;
        private DevExpress.XtraTab.XtraTabPage PrawaxtraTabPage;
        /// <summary>
        /// Unbound attachment icon column, filled by ZalacznikigridView_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ImageZal;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ArchiwumribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl MiejscelabelControl;
        private DevExpress.XtraEditors.ProgressBarControl MiejsceprogressBarControl;

        /// <summary>
        /// Ribbon button that starts the Excel import in the Import group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem DodajExcelbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        #endregion


    }
}
