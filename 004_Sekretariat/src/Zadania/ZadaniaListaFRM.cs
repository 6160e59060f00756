/*
 * Shows the logged-in operator's tasks in a read-only grid, filtered by a date range and a scope
 * picked in a combo box. The constructor fills the scope list, sets the range, applies rights and
 * the grid layout, and leaves the first load to the Shown event. A scope change, a range change,
 * F5 and a delete all call WczytajDaneAsync. It runs the query on a background thread and uses two
 * flags so that a request arriving mid-load becomes one more pass instead of a parallel load. New
 * and Edit open ZadanieFRM as an MDI child of main and pass this form to it.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.Enum;

namespace Sekretariat.Zadania
{
    public partial class ZadaniaListaFRM : MojaForma
    {
        Main main;
        ListaZadanClass lista;
        /// <summary>
        /// Combo item i stands for zakresy[i], so both lists must stay in the same order.
        /// </summary>
        List<ZakresZadan> zakresy;
        /// <summary>
        /// True while a load is running; both load methods check it.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Set when a load is requested while one is already running, so that the running loop does
        /// one more pass.
        /// </summary>
        private bool _ponowneLadowanie = false;

        public ZadaniaListaFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            this.lista = new ListaZadanClass(main._login.Operator);

            UstawZakresy();
            OkresfromToUserControl.SetFromTo(TypListyOkres.ZadaniaOkres, main._login.Operator);
            Prawa();
            WygladListy();

            // The first load waits until the form is visible, so the wait form appears over a
            // drawn window.
            this.Shown += ZadaniaListaFRM_Shown;
        }



        private void UstawZakresy()
        {
            zakresy = lista.Zakresy();
            // Items are added in the same order as zakresy, which keeps the index mapping used by
            // Zakres.
            foreach (ZakresZadan z in zakresy)
                ZakrescomboBoxEdit.Properties.Items.Add(ListaZadanClass.NazwaZakresu(z));
            // The last scope is preselected. The handler is attached only afterwards, so this
            // assignment starts no load before Shown.
            ZakrescomboBoxEdit.SelectedIndex = zakresy.Count - 1;
            ZakrescomboBoxEdit.SelectedIndexChanged += ZakrescomboBoxEdit_SelectedIndexChanged;
        }

        private ZakresZadan Zakres
        {
            get
            {
                int i = ZakrescomboBoxEdit.SelectedIndex;
                // An index out of range, such as -1 with nothing selected, falls back to the last
                // scope. An empty list makes zakresy[-1] throw.
                return (i >= 0 && i < zakresy.Count) ? zakresy[i] : zakresy[zakresy.Count - 1];
            }
        }

        private async void ZadaniaListaFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// ASYNC wersja WczytajDane - nie blokuje UI
        /// </summary>
        public async System.Threading.Tasks.Task WczytajDaneAsync()
        {
            // With a load already running, only the flag is set. For example, three range changes
            // during one load give one extra pass, not three.
            if (_isLoading)
            {
                _ponowneLadowanie = true;
                return;
            }

            _isLoading = true;

            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie zadań...");

                do
                {
                    // The flag is cleared before the UI values are read, so only requests made
                    // after this point cause another pass.
                    _ponowneLadowanie = false;

                    try
                    {
                        // Pobierz parametry z UI
                        DateTime dateFrom = OkresfromToUserControl.FromTo.From;
                        DateTime dateTo = OkresfromToUserControl.FromTo.To;
                        ZakresZadan zakres = Zakres;

                        // Wykonaj na wątku w tle
                        List<ZadanieData> dane = null;
                        // From, To and the scope were read on the UI thread. Only the query runs
                        // on the thread pool, and after the await the DataSource is set back on
                        // the UI thread.
                        await System.Threading.Tasks.Task.Run(() =>
                        {
                            dane = lista.Lista(dateFrom, dateTo, zakres);
                        });

                        // Ustaw dane na wątku UI
                        ZadaniagridControl.DataSource = dane;
                    }
                    catch (Exception ex)
                    {
                        // A failing pass shows its error and keeps the previous grid data. The
                        // loop still repeats if another request arrived.
                        ShowDialogInfo(ex);
                    }
                } while (_ponowneLadowanie);
            }
            finally
            {
                // The finally block closes the wait form and clears _isLoading even after an
                // error, so later loads are not blocked.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                _isLoading = false;
            }
        }
        /// <summary>
        /// Synchronous variant on the UI thread with no wait form, and its exceptions reach the
        /// caller. While an async load runs, it only sets the flag so that the async loop refreshes
        /// instead.
        /// </summary>
        public void WczytajDane()
        {
            if (_isLoading)
            {
                _ponowneLadowanie = true;
                return;
            }

            _isLoading = true;

            try
            {
                ZadaniagridControl.DataSource = lista.Lista(
                    OkresfromToUserControl.FromTo.From,
                    OkresfromToUserControl.FromTo.To,
                    Zakres);
            }
            finally
            {
                _isLoading = false;
            }
        }

        public void Prawa()
        {
            Rights rights = new Rights(main._login.Operator);
            // Only the New button depends on this right; deletion is checked for each task in
            // UsunsimpleButton_Click.
            if (!(rights.IsAvailable("[Z] Zadania:Dodawanie")))
            {
                NowesimpleButton.Enabled = false;
            }
        }

        public void WygladListy()
        {
            try
            {
                // The view is initialized before the saved layout is applied by OrganizatorListy.
                ZadaniagridControl.ForceInitialize();
                OrganizatorListy.Organizator(ZadaniagridView, main._login.Operator);
                DodajReguleZadanZaleglych();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void DodajReguleZadanZaleglych()
        {
            // Usuń istniejącą regułę jeżeli jest
            for (int i = ZadaniagridView.FormatRules.Count - 1; i >= 0; i--)
                if (ZadaniagridView.FormatRules[i].Name == "ZadanieZalegle")
                    ZadaniagridView.FormatRules.RemoveAt(i);

            // Matches tasks still 'Nowe' whose CzasDo is past the local time, so a new task due
            // yesterday gets a pink background.
            var regula = new DevExpress.XtraEditors.FormatConditionRuleExpression
            {
                Expression = "[Status] = 'Nowe' And [CzasDo] < LocalDateTimeNow()",
            };
            regula.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 199, 206);
            regula.Appearance.Options.UseBackColor = true;

            // The rule is tied to the CzasDo column, but ApplyToRow colours the whole row.
            var gridRule = new DevExpress.XtraGrid.GridFormatRule
            {
                Name = "ZadanieZalegle",
                Column = CzasDogridColumn,
                ApplyToRow = true,
                Rule = regula,
            };
            ZadaniagridView.FormatRules.Add(gridRule);
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ZadaniagridView.OptionsView.ShowAutoFilterRow = FiltrcheckEdit.CheckState == System.Windows.Forms.CheckState.Checked;
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            ZadaniagridView.OptionsView.ShowGroupPanel = GrupowaniecheckEdit.CheckState == System.Windows.Forms.CheckState.Checked;
        }

        private async void ZakrescomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        private async void OkresfromToUserControl_DateRangeChanged(object sender, Base.DateRangeChangedEventArgs e)
        {
            await WczytajDaneAsync();
        }

        private void NowesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Id 0 opens the form for a new task.
                ZadanieFRM DokumentyFRM = new ZadanieFRM(main, 0, this);
                DokumentyFRM.MdiParent = main;
                DokumentyFRM.Show();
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
                ZadanieData zadanie = ZadaniagridView.GetFocusedRow() as ZadanieData;
                // Without a focused data row, for example on an empty grid, nothing opens.
                if (zadanie != null)
                {
                    ZadanieFRM DokumentyFRM = new ZadanieFRM(main, zadanie.Id, this);
                    DokumentyFRM.MdiParent = main;
                    DokumentyFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private async void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            ZadanieData z = ZadaniagridView.GetFocusedRow() as ZadanieData;
            if (z == null) return;
            try
            {
                var zadanie = new ZadanieItem(z.Id, main._login.Operator);
                // Deletion is refused here rather than by disabling the button, because the
                // permission depends on the chosen task.
                if (!zadanie.MozeUsunac)
                {
                    MsgInfo("Zadanie może usunąć zlecający albo osoba z prawem „[Z] Zadania:Kasowanie”.");
                    return;
                }
                else if (MsgYesNo($"Czy na pewno usunąć zadanie „{z.Temat}”?{Environment.NewLine}" + @"Razem z zadaniem zostaną usunięte jego notatki i załączniki. Tej operacji nie można cofnąć.") == System.Windows.Forms.DialogResult.Yes)
                {
                    zadanie.Usun();
                }
                else
                {
                    // On "No", the method returns without reloading.
                    return;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
            // Reached after a successful delete or after an error was shown, so the grid is
            // refreshed either way.
            await WczytajDaneAsync();
        }

        private void ZadaniagridControl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = ZadaniagridView.CalcHitInfo(e.Location);
                // Only double clicks on a row open editing, so clicks on headers or empty space
                // are ignored.
                if (hitInfo.InRow)
                    EdycjasimpleButton_Click(sender, e);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Base.OrganizatorListyFRM kbf = new Base.OrganizatorListyFRM(ZadaniagridView, main);
            kbf.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // The organizer is shown non-modal and gets the live view to change.
            kbf.Show();
        }

        public override async void MojaFormaList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The base handler runs first, then F5 reloads and Ctrl+F opens the find panel.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
                await WczytajDaneAsync();
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Modifiers == System.Windows.Forms.Keys.Control)
            {
                // Pokaż filtr pełnotekstowy
                ZadaniagridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // Each click toggles the find panel.
            if (ZadaniagridView.IsFindPanelVisible)
                ZadaniagridView.HideFindPanel();
            else
                ZadaniagridView.ShowFindPanel();
        }
    }
}
