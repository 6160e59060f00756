/*
 * Edits one archive document and its attachments. Each constructor builds a DokumentClass from a
 * Segregatory or Teczki object and the DokumentSQL. It then loads the lookup lists, copies the
 * record's fields into the controls, sets the validation rule and applies the operator's rights,
 * in that order. Attachments are added from a file dialog, by dropping files on the form, or
 * through DodajZalacznikSql. Each is checked against a size limit in whole megabytes before it
 * goes into dokument. Saving copies control values back into dokument.Dokument, calls
 * dokument.Zapisz and has the owning SegregatorFRM or TeczkaFRM reload its list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Sekretariat;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using Sekretariat.Base.DataBase;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base.Enum;
using DevExpress.XtraGrid.Columns;
using Sekretariat.Administracja;
using Sekretariat.Skaner;
using Sekretariat.Base;

namespace Sekretariat.Archiwum
{
    public partial class DokumentFRM : MojaForma
    {
        /// <summary>
        /// Set only by the constructor that takes a SegregatorFRM. When non-null, the lookup is
        /// filled from ArchiwumWorker.GetSegregatory, the label reads "Segregator", and a
        /// successful save calls its WczytajDokumenty.
        /// </summary>
        SegregatorFRM segregator;
        /// <summary>
        /// Set only by the constructor that takes a TeczkaFRM. When non-null, the lookup is filled
        /// from ArchiwumWorker.GetTeczki, the label reads "Teczka", and a successful save calls its
        /// WczytajDokumenty.
        /// </summary>
        TeczkaFRM teczka;
        /// <summary>
        /// Holds the edited record (Dokument), its attachment list (Zalaczniki) and the data
        /// contexts Dc and DcDok; every handler reads and writes through it.
        /// </summary>
        DokumentClass dokument;
        Main main;
        /// <summary>
        /// Stays null when constructing Skanuj throws; the scan button then shows a message instead
        /// of scanning.
        /// </summary>
        Skanuj skanuj;
        Sekretariat.Administracja.Rights prawa;
        /// <summary>
        /// Used with BeginInvoke so each dropped file is opened after the DragDrop handler has
        /// returned.
        /// </summary>
        DelegateOpenFile m_DelegateOpenFile;

        private delegate void DelegateOpenFile(string s);

        /// <summary>
        /// main must be assigned before WczytajSłowniki and Prawa, which read main._login. dokument
        /// must exist before WczytajSłowniki and Bindowanie. WczytajSłowniki sets the lookup data
        /// sources before Bindowanie assigns their EditValue.
        /// </summary>
        public DokumentFRM(Main main, SegregatorFRM segregator, Segregatory segClass, DokumentSQL dok)
        {
            InitializeComponent();
            AddSkaner();
            this.main = main;
            this.segregator = segregator;
            dokument = new DokumentClass(segClass, dok);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            this.m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
        }

        /// <summary>
        /// Without an owning form, segregator and teczka stay null, so gridLookUpEdit1 gets no data
        /// source or value and saving refreshes no other form.
        /// </summary>
        public DokumentFRM(Main main, Segregatory segClass, DokumentSQL dok)
        {
            InitializeComponent();
            AddSkaner();
            this.main = main;
            dokument = new DokumentClass(segClass, dok);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            this.m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
        }

        /// <summary>
        /// In this mode the lookup still reads from and writes to Dokument.Segregator, as in the
        /// segregator mode.
        /// </summary>
        public DokumentFRM(Main main, TeczkaFRM teczka, Teczki teczkaClass, DokumentSQL  dok)
        {
            InitializeComponent();
            AddSkaner();
            this.main = main;
            this.teczka = teczka;
            dokument = new DokumentClass(teczkaClass, dok);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            this.m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
        }

        public DokumentFRM(Main main, Teczki teczkaClass, DokumentSQL dok )
        {
            InitializeComponent();
            AddSkaner();
            this.main = main;
            dokument = new DokumentClass(teczkaClass, dok);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();

            this.m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
        }

        /// <summary>
        /// Any exception from creating Skanuj is swallowed, which leaves skanuj null.
        /// </summary>
        private void AddSkaner()
        {
            try
            {
                skanuj = new Skanuj();
            }
            catch { }
        }
        /// <summary>
        /// Buttons[0] and Buttons[1] are "Dodaj" and "Usuń" in the order the designer adds them;
        /// reordering buttons there changes which one each right controls. The other buttons stay
        /// enabled. The add right is checked again in OpenFile for dropped files.
        /// </summary>
        private void Prawa()
        {
            prawa = new Sekretariat.Administracja.Rights(main._login.Operator);
            MenubuttonEdit.Properties.Buttons[0].Enabled = prawa.IsAvailable("[Z] Archiwum:Dodawanie załączniki");
            MenubuttonEdit.Properties.Buttons[1].Enabled = prawa.IsAvailable("[Z] Archiwum:Kasowanie załączniki");
        }
        /// <summary>
        /// Both lookups use Nazwa as value and display member, so EditValue is the plain name
        /// string that Bindowanie assigns from Dokument.Typ and Dokument.Dzial.
        /// </summary>
        public void WczytajSłowniki()
        {
            RodzajDokumentulookUpEdit.Properties.DataSource = dokument.GetRodzajeDokumentow();
            RodzajDokumentulookUpEdit.Properties.ValueMember = "Nazwa";
            RodzajDokumentulookUpEdit.Properties.DisplayMember = "Nazwa";

            DziallookUpEdit.Properties.DataSource = dokument.GetDzialy();
            DziallookUpEdit.Properties.ValueMember = "Nazwa";
            DziallookUpEdit.Properties.DisplayMember = "Nazwa";

            if (segregator != null)
            {
                // Only entries whose Baza equals the database name of DcDok's connection are
                // offered, so the list matches the database the document lives in.
                gridLookUpEdit1.Properties.DataSource = ArchiwumWorker.GetSegregatory(dokument.Dc, main._login.Operator).Where(w=>w.Baza == dokument.DcDok.Connection.Database).ToList();
            }
            if (teczka != null)
            {
                gridLookUpEdit1.Properties.DataSource = ArchiwumWorker.GetTeczki(dokument.Dc, main._login.Operator).Where(w => w.Baza == dokument.DcDok.Connection.Database).ToList();
            }
        }
        private void Bindowanie()
        {
            NazwatextEdit.Text = dokument.Dokument.Nazwa;
            // Dokument.Data must have a value here; reading Value from an empty nullable throws
            // InvalidOperationException.
            DataDokumentudateEdit.DateTime = dokument.Dokument.Data.Value;
            KontrahentmemoEdit.Text = dokument.GetKontrahent();
            RodzajDokumentulookUpEdit.EditValue = dokument.Dokument.Typ;
            DziallookUpEdit.EditValue = dokument.Dokument.Dzial;
            ZalacznikigridControl.DataSource = dokument.Zalaczniki;
            UwagimemoEdit.Text = dokument.Dokument.Opis;

            if( segregator != null)
            {
                // A missing Segregator value is shown as 0.
                gridLookUpEdit1.EditValue = dokument.Dokument.Segregator.GetValueOrDefault(0);
                labelControl2.Text = "Segregator";
            }
            if( teczka != null)
            {
                gridLookUpEdit1.EditValue = dokument.Dokument.Segregator.GetValueOrDefault(0);
                labelControl2.Text = "Teczka";
            }
        }
        /// <summary>
        /// Changes only the in-memory record; nothing is written until ZapiszsimpleButton_Click
        /// runs. The stored name is cut to 99 characters by Truncate, while the memo shows the
        /// object's ToString().
        /// </summary>
        public void AddKontrahent(Kontrahenci kontrahent)
        {
            dokument.Dokument.Kontrahent = kontrahent.Id;
            dokument.Dokument.KontrahentS = kontrahent.Nazwa.Truncate(99);
            KontrahentmemoEdit.Text = kontrahent.ToString();
        }
        /// <summary>
        /// NazwatextEdit is the only control given a rule; dxValidationProvider1.Validate fails
        /// while that field is blank, which blocks the save.
        /// </summary>
        private void Validacja()
        {
            ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
            conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule.ErrorText = "Uzupełnij rodzaj dokumentu";

            dxValidationProvider1.SetValidationRule(NazwatextEdit, conditionValidationRule);
        }
        /// <summary>
        /// Fills dokument.Dokument from the controls without touching the database; dokument.Zapisz
        /// does the writing. Typ and Dzial come from Text, which equals the stored value because
        /// both lookups use Nazwa for value and display. The date is cut to its date part.
        /// </summary>
        private void Zapisz()
        {
            dokument.Dokument.Nazwa = NazwatextEdit.Text;
            dokument.Dokument.Data = DataDokumentudateEdit.DateTime.Date;
            dokument.Dokument.Typ = RodzajDokumentulookUpEdit.Text;
            dokument.Dokument.Dzial = DziallookUpEdit.Text;
            dokument.Dokument.Opis = UwagimemoEdit.Text;


            // EditValue holds the Id of the picked row (ValueMember is "Id"), converted to int.
            if(gridLookUpEdit1.EditValue != null)
                dokument.Dokument.Segregator = Convert.ToInt32(gridLookUpEdit1.EditValue);

        }

        /// <summary>
        /// Adds a file's bytes as a new attachment named from the current time with a .pdf suffix.
        /// Every failure, the size limit included, is shown wrapped in an ErrorException with a
        /// fixed prefix.
        /// </summary>
        public void DodajZalacznikSql(string sciezka)
        {
            try
            {
                byte[] blob = File.ReadAllBytes(sciezka);

                // Integer division drops the remainder, so 2,621,440 bytes counts as 2 MB and any
                // file under 1 MB counts as 0 toward the limit in dokument.Wielkosc.
                if ((blob.Length / 1024 / 1024) + dokument.WielkoscMB() > dokument.Wielkosc)
                    throw new InfoException("Brak wolnego miejsca.");

                ZalacznikSQL zalacznik = new ZalacznikSQL();
                // The name comes from the current time to the millisecond in a fixed format
                // without ':' or '/', which are not allowed in file names, since the name is later
                // used as a file name when the attachment is opened or saved.
                zalacznik.Nazwa = string.Format("Korespondencja {0}.pdf", System.DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_fff"));

                dokument.AddZalacznik(zalacznik, blob);
                ZalacznikigridControl.RefreshDataSource();

            }
            catch (Exception ex)
            {
                ShowDialogInfo(new ErrorException("Dodawanie załącznika SQL: " + ex.Message));
            }
        }
        /// <summary>
        /// Runs once for each dropped file through BeginInvoke. Without the add right the drop is
        /// ignored with no message. Here the size limit is shown as information rather than thrown,
        /// and the attachment keeps the file's own name.
        /// </summary>
        private void OpenFile(string sFile)
        {
            try
            {
            if (prawa.IsAvailable("[Z] Archiwum:Dodawanie załączniki"))
            {
                FileInfo localFile = new FileInfo(sFile);
                if ((localFile.Length / 1024 / 1024) + dokument.WielkoscMB() > dokument.Wielkosc)
                    ShowDialogInfo(new InfoException("Brak wolnego miejsca."));
                else
                {
                    byte[] blob = File.ReadAllBytes(sFile);

                    ZalacznikSQL zalacznik = new ZalacznikSQL();
                    zalacznik.Nazwa = localFile.Name;
                    zalacznik.Nazwa = localFile.Name;

                    dokument.AddZalacznik(zalacznik, blob);
                    ZalacznikigridControl.RefreshDataSource();
                    ZalacznikigridControl.RefreshDataSource();
                }
            }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Closes without calling Zapisz or dokument.Zapisz.
        /// </summary>
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Order: validate, copy controls into the record, persist through dokument.Zapisz, reload
        /// the owning form, close. The form closes only if all of these succeed; on an exception it
        /// stays open with the user's edits.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    dokument.Zapisz();
                    if (segregator != null)
                        segregator.WczytajDokumenty();

                    if (teczka != null)
                        teczka.WczytajDokumenty();

                    Close();
                }
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opens the contractor list as an MDI child of main and passes this form to it; Show is
        /// not modal, so this form stays usable meanwhile.
        /// </summary>
        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var frm = new Sekretariat.Słowniki.ListaKontrahentowFRM(main, this);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The switch matches e.Button.Caption, so the cases must equal the captions set in the
        /// designer: "Dodaj", "Usuń", "Uruchom", "Zapisz" and "WWW".
        /// </summary>
        private void MenubuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":

                        OpenFileDialog opf = new OpenFileDialog();
                        opf.Filter = "Wszystkie (*.*)|*.*";
                        opf.Title = "Podaj plik";
                        if (opf.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo localFile = new FileInfo(opf.FileName);
                            // Uses the same whole-megabyte check as DodajZalacznikSql; the thrown
                            // InfoException is shown by the catch below and nothing is added.
                            if ((localFile.Length / 1024 / 1024) + dokument.WielkoscMB() > dokument.Wielkosc)
                                throw new InfoException("Brak wolnego miejsca.");

                            byte[] blob = File.ReadAllBytes(opf.FileName);

                            ZalacznikSQL zalacznik = new ZalacznikSQL();
                            zalacznik.Nazwa = localFile.Name;
                            dokument.AddZalacznik(zalacznik, blob);
                            ZalacznikigridControl.RefreshDataSource();
                        }

                        break;
                    // An attachment with Id other than 0 is read from the database through
                    // ArchiwumWorker.GetZalacznik. An Id of 0 marks one added in this session,
                    // whose bytes come from dokument.GetNowyZalacznik. Either way the bytes go to
                    // a file in UserAppDataPath named by Path.GetFileName of Nazwa, replacing any
                    // file of that name, and the file is then started by the shell.
                    case "Uruchom":
                        this.Cursor = Cursors.WaitCursor;
                        GC.Collect();

                        ZalacznikSQL zal = (ZalacznikSQL)DokumentZalacznikigridView.GetFocusedRow();
                        if (zal != null && zal.Id != 0)
                        {
                            //Zapisz plik na dysk
                            File.WriteAllBytes(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa), ArchiwumWorker.GetZalacznik(dokument.DcDok, zal));

                            //Odpal plik
                            if (File.Exists(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa)))
                            {
                                Process.Start(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa));
                            }
                        }
                        else if (zal != null && zal.Id == 0)
                        {
                            File.WriteAllBytes(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa), dokument.GetNowyZalacznik(zal));

                            //Odpal plik
                            if (File.Exists(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa)))
                            {
                                Process.Start(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa));
                            }
                        }

                        GC.Collect();
                        this.Cursor = Cursors.Default;
                        break;
                    // Removes only the focused row, and only after the user confirms.
                    case "Usuń":
                        ZalacznikSQL z = (ZalacznikSQL)DokumentZalacznikigridView.GetFocusedRow();
                        if (z != null)
                        {
                            if (MsgYesNo("Czy na pewno usunąć załącznik " + z.Nazwa + " ?") == DialogResult.Yes)
                            {
                                dokument.UsunZalacznik(z);
                                ZalacznikigridControl.RefreshDataSource();
                            }
                        }
                        break;
                    // Writes every selected row to the chosen folder; the grid allows multiple
                    // selection. The success message is delivered by throwing an InfoException,
                    // which the catch below shows.
                    case "Zapisz":
                        System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            int[] indexs;
                            indexs = DokumentZalacznikigridView.GetSelectedRows();

                            foreach (int index in indexs)
                            {
                                ZalacznikSQL zals = (ZalacznikSQL)DokumentZalacznikigridView.GetRow(index);
                                if (zals != null && zals.Id != 0)
                                {
                                    File.WriteAllBytes(fbd.SelectedPath.ToString() + @"\" + Path.GetFileName(zals.Nazwa), ArchiwumWorker.GetZalacznik(dokument.DcDok, zals));
                                }
                                else if (zals != null && zals.Id == 0)
                                {
                                    File.WriteAllBytes(fbd.SelectedPath.ToString() + @"\" + Path.GetFileName(zals.Nazwa), dokument.GetNowyZalacznik(zals));
                                }
                            }
                            throw new InfoException("Załączniki zostały zapisane");
                        }
                        break;

                    // UzupelnijAdresyWWW fills AdresWWW on each attachment; the addresses are
                    // listed one per line in a MemoForm.
                    case "WWW":

                        string adresSerwera = main._konfiguracja.AdresSerweraArchiwum;
                        DokumentClass.UzupelnijAdresyWWW(dokument.Zalaczniki);
                        StringBuilder sb = new StringBuilder();
                        foreach (var itemz in dokument.Zalaczniki)
                        {
                            sb.AppendLine(itemz.AdresWWW);
                        }
                        
                        MemoForm mftxt = new MemoForm();
                        mftxt.Show();
                        mftxt.MemoText = sb.ToString();

                        break;
                }
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
                // Resetting the cursor here covers an exception in "Uruchom", which skips the
                // reset at the end of that case.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The page count comes from the spin editor, which the designer limits to 1–200. This form
        /// and TypZalacznika.SQL are passed on to the scanner.
        /// </summary>
        private void SkanujSQLbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (skanuj != null)
            {
                try
                {
                    skanuj.SkanujObraz(main._konfiguracja, this, Sekretariat.Base.Enum.Skaner.TypZalacznika.SQL, Convert.ToInt32( IloscScanowspinEdit.Value));
                }
                catch (Exception ex)
                {
                    ShowDialogInfo(ex);
                }
            }
            else
                MsgInfo("Brak zainstalowanego skanera.");
        }

        private void DokumentFRM_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                //https://code.msdn.microsoft.com/How-to-implement-drag-and-847f1f3b
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                // files is null when the drop carries no file list.
                if( files != null)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        String name = files[i].ToString();
                        // Each file is queued rather than opened inline, so the drop source is
                        // released before files are read.
                        this.BeginInvoke(this.m_DelegateOpenFile, new Object[] { name });
                        this.Activate();
                    }
                }
            }
            catch (Exception ex)
            { ShowDialogInfo(ex);}
        }

        /// <summary>
        /// Only file lists get the Copy effect; anything else gets None and is not dropped on the
        /// form.
        /// </summary>
        private void DokumentFRM_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Opens the focused attachment the same way as the "Uruchom" menu button.
        /// </summary>
        private void DokumentZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GC.Collect();

                ZalacznikSQL zal = (ZalacznikSQL)DokumentZalacznikigridView.GetFocusedRow();
                if (zal != null && zal.Id != 0)
                {
                    //Zapisz plik na dysk
                    File.WriteAllBytes(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa), ArchiwumWorker.GetZalacznik(dokument.DcDok, zal));

                    //Odpal plik
                    if (File.Exists(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa)))
                    {
                        Process.Start(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa));
                    }
                }
                else if (zal != null && zal.Id == 0)
                {
                    File.WriteAllBytes(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa), dokument.GetNowyZalacznik(zal));

                    //Odpal plik
                    if (File.Exists(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa)))
                    {
                        Process.Start(Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa));
                    }
                }

                GC.Collect();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {

                // The cursor is reset here as well, because an exception skips the reset in the
                // try block.
                ShowDialogInfo(ex);
                this.Cursor = Cursors.Default;
            }
        }
    }
}
