/*
 * Shows the mail messages loaded for a chosen date range in a grid, with a read-only preview
 * panel. From here the user can download new mail, open or delete the focused message, or register
 * it as received or sent correspondence. Downloading, deleting and loading all go through the
 * shared wiadomosci object, and the grid is rebound to its View after each load. The period
 * control must be set up before the first load, because loading reads its From and To values.
 * Handlers that act on a message read the focused grid row and do nothing when it is null.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.WorkFlow;
using System;
using System.Windows.Forms;
using DataBase = Sekretariat.Base.DataBase;

namespace Sekretariat.Mailling
{
    public partial class SkrzynkaOdbiorczaFRM : MojaForma
    {
        /// <summary>
        /// Parent window for the forms opened here, and the source of the logged-in operator used
        /// for rights, list layout and the saved period.
        /// </summary>
        private Main main;
        private WiadomosciEmailClass wiadomosci;

        public SkrzynkaOdbiorczaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            wiadomosci = new WiadomosciEmailClass();
            // This has to come before WczytajDane, because loading reads the range from this
            // control's FromTo.
            OkresfromToUserControl.SetFromTo(TypListyOkres.SkrzynkaMailowaOkres, main._login.Operator);
            Prawa();
            WczytajDane();
            WygladListy();
        }

        /// <summary>
        /// Only deletion is restricted: without the named right the delete button is disabled, and
        /// every other action stays available.
        /// </summary>
        private void Prawa()
        {
            Administracja.Rights rights = new Administracja.Rights(main._login.Operator);
            if (!rights.IsAvailable("[Z] Skrzynka odbiorcza:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the designer's binding-source data with wiadomosci.View on every load. It is
        /// called from the constructor, after a download and on a range change. It catches nothing
        /// itself, so errors reach the caller; only the range-change path wraps it.
        /// </summary>
        public void WczytajDane()
        {
            wiadomosci.WczytajWiadomosci(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
            MaileOdbiorczagridControl.DataSource = wiadomosci.View;
        }
        /// <summary>
        /// Applies the operator's saved grid layout. If that fails, the error is shown and the grid
        /// keeps its designer layout.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                OrganizatorListy.Organizator(MaileOdbiorczagridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Only Checked shows the filter row; Unchecked and Indeterminate both hide it.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                MaileOdbiorczagridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                MaileOdbiorczagridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                MaileOdbiorczagridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                MaileOdbiorczagridView.OptionsView.ShowGroupPanel = false;
            }
        }
        /// <summary>
        /// Each click toggles the find panel between shown and hidden.
        /// </summary>
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (MaileOdbiorczagridView.IsFindPanelVisible)
                MaileOdbiorczagridView.HideFindPanel();
            else
                MaileOdbiorczagridView.ShowFindPanel();
        }

        /// <summary>
        /// This is an async void event handler, so exceptions are caught here rather than by any
        /// caller.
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
                // The Progress is created on the UI thread, so its callbacks run there and can
                // safely touch memofrm while the download runs on a worker thread. A zero percent
                // appends only the message. Otherwise the number is appended directly after the
                // message, so Message "Pobieranie " with Percent 40 adds the line "Pobieranie 40%
                // ".
                var progress = new Progress<ProgressClass>(percent =>
                {
                    if (percent.Percent == 0)
                    {
                        memofrm.MemoText += percent.Message + Environment.NewLine;
                    }
                    else
                    {
                        memofrm.MemoText += percent.Message + percent.Percent.ToString() + "% " + Environment.NewLine;
                    }
                    memofrm.progressBarControl.EditValue = percent.Percent;
                    
                });
                // After the await, execution resumes on the UI thread. It then closes out the
                // progress display, enables OK and reloads the grid so the new mail appears.
                await System.Threading.Tasks.Task.Run(() => wiadomosci.PobierzWiadomosci(progress));
                memofrm.MemoText += "Zakończono!";
                memofrm.progressBarControl.EditValue = 0;
                memofrm.progressBarControl.Visible = false;
                memofrm.OKsimpleButton.Enabled = true;
                WczytajDane();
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
                // GetFocusedRow returns null when no message row is focused, so the null check
                // makes the button a no-op in that case.
                DataBase.WiadomosciEmail wiadomosc = (DataBase.WiadomosciEmail)MaileOdbiorczagridView.GetFocusedRow();
                if (wiadomosc != null)
                {
                    WiadomoscEmailFRM frm = new WiadomoscEmailFRM(wiadomosc);
                    frm.MdiParent = main;
                    frm.Show();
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
                DataBase.WiadomosciEmail wiadomosc = (DataBase.WiadomosciEmail)MaileOdbiorczagridView.GetFocusedRow();
                if (wiadomosc != null)
                {
                    if (MsgYesNo($"Czy na pewno usunąć wiadomość {wiadomosc.Temat} ?") == DialogResult.Yes)
                    {
                        // The message is removed through the shared wiadomosci object, so the grid
                        // is told to re-read its source rather than being rebound.
                        wiadomosci.UsunWiadomosc(wiadomosc);
                        MaileOdbiorczagridControl.RefreshDataSource();
                        MaileOdbiorczagridControl.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid opens the focused message, exactly like the Podgląd
        /// button.
        /// </summary>
        private void MaileOdbiorczagridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.EdycjasimpleButton_Click(sender, e);
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM f = new OrganizatorListyFRM(MaileOdbiorczagridView, main);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
        }

        private void MaileOdbiorczagridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                DataBase.WiadomosciEmail wiadomosc = (DataBase.WiadomosciEmail)MaileOdbiorczagridView.GetFocusedRow();
                if (wiadomosc != null)
                {
                    // Only a true flag loads the HTML body; any other value shows the plain text
                    // instead.
                    if (wiadomosc.DostepnyHTML == true)
                        PodgladrichEditControl.HtmlText = wiadomosc.TrescHtml;
                    else
                        PodgladrichEditControl.Text = wiadomosc.TrescTekst;
                }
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
                DataBase.WiadomosciEmail wiadomosc = (DataBase.WiadomosciEmail)MaileOdbiorczagridView.GetFocusedRow();
                if (wiadomosc != null)
                {
                    // The focused message is passed to a new correspondence form with the
                    // Otrzymana type, opened inside the main MDI window.
                    Korespondencja.KorespondencjaFRM frm = new Korespondencja.KorespondencjaFRM(main, TypEwidencji.Otrzymana, wiadomosc);
                    frm.MdiParent = main;
                    frm.Show();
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
                DataBase.WiadomosciEmail wiadomosc = (DataBase.WiadomosciEmail)MaileOdbiorczagridView.GetFocusedRow();
                if (wiadomosc != null)
                {
                    // Same as the received case, but with the Wyslana type.
                    Korespondencja.KorespondencjaFRM frm = new Korespondencja.KorespondencjaFRM(main, TypEwidencji.Wyslana, wiadomosc);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Changing the period reloads the grid for the new range, and any load error is shown in a
        /// dialog.
        /// </summary>
        private void OkresfromToUserControl_DateRangeChanged(object sender, DateRangeChangedEventArgs e)
        {
            try
            {
                WczytajDane();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }      
    }
}
