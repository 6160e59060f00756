/*
 * Builds an envelope report over a list of Wyslana rows: the constructor restores saved layout
 * definitions keyed by the report's string form and then binds the list to the detail band. Before
 * printing, the address label's visibility is set from the current row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Wydruki.Korespondencja.Koperty
{
    public partial class TestKopertaDLReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TestKopertaDLReport(List<Wyslana> lista)
        {
            InitializeComponent();
            DefinicjeWydrukowClass.Restore(this.ToString(), this);
            DetailReport.DataSource = lista;
        }

        private void TestKopertaDLReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // The label is reset to visible on each pass, so hiding it for one row does not carry
            // over to later rows.
            xrLabel1.Visible = true;

            Wyslana wyslana = (Wyslana)DetailReport.GetCurrentRow();

            if (wyslana.Temat == "Jan")
                xrLabel1.Visible = false;
        }
    }
}
