/*
 * Event handlers for the correspondence list form. They cover a bulk company change on the
 * selected rows, importing correspondence from an email box, a folder or KSeF, a document metadata
 * report, loading the PDF when the focused row changes, cancelling, a timed reload and disposal.
 * Each import follows the same path: open a MemoForm, create a Progress<ProgressClass> on the UI
 * thread so reports come back to that thread, run the work in Task.Run, then append "Zakończono!"
 * and call WczytajDaneAsync. The handlers share the fields otrzymana, wyslana, typ and
 * main._konfiguracja, and each import runs only when its register field is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using Sekretariat.Base;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Administracja;




using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Sekretariat.Properties;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using Sekretariat.Wydruki.Korespondencja;



namespace Sekretariat.Korespondencja
{

    public partial class KorespondencjaListaFRM : MojaForma
    {

        private void spółkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<KorespondencjaData> lista = new List<KorespondencjaData>();
                // Collects the selected row handles, so the bulk change applies to every selected
                // row, in the order the grid returns them.
                int[] rowHandles = ListaKorespondencjigridView.GetSelectedRows();
                foreach (var rowHandle in rowHandles)
                {
                    KorespondencjaData obj = (KorespondencjaData)ListaKorespondencjigridView.GetRow(rowHandle);
                    lista.Add(obj);
                }
                // Passes the rows, the Spolka change kind, the current register type and this form
                // to the dialog, and ShowDialog blocks until that dialog closes.
                ZmienZaznaczoneFRM form = new ZmienZaznaczoneFRM(lista, Base.Enum.Korespondencja.ZmienZaznaczoneTyp.Spolka, typ, this);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The awaits sit inside the try, so exceptions thrown by the background import come back
        /// here and are shown through ShowDialogInfo.
        /// </summary>
        public async void ImportEmailOtrzymanabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (otrzymana != null)
                {
                    // An empty server setting is treated as an unconfigured mailbox, so only a
                    // message appears and nothing is started.
                    if (main._konfiguracja.ImportEmailOtrzymanaServer == "") MsgInfo("Uzupełnij konfigurację skrzynki email");
                    else
                    {
                        var memofrm = new MemoForm();
                        memofrm.MemoText = "Rozpoczęto import proszę czekać ..." + Environment.NewLine;
                        memofrm.Show();
                        // The Progress instance is created on the UI thread, so this callback runs
                        // there and may touch memofrm. Percent 0 prints only the message, while
                        // Percent 40 with Message "x" prints "40% x".
                        IProgress<ProgressClass> progress = new Progress<ProgressClass>(percent =>
                        {

                            if (percent.Percent == 0)
                                memofrm.MemoText += percent.Message + Environment.NewLine;
                            else memofrm.MemoText += percent.Percent.ToString() + "% " + percent.Message + Environment.NewLine;
                        });
                        // The import runs on the thread pool so the form stays responsive, and it
                        // reports only through progress.
                        await System.Threading.Tasks.Task.Run(() => otrzymana.ImportujKorespondencjezEmail(
                           main._konfiguracja, progress));

                        memofrm.MemoText += "Zakończono!";
                        // Called after the import finishes, with false, as every import and the
                        // timer here do; only the date-range handler passes true.
                        await WczytajDaneAsync(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                // Resets the cursor in case it was left in a busy state when the exception was
                // thrown.
                Cursor = Cursors.Default;
            }
        }

        private void MetrykaDokumentubarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The report exists only for the Otrzymana register, so for any other register the
                // button does nothing.
                if (typ == TypEwidencji.Otrzymana)
                {
                    // OfType keeps only KorespondencjaData rows from the grid, and the report
                    // receives them as a list.
                    MetrykaDokumentuOtrzymanaReport port = new MetrykaDokumentuOtrzymanaReport(ListaKorespondencjigridView.GetRows().OfType<KorespondencjaData>().ToList());
                    port.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Two blocks run in sequence: the otrzymana block, then the wyslana block. Both read
        /// FolderOtrzymanaImport and the same remembered ImportZfolderu path, so with both fields
        /// set the folder may be requested twice.
        /// </summary>
        private async void ImportFolderOtrzymanabarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (otrzymana != null)
                {
                    string folder = "";
                    // Without a configured folder the user picks one, starting from the last
                    // remembered path. Cancelling returns before any import, and a chosen path is
                    // stored in Settings for next time.
                    if (main._konfiguracja.FolderOtrzymanaImport == "")
                    {
                        FolderBrowserDialog save = new FolderBrowserDialog();
                        if (Sekretariat.Properties.Settings.Default.ImportZfolderu != "")
                            save.SelectedPath = Sekretariat.Properties.Settings.Default.ImportZfolderu;

                        if (save.ShowDialog() == DialogResult.OK)
                        {
                            folder = save.SelectedPath.ToString();
                            Sekretariat.Properties.Settings.Default.ImportZfolderu = folder;
                        }
                        else return;
                    }
                    else folder = main._konfiguracja.FolderOtrzymanaImport;

                    // A missing folder, whether configured or picked, throws InfoException, which
                    // the outer catch shows as a dialog.
                    if (System.IO.Directory.Exists(folder) == false)
                        throw new InfoException($"Nie odnaleziono folderu {folder} ");

                    var memofrm = new MemoForm();
                    memofrm.MemoText = "Rozpoczęto import proszę czekać ..." + Environment.NewLine;
                    memofrm.Show();
                    IProgress<ProgressClass> progress = new Progress<ProgressClass>(percent =>
                    {

                        if (percent.Percent == 0)
                            memofrm.MemoText += percent.Message + Environment.NewLine;
                        else memofrm.MemoText += percent.Percent.ToString() + "% " + percent.Message + Environment.NewLine;
                    });
                    // Only InfoException is handled here. Its message goes into the memo window,
                    // or into a dialog if the user already closed that window.
                    try
                    {
                        await System.Threading.Tasks.Task.Run(() => otrzymana.importujZfolderu(
                        main._konfiguracja, progress, folder));
                    }
                    catch (InfoException ex) {
                        if (memofrm.IsDisposed) ShowDialogInfo(ex);
                        else
                        memofrm.MemoText += ex.Message;
                        // This return skips "Zakończono!" and the reload, and it also skips the
                        // wyslana block below.
                        return;
                    }
                    

                    memofrm.MemoText += "Zakończono!";
                    await WczytajDaneAsync(false);
                }

                // Same flow as above, but the import is performed by wyslana.
                if (wyslana != null)
                {
                    string folder = "";
                    if (main._konfiguracja.FolderOtrzymanaImport == "")
                    {
                        FolderBrowserDialog save = new FolderBrowserDialog();
                        if (Sekretariat.Properties.Settings.Default.ImportZfolderu != "")
                            save.SelectedPath = Sekretariat.Properties.Settings.Default.ImportZfolderu;

                        if (save.ShowDialog() == DialogResult.OK)
                        {
                            folder = save.SelectedPath.ToString();
                            Sekretariat.Properties.Settings.Default.ImportZfolderu = folder;
                        }
                        else return;
                    }
                    else folder = main._konfiguracja.FolderOtrzymanaImport;

                    if (System.IO.Directory.Exists(folder) == false)
                        throw new InfoException($"Nie odnaleziono folderu {folder} ");

                    var memofrm = new MemoForm();
                    memofrm.MemoText = "Rozpoczęto import proszę czekać ..." + Environment.NewLine;
                    memofrm.Show();

                    IProgress<ProgressClass> progress = new Progress<ProgressClass>(percent =>
                    {

                        if (percent.Percent == 0)
                            memofrm.MemoText += percent.Message + Environment.NewLine;
                        else memofrm.MemoText += percent.Percent.ToString() + "% " + percent.Message + Environment.NewLine;
                    });
                    try
                    {
                        await System.Threading.Tasks.Task.Run(() => wyslana.importujZfolderu(
                        main._konfiguracja, progress, folder));
                    }
                    catch (InfoException ex)
                    {
                        if (memofrm.IsDisposed) ShowDialogInfo(ex);
                        else
                            memofrm.MemoText += ex.Message;
                        // Returning here skips the completion text and the reload for this
                        // register.
                        return;
                    }


                    memofrm.MemoText += "Zakończono!";
                    await WczytajDaneAsync(false);
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        
        // true oznacza że przycisk pobierania był włączony przed naciśnięciem – finally
        // włączy go ponownie po zakończeniu lub błędzie.
        private async void PobierzKsefbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool przyciskAktywny = PobierzKsefbarButtonItem.Enabled;
            try
            {
                if (otrzymana != null)
                {
                    // An empty list of active KSeF boxes throws InfoException before any dialog
                    // opens, and the outer catch shows it.
                    var skrzynki = Korespondencja.Ksef.KsefPobieranie.AktywneSkrzynki();
                    if (skrzynki.Count == 0)
                        throw new InfoException("Brak aktywnych skrzynek KSeF. Skonfiguruj je w Parametrach programu, zakładka KSeF.");

                    List<Korespondencja.Ksef.KsefZakresPobierania> zakresy;
                    // The using block disposes the range dialog once Zakresy has been read.
                    // Cancelling returns before the button is disabled, and the final block
                    // restores the original state.
                    using (var frm = new PobierzKsefFRM(skrzynki))
                    {
                        if (frm.ShowDialog(this) != DialogResult.OK) return;
                        zakresy = frm.Zakresy;
                    }

                    // Pobieranie potrafi trwać długo — przycisk jest tymczasowo
                    // nieaktywny, żeby kilka pobrań nie ruszyło naraz i nie dublowało
                    // faktur; finally poniżej przywraca go po zakończeniu lub błędzie.
                    var otrzymanaPobieranie = new KorespondencjaOtrzymanaClass(main._login.Operator);
                    // The download works on a new KorespondencjaOtrzymanaClass built from the
                    // logged-in operator, not on the otrzymana field.
                    PobierzKsefbarButtonItem.Enabled = false;

                    var memofrm = new MemoForm();
                    // Progress text is buffered in a StringBuilder. pokazano holds the length last
                    // copied to the memo, so pokazPostep assigns MemoText only when text was
                    // added. For example, with a length of 60 and 60 shown a tick does nothing,
                    // and after 20 more characters it copies once and records 80.
                    var tekstPostepu = new System.Text.StringBuilder("Rozpoczęto pobieranie z KSeF, proszę czekać ..." + Environment.NewLine);
                    int pokazano = tekstPostepu.Length;
                    memofrm.MemoText = tekstPostepu.ToString();
                    memofrm.Show();
                    System.Action pokazPostep = () =>
                    {
                        if (tekstPostepu.Length == pokazano) return;
                        pokazano = tekstPostepu.Length;
                        memofrm.MemoText = tekstPostepu.ToString();
                    };

                    // The callback only appends to the buffer, and the timer is what copies the
                    // buffer into the window.
                    IProgress<ProgressClass> progress = new Progress<ProgressClass>(percent =>
                    {
                        if (percent.Percent == 0)
                            tekstPostepu.Append(percent.Message + Environment.NewLine);
                        else tekstPostepu.Append(percent.Percent.ToString() + "% " + percent.Message + Environment.NewLine);
                    });
                    // This Windows Forms timer ticks on the UI thread, the same thread the
                    // Progress callbacks run on, so the StringBuilder is never touched from two
                    // threads at once.
                    var odswiezaniePostepu = new Timer { Interval = 500 };
                    odswiezaniePostepu.Tick += (s, a) => pokazPostep();
                    odswiezaniePostepu.Start();
                    try
                    {
                        try
                        {
                            await System.Threading.Tasks.Task.Run(() =>
                                Korespondencja.Ksef.KsefPobieranie.Pobierz(
                                    otrzymanaPobieranie, main._konfiguracja, progress, zakresy));
                        }
                        catch (InfoException ex)
                        {
                            // If the memo window was closed, the message appears in a dialog.
                            // Otherwise it is appended and shown at once, without waiting for the
                            // next tick.
                            if (memofrm.IsDisposed) ShowDialogInfo(ex);
                            else
                            {
                                tekstPostepu.Append(ex.Message);
                                pokazPostep();
                            }
                            // The return still passes through the inner finally, which stops the
                            // timer, and the outer finally, which restores the button.
                            return;
                        }

                        tekstPostepu.Append("Zakończono!");
                        pokazPostep();
                        await WczytajDaneAsync(false);
                    }
                    finally
                    {
                        // The timer is stopped before the final flush so no tick runs after
                        // Dispose. pokazPostep then shows any text added since the last tick.
                        odswiezaniePostepu.Stop();
                        pokazPostep();
                        odswiezaniePostepu.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
            finally
            {
                // The form may have been closed during the await, so the button is restored only
                // on a live form, and to the state captured at the start.
                if (!IsDisposed) PobierzKsefbarButtonItem.Enabled = przyciskAktywny;
            }
        }

        private void ListaKorespondencjigridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // Loads the PDF for the row that just received focus.
                wczytajPdf();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no focused row the cast yields null, and the NumerPelny access throws into
                // the catch below.
                var obiekt = (KorespondencjaData)ListaKorespondencjigridView.GetFocusedRow();
                if (MsgYesNo($"Czy na pewno anulować korespondencję {obiekt.NumerPelny} ?") == DialogResult.Yes)
                {
                    // The status is changed to "Anulowana", and the grid then re-reads its data
                    // source and repaints so the row shows the new status.
                    ZmianaStatusu("Anulowana", obiekt);
                    gridControl.RefreshDataSource();
                    gridControl.Refresh();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private async void timer_Tick(object sender, EventArgs e)
        {
           
            try
            {
                // Reloads on each tick only while the main window is minimized, so a visible list
                // is not refreshed under the user.
                if (main.WindowState == FormWindowState.Minimized)
                {
                    await WczytajDaneAsync(false);
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private async void OkresfromToUserControl_DateRangeChanged(object sender, DateRangeChangedEventArgs e)
        {
            // A changed date range reloads the list, passing true.
            await WczytajDaneAsync(true);
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // The references are cleared and the grid disposed only when disposing with a non-null
            // components. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose ();
                otrzymana = null;
                wyslana = null;
                ZmianyObiektow = null;
                korespondencja = null;
                ListaKorespondencjigridView.Dispose();
                gridControl.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
