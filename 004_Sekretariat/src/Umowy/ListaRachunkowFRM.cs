/*
 * Loads invoices for the period chosen in the date control into the grid and lets the user open,
 * delete, filter and rearrange them. The constructor applies rights and column layout, but loading
 * waits for the Shown event; F5 and a change of date range load again through the same path.
 * WczytajDaneAsync reads the period, the "see all contracts" right and the operator ID on the UI
 * thread. It then fills the shared lista object on a worker thread and rebinds the grid to
 * lista.View. Deleting goes through lista as well, so the grid only needs a refresh afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using DevExpress.XtraSplashScreen;

namespace Sekretariat.Umowy
{
    public partial class ListaRachunkowFRM : MojaForma
    {
        Main main;
        ListaRachunkowClass lista;
        /// <summary>
        /// True while WczytajDaneAsync is running. Any request that arrives during that time only
        /// sets _ponowneLadowanie, so several requests lead to at most one extra load.
        /// </summary>
        private bool _isLoading = false;
        private bool _ponowneLadowanie = false;
        Rights prawa;

        public ListaRachunkowFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            lista = new ListaRachunkowClass();

            // The date control must be set up before the first load, because every load reads its
            // From and To values.
            OkresfromToUserControl.SetFromTo(TypListyOkres.RachunkiOkres, main._login.Operator);
            prawa = new Rights(main._login.Operator);

            Prawa();
            WygladListy();

            // Loading on Shown rather than in the constructor lets the window appear first, with
            // the wait form shown over it.
            Shown += ListaRachunkowFRM_Shown;
        }

        private async void ListaRachunkowFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Synchronous version of the load: same branching, but it runs on the calling thread and
        /// has no splash or reentrancy guard.
        /// </summary>
        public void WczytajDane()
        {
            if (prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy"))
            {
                lista.WczytajRachunki(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
                // Replaces the designer's binding source with lista.View.
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
            else
            {
                lista.WczytajRachunkiOperatora(main._login.Operator.ID, OkresfromToUserControl.FromTo.From,
                    OkresfromToUserControl.FromTo.To);
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
        }

        /// <summary>
        /// Asynchronicznie wczytuje listę rachunków
        /// </summary>
        public async Task WczytajDaneAsync()
        {
            // Zapobiegaj wielokrotnemu ładowaniu
            if (_isLoading) { _ponowneLadowanie = true; return; }

            // Set before the first await so a second F5 or date change arriving while loading
            // returns early, to be loaded after this one, instead of starting a parallel load on
            // the same list object.
            _isLoading = true;

            try
            {
                // Pokaż splash screen
                SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie rachunków...");

                // Pobierz dane z UI thread
                var dateFrom = OkresfromToUserControl.FromTo.From;
                // These values are captured on the UI thread, so the worker below never touches
                // controls or form state.
                var dateTo = OkresfromToUserControl.FromTo.To;
                var widziWszystkie = prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy");
                var operatorId = main._login.Operator.ID;

                // Wykonaj w background thread
                await Task.Run(() =>
                {
                    if (widziWszystkie)
                    {
                        lista.WczytajRachunki(dateFrom, dateTo);
                    }
                    else
                    {
                        lista.WczytajRachunkiOperatora(operatorId, dateFrom, dateTo);
                    }
                });

                // Aktualizacja UI na główny wątek
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data source.
                ShowDialogInfo(ex);
            }
            finally
            {
                // Zamknij splash screen
                if (SplashScreenManager.Default != null &&
                    SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }

                _isLoading = false;
            }

            // Checked after finally has cleared _isLoading, so the follow-up load is not blocked
            // by the guard. It also runs when the previous load failed.
            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                await WczytajDaneAsync();
            }
        }

        /// <summary>
        /// The delete button is only ever disabled here, never re-enabled, so missing the right
        /// holds for the form's lifetime.
        /// </summary>
        public void Prawa()
        {
            var pr = new Rights(main._login.Operator);
            if (!pr.IsAvailable("[Z] Rachunki:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        public void WygladListy()
        {
            try
            {
                gridControl.ForceInitialize(); //----- aby odczytało ułożenie kolumn do potrzeb organizatora o tej porze bo później może być za późno
                OrganizatorListy.Organizator(RachunkigridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Mirrors the checkbox into the auto-filter row. The checkbox starts checked, which
        /// matches ShowAutoFilterRow = true in the designer.
        /// </summary>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                RachunkigridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                RachunkigridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        /// <summary>
        /// Mirrors the checkbox into the group panel, which starts hidden.
        /// </summary>
        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                RachunkigridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                RachunkigridView.OptionsView.ShowGroupPanel = false;
            }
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
                // Only the focused row is used, even though the view allows multi-select.
                var selectedRow = RachunkigridView.GetFocusedRow();
                if (selectedRow != null)
                {
                    var rachunek = (UmowaRachunki)selectedRow;
                    // The invoice form opens as a non-modal MDI child of main and is given this
                    // list form.
                    var f = new RachunekFRM(rachunek, main, this);
                    f.MdiParent = main;
                    f.Show();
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
                // Pobranie wybranego rachunku z grida
                var selectedRow = RachunkigridView.GetFocusedRow();
                if (selectedRow != null)
                {
                    var rachunek = (UmowaRachunki)selectedRow;
                    if (MsgYesNo($"Czy na pewno usunąć rachunek {rachunek.NumerPelny} ?") == DialogResult.Yes)
                    {
                        lista.UsunRachunekView(rachunek);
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
            // Opens the organiser non-modally on the same grid view, so its changes act on this
            // list.
            var f = new OrganizatorListyFRM(RachunkigridView, main);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
        }

        public override async void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first, then this form's own keys.
            base.MojaFormaList_KeyDown(sender, e);

            if (e.KeyCode == Keys.F5)
                await WczytajDaneAsync();

            // Ctrl+F only opens the find panel. The button below toggles it open and closed.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                RachunkigridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (RachunkigridView.IsFindPanelVisible)
                RachunkigridView.HideFindPanel();
            else
                RachunkigridView.ShowFindPanel();
        }

        private void UmowygridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row behaves exactly like the Edycja button.
            EdycjasimpleButton_Click(sender, e);
        }

        private async void OkresfromToUserControl_DateRangeChanged(object sender, Sekretariat.Base.DateRangeChangedEventArgs e)
        {
            // Each date-range change reloads. Changes made during a load collapse into one
            // follow-up load.
            await WczytajDaneAsync();
        }
    }
} 
