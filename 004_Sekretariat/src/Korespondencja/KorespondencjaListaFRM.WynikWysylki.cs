/*
 * Adds to the partial form a private holder for the outcome of a send, a list of entries not sent,
 * a count of addresses sent and a text field, plus one fixed background colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Sekretariat.Base;
using Sekretariat.Administracja;
using Sekretariat.WorkFlow;
using Sekretariat.Wydruki;
using Sekretariat.SMS;
using Sekretariat.Mailling;
using Sekretariat.Edoreczenia;
using Sekretariat.Korespondencja.Ksef;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaListaFRM : MojaForma
    {
        /// <summary>
        /// A plain mutable container; the list starts empty, so callers can add to it without a
        /// null check.
        /// </summary>
        private class WynikWysylki
        {
            public List<string> NieWyslano = new List<string>();
            public int WyslanoAdresow;
            public string Przerwano;
        }

        /// <summary>
        /// Built once from the RGB triple 255, 199, 206 and shared by every instance of the form.
        /// </summary>
        private static readonly Color TloTerminuZaleglego = Color.FromArgb(255, 199, 206);
    }
}
