// Stand-in for the DevExpress WinForms suite (not served by any registry): the editors of
// DevExpress.XtraEditors, each a Windows Forms control (TextBox, ComboBox, DateTimePicker,
// NumericUpDown, CheckBox...) inside a host that holds and returns EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, QuarterView, YearsGroupView, CenturyView, All }

    public interface IStyleController { }

    public class BaseControl : Control
    {
        public ToolTipController ToolTipController { get; set; }
        public virtual Size CalcBestSize() => GetPreferredSize(Size.Empty);
    }

    public class ScrollBarBase : Control { }

    /// <summary>An editor: a Windows Forms control (Inner) that shows EditValue and reports the user's changes.</summary>
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : BaseControl
    {
        object editValue;
        bool showing;
        readonly ToolTip toolTip = new ToolTip();
        string toolTipText;

        public BaseEdit()
        {
            Properties = CreateRepositoryItem();
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
            Properties.OwnerEdit = this;
            // An empty editor's null reaches the data source as null, not as Mono's DBNull, which no property takes and which cancels validation.
            DataBindings.CollectionChanged += (s, e) => { if (e.Element is Binding binding) binding.DataSourceNullValue = null; };
        }

        protected Control Inner { get; }
        public RepositoryItem Properties { get; }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => new TextBox();

        public object MenuManager { get; set; }
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Stored only: pressing Enter never moves the focus in this stub, while DevExpress moves
        /// it to the next control when this is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        public string ToolTip
        {
            get => toolTipText;
            set { toolTipText = value; toolTip.SetToolTip(Inner, value); }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add => Properties.CustomDisplayText += value;
            remove => Properties.CustomDisplayText -= value;
        }

        public bool IsEditorActive => ContainsFocus;
        public int CalcMinHeight() => Inner.GetPreferredSize(Size.Empty).Height;
        public override Size CalcBestSize() => Inner.GetPreferredSize(Size.Empty);

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set { SetEditValue(value, true); WriteToRecord(); }
        }

        /// <summary>
        /// A value set in code goes into the bound record now: .NET's EndEdit takes every bound editor's value into
        /// the record, Mono's takes none. A push from the record gives the value it holds and writes nothing.
        /// </summary>
        void WriteToRecord()
        {
            foreach (Binding binding in DataBindings)
            {
                if (binding.PropertyName != nameof(EditValue) || binding.DataSourceUpdateMode == DataSourceUpdateMode.Never || !binding.IsBinding) continue;
                object record = binding.BindingManagerBase.Current;
                var property = record == null ? null : TypeDescriptor.GetProperties(record).Find(binding.BindingMemberInfo.BindingField, true);
                if (property != null && !property.IsReadOnly && !Equals(property.GetValue(record), editValue)) binding.WriteValue();
            }
        }

        public override string Text
        {
            get => Inner?.Text ?? "";
            set { if (Inner != null) EditValue = value; }
        }

        /// <summary>The text shown for a value, through the editor's display format.</summary>
        public virtual string DisplayText => Properties.GetDisplayText(EditValue);

        /// <summary>Stores a value, asking EditValueChanging first; shows it unless it came from the inner control.</summary>
        protected void SetEditValue(object value, bool show)
        {
            if (value is DBNull) value = null;
            if (Equals(editValue, value) && !(value is IList))
            {
                if (show) Show(value);
                return;
            }
            var e = new ChangingEventArgs(editValue, value);
            // Only the user's edit is asked first; a value set in code or by data binding is taken as it is.
            if (!show)
            {
                Properties.RaiseEditValueChanging(this, e);
                EditValueChanging?.Invoke(this, e);
            }
            if (e.Cancel)
            {
                Show(editValue);
                return;
            }
            editValue = e.NewValue;
            if (show || !Equals(e.NewValue, value)) Show(editValue);
            IsModified = !show;
            Properties.RaiseEditValueChanged(this);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Runs a change of the inner control that is not the user's edit.</summary>
        protected void Quietly(Action action)
        {
            bool was = showing;
            showing = true;
            try { action(); }
            finally { showing = was; }
        }

        void Show(object value)
        {
            showing = true;
            try { ShowValue(value); }
            finally { showing = false; }
        }

        /// <summary>Puts a value into the inner control.</summary>
        protected virtual void ShowValue(object value) => Inner.Text = Properties.GetDisplayText(value);

        /// <summary>Called by the inner control's change event: the user's edit becomes EditValue.</summary>
        protected void InnerChanged(object value)
        {
            if (!showing) SetEditValue(value, false);
        }

        /// <summary>Applies the Properties (read-only, lengths, items, buttons) to the inner control.</summary>
        internal virtual void PropertiesChanged()
        {
            Properties.Appearance.ApplyTo(Inner);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PropertiesChanged();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner.Focus();
        }

        public void SelectAll() => (Inner as TextBoxBase)?.SelectAll();
        public bool DoValidate() => Validate();
        /// <summary>
        /// Always returns true, even when a Validating handler sets Cancel, and validates the fresh
        /// event arguments rather than the editor's value. DevExpress's Validate and DoValidate
        /// return false when the value fails validation.
        /// </summary>
        public bool Validate() { OnValidating(new CancelEventArgs()); return true; }
        public void Reset() => EditValue = null;
        public void ShowPopup() => OnShowPopup();
        public void ClosePopup() => OnClosePopup();
        /// <summary>
        /// ComboBoxEdit, LookUpEdit and DateEdit don't override these, so ShowPopup and ClosePopup
        /// do nothing on them in this stub, while DevExpress opens and closes their drop-downs.
        /// </summary>
        protected virtual void OnShowPopup() { }
        protected virtual void OnClosePopup() { }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (Inner is TextBox box)
            {
                box.BorderStyle = BorderStyle.FixedSingle;
                box.TextChanged += (s, e) => InnerChanged(FromText(box.Text));
            }
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public string SelectedText { get => Box?.SelectedText ?? ""; set { if (Box != null) Box.SelectedText = value; } }
        public void Select(int start, int length) => Box?.Select(start, length);
        public void DeselectAll() => Box?.DeselectAll();
        public void Copy() => Box?.Copy();
        public void Paste() => Box?.Paste();
        TextBoxBase Box => Inner as TextBoxBase;

        /// <summary>Typed text becomes the value, in the type the value had (numbers, dates), else a string.</summary>
        protected object FromText(string text)
        {
            var old = EditValue;
            if (text.Length == 0 && old != null && !(old is string)) return null;
            try
            {
                if (old is IConvertible && !(old is string) && !(old is bool))
                    return Convert.ChangeType(text, old.GetType(), CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            return text;
        }

        protected override void ShowValue(object value)
        {
            if (Inner is TextBox box) box.Text = value == null ? "" : value is string s ? s : Properties.GetDisplayText(value);
            else base.ShowValue(value);
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Inner is TextBox box)
            {
                box.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0, which DevExpress takes as no limit, becomes the TextBox
                // default of 32767 characters here. Properties.Mask is never applied to typed text
                // either, while DevExpress restricts and formats input through the mask.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.PasswordChar = Properties.PasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
            }
        }
    }

    /// <summary>A text box with buttons beside it that raise ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel rightButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        readonly FlowLayoutPanel leftButtons = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(rightButtons);
            Controls.Add(leftButtons);
        }

        /// <summary>An editor whose settings list no button gets the default one.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            if (Properties.Buttons.Count == 0 && !Properties.Initialized && DefaultButton() is EditorButton button) Properties.Buttons.Add(button);
            base.OnHandleCreated(e);
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected virtual EditorButton DefaultButton() => new EditorButton();

        /// <summary>Buttons of these kinds are drawn by the inner control itself (a drop-down arrow).</summary>
        protected virtual bool OwnsButton(EditorButton button) => false;

        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            // Both events fire together on the one click here, ButtonPressed first. DevExpress
            // raises ButtonPressed when the button goes down and ButtonClick only once it has been
            // clicked.
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            ButtonClick?.Invoke(this, e);
            OnButtonClick(button);
        }

        protected virtual void OnButtonClick(EditorButton button) { }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            if (Inner is TextBox box)
            {
                box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
                box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            }
            rightButtons.Controls.Clear();
            leftButtons.Controls.Clear();
            foreach (var editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible || OwnsButton(editorButton)) continue;
                var button = new Button
                {
                    Text = editorButton.Face,
                    Enabled = editorButton.Enabled,
                    AutoSize = true,
                    AutoSizeMode = AutoSizeMode.GrowAndShrink,
                    MinimumSize = new Size(editorButton.Width > 0 ? editorButton.Width : 20, 0),
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    Dock = DockStyle.Fill,
                    Tag = editorButton,
                    TabStop = false,
                };
                string tip = editorButton.ToolTip ?? editorButton.Caption;
                if (!string.IsNullOrEmpty(tip)) new ToolTip().SetToolTip(button, tip);
                button.Click += (s, e) => PerformClick(editorButton);
                (editorButton.IsLeft ? leftButtons : rightButtons).Controls.Add(button);
            }
            if (Properties.TextEditStyle == TextEditStyles.HideTextEditor && Inner is TextBox)
            {
                rightButtons.Dock = DockStyle.Fill;
                rightButtons.FlowDirection = FlowDirection.LeftToRight;
            }
        }
    }

    /// <summary>A combo box listing Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public ComboBoxEdit()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDown;
            Combo.TextChanged += (s, e) => { if (Combo.SelectedIndex < 0) InnerChanged(Combo.Text); };
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Combo.SelectedIndex >= 0) InnerChanged(ItemValue(Combo.SelectedItem));
                Properties.RaiseSelectedIndexChanged(this);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            };
            Combo.DropDown += (s, e) => { Properties.RaiseQueryPopUp(this); QueryPopUp?.Invoke(this, new CancelEventArgs()); };
            Combo.KeyPress += (s, e) => { if (Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true; };
        }

        protected ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner() => new ComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected override bool OwnsButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CancelEventHandler QueryPopUp;

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set => Combo.SelectedIndex = value;
        }

        public object SelectedItem
        {
            get => Combo.SelectedItem;
            set => EditValue = ItemValue(value);
        }

        protected virtual object ItemValue(object item) => item;
        protected virtual IEnumerable ListItems => Properties.Items;

        protected override void ShowValue(object value)
        {
            int index = -1, i = 0;
            foreach (var item in Combo.Items)
            {
                if (Equals(ItemValue(item), value)) { index = i; break; }
                i++;
            }
            Combo.SelectedIndex = index;
            if (index < 0) Combo.Text = Properties.GetDisplayText(value);
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Quietly(() =>
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var item in ListItems) Combo.Items.Add(item);
                Combo.Sorted = Properties.Sorted;
                Combo.EndUpdate();
                ShowValue(EditValue);
            });
        }
    }

    /// <summary>A row of a lookup's data source, shown by its DisplayMember.</summary>
    internal class LookUpRow
    {
        public LookUpRow(object row, string text) { Row = row; Text = text; }
        public object Row { get; }
        public string Text { get; }
        public override string ToString() => Text;
    }

    /// <summary>A drop-down list of DataSource's rows shown by DisplayMember; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEditBase : ButtonEdit
    {
        protected override EditorButton DefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public LookUpEditBase()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += (s, e) =>
            {
                var row = (Combo.SelectedItem as LookUpRow)?.Row;
                InnerChanged(row == null ? null : ListHelper.GetValue(row, Properties.ValueMember));
            };
            Combo.DropDown += (s, e) =>
            {
                if (opening) return;
                bool empty = Combo.Items.Count == 0;
                Properties.RaiseQueryPopUp(this);
                Popup?.Invoke(this, EventArgs.Empty);
                // The combo opens no list while it is empty: rows that the Popup handlers brought are shown now.
                if (empty && Combo.Items.Count > 0) { opening = true; Combo.DroppedDown = true; opening = false; }
            };
        }

        bool opening;
        public event EventHandler Popup;
        protected ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner() => new ComboBox();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override bool OwnsButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        public object GetSelectedDataRow() => (Combo.SelectedItem as LookUpRow)?.Row;
        public override string Text { get => Combo.Text; set => base.Text = value; }

        protected override void ShowValue(object value)
        {
            int index = -1;
            for (int i = 0; i < Combo.Items.Count; i++)
                if (RepositoryItemLookUpEditBase.ValueEquals(ListHelper.GetValue(((LookUpRow)Combo.Items[i]).Row, Properties.ValueMember), value)) { index = i; break; }
            Combo.SelectedIndex = index;
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Quietly(() =>
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                // Each row appears only as its DisplayMember text in a plain list. DevExpress's
                // LookUpEdit can show several columns of the row, and GridLookUpEdit shows the
                // rows in a whole grid.
                foreach (var row in Properties.Rows)
                    Combo.Items.Add(new LookUpRow(row, Convert.ToString(ListHelper.GetValue(row, Properties.DisplayMember))));
                Combo.EndUpdate();
                Combo.Enabled = !Properties.ReadOnly;
                ShowValue(EditValue);
            });
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
    }

    /// <summary>A text box listing the checked items; its button drops down a checked list of Properties.Items.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public CheckedComboBoxEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public event CancelEventHandler QueryPopUp;

        public void CheckAll() => SetChecked(Properties.Items.Select(i => i.Value));
        public void SetEditValue(object value) => EditValue = value;

        string CheckedValues() => string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));

        void SetChecked(IEnumerable<object> values)
        {
            var keys = new HashSet<string>(values.Select(v => Convert.ToString(v)));
            foreach (var item in Properties.Items) item.CheckState = keys.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            EditValue = CheckedValues();
        }

        protected override void ShowValue(object value)
        {
            var keys = new HashSet<string>(Convert.ToString(value).Split(Properties.SeparatorChar).Select(v => v.Trim()));
            foreach (var item in Properties.Items) item.CheckState = keys.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
            Inner.Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        protected override void OnButtonClick(EditorButton button) => OnShowPopup();

        protected override void OnShowPopup()
        {
            var cancel = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this);
            QueryPopUp?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            // The drop-down lists only the items, and closing it always keeps the ticks.
            // DevExpress's CheckedComboBoxEdit also shows a Select All entry and OK and Cancel
            // buttons by default, and Cancel discards the changes.
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = 150, BorderStyle = BorderStyle.None };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            var host = new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Closed += (s, e) =>
            {
                for (int i = 0; i < list.Items.Count; i++)
                    ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
                EditValue = CheckedValues();
                Properties.RaiseModified(this);
            };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A date picker; EditValue is a DateTime, or null while its box is unticked.</summary>
    public class DateEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => new EditorButton(ButtonPredefines.Combo);
        public DateEdit()
        {
            Picker.ShowCheckBox = true;
            Picker.Checked = false;
            Picker.Format = DateTimePickerFormat.Short;
            Picker.ValueChanged += (s, e) => InnerChanged(Picker.Checked ? (object)Picker.Value : null);
        }

        DateTimePicker Picker => (DateTimePicker)Inner;
        protected override Control CreateInner() => new DateTimePicker();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        protected override bool OwnsButton(EditorButton button) => button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override string Text
        {
            get => EditValue is DateTime d ? d.ToString(Picker.CustomFormat ?? "d") : "";
            set => EditValue = DateTime.TryParse(value, out var d) ? (object)d : null;
        }

        protected override void ShowValue(object value)
        {
            if (value is string s && DateTime.TryParse(s, out var parsed)) value = parsed;
            if (value is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate)
            {
                Picker.Value = d;
                Picker.Checked = true;
            }
            else Picker.Checked = false;
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            string mask = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(mask) || mask.Length == 1)
            {
                var f = CultureInfo.CurrentCulture.DateTimeFormat;
                // Of the one-letter patterns only g, G, t and T are told apart, and each of them
                // takes the short time. D, f and any other letter show as the short date.
                // DevExpress formats them by their standard .NET meaning: D as the long date, G
                // with the long time, T as the long time.
                mask = mask == "g" || mask == "G" ? f.ShortDatePattern + " " + f.ShortTimePattern : mask == "t" || mask == "T" ? f.ShortTimePattern : f.ShortDatePattern;
            }
            Picker.Format = DateTimePickerFormat.Custom;
            Picker.CustomFormat = mask;
            Picker.Enabled = !Properties.ReadOnly;
        }
    }

    /// <summary>A number box; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => null;
        public SpinEdit()
        {
            Spin.Minimum = decimal.MinValue;
            Spin.Maximum = decimal.MaxValue;
            Spin.ValueChanged += (s, e) => InnerChanged(Spin.Value);
        }

        NumericUpDown Spin => (NumericUpDown)Inner;
        protected override Control CreateInner() => new NumericUpDown();
        // Reading Value commits the number being typed (through ValueChanged), so the binding takes it, not the one before.
        protected override void OnValidating(CancelEventArgs e) { _ = Spin.Value; base.OnValidating(e); }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        public decimal Value
        {
            get => EditValue == null ? 0 : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        protected override void ShowValue(object value)
        {
            decimal d = 0;
            if (value != null && !(value is string s && s.Length == 0)) d = Convert.ToDecimal(value);
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, d));
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            Spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            Spin.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            Spin.Increment = Properties.Increment;
            string format = Properties.DisplayFormat.FormatString ?? "";
            int places = 0;
            if (Properties.IsFloatValue)
            {
                int dot = format.IndexOf('.');
                places = dot >= 0 ? format.Length - dot - 1 : format.Length > 1 && char.IsDigit(format[format.Length - 1]) ? format[format.Length - 1] - '0' : 2;
            }
            Spin.DecimalPlaces = Math.Max(0, Math.Min(places, 10));
            Spin.ThousandsSeparator = format.StartsWith("n", StringComparison.OrdinalIgnoreCase);
            Spin.ReadOnly = Properties.ReadOnly;
            Spin.Increment = Properties.ReadOnly ? 0 : Properties.Increment;
        }
    }

    /// <summary>A time span box; EditValue is a TimeSpan typed as h:mm:ss.</summary>
    public class TimeSpanEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => null;
        public TimeSpanEdit()
        {
            ((TextBox)Inner).TextChanged += (s, e) => { if (TimeSpan.TryParse(Inner.Text, out var t)) InnerChanged(t); };
        }

        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeSpanEdit();
        public TimeSpan TimeSpan { get => EditValue is TimeSpan t ? t : TimeSpan.Zero; set => EditValue = value; }
        protected override void ShowValue(object value) => Inner.Text = value is TimeSpan t ? t.ToString(Properties.AllowEditSeconds ? @"hh\:mm\:ss" : @"hh\:mm") : "";
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            var box = (TextBox)Inner;
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public string[] Lines { get => ((TextBox)Inner).Lines; set => EditValue = string.Join(Environment.NewLine, value); }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            var box = (TextBox)Inner;
            box.ScrollBars = Properties.ScrollBars;
            box.WordWrap = Properties.WordWrap;
        }
    }

    public class BaseCheckEdit : BaseEdit { }

    /// <summary>A check box; EditValue is a bool (null until set).</summary>
    public class CheckEdit : BaseCheckEdit
    {
        public CheckEdit()
        {
            Box.CheckedChanged += (s, e) =>
            {
                InnerChanged(Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckStateChanged?.Invoke(this, EventArgs.Empty);
            };
            Box.Enter += (s, e) => OnEnter(e);
        }

        CheckBox Box => (CheckBox)Inner;
        protected override Control CreateInner() => new CheckBox();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get => Box.Checked;
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Box.CheckState;
            set => EditValue = value == CheckState.Indeterminate ? Properties.ValueGrayed : value == CheckState.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void ShowValue(object value)
        {
            if (value is string s && bool.TryParse(s, out var b)) value = b;
            Box.CheckState = value != null && Equals(value, Properties.ValueChecked) || value is bool v && v ? CheckState.Checked
                : value == null && Properties.ValueGrayed == null && Properties.NullStyle == StyleIndeterminate.Grayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>A picture box; EditValue is an Image or its bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        PictureBox Box => (PictureBox)Inner;
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public Image Image { get => Box.Image; set => EditValue = value; }

        protected override void ShowValue(object value)
        {
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { value = Image.FromStream(new System.IO.MemoryStream(bytes)); }
                catch (ArgumentException) { value = null; }
            }
            Box.Image = value as Image;
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        TableLayoutPanel Panel => (TableLayoutPanel)Inner;
        protected override Control CreateInner() => new TableLayoutPanel();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void ShowValue(object value)
        {
            foreach (RadioButton button in Panel.Controls) button.Checked = Equals(((RadioGroupItem)button.Tag).Value, value);
        }

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Panel.Controls.Clear();
            int count = Properties.Items.Count;
            Panel.ColumnCount = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            Panel.RowCount = (count + Panel.ColumnCount - 1) / Math.Max(1, Panel.ColumnCount);
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true };
                button.CheckedChanged += (s, e) =>
                {
                    if (!button.Checked || Equals(item.Value, EditValue)) return;
                    InnerChanged(item.Value);
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                };
                Panel.Controls.Add(button);
            }
            ShowValue(EditValue);
        }
    }

    /// <summary>A colour swatch that opens a colour dialog; EditValue is a Color.</summary>
    public class ColorEdit : ButtonEdit
    {
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }

        protected override void ShowValue(object value)
        {
            Inner.BackColor = value is Color c && !c.IsEmpty ? c : SystemColors.Window;
            Inner.Text = value is Color k ? k.Name : "";
        }

        protected override void OnButtonClick(EditorButton button)
        {
            // A click opens the standard Windows colour dialog in this stub. DevExpress's
            // ColorEdit drops down its own palette of colours instead.
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) EditValue = dialog.Color;
        }
    }

    /// <summary>A list of installed font names; EditValue is the chosen name.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public new RepositoryItemFontEdit Properties => (RepositoryItemFontEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemFontEdit();
        protected override IEnumerable ListItems => FontFamily.Families.Select(f => f.Name);
    }

    /// <summary>An editor whose button drops down the PopupContainerControl set in Properties.PopupControl.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        protected override EditorButton DefaultButton() => new EditorButton(ButtonPredefines.Combo);
        ToolStripDropDown drop;

        public PopupContainerEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public event EventHandler Popup;
        public event EventHandler Closed;
        public bool IsPopupOpen => drop != null && drop.Visible;
        protected override void OnButtonClick(EditorButton button) => OnShowPopup();

        protected override void OnShowPopup()
        {
            var control = Properties.PopupControl;
            if (control == null) return;
            Properties.RaiseQueryPopUp(this);
            control.Visible = true;
            drop = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = Properties.CloseOnOuterMouseClick };
            drop.Items.Add(new ToolStripControlHost(control) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = control.Size });
            drop.Closed += (s, e) => Closed?.Invoke(this, EventArgs.Empty);
            drop.Show(this, new Point(0, Height));
            Popup?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClosePopup() => drop?.Close();
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class ProgressBarControl : BaseEdit
    {
        ProgressBar Bar => (ProgressBar)Inner;
        protected override Control CreateInner() => new ProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void Increment(int value) => Position += value;

        protected override void ShowValue(object value) => Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value == null ? 0 : Convert.ToInt32(value)));

        internal override void PropertiesChanged()
        {
            base.PropertiesChanged();
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }
    }
}
