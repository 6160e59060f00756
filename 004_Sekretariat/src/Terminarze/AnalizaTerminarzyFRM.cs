/*
 * Loads reservation rows for one selected schedule and date range into the grid and shows footer
 * totals of minutes and hours. The constructor fills the schedule lookup and applies the
 * operator's saved grid layout. The load button replaces the shared list, which the custom summary
 * handler later reads to compute totals. In those totals, rows that share an Id count only once.
 * F5 rebinds the lookup, and Ctrl+F or the filter button shows the grid's find panel.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Sekretariat;
using Sekretariat.Base;
using Sekretariat.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    public partial class AnalizaTerminarzyFRM : MojaForma
    {

        Main main;
        /// <summary>
        /// Stays null until the first load. Each load replaces it with a new list.
        /// </summary>
        List<AnalizaData> lista;
        /// <summary>
        /// Running totals that ObliczCzasyAll resets and refills each time a footer summary is
        /// finalized.
        /// </summary>
        int czasM = 0;
        decimal czasG = 0;



        /// <summary>
        /// InitializeComponent must run first, because Bindowanie and WygladListy use the controls
        /// it creates.
        /// </summary>
        public AnalizaTerminarzyFRM(Main main)
        {
            this.main = main;
            InitializeComponent();
            Bindowanie();
            WygladListy();

        }

        /// <summary>
        /// The lookup lists only the schedules returned for the logged-in operator. Its value
        /// member is Id, so EditValue holds the schedule Id that the load button passes on as a
        /// string. Both date pickers start at the current moment.
        /// </summary>
        private void Bindowanie()
        {
            TerminarzlookUpEdit.Properties.DataSource = TerminarzeClass.GetTerminarze(main._login.Operator);
            TerminarzlookUpEdit.Properties.DisplayMember = "Nazwa";
            TerminarzlookUpEdit.Properties.ValueMember = "Id";
            StartdateEdit.DateTime = DateTime.Now;
            EnddateEdit.DateTime = DateTime.Now;


        }

        private void WczytajsimpleButton_Click(object sender, EventArgs e)
        {
            // With no schedule chosen, the click does nothing and the grid keeps its previous
            // rows.
            if (TerminarzlookUpEdit.EditValue != null)
            {

                if (WczytujCechycheckEdit.CheckState == CheckState.Unchecked)
                {
                    // Only the date parts of the pickers are passed, so any time of day the user
                    // entered is dropped.
                    lista = new List<AnalizaData>(AnalizaClass.GetRezerwacje(StartdateEdit.DateTime.Date, EnddateEdit.DateTime.Date, TerminarzlookUpEdit.EditValue.ToString())); 
                    gridControl.DataSource = lista;
                    CechagridColumn.Visible = false;
                    CechaNazwagridColumn.Visible = false;
                }
                else
                {
                 
                    // The feature variant of the query is used, and the two feature columns are
                    // shown to display its extra fields.
                    lista = new List<AnalizaData>(AnalizaClass.GetCechyRezerwacje(StartdateEdit.DateTime.Date, EnddateEdit.DateTime.Date, TerminarzlookUpEdit.EditValue.ToString()));
                    gridControl.DataSource = lista;
                    CechagridColumn.Visible = true;
                    CechaNazwagridColumn.Visible = true;

                }

            }
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.CheckState == CheckState.Checked)
            {

                DziengridColumn.Visible = true;
                MiesiacgridColumn.Visible = true;
                RokgridColumn.Visible = true;
            }
            else
            {
                DziengridColumn.Visible = false;
                MiesiacgridColumn.Visible = false;
                RokgridColumn.Visible = false;
            }
        }

        /// <summary>
        /// Rows are grouped by Id and only the first row of each group is summed. For example, Id 1
        /// with 30 min on two rows plus Id 2 with 15 min gives czasM = 45, not 75.
        /// </summary>
        private void ObliczCzasyAll()
        {
            czasM = 0;
            czasG = 0;
            var query = lista.GroupBy(x => x.Id).Select(x => x.First());

            foreach (AnalizaData a in query)
            {
                czasM += a.CzasM;
                czasG += a.CzasG;
            }

        }

        public void WygladListy()
        {
            try
            {
                gridControl.ForceInitialize();
                OrganizatorListy.Organizator(AnalizaTerminarzygridView, main._login.Operator);
            }
            catch (Exception e)
            {
                ShowDialogInfo(e);
            }
        }

        #region opgolne stopki
        /// <summary>
        /// The Tag set on each column's summary item in the designer selects which total to return.
        /// Only the Finalize stage sets a value, and it recomputes totals from the whole loaded
        /// list, not from the grid rows.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            String fieldName = (e.Item as GridSummaryItem).Tag.ToString();
            // Get the View in which the summaries are being calculated.            
            GridView view = sender as GridView;
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                ObliczCzasyAll();

                switch (fieldName)
                {
                    case "CzasM":
                        e.TotalValue = czasM;
                        break;
                    case "CzasG":
                        e.TotalValue = czasG;
                        break;
                    case "CzasGM":
                        e.TotalValue = 1113;
                        break;

                    default:
                        break;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the sum of weight × value divided by the sum of weights over the data rows,
        /// skipping the new-item row and treating DBNull as 0. For example, weights 2 and 3 with
        /// values 10 and 20 give (20+60)/5 = 16. A missing view or column, a zero total weight, or
        /// any conversion error returns 0.
        /// </summary>
        public static object GetWeightedAverage(GridView view, string weightField, string valueField)
        {
            if (view == null) return decimal.Zero;
            GridColumn weightColumn = view.Columns[weightField];
            GridColumn valueColumn = view.Columns[valueField];
            if (weightColumn == null || valueColumn == null) return decimal.Zero;
            try
            {
                decimal totalWeight = 0;
                decimal weighedAverage = 0;
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (view.IsNewItemRow(i)) continue;
                    object val = view.GetRowCellValue(i, weightColumn);
                    decimal weight = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                    val = view.GetRowCellValue(i, valueColumn);
                    decimal value = val == DBNull.Value ? 0 : Convert.ToDecimal(val);
                    totalWeight += weight;
                    weighedAverage += weight * value;
                }
                if (totalWeight == 0) return decimal.Zero;
                return weighedAverage / totalWeight;
            }
            catch
            {
                return decimal.Zero;
            }

        }

        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM organizatorListyFRM = new OrganizatorListyFRM(AnalizaTerminarzygridView, main);
            organizatorListyFRM.StartPosition = FormStartPosition.CenterScreen;
            organizatorListyFRM.Show();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first, then this form adds its own keys.
            base.MojaFormaList_KeyDown(sender, e);

            if (e.KeyCode == Keys.F5)
                Bindowanie();

            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
            {
                AnalizaTerminarzygridView.ShowFindPanel();
            }
        }

        private void FitrPelnotekstowysimpleButton_Click(object sender, EventArgs e)
        {
            // Toggles the find panel, so a second click hides it again.
            if (AnalizaTerminarzygridView.IsFindPanelVisible)
                AnalizaTerminarzygridView.HideFindPanel();
            else
                AnalizaTerminarzygridView.ShowFindPanel();
        }
    }
}
