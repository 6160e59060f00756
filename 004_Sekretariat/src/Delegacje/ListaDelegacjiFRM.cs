/*
 * Shows business trips for a chosen period in a grid and lets the user add, edit, delete, print
 * and change the status of them. All data goes through the single ListaDelegacjiClass instance
 * held in lista: each load or change asks it to update, then binds its View back to the grid. The
 * constructor fills the date range and grid layout, and the Shown event runs the first load. The
 * async load is guarded by two flags, so a date change or F5 during a load leads to one later
 * reload rather than a second load at the same time.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Delegacje;
using Sekretariat.Słowniki;
using Sekretariat.Wydruki.Delegacje;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraSplashScreen;

namespace Sekretariat.Delegacje
{
    public partial class ListaDelegacjiFRM : MojaForma
    {
        /// <summary>
        /// Main form: the source of the logged-in operator and the licence data, and the MDI parent
        /// for the edit windows opened here.
        /// </summary>
        Main main;
        ListaDelegacjiClass lista;

        public ListaDelegacjiFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // Must be created before any load or grid action, because every handler reads lista or
            // its View.
            lista = new ListaDelegacjiClass(main._login.Operator);
            // Sets the period before WczytajDaneAsync reads From and To on Shown.
            OkresfromToUserControl.SetFromTo(TypListyOkres.DelegacjeOkres, main._login.Operator);
            Prawa();
            WygladListy();

            // The first load waits for Shown, so the form and the wait form can be drawn before
            // the query runs.
            this.Shown += ListaDelegacjiFRM_Shown;
        }

        private async void ListaDelegacjiFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Set while a load runs. It is read and written only on the UI thread, because each await
        /// resumes on the WinForms synchronization context.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Set by calls that arrive during a load. Three such calls still give just one extra load.
        /// </summary>
        private bool _ponowneLadowanie = false;

        /// <summary>
        /// Loads trips for the period picked in the date control. The query runs on a worker
        /// thread, so the form stays responsive while the wait form shows. If a load is already
        /// running, the call returns at once and the request is loaded once that load ends.
        /// </summary>
        public async Task WczytajDaneAsync()
        {
            // A second call during a load only notes the request and returns, so lista is never
            // filled by two queries at once.
            if (_isLoading) { _ponowneLadowanie = true; return; }
            _isLoading = true;

            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie delegacji...");

                // From and To are read here on the UI thread, so the worker thread never touches
                // the control.
                var dateFrom = OkresfromToUserControl.FromTo.From;
                var dateTo = OkresfromToUserControl.FromTo.To;

                await Task.Run(() =>
                {
                    lista.ListaDelegacji(dateFrom, dateTo);
                });

                // Binding happens after the await, back on the UI thread, as WinForms needs.
                gridControl.DataSource = lista.View;
            }
            catch (Exception e)
            {
                ShowDialogInfo(e);
            }
            finally
            {
                // Closes the wait form only if it is showing, so a failure before it appeared does
                // not cause a second error here.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                // Cleared before the reload check below, or the recursive call would see the flag
                // still set and return at once.
                _isLoading = false;
            }

            // Runs even after a failed load, so a pending request for a new period is still
            // served.
            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                await WczytajDaneAsync();
            }
        }

        /// <summary>
        /// Blocking form of the load: it runs the query on the UI thread and skips the _isLoading
        /// guard.
        /// </summary>
        public void WczytajDane()
        {
            lista.ListaDelegacji(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
            gridControl.DataSource = lista.View;
        }

        /// <summary>
        /// Only disables buttons the operator has no right to. It never enables them, and edit,
        /// print and status change are not checked here.
        /// </summary>
        public void Prawa()
        {
            Rights rights = new Rights(main._login.Operator);
            if (!rights.IsAvailable("[Z] Delegacje:Dodawanie"))
            {
                NowaksimpleButton.Enabled = false;
            }
            if (!rights.IsAvailable("[Z] Delegacje:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// A null trip is ignored. Otherwise it is added through lista and the view is bound again
        /// so the new row shows.
        /// </summary>
        public void AddDelegacja(Delegacja del)
        {
            if (del != null)
            {
                lista.AddDelegacja(del);
                gridControl.DataSource = lista.View;
            }
        }

        public void WygladListy()
        {
            try
            {
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(DelegacjegridView, main._login.Operator);
            }
            catch (Exception e)
            {
                ShowDialogInfo(e);
            }
        }

        /// <summary>
        /// GetSelectedRows returns row handles. Each handle is turned into its Delegacja, and the
        /// same status name is applied to every selected trip in turn.
        /// </summary>
        private void ZmienStatusDelegacji(string status)
        {
            var rows = DelegacjegridView.GetSelectedRows();
            foreach (var item in rows)
            {
                var delegacja = (Delegacja)DelegacjegridView.GetRow(item);
                lista.ZmienStatus(delegacja, status);
            }
        }

        /// <summary>
        /// Maps the check box to the filter row. The designer starts both as on, so they begin in
        /// step.
        /// </summary>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                DelegacjegridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                DelegacjegridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                DelegacjegridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                DelegacjegridView.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        /// Opens the edit form with no trip and passes this list, so that form can report back, for
        /// example through AddDelegacja.
        /// </summary>
        private void NowaksimpleButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                var frm = new DelegacjaFRM(main, this);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void EdycjasimpleButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no focused data row this is null and the click does nothing.
                var delegacja = (Delegacja)DelegacjegridView.GetFocusedRow();

                if (delegacja != null)
                {
                    var frm = new DelegacjaFRM(main, this, delegacja);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunsimpleButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                var delegacja = (Delegacja)DelegacjegridView.GetFocusedRow();

                if (delegacja != null)
                {
                    // Asks for confirmation, showing the full number. Nothing is deleted unless
                    // the answer is Yes.
                    if (MsgYesNo($"Czy na pewno usunąć delegację {delegacja.NumerPelny} ?") == DialogResult.Yes)
                    {
                        lista.UsunDelegacje(delegacja);
                        // RefreshDataSource reloads the rows from the bound source after removal,
                        // and Refresh then repaints the control.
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

        private void gridControl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // A double-click anywhere on the grid acts like the Edycja button on the focused
                // row.
                EdycjasimpleButton_Click(sender, e);
            }
            catch (Exception E)
            {
                ShowDialogInfo(E);
            }
        }

        private void DelegacjabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var delegacja = (Delegacja)DelegacjegridView.GetFocusedRow();

                if (delegacja != null)
                {
                    // The report takes a list, so the single focused trip is wrapped in a one-item
                    // list.
                    var delegacjaList = new List<Delegacja> { delegacja };

                    var report = new DelegacjaReport(delegacjaList);
                    report.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // OfType drops any row object that is not a Delegacja before the list report is
                // built.
                var delegacjeList = GridControlHelper.GetRows(DelegacjegridView).OfType<Delegacja>().ToList();

                var report = new DelegacjeReport(main._licencja.Pieczatka, main._login.Operator.ToString(), delegacjeList);
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new OrganizatorListyFRM(DelegacjegridView, main);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        /// <summary>
        /// The base handler runs first. F5 reloads through the guarded async load, and Ctrl+F only
        /// opens the find panel, while the button below toggles it.
        /// </summary>
        public async override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) await WczytajDaneAsync();
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                DelegacjegridView.ShowFindPanel();
            }
        }
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (DelegacjegridView.IsFindPanelVisible)
                DelegacjegridView.HideFindPanel();
            else
                DelegacjegridView.ShowFindPanel();
        }

        private void DelegacjaZagranicznabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var delegacja = (Delegacja)DelegacjegridView.GetFocusedRow();

                if (delegacja != null)
                {
                    var delegacjaList = new List<Delegacja> { delegacja };

                    var report = new DelegacjaZagranicznaReport(delegacjaList);
                    report.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void OrganizatorListycontextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The status submenu is rebuilt from the status dictionary each time the menu
                // opens, so dictionary changes appear without reopening the form.
                List<Slowniki> listaSlownikow = new List<Slowniki>(SlownikClass.GetSlowniki(SlownikTyp.StatusyDelegacji));
                // Clearing first keeps repeated openings from adding the same names again.
                statusToolStripMenuItem.DropDownItems.Clear();
                foreach (var item in listaSlownikow)
                {
                    statusToolStripMenuItem.DropDownItems.Add(item.Nazwa);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void statusToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's text is the dictionary name added in the Opening handler, and
                // it is passed on as the new status.
                ZmienStatusDelegacji(e.ClickedItem.Text);
                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
            catch (Exception E1)
            {
               ShowDialogInfo(E1);
            }
        }

        /// <summary>
        /// Each period change starts a reload, and changes during a load are merged by the guard in
        /// WczytajDaneAsync.
        /// </summary>
        private async void OkresfromToUserControl_DateRangeChanged(object sender, Base.DateRangeChangedEventArgs e)
        {
            await WczytajDaneAsync();
        }
    }
}
