// Stand-in for the DevExpress WinForms suite (not served by any registry): the column view of
// DevExpress.XtraGrid — binds the grid's rows to its DataGridView, keeps row handles (the index of a
// shown row), focus, selection, sorting, filtering, summaries, events and saved layouts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{

    public class ColumnView : BaseView
    {
        IList source = new object[0];
        IList shown = new object[0];
        PropertyDescriptorCollection fields = new PropertyDescriptorCollection(null);
        readonly Dictionary<GridColumn, TextBox> filterBoxes = new Dictionary<GridColumn, TextBox>();
        readonly Dictionary<GridColumn, string> autoFilters = new Dictionary<GridColumn, string>();
        int updates, lastFocused = GridControl.InvalidRowHandle, lastTopRow;
        bool binding, rowDirty;
        GridControl hooked;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public Grid.GridOptionsBehavior OptionsBehavior { get; } = new Grid.GridOptionsBehavior();
        public Grid.GridOptionsSelection OptionsSelection { get; } = new Grid.GridOptionsSelection();
        public Grid.GridOptionsFilter OptionsFilter { get; } = new Grid.GridOptionsFilter();
        public IList<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        internal string FindText { get; set; } = "";

        public bool IsFindPanelVisible => GridControl?.FindBox.Visible ?? false;

        public void ShowFindPanel()
        {
            if (GridControl == null) return;
            GridControl.FindBox.Visible = true;
            GridControl.FindBox.Focus();
        }

        public void HideFindPanel()
        {
            if (GridControl == null) return;
            GridControl.FindBox.Visible = false;
            GridControl.FindBox.Text = "";
        }

        public void ApplyFindFilter(string text)
        {
            if (GridControl != null) GridControl.FindBox.Text = text ?? "";
            FindText = text ?? "";
            Bind();
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowObjectEventHandler RowUpdated;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ColumnFilterChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        /// <summary>The filter the auto-filter row builds, in the criteria language.</summary>
        public string ActiveFilterString
        {
            get => string.Join(" And ", autoFilters.Where(f => f.Value.Length > 0).Select(f => FilterCriteria(f.Key, f.Value)));
            set
            {
                // The assigned value is ignored in this stub: it only clears the auto-filter texts
                // and rebinds, unlike DevExpress, where setting ActiveFilterString applies the
                // given criteria as the view's filter.
                autoFilters.Clear();
                foreach (var box in filterBoxes.Values) box.Text = "";
                Bind();
            }
        }

        static string FilterCriteria(GridColumn column, string text)
        {
            string quoted = "'" + text.Replace("'", "''") + "'";
            var type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            // Only Contains is honoured here: every other AutoFilterCondition on a text column
            // filters with StartsWith, and other types always use equality. DevExpress also
            // applies conditions such as Equals or Like as set.
            if (type == typeof(string) || type == typeof(object))
                return (column.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains ? "Contains([" : "StartsWith([") + column.FieldName + "], " + quoted + ")";
            return "[" + column.FieldName + "] = " + quoted;
        }

        // ---- binding -------------------------------------------------------------------

        internal Type FieldType(string fieldName) => fields.Find(fieldName ?? "", true)?.PropertyType;

        public override void BeginUpdate() => updates++;
        public override void EndUpdate() { if (updates > 0 && --updates == 0) Bind(); }
        public override void RefreshData() => Bind();
        public override void LayoutChanged() { if (!binding && updates == 0) Bind(); }
        /// <summary>
        /// Columns are only rebuilt here when OptionsBehavior.AutoPopulateColumns is true, because
        /// Bind adds them only then; otherwise the view is left with no columns. DevExpress
        /// PopulateColumns creates the columns whatever that option says.
        /// </summary>
        public override void PopulateColumns() { Columns.Clear(); Bind(); }

        /// <summary>Reads the grid's rows, filters and sorts them, and shows them with this view's columns.</summary>
        internal void Bind()
        {
            var grid = GridControl?.Grid;
            if (grid == null || GridControl.MainView != this || binding || updates > 0) return;
            if (grid.InvokeRequired) { grid.BeginInvoke((Action)Bind); return; }
            binding = true;
            try
            {
                Hook();
                int focused = FocusedRowHandle;
                object focusedRow = GetRow(focused);
                source = GridControl.SourceRows;
                fields = ListBindingHelper.GetListItemProperties(source);
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                {
                    int index = 0;
                    foreach (PropertyDescriptor field in fields)
                        if (field.IsBrowsable && !(typeof(IList).IsAssignableFrom(field.PropertyType) && field.PropertyType != typeof(byte[])))
                            Columns.Add(new GridColumn { FieldName = field.Name, Name = "col" + field.Name, VisibleIndex = index++ });
                }
                shown = Arrange(source);
                grid.DataSource = null;
                BuildColumns(grid);
                // A plain list changed behind the grid: its CurrencyManager still holds the old position.
                if (!(shown is IBindingList)) (grid.BindingContext?[shown] as CurrencyManager)?.Refresh();
                grid.DataSource = shown;
                ApplyOptions();
                int row = focusedRow != null ? shown.IndexOf(focusedRow) : -1;
                if (row < 0 && focused >= 0) row = Math.Min(focused, shown.Count - 1);
                lastFocused = GridControl.InvalidRowHandle;
                if (row >= 0) FocusedRowHandle = row;
                UpdateFooter();
            }
            finally { binding = false; }
            OnFocusChanged();
        }

        /// <summary>The shown rows: the source itself, or a filtered and sorted copy of it.</summary>
        IList Arrange(IList rows)
        {
            // Grouped columns only add sort keys in this stub. No group rows are built, so every
            // row handle is a plain index into the shown rows, unlike DevExpress, where grouping
            // inserts group rows with their own handles.
            var sorts = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).Select(s => s.Column)
                .Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.GroupIndex >= 0).OrderBy(c => c.GroupIndex))
                .Concat(Columns.Where(c => c.SortOrder != ColumnSortOrder.None)).Distinct().ToList();
            string filter = ActiveFilterString;
            // A source that is an ITypedList, such as a DataView, is returned as it is. Sorting,
            // the auto-filter and the find text never reach its rows in this stub, whereas
            // DevExpress filters and sorts those sources too.
            if (sorts.Count == 0 && filter.Length == 0 && FindText.Length == 0 || rows is ITypedList) return rows;
            var criteria = CriteriaOperator.Parse(filter);
            IEnumerable<object> items = rows.Cast<object>();
            if (criteria != null) items = items.Where(criteria.Fit);
            if (FindText.Length > 0)
                items = items.Where(r => VisibleColumns.Any(c => Convert.ToString(ListHelper.GetValue(r, c.FieldName)).IndexOf(FindText, StringComparison.CurrentCultureIgnoreCase) >= 0));
            IOrderedEnumerable<object> ordered = null;
            foreach (var column in sorts)
            {
                Func<object, object> key = r => ListHelper.GetValue(r, column.FieldName);
                var comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : FormatRuleHelper.CompareValues(a, b));
                bool down = column.SortOrder == ColumnSortOrder.Descending;
                ordered = ordered == null ? (down ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer))
                    : (down ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            var copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ListHelper.ItemType(rows.GetType()) ?? typeof(object)));
            foreach (var item in ordered ?? items) copy.Add(item);
            return copy;
        }

        bool IsBound(GridColumn column) => column.UnboundType == UnboundColumnType.Bound && !string.IsNullOrEmpty(column.FieldName)
            && !column.FieldName.Contains(".") && fields.Find(column.FieldName, false) != null;

        void BuildColumns(DataGridView grid)
        {
            grid.Columns.Clear();
            foreach (var column in VisibleColumns)
            {
                var type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
                DataGridViewColumn gridColumn;
                if (column.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool))
                    gridColumn = new DataGridViewCheckBoxColumn { ThreeState = column.ColumnType != typeof(bool) };
                else if (column.ColumnEdit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(type) || type == typeof(byte[]) || column.UnboundType == UnboundColumnType.Object)
                    gridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                else gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Width = Math.Max(column.Width, Math.Max(column.MinWidth, 20));
                gridColumn.MinimumWidth = Math.Max(column.MinWidth, 2);
                gridColumn.Tag = column;
                gridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                gridColumn.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || !IsBound(column) && column.UnboundType == UnboundColumnType.Bound;
                gridColumn.Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (IsBound(column)) gridColumn.DataPropertyName = column.FieldName;
                column.AppearanceCell.ApplyTo(gridColumn.DefaultCellStyle, grid.Font);
                grid.Columns.Add(gridColumn);
            }
        }

        void ApplyOptions()
        {
            if (GridControl == null) return;
            var grid = GridControl.Grid;
            var view = this as Grid.GridView;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.ColumnHeadersVisible = view?.OptionsView.ShowColumnHeaders ?? true;
            grid.RowHeadersVisible = view?.OptionsView.ShowIndicator ?? true;
            grid.AutoSizeColumnsMode = view != null && view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            GridControl.Footer.Visible = view != null && view.OptionsView.ShowFooter;
            BuildFilterRow(view != null && view.OptionsView.ShowAutoFilterRow);
        }

        /// <summary>The auto-filter row: a text box over each column; typing filters the rows.</summary>
        void BuildFilterRow(bool show)
        {
            var panel = GridControl.FilterRow;
            panel.Visible = show;
            panel.Controls.Clear();
            filterBoxes.Clear();
            if (!show) return;
            var grid = GridControl.Grid;
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                var column = (GridColumn)gridColumn.Tag;
                if (!column.OptionsFilter.AllowAutoFilter) continue;
                var box = new TextBox { Text = autoFilters.TryGetValue(column, out var text) ? text : "" };
                box.TextChanged += (s, e) =>
                {
                    autoFilters[column] = box.Text;
                    Bind();
                    ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                    var again = filterBoxes.TryGetValue(column, out var current) ? current : null;
                    if (again != null) { again.Focus(); again.SelectionStart = again.Text.Length; }
                };
                filterBoxes[column] = box;
                panel.Controls.Add(box);
            }
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            if (GridControl == null || filterBoxes.Count == 0) return;
            var grid = GridControl.Grid;
            foreach (DataGridViewColumn gridColumn in grid.Columns)
            {
                if (!filterBoxes.TryGetValue((GridColumn)gridColumn.Tag, out var box)) continue;
                var rect = grid.GetColumnDisplayRectangle(gridColumn.Index, false);
                box.Visible = rect.Width > 0;
                box.SetBounds(rect.Left, 0, rect.Width, GridControl.FilterRow.Height);
            }
        }

        void UpdateFooter()
        {
            var footer = GridControl.Footer;
            if (!footer.Visible || GridControl.DataSource == null) return;
            var parts = new List<string>();
            foreach (var column in Columns)
                foreach (var item in column.Summary.Concat(new[] { column.SummaryItem }))
                {
                    if (item.SummaryType == SummaryItemType.None) continue;
                    item.FieldName = item.FieldName ?? column.FieldName;
                    item.SummaryValue = Summary(item);
                    var format = string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat;
                    parts.Add(column.Caption + ": " + string.Format(format, item.SummaryValue));
                }
            footer.Text = string.Join("    ", parts);
        }

        object Summary(GridSummaryItem item)
        {
            var values = shown.Cast<object>().Select(r => ListHelper.GetValue(r, item.FieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return shown.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? 0 : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Custom: return CustomSummary(item, shown);
                default: return null;
            }
        }

        internal virtual object CustomSummary(GridSummaryItem item, IList rows) => null;
        internal virtual void OnRowClick(MouseEventArgs e, int rowHandle) { }
        internal virtual void OnTopRowChanged() { }

        /// <summary>Hooks the DataGridView's events to this view, once per grid.</summary>
        void Hook()
        {
            if (hooked == GridControl) return;
            hooked = GridControl;
            var grid = GridControl.Grid;
            grid.CellFormatting += (s, e) => { if (GridControl.MainView == this) FormatCell(e); };
            grid.CurrentCellChanged += (s, e) => { if (GridControl.MainView == this && !binding) OnFocusChanged(); };
            grid.SelectionChanged += (s, e) => { if (GridControl.MainView == this && !binding) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
            grid.CellValueChanged += (s, e) =>
            {
                if (GridControl.MainView != this || binding || e.RowIndex < 0) return;
                rowDirty = true;
                var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, GetRowCellValue(e.RowIndex, column)));
            };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (GridControl.MainView != this || grid.CurrentCell == null) return;
                var column = (GridColumn)grid.CurrentCell.OwningColumn.Tag;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(grid.CurrentCell.RowIndex, column, grid.CurrentCell.EditedFormattedValue));
                if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.RowLeave += (s, e) => PostRow(e.RowIndex);
            grid.Leave += (s, e) => PostRow(grid.CurrentCell?.RowIndex ?? -1);
            grid.ColumnHeaderMouseClick += (s, e) =>
            {
                var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                if (GridControl.MainView != this || column == null || !column.OptionsColumn.AllowSort || e.Button != MouseButtons.Left) return;
                var order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                SortInfo.BeginUpdate();
                SortInfo.Clear();
                foreach (var other in Columns) other.SetSort(ColumnSortOrder.None);
                SortInfo.Add(new GridColumnSortInfo(column, order));
                SortInfo.EndUpdate();
            };
            grid.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
            grid.Scroll += (s, e) =>
            {
                PlaceFilterBoxes();
                if (grid.FirstDisplayedScrollingRowIndex != lastTopRow) { lastTopRow = grid.FirstDisplayedScrollingRowIndex; OnTopRowChanged(); }
            };
            grid.Resize += (s, e) => PlaceFilterBoxes();
            grid.DoubleClick += (s, e) => { if (GridControl.MainView == this) DoubleClick?.Invoke(this, MouseArgs(Control.MouseButtons, 2)); };
            grid.Click += (s, e) => { if (GridControl.MainView == this) Click?.Invoke(this, MouseArgs(MouseButtons.Left, 1)); };
            grid.MouseDown += (s, e) => { if (GridControl.MainView == this) MouseDown?.Invoke(this, Translate(e)); };
            grid.MouseUp += (s, e) => { if (GridControl.MainView == this) MouseUp?.Invoke(this, Translate(e)); };
            grid.CellMouseClick += (s, e) => { if (GridControl.MainView == this && e.RowIndex >= 0) OnRowClick(MouseArgs(e.Button, e.Clicks), e.RowIndex); };
            grid.KeyDown += (s, e) => { if (GridControl.MainView == this) KeyDown?.Invoke(this, e); };
            grid.KeyPress += (s, e) => { if (GridControl.MainView == this) KeyPress?.Invoke(this, e); };
            GridControl.FindBox.TextChanged += (s, e) => { if (GridControl.MainView == this) { FindText = GridControl.FindBox.Text; Bind(); } };
        }

        /// <summary>A row whose cells were edited is reported updated when the focus leaves it.</summary>
        void PostRow(int rowHandle)
        {
            if (GridControl.MainView != this || !rowDirty || !IsValidRowHandle(rowHandle)) return;
            rowDirty = false;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }

        MouseEventArgs Translate(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + GridControl.Grid.Left, e.Y + GridControl.Grid.Top, e.Delta);

        MouseEventArgs MouseArgs(MouseButtons button, int clicks)
        {
            var point = GridControl.PointToClient(Control.MousePosition);
            return new MouseEventArgs(button, clicks, point.X, point.Y, 0);
        }

        void OnFocusChanged()
        {
            int focused = FocusedRowHandle;
            if (focused == lastFocused) return;
            int previous = lastFocused;
            lastFocused = focused;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        /// <summary>Supplies unbound values, display texts and row styles to the DataGridView's cells.</summary>
        void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var column = GridControl.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            object row = shown[e.RowIndex];
            object value = IsBound(column) ? e.Value : GetRowCellValue(e.RowIndex, column);
            ApplyRowStyle(e.RowIndex, e.CellStyle, column, value, row);
            var gridColumn = GridControl.Grid.Columns[e.ColumnIndex];
            if (gridColumn is DataGridViewImageColumn)
            {
                e.Value = value is byte[] bytes && bytes.Length > 0 ? ImageFromBytes(bytes) : value as Image;
                e.FormattingApplied = true;
                return;
            }
            if (gridColumn is DataGridViewCheckBoxColumn)
            {
                e.Value = value is bool ? value : (object)(value != null && Convert.ToBoolean(value));
                return;
            }
            e.Value = DisplayText(e.RowIndex, column, value);
            e.FormattingApplied = true;
        }

        static Image ImageFromBytes(byte[] bytes)
        {
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }

        string DisplayText(int rowHandle, GridColumn column, object value)
        {
            var editor = CellEditor(rowHandle, column);
            string text = column.DisplayFormat.FormatType != FormatType.None || !string.IsNullOrEmpty(column.DisplayFormat.FormatString) || editor == null
                ? column.DisplayFormat.GetDisplayText(value) : editor.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs { Column = column, Value = value, DisplayText = text, ListSourceRowIndex = GetDataSourceRowIndex(rowHandle) };
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        internal virtual RepositoryItem CellEditor(int rowHandle, GridColumn column) => column.ColumnEdit;

        internal virtual void ApplyRowStyle(int rowHandle, DataGridViewCellStyle style, GridColumn column, object value, object row)
        {
            foreach (var rule in FormatRules)
                if (rule.Enabled && rule.Rule != null && (rule.ApplyToRow || rule.Column == column || rule.ColumnApplyTo == column)
                    && rule.Rule.Fits(rule.Column == null ? null : GetRowCellValue(rowHandle, rule.Column), row))
                    rule.Rule.Appearance.ApplyTo(style, GridControl.Grid.Font);
        }

        // ---- rows ----------------------------------------------------------------------

        public int RowCount => shown.Count;
        /// <summary>
        /// RowCount and DataRowCount both give the number of shown rows here. In DevExpress,
        /// RowCount also counts group rows.
        /// </summary>
        public int DataRowCount => shown.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < shown.Count;

        public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? shown[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? source.IndexOf(shown[rowHandle]) : -1;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < source.Count ? shown.IndexOf(source[dataSourceIndex]) : GridControl.InvalidRowHandle;

        public int FocusedRowHandle
        {
            get
            {
                var cell = GridControl?.Grid.CurrentCell;
                return cell != null && cell.RowIndex < shown.Count ? cell.RowIndex : GridControl.InvalidRowHandle;
            }
            set
            {
                var grid = GridControl?.Grid;
                if (grid == null || !IsValidRowHandle(value) || grid.ColumnCount == 0 || value >= grid.RowCount) return;
                var column = grid.CurrentCell?.ColumnIndex ?? -1;
                if (column < 0 || !grid.Columns[column].Visible) column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                grid.CurrentCell = grid.Rows[value].Cells[column];
                if (!OptionsSelection.MultiSelect || Control.ModifierKeys == Keys.None) { grid.ClearSelection(); grid.Rows[value].Selected = true; }
                OnFocusChanged();
            }
        }

        public GridColumn FocusedColumn
        {
            get => GridControl?.Grid.CurrentCell?.OwningColumn.Tag as GridColumn;
            set
            {
                var grid = GridControl?.Grid;
                var gridColumn = grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (gridColumn != null && grid.CurrentCell != null) grid.CurrentCell = grid.Rows[grid.CurrentCell.RowIndex].Cells[gridColumn.Index];
            }
        }

        public int[] GetSelectedRows()
        {
            var grid = GridControl?.Grid;
            if (grid == null) return new int[0];
            var rows = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Where(IsValidRowHandle).Distinct().OrderBy(i => i).ToArray();
            return rows.Length > 0 || !IsValidRowHandle(FocusedRowHandle) ? rows : new[] { FocusedRowHandle };
        }

        public void ClearSelection() => GridControl?.Grid.ClearSelection();
        public void SelectAll() => GridControl?.Grid.SelectAll();
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void RefreshRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && rowHandle < GridControl.Grid.RowCount) GridControl.Grid.InvalidateRow(rowHandle); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return null;
            var row = shown[rowHandle];
            if (column.UnboundType == UnboundColumnType.Bound) return ListHelper.GetValue(row, column.FieldName);
            var e = new CustomColumnDataEventArgs { Column = column, IsGetData = true, Row = row, ListSourceRowIndex = source.IndexOf(row) };
            if (!string.IsNullOrEmpty(column.UnboundExpression)) e.Value = CriteriaOperator.Parse(column.UnboundExpression)?.Evaluate(row);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            var row = shown[rowHandle];
            if (column.UnboundType == UnboundColumnType.Bound) ListHelper.SetValue(row, column.FieldName, value);
            else CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs { Column = column, IsGetData = false, Row = row, Value = value, ListSourceRowIndex = source.IndexOf(row) });
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);


        public void BestFitColumns()
        {
            GridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        // ---- layouts -------------------------------------------------------------------

        /// <summary>Writes the columns' order, widths, visibility and sorting as XML.</summary>
        public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);

        /// <summary>
        /// The options argument is ignored: every call writes the same column attributes.
        /// DevExpress uses OptionsLayoutBase to choose which parts of the layout are saved.
        /// </summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options)
        {
            // Only each column's name, field, visible index, width, sort order and caption are
            // written, in this stub's own XML shape. Filters, grouping and view options are not
            // saved, unlike a DevExpress layout.
            var layout = new XElement("Layout",
                Columns.Select(c => new XElement("Column",
                    new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                    new XAttribute("SortOrder", c.SortOrder), new XAttribute("Caption", c.Caption ?? ""))));
            layout.Save(stream);
        }

        public void SaveLayoutToXml(string path) { using (var file = File.Create(path)) SaveLayoutToStream(file); }
        /// <summary>
        /// The options argument is ignored here, and the call restores exactly what the
        /// one-argument overload restores.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) => RestoreLayoutFromStream(stream);

        /// <summary>Reads a layout SaveLayoutToStream wrote; a layout in another form is left unused.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XElement layout;
            try { layout = XElement.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            if (layout.Name != "Layout") return;
            BeginUpdate();
            foreach (var saved in layout.Elements("Column"))
            {
                var column = Columns.ColumnByName((string)saved.Attribute("Name")) ?? Columns.ColumnByFieldName((string)saved.Attribute("FieldName"));
                if (column == null) continue;
                column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
                column.Width = (int)saved.Attribute("Width");
                column.Caption = (string)saved.Attribute("Caption");
                column.SetSort((ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)saved.Attribute("SortOrder")));
            }
            EndUpdate();
        }
    }
}
