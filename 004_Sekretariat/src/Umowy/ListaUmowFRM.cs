/*
 * Shows the contract list window. It loads contracts for the chosen date range into a
 * ListaUmowClass buffer: all contracts when the operator has the right to see them, otherwise only
 * the operator's own. One of the buffer's views is bound to a master-detail grid whose rows expand
 * to annexes and bills. Loading runs on a worker task behind a wait form, and a guard folds
 * overlapping requests into one reload with the current range. After the first load, a background
 * thread shows the ending-contracts reminder once per process. Other forms refresh detail rows
 * through the static OdswiezAneksy delegate and OdswiezRozwijaczUmowy without reloading the list.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Administracja;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Sekretariat.Wydruki.Umowy;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    /// <summary>
    /// Each window owns its buffer and rights. The state shared across windows is the static
    /// reminder flag and the static OdswiezAneksy delegate.
    /// </summary>
    public class ListaUmowFRM : MojaForma
    {
        #region 'Opisy i instacje'

        /// <summary>
        /// Main window that supplies the login, configuration and licence data, and is the MDI
        /// parent of every edit form opened from this list.
        /// </summary>
        private Main main;
        /// <summary>
        /// Buffer that exposes both View and KonczaceView. It is filled on a worker thread in
        /// WczytajDaneAsync and read on the UI thread after the await returns.
        /// </summary>
        private ListaUmowClass lista;
        /// <summary>
        /// Rights of the logged-in operator, checked on every load to choose between all contracts
        /// and the operator's own.
        /// </summary>
        private Rights prawa;
        /// <summary>
        /// Static, so it points at OdswiezAneksyRows of the most recently constructed list window;
        /// with several windows open, callers refresh only that one.
        /// </summary>
        public static OdswiezAneksyDelegate OdswiezAneksy;

        /// <summary>Przypomnienie o umowach pokazane raz na sesję (per proces) — nie ponawiaj okna <see cref="KonczaceUmowyFRM" />. Statyczne i volatile: wszystkie instancje okna i odczyty z wątków.</summary>
        private static volatile bool _przypomnienieUmowPokazane;

        /// <summary>Trwa wczytywanie danych listy.</summary>
        private bool _isLoading = false;

        /// <summary>W trakcie wczytywania zażądano ponownego wczytania (np. zmiana dat).</summary>
        private bool _ponowneLadowanie = false;

        /// <summary>
        /// Parameterless callback type stored in OdswiezAneksy.
        /// </summary>
        public delegate void OdswiezAneksyDelegate();

        #endregion

        /// <summary>Konstruktor. Tworzy formularz, ustawia okres listy, uprawnienia i wygląd listy.</summary>
        public ListaUmowFRM(Main main)
        {
            // Controls must exist before the period, rights and layout steps below touch them.
            InitializeComponent();
            this.main = main;
            lista = new ListaUmowClass();
            prawa = new Rights(main._login.Operator);

            // The period is set before any load because every load reads
            // OkresfromToUserControl.FromTo.
            OkresfromToUserControl.SetFromTo(TypListyOkres.UmowyOkres, main._login.Operator);
            Prawa();
            // Applies the operator's saved layout through OrganizatorListy; an error there is
            // shown but does not stop construction.
            WygladListy();
            OdswiezAneksy = new OdswiezAneksyDelegate(OdswiezAneksyRows);
            // No data is loaded in the constructor; the first load waits for the Shown event.
            Shown += ListaUmowFRM_Shown;
        }

        /// <summary>Po pierwszym pokazaniu okna: wczytuje dane w tle i dopiero potem sprawdza umowy kończące się (komunikat nie pojawia się na pustej liście).</summary>
        private async void ListaUmowFRM_Shown(object sender, EventArgs e)
        {
            // Awaited so KonczaceView is already filled when the reminder thread reads it.
            await WczytajDaneAsync();

            ThreadStart str = UmowyKonczace;
            Thread trd = new Thread(str);
            trd.IsBackground = true;
            // STA apartment because the thread creates and shows a WinForms dialog; IsBackground
            // lets the process exit while that dialog is still open.
            trd.SetApartmentState(ApartmentState.STA);
            trd.Start();
        }

        /// <summary>Wczytuje umowy do lokalnego buforu (<see cref="lista" />): wszystkie umowy, gdy operator ma uprawnienie „Widzi wszystkie umowy”, w przeciwnym razie tylko umowy operatora.</summary>
        public void WczytajDane()
        {
            // Synchronous variant: the query runs on the calling thread, so calling it from the UI
            // thread blocks the window for the whole load.
            if (prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy"))
            {
                lista.WczytajUmowy(OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
            }
            else
            {
                lista.WczytajUmowyOperatora(main._login.Operator.ID, OkresfromToUserControl.FromTo.From, OkresfromToUserControl.FromTo.To);
            }

            _bladDetaluPokazany = false; // pozwól pokazać ewentualny błąd rozwijacza po nowym wczytaniu
            // Rebinds the grid to View or KonczaceView according to the checkbox.
            UmowyKonczaceCheck();
        }

        /// <summary>Wczytuje dane listy w tle (Task.Run), żeby zmiana dat nie blokowała UI. W trakcie wczytywania pokazywane jest okno czekania.</summary>
        public async Task WczytajDaneAsync()
        {
            // Reentrancy guard. F5 or a date change that arrives while a load is running is
            // remembered and loaded once the running load has finished.
            if (_isLoading) { _ponowneLadowanie = true; return; }
            // Set before the first await, so an F5 or date change raised while the wait form is up
            // is caught by the guard above.
            _isLoading = true;
            try
            {

                SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie umów...");

                // The dates, the right and the operator id are read here on the UI thread and
                // captured, so the worker lambda touches no controls.
                DateTime dateFrom = OkresfromToUserControl.FromTo.From;
                DateTime dateTo = OkresfromToUserControl.FromTo.To;
                bool widziWszystkie = prawa.IsAvailable("[Z] Umowy:Widzi wszystkie umowy");
                int operatorId = main._login.Operator.ID;

                // After this await, execution resumes on the UI thread, where the grid data source
                // can be reassigned.
                await Task.Run(() =>
                {
                    if (widziWszystkie)
                    {
                        lista.WczytajUmowy(dateFrom, dateTo);
                    }
                    else
                    {
                        lista.WczytajUmowyOperatora(operatorId, dateFrom, dateTo);
                    }
                });

                // Each new load allows one new detail-error message.
                _bladDetaluPokazany = false;
                UmowyKonczaceCheck();
            }
            catch (Exception ex)
            {
                // A failed load shows the error; the finally block and any queued reload below
                // still run.
                ShowDialogInfo(ex);
            }
            finally
            {
                // Guarded so the close runs only when a wait form is actually up.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                // Cleared before the queued reload below, otherwise the recursive call would hit
                // the guard and only queue itself again.
                _isLoading = false;
            }

            // A request that arrived during the load is served now with the current range.
            if (_ponowneLadowanie)
            {
                // A boolean, not a counter: three requests during one load give exactly one extra
                // load. It is cleared before recursing so the new load can queue a later request.
                _ponowneLadowanie = false;
                await WczytajDaneAsync();
            }
        }

        #region 'Metody'

        /// <summary>Blokuje guziki gdy operator nie posiada wystarczajacych autoryzacji.</summary>
        public void Prawa()
        {
            // A local Rights object is used for these checks. Buttons are only ever disabled or
            // hidden here, never re-enabled.
            Rights prawa = new Rights(main._login.Operator);

            if (!prawa.IsAvailable("[Z] Umowy:Dodawanie")) NowaksimpleButton.Enabled = false;
            if (!prawa.IsAvailable("[Z] Umowy:Kasowanie")) UsunsimpleButton.Enabled = false;
            if (!prawa.IsAvailable("[Z] Umowy:Seryjne uprawnienia")) SeryjneUprawnieniasimpleButton.Visible = false;
            // The bulk-permission button sets per-contract rights, which the lists read only in
            // Uprawnień mode, so it is hidden when rights go by Sprawy, even if the operator
            // holds the right.
            if (main._konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Sprawy.ToString()) SeryjneUprawnieniasimpleButton.Visible = false;
        }

        /// <summary>Dodaje umowe do listy.</summary>
        /// <param name="umowa">Dodawana umowa.</param>
        public void AddUmowa(Base.DataBase.Umowa umowa)
        {
            // Rebinds the grid to lista.View so rows already present in the buffer appear.
            if (lista != null)
            {
                gridControl.DataSource = lista.View;
            }
        }

        /// <summary>Przeladowuje wyglad listy i zaldowanie danych.</summary>
        public void WygladListy()
        {
            try
            {
                // ForceInitialize creates the grid's views and columns now, so OrganizatorListy
                // can apply the saved layout to them.
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(UmowygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        /// <summary>Ustawia podaną listę kończących się umów jako źródło danych listy.</summary>
        public void FiltrujKonczace(List<UmowaDate> dane)
        {
            // May be called from other threads. The grid and the checkbox are then updated on the
            // UI thread through Invoke, which blocks the caller until each call finishes.
            if (gridControl.InvokeRequired)
            {
                gridControl.Invoke(new Action<List<UmowaDate>>(FiltrujKonczace), new object[] { dane });
                // Ticking the box raises CheckedChanged when its state actually changes, and that
                // handler runs UmowyKonczaceCheck.
                KonczaceUmowycheckEdit.Invoke(new Action<bool>(SetKonczaceUmowyButton), new object[] { true });
                return;
            }
            else gridControl.DataSource = dane;
        }

        /// <summary>Ustawia stan filtru kończących się umów.</summary>
        /// <param name="Status">Staus filtru.</param>
        private void SetKonczaceUmowyButton(bool Status)
        {
            KonczaceUmowycheckEdit.Checked = Status;
        }

        /// <summary>Przypomnienie o kończących się umowach. Pokazywane raz na sesję.</summary>
        private void UmowyKonczace()
        {
            // Checked first, so another window or a later call does not repeat the reminder.
            if (_przypomnienieUmowPokazane)
                return;

            // Runs on the background thread started in ListaUmowFRM_Shown and reads the buffer
            // filled by the awaited load.
            if (lista.KonczaceView.Count != 0)
            {
                Program.UstawWygladDomyslny();
                KonczaceUmowyFRM frm = new KonczaceUmowyFRM(lista.KonczaceView, main, this);
                // Modal on this thread. The flag is set only after the dialog closes and only when
                // there was something to show, so an empty list leaves the reminder for a later
                // window.
                frm.ShowDialog();
                _przypomnienieUmowPokazane = true;
            }
        }

        /// <summary>
        /// Ustawia źródło danych listy: kończące się umowy albo wszystkie wczytane umowy.
        /// </summary>
        private void UmowyKonczaceCheck()
        {
            // Called after each load and on each toggle of the checkbox. Both views come from the
            // same buffer, so toggling needs no reload.
            if (KonczaceUmowycheckEdit.Checked)
            {
                gridControl.DataSource = lista.KonczaceView;
            }
            else gridControl.DataSource = lista.View;
        }

        /// <summary>Odswieza rozwijacz listy aneksów uwzględniając zmiany dodawania i kasowania</summary>
        public void OdswiezAneksyRows()
        {
            // Collapsing and re-expanding the focused row makes the grid call
            // MasterRowGetChildList again, so added or deleted annexes appear. Only the focused
            // row is refreshed.
            UmowygridView.CollapseMasterRow(UmowygridView.FocusedRowHandle);
            UmowygridView.ExpandMasterRow(UmowygridView.FocusedRowHandle);
        }

        /// <summary>Ustawia flagi załączników umowy <paramref name="umowaId" /> i odświeża przycisk rozwijacza jej wiersza,
        /// bez pełnego przeładowania listy.</summary>
        /// <param name="umowaId">Id umowy, której dodano załącznik.</param>
        /// <param name="maAneksy">true = umowa ma (co najmniej jeden) aneks; pomijane gdy null.</param>
        /// <param name="maRachunki">true = umowa ma (co najmniej jeden) rachunek; pomijane gdy null.</param>
        public void OdswiezRozwijaczUmowy(int umowaId, bool? maAneksy, bool? maRachunki)
        {
            // Called by other forms, possibly after this list was closed; a disposed form is left
            // untouched.
            if (IsDisposed)
                return;

            try
            {
                bool changed = false;

                // Flagi załączników ustawiane w buforach listy i w bieżącym źródle danych grida.
                List<UmowaDate> konczace = gridControl.DataSource as List<UmowaDate>;
                // The grid's current source is included because FiltrujKonczace can bind a list
                // not held in lista; a null entry is skipped.
                foreach (var src in new[] { lista.View, lista.KonczaceView, konczace })
                {
                    if (src == null)
                        continue;
                    // Flags only go from false to true, and null or false arguments leave them as
                    // they are. Example: maAneksy true and maRachunki null on a contract with
                    // IsAneksy false sets IsAneksy and marks a change. A second visit to the same
                    // object finds the flag already set.
                    foreach (var umowa in src)
                    {
                        if (umowa.Id != umowaId)
                            continue;
                        if (maAneksy == true && !umowa.IsAneksy) { umowa.IsAneksy = true; changed = true; }
                        if (maRachunki == true && !umowa.IsRachunki) { umowa.IsRachunki = true; changed = true; }
                    }
                }

                // With no flag changed, nothing needs repainting.
                if (!changed)
                    return;

                // Odświeżenie tylko przycisku rozwijacza wierszy tej umowy, bez ponownego przypisania źródła danych.
                if (konczace == null)
                    return;
                // Expand buttons are refreshed here only when the grid source is a
                // List<UmowaDate>, with each list index taken as the row handle.
                for (int handle = 0; handle < konczace.Count; handle++)
                {
                    if (konczace[handle].Id == umowaId)
                        UmowygridView.RefreshDetailExpandButton(handle);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and a failure of the logger itself is swallowed, so
                // nothing reaches the calling form.
                try { LogClass.Loguj("Sekretariat", "[OdswiezRozwijaczUmowy] " + ex.ToString(), EventLogEntryType.Error); } catch { }
            }
        }
        #endregion



        #region 'Eventy'

        /// <summary>Zmiana ustawienia filtra gridview.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // ShowAutoFilterRow starts true in the designer, matching the checkbox's initial
            // checked value.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                UmowygridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                UmowygridView.OptionsView.ShowAutoFilterRow = false;
            }
        }

        /// <summary>Zmiana ustawienia grupowania gridview.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The group panel starts hidden in the designer, matching the unchecked box.
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                UmowygridView.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                UmowygridView.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>Przycisk nowa umowa.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A null contract opens the edit form for a new contract; the form gets this list
                // so it can call back into it.
                UmowaFRM frm = new UmowaFRM(main, this, null);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk edycji umowy.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no row is focused.
                UmowaDate umowaDane = (UmowaDate)UmowygridView.GetFocusedRow();

                if (umowaDane != null)
                {
                    // The edit form receives a Umowa produced from the grid row by this cast.
                    Base.DataBase.Umowa umowa = (Base.DataBase.Umowa)umowaDane;
                    if (umowa != null)
                    {
                        UmowaFRM frm = new UmowaFRM(main, this, umowa);
                        frm.MdiParent = main;
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk usuniecia umowy.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                UmowaDate umowaDane = (UmowaDate)UmowygridView.GetFocusedRow();
                if (umowaDane != null)
                {
                    // Asks for confirmation naming the full number; only Yes deletes.
                    if (MsgYesNo("Czy na pewno usunąć umowę " + umowaDane.NumerPelny + " ?") == DialogResult.Yes)
                    {
                        lista.UsunUmowe(umowaDane);
                        // The buffer is changed in place, so the grid is told to re-read its
                        // current source rather than being rebound.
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

        /// <summary>Na przycisk myszy.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>Otwiera organizator listy.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the list organiser on the main contracts view, non-modal and centred on the
            // screen.
            OrganizatorListyFRM of = new OrganizatorListyFRM(UmowygridView, main);
            of.StartPosition = FormStartPosition.CenterScreen;
            of.Show();
        }

        /// <summary>Zmiana filtru kończących się umów.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
		private void KonczaceUmowycheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the grid between the ending-contracts view and the full view without
            // reloading.
            UmowyKonczaceCheck();
        }

        /// <summary>Przycisk wydruku listy umów.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void ListaUmowbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Prints the rows GridControlHelper returns for the main view; OfType drops any
                // row that is not a UmowaDate.
                UmowyReport report = new UmowyReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(UmowygridView).OfType<UmowaDate>().ToList());
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk Wzor umowy 1.</summary>
        private void WzorUmowaybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same row source as the list printout, rendered with the first contract template.
                UmowaWzor1Report report = new UmowaWzor1Report(
                    main._licencja.Pieczatka,
                    main._login.Operator.ToString(),
                    GridControlHelper.GetRows(UmowygridView).OfType<UmowaDate>().ToList());
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk Wzor umowy 2.</summary>
        private void WzorUmowy2barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same row source, rendered with the second contract template.
                UmowaWzor2Report report = new UmowaWzor2Report(
                    main._licencja.Pieczatka,
                    main._login.Operator.ToString(),
                    GridControlHelper.GetRows(UmowygridView).OfType<UmowaDate>().ToList());
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk Wzor umowy 3.</summary>
        private void WzorUmowy3barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same row source, rendered with the third contract template.
                UmowaWzor3Report report = new UmowaWzor3Report(
                    main._licencja.Pieczatka,
                    main._login.Operator.ToString(),
                    GridControlHelper.GetRows(UmowygridView).OfType<UmowaDate>().ToList());
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Przycisk Wzor umowy 4.</summary>
        private void WzorUmowy4barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same row source, rendered with the fourth contract template.
                UmowaWzor4Report report = new UmowaWzor4Report(
                    main._licencja.Pieczatka,
                    main._login.Operator.ToString(),
                    GridControlHelper.GetRows(UmowygridView).OfType<UmowaDate>().ToList());
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Obsługa klawiatury: F5 odświeża listę, Ctrl+F pokazuje filtr pełnotekstowy.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        public override async void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base form's key handling runs first, then this list's own keys.
            base.MojaFormaList_KeyDown(sender, e);  
            // F5 goes through the same guarded load, so pressing it during a load queues one reload.
            if (e.KeyCode == Keys.F5) await WczytajDaneAsync();
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                // Ctrl+F always opens the find panel; the button below toggles it.
                UmowygridView.ShowFindPanel();
            }
        }

        /// <summary>Przycisk filtra pelnotekstowego.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // Toggles the find panel, so a second click hides it.
            if (UmowygridView.IsFindPanelVisible) UmowygridView.HideFindPanel();
            else UmowygridView.ShowFindPanel();
        }

        /// <summary>Seryjne uprawnienia umow.</summary>
        /// <param name="sender">Obiekt wywolujacy.</param>
        /// <param name="e">Parametry.</param>
        private void SeryjneUprawnieniasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<UmowaDate> umowy = new List<UmowaDate>();
                // Row handles of the multi-selected rows in the main view; with none selected, the
                // form gets an empty list.
                int[] selectedRows = UmowygridView.GetSelectedRows();
                foreach (int row in selectedRows)
                {
                    UmowaDate u = (UmowaDate)UmowygridView.GetRow(row);
                    umowy.Add(u);
                }

                // The buffer is passed along with the chosen contracts.
                SeryjneUprawnieniaFRM frm = new SeryjneUprawnieniaFRM(main, lista, umowy);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Client dblclick in grid.</summary>
        private void UmowygridView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a contract row acts like the Edycja button.
            EdycjasimpleButton_Click(sender, e);
        }

        /// <summary>Client dblclick in aneksy detail grid - Edycja aneksu.</summary>
        private void AneksyDetailgridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The sender is the detail view instance of the expanded row, not the
                // AneksyDetailgridView pattern field, so the focused annex must be read from the
                // sender.
                GridView view = (GridView)sender;
                AneksDate aneksDane = (AneksDate)view.GetFocusedRow();

                if (aneksDane != null)
                {
                    Base.DataBase.UmowaAneksy aneks = (Base.DataBase.UmowaAneksy)aneksDane;

                    AneksFRM frm = new AneksFRM(aneks, main, this);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>Client dblclick in rachunki detail grid - Edycja rachunku.</summary>
        private void RachunkigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView view = (GridView)sender;
                RachunekDate rachunekDane = (RachunekDate)view.GetFocusedRow();

                if (rachunekDane != null)
                {
                    // The edit form receives a UmowaRachunki that carries only the bill's Id.
                    UmowaRachunki rachunek = new UmowaRachunki { Id = rachunekDane.Id };

                    RachunekFRM frm = new RachunekFRM(rachunek, main, this);
                    frm.MdiParent = main;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion

        /// <summary>Detal wiersza umowy jest pusty, gdy umowa nie ma odpowiedniego załącznika.</summary>
        private void UmowygridView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Decides whether a relation has rows, which the grid uses for the expand buttons;
            // with CheckAllDetails, every relation is asked.
            GridView view = (GridView)sender;
            UmowaDate umowa = view.GetRow(e.RowHandle) as UmowaDate;
            // A row that is not a UmowaDate gets no relation name and falls into the empty branch,
            // so a null contract is never dereferenced.
            string relation = umowa == null ? null : view.GetRelationName(e.RowHandle, e.RelationIndex);
            // Relation names must match the RelationName values of the level-tree nodes set in
            // InitializeComponent.
            if (relation == "Aneksy")
                e.IsEmpty = !umowa.IsAneksy;
            else if (relation == "Rachunki")
                e.IsEmpty = !umowa.IsRachunki;
            else
                e.IsEmpty = true;
        }

      
		/// <summary>Błąd wczytania detalu został już pokazany (komunikat tylko raz na wczytanie listy).</summary>
		private bool _bladDetaluPokazany = false;
/// <summary>Przekazuje listę załączników dla detalu rozwijającego wiersz umowy — aneksy albo rachunki umowy.</summary>
        private void UmowygridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            GridView view = (GridView)sender;
            UmowaDate umowa = view.GetRow(e.RowHandle) as UmowaDate;
            // Same null handling as MasterRowEmpty: no contract means an empty object list.
            string relation = umowa == null ? null : view.GetRelationName(e.RowHandle, e.RelationIndex);
            try
            {
                // Child rows are fetched on each expand and are not kept in the buffer.
                if (relation == "Aneksy")
                    e.ChildList = ListaAneksowClass.GetAneksy(umowa.Id);
                else if (relation == "Rachunki")
                    e.ChildList = ListaRachunkowClass.GetRachunkiUmowy(umowa.Id);
                else
                    e.ChildList = new List<object>();
            }
            catch (Exception ex)
            {
                // Przy błędzie detal dostaje pustą listę odpowiedniego typu.
                if (relation == "Aneksy")
                    e.ChildList = new List<AneksDate>();
                else if (relation == "Rachunki")
                    e.ChildList = new List<RachunekDate>();
                else
                    e.ChildList = new List<object>();

                // Komunikat o błędzie pokazywany tylko raz, poza obsługą zdarzenia grida.
                if (!_bladDetaluPokazany)
                {
                    // Set before posting, so further failures during the same load add no more
                    // messages; WczytajDane and WczytajDaneAsync clear it.
                    _bladDetaluPokazany = true;
                    BeginInvoke((Action)(() => ShowDialogInfo(ex)));
                }
            }
        }

        /// <summary>
        /// Each date change goes through the guarded load, so changes made during a load merge into
        /// one reload with the latest range.
        /// </summary>
        private async void OkresfromToUserControl_DateRangeChanged(object sender, DateRangeChangedEventArgs e)
        {
            // Skips loading while lista is not yet assigned in the constructor.
            if (lista != null)
            {
                await WczytajDaneAsync();
            }

        }

        #region 'Kontrolki'

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit GrupowaniecheckEdit;
        private DevExpress.XtraEditors.CheckEdit FiltrcheckEdit;
        private DevExpress.XtraEditors.SimpleButton UsunsimpleButton;
        private DevExpress.XtraEditors.SimpleButton EdycjasimpleButton;
        private DevExpress.XtraEditors.SimpleButton NowaksimpleButton;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView UmowygridView;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainMenuribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage UmowyribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarSubItem DrukujbarSubItem;
        private System.Windows.Forms.ContextMenuStrip OrganizatorListycontextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem organizatorListyToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn NumergridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresOdgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresDogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajNazwagridColumn;
        /// <summary>
        /// Decides which buffer view is bound; FiltrujKonczace also ticks it from other threads.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit KonczaceUmowycheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn PodmiotgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwalnagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MPKgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RejongridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WojewodztwogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiastogridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresWypowiedzeniagridColumn;
        private DevExpress.XtraBars.BarButtonItem ListaUmowbarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowaybarButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy2barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy3barButtonItem;
        private DevExpress.XtraBars.BarButtonItem WzorUmowy4barButtonItem;
        private DevExpress.XtraGrid.Columns.GridColumn WaloryzacjagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataWaloryzacjigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SpolkagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NrUmowyDodatkowygridColumn;
        private DevExpress.XtraEditors.SimpleButton FitrPelnotekstowysimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn SprawagridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrzedmiotgridColumn;
        private DevExpress.XtraEditors.SimpleButton SeryjneUprawnieniasimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn OsobyKontaktowegridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView AneksyDetailgridView;
        private DevExpress.XtraGrid.Columns.GridColumn NumerAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NumerPelnyAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PodmiotAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DataAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresOdAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresDoAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn UwagiAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn ArchiwalnaAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MPKAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RejonAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WojewodztwoAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MiastoAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OkresWypowiedzeniaAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PrzedmiotAneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn NipgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn PeselgridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.BindingSource umowaDateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView RachunkigridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerPelny;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiot;
        private DevExpress.XtraGrid.Columns.GridColumn colIsProtokolOdbioru;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOswiadczeniePodatkowe;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscWykonawcy;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscWykonawcy;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscPodatek;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscPodatek;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNaleznoscZUS;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscZUS;
        private DevExpress.XtraGrid.Columns.GridColumn colRozliczonoWprojekcie;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRozliczeniaOd;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRozliczeniaDo;
        private DevExpress.XtraGrid.Columns.GridColumn AneksygridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RachunkigridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscWykonawcyKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscZUSKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colNaleznoscPodatekKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscRachunku;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit PrzedmiotrepositoryItemMemoEdit;
        /// <summary>
        /// Every load reads its FromTo range, and its DateRangeChanged event starts a load.
        /// </summary>
        private Sekretariat.Base.FromToUserControl OkresfromToUserControl;
        /// <summary>
        /// Designer container disposed in Dispose; it holds the context menu and the binding
        /// source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Zwalnia zasoby formularza.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid has one master view and two detail levels named Aneksy
        /// and Rachunki, the names the master-row handlers compare against. The binding source is
        /// typed as UmowaDate and is replaced at run time by the lists assigned to DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaUmowFRM));
            this.AneksyDetailgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumerAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnyAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresOdAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresDoAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagiAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwalnaAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MPKAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejonAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WojewodztwoAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MiastoAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresWypowiedzeniaAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotAneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.OrganizatorListycontextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.organizatorListyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.umowaDateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RachunkigridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerPelny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsProtokolOdbioru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOswiadczeniePodatkowe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscWykonawcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscWykonawcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscPodatek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscPodatek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNaleznoscZUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscZUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRozliczonoWprojekcie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRozliczeniaOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataRozliczeniaDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscWykonawcyKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscZUSKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaleznoscPodatekKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscRachunku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UmowygridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NumergridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NumerPelnygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RodzajNazwagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PodmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DatagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresOdgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresDogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UwagigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ArchiwalnagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MPKgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RejongridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WojewodztwogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MiastogridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OkresWypowiedzeniagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WaloryzacjagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DataWaloryzacjigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SpolkagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NrUmowyDodatkowygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SprawagridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzedmiotrepositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.OsobyKontaktowegridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NipgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PeselgridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RachunkigridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AneksygridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SeryjneUprawnieniasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.FitrPelnotekstowysimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KonczaceUmowycheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MainMenuribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.DrukujbarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.ListaUmowbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowaybarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy2barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy3barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.WzorUmowy4barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.UmowyribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.GrupowaniecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FiltrcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.UsunsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.EdycjasimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.NowaksimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.OkresfromToUserControl = new Sekretariat.Base.FromToUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.AneksyDetailgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.OrganizatorListycontextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.umowaDateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KonczaceUmowycheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // AneksyDetailgridView
            // 
            this.AneksyDetailgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumerAneksygridColumn,
            this.NumerPelnyAneksygridColumn,
            this.PodmiotAneksygridColumn,
            this.DataAneksygridColumn,
            this.OkresOdAneksygridColumn,
            this.OkresDoAneksygridColumn,
            this.WartoscAneksygridColumn,
            this.UwagiAneksygridColumn,
            this.ArchiwalnaAneksygridColumn,
            this.MPKAneksygridColumn,
            this.RejonAneksygridColumn,
            this.WojewodztwoAneksygridColumn,
            this.MiastoAneksygridColumn,
            this.OkresWypowiedzeniaAneksygridColumn,
            this.PrzedmiotAneksygridColumn});
            this.AneksyDetailgridView.GridControl = this.gridControl;
            this.AneksyDetailgridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.AneksyDetailgridView.Name = "AneksyDetailgridView";
            this.AneksyDetailgridView.OptionsBehavior.Editable = false;
            this.AneksyDetailgridView.OptionsSelection.MultiSelect = true;
            this.AneksyDetailgridView.OptionsView.ColumnAutoWidth = false;
            this.AneksyDetailgridView.OptionsView.ShowAutoFilterRow = true;
            this.AneksyDetailgridView.DoubleClick += new System.EventHandler(this.AneksyDetailgridView_DoubleClick);
            // 
            // NumerAneksygridColumn
            // 
            this.NumerAneksygridColumn.Caption = "Numer";
            this.NumerAneksygridColumn.FieldName = "Numer";
            this.NumerAneksygridColumn.Name = "NumerAneksygridColumn";
            this.NumerAneksygridColumn.Visible = true;
            this.NumerAneksygridColumn.VisibleIndex = 0;
            // 
            // NumerPelnyAneksygridColumn
            // 
            this.NumerPelnyAneksygridColumn.Caption = "Numer pełny";
            this.NumerPelnyAneksygridColumn.FieldName = "NumerPelny";
            this.NumerPelnyAneksygridColumn.Name = "NumerPelnyAneksygridColumn";
            this.NumerPelnyAneksygridColumn.Visible = true;
            this.NumerPelnyAneksygridColumn.VisibleIndex = 1;
            this.NumerPelnyAneksygridColumn.Width = 80;
            // 
            // PodmiotAneksygridColumn
            // 
            this.PodmiotAneksygridColumn.Caption = "Podmiot";
            this.PodmiotAneksygridColumn.FieldName = "Podmiot";
            this.PodmiotAneksygridColumn.Name = "PodmiotAneksygridColumn";
            this.PodmiotAneksygridColumn.Visible = true;
            this.PodmiotAneksygridColumn.VisibleIndex = 2;
            this.PodmiotAneksygridColumn.Width = 120;
            // 
            // DataAneksygridColumn
            // 
            this.DataAneksygridColumn.Caption = "Data";
            this.DataAneksygridColumn.FieldName = "Data";
            this.DataAneksygridColumn.Name = "DataAneksygridColumn";
            this.DataAneksygridColumn.Visible = true;
            this.DataAneksygridColumn.VisibleIndex = 3;
            this.DataAneksygridColumn.Width = 60;
            // 
            // OkresOdAneksygridColumn
            // 
            this.OkresOdAneksygridColumn.Caption = "Okres od";
            this.OkresOdAneksygridColumn.FieldName = "OkresOd";
            this.OkresOdAneksygridColumn.Name = "OkresOdAneksygridColumn";
            this.OkresOdAneksygridColumn.Visible = true;
            this.OkresOdAneksygridColumn.VisibleIndex = 4;
            this.OkresOdAneksygridColumn.Width = 60;
            // 
            // OkresDoAneksygridColumn
            // 
            this.OkresDoAneksygridColumn.Caption = "Okres do";
            this.OkresDoAneksygridColumn.FieldName = "OkresDo";
            this.OkresDoAneksygridColumn.Name = "OkresDoAneksygridColumn";
            this.OkresDoAneksygridColumn.Visible = true;
            this.OkresDoAneksygridColumn.VisibleIndex = 5;
            this.OkresDoAneksygridColumn.Width = 60;
            // 
            // WartoscAneksygridColumn
            // 
            this.WartoscAneksygridColumn.Caption = "Wartość";
            this.WartoscAneksygridColumn.FieldName = "Wartosc";
            this.WartoscAneksygridColumn.Name = "WartoscAneksygridColumn";
            this.WartoscAneksygridColumn.Visible = true;
            this.WartoscAneksygridColumn.VisibleIndex = 6;
            this.WartoscAneksygridColumn.Width = 120;
            // 
            // UwagiAneksygridColumn
            // 
            this.UwagiAneksygridColumn.Caption = "Uwagi";
            this.UwagiAneksygridColumn.FieldName = "Uwagi";
            this.UwagiAneksygridColumn.Name = "UwagiAneksygridColumn";
            this.UwagiAneksygridColumn.Visible = true;
            this.UwagiAneksygridColumn.VisibleIndex = 7;
            this.UwagiAneksygridColumn.Width = 240;
            // 
            // ArchiwalnaAneksygridColumn
            // 
            this.ArchiwalnaAneksygridColumn.Caption = "Archiwalna";
            this.ArchiwalnaAneksygridColumn.FieldName = "Archiwalna";
            this.ArchiwalnaAneksygridColumn.Name = "ArchiwalnaAneksygridColumn";
            this.ArchiwalnaAneksygridColumn.Visible = true;
            this.ArchiwalnaAneksygridColumn.VisibleIndex = 8;
            // 
            // MPKAneksygridColumn
            // 
            this.MPKAneksygridColumn.Caption = "MPK";
            this.MPKAneksygridColumn.FieldName = "MPK";
            this.MPKAneksygridColumn.Name = "MPKAneksygridColumn";
            this.MPKAneksygridColumn.Visible = true;
            this.MPKAneksygridColumn.VisibleIndex = 9;
            // 
            // RejonAneksygridColumn
            // 
            this.RejonAneksygridColumn.Caption = "Rejon";
            this.RejonAneksygridColumn.FieldName = "Rejon";
            this.RejonAneksygridColumn.Name = "RejonAneksygridColumn";
            this.RejonAneksygridColumn.Visible = true;
            this.RejonAneksygridColumn.VisibleIndex = 10;
            // 
            // WojewodztwoAneksygridColumn
            // 
            this.WojewodztwoAneksygridColumn.Caption = "Województwo";
            this.WojewodztwoAneksygridColumn.FieldName = "Wojewodztwo";
            this.WojewodztwoAneksygridColumn.Name = "WojewodztwoAneksygridColumn";
            this.WojewodztwoAneksygridColumn.Visible = true;
            this.WojewodztwoAneksygridColumn.VisibleIndex = 11;
            // 
            // MiastoAneksygridColumn
            // 
            this.MiastoAneksygridColumn.Caption = "Miasto";
            this.MiastoAneksygridColumn.FieldName = "Miasto";
            this.MiastoAneksygridColumn.Name = "MiastoAneksygridColumn";
            this.MiastoAneksygridColumn.Visible = true;
            this.MiastoAneksygridColumn.VisibleIndex = 12;
            // 
            // OkresWypowiedzeniaAneksygridColumn
            // 
            this.OkresWypowiedzeniaAneksygridColumn.Caption = "Okres wypowiedzenia";
            this.OkresWypowiedzeniaAneksygridColumn.FieldName = "OkresWypowiedzenia";
            this.OkresWypowiedzeniaAneksygridColumn.Name = "OkresWypowiedzeniaAneksygridColumn";
            this.OkresWypowiedzeniaAneksygridColumn.Visible = true;
            this.OkresWypowiedzeniaAneksygridColumn.VisibleIndex = 13;
            // 
            // PrzedmiotAneksygridColumn
            // 
            this.PrzedmiotAneksygridColumn.Caption = "Przedmiot";
            this.PrzedmiotAneksygridColumn.FieldName = "Przedmiot";
            this.PrzedmiotAneksygridColumn.Name = "PrzedmiotAneksygridColumn";
            this.PrzedmiotAneksygridColumn.Visible = true;
            this.PrzedmiotAneksygridColumn.VisibleIndex = 14;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.ContextMenuStrip = this.OrganizatorListycontextMenuStrip;
            this.gridControl.DataSource = this.umowaDateBindingSource;
            gridLevelNode1.LevelTemplate = this.AneksyDetailgridView;
            gridLevelNode1.RelationName = "Aneksy";
            gridLevelNode2.LevelTemplate = this.RachunkigridView;
            gridLevelNode2.RelationName = "Rachunki";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl.Location = new System.Drawing.Point(6, 57);
            this.gridControl.MainView = this.UmowygridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1060, 267);
            this.gridControl.TabIndex = 20;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RachunkigridView,
            this.UmowygridView,
            this.AneksyDetailgridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            // 
            // OrganizatorListycontextMenuStrip
            // 
            this.OrganizatorListycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.organizatorListyToolStripMenuItem});
            this.OrganizatorListycontextMenuStrip.Name = "OrganizatorListycontextMenuStrip";
            this.OrganizatorListycontextMenuStrip.Size = new System.Drawing.Size(154, 26);
            // 
            // organizatorListyToolStripMenuItem
            // 
            this.organizatorListyToolStripMenuItem.Image = global::Sekretariat.Properties.Resources.konfIcon;
            this.organizatorListyToolStripMenuItem.Name = "organizatorListyToolStripMenuItem";
            this.organizatorListyToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.organizatorListyToolStripMenuItem.Text = "Organizator listy";
            this.organizatorListyToolStripMenuItem.Click += new System.EventHandler(this.organizatorListyToolStripMenuItem_Click);
            // 
            // umowaDateBindingSource
            // 
            this.umowaDateBindingSource.DataSource = typeof(UmowaDate);
            // 
            // RachunkigridView
            // 
            this.RachunkigridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colNumerPelny,
            this.colData,
            this.colPodmiot,
            this.colIsProtokolOdbioru,
            this.colIsOswiadczeniePodatkowe,
            this.colIsNaleznoscWykonawcy,
            this.colNaleznoscWykonawcy,
            this.colIsNaleznoscPodatek,
            this.colNaleznoscPodatek,
            this.colIsNaleznoscZUS,
            this.colNaleznoscZUS,
            this.colRozliczonoWprojekcie,
            this.colDataRozliczeniaOd,
            this.colDataRozliczeniaDo,
            this.colNaleznoscWykonawcyKwota,
            this.colNaleznoscZUSKwota,
            this.colNaleznoscPodatekKwota,
            this.colWartoscRachunku});
            this.RachunkigridView.GridControl = this.gridControl;
            this.RachunkigridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.RachunkigridView.Name = "RachunkigridView";
            this.RachunkigridView.OptionsBehavior.Editable = false;
            this.RachunkigridView.OptionsSelection.MultiSelect = true;
            this.RachunkigridView.OptionsView.ColumnAutoWidth = false;
            this.RachunkigridView.OptionsView.ShowAutoFilterRow = true;
            this.RachunkigridView.DoubleClick += new System.EventHandler(this.RachunkigridView_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colNumer.Width = 50;
            // 
            // colNumerPelny
            // 
            this.colNumerPelny.Caption = "Numer pełny";
            this.colNumerPelny.FieldName = "NumerPelny";
            this.colNumerPelny.Name = "colNumerPelny";
            this.colNumerPelny.Visible = true;
            this.colNumerPelny.VisibleIndex = 1;
            this.colNumerPelny.Width = 100;
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 2;
            // 
            // colPodmiot
            // 
            this.colPodmiot.FieldName = "Podmiot";
            this.colPodmiot.Name = "colPodmiot";
            this.colPodmiot.Visible = true;
            this.colPodmiot.VisibleIndex = 3;
            this.colPodmiot.Width = 250;
            // 
            // colIsProtokolOdbioru
            // 
            this.colIsProtokolOdbioru.Caption = "Protokół odbioru";
            this.colIsProtokolOdbioru.FieldName = "IsProtokolOdbioru";
            this.colIsProtokolOdbioru.Name = "colIsProtokolOdbioru";
            this.colIsProtokolOdbioru.Visible = true;
            this.colIsProtokolOdbioru.VisibleIndex = 4;
            this.colIsProtokolOdbioru.Width = 106;
            // 
            // colIsOswiadczeniePodatkowe
            // 
            this.colIsOswiadczeniePodatkowe.Caption = "Oświadczenie podatkowe";
            this.colIsOswiadczeniePodatkowe.FieldName = "IsOswiadczeniePodatkowe";
            this.colIsOswiadczeniePodatkowe.Name = "colIsOswiadczeniePodatkowe";
            this.colIsOswiadczeniePodatkowe.Visible = true;
            this.colIsOswiadczeniePodatkowe.VisibleIndex = 5;
            this.colIsOswiadczeniePodatkowe.Width = 137;
            // 
            // colIsNaleznoscWykonawcy
            // 
            this.colIsNaleznoscWykonawcy.Caption = "Należność wykonawcy";
            this.colIsNaleznoscWykonawcy.FieldName = "IsNaleznoscWykonawcy";
            this.colIsNaleznoscWykonawcy.Name = "colIsNaleznoscWykonawcy";
            this.colIsNaleznoscWykonawcy.Visible = true;
            this.colIsNaleznoscWykonawcy.VisibleIndex = 8;
            this.colIsNaleznoscWykonawcy.Width = 121;
            // 
            // colNaleznoscWykonawcy
            // 
            this.colNaleznoscWykonawcy.Caption = "Należność wykonawcy data";
            this.colNaleznoscWykonawcy.FieldName = "NaleznoscWykonawcy";
            this.colNaleznoscWykonawcy.Name = "colNaleznoscWykonawcy";
            this.colNaleznoscWykonawcy.Visible = true;
            this.colNaleznoscWykonawcy.VisibleIndex = 9;
            this.colNaleznoscWykonawcy.Width = 154;
            // 
            // colIsNaleznoscPodatek
            // 
            this.colIsNaleznoscPodatek.Caption = "Należność podatek";
            this.colIsNaleznoscPodatek.FieldName = "IsNaleznoscPodatek";
            this.colIsNaleznoscPodatek.Name = "colIsNaleznoscPodatek";
            this.colIsNaleznoscPodatek.Visible = true;
            this.colIsNaleznoscPodatek.VisibleIndex = 6;
            this.colIsNaleznoscPodatek.Width = 112;
            // 
            // colNaleznoscPodatek
            // 
            this.colNaleznoscPodatek.Caption = "Należność podatek data";
            this.colNaleznoscPodatek.FieldName = "NaleznoscPodatek";
            this.colNaleznoscPodatek.Name = "colNaleznoscPodatek";
            this.colNaleznoscPodatek.Visible = true;
            this.colNaleznoscPodatek.VisibleIndex = 7;
            this.colNaleznoscPodatek.Width = 137;
            // 
            // colIsNaleznoscZUS
            // 
            this.colIsNaleznoscZUS.Caption = "Należność ZUS";
            this.colIsNaleznoscZUS.FieldName = "IsNaleznoscZUS";
            this.colIsNaleznoscZUS.Name = "colIsNaleznoscZUS";
            this.colIsNaleznoscZUS.Visible = true;
            this.colIsNaleznoscZUS.VisibleIndex = 10;
            this.colIsNaleznoscZUS.Width = 90;
            // 
            // colNaleznoscZUS
            // 
            this.colNaleznoscZUS.Caption = "Należność ZUS data";
            this.colNaleznoscZUS.FieldName = "NaleznoscZUS";
            this.colNaleznoscZUS.Name = "colNaleznoscZUS";
            this.colNaleznoscZUS.Visible = true;
            this.colNaleznoscZUS.VisibleIndex = 11;
            this.colNaleznoscZUS.Width = 116;
            // 
            // colRozliczonoWprojekcie
            // 
            this.colRozliczonoWprojekcie.Caption = "Rozliczono wp rojekcie";
            this.colRozliczonoWprojekcie.FieldName = "RozliczonoWprojekcie";
            this.colRozliczonoWprojekcie.Name = "colRozliczonoWprojekcie";
            this.colRozliczonoWprojekcie.Visible = true;
            this.colRozliczonoWprojekcie.VisibleIndex = 12;
            this.colRozliczonoWprojekcie.Width = 120;
            // 
            // colDataRozliczeniaOd
            // 
            this.colDataRozliczeniaOd.Caption = "Data rozliczenia od";
            this.colDataRozliczeniaOd.FieldName = "DataRozliczeniaOd";
            this.colDataRozliczeniaOd.Name = "colDataRozliczeniaOd";
            this.colDataRozliczeniaOd.Visible = true;
            this.colDataRozliczeniaOd.VisibleIndex = 13;
            this.colDataRozliczeniaOd.Width = 100;
            // 
            // colDataRozliczeniaDo
            // 
            this.colDataRozliczeniaDo.Caption = "Data rozliczenia do";
            this.colDataRozliczeniaDo.FieldName = "DataRozliczeniaDo";
            this.colDataRozliczeniaDo.Name = "colDataRozliczeniaDo";
            this.colDataRozliczeniaDo.Visible = true;
            this.colDataRozliczeniaDo.VisibleIndex = 14;
            this.colDataRozliczeniaDo.Width = 100;
            // 
            // colNaleznoscWykonawcyKwota
            // 
            this.colNaleznoscWykonawcyKwota.Caption = "Należność wykonawcy kwota";
            this.colNaleznoscWykonawcyKwota.FieldName = "NaleznoscWykonawcyKwota";
            this.colNaleznoscWykonawcyKwota.Name = "colNaleznoscWykonawcyKwota";
            this.colNaleznoscWykonawcyKwota.Visible = true;
            this.colNaleznoscWykonawcyKwota.VisibleIndex = 15;
            this.colNaleznoscWykonawcyKwota.Width = 149;
            // 
            // colNaleznoscZUSKwota
            // 
            this.colNaleznoscZUSKwota.Caption = "Należność ZUS kwota";
            this.colNaleznoscZUSKwota.FieldName = "NaleznoscZUSKwota";
            this.colNaleznoscZUSKwota.Name = "colNaleznoscZUSKwota";
            this.colNaleznoscZUSKwota.Visible = true;
            this.colNaleznoscZUSKwota.VisibleIndex = 16;
            this.colNaleznoscZUSKwota.Width = 112;
            // 
            // colNaleznoscPodatekKwota
            // 
            this.colNaleznoscPodatekKwota.Caption = "Należność podatek kwota";
            this.colNaleznoscPodatekKwota.FieldName = "NaleznoscPodatekKwota";
            this.colNaleznoscPodatekKwota.Name = "colNaleznoscPodatekKwota";
            this.colNaleznoscPodatekKwota.Visible = true;
            this.colNaleznoscPodatekKwota.VisibleIndex = 17;
            this.colNaleznoscPodatekKwota.Width = 132;
            // 
            // colWartoscRachunku
            // 
            this.colWartoscRachunku.Caption = "Wartość rachunku";
            this.colWartoscRachunku.FieldName = "WartoscRachunku";
            this.colWartoscRachunku.Name = "colWartoscRachunku";
            this.colWartoscRachunku.Visible = true;
            this.colWartoscRachunku.VisibleIndex = 18;
            this.colWartoscRachunku.Width = 97;
            // 
            // UmowygridView
            // 
            this.UmowygridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NumergridColumn,
            this.NumerPelnygridColumn,
            this.RodzajNazwagridColumn,
            this.PodmiotgridColumn,
            this.DatagridColumn,
            this.OkresOdgridColumn,
            this.OkresDogridColumn,
            this.WartoscgridColumn,
            this.UwagigridColumn,
            this.ArchiwalnagridColumn,
            this.MPKgridColumn,
            this.RejongridColumn,
            this.WojewodztwogridColumn,
            this.MiastogridColumn,
            this.OkresWypowiedzeniagridColumn,
            this.WaloryzacjagridColumn,
            this.DataWaloryzacjigridColumn,
            this.SpolkagridColumn,
            this.NrUmowyDodatkowygridColumn,
            this.SprawagridColumn,
            this.PrzedmiotgridColumn,
            this.OsobyKontaktowegridColumn,
            this.NipgridColumn,
            this.PeselgridColumn,
            this.gridColumn3,
            this.gridColumn1,
            this.RachunkigridColumn,
            this.AneksygridColumn});
            this.UmowygridView.GridControl = this.gridControl;
            this.UmowygridView.GroupPanelText = "Przeciągnij kolumnę tutaj, jeśli ma być ona podstawą grupowania";
            this.UmowygridView.Name = "UmowygridView";
            this.UmowygridView.OptionsBehavior.Editable = false;
            this.UmowygridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.UmowygridView.OptionsSelection.MultiSelect = true;
            this.UmowygridView.OptionsView.ColumnAutoWidth = false;
            this.UmowygridView.OptionsView.ShowAutoFilterRow = true;
            this.UmowygridView.OptionsView.ShowGroupPanel = false;
            this.UmowygridView.DoubleClick += new System.EventHandler(this.UmowygridView_DoubleClick);
            this.UmowygridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.UmowygridView_MasterRowEmpty);
            this.UmowygridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.UmowygridView_MasterRowGetChildList);
            // 
            // NumergridColumn
            // 
            this.NumergridColumn.Caption = "Numer";
            this.NumergridColumn.FieldName = "Numer";
            this.NumergridColumn.Name = "NumergridColumn";
            this.NumergridColumn.OptionsColumn.AllowEdit = false;
            this.NumergridColumn.Visible = true;
            this.NumergridColumn.VisibleIndex = 0;
            this.NumergridColumn.Width = 70;
            // 
            // NumerPelnygridColumn
            // 
            this.NumerPelnygridColumn.Caption = "Numer pełny";
            this.NumerPelnygridColumn.FieldName = "NumerPelny";
            this.NumerPelnygridColumn.Name = "NumerPelnygridColumn";
            this.NumerPelnygridColumn.OptionsColumn.AllowEdit = false;
            this.NumerPelnygridColumn.Visible = true;
            this.NumerPelnygridColumn.VisibleIndex = 1;
            this.NumerPelnygridColumn.Width = 80;
            // 
            // RodzajNazwagridColumn
            // 
            this.RodzajNazwagridColumn.Caption = "Rodzaj";
            this.RodzajNazwagridColumn.FieldName = "RodzajNazwa";
            this.RodzajNazwagridColumn.Name = "RodzajNazwagridColumn";
            this.RodzajNazwagridColumn.OptionsColumn.AllowEdit = false;
            this.RodzajNazwagridColumn.Visible = true;
            this.RodzajNazwagridColumn.VisibleIndex = 2;
            this.RodzajNazwagridColumn.Width = 80;
            // 
            // PodmiotgridColumn
            // 
            this.PodmiotgridColumn.Caption = "Podmiot";
            this.PodmiotgridColumn.FieldName = "Podmiot";
            this.PodmiotgridColumn.Name = "PodmiotgridColumn";
            this.PodmiotgridColumn.OptionsColumn.AllowEdit = false;
            this.PodmiotgridColumn.Visible = true;
            this.PodmiotgridColumn.VisibleIndex = 3;
            this.PodmiotgridColumn.Width = 226;
            // 
            // DatagridColumn
            // 
            this.DatagridColumn.Caption = "Data";
            this.DatagridColumn.FieldName = "Data";
            this.DatagridColumn.Name = "DatagridColumn";
            this.DatagridColumn.OptionsColumn.AllowEdit = false;
            this.DatagridColumn.Visible = true;
            this.DatagridColumn.VisibleIndex = 4;
            this.DatagridColumn.Width = 60;
            // 
            // OkresOdgridColumn
            // 
            this.OkresOdgridColumn.Caption = "Okres od";
            this.OkresOdgridColumn.FieldName = "OkresOd";
            this.OkresOdgridColumn.Name = "OkresOdgridColumn";
            this.OkresOdgridColumn.OptionsColumn.AllowEdit = false;
            this.OkresOdgridColumn.Visible = true;
            this.OkresOdgridColumn.VisibleIndex = 5;
            this.OkresOdgridColumn.Width = 60;
            // 
            // OkresDogridColumn
            // 
            this.OkresDogridColumn.Caption = "Okres do";
            this.OkresDogridColumn.FieldName = "OkresDo";
            this.OkresDogridColumn.Name = "OkresDogridColumn";
            this.OkresDogridColumn.OptionsColumn.AllowEdit = false;
            this.OkresDogridColumn.Visible = true;
            this.OkresDogridColumn.VisibleIndex = 6;
            this.OkresDogridColumn.Width = 60;
            // 
            // WartoscgridColumn
            // 
            this.WartoscgridColumn.Caption = "Wartość";
            this.WartoscgridColumn.FieldName = "Wartosc";
            this.WartoscgridColumn.Name = "WartoscgridColumn";
            this.WartoscgridColumn.OptionsColumn.AllowEdit = false;
            this.WartoscgridColumn.Visible = true;
            this.WartoscgridColumn.VisibleIndex = 7;
            this.WartoscgridColumn.Width = 120;
            // 
            // UwagigridColumn
            // 
            this.UwagigridColumn.Caption = "Uwagi";
            this.UwagigridColumn.FieldName = "Uwagi";
            this.UwagigridColumn.Name = "UwagigridColumn";
            this.UwagigridColumn.OptionsColumn.AllowEdit = false;
            this.UwagigridColumn.Visible = true;
            this.UwagigridColumn.VisibleIndex = 8;
            this.UwagigridColumn.Width = 240;
            // 
            // ArchiwalnagridColumn
            // 
            this.ArchiwalnagridColumn.Caption = "Archiwalna";
            this.ArchiwalnagridColumn.FieldName = "Archiwalna";
            this.ArchiwalnagridColumn.Name = "ArchiwalnagridColumn";
            this.ArchiwalnagridColumn.Visible = true;
            this.ArchiwalnagridColumn.VisibleIndex = 9;
            // 
            // MPKgridColumn
            // 
            this.MPKgridColumn.Caption = "MPK";
            this.MPKgridColumn.FieldName = "MPK";
            this.MPKgridColumn.Name = "MPKgridColumn";
            this.MPKgridColumn.OptionsColumn.AllowEdit = false;
            this.MPKgridColumn.Visible = true;
            this.MPKgridColumn.VisibleIndex = 10;
            // 
            // RejongridColumn
            // 
            this.RejongridColumn.Caption = "Rejon";
            this.RejongridColumn.FieldName = "Rejon";
            this.RejongridColumn.Name = "RejongridColumn";
            this.RejongridColumn.OptionsColumn.AllowEdit = false;
            this.RejongridColumn.Visible = true;
            this.RejongridColumn.VisibleIndex = 11;
            // 
            // WojewodztwogridColumn
            // 
            this.WojewodztwogridColumn.Caption = "Województwo";
            this.WojewodztwogridColumn.FieldName = "Wojewodztwo";
            this.WojewodztwogridColumn.Name = "WojewodztwogridColumn";
            this.WojewodztwogridColumn.OptionsColumn.AllowEdit = false;
            this.WojewodztwogridColumn.Visible = true;
            this.WojewodztwogridColumn.VisibleIndex = 12;
            // 
            // MiastogridColumn
            // 
            this.MiastogridColumn.Caption = "Miasto";
            this.MiastogridColumn.FieldName = "Miasto";
            this.MiastogridColumn.Name = "MiastogridColumn";
            this.MiastogridColumn.OptionsColumn.AllowEdit = false;
            this.MiastogridColumn.Visible = true;
            this.MiastogridColumn.VisibleIndex = 13;
            // 
            // OkresWypowiedzeniagridColumn
            // 
            this.OkresWypowiedzeniagridColumn.Caption = "Okres Wypowiedzenia";
            this.OkresWypowiedzeniagridColumn.FieldName = "OkresWypowiedzenia";
            this.OkresWypowiedzeniagridColumn.Name = "OkresWypowiedzeniagridColumn";
            this.OkresWypowiedzeniagridColumn.OptionsColumn.AllowEdit = false;
            this.OkresWypowiedzeniagridColumn.Visible = true;
            this.OkresWypowiedzeniagridColumn.VisibleIndex = 14;
            // 
            // WaloryzacjagridColumn
            // 
            this.WaloryzacjagridColumn.Caption = "Waloryzacja";
            this.WaloryzacjagridColumn.FieldName = "Waloryzacja";
            this.WaloryzacjagridColumn.Name = "WaloryzacjagridColumn";
            this.WaloryzacjagridColumn.OptionsColumn.AllowEdit = false;
            this.WaloryzacjagridColumn.Visible = true;
            this.WaloryzacjagridColumn.VisibleIndex = 15;
            // 
            // DataWaloryzacjigridColumn
            // 
            this.DataWaloryzacjigridColumn.Caption = "Data waloryzacji";
            this.DataWaloryzacjigridColumn.FieldName = "DataWaloryzacji";
            this.DataWaloryzacjigridColumn.Name = "DataWaloryzacjigridColumn";
            this.DataWaloryzacjigridColumn.OptionsColumn.AllowEdit = false;
            this.DataWaloryzacjigridColumn.Visible = true;
            this.DataWaloryzacjigridColumn.VisibleIndex = 16;
            // 
            // SpolkagridColumn
            // 
            this.SpolkagridColumn.Caption = "Spółka";
            this.SpolkagridColumn.FieldName = "Spolka";
            this.SpolkagridColumn.Name = "SpolkagridColumn";
            this.SpolkagridColumn.OptionsColumn.AllowEdit = false;
            this.SpolkagridColumn.Visible = true;
            this.SpolkagridColumn.VisibleIndex = 17;
            // 
            // NrUmowyDodatkowygridColumn
            // 
            this.NrUmowyDodatkowygridColumn.Caption = "Nr Umowy dodatkowy";
            this.NrUmowyDodatkowygridColumn.FieldName = "NrUmowyDodatkowy";
            this.NrUmowyDodatkowygridColumn.Name = "NrUmowyDodatkowygridColumn";
            this.NrUmowyDodatkowygridColumn.OptionsColumn.AllowEdit = false;
            this.NrUmowyDodatkowygridColumn.Visible = true;
            this.NrUmowyDodatkowygridColumn.VisibleIndex = 18;
            // 
            // SprawagridColumn
            // 
            this.SprawagridColumn.Caption = "Sprawa";
            this.SprawagridColumn.FieldName = "Sprawa";
            this.SprawagridColumn.Name = "SprawagridColumn";
            this.SprawagridColumn.OptionsColumn.AllowEdit = false;
            this.SprawagridColumn.Visible = true;
            this.SprawagridColumn.VisibleIndex = 19;
            // 
            // PrzedmiotgridColumn
            // 
            this.PrzedmiotgridColumn.Caption = "Przedmiot";
            this.PrzedmiotgridColumn.ColumnEdit = this.PrzedmiotrepositoryItemMemoEdit;
            this.PrzedmiotgridColumn.FieldName = "Przedmiot";
            this.PrzedmiotgridColumn.Name = "PrzedmiotgridColumn";
            this.PrzedmiotgridColumn.OptionsColumn.AllowEdit = false;
            this.PrzedmiotgridColumn.Visible = true;
            this.PrzedmiotgridColumn.VisibleIndex = 20;
            // 
            // PrzedmiotrepositoryItemMemoEdit
            // 
            this.PrzedmiotrepositoryItemMemoEdit.Name = "PrzedmiotrepositoryItemMemoEdit";
            // 
            // OsobyKontaktowegridColumn
            // 
            this.OsobyKontaktowegridColumn.Caption = "Osoby kontaktowe";
            this.OsobyKontaktowegridColumn.FieldName = "OsobyKontaktowe";
            this.OsobyKontaktowegridColumn.Name = "OsobyKontaktowegridColumn";
            this.OsobyKontaktowegridColumn.OptionsColumn.AllowEdit = false;
            // 
            // NipgridColumn
            // 
            this.NipgridColumn.Caption = "Nip";
            this.NipgridColumn.FieldName = "KontrahentNip";
            this.NipgridColumn.Name = "NipgridColumn";
            this.NipgridColumn.Visible = true;
            this.NipgridColumn.VisibleIndex = 21;
            this.NipgridColumn.Width = 100;
            // 
            // PeselgridColumn
            // 
            this.PeselgridColumn.Caption = "Pesel";
            this.PeselgridColumn.FieldName = "KontrahentPesel";
            this.PeselgridColumn.Name = "PeselgridColumn";
            this.PeselgridColumn.Visible = true;
            this.PeselgridColumn.VisibleIndex = 22;
            this.PeselgridColumn.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // RachunkigridColumn
            // 
            this.RachunkigridColumn.Caption = "Rachunki";
            this.RachunkigridColumn.FieldName = "IsRachunki";
            this.RachunkigridColumn.Name = "RachunkigridColumn";
            this.RachunkigridColumn.Visible = true;
            this.RachunkigridColumn.VisibleIndex = 24;
            // 
            // AneksygridColumn
            // 
            this.AneksygridColumn.Caption = "Aneksy";
            this.AneksygridColumn.FieldName = "IsAneksy";
            this.AneksygridColumn.Name = "AneksygridColumn";
            this.AneksygridColumn.Visible = true;
            this.AneksygridColumn.VisibleIndex = 23;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OkresfromToUserControl);
            this.groupControl1.Controls.Add(this.SeryjneUprawnieniasimpleButton);
            this.groupControl1.Controls.Add(this.FitrPelnotekstowysimpleButton);
            this.groupControl1.Controls.Add(this.KonczaceUmowycheckEdit);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.GrupowaniecheckEdit);
            this.groupControl1.Controls.Add(this.FiltrcheckEdit);
            this.groupControl1.Controls.Add(this.UsunsimpleButton);
            this.groupControl1.Controls.Add(this.EdycjasimpleButton);
            this.groupControl1.Controls.Add(this.NowaksimpleButton);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 126);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1072, 360);
            this.groupControl1.TabIndex = 0;
            // 
            // SeryjneUprawnieniasimpleButton
            // 
            this.SeryjneUprawnieniasimpleButton.ImageOptions.ImageUri.Uri = "business%20objects/bo_security_permission";
            this.SeryjneUprawnieniasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SeryjneUprawnieniasimpleButton.Location = new System.Drawing.Point(386, 25);
            this.SeryjneUprawnieniasimpleButton.Name = "SeryjneUprawnieniasimpleButton";
            this.SeryjneUprawnieniasimpleButton.Size = new System.Drawing.Size(137, 26);
            this.SeryjneUprawnieniasimpleButton.TabIndex = 37;
            this.SeryjneUprawnieniasimpleButton.Text = "Seryjne uprawnienia";
            this.SeryjneUprawnieniasimpleButton.Click += new System.EventHandler(this.SeryjneUprawnieniasimpleButton_Click);
            // 
            // FitrPelnotekstowysimpleButton
            // 
            this.FitrPelnotekstowysimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FitrPelnotekstowysimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_filter";
            this.FitrPelnotekstowysimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.FitrPelnotekstowysimpleButton.Location = new System.Drawing.Point(887, 25);
            this.FitrPelnotekstowysimpleButton.Name = "FitrPelnotekstowysimpleButton";
            this.FitrPelnotekstowysimpleButton.Size = new System.Drawing.Size(179, 26);
            this.FitrPelnotekstowysimpleButton.TabIndex = 36;
            this.FitrPelnotekstowysimpleButton.Text = "Filtr pełnotekstowy (CTR+F)";
            this.FitrPelnotekstowysimpleButton.Click += new System.EventHandler(this.FitrPelnotekstowysimpleButton_Click);
            // 
            // KonczaceUmowycheckEdit
            // 
            this.KonczaceUmowycheckEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KonczaceUmowycheckEdit.Location = new System.Drawing.Point(756, 30);
            this.KonczaceUmowycheckEdit.MenuManager = this.MainMenuribbonControl;
            this.KonczaceUmowycheckEdit.Name = "KonczaceUmowycheckEdit";
            this.KonczaceUmowycheckEdit.Properties.Caption = "Kończące się umowy";
            this.KonczaceUmowycheckEdit.Size = new System.Drawing.Size(125, 20);
            this.KonczaceUmowycheckEdit.TabIndex = 21;
            this.KonczaceUmowycheckEdit.CheckedChanged += new System.EventHandler(this.KonczaceUmowycheckEdit_CheckedChanged);
            // 
            // MainMenuribbonControl
            // 
            this.MainMenuribbonControl.ApplicationButtonText = null;
            this.MainMenuribbonControl.ExpandCollapseItem.Id = 0;
            this.MainMenuribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MainMenuribbonControl.ExpandCollapseItem,
            this.MainMenuribbonControl.SearchEditItem,
            this.DrukujbarSubItem,
            this.ListaUmowbarButtonItem,
            this.WzorUmowaybarButtonItem,
            this.WzorUmowy2barButtonItem,
            this.WzorUmowy3barButtonItem,
            this.WzorUmowy4barButtonItem});
            this.MainMenuribbonControl.Location = new System.Drawing.Point(0, 0);
            this.MainMenuribbonControl.MaxItemId = 10;
            this.MainMenuribbonControl.Name = "MainMenuribbonControl";
            this.MainMenuribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.UmowyribbonPage});
            this.MainMenuribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.MainMenuribbonControl.Size = new System.Drawing.Size(1072, 126);
            this.MainMenuribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // DrukujbarSubItem
            // 
            this.DrukujbarSubItem.Caption = "Drukuj";
            this.DrukujbarSubItem.Id = 1;
            this.DrukujbarSubItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_print";
            this.DrukujbarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ListaUmowbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowaybarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy2barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy3barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.WzorUmowy4barButtonItem)});
            this.DrukujbarSubItem.Name = "DrukujbarSubItem";
            this.DrukujbarSubItem.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // ListaUmowbarButtonItem
            // 
            this.ListaUmowbarButtonItem.Caption = "Lista umów";
            this.ListaUmowbarButtonItem.Id = 5;
            this.ListaUmowbarButtonItem.Name = "ListaUmowbarButtonItem";
            toolTipTitleItem1.Text = "Wydruk";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Drukuje wszyskie rekordy z tabeli";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.ListaUmowbarButtonItem.SuperTip = superToolTip1;
            this.ListaUmowbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListaUmowbarButtonItem_ItemClick);
            // 
            // WzorUmowaybarButtonItem
            // 
            this.WzorUmowaybarButtonItem.Caption = "Wzór umowy 1";
            this.WzorUmowaybarButtonItem.Id = 6;
            this.WzorUmowaybarButtonItem.Name = "WzorUmowaybarButtonItem";
            this.WzorUmowaybarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowaybarButtonItem_ItemClick);
            // 
            // WzorUmowy2barButtonItem
            // 
            this.WzorUmowy2barButtonItem.Caption = "Wzór umowy 2";
            this.WzorUmowy2barButtonItem.Id = 7;
            this.WzorUmowy2barButtonItem.Name = "WzorUmowy2barButtonItem";
            this.WzorUmowy2barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy2barButtonItem_ItemClick);
            // 
            // WzorUmowy3barButtonItem
            // 
            this.WzorUmowy3barButtonItem.Caption = "Wzór umowy 3";
            this.WzorUmowy3barButtonItem.Id = 8;
            this.WzorUmowy3barButtonItem.Name = "WzorUmowy3barButtonItem";
            this.WzorUmowy3barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy3barButtonItem_ItemClick);
            // 
            // WzorUmowy4barButtonItem
            // 
            this.WzorUmowy4barButtonItem.Caption = "Wzór umowy 4";
            this.WzorUmowy4barButtonItem.Id = 9;
            this.WzorUmowy4barButtonItem.Name = "WzorUmowy4barButtonItem";
            this.WzorUmowy4barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.WzorUmowy4barButtonItem_ItemClick);
            // 
            // UmowyribbonPage
            // 
            this.UmowyribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.UmowyribbonPage.Name = "UmowyribbonPage";
            this.UmowyribbonPage.Text = "Umowy";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.DrukujbarSubItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // GrupowaniecheckEdit
            // 
            this.GrupowaniecheckEdit.Location = new System.Drawing.Point(631, 30);
            this.GrupowaniecheckEdit.Name = "GrupowaniecheckEdit";
            this.GrupowaniecheckEdit.Properties.Caption = "Pokazuj grupowanie";
            this.GrupowaniecheckEdit.Size = new System.Drawing.Size(120, 20);
            this.GrupowaniecheckEdit.TabIndex = 19;
            this.GrupowaniecheckEdit.CheckedChanged += new System.EventHandler(this.GrupowaniecheckEdit_CheckedChanged);
            // 
            // FiltrcheckEdit
            // 
            this.FiltrcheckEdit.EditValue = true;
            this.FiltrcheckEdit.Location = new System.Drawing.Point(538, 30);
            this.FiltrcheckEdit.Name = "FiltrcheckEdit";
            this.FiltrcheckEdit.Properties.Caption = "Pokazuj filtr";
            this.FiltrcheckEdit.Size = new System.Drawing.Size(87, 20);
            this.FiltrcheckEdit.TabIndex = 18;
            this.FiltrcheckEdit.CheckedChanged += new System.EventHandler(this.FiltrcheckEdit_CheckedChanged);
            // 
            // UsunsimpleButton
            // 
            this.UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            this.UsunsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.UsunsimpleButton.Location = new System.Drawing.Point(259, 25);
            this.UsunsimpleButton.Name = "UsunsimpleButton";
            this.UsunsimpleButton.Size = new System.Drawing.Size(121, 26);
            this.UsunsimpleButton.TabIndex = 17;
            this.UsunsimpleButton.Text = "Usuń";
            this.UsunsimpleButton.Click += new System.EventHandler(this.UsunsimpleButton_Click);
            // 
            // EdycjasimpleButton
            // 
            this.EdycjasimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            this.EdycjasimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.EdycjasimpleButton.Location = new System.Drawing.Point(133, 25);
            this.EdycjasimpleButton.Name = "EdycjasimpleButton";
            this.EdycjasimpleButton.Size = new System.Drawing.Size(121, 26);
            this.EdycjasimpleButton.TabIndex = 16;
            this.EdycjasimpleButton.Text = "Edycja";
            this.EdycjasimpleButton.Click += new System.EventHandler(this.EdycjasimpleButton_Click);
            // 
            // NowaksimpleButton
            // 
            this.NowaksimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.NowaksimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.NowaksimpleButton.Location = new System.Drawing.Point(6, 25);
            this.NowaksimpleButton.Name = "NowaksimpleButton";
            this.NowaksimpleButton.Size = new System.Drawing.Size(121, 26);
            this.NowaksimpleButton.TabIndex = 15;
            this.NowaksimpleButton.Text = "Nowa";
            this.NowaksimpleButton.Click += new System.EventHandler(this.NowaksimpleButton_Click);
            // 
            // OkresfromToUserControl
            // 
            this.OkresfromToUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkresfromToUserControl.Location = new System.Drawing.Point(6, 330);
            this.OkresfromToUserControl.Name = "OkresfromToUserControl";
            this.OkresfromToUserControl.Size = new System.Drawing.Size(211, 25);
            this.OkresfromToUserControl.TabIndex = 44;
            this.OkresfromToUserControl.DateRangeChanged += new Sekretariat.Base.FromToUserControl.DateRangeChangedEventHandler(this.OkresfromToUserControl_DateRangeChanged);
            // 
            // ListaUmowFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 486);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.MainMenuribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ListaUmowFRM.IconOptions.Icon")));
            this.Name = "ListaUmowFRM";
            this.Text = "Lista umów";
            ((System.ComponentModel.ISupportInitialize)(this.AneksyDetailgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.OrganizatorListycontextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.umowaDateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RachunkigridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UmowygridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzedmiotrepositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KonczaceUmowycheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainMenuribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupowaniecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiltrcheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
