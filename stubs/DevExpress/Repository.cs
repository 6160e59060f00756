// Stand-in for the DevExpress WinForms suite (not served by any registry): editor settings
// (DevExpress.XtraEditors.Repository) and the small types of DevExpress.XtraEditors.Controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates the DevExpress editor settings and the small types they use. Repository items hold
    /// an editor's options and, through OnChanged, call PropertiesChanged on their owning BaseEdit
    /// when a watched property, button list or item list changes. The internal Raise methods let
    /// the editors fire the public events. Lookup items find a row by matching each DataSource
    /// row's ValueMember value to a key, and read DisplayMember from that row for the shown text.
    /// </summary>
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, Plus, Minus, OK, Close, Search, Clear, DropDown, Undo, Redo, Right, Left, Up, Down, SpinUp, SpinDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ResizeMode { Default, FrameResize, LiveResize, NoResize }
    public enum StyleIndeterminate { Unchecked, Checked, Inactive, Grayed }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, shortcut, appearance, null, null, null, toolTip, tag, superTip, ToolTipAnchor.Default) { }
        /// <summary>
        /// The shortcut, the appearances, the super tip and the tool tip anchor are dropped in this
        /// stub, unlike DevExpress, which keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); ToolTip = toolTip; Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public int Index { get; internal set; }

        /// <summary>The text the stand-in shows on the button: the suite's glyphs are not shipped.</summary>
        internal string Face
        {
            get
            {
                string uri = (ImageOptions.ImageUri.Uri ?? "").ToLowerInvariant();
                if (uri.Contains("add") || Kind == ButtonPredefines.Plus) return "+";
                if (uri.Contains("remove") || uri.Contains("delete") || uri.Contains("clear") || Kind == ButtonPredefines.Delete || Kind == ButtonPredefines.Clear || Kind == ButtonPredefines.Close) return "x";
                if (Kind == ButtonPredefines.Minus) return "-";
                if (Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.DropDown) return "v";
                if (uri.Length == 0 && !string.IsNullOrEmpty(Caption)) return Caption;
                return "...";
            }
        }
    }

    public class EditorButtonCollection : ItemList<EditorButton>
    {
        public EditorButtonCollection() { Added = b => b.Index = IndexOf(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ComboBoxItemCollection : ItemList<object> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : ItemList<ImageComboBoxItem> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class RadioGroupItemCollection : ItemList<RadioGroupItem> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : this(value, false) { }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : ItemList<CheckedListBoxItem>
    {
        public CheckedListBoxItem this[object value] => this.FirstOrDefault(i => Equals(i.Value, value));

        public CheckedListBoxItem Add(object value, bool isChecked)
        {
            var item = new CheckedListBoxItem(value, isChecked);
            Add(item);
            return item;
        }

        public CheckedListBoxItem Add(object value, string description, CheckState checkState, bool enabled)
        {
            var item = new CheckedListBoxItem(value, description, checkState) { Enabled = enabled };
            Add(item);
            return item;
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// The format type, format string and alignment are ignored in this stub, and so are the
        /// sort order and allowSort of the longer overloads, unlike DevExpress, which stores them
        /// on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { Visible = visible; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : ItemList<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Mask;

    /// <summary>Settings of an editor; an editor's Properties, or a grid column's in-place editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal BaseEdit OwnerEdit;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

        /// <summary>The text an editor or grid cell shows for a value.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = value == null || value is DBNull ? NullText : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        protected void OnChanged() => OwnerEdit?.PropertiesChanged();
        internal bool Initialized { get; private set; }
        public void BeginInit() => Initialized = true;
        public void EndInit() => OnChanged();
        public void ForceInitialize() => OnChanged();
    }

    public class RepositoryItemCollection : ItemList<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;

        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// In this stub the flag is read from PasswordChar and setting it writes '*' or '\0' into
        /// PasswordChar. DevExpress keeps UseSystemPasswordChar as a separate setting that shows
        /// the system password character.
        /// </summary>
        public bool UseSystemPasswordChar { get => PasswordChar != '\0'; set => PasswordChar = value ? '*' : '\0'; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool HideSelection { get; set; } = true;
        public CharacterCasing CharacterCasing { get; set; }
    }

    /// <summary>Mask settings set through Set(name, value); the stand-in keeps them.</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) => values[name] = value;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed = OnChanged;
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public bool ShowClearButton { get; set; }
        public bool ShowSearchButton { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// This stub raises ButtonPressed and then ButtonClick together, in that order, from a
        /// single call. DevExpress raises ButtonPressed when the button is pressed and ButtonClick
        /// only when the click completes.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowDropDown { get; set; } = true;
        public ResizeMode PopupResizeMode { get; set; }
        public Size PopupFormSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public event EventHandler QueryPopUp;
        internal void RaiseQueryPopUp(object sender) => QueryPopUp?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed = OnChanged; }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object value)
        {
            var item = Items.FirstOrDefault(i => Equals(i.Value, value));
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.EditMask = "d"; }
        /// <summary>
        /// Both time properties return this same object, so settings made through them change the
        /// date edit itself. In DevExpress they are separate time editor settings.
        /// </summary>
        public RepositoryItemDateEdit CalendarTimeProperties => this;
        public RepositoryItemDateEdit VistaTimeProperties => this;
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;

        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public decimal Increment { get; set; } = 1;
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { ListHelper.Follow(dataSource, value, SourceChanged); dataSource = value; OnChanged(); } }
        void SourceChanged(object sender, ListChangedEventArgs e) => OnChanged();
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ImmediatePopup { get; set; }

        /// <summary>The rows of DataSource, whatever list form it comes in.</summary>
        internal IList Rows => ListHelper.ToList(dataSource);

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (var row in Rows)
                if (ValueEquals(ListHelper.GetValue(row, ValueMember), keyValue)) return row;
            return null;
        }

        internal object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : ListHelper.GetValue(row, DisplayMember);
        }

        public override string GetDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value);
            return row != null ? Convert.ToString(ListHelper.GetValue(row, DisplayMember)) : base.GetDisplayText(value);
        }

        internal static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return a is IConvertible && b is IConvertible && Convert.ToString(a) == Convert.ToString(b);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; }
        public SearchMode SearchMode { get; set; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
        public GridLookUpSearchMode SearchMode { get; set; }
    }

    public enum GridLookUpSearchMode { None, AutoSearch, AutoFilter }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed = OnChanged; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource
        {
            get => dataSource;
            // The rows are copied into Items only when DataSource is set, using the DisplayMember
            // and ValueMember set before then. Changing the members or the list afterwards leaves
            // Items as it was in this stub, unlike DevExpress, which stays bound to the source.
            set
            {
                dataSource = value;
                Items.BeginUpdate();
                Items.Clear();
                foreach (var row in ListHelper.ToList(value))
                    Items.Add(new CheckedListBoxItem(ListHelper.GetValue(row, ValueMember), Convert.ToString(ListHelper.GetValue(row, DisplayMember))));
                Items.EndUpdate();
            }
        }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public event EventHandler Modified;
        internal void RaiseModified(object sender) => Modified?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { }
    public class RepositoryItemFontEdit : RepositoryItemComboBox { }
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool FocusPopupControl { get; set; }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemSpinEdit
    {
        public bool AllowEditSeconds { get; set; } = true;
        public bool AllowEditMilliseconds { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    public class RepositoryItemTokenEdit : RepositoryItemPopupBase
    {
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public TokenEditGlyphLocation TokenGlyphLocation { get; set; }
        public TokenEditValueType EditValueType { get; set; }
        public TokenEditMode EditMode { get; set; }
        public TokenEditAutoHeightMode AutoHeightMode { get; set; }
        public bool ShowRemoveTokenButtons { get; set; }
        public bool ShowTokenGlyph { get; set; }
        public DefaultBoolean DeleteTokenOnGlyphClick { get; set; }
        public int MinRowCount { get; set; }
        public int MaxExpandLines { get; set; }
        public event TokenEditTokenRemovingEventHandler TokenRemoving;
        public event TokenEditCustomDrawTokenBackgroundEventHandler CustomDrawTokenBackground;
        internal bool RaiseTokenRemoving(TokenEditTokenRemovingEventArgs e) { TokenRemoving?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseCustomDrawTokenBackground(object sender, TokenEditCustomDrawTokenBackgroundEventArgs e) => CustomDrawTokenBackground?.Invoke(sender, e);
    }
}
