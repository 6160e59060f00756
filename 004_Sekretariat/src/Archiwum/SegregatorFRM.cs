/*
 * Shows and edits one Segregatory record: its name, its documents with their nested attachments,
 * the per-operator access rows, and a used-space indicator. Each constructor wraps the record in a
 * SegregatorClass held in seg, fills in the access rows, binds the grids and then applies the
 * operator's saved grid layout. Buttons, ribbon items and F5 act on seg, and most of them end by
 * reloading through WczytajDokumenty, which rebinds the grid and recomputes free space. On close,
 * the edited name is copied back into the record and saved, and the parent archive view is
 * refreshed when one was passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Base.DataBase;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraEditors.Repository;
using Sekretariat.Properties;
using DevExpress.XtraGrid.Views.Base;
using Sekretariat.Base;
using DevExpress.XtraRichEdit.Fields;
using DevExpress.XtraPivotGrid.Customization;
using Newtonsoft.Json.Linq;
using System.Xml.Linq; 

namespace Sekretariat.Archiwum
{
    public class SegregatorFRM : MojaForma 
    {
        /// <summary>
        /// Parent archive window, or null when the form comes from the second constructor; on close
        /// it is refreshed with the record's Polki only when set.
        /// </summary>
        private ArchiwumPFRM archiwum;
        /// <summary>
        /// Wraps the edited Segregatory and owns the document list, the attachment data context
        /// DcDok and the save logic that every handler goes through.
        /// </summary>
        private SegregatorClass seg;
        private Main main;
        /// <summary>
        /// Rights of the logged-in operator; Prawa uses them to enable or disable the add and
        /// delete buttons.
        /// </summary>
        private Administracja.Rights prawa;

        public SegregatorFRM(Main main, Segregatory segregator, ArchiwumPFRM archiwum)
        {
            InitializeComponent();
            this.main = main;
            this.archiwum=archiwum;
            this.prawa = new Administracja.Rights(main._login.Operator);
            this.seg = new SegregatorClass(segregator);
            // Order matters: the access rows must exist before binding, and WygladListy runs last
            // so the saved layout is applied to a grid that already has its data source.
            Prawa(segregator);
            Bindowanie();
            WygladListy();
        }
        /// <summary>
        /// Does not set archiwum, so closing this form skips the parent layout refresh.
        /// </summary>
        public SegregatorFRM(Main main, Segregatory segregator)
        {
            InitializeComponent();
            this.main = main;
            this.seg = new SegregatorClass(segregator);
            Prawa(segregator);
            Bindowanie();
            WygladListy();
        }
        /// <summary>
        /// Gives every operator, taken in Kod order, a row in the record's SegregatorPrawas so the
        /// rights grid lists them all. A missing row is added with Dostepny false, so an operator
        /// never listed before starts without access. An operator who already has several rows
        /// keeps them all, and only the first one is checked.
        /// </summary>
        private void Prawa(Segregatory segregator)
        {
            foreach (Operatorzy ope in main._konfiguracja._dc.Operatorzies.OrderBy(o => o.Kod))
            {
                SegregatorPrawa sp = segregator.SegregatorPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (sp == null)
                {
                    sp = new SegregatorPrawa();
                    sp.Operator = ope.ID;
                    sp.Dostepny = false;
                    segregator.SegregatorPrawas.Add(sp);
                }
                
            }
            PrawagridControl.DataSource = segregator.SegregatorPrawas;
            // Indexes follow the button order built in InitializeComponent: 0 is "Dodaj" and 1 is
            // "Usuń". Edycja and Przenieś are not gated here.
            MenubuttonEdit.Properties.Buttons[0].Enabled = prawa.IsAvailable("[Z] Archiwum:Dodawanie");
            MenubuttonEdit.Properties.Buttons[1].Enabled = prawa.IsAvailable("[Z] Archiwum:Kasowanie");
        }
        public void Bindowanie()
        {
            this.Text="Segregator "+seg.Segregator.Nazwa;
            NazwatextEdit.Text = seg.Segregator.Nazwa;
            DokumentygridControl.DataSource = seg.Dokumenty;
            // Operators whose ObslugujeArchiwum is false lose the Prawa tab entirely, so they
            // cannot view or edit access rows.
            if (main._login.Operator.ObslugujeArchiwum.Value == false) xtraTabControl1.TabPages.Remove(PrawaxtraTabPage);
            // Space is computed only when the configuration enables it; otherwise both the bar and
            // the label are hidden.
            if (main._konfiguracja.LiczenieMiejscaArchiwum) EtykietaWolnegoMiejsca();
            else
            {
                MiejsceprogressBarControl.Visible = false;
                MiejscelabelControl.Visible = false;
            }
        }
        public void WygladListy()
        {
            try
            {
                this.DokumentygridControl.ForceInitialize();
                OrganizatorListy.Organizator(SegregatorDokumentygridView, main._login.Operator);
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }

        }

        public void EtykietaWolnegoMiejsca()
        {
            // Output parameters of ProcentZajetosci, in MB.
            decimal wolneMiejsce = 0;
            decimal calkowiteMiejsce = 0;
            // The percentage is truncated by the int cast, so 73.9 shows as 73 on the bar.
            MiejsceprogressBarControl.Position = (int)seg.ProcentZajetosci(out wolneMiejsce, out calkowiteMiejsce);
            // "n0" rounds to whole MB and adds group separators of the current culture, e.g.
            // 1234.6 free of 5000 total gives "1 235 MB wolnych z 5 000 MB" under Polish
            // formatting.
            MiejscelabelControl.Text = wolneMiejsce.ToString("n0") + " MB wolnych z " + calkowiteMiejsce.ToString("n0") + " MB";
        }
        /// <summary>
        /// Generalny odczyt dokumentów
        /// </summary>
        public void WczytajDokumenty()
        {
            seg.WczytajDokumenty();
            // Reassigns DataSource so the grid shows the list that seg.WczytajDokumenty just
            // reloaded.
            DokumentygridControl.DataSource = seg.Dokumenty;
            EtykietaWolnegoMiejsca();
            GC.Collect();
        }

        /// <summary>
        /// The name is copied from the text box just before Save, so edits to the name reach the
        /// record only when the form closes. Any failure in saving or in the refresh is shown in a
        /// dialog and does not stop the close.
        /// </summary>
        private void SegregatorFRM_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                seg.Segregator.Nazwa = NazwatextEdit.Text;
                seg.Save();
                if (archiwum != null) archiwum.OdswiezLayout(seg.Segregator.Polki);
                Dispose(false);
                GC.Collect();
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }
        }
        

        private void MenubuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Dispatch is by the button caption text, so changing a caption in
                // InitializeComponent silently disconnects its action.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            // A null document opens DokumentFRM for a new entry. It runs as a
                            // non-modal MDI child, so this handler does not reload the list; the
                            // new form receives this form instead.
                            DokumentFRM d = new DokumentFRM(main, this, seg.Segregator, null);
                            d.MdiParent = main;
                            d.Show();
                            break;
                        }
                    case "Usuń":
                        {
                            // Only the focused row is acted on, even though the view allows
                            // multiple selection; with no focused row the cast yields null and
                            // nothing happens.
                            DokumentSQL d = (DokumentSQL)SegregatorDokumentygridView.GetFocusedRow();
                            if (d != null)
                            {
                                if (MsgYesNo("Czy na pewno usunąc dokument " + d.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    seg.UsunDokument(d);
                                    DokumentygridControl.RefreshDataSource();
                                }
                            }
                            EtykietaWolnegoMiejsca();
                            break;
                        }
                    case "Edycja":
                        {
                            DokumentSQL d = (DokumentSQL)SegregatorDokumentygridView.GetFocusedRow();
                            if (d != null)
                            {
                                DokumentFRM dok = new DokumentFRM(main, this, seg.Segregator, d);
                                dok.MdiParent = main;
                                dok.Show();
                            }
                            break;
                        }
                    case "Przenieś":
                        {
                            DokumentSQL dok = (DokumentSQL)SegregatorDokumentygridView.GetFocusedRow();
                            if (dok != null)
                            {
                                if (MsgYesNo("Czy na pewno przenieść dokument " + dok.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    // The move runs in a modal dialog, and the list is reloaded
                                    // only when it returns OK.
                                    PrzeniesFRM p = new PrzeniesFRM(main._login.Operator,seg,dok);
                                    if (p.ShowDialog() == DialogResult.OK)
                                    {
                                        this.WczytajDokumenty();
                                    }
                                    DokumentygridControl.RefreshDataSource();
                                }
                            }
                            EtykietaWolnegoMiejsca();
                            break;
                        }

                }
                GC.Collect();
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }
        }

        private void DokumentygridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                 
                DokumentSQL d = (DokumentSQL)SegregatorDokumentygridView.GetFocusedRow();
                if (d != null)
                {
                    DokumentFRM dok = new DokumentFRM(main, this, seg.Segregator, d);
                    dok.MdiParent = main;
                    dok.Show();
                }
                GC.Collect();
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }
        }

        private void ZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The sender is used rather than the SegregatorZalacznikigridView field because
                // DevExpress shows detail rows in cloned views, and the focused attachment is only
                // known to the clone that was clicked.
                var view = (GridView)sender;
                GC.Collect();
                ZalacznikSQL z = (ZalacznikSQL)view.GetFocusedRow();

                if (z != null)
                {
                    string sciezka = SciezkaZalacznika(z.Nazwa);
                    // The attachment bytes from seg.DcDok are written to the user's application
                    // data folder, overwriting any file of the same name, and then opened with the
                    // program associated with the file type.
                    File.WriteAllBytes(sciezka, ArchiwumWorker.GetZalacznik(this.seg.DcDok, z));
                    if (File.Exists(sciezka))
                    {
                        Process prs = new Process();
                        prs.StartInfo.FileName = sciezka;
                        prs.Start();
                    }
                }
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds the target path for an attachment and refuses any name that would resolve outside
        /// the user's application data folder. The folder gets exactly one trailing separator so a
        /// sibling such as "dirX" cannot pass the prefix check for "dir". Example: nazwa "..\a.pdf"
        /// resolves to the parent folder and throws. An absolute nazwa replaces the folder in
        /// Path.Combine and is rejected unless it lies inside the folder.
        /// </summary>
        private static string SciezkaZalacznika(string nazwa)
        {
            string katalog = Path.GetFullPath(Application.UserAppDataPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string sciezka = Path.GetFullPath(Path.Combine(katalog, nazwa));
            if (!sciezka.StartsWith(katalog, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("Nieprawidłowa nazwa załącznika: " + nazwa);
            return sciezka;
        }

        private void DokumentygridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The unbound "Image" column shows the same document icon on every row; it holds no
            // row data.
            if (e.Column.Name == "Image")
            {
                e.Value = Resources.DokumentS;
            }
        }

        private void ZalacznikigridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Same fixed icon approach for attachment rows in the "ImageZal" column.
            if (e.Column.Name == "ImageZal")
            {
                e.Value = Resources.Zalacznik;
            }
        }



        
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edits the column layout of the documents view only, in a non-modal window.
            OrganizatorListyFRM organ = new OrganizatorListyFRM(this.SegregatorDokumentygridView, main);
            organ.StartPosition = FormStartPosition.CenterScreen;
            organ.Show();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // Base key handling runs first; F5 then reloads the documents and the space indicator.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) this.WczytajDokumenty();
        }

        private void DodajExcelbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OpenFileDialog filedialog = new OpenFileDialog();
                filedialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    // The rows read from the chosen workbook are handed to seg in one call, and
                    // the list is reloaded afterwards. An exception from either step is shown in a
                    // dialog, and then no completion message appears.
                    this.seg.DodajDokumentyExcel(ExcelReaderClass.ReadExcelFile(filedialog.FileName));
                    this.WczytajDokumenty();
                    this.MsgInfo("Zakończono dodawanie");
                }
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }
        }

        private void ZapiszDoFolderubarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the documents of this record into the chosen folder; nothing happens
                    // if the dialog is cancelled.
                    this.seg.ZapiszDokumentyDoFolderu(dialog.SelectedPath);
                    this.MsgInfo("Zakończono zapis");
                }
            }
            catch (Exception b)
            {
                this.ShowDialogInfo(b);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only for an explicit dispose, then lets the
        /// base form release its controls.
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
        /// Designer layout. The documents grid gets a detail level through the relation
        /// "ZalacznikSQLs", which uses the attachments view as its template. The four menu buttons
        /// are created in the order Dodaj, Usuń, Edycja, Przenieś, which the index checks in Prawa
        /// depend on. The Kontrahent column footer counts the listed documents.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegregatorFRM));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.SegregatorZalacznikigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NazwaZalgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ImageZal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.DokumentygridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SegregatorDokumentygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KontrahentgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.OgolnextraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.MiejscelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.MiejsceprogressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.DodajExcelbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ZapiszDoFolderubarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ArchiwumribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DokumentygroupControl = new DevExpress.XtraEditors.GroupControl();
            this.MenubuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.NazwatextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PrawaxtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl();
            this.PrawagridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DostepnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorZalacznikigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorDokumentygridView)).BeginInit();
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
            // SegregatorZalacznikigridView
            // 
            this.SegregatorZalacznikigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NazwaZalgridColumn,
            this.ImageZal});
            this.SegregatorZalacznikigridView.GridControl = this.DokumentygridControl;
            this.SegregatorZalacznikigridView.Name = "SegregatorZalacznikigridView";
            this.SegregatorZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.SegregatorZalacznikigridView.ViewCaption = "Załączniki";
            this.SegregatorZalacznikigridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ZalacznikigridView_CustomUnboundColumnData);
            this.SegregatorZalacznikigridView.DoubleClick += new System.EventHandler(this.ZalacznikigridView_DoubleClick);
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
            gridLevelNode1.LevelTemplate = this.SegregatorZalacznikigridView;
            gridLevelNode1.RelationName = "ZalacznikSQLs";
            this.DokumentygridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DokumentygridControl.Location = new System.Drawing.Point(7, 53);
            this.DokumentygridControl.MainView = this.SegregatorDokumentygridView;
            this.DokumentygridControl.Name = "DokumentygridControl";
            this.DokumentygridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.DokumentygridControl.Size = new System.Drawing.Size(714, 328);
            this.DokumentygridControl.TabIndex = 1;
            this.DokumentygridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SegregatorDokumentygridView,
            this.SegregatorZalacznikigridView});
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
            // SegregatorDokumentygridView
            // 
            this.SegregatorDokumentygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Image,
            this.NazwagridColumn,
            this.DatagridColumn,
            this.TypgridColumn,
            this.KontrahentgridColumn,
            this.UwagigridColumn});
            this.SegregatorDokumentygridView.GridControl = this.DokumentygridControl;
            this.SegregatorDokumentygridView.Name = "SegregatorDokumentygridView";
            this.SegregatorDokumentygridView.OptionsSelection.MultiSelect = true;
            this.SegregatorDokumentygridView.OptionsView.ShowAutoFilterRow = true;
            this.SegregatorDokumentygridView.OptionsView.ShowFooter = true;
            this.SegregatorDokumentygridView.OptionsView.ShowGroupPanel = false;
            this.SegregatorDokumentygridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.DokumentygridView_CustomUnboundColumnData);
            this.SegregatorDokumentygridView.DoubleClick += new System.EventHandler(this.DokumentygridView_DoubleClick);
            // 
            // Image
            // 
            this.Image.AppearanceCell.ForeColor = System.Drawing.Color.White;
            this.Image.AppearanceCell.Options.UseForeColor = true;
            this.Image.AppearanceHeader.ForeColor = System.Drawing.Color.White;
            this.Image.AppearanceHeader.Options.UseForeColor = true;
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
            this.Image.Width = 27;
            // 
            // NazwagridColumn
            // 
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 1;
            this.NazwagridColumn.Width = 263;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.MaxWidth = 100;
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 2;
            this.DatagridColumn.Width = 100;
            // 
            // TypgridColumn
            // 
            this.TypgridColumn.Caption = "Typ";
            this.TypgridColumn.FieldName = "Typ";
            this.TypgridColumn.Name = "TypgridColumn";
            this.TypgridColumn.OptionsColumn.AllowEdit = false;
            this.TypgridColumn.Visible = true;
            this.TypgridColumn.VisibleIndex = 3;
            this.TypgridColumn.Width = 106;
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
            this.KontrahentgridColumn.Width = 160;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Opis";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 5;
            this.UwagigridColumn.Width = 300;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.OgolnextraTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(738, 462);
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
            this.OgolnextraTabPage.Size = new System.Drawing.Size(736, 437);
            this.OgolnextraTabPage.Text = "Ogólne";
            // 
            // MiejscelabelControl
            // 
            this.MiejscelabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MiejscelabelControl.Location = new System.Drawing.Point(563, 28);
            this.MiejscelabelControl.Name = "MiejscelabelControl";
            this.MiejscelabelControl.Size = new System.Drawing.Size(35, 13);
            this.MiejscelabelControl.TabIndex = 5;
            this.MiejscelabelControl.Text = "Miejsce";
            // 
            // MiejsceprogressBarControl
            // 
            this.MiejsceprogressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MiejsceprogressBarControl.Location = new System.Drawing.Point(562, 8);
            this.MiejsceprogressBarControl.MenuManager = this.MainMenuribbonControl;
            this.MiejsceprogressBarControl.Name = "MiejsceprogressBarControl";
            this.MiejsceprogressBarControl.Properties.EndColor = System.Drawing.Color.Red;
            this.MiejsceprogressBarControl.Properties.ShowTitle = true;
            this.MiejsceprogressBarControl.Size = new System.Drawing.Size(160, 18);
            this.MiejsceprogressBarControl.TabIndex = 4;
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.DodajExcelbarButtonItem,
            this.ZapiszDoFolderubarButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 9;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ArchiwumribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(738, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Below;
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
            this.DodajExcelbarButtonItem.ImageOptions.ImageUri.Uri = "export/exporttoxlsx";
            this.DodajExcelbarButtonItem.Name = "DodajExcelbarButtonItem";
            this.DodajExcelbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DodajExcelbarButtonItem_ItemClick);
            // 
            // ZapiszDoFolderubarButtonItem
            // 
            this.ZapiszDoFolderubarButtonItem.Caption = "Zapisz do folderu";
            this.ZapiszDoFolderubarButtonItem.Id = 8;
            this.ZapiszDoFolderubarButtonItem.ImageOptions.ImageUri.Uri = "save/saveandnew";
            this.ZapiszDoFolderubarButtonItem.LargeWidth = 80;
            this.ZapiszDoFolderubarButtonItem.Name = "ZapiszDoFolderubarButtonItem";
            this.ZapiszDoFolderubarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ZapiszDoFolderubarButtonItem_ItemClick);
            // 
            // ArchiwumribbonPage
            // 
            this.ArchiwumribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ArchiwumribbonPage.Name = "ArchiwumribbonPage";
            this.ArchiwumribbonPage.Text = "Archiwum";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "      ";
            this.ribbonPageGroup1.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.DodajExcelbarButtonItem);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Import";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.ZapiszDoFolderubarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Export";
            // 
            // DokumentygroupControl
            // 
            this.DokumentygroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DokumentygroupControl.Controls.Add(this.DokumentygridControl);
            this.DokumentygroupControl.Controls.Add(this.MenubuttonEdit);
            this.DokumentygroupControl.Location = new System.Drawing.Point(1, 44);
            this.DokumentygroupControl.Name = "DokumentygroupControl";
            this.DokumentygroupControl.Size = new System.Drawing.Size(728, 386);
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
            editorButtonImageOptions4.ImageUri.Uri = "icon%20builder/actions_arrow4right";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.MenubuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj załącznik ", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, " Usuń", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edycja", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Edycja", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przenieś", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Przenieś", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.MenubuttonEdit.Properties.ReadOnly = true;
            this.MenubuttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.MenubuttonEdit.Size = new System.Drawing.Size(87, 24);
            this.MenubuttonEdit.TabIndex = 0;
            this.MenubuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.MenubuttonEdit_ButtonClick);
            // 
            // NazwatextEdit
            // 
            this.NazwatextEdit.Location = new System.Drawing.Point(60, 5);
            this.NazwatextEdit.Name = "NazwatextEdit";
            this.NazwatextEdit.Properties.MaxLength = 150;
            this.NazwatextEdit.Size = new System.Drawing.Size(392, 20);
            this.NazwatextEdit.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(18, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Nazwa";
            // 
            // PrawaxtraTabPage
            // 
            this.PrawaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.PrawaxtraTabPage.Name = "PrawaxtraTabPage";
            this.PrawaxtraTabPage.Size = new System.Drawing.Size(736, 437);
            this.PrawaxtraTabPage.Text = "Prawa";
            // 
            // PrawagridControl
            // 
            this.PrawagridControl.Location = new System.Drawing.Point(10, 3);
            this.PrawagridControl.MainView = this.PrawagridView;
            this.PrawagridControl.Name = "PrawagridControl";
            this.PrawagridControl.Size = new System.Drawing.Size(606, 426);
            this.PrawagridControl.TabIndex = 1;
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
            this.DostepnagridColumn.Caption = "Dostepny";
            this.DostepnagridColumn.FieldName = "Dostepny";
            this.DostepnagridColumn.Name = "DostepnagridColumn";
            this.DostepnagridColumn.Visible = true;
            this.DostepnagridColumn.VisibleIndex = 1;
            // 
            // SegregatorFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 468);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SegregatorFRM.IconOptions.Icon")));
            this.Name = "SegregatorFRM";
            this.Text = "Segregator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SegregatorFRM_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorZalacznikigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DokumentygridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SegregatorDokumentygridView)).EndInit();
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

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage OgolnextraTabPage;
        private DevExpress.XtraEditors.GroupControl DokumentygroupControl;
        private DevExpress.XtraGrid.GridControl DokumentygridControl;
        /// <summary>
        /// Pattern view for the nested attachment rows; at run time the grid shows clones of it,
        /// which is why its double-click handler reads the sender.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView SegregatorZalacznikigridView;
        private DevExpress.XtraGrid.Columns.GridColumn NazwaZalgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ImageZal;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView SegregatorDokumentygridView;
        private DevExpress.XtraGrid.Columns.GridColumn Image;
        private DevExpress.XtraGrid.Columns.GridColumn NazwagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TypgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KontrahentgridColumn;
        /// <summary>
        /// Read-only editor whose text box is hidden, so only its four buttons are usable.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit MenubuttonEdit;
        private DevExpress.XtraEditors.TextEdit NazwatextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage PrawaxtraTabPage;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ArchiwumribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView PrawagridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn DostepnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagigridColumn;
        private DevExpress.XtraEditors.ProgressBarControl MiejsceprogressBarControl;
        private DevExpress.XtraEditors.LabelControl MiejscelabelControl;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        /// <summary>
        /// The only ribbon item that adds documents in bulk; its handler reloads the list
        /// afterwards.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem DodajExcelbarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem ZapiszDoFolderubarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    }
}
