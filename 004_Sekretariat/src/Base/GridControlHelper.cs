using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace Sekretariat
{
    public static class GridControlHelper
    {
        /// <summary>
        /// The rows the view shows, filtered and sorted as on screen, for printing the list.
        /// </summary>
        public static List<object> GetRows(this ColumnView view)
        {
            var rows = new List<object>();
            for (int i = 0; i < view.RowCount; i++)
            {
                var row = view.GetRow(i);
                if (row != null) rows.Add(row);
            }
            return rows;
        }
    }
}
