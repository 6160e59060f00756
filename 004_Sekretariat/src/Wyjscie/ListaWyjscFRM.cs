/*
 * Shows employee exits for the period picked in the range control, with buttons to add, edit and
 * cancel them. Data is loaded through ListaWyjscClass on a worker thread behind a wait form, and
 * the grid is bound to lista.View each time. The add and edit buttons open WyjscieFRM as an MDI
 * child of main and pass this form along. Cancelling sets a flag and saves, so the record is not
 * removed. Operator rights and the sekretariat flag turn the add, cancel and print items off.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Wydruki.Wyjscie;
using DevExpress.XtraReports.UI;


namespace Sekretariat.Wyjscie
{
    /// <summary>
    /// Lista wyjść pracowników
    /// </summary>
    public partial class ListaWyjscFRM : MojaForma
    {
        /// <summary>
        /// Main window: supplies the logged-in operator, the licence stamp for printing, and the
        /// MDI parent for child forms.
        /// </summary>
        private Main main;
        /// <summary>
        /// Holds the loaded exits and the View the grid binds to; every handler that reads or
        /// changes rows goes through it.
        /// </summary>
        private ListaWyjscClass lista;

        /// <summary>
        /// Builds the form without touching the database; the first query waits for Shown so the
        /// window can paint first.
        /// </summary>
        public ListaWyjscFRM(Main main)
        {
            InitializeComponent();
            this.main = main;

            // Ustawienie domyślnego okresu
            OkresfromToUserControl.SetFromTo(TypListyOkres.RejestrWyjscOkres, main._login.Operator);

            // Inicjalizacja klasy - BEZ ładowania danych
            lista = new ListaWyjscClass(main._login.Operator);

            // Rights and layout are applied before any data arrives, so the grid is never shown
            // with the wrong columns or with buttons the operator may not use.
            Prawa();
            WygladListy();

            // Drukowanie tylko dla operatorów sekretariatu
            if (!main._login.Operator.ObslugujeSekretariat.Value)
                DrukujListeWyjscbarButtonItem.Enabled = false;

            // Ładowanie danych w Shown
            this.Shown += ListaWyjscFRM_Shown;
        }

        /// <summary>
        /// Ładowanie danych po pokazaniu formy
        /// </summary>
        private async void ListaWyjscFRM_Shown(object sender, EventArgs e)
        {
            // Shown fires once, so this is the first load; later loads come from F5 or a change of
            // period.
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Both flags are only read and written on the UI thread, because the awaits resume on the
        /// WinForms context.
        /// </summary>
        private bool _isLoading = false;
        private bool _ponowneLadowanie = false;

        /// <summary>
        /// Asynchroniczne wczytywanie danych z loaderem
        /// </summary>
        public async System.Threading.Tasks.Task WczytajDaneAsync()
        {
            // Re-entry guard: F5, a period change and the Shown event can all start a load; a call
            // that arrives while one is still running is loaded once that load ends instead of
            // running a second query alongside it.
            if (_isLoading) { _ponowneLadowanie = true; return; }
            // Any number of requests made during one load become a single extra load.
            _isLoading = true;

            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(
                    "Proszę czekać",
                    "Ładowanie rejestru wyjść...");

                // Dates are read here on the UI thread, because the range control must not be
                // touched from the worker task.
                var dateFrom = OkresfromToUserControl.FromTo.From;
                var dateTo = OkresfromToUserControl.FromTo.To;

                // Only the query runs off the UI thread; binding the grid waits until control
                // returns here.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    lista.ListaWyjsc(dateFrom, dateTo);
                });

                gridControl.DataSource = lista.View;
            }
            catch (Exception ex)
            {
                // The error is shown in a dialog and the grid keeps its previous data source.
                ShowDialogInfo(ex);
            }
            finally
            {
                // The wait form is closed only when one is visible, so this is safe to reach even
                // if ShowDefaultWaitForm itself threw.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null &&
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }

                // Cleared in finally so that a failed load does not block every later load.
                _isLoading = false;
            }

            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                // The flag is cleared before recursing, so the new call passes the guard and uses
                // whatever period is selected now.
                await WczytajDaneAsync();
            }
        }

        /// <summary>
        /// Synchroniczne wczytywanie danych
        /// </summary>
        public void WczytajDane()
        {
            // Runs the query on the calling thread with no wait form and no re-entry guard.
            lista.ListaWyjsc(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
            gridControl.DataSource = lista.View;
        }

        private void Prawa()
        {
            Rights rights = new Rights(main._login.Operator);

            // A missing right disables the button for the life of the form; nothing turns it back
            // on.
            if (!rights.IsAvailable("[Z] Rejestr wyjść:Dodawanie"))
                NowaksimpleButton.Enabled = false;
            if (!rights.IsAvailable("[Z] Rejestr wyjść:Kasowanie"))
                AnulujsimpleButton.Enabled = false;
        }

        public void AddWyjscie(Base.DataBase.Wyjscia wyj)
        {
            // A null record is ignored; otherwise it is added to the list and the grid is rebound
            // so the new row appears.
            if (wyj != null)
            {
                lista.AddWyjscie(wyj);
                gridControl.DataSource = lista.View;
            }
        }

        public void WygladListy()
        {
            try
            {
                // Forces the grid to create its view and columns before the saved operator layout
                // is applied on top of them.
                gridControl.ForceInitialize();

                OrganizatorListy.Organizator(ListaWyjscgridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Starts checked in the designer, matching ShowAutoFilterRow = true.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                ListaWyjscgridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                ListaWyjscgridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Starts unchecked, matching ShowGroupPanel = false.
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                ListaWyjscgridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                ListaWyjscgridView.OptionsView.ShowGroupPanel = false;
            }
        }

        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened without a record, so it creates a new one; the window is non-modal, and
                // this list stays usable.
                WyjscieFRM frm = new WyjscieFRM(main, this);
                frm.MdiParent = main;
                frm.Show();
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
                // Null when no row is focused, for example in an empty grid; the click then does
                // nothing.
                var wyj = (Base.DataBase.Wyjscia)ListaWyjscgridView.GetFocusedRow();

                if (wyj != null)
                {
                    WyjscieFRM frm = new WyjscieFRM(main, this, wyj);
                    frm.MdiParent = main;
                    frm.Show();
                }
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
                var wyj = (Base.DataBase.Wyjscia)ListaWyjscgridView.GetFocusedRow();

                if (wyj != null)
                {
                    if (MsgYesNo("Czy na pewno anulować wyjście ?") == DialogResult.Yes)
                    {
                        // Soft cancel: the row stays in the list with Anulowane set, Save persists
                        // it, and the refresh redraws the Anulowana column.
                        wyj.Anulowane = true;
                        lista.Save();
                        gridControl.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void DrukujListeWyjscbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The report receives the rows taken from the view by GridControlHelper.GetRows;
                // OfType drops anything that is not a Wyjscia.
                WyjsciaReport report = new WyjsciaReport(
                    main._licencja.Pieczatka,
                   main._login.Operator.ToString(),
                    Sekretariat.GridControlHelper.GetRows(ListaWyjscgridView)
                        .OfType<Wyjscia>()
                        .ToList());

                report.ShowPreview();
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
                // Works on the live grid view, and the window is non-modal.
                OrganizatorListyFRM frm = new OrganizatorListyFRM(ListaWyjscgridView, main);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // The button toggles the find panel, while Ctrl+F only opens it.
            if (ListaWyjscgridView.IsFindPanelVisible)ListaWyjscgridView.HideFindPanel(); else ListaWyjscgridView.ShowFindPanel();
        }

        /// <summary>
        /// Obsługa skrótów klawiszowych
        /// </summary>
        public override async void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first, and this form's shortcuts are checked after it.
            base.MojaFormaList_KeyDown(sender, e);

            // F5 - odśwież dane
            if (e.KeyCode == Keys.F5)
                await WczytajDaneAsync();

            // Ctrl+F - filtr pełnotekstowy
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ListaWyjscgridView.ShowFindPanel();
            }
        }

        private async void OkresfromToUserControl_DateRangeChanged(object sender, DateRangeChangedEventArgs e)
        {
            // The check skips loading if the range control raises this before lista is created in
            // the constructor.
            if (lista != null)
            {
                await WczytajDaneAsync();
            }
        }

        // Podwójne kliknięcie na wiersz w gridzie
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Reuses the edit handler, so it acts on whichever row is focused when the double
                // click arrives.
                EdycjasimpleButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}
