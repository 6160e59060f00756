/*
 * Lists equipment resources in a grid loaded through ZasobyClass and sends grid actions on to
 * other forms and to reports. The constructor applies the operator's rights and saved column
 * layout and sets the static refresh delegate; the first data load waits for the Shown event and
 * then runs off the UI thread behind a wait form. New and edit open ZasobFRM as MDI children of
 * main, delete goes through the list object, and file import goes through SynchronizacjaClass
 * followed by a reload. The three print items build reports from the rows GridControlHelper reads
 * from ZasobygridView.
 */
using DevExpress.Export.Xl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Sekretariat;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.ISO;
using Sekretariat.Terminarze;
using Sekretariat.Wydruki.Wyposazenie;
using Sekretariat.Zadania;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Sekretariat.Wyposazenie
{
    public partial class ListaZasobowFRM : MojaForma
    {
        Main main;
        ZasobyClass lista;
        /// <summary>
        /// Being static, it holds the WczytajDane of whichever list form was constructed last;
        /// invoking it reloads synchronously on the calling thread with no wait form.
        /// </summary>
        public static OdswiezListe Odswiez;
        public delegate void OdswiezListe();
        private bool _isLoading = false;
        /// <summary>
        /// Records that at least one reload was requested during a running load, so several
        /// requests collapse into a single follow-up load.
        /// </summary>
        private bool _ponowneLadowanie = false;

        public ListaZasobowFRM(Main main)
        {
            InitializeComponent();

            this.main = main;
            lista = new ZasobyClass();
            Odswiez = new OdswiezListe(WczytajDane);

            // Rights and layout are applied before any data exists; the grid columns come from the
            // designer, so they do not depend on the data source.
            Prawa();
            WygladListy();

            // Loading on Shown rather than in the constructor lets the form appear before the wait
            // form and the background load start.
            this.Shown += ListaZasobowFRM_Shown;
        }

        private async void ListaZasobowFRM_Shown(object sender, EventArgs e)
        {
            await WczytajDaneAsync();
        }

        /// <summary>
        /// Unlike WczytajDaneAsync, this blocks the caller, shows no wait form and neither checks
        /// nor sets the _isLoading flags.
        /// </summary>
        public void WczytajDane()
        {
            lista.WczytajZasoby();
            gridControl.DataSource = lista.View;
            gridControl.RefreshDataSource();
        }

        /// <summary>
        /// Asynchroniczne ładowanie danych z SplashScreen
        /// </summary>
        public async Task WczytajDaneAsync()
        {
            // Defers the request until a running load ends. Without it a second F5 or an
            // import finishing mid-load would start another load over the same list and open a
            // second wait form.
            if (_isLoading) { _ponowneLadowanie = true; return; }
            _isLoading = true;

            try
            {
                SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Ładowanie zasobów...");

                // Only WczytajZasoby runs on the worker thread; the lines after the await run on
                // the UI thread again because the await resumes on the captured WinForms context.
                await Task.Run(() =>
                {
                    lista.WczytajZasoby();
                });

                gridControl.DataSource = lista.View;
                gridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
            finally
            {
                // The wait form is closed only if one is visible, so an exception raised before it
                // appeared does not lead to a second failure inside finally.
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                _isLoading = false;
            }

            // This check sits after finally so _isLoading is already false; otherwise the
            // recursive call would just set the flag again and return without loading.
            if (_ponowneLadowanie)
            {
                _ponowneLadowanie = false;
                await WczytajDaneAsync();
            }
        }

        /// <summary>
        /// Missing add or delete rights disable the matching button, while missing import rights
        /// hide the import button entirely; edit and the print items are not gated here.
        /// </summary>
        public void Prawa()
        {
            Rights r = new Rights(main._login.Operator);

            if (!r.IsAvailable("[Z] Zasoby:Dodawanie"))
            {
                NowaksimpleButton.Enabled = false;

            }
            if (!r.IsAvailable("[Z] Zasoby:Kasowanie"))
            {
                UsunsimpleButton.Enabled = false;

            }
            ImportPliksimpleButton.Visible = r.IsAvailable("[Z] Zasoby:Import z pliku");
            
        }
        public void WygladListy()
        {
            try
            {
                // ForceInitialize makes the grid create its view and columns now, so
                // OrganizatorListy can apply the operator's layout to ZasobygridView before the
                // form is shown.
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(ZasobygridView, main._login.Operator);
            }
            catch (Exception ee)
            {
                ShowDialogInfo(ee);
            }
        }

        void WydrukListaZasobow()
        {
          
        }

        private void FiltrcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this box checked and the auto-filter row shown, and the grouping
            // box unchecked with the group panel hidden, so each box and its grid option begin in
            // step.
            if (FiltrcheckEdit.CheckState == CheckState.Checked)
            {
                ZasobygridView.OptionsView.ShowAutoFilterRow = true;
            }
            else
            
            {
                ZasobygridView.OptionsView.ShowAutoFilterRow = false;
            }
        
        }

        private void GrupowaniecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (GrupowaniecheckEdit.CheckState == CheckState.Checked)
            {
                ZasobygridView.OptionsView.ShowGroupPanel = true;
            }
            else

            {
                ZasobygridView.OptionsView.ShowGroupPanel = false;
            }
        }

        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {

            try
            {
                // Passing null instead of a Zasoby gives ZasobFRM no existing record, unlike the
                // edit path below.
                ZasobFRM zasob = new ZasobFRM(this.main, null);
                zasob.MdiParent = main;
                zasob.Show();
            }
            catch (Exception ee)
            {
                ShowDialogInfo(ee);
            }
        }
    

        private void EdycjasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid or no focused row this is null and the handler does nothing.
                ZasobItem v = (ZasobItem)ZasobygridView.GetFocusedRow();
                if (v != null)
                {
                    Zasoby a = (Zasoby)v;
                    if (a != null)
                    {
                        ZasobFRM zasob = new ZasobFRM(this.main, a);
                        zasob.MdiParent = main;
                        zasob.Show();
                    }

                }
            }
            catch (Exception ee)
            {
                ShowDialogInfo(ee);
            }
        }

        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ZasobItem v = (ZasobItem)ZasobygridView.GetFocusedRow();
                if (v != null)
                {
                    if (MsgYesNo("Czy na pewno usunąć zasób " + v.NumerPelny + " ?") == DialogResult.Yes)
                    {
                        // The grid is only refreshed, not reloaded, so the row disappears only if
                        // UsunZasob changed the collection behind lista.View.
                        lista.UsunZasob(v);
                        gridControl.RefreshDataSource();
                        this.gridControl.Refresh();
                    }
                }
            }

            catch (Exception ee)
            {
                ShowDialogInfo(ee);
            }
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // No hit test is made, so a double-click anywhere on the grid, including headers,
            // edits the focused row.
            EdycjasimpleButton_Click(sender, e);
        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(ZasobygridView, this.main);
            organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
            organizatorListyFRM.Show();
        }

        private async void ImportPliksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog open = new OpenFileDialog();
                open.Filter = " (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";

                if (open.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The import runs synchronously on the UI thread; if it throws, the next line
                    // is skipped, which is why the catch block restores the cursor too.
                    SynchronizacjaClass.SynchronizacjaZpliku(open.FileName, main._login.Operator);
                    this.Cursor = Cursors.Default;
             
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }

            // The reload runs after every import attempt, including a cancelled dialog or a failed
            // import.
            await WczytajDaneAsync();
        }

        public override async void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);

            // F5 goes through the async path, so a press during a running load is deferred by the
            // _isLoading guard.
            if (e.KeyCode == Keys.F5) await WczytajDaneAsync();

            // Ctrl+F only opens the find panel, while the full-text filter button toggles it.
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                ZasobygridView.ShowFindPanel();
            }
        }

        private void ListaZasobowbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            // The list report receives the licence stamp, the operator's text form and every row
            // object GridControlHelper returns that is a ZasobItem.
            ListaZasobowReport r = new ListaZasobowReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(ZasobygridView).OfType<ZasobItem>().ToList());
            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(r);
            pt.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ProtokolPrzekazaniabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ProtokolPrzekazaniaReport r = new ProtokolPrzekazaniaReport(main._licencja.Pieczatka, main._login.Operator.ToString(), GridControlHelper.GetRows(ZasobygridView).OfType<ZasobItem>().ToList());
                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(r);
                pt.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void EtykietybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Labels get only the rows, without the stamp or operator used by the other two
                // reports.
                EtykietaReport r = new EtykietaReport( GridControlHelper.GetRows(ZasobygridView).OfType<ZasobItem>().ToList());
                DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(r);
                pt.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            if (ZasobygridView.IsFindPanelVisible) ZasobygridView.HideFindPanel(); else
                ZasobygridView.ShowFindPanel();
        }
    }
}
