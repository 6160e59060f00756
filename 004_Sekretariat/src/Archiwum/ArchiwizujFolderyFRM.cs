/*
 * Lets the operator pick a folder and a binder, lists the files found under that folder, and turns
 * each directory holding files into one document of the binder. WczytajFolder replaces pliki and
 * rebinds the grid. Archiwizuj walks pliki grouped by directory, checks free space, attaches the
 * files and saves, then removes each saved group from pliki. The button handler refreshes the grid
 * afterwards, so a run stopped by an exception leaves only the folders not yet archived on the
 * list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Archiwum
{
    /// <summary>
    /// Archives a Windows folder into a binder: every folder under the chosen one that holds files
    /// becomes one document named after it, with its files as the document's attachments.
    /// </summary>
    public class ArchiwizujFolderyFRM : MojaForma
    {
        private Main main;
        private List<PlikiDoImportu> pliki = new List<PlikiDoImportu>();
        private LookUpEdit SegregatorlookUpEdit;
        private TextEdit FoldertextEdit;
        private SimpleButton FoldersimpleButton;
        private DevExpress.XtraGrid.GridControl PlikigridControl;
        private GridView PlikigridView;
        private SimpleButton ArchiwizujsimpleButton;

        public ArchiwizujFolderyFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            SegregatorlookUpEdit.Properties.DataSource = ArchiwumWorker.GetSegregatory(new BazaDataContext(), main._login.Operator);
            SegregatorlookUpEdit.Properties.DisplayMember = "Nazwa";
            SegregatorlookUpEdit.Properties.ValueMember = "Id";
            // Bound to the empty list until a folder is loaded.
            PlikigridControl.DataSource = pliki;
        }

        /// <summary>
        /// Lists every file under the folder, its subfolders included.
        /// </summary>
        public void WczytajFolder(string folder)
        {
            // Files are grouped later by their exact directory, so a subfolder yields its own
            // document apart from its parent; empty directories give no entries and no document.
            pliki = new DirectoryInfo(folder).GetFiles("*", SearchOption.AllDirectories)
                .Select(f => new PlikiDoImportu()
                {
                    NazwaFolderu = f.Directory.Name,
                    SciezkaFolderu = f.DirectoryName,
                    NazwaPliku = f.Name,
                    SciezkaPliku = f.FullName,
                    RozszerzeniePliku = f.Extension,
                    Wielkosc = f.Length
                }).OrderBy(o => o.SciezkaFolderu).ThenBy(o => o.NazwaPliku).ToList();
            FoldertextEdit.Text = folder;
            // pliki is a new list here, so the grid must be bound to it again.
            PlikigridControl.DataSource = pliki;
        }

        /// <summary>
        /// One document per folder; a folder that does not fit in the binder's free space stops
        /// the run, and folders already archived leave the list.
        /// </summary>
        public void Archiwizuj(Segregatory segregator)
        {
            // The groups are materialised first, so RemoveAll on pliki inside the loop does not
            // touch the sequence being walked.
            foreach (var folder in pliki.GroupBy(g => g.SciezkaFolderu).ToList())
            {
                DokumentClass dokument = new DokumentClass(segregator, null);
                // The bytes of the folder's files are divided by 1024 twice: 5,242,880 bytes give
                // 5 MB.
                decimal rozmiarMB = folder.Sum(s => s.Wielkosc) / 1024 / 1024;
                // Checked before anything of this folder is written: a 5 MB folder, with
                // WielkoscMB() at 96 and Wielkosc at 100, gives 101 > 100 and stops the run, while
                // earlier folders stay saved.
                if (rozmiarMB + dokument.WielkoscMB() > dokument.Wielkosc)
                    throw new InfoException("Brak wolnego miejsca w segregatorze " + segregator.Nazwa + " na folder " + folder.Key + ".");
                dokument.Dokument.Nazwa = folder.First().NazwaFolderu;
                dokument.Dokument.Opis = folder.Key;
                foreach (PlikiDoImportu plik in folder)
                    dokument.AddZalacznik(new ZalacznikSQL() { Nazwa = plik.NazwaPliku }, File.ReadAllBytes(plik.SciezkaPliku));
                dokument.Zapisz();
                // A folder leaves pliki only after Zapisz returns, so a failed save keeps it
                // listed.
                pliki.RemoveAll(r => r.SciezkaFolderu == folder.Key);
            }
        }

        private void FoldersimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                    WczytajFolder(dialog.SelectedPath);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ArchiwizujsimpleButton_Click(object sender, EventArgs e)
        {
            Segregatory segregator = (Segregatory)SegregatorlookUpEdit.GetSelectedDataRow();
            try
            {
                if (segregator == null)
                    throw new InfoException("Wybierz segregator.");
                if (pliki.Count == 0)
                    throw new InfoException("Wybierz folder z plikami.");
                // The count is taken before the run, and the message appears only if every folder
                // was archived.
                int foldery = pliki.Select(s => s.SciezkaFolderu).Distinct().Count();
                Archiwizuj(segregator);
                MsgInfo("Zarchiwizowano foldery: " + foldery);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
            // List<T> raises no change events, so the grid is refreshed to show what is left in
            // pliki, also after an error.
            PlikigridControl.DataSource = pliki;
            PlikigridControl.RefreshDataSource();
        }

        /// <summary>
        /// Grid columns bind by FieldName to PlikiDoImportu properties; Wielkość shows the size in
        /// bytes.
        /// </summary>
        private void InitializeComponent()
        {
            this.SegregatorlookUpEdit = new LookUpEdit();
            this.FoldertextEdit = new TextEdit();
            this.FoldersimpleButton = new SimpleButton();
            this.PlikigridControl = new DevExpress.XtraGrid.GridControl();
            this.PlikigridView = new GridView();
            this.ArchiwizujsimpleButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PlikigridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlikigridView)).BeginInit();
            this.SuspendLayout();
            this.FoldertextEdit.Location = new Point(90, 12);
            this.FoldertextEdit.Name = "FoldertextEdit";
            this.FoldertextEdit.Properties.ReadOnly = true;
            this.FoldertextEdit.Size = new Size(440, 20);
            this.FoldersimpleButton.Location = new Point(536, 10);
            this.FoldersimpleButton.Name = "FoldersimpleButton";
            this.FoldersimpleButton.Size = new Size(100, 23);
            this.FoldersimpleButton.Text = "Wybierz folder";
            this.FoldersimpleButton.Click += new EventHandler(this.FoldersimpleButton_Click);
            this.SegregatorlookUpEdit.Location = new Point(90, 38);
            this.SegregatorlookUpEdit.Name = "SegregatorlookUpEdit";
            this.SegregatorlookUpEdit.Size = new Size(300, 20);
            this.PlikigridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PlikigridControl.Location = new Point(12, 66);
            this.PlikigridControl.MainView = this.PlikigridView;
            this.PlikigridControl.Name = "PlikigridControl";
            this.PlikigridControl.Size = new Size(624, 300);
            this.PlikigridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.PlikigridView });
            this.PlikigridView.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "Folder", FieldName = "NazwaFolderu", Name = "NazwaFolderugridColumn", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "Plik", FieldName = "NazwaPliku", Name = "NazwaPlikugridColumn", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "Rozszerzenie", FieldName = "RozszerzeniePliku", Name = "RozszerzeniePlikugridColumn", Visible = true, VisibleIndex = 2 },
                new GridColumn() { Caption = "Wielkość", FieldName = "Wielkosc", Name = "WielkoscgridColumn", Visible = true, VisibleIndex = 3 } });
            this.PlikigridView.GridControl = this.PlikigridControl;
            this.PlikigridView.Name = "PlikigridView";
            this.PlikigridView.OptionsBehavior.Editable = false;
            this.PlikigridView.OptionsView.ShowGroupPanel = false;
            this.ArchiwizujsimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ArchiwizujsimpleButton.Location = new Point(536, 374);
            this.ArchiwizujsimpleButton.Name = "ArchiwizujsimpleButton";
            this.ArchiwizujsimpleButton.Size = new Size(100, 23);
            this.ArchiwizujsimpleButton.Text = "Archiwizuj";
            this.ArchiwizujsimpleButton.Click += new EventHandler(this.ArchiwizujsimpleButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(648, 409);
            this.Controls.Add(new LabelControl() { Text = "Folder", Location = new Point(12, 15) });
            this.Controls.Add(new LabelControl() { Text = "Segregator", Location = new Point(12, 41) });
            this.Controls.Add(this.FoldertextEdit);
            this.Controls.Add(this.FoldersimpleButton);
            this.Controls.Add(this.SegregatorlookUpEdit);
            this.Controls.Add(this.PlikigridControl);
            this.Controls.Add(this.ArchiwizujsimpleButton);
            this.Name = "ArchiwizujFolderyFRM";
            this.Text = "Archiwizuj foldery Windows";
            ((System.ComponentModel.ISupportInitialize)(this.PlikigridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlikigridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
