/*
 * Shows the e-Doręczenia messages for the period picked in OkresfromToUserControl, using a
 * WiadomosciClass instance that loads, downloads, marks and deletes them. The constructor prepares
 * the grid, rights and list layout, and the first load waits for the Shown event. Range changes
 * and finished downloads reload the grid through WczytajDaneAsync, which uses _isLoading and
 * _ponowneLadowanie so that loads never overlap. Each change of the focused row updates the reply
 * item and the PDF preview. Buttons and menus either open other MDI forms for the focused message
 * or act on every selected row.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraSplashScreen;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Edoreczenia;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Edoreczenia.UserAgent;
using Sekretariat.Korespondencja;
using Sekretariat.Wydruki;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sekretariat.Edoreczenia
{
    public partial class SkrzynkaOdbiorczaFRM : MojaForma
    {
        /// <summary>
        /// The owning main window. It supplies the login operator and licence, and it is the MDI
        /// parent of every form opened here.
        /// </summary>
        Main main;
        /// <summary>
        /// Holds the loaded messages. Its View is bound to the grid after each load, and marking
        /// and deleting also go through it.
        /// </summary>
        WiadomosciClass wiadomosci;
        /// <summary>
        /// True while a WczytajDaneAsync call is running. It is read and written only from
        /// UI-thread code.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Set when a load is asked for during another one. It causes exactly one more load
        /// afterwards, however many requests arrived in the meantime.
        /// </summary>
        private bool _ponowneLadowanie = false;

        /// <summary>
        /// InitializeComponent has to run first because every later step uses the controls it
        /// creates. main and its login must already be set, because wiadomosci and the period both
        /// read the operator. No data is loaded here.
        /// </summary>
        public SkrzynkaOdbiorczaFRM(Main main)
        {

            InitializeComponent();
            GridViewUtcToLocalConfigurator.Configure(EdoreczeniagridView);

            this.main = main;
            wiadomosci = new WiadomosciClass(main._login.Operator);

            // The period is the one the logged-in operator saved for this list, "(ten miesiąc)" until then.
            OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.WiadomosciEdoreczenia, main._login.Operator);

            Prawa();
            WygladListy();

            // This handler is attached after setup, so the first load reads the period set above.
            this.Shown += SkrzynkaOdbiorczaFRM_Shown;
        }


        /// <summary>
        /// Load errors are caught inside WczytajDaneAsync and shown there, so this async void
        /// handler does not pass them to the message loop.
        /// </summary>
        private async void SkrzynkaOdbiorczaFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync(true);
        }

        /// <summary>
        /// Only hides or disables items. With no Sekretariat licence, both
        /// correspondence-registration items are hidden. Without the delete right, the delete
        /// button is disabled.
        /// </summary>
        private void Prawa()
        {
            if (!main._licencja.LicencjaSekretariat)
            {
                KorespondencjaOtrzymanabarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                KorespondencjaWyslanabarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            Administracja.Rights rights = new Administracja.Rights(main._login.Operator);
            // The right is checked by name, so this string must match the right's name exactly.
            if (!rights.IsAvailable("[Z] Skrzynka e-doreczenia:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Loads synchronously on the calling thread and does not use the _isLoading guard. It is
        /// the handler attached to WiadomoscFRM.DataUpdated in EdycjasimpleButton_Click.
        /// </summary>
        public void WczytajDane()
        {
            wiadomosci.WczytajWiadomosci(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);

            EdoreczeniagridControl.DataSource = wiadomosci.View;
            EdoreczeniagridControl.RefreshDataSource();
        }

        /// <summary>
        /// Example: the range changes twice during a load. The first request sets _ponowneLadowanie
        /// and the second finds it already set. When the running load ends, one more load runs and
        /// reads whatever range is current at that moment.
        /// </summary>
        public async Task WczytajDaneAsync(bool showWaitForm = true)
        {
            // Re-entry guard: a second request while a load is still running returns at once and
            // is loaded once that load ends. The flag is touched only on the UI thread, so no
            // lock is needed; it is cleared in finally so a failed load does not block later ones.
            if (_isLoading) { _ponowneLadowanie = true; return; }
            _isLoading = true;

            try
            {
                if (showWaitForm)
                {
                    SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie wiadomości e-Doręczeń...");
                }

                // The dates are copied on the UI thread, so the worker below never touches the
                // control.
                DateTime dateFrom = OkresfromToUserControl.FromTo.From;
                DateTime dateTo = OkresfromToUserControl.FromTo.To;

                // Uruchom w tle
                await Task.Run(() =>
                {
                    // Runs on a thread-pool thread, so WczytajWiadomosci must not touch any
                    // control.
                    wiadomosci.WczytajWiadomosci(dateFrom, dateTo);
                });

                // Powróć na UI thread
                EdoreczeniagridControl.DataSource = wiadomosci.View;
                EdoreczeniagridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside Task.Run come back through the await and are shown
                // here.
                ShowDialogInfo(ex);
            }
            finally
            {
                // Closes the wait form only when this call asked for one and it is still visible.
                // A call with showWaitForm false leaves any other wait form alone.
                if (showWaitForm && SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                _isLoading = false;
            }

            // Checked after the finally block, so _isLoading is already false and the repeated
            // call is not turned away by the guard.
            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                // Uses the showWaitForm value of the call that just finished, not the value of the
                // call that asked for the reload.
                await WczytajDaneAsync(showWaitForm);
            }
        }

        /// <summary>
        /// Applies the operator's list layout to the grid. If it fails, the error is shown and the
        /// constructor continues.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                OrganizatorListy.Organizator(EdoreczeniagridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// These are columns of EwidencjegridView, the nested view shown under each message through
        /// the EdoreczeniaEvidences relation. They are set up in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalData;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colReasonDetail;
        /// <summary>
        /// Bound to Odczytano. The Pogrubione format rule makes the whole row bold while this value
        /// is false.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

        /// <summary>
        /// MultiSelect is on, so this collects every selected row, not just the focused one. With
        /// no selection, an empty list is passed. The refresh afterwards makes the grid apply the
        /// bold-when-unread rule again.
        /// </summary>
        private void oznaczJako(bool status)
        {
            List<EdoreczeniaMessage> edoreczeniaMessages = new List<EdoreczeniaMessage>();
            int[] selRow = EdoreczeniagridView.GetSelectedRows();

            foreach (int row in selRow)
            {
                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetRow(row);
                edoreczeniaMessages.Add(edoreczeniaMessage);
            }

            wiadomosci.OznaczJako(status, edoreczeniaMessages);
            EdoreczeniagridControl.RefreshDataSource();
        }

        /// <summary>
        /// Bound to the message metadata's MessageId.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn gridColumn10;

        /// <summary>
        /// Uses the first PDF attachment of the focused message. It loads the stored bytes when
        /// there are any; otherwise it opens Nazwa as a file path if that file exists. If no row is
        /// focused, the viewer is left as it is.
        /// </summary>
        private void wczytajPdf()
        {
            try
            {
                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

                if (edoreczeniaMessage != null)
                {
                    Zalaczniki zalacznik = ZalacznikiControl.GetFirstPdf(edoreczeniaMessage);

                    if (zalacznik != null)
                    {
                        if (zalacznik.Zalacznik != null)
                        {
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(zalacznik.Zalacznik);
                            pdfViewer1.LoadDocument(stream);
                            pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
                        }
                        else
                        {
                            if (System.IO.File.Exists(zalacznik.Nazwa))
                            {
                                pdfViewer1.LoadDocument(zalacznik.Nazwa);
                                pdfViewer1.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;

                            }

                        }
                    }
                    else
                    {
                        // The message has no PDF attachment, so the preview is cleared.
                        pdfViewer1.CloseDocument();
                    }
                }
            }
            catch
            {
                // Any failure while loading leaves an empty viewer and shows no error dialog.
                pdfViewer1.CloseDocument();
                pdfViewer1.Refresh();
            }
        }


        /// <summary>
        /// The reply item is offered only for received correspondence. If no row is focused, its
        /// visibility stays as it was.
        /// </summary>
        private void widoczneOdpowiedz()
        {
            EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

            if (edoreczeniaMessage != null)
            {
                if (edoreczeniaMessage.OtrzymanaKorespondencja)
                    OdpowiedzbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                else
                    OdpowiedzbarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }


        /// <summary>
        /// The box starts checked (EditValue true), which matches the filter row being on in the
        /// designer settings.
        /// </summary>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                EdoreczeniagridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                EdoreczeniagridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        /// <summary>
        /// Shows or hides only the group panel. The grid stays grouped by its two sorted columns,
        /// because GroupCount is 2.
        /// </summary>
        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                EdoreczeniagridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                EdoreczeniagridView.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        /// Each click toggles the find panel.
        /// </summary>
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (EdoreczeniagridView.IsFindPanelVisible) EdoreczeniagridView.HideFindPanel();
            else EdoreczeniagridView.ShowFindPanel();
        }

        /// <summary>
        /// Same download flow as the handler below, but it adds a completion line to the log.
        /// </summary>
        private async void PobierzsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                MemoForm memofrm = new MemoForm();
                memofrm.MemoText = "Rozpoczęto import proszę czekać ..." + Environment.NewLine;
                memofrm.OKsimpleButton.Enabled = false;
                memofrm.progressBarControl.Visible = true;
                memofrm.Show();

                // The Progress object is created on the UI thread, so its callback runs there and
                // can update the memo form directly.
                var progress = new Progress<ProgressClass>((percent) =>
                {
                    if (percent.Percent == 0)
                        memofrm.MemoText += percent.Message + Environment.NewLine;
                    else
                        memofrm.MemoText += percent.Message + percent.Percent + "% " + Environment.NewLine;
                    memofrm.progressBarControl.EditValue = percent.Percent;
                });

                // The download runs on a thread-pool thread, and its reports are passed back
                // through progress.
                await Task.Run(() => wiadomosci.PobierzWiadomosci(progress));

                memofrm.progressBarControl.EditValue = 0;
                memofrm.progressBarControl.Visible = false;

                // Reloads into the grid without a wait form, because the memo form is already on
                // screen.
                await WczytajDaneAsync(showWaitForm: false);

                memofrm.OKsimpleButton.Enabled = true;
                memofrm.MemoText += "Import zakończony pomyślnie." + Environment.NewLine;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The Pobierz button's Click event is wired to this handler. memofrm is created outside
        /// the try block so that the catch can re-enable its OK button.
        /// </summary>
        private async void PobierzsimpleButtonAsync_Click(object sender, EventArgs e)
        {
            MemoForm memofrm = new MemoForm();
            try
            {
                memofrm.MemoText = "Rozpoczęto import proszę czekać ..." + Environment.NewLine;
                memofrm.OKsimpleButton.Enabled = false;
                memofrm.progressBarControl.Visible = true;
                memofrm.Show();

                // A report with Percent 0 adds only its message. Any other report adds the
                // percentage as well: Message "Pobieranie " with Percent 40 adds the line
                // "Pobieranie 40% ". The progress bar shows Percent in both cases.
                var progress = new Progress<ProgressClass>((percent) =>
                {
                    if (percent.Percent == 0)
                        memofrm.MemoText += percent.Message + Environment.NewLine;
                    else
                        memofrm.MemoText += percent.Message + percent.Percent + "% " + Environment.NewLine;
                    memofrm.progressBarControl.EditValue = percent.Percent;
                });

                await Task.Run(() => wiadomosci.PobierzWiadomosci(progress));

                // The bar is reset and hidden before the reload, which can take a while.
                memofrm.progressBarControl.EditValue = 0;
                memofrm.progressBarControl.Visible = false;

                // This reload goes through WczytajDaneAsync, so the _isLoading guard applies
                // here and it cannot overlap a load started by a range change. The range is read
                // on the UI thread before the worker starts.
                await WczytajDaneAsync(showWaitForm: false);
                
                EdoreczeniagridControl.DataSource = wiadomosci.View;
                EdoreczeniagridControl.RefreshDataSource();

                memofrm.OKsimpleButton.Enabled = true;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                // The OK button is re-enabled after a failure too, so the log window can always be
                // closed.
                memofrm.OKsimpleButton.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the preview as an MDI child. When that form reports an update, the list is
        /// reloaded through WczytajDane.
        /// </summary>
        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();
                if (edoreczeniaMessage != null)
                {
                    WiadomoscFRM wiadomoscFRM = new WiadomoscFRM(main, edoreczeniaMessage);
                    wiadomoscFRM.MdiParent = main;
                    wiadomoscFRM.DataUpdated += WczytajDane;
                    wiadomoscFRM.Show();


                    // Marks every selected row as read, not only the message that was opened.
                    oznaczJako(true);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Deletes only the focused message, even when several rows are selected, and only after
        /// the user confirms.
        /// </summary>
        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {

                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

                if (edoreczeniaMessage != null)
                {
                    // The prompt reads the subject through EdoreczeniaMessageMetadata. If that is
                    // null, the exception goes to the catch below.
                    if (MsgYesNo("Czy na pewno usunąć wiadomość " + edoreczeniaMessage.EdoreczeniaMessageMetadata.Subject + " ?") == DialogResult.Yes)
                    {
                        wiadomosci.UsunWiadomosc(edoreczeniaMessage);
                        EdoreczeniagridControl.RefreshDataSource();
                        EdoreczeniagridControl.Refresh();
                    }
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// Fires for a double-click anywhere on the grid control and opens the focused row, which
        /// is not necessarily the row under the cursor.
        /// </summary>
        private void MaileOdbiorczagridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EdycjasimpleButton_Click(sender, e);
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The organizer is shown without blocking and works directly on EdoreczeniagridView.
            OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(EdoreczeniagridView, main);
            organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
            organizatorListyFRM.Show();
        }

        /// <summary>
        /// Runs on every focus change, including changes caused when the grid is rebound after a
        /// load.
        /// </summary>
        private void MaileOdbiorczagridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                widoczneOdpowiedz();
                wczytajPdf();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KorespondencjaOtrzymanabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

                if (edoreczeniaMessage != null)
                {
                    // Registers the focused message as received correspondence. The handler below
                    // differs only in the TypEwidencji it passes.
                    KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana, edoreczeniaMessage);
                    korespondencjaFRM.MdiParent = main;
                    korespondencjaFRM.Show();
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KorespondencjaWyslanabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

                if (edoreczeniaMessage != null)
                {
                    // Registers the focused message as sent correspondence.
                    KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana, edoreczeniaMessage);
                    korespondencjaFRM.MdiParent = main;
                    korespondencjaFRM.Show();
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private async void OkresfromToUserControl_DateRangeChanged(object sender, DateRangeChangedEventArgs e)
        {
            // Each range change starts a load with a wait form. Changes made during a load are
            // combined into one follow-up load by the guard.
            await WczytajDaneAsync(true);
        }

        private void przeczytaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks all selected rows as read.
                oznaczJako(true);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void nieprzeczytaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks all selected rows as unread, which makes them bold again.
                oznaczJako(false);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OdpowiedzbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                EdoreczeniaMessage edoreczeniaMessage = (EdoreczeniaMessage)EdoreczeniagridView.GetFocusedRow();

                if (edoreczeniaMessage != null)
                {
                    // Opens the message form with the focused message as its source, then marks
                    // the selected rows as read.
                    EdoreczenieFRM wiadomoscFRM = new EdoreczenieFRM(main, edoreczeniaMessage);
                    wiadomoscFRM.MdiParent = main;
                    wiadomoscFRM.Show();
                    oznaczJako(true);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void NowaWiadomoscbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the message form with no source message.
                EdoreczenieFRM wiadomoscFRM = new EdoreczenieFRM(main);
                wiadomoscFRM.MdiParent = main;
                wiadomoscFRM.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}
