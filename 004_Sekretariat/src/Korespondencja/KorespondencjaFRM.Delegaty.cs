/*
 * Adds a private delegate type to the partial correspondence form.
 */
using Sekretariat.Base;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Wydruki;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using Sekretariat.Base.Enum.Slowniki;
using DevExpress.XtraVerticalGrid.Rows;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        /// <summary>
        /// Its signature takes one string and returns nothing.
        /// </summary>
        private delegate void DelegateOpenFile(string s);
    }
    
}
