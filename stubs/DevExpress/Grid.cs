// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraGrid.
// A GridControl hosts a Windows Forms DataGridView; its GridView shows the DataSource's rows with
// the columns the designer declares, sorts and filters them (find panel, auto-filter row), keeps
// the focused and selected rows, and raises the view's events.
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
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the XtraGrid grid control on top of a Windows Forms DataGridView, with a text box,
    /// a panel and a label standing in for the find panel, the auto-filter row and the footer.
    /// GridControl forwards the inner grid's mouse, key and drag events as its own, shifting mouse
    /// coordinates by the grid's offset so they are relative to the control. Setting DataSource
    /// subscribes to the list's change events, and on a Reset it asks the main view to bind again;
    /// BeginInit or BeginUpdate holds that rebinding back until EndInit or EndUpdate. Format
    /// conditions and value rules share one comparison helper: a null on either side allows only
    /// Equal and NotEqual, and values that cannot be compared fit no condition.
    /// </summary>
    public enum ColumnFilterMode { Value, DisplayText, Display }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A grid: the MainView shows DataSource in a DataGridView, with a find panel, an auto-filter row and a summary footer when the view asks for them.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        BaseView mainView;
        bool initializing;

        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersWidth = 24,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window,
            BorderStyle = BorderStyle.None,
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
        };
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        internal readonly Panel FilterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleLeft, BorderStyle = BorderStyle.FixedSingle };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(FilterRow);
            Controls.Add(FindBox);
            Controls.Add(Footer);
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.MouseDown += (s, e) => OnMouseDown(Translate(e));
            Grid.MouseUp += (s, e) => OnMouseUp(Translate(e));
            Grid.MouseClick += (s, e) => OnMouseClick(Translate(e));
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.DragEnter += (s, e) => OnDragEnter(e);
            Grid.DragOver += (s, e) => OnDragOver(e);
            Grid.DragDrop += (s, e) => OnDragDrop(e);
            Size = new Size(400, 200);
        }

        MouseEventArgs Translate(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => dataSource;
            set { ListHelper.Follow(dataSource, value, SourceChanged); dataSource = value; RefreshDataSource(); }
        }

        void SourceChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType == ListChangedType.Reset) RefreshDataSource(); }

        public string DataMember { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                RefreshDataSource();
            }
        }

        /// <summary>
        /// In this stub the focused view is always the main view, unlike DevExpress, where a
        /// focused detail view inside a master row can be returned instead.
        /// </summary>
        public BaseView FocusedView => MainView;
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ItemList<BaseView> ViewCollection { get; } = new ItemList<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object MenuManager { get; set; }

        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set { base.AllowDrop = value; Grid.AllowDrop = value; }
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get => base.ContextMenuStrip;
            set { base.ContextMenuStrip = value; Grid.ContextMenuStrip = value; }
        }

        /// <summary>Reads the DataSource again and shows it.</summary>
        public void RefreshDataSource()
        {
            if (!initializing) (mainView as ColumnView)?.Bind();
        }

        public void ForceInitialize() => RefreshDataSource();
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RefreshDataSource(); }
        public void BeginUpdate() => initializing = true;
        public void EndUpdate() => EndInit();

        /// <summary>The grid's rows as DataSource lists them.</summary>
        internal IList SourceRows
        {
            get
            {
                var rows = ListHelper.ToList(dataSource);
                if (!string.IsNullOrEmpty(DataMember) && rows.Count > 0 && !(rows is ITypedList))
                    return ListHelper.ToList(ListHelper.GetValue(rows[0], DataMember));
                return rows;
            }
        }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public ItemList<GridLevelNode> Nodes { get; } = new ItemList<GridLevelNode>();
    }

    public class GridLevelTree
    {
        public ItemList<GridLevelNode> Nodes { get; } = new ItemList<GridLevelNode>();
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public object SummaryValue { get; internal set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    /// <summary>A conditional appearance of cells or rows: a value condition or an expression.</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1) { Condition = condition; Column = column; Tag = tag; Value1 = value1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object value1, object value2, bool applyToRow) : this(condition, column, tag, value1) { Value2 = value2; ApplyToRow = applyToRow; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public bool ApplyToRow { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal bool Fits(object value, object row)
        {
            if (!Enabled) return false;
            if (Condition == FormatConditionEnum.Expression) return CriteriaOperator.ParseCached(Expression)?.Fit(row) ?? false;
            return FormatRuleHelper.Fits(Condition.ToString(), value, Value1, Value2);
        }
    }

    public class StyleFormatConditionCollection : ItemList<StyleFormatCondition> { }

    public class GridFormatRule
    {
        public string Name { get; set; }
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public FormatConditionRuleBase Rule { get; set; }
    }

    public class GridFormatRuleCollection : ItemList<GridFormatRule> { }

    internal static class FormatRuleHelper
    {
        public static bool Fits(string condition, object value, object value1, object value2)
        {
            if (value == null || value1 == null) return condition == "Equal" ? Equals(value, value1) : condition == "NotEqual" && !Equals(value, value1);
            int c;
            try { c = CompareValues(value, value1); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
            switch (condition)
            {
                case "Equal": return c == 0;
                case "NotEqual": return c != 0;
                case "Less": return c < 0;
                case "Greater": return c > 0;
                case "LessOrEqual": return c <= 0;
                case "GreaterOrEqual": return c >= 0;
                case "Between": return c >= 0 && value2 != null && CompareValues(value, value2) <= 0;
                case "NotBetween": return c < 0 || value2 != null && CompareValues(value, value2) > 0;
                default: return false;
            }
        }

        internal static int CompareValues(object a, object b) => Data.Filtering.BinaryCriteria.Compare(a, b);
    }
}

namespace DevExpress.XtraEditors
{
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal abstract bool Fits(object value, object row);
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        internal override bool Fits(object value, object row) => XtraGrid.FormatRuleHelper.Fits(Condition.ToString(), value, Value1, Value2);
    }

    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
        internal override bool Fits(object value, object row) => Data.Filtering.CriteriaOperator.ParseCached(Expression)?.Fit(row) ?? false;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual }
    public enum ColumnFilterPopupMode { Default, Classic, Excel, DateSmart, DateAlt }
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1, width = 75;
        string caption;
        ColumnSortOrder sortOrder;

        public GridColumn() { }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption ?? FieldName; set { caption = value; View?.LayoutChanged(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ColumnFilterMode FilterMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ItemList<GridSummaryItem> Summary { get; } = new ItemList<GridSummaryItem>();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public ColumnView View { get; internal set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;

        public int Width { get => width; set { width = value; View?.LayoutChanged(); } }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; View?.LayoutChanged(); }
        }

        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View == null ? 0 : View.Columns.Where(c => c.Visible).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1) : -1;
            }
        }

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; View?.Bind(); }
        }

        internal void SetSort(ColumnSortOrder order) => sortOrder = order;

        /// <summary>The type of the bound field, or of the unbound values.</summary>
        public Type ColumnType
        {
            get
            {
                switch (UnboundType)
                {
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return View?.FieldType(FieldName) ?? typeof(object);
            }
        }

        public void BestFit() => View?.BestFitColumns();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : ItemList<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
            Added = c => c.View = view;
            Changed = () => view.LayoutChanged();
        }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);
        public GridColumn AddVisible(string fieldName, string caption)
        {
            var column = AddField(fieldName);
            column.Caption = caption;
            column.Visible = true;
            return column;
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : ItemList<GridColumnSortInfo>
    {
        public GridColumnSortInfoCollection(ColumnView view)
        {
            Added = s => s.Column.SetSort(s.SortOrder);
            Changed = view.Bind;
        }

    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : UnboundColumnDataEventArgs
    {
        public GridColumn Column { get; internal set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>A view of a GridControl.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }

        public GridControl GridControl
        {
            get => gridControl;
            set => gridControl = value;
        }

        /// <summary>
        /// Always false in this stub, unlike DevExpress, where a view cloned for a master row's
        /// detail reports true.
        /// </summary>
        public bool IsDetailView => false;
        public virtual object GetRow(int rowHandle) => null;
        public virtual void PopulateColumns() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public void Focus() => gridControl?.Grid.Focus();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        bool showAutoFilterRow, showFooter, columnAutoWidth = true, showColumnHeaders = true, showIndicator = true;
        internal Action Changed;

        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set { showAutoFilterRow = value; Changed?.Invoke(); } }
        public bool ShowFooter { get => showFooter; set { showFooter = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; Changed?.Invoke(); } }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreLayout { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
    }

    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreFormatRules { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public int RelationIndex { get; internal set; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public int RelationIndex { get; internal set; }
        public IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    /// <summary>The table view of a grid.</summary>
    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = LayoutChanged; }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public string GroupPanelText { get; set; }
        public string GroupFormat { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        /// <summary>The number of leading SortInfo columns the rows are grouped by; the stand-in keeps them sorted together.</summary>
        public int GroupCount { get; set; }

        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        /// <summary>
        /// This stub declares the event but never raises it, unlike DevExpress, which raises it
        /// when an in-place editor is about to open for a cell.
        /// </summary>
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        /// <summary>
        /// This stub never raises this event or MasterRowGetChildList, since it shows no
        /// master-detail rows, unlike DevExpress, which raises them to decide whether a master row
        /// has details and to fetch its child list.
        /// </summary>
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event EventHandler TopRowChanged;

        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle;
        /// <summary>
        /// This method and the master-row methods after it have empty bodies in this stub, so
        /// nothing is expanded, collapsed or redrawn, unlike DevExpress, where they expand group
        /// rows, open or close a master row's details and refresh its expand button.
        /// </summary>
        public void ExpandAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public void RefreshDetailExpandButton(int rowHandle) { }
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        /// <summary>The name of a detail level's relation; the stand-in shows no detail levels, so it names the level template's relation.</summary>
        public string GetRelationName(int rowHandle, int relationIndex)
        {
            var nodes = GridControl?.LevelTree.Nodes;
            return nodes != null && relationIndex >= 0 && relationIndex < nodes.Count ? nodes[relationIndex].RelationName : null;
        }

        public int TopRowIndex
        {
            get => GridControl?.Grid.FirstDisplayedScrollingRowIndex ?? 0;
            set { if (GridControl != null && value >= 0 && value < GridControl.Grid.RowCount) GridControl.Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            if (GridControl == null) return info;
            var grid = GridControl.Grid;
            var hit = grid.HitTest(point.X - grid.Left, point.Y - grid.Top);
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column
                : hit.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.EmptyRow;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        internal override void ApplyRowStyle(int rowHandle, DataGridViewCellStyle style, GridColumn column, object value, object row)
        {
            foreach (var condition in FormatConditions)
                if ((condition.ApplyToRow || condition.Column == column) && condition.Fits(condition.Column == null ? null : GetRowCellValue(rowHandle, condition.Column), row))
                    condition.Appearance.ApplyTo(style, GridControl.Grid.Font);
            base.ApplyRowStyle(rowHandle, style, column, value, row);
            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, e);
                e.Appearance.ApplyTo(style, GridControl.Grid.Font);
            }
        }

        internal override void OnRowClick(MouseEventArgs e, int rowHandle) => RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        internal override void OnTopRowChanged() => TopRowChanged?.Invoke(this, EventArgs.Empty);

        internal override RepositoryItem CellEditor(int rowHandle, GridColumn column)
        {
            var editor = base.CellEditor(rowHandle, column);
            if (CustomRowCellEdit == null) return editor;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, editor);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        internal override object CustomSummary(GridSummaryItem item, IList rows)
        {
            var e = new CustomSummaryEventArgs { Item = item, SummaryProcess = CustomSummaryProcess.Start };
            CustomSummaryCalculate?.Invoke(this, e);
            e.SummaryProcess = CustomSummaryProcess.Calculate;
            for (int i = 0; i < rows.Count; i++)
            {
                e.RowHandle = i;
                e.Row = rows[i];
                e.FieldValue = ListHelper.GetValue(rows[i], item.FieldName);
                CustomSummaryCalculate?.Invoke(this, e);
            }
            e.SummaryProcess = CustomSummaryProcess.Finalize;
            CustomSummaryCalculate?.Invoke(this, e);
            return e.TotalValue;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, RowCell, Row, RowIndicator, Column, ColumnPanel, GroupPanel, Footer }

    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator;
    }
}
