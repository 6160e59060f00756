/*
 * Adds an unbound Boolean check column to a grid view and keeps the checked rows in a list. The
 * column's displayed value is always read from that list, and a click on the column's cell is the
 * only path that changes it, through Zaznacz.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Sekretariat.Base
{
    /// <summary>
    /// A check-box column added to a grid view: clicking its cell checks or unchecks the row, and
    /// SelectedObject holds the checked rows in the order they were checked.
    /// </summary>
    public class GridCheckMarksSelection
    {
        readonly GridView view;

        public GridColumn CheckMarkColumn { get; }
        /// <summary>
        /// Holds the row objects themselves, not row handles; Zaznacz keeps each row in it at most
        /// once.
        /// </summary>
        public List<object> SelectedObject { get; } = new List<object>();

        public GridCheckMarksSelection(GridView view)
        {
            this.view = view;
            CheckMarkColumn = new GridColumn
            {
                FieldName = "CheckMarkSelection",
                Name = "CheckMarkSelection",
                Caption = " ",
                UnboundType = DevExpress.Data.UnboundColumnType.Boolean,
                ColumnEdit = new RepositoryItemCheckEdit(),
                Width = 30
            };
            // With editing off, the check editor never opens, so toggling happens in the RowClick
            // handler below.
            CheckMarkColumn.OptionsColumn.AllowEdit = false;
            CheckMarkColumn.OptionsColumn.AllowSort = false;
            view.CustomUnboundColumnData += (s, e) =>
            {
                if (e.Column != CheckMarkColumn) return;
                // The shown value is membership in SelectedObject; a set with a value that is not
                // a bool counts as false and unchecks the row.
                if (e.IsGetData) e.Value = SelectedObject.Contains(e.Row);
                else Zaznacz(e.Row, e.Value is bool b && b);
            };
            view.RowClick += (s, e) =>
            {
                if (view.CalcHitInfo(e.Location).Column != CheckMarkColumn) return;
                var row = view.GetRow(e.RowHandle);
                if (row == null) return;
                Zaznacz(row, !SelectedObject.Contains(row));
                // Redraws the row so the grid reads the new unbound value.
                view.RefreshRow(e.RowHandle);
            };
            view.Columns.Add(CheckMarkColumn);
            CheckMarkColumn.Visible = true;
        }

        void Zaznacz(object row, bool zaznacz)
        {
            if (zaznacz && !SelectedObject.Contains(row)) SelectedObject.Add(row);
            if (!zaznacz) SelectedObject.Remove(row);
        }
    }
}
