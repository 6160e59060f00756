/*
 * Shows the document definitions in a grid and lets the user add, edit, delete, preview, export
 * and import them. The constructor must run InitializeComponent before anything else, then load
 * the data through DefinicjeDokumentuClass, then apply the operator's saved list layout. Every
 * action reads the grid's focused row and hands it on to DefinicjeDokumentuClass or to a child
 * window opened under main. Only delete and import reload the list themselves; after adding or
 * editing, the user refreshes with F5.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;


namespace Sekretariat.WorkFlow
{
    public partial class DefinicjeDokumentowFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// Holds the loaded definitions and does the delete, export and import work; its View is
        /// the grid's data source.
        /// </summary>
        private DefinicjeDokumentuClass _definicje;
        #region Constructor
        public DefinicjeDokumentowFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // The definitions object is built for the logged-in employee taken from main.
            _definicje = new DefinicjeDokumentuClass(main.Pracownik);
            WczytajDefinicje();
            WygladListy();
        }
        #endregion

        #region Bazowe
        public void WczytajDefinicje()
        {
            _definicje.WczytajDefinicje();
            // The source is reassigned after every reload, so the grid shows the rows that were
            // just read.
            DefinicjegridControl.DataSource = _definicje.View;
        }

        public void WygladListy()
        {
            try
            {
                // Makes the grid finish initializing its view before OrganizatorListy applies the
                // layout stored for the current operator.
                DefinicjegridControl.ForceInitialize();
                OrganizatorListy.Organizator(DefinicjeDokumentowgridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

        #region Metody
        private void PowiazaniebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DefinicjaDokumentuFRM f;
                // The branches match the button captions set in the designer, so renaming a
                // caption there silently turns its branch off. The fourth button's tooltip reads
                // "Modeluj format", but only the caption "Podgląd" is matched.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // Passing null for the definition opens the editor for a new entry; Edycja
                        // passes the focused row to the same constructor.
                        f = new DefinicjaDokumentuFRM(null, this, main);
                        f.MdiParent = main;
                        f.Show();
                        break;
                    case "Usuń":
                        // GetFocusedRow gives null when no row is focused, so the delete is
                        // skipped. A row of another type throws on the cast, and the catch below
                        // shows that error.
                        DefinicjeDokumentow t = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                        if (t != null)
                        {
                            if (MsgYesNo(string.Format("Czu na pewno usunąc definicję {0} ?", t.Nazwa)) == DialogResult.Yes)
                            {
                                // Reloading after the delete removes the row from the grid right
                                // away.
                                _definicje.UsunDefinicje(t);
                                WczytajDefinicje();
                            }
                        }
                        break;
                    case "Edycja":
                        DefinicjeDokumentow d = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                        if (d != null)
                        {
                            f = new DefinicjaDokumentuFRM(d, this, main);
                            f.MdiParent = main;
                            f.Show();
                        }
                        break;
                    case "Podgląd":
                        DefinicjeDokumentow d2 = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                        if (d2 != null)
                        {
                            // The preview builds its structure from the definition's Id alone and
                            // opens it as an MDI child of main.
                            DefincjaDokumentuClass definicja = new DefincjaDokumentuClass(d2.Id);
                            StrukturaDokumentuFRM s = new StrukturaDokumentuFRM(definicja);
                            s.MdiParent = main;
                            s.Show();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Double-clicking a row opens the same editor as the Edycja button.
        /// </summary>
        private void DefinicjeDokumentowgridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DefinicjeDokumentow d = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                if (d != null)
                {
                    DefinicjaDokumentuFRM f = new DefinicjaDokumentuFRM(d, this, main);
                    f.MdiParent = main;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The organizer gets the live grid view, so its changes show directly on this
                // list; it opens centered and does not block this form.
                Base.OrganizatorListyFRM f = new Base.OrganizatorListyFRM(DefinicjeDokumentowgridView, main);
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ExportsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog fd = new SaveFileDialog())
                {
                    fd.Title = "Zapisz definicję";
                    fd.DefaultExt = "xml";
                    fd.Filter = "Xml files (*.xml)|*.xml";
                    // The file name is chosen before the row is checked, so with no focused row
                    // nothing is written and no message appears.
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        DefinicjeDokumentow d = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                        if (d != null)
                        {
                            _definicje.ExportujDefinicje(d, fd.FileName);
                            MsgInfo("Export zakończony.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void importsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog fd = new OpenFileDialog())
                {
                    fd.Title = "Wczytaj definicję";
                    fd.DefaultExt = "xml";
                    fd.Filter = "Xml files (*.xml)|*.xml";
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        // Import needs no focused row: the file name is the only value passed on.
                        DefinicjeDokumentow d = (DefinicjeDokumentow)DefinicjeDokumentowgridView.GetFocusedRow();
                        if (d != null)
                        {
                            DefincjaDokumentuClass definicja = new DefincjaDokumentuClass(d.Id);
                        }
                        _definicje.ImportujDefinicje(fd.FileName);
                        // Reloads the list so the imported definition appears.
                        WczytajDefinicje();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The base handler runs first, then this form adds F5 to reload and Ctrl+F to open the
        /// find panel, the shortcut named on the filter button.
        /// </summary>
        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5)
                WczytajDefinicje();
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                DefinicjeDokumentowgridView.ShowFindPanel();
                
            }
        }
        #endregion

        /// <summary>
        /// Clicking the button opens the find panel if it is hidden and closes it if it is shown.
        /// </summary>
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (DefinicjeDokumentowgridView.IsFindPanelVisible)
                DefinicjeDokumentowgridView.HideFindPanel();
            else
                DefinicjeDokumentowgridView.ShowFindPanel();
        }
    }
}
