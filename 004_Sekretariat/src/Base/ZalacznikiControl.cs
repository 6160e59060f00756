/*
 * Lists the attachments of one business object in a DevExpress grid and lets the user add, remove,
 * open, save and scan them. Bindowanie wraps the object in a ZalacznikiClass instance whose
 * ZalacznikiLista becomes the grid's data source; the handlers change that instance and then
 * reassign and refresh the data source so the grid shows the change. Files arrive through
 * open-file dialogs, drag and drop (queued with BeginInvoke to AddFileDragDrop), a memo form of
 * addresses, or the scanner object, which is handed this control. Flags in main._konfiguracja
 * decide which buttons and drops are allowed, and Zapisz passes persistence on to ZalacznikiClass.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat.Base.DataBase;
using Sekretariat.WorkFlow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Base
{
    public partial class ZalacznikiControl : UserControl
    {
        /// <summary>
        /// Source of the configuration read on each action, so flags and limits are checked when a
        /// button is pressed rather than cached.
        /// </summary>
        private Main main;
        /// <summary>
        /// Stays null when creating the scanner object throws; both scan handlers check for null
        /// and report that no scanner is installed.
        /// </summary>
        private Skaner.Skanuj skaner;
        /// <summary>
        /// Created by Bindowanie; the Zalaczniki property and the menu handlers use it, so
        /// Bindowanie must run before them.
        /// </summary>
        private ZalacznikiClass zalaczniki;
        /// <summary>
        /// Assigned only by the first constructor; its runtime type name is copied into the Typ of
        /// each attachment built in this class.
        /// </summary>
        private object Obiekt;
        /// <summary>
        /// One message form is reused for every dialog and error report this control shows.
        /// </summary>
        private MessageForm messageForm = new MessageForm();

        /// <summary>
        /// Returns the list held by the current ZalacznikiClass instance; it works only after
        /// Bindowanie has created that instance.
        /// </summary>
        public List<Zalaczniki> Zalaczniki
        {
            get { return zalaczniki.ZalacznikiLista; }
        }

        /// <summary>
        /// The order matters: the designer controls must exist before Bindowanie configures them,
        /// and the drag-drop delegate must be set before any drop can be handled.
        /// </summary>
        public ZalacznikiControl(object Obiekt, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.Obiekt = Obiekt;
            AddTwain();
            Bindowanie(Obiekt);
            m_DelegateOpenFile = new DelegateOpenFile(AddFileDragDrop);
            DokumentyZalacznikigridView.FocusedRowChanged += DokumentyZalacznikigridView_FocusedRowChanged;
            
        }

        /// <summary>
        /// Leaves Obiekt, zalaczniki and the drag-drop delegate unset and hides buttons 0, 1, 2 and
        /// 4 (DodajD, Dodaj, Usuń, WWW). Only Uruchom, Zapisz and Zapisz wszystkie stay visible.
        /// These indexes follow the order of the buttons in the designer, so reordering them there
        /// changes what is hidden.
        /// </summary>
        public ZalacznikiControl(Main main)
        {
            InitializeComponent();
            this.main = main;
            SkanerbuttonEdit.Visible = false;
            SkanujSQLbuttonEdit.Visible = false;
            MenubuttonEdit.Properties.Buttons[0].Visible = false;
            MenubuttonEdit.Properties.Buttons[1].Visible = false;
            MenubuttonEdit.Properties.Buttons[2].Visible = false;
            MenubuttonEdit.Properties.Buttons[4].Visible = false;
            MenubuttonEdit.Width = 32;
        }

        /// <summary>
        /// Any exception from the scanner constructor is swallowed so the control still opens on
        /// machines without a scanner; skaner then stays null.
        /// </summary>
        private void AddTwain()
        {
            try
            {
                skaner = new Skaner.Skanuj();
            }
            catch { }
        }

        /// <summary>
        /// Builds a new attachment set for the object and binds it. When ZapisywanieZalacznikow is
        /// false, the SQL scan button and button 1 (Dodaj) are disabled. This branch only disables
        /// them, so a later call with the flag set does not enable them again. Button 0 (DodajD)
        /// and file scanning follow ZalacznikiNaDysku each time.
        /// </summary>
        public void Bindowanie(object Obiekt)
        {
            zalaczniki = new ZalacznikiClass(Obiekt);
            ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
            ZalacznikigridControl.RefreshDataSource();
            if (!main._konfiguracja.ZapisywanieZalacznikow)
            {
                SkanujSQLbuttonEdit.Enabled = false;
                MenubuttonEdit.Properties.Buttons[1].Enabled = false;
            }
            MenubuttonEdit.Properties.Buttons[0].Enabled = main._konfiguracja.ZalacznikiNaDysku;
            SkanerbuttonEdit.Enabled = main._konfiguracja.ZalacznikiNaDysku;
        }

        /// <summary>
        /// For Plik the path itself becomes Nazwa and no bytes are stored, so the entry refers to a
        /// file on disk. For SQL the file content is loaded into Zalacznik and the name is
        /// generated from the clock. Errors, such as an unreadable file, are shown in a dialog and
        /// not rethrown.
        /// </summary>
        public void DodajZalacznik(string sciezka, Sekretariat.Base.Enum.Skaner.TypZalacznika TypZalacznika)
        {
            try
            {
                Zalaczniki zal = new Zalaczniki();
                zal.Typ = Obiekt.GetType().Name;
                if (TypZalacznika == Sekretariat.Base.Enum.Skaner.TypZalacznika.Plik)
                {
                    zal.Nazwa = sciezka;
                }
                if (TypZalacznika == Sekretariat.Base.Enum.Skaner.TypZalacznika.SQL)
                {
                    byte[] buffer = System.IO.File.ReadAllBytes(sciezka);
                    zal.Zalacznik = buffer;
                    // The time is written in a fixed format to the millisecond, without the colons
                    // or slashes that are invalid in file names, so the name stays usable when it
                    // is later written to disk by Uruchom or Zapisz, and pages of one scan differ.
                    zal.Nazwa = string.Format("Korespondencja {0}.pdf", DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_fff"));
                }
                zalaczniki.DodajZalacznik(zal);
                // Reassigning and then refreshing the data source makes the grid show the row just
                // added to the list.
                this.ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
                this.ZalacznikigridControl.RefreshDataSource();
            }
            catch (Exception e)
            {
                messageForm.ShowDialogInfo(e);
            }
        }

        /// <summary>
        /// Same as the overload above, but an SQL attachment takes the caller's name instead of a
        /// timestamp. The name is ignored for Plik.
        /// </summary>
        public void DodajZalacznik(string sciezka, Sekretariat.Base.Enum.Skaner.TypZalacznika TypZalacznika, string nazwa)
        {
            try
            {
                Zalaczniki zal = new Zalaczniki();
                zal.Typ = Obiekt.GetType().Name;

                if (TypZalacznika == Sekretariat.Base.Enum.Skaner.TypZalacznika.Plik)
                {
                    zal.Nazwa = sciezka;
                }
                if (TypZalacznika == Sekretariat.Base.Enum.Skaner.TypZalacznika.SQL)
                {
                    byte[] buffer = System.IO.File.ReadAllBytes(sciezka);
                    zal.Zalacznik = buffer;
                    zal.Nazwa = nazwa;
                }
                zalaczniki.DodajZalacznik(zal);
                this.ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
                this.ZalacznikigridControl.RefreshDataSource();
            }
            catch (Exception e)
            {
                messageForm.ShowDialogInfo(e);
            }
        }

        /// <summary>
        /// Returns the name unchanged when no entry has it. Otherwise a counter starting at 1 is
        /// inserted before the extension until the result is free. Example: with "scan.pdf" and
        /// "scan (1).pdf" present, "scan.pdf" gives "scan (2).pdf". A name without an extension,
        /// "README", gives "README (1)". The comparison is exact and case-sensitive.
        /// </summary>
        string UtworzUnikalnaNazweZalacznika(string nazwa)
        {
            if (!zalaczniki.ZalacznikiLista.Any(z => z.Nazwa == nazwa))
                return nazwa;

            string nowaNazwa;
            string nazwaBezRozszerzenia = System.IO.Path.GetFileNameWithoutExtension(nazwa);
            string rozszerzenie = System.IO.Path.GetExtension(nazwa);
            int licznik = 1;

            do
            {
                nowaNazwa = $"{nazwaBezRozszerzenia} ({licznik++}){rozszerzenie}";
            }
            while (zalaczniki.ZalacznikiLista.Any(z => z.Nazwa == nowaNazwa));

            return nowaNazwa;
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke, once for each dropped file. When
        /// ZapisywanieZalacznikow is false, the file is silently ignored.
        /// </summary>
        void AddFileDragDrop(string sFile)
        {
            try
            {
            if (main._konfiguracja.ZapisywanieZalacznikow)
            {
                FileInfo fileInfo = new FileInfo(sFile);
                // Integer division gives whole kilobytes and drops the remainder. With a limit of
                // 100, a 102,400-byte file gives 100 and is accepted, while 103,424 bytes gives
                // 101 and is rejected. A configuration value that is not numeric throws and is
                // reported by the catch below.
                if (fileInfo.Length / 1024 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                    messageForm.ShowDialogInfo(new InfoException("Podany plik jest większy od dopuszczalnej wielkości."));
                else
                {
                    byte[] buffer = System.IO.File.ReadAllBytes(sFile);
                    Zalaczniki zal = new Zalaczniki();
                    zal.Typ = Obiekt.GetType().Name;
                    zal.Zalacznik = buffer;

                    // The dropped file's name without its folder is made unique within the list,
                    // so dropping the same file twice yields "name (1).ext".
                    zal.Nazwa = UtworzUnikalnaNazweZalacznika(fileInfo.Name);
                    zalaczniki.DodajZalacznik(zal);
                    this.ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
                    this.ZalacznikigridControl.RefreshDataSource();
                }
            }
            }
            catch (Exception exp)
            {
                messageForm.ShowDialogInfo(exp);
            }
        }

        /// <summary>
        /// Negative row handles, for example when no row is focused, return null instead of a row
        /// object.
        /// </summary>
        public Zalaczniki GetSelectedRow()
        {
            if (DokumentyZalacznikigridView.FocusedRowHandle >= 0)
                return (Zalaczniki)DokumentyZalacznikigridView.GetRow(DokumentyZalacznikigridView.FocusedRowHandle);
            else
                return null;
        }

        /// <summary>
        /// Storage of the list is left to ZalacznikiClass for the object passed here.
        /// </summary>
        public void Zapisz(object Obiekt)
        {
            zalaczniki.Zapisz(Obiekt);
        }

        /// <summary>
        /// Leaves only button 1 (Dodaj) and button 2 (Usuń) visible and shrinks the editor to fit
        /// those two buttons.
        /// </summary>
        public void DodajUsunFormWyglad()
        {
            SkanerbuttonEdit.Visible = false;
            SkanujSQLbuttonEdit.Visible = false;
            MenubuttonEdit.Properties.Buttons[0].Visible = false;
            MenubuttonEdit.Properties.Buttons[3].Visible = false;
            MenubuttonEdit.Properties.Buttons[4].Visible = false;
            MenubuttonEdit.Properties.Buttons[5].Visible = false;
            MenubuttonEdit.Properties.Buttons[6].Visible = false;
            MenubuttonEdit.Size = new Size(50, 24);
        }

        /// <summary>
        /// Disables the buttons that change the list (DodajD, Dodaj, Usuń, WWW), both scan buttons
        /// and dropping. Uruchom, Zapisz and Zapisz wszystkie stay usable.
        /// </summary>
        public void ReadOnly()
        {
            MenubuttonEdit.Properties.Buttons[0].Enabled = false;
            MenubuttonEdit.Properties.Buttons[1].Enabled = false;
            MenubuttonEdit.Properties.Buttons[2].Enabled = false;
            MenubuttonEdit.Properties.Buttons[4].Enabled = false;
            SkanerbuttonEdit.Enabled = false;
            SkanujSQLbuttonEdit.Enabled = false;
            ZalacznikigridControl.AllowDrop = false;
        }

        /// <summary>
        /// Dispatches on the button caption, so a caption changed in the designer must also be
        /// changed here, including the diacritic in "Usuń". After any case the grid is rebound. The
        /// two Zapisz branches return early on a cancelled folder dialog and skip that step.
        /// Exceptions are shown through messageForm.Info.
        /// </summary>
        private void MenubuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            OpenFileDialog opd = new OpenFileDialog();
                            opd.Filter = "Wszystkie (*.*)|*.*";
                            opd.Title = "Podaj plik";
                            if (opd.ShowDialog() == DialogResult.OK)
                            {
                                FileInfo fileInfo = new FileInfo(opd.FileName);
                                // Uses the same kilobyte rule as AddFileDragDrop. A file over the
                                // limit only produces a message, and nothing is read.
                                if (fileInfo.Length / 1024 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                                    messageForm.Info("Podany plik jest większy od dopuszczalnej wielkości.");
                                else
                                {
                                    byte[] buffer = System.IO.File.ReadAllBytes(opd.FileName);

                                    // The content is passed with a null first argument. DodajD
                                    // below passes the file's directory there with null content
                                    // instead.
                                    zalaczniki.DodajZalacznik(null, UtworzUnikalnaNazweZalacznika(fileInfo.Name), buffer);
                                }
                            }
                        }
                        break;
                    case "Uruchom":
                        {
                            Zalaczniki zal = (Zalaczniki)DokumentyZalacznikigridView.GetFocusedRow();
                            if (zal != null)
                            {
                                if (zal.Zalacznik != null)
                                {
                                    // Stored content is written to the per-user application data
                                    // folder under the file-name part of Nazwa, overwriting any
                                    // earlier copy of that name, and the written file is then
                                    // started.
                                    string plik = Path.Combine(Application.UserAppDataPath, Path.GetFileName(zal.Nazwa));
                                    System.IO.File.WriteAllBytes(plik, zal.Zalacznik);
                                    if (File.Exists(plik))
                                    {
                                        System.Diagnostics.Process.Start(plik);
                                    }
                                }
                                else
                                    System.Diagnostics.Process.Start(zal.Nazwa);
                            }
                        }
                        break;
                    case "Usuń":
                        {
                            Zalaczniki zal = (Zalaczniki)DokumentyZalacznikigridView.GetFocusedRow();
                            if (zal != null)
                            {
                                // Removal happens only after the user confirms with Yes.
                                if (messageForm.MsgYesNo("Czy na pewno usunąć załącznik " + zal.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    zalaczniki.UsunZalacznik(zal);
                                }
                            }
                        }
                        break;
                    case "DodajD":
                        {
                            OpenFileDialog opd = new OpenFileDialog();
                            opd.Filter = "Wszystkie (*.*)|*.*";
                            opd.Title = "Podaj plik";
                            if (opd.ShowDialog() == DialogResult.OK)
                            {
                                FileInfo fileInfo = new FileInfo(opd.FileName);
                                Zalaczniki zal = new Zalaczniki();
                                zal.Nazwa = fileInfo.FullName;
                                // Only the directory and the file name are passed, with no
                                // content, so this entry points at the file where it already lies.
                                zalaczniki.DodajZalacznik(fileInfo.DirectoryName, fileInfo.Name, null);
                            }
                        }
                        break;
                    case "WWW":
                        {
                            MemoForm memoFrm = new MemoForm();
                            // The form is not modal. Its lines are read when it closes, in
                            // memoFrm_FormClosing, not here.
                            memoFrm.Show();
                            memoFrm.FormClosing += memoFrm_FormClosing;
                        }
                        break;
                    case "Zapisz":
                        {
                            // An empty configured folder means asking the user each time. A
                            // configured folder that does not exist yet is created.
                            string sciezka = main._konfiguracja.FolderZalacznikow;
                            if (sciezka == "")
                            {
                                var folderBrowser = new FolderBrowserDialog();
                                if (folderBrowser.ShowDialog() == DialogResult.OK)
                                {
                                    sciezka = folderBrowser.SelectedPath.ToString();
                                }
                                else
                                    return;
                            }
                            else
                            {
                                if (!Directory.Exists(sciezka)) Directory.CreateDirectory(sciezka);
                            }

                            Zalaczniki zal = (Zalaczniki)DokumentyZalacznikigridView.GetFocusedRow();
                            if (zal != null)
                            {
                                if (zal.Zalacznik != null)
                                {
                                    // Both branches write into the target folder under the bare
                                    // file name and overwrite a file that already has that name.
                                    // An entry without content is copied by reading the file at
                                    // its Nazwa.
                                    System.IO.File.WriteAllBytes(Path.Combine(sciezka, Path.GetFileName(zal.Nazwa)), zal.Zalacznik);
                                }
                                else
                                {
                                    FileInfo fileInfo = new FileInfo(zal.Nazwa);
                                    System.IO.File.WriteAllBytes(Path.Combine(sciezka, fileInfo.Name), System.IO.File.ReadAllBytes(zal.Nazwa));
                                }
                                messageForm.ShowDialogInfo(new InfoException("Zapisano"));
                            }
                        }
                        break;
                    case "Zapisz wszystkie":
                        {
                            string sciezka = main._konfiguracja.FolderZalacznikow;
                            if (sciezka == "")
                            {
                                var folderBrowser = new FolderBrowserDialog();
                                if (folderBrowser.ShowDialog() == DialogResult.OK)
                                {
                                    sciezka = folderBrowser.SelectedPath.ToString();
                                }
                                else
                                    return;
                            }
                            else
                            {
                                if (!Directory.Exists(sciezka)) Directory.CreateDirectory(sciezka);
                            }

                            // The first entry that fails, for example one whose Nazwa cannot be
                            // read as a file, throws and ends the loop. Files written before it
                            // remain, and "Zapisano" is not shown. Two entries with the same file
                            // name end up as one file, and the later one wins.
                            foreach (Zalaczniki zal in zalaczniki.ZalacznikiLista)
                            {
                                if (zal != null)
                                {
                                    if (zal.Zalacznik != null)
                                    {
                                        System.IO.File.WriteAllBytes(Path.Combine(sciezka, Path.GetFileName(zal.Nazwa)), zal.Zalacznik);
                                    }
                                    else
                                    {
                                        FileInfo fileInfo = new FileInfo(zal.Nazwa);
                                        System.IO.File.WriteAllBytes(Path.Combine(sciezka, fileInfo.Name), System.IO.File.ReadAllBytes(zal.Nazwa));
                                    }
                                }
                            }

                            messageForm.ShowDialogInfo(new InfoException("Zapisano"));
                        }
                        break;
                }
                ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
                ZalacznikigridControl.RefreshDataSource();
            }
            catch (Exception exp)
            {
                messageForm.Info(exp);
            }
        }

        /// <summary>
        /// Each line of the memo text, split on Environment.NewLine, becomes one entry with a null
        /// first argument and null content. Empty lines are skipped, but lines of spaces are kept.
        /// </summary>
        private void memoFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                MemoForm memo = (MemoForm)sender;
                foreach (string tmp in memo.MemoText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (tmp.Length == 0) continue;
                    Zalaczniki zal = new Zalaczniki();
                    zal.Nazwa = tmp;
                    zalaczniki.DodajZalacznik(null, tmp, null);
                }
                ZalacznikigridControl.DataSource = zalaczniki.ZalacznikiLista;
                ZalacznikigridControl.RefreshDataSource();
            }
            catch (Exception exp)
            {
                messageForm.ShowDialogInfo(exp);
            }
        }

        /// <summary>
        /// Hands this control and the Plik type to the scanner. Plik and SQL are the two cases
        /// DodajZalacznik distinguishes.
        /// </summary>
        private void SkanerbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (skaner != null)
            {
                try
                {
                    skaner.SkanujObraz(main._konfiguracja, this, Sekretariat.Base.Enum.Skaner.TypZalacznika.Plik);
                }
                catch (Exception exp)
                {
                    messageForm.ShowDialogInfo(exp);
                }
            }
            else
                messageForm.Info("Brak zainstalowanego skanera");
        }

        /// <summary>
        /// Builds its own ZalacznikiClass for the object, independent of any control instance, and
        /// returns the first entry whose lower-cased name contains ".pdf", or null. A name like
        /// "A.PDF.txt" also matches, because this is a containment test and not an extension check.
        /// </summary>
        public static Zalaczniki GetFirstPdf(object Obiekt)
        {
            ZalacznikiClass zalacz = new ZalacznikiClass(Obiekt);
            return zalacz.ZalacznikiLista.Where(w => w.Nazwa.ToLower().Contains(".pdf")).FirstOrDefault();
        }

        /// <summary>
        /// Same as SkanerbuttonEdit_ButtonClick, but with the SQL type, so scanned content is
        /// stored in the attachment itself.
        /// </summary>
        private void SkanujSQLbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (skaner != null)
            {
                try
                {
                    skaner.SkanujObraz(main._konfiguracja, this, Sekretariat.Base.Enum.Skaner.TypZalacznika.SQL);
                }
                catch (Exception exp)
                {
                    messageForm.ShowDialogInfo(exp);
                }
            }
            else
                messageForm.Info("Brak zainstalowanego skanera");
        }

        /// <summary>
        /// Opens the focused attachment the same way as the Uruchom button.
        /// </summary>
        private void DokumentyZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Zalaczniki zal = (Zalaczniki)DokumentyZalacznikigridView.GetFocusedRow();
                if (zal != null)
                {
                    if (zal.Zalacznik != null)
                    {
                        string plik = Path.Combine(Application.UserAppDataPath, Path.GetFileName(zal.Nazwa));
                        System.IO.File.WriteAllBytes(plik, zal.Zalacznik);
                        if (File.Exists(plik))
                        {
                            System.Diagnostics.Process.Start(plik);
                        }
                    }
                    else
                        System.Diagnostics.Process.Start(zal.Nazwa);
                }
            }
            catch (Exception w)
            {
                messageForm.Info(w);
            }
        }

        private void ZalacznikigridControl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The list is null when the drop carries no file paths, for example
                // FileGroupDescriptor data that DragEnter accepted. In that case nothing is added.
                string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop, true);
                if (fileList != null)
                {
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        string sFile = fileList[i].ToString();
                        // Each file is queued to AddFileDragDrop, so reading it and any message
                        // dialog happen after this drop handler has returned.
                        BeginInvoke(m_DelegateOpenFile, new object[] { sFile });
                    }
                }
            }
            catch (Exception exp)
            {
                messageForm.Info(exp);
            }
        }

        private delegate void DelegateOpenFile(string s);
        /// <summary>
        /// Set only by the first constructor. BeginInvoke in the drop handler uses it.
        /// </summary>
        private DelegateOpenFile m_DelegateOpenFile;
        private void ZalacznikigridControl_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered only for file data while ZapisywanieZalacznikow is true; anything
            // else shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent("FileGroupDescriptor"))
                if (main._konfiguracja.ZapisywanieZalacznikow)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Re-raises the grid view's focus changes with the view as sender. It is wired only in the
        /// first constructor, so a control made with the other constructor never raises it.
        /// </summary>
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
        private void DokumentyZalacznikigridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FocusedRowChanged?.Invoke(sender, e);
        }
    }
}
