/*
 * Shows contract annexes for a chosen date range in an editable-off grid and lets the user open,
 * delete or search them. Loading goes through WczytajDaneAsync, started when the form is first
 * shown, on F5 and on each date-range change; the operator's rights decide whether all annexes or
 * only the operator's own are fetched into lista, whose View becomes the grid's data source.
 * Editing and deleting act on the focused row and work on the same lista. The two loading flags
 * are shared by every load trigger, so only one load runs at a time.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    public partial class ListaAneksowFRM : MojaForma
    {
        Main main;
        /// <summary>
        /// Holds the loaded annexes; its View is rebound to the grid after every load, and
        /// deletions go through it so the grid and the list stay in step.
        /// </summary>
        ListaAneksowClass lista;
        bool _isLoading = false;
        /// <summary>
        /// Set when a load is requested while another is running; checked after the running load
        /// ends to trigger one more load.
        /// </summary>
        bool _ponowneLadowanie = false;
        /// <summary>
        /// Built once for the current operator and read on every load to choose between all annexes
        /// and the operator's own.
        /// </summary>
        Sekretariat.Administracja.Rights prawa;

        public ListaAneksowFRM(Main main) : base()
        {
            // Controls must exist before the date range and grid layout are set below, and the
            // date range must be set before the first load in Shown reads it.
            InitializeComponent();
            this.main = main;
            lista = new ListaAneksowClass();
            OkresfromToUserControl.SetFromTo(Sekretariat.Base.Enum.TypListyOkres.AneksyOkres, main._login.Operator);
            prawa = new Sekretariat.Administracja.Rights(main._login.Operator);
            Prawa();
            WygladListy();

            // Załaduj dane po otwarciu formy (asynchronicznie)
            this.Shown += ListaAneksowFRM_Shown;
        }

        /// <summary>
        /// Loading starts only after the form is visible, so the wait form appears over an already
        /// drawn window.
        /// </summary>
        private async void ListaAneksowFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Ładuje listę aneksów synchronicznie
        /// </summary>
        public void WczytajDane()
        {
            // Same choice as in WczytajDaneAsync, but the query runs on the calling thread and no
            // wait form is shown.
            if (prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy"))
            {
                lista.WczytajAneksy(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
            else
            {
                lista.WczytajAneksyOperatora(main._login.Operator.ID, OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Asynchronicznie ładuje listę aneksów z pokazywaniem SplashScreen
        /// </summary>
        public async Task WczytajDaneAsync()
        {
            // Reentry guard: F5, Shown and a date-range change can all start a load; a second call
            // while one is running returns at once and is loaded once the running load ends.
            if (_isLoading) { _ponowneLadowanie = true; return; }

            _isLoading = true;
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie aneksów...");

                // Pobierz daty na wątku głównym
                DateTime dateFrom = OkresfromToUserControl.FromTo.From;
                DateTime dateTo = OkresfromToUserControl.FromTo.To;
                // The right and the operator ID are read here as well, so the background lambda
                // uses only captured locals and lista, not controls or main.
                bool widziWszystkie = prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy");
                int operatorId = main._login.Operator.ID;

                await Task.Run(() =>
                {
                    // Ładuj aneksy w osobnym wątku
                    if (widziWszystkie)
                    {
                        lista.WczytajAneksy(dateFrom, dateTo);
                    }
                    else
                    {
                        lista.WczytajAneksyOperatora(operatorId, dateFrom, dateTo);
                    }
                });

                // Binduj dane na wątku głównym (UI update)
                gridControl.DataSource = lista.View;
                // Each load assigns lista.View again, so the grid always shows the result of the
                // last completed load.
                gridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // A failure in the background query comes back through the await and lands here;
                // the grid keeps its previous data source.
                ShowDialogInfo(ex);
            }
            finally
            {
                // Closing is attempted only when a wait form is actually open, so this block also
                // works if showing it failed.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null && DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                }
                // Cleared before the rerun check so that the call below is not itself treated as a
                // reentry.
                _isLoading = false;
            }

            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                // Only one extra load runs, however many requests came in meanwhile; for example,
                // a date change and F5 during a load give a single reload that reads the current
                // date range.
                await WczytajDaneAsync();
            }
        }

        public void Prawa()
        {
            Sekretariat.Administracja.Rights _prawa = new Sekretariat.Administracja.Rights(main._login.Operator);
            // Without the delete right the Delete button is disabled; nothing here enables it
            // again.
            if (!_prawa.IsAvailable("[Z] Aneksy:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        public void WygladListy()
        {
            try
            {
                // Forces the grid and its view to be created, so the saved column layout can be
                // applied before any data is bound.
                gridControl.ForceInitialize();
                Base.OrganizatorListy.Organizator(AneksygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Checked state shows the filter row; Indeterminate counts as unchecked. The
            // designer starts the box checked, matching the filter row shown at start.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
                AneksygridView.OptionsView.ShowAutoFilterRow = true;
            else
                AneksygridView.OptionsView.ShowAutoFilterRow = false;
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
                AneksygridView.OptionsView.ShowGroupPanel = true;
            else
                AneksygridView.OptionsView.ShowGroupPanel = false;
        }

        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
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
                // GetFocusedRow gives null when no row has focus, and then nothing opens.
                AneksDate wiersz = (AneksDate)AneksygridView.GetFocusedRow();
                if (wiersz != null)
                {
                    Sekretariat.Base.DataBase.UmowaAneksy aneks = (Sekretariat.Base.DataBase.UmowaAneksy)wiersz;
                    if (aneks != null)
                    {
                        // Each call opens a new MDI child window; this list form is passed as the
                        // third argument.
                        AneksFRM _aneks = new AneksFRM(aneks, main, this);
                        _aneks.MdiParent = main;
                        _aneks.Show();
                    }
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
                AneksDate wiersz = (AneksDate)AneksygridView.GetFocusedRow();
                if (wiersz != null)
                {
                    if (MsgYesNo("Czy na pewno usunąć aneks " + wiersz.NumerPelny + " ?") == DialogResult.Yes)
                    {
                        // Only the focused row is removed, even though multi-select is on; both
                        // refreshes redraw the grid without reloading from the source.
                        lista.UsunAneksView(wiersz);
                        gridControl.RefreshDataSource();
                        gridControl.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modeless and bound to this grid view, so its changes act on the live view.
            Sekretariat.Base.OrganizatorListyFRM _konfiguruj = new Sekretariat.Base.OrganizatorListyFRM(AneksygridView, main);
            _konfiguruj.StartPosition = FormStartPosition.CenterScreen;
            _konfiguruj.Show();
        }

        public override async void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base key handling runs first; F5 then goes through the load guard, so repeated
            // presses during a load give one reload.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) await WczytajDaneAsync();
            // Needs exactly Control as the modifier, so Ctrl+Shift+F does not open the find panel;
            // unlike the button, this only shows it and never hides it.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                AneksygridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (AneksygridView.IsFindPanelVisible)
                AneksygridView.HideFindPanel();
            else
                AneksygridView.ShowFindPanel();
        }

        /// <summary>
        /// A double click uses the same focused-row logic as the Edit button.
        /// </summary>
        private void UmowygridView_DoubleClick(object sender, EventArgs e)
        {
            EdycjasimpleButton_Click(sender, e);
        }

        /// <summary>
        /// Event: Zmiana zakresu dat - załaduj ponownie aneksy (async)
        /// </summary>
        private async void OkresfromToUserControl_DateRangeChanged(object sender, Sekretariat.Base.DateRangeChangedEventArgs e)
        {
            // Fast successive range changes are merged by the load guard into the running load
            // plus one reload.
            await WczytajDaneAsync();
        }
    }
}
