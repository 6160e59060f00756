// Stand-in for the DevExpress WinForms suite (not served by any registry): forms, containers,
// labels, buttons, lists and message boxes of DevExpress.XtraEditors on their Windows Forms equivalents.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum DropDownArrowStyle { Default, Show, SplitButton, Hide }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        /// <summary>
        /// Image is only stored here and never reaches the form, while in DevExpress setting
        /// IconOptions.Image changes the form's icon.
        /// </summary>
        public Image Image { get; set; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Font = WindowsFormsSettings.DefaultFont ?? Font;
        }

        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : Panel, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A captioned group box.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ShowCaption and CaptionLocation are only stored in this stub, so the box always shows
        /// its Text at the top, while in DevExpress setting ShowCaption to false hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public Locations CaptionLocation { get; set; }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        readonly ToolTip toolTip = new ToolTip();
        string tip;

        public string ToolTip
        {
            get => tip;
            set { tip = value; toolTip.SetToolTip(this, value); }
        }

        public Size CalcBestSize() => GetPreferredSize(new Size(AutoSizeMode == LabelAutoSizeMode.Vertical ? Width : 0, 0));

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed = () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        /// <summary>A label that sizes vertically keeps its width and grows to hold its wrapped text.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = Math.Max(Height, CalcBestSize().Height);
        }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        internal Action Changed;
        public new Image Image { get => base.Image; set { base.Image = value; Changed?.Invoke(); } }
    }

    public class BaseButton : Button
    {
        public BaseButton() { Appearance.Changed = () => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Size CalcBestSize() => GetPreferredSize(Size.Empty);
        public Size CalcBestSize(int width) => GetPreferredSize(new Size(width, 0));
    }

    public class SimpleButton : BaseButton
    {
        readonly ToolTip toolTip = new ToolTip();
        string tip;

        public SimpleButton()
        {
            ImageOptions.Changed = () => { base.Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; };
        }

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }

        public string ToolTip
        {
            get => tip;
            set { tip = value; toolTip.SetToolTip(this, value); }
        }
    }

    /// <summary>A button that also drops down its DropDownControl (a popup menu): from its arrow, or from the whole button when the arrow is hidden.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;

        bool WholeButtonDropsDown => ActAsDropDown || DropDownArrowStyle == DropDownArrowStyle.Hide;

        protected override void OnClick(EventArgs e)
        {
            var point = PointToClient(Cursor.Position);
            if (DropDownControl != null && (WholeButtonDropsDown || point.X > Width - 16))
            {
                ArrowButtonClick?.Invoke(this, EventArgs.Empty);
                ShowDropDown();
            }
            else base.OnClick(e);
        }

        public void ShowDropDown()
        {
            var at = PointToScreen(new Point(0, Height));
            if (DropDownControl is XtraBars.PopupMenu menu) menu.ShowPopup(at);
            else if (DropDownControl is DXPopupMenu dx) dx.ToContextMenu().Show(at);
            else if (DropDownControl is ContextMenuStrip strip) strip.Show(at);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl != null && !WholeButtonDropsDown)
            {
                int x = Width - 12, y = Height / 2 - 1;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
            }
        }
    }

    /// <summary>A toggle button.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;

        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; } = true;
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckButton>())
                        if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Checked || AllowAllUnchecked) Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : XtraScrollableControl
    {
        public SplitGroupPanel() { AutoScroll = false; }
        public bool ShowCaption { get; set; }
    }

    /// <summary>Two panels with a movable splitter between them.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        const int SplitterWidth = 5;
        int splitterPosition = 100;
        bool horizontal = true, dragging;
        SplitPanelVisibility panelVisibility;

        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        public SplitCollapsePanel CollapsePanel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// Collapsed is only stored in this stub, so nothing collapses, while in DevExpress setting
        /// it hides the panel named by CollapsePanel.
        /// </summary>
        public bool Collapsed { get; set; }
        public bool Horizontal { get => horizontal; set { horizontal = value; PerformLayout(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; PerformLayout(); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int total = horizontal ? ClientSize.Width : ClientSize.Height;
            int first = FixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterWidth : splitterPosition;
            first = Math.Max(0, Math.Min(first, total - SplitterWidth));
            if (panelVisibility == SplitPanelVisibility.Panel1) first = total;
            if (panelVisibility == SplitPanelVisibility.Panel2) first = -SplitterWidth;
            int second = first + SplitterWidth;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (horizontal)
            {
                Panel1.SetBounds(0, 0, Math.Max(0, first), ClientSize.Height);
                Panel2.SetBounds(second, 0, Math.Max(0, total - second), ClientSize.Height);
            }
            else
            {
                Panel1.SetBounds(0, 0, ClientSize.Width, Math.Max(0, first));
                Panel2.SetBounds(0, second, ClientSize.Width, Math.Max(0, total - second));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) { dragging = true; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { dragging = false; base.OnMouseUp(e); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (dragging)
            {
                int at = horizontal ? e.X : e.Y, total = horizontal ? ClientSize.Width : ClientSize.Height;
                SplitterPosition = FixedPanel == SplitFixedPanel.Panel2 ? total - at - SplitterWidth : at;
            }
            base.OnMouseMove(e);
        }
    }

    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ListBoxControl : BaseListBoxControl { }

    /// <summary>A checked list whose items carry their Value and CheckState.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items.Changed = Refill;
            base.ItemCheck += (s, e) =>
            {
                if (e.Index < Items.Count) Items[e.Index].CheckState = e.NewValue;
                // By this point the item's CheckState is already stored, and nothing is read back
                // from the handler. In DevExpress, ItemChecking is raised before the change and
                // can cancel it.
                ItemChecking?.Invoke(this, new XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
                ItemCheck?.Invoke(this, new XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
        }

        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public new event XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event XtraEditors.Controls.ItemCheckEventHandler ItemChecking;

        void Refill()
        {
            base.Items.Clear();
            foreach (var item in Items) base.Items.Add(item, item.CheckState);
        }

        public void CheckAll() { foreach (var item in Items) item.CheckState = CheckState.Checked; Refill(); }
        public void UnCheckAll() { foreach (var item in Items) item.CheckState = CheckState.Unchecked; Refill(); }
    }

    /// <summary>A search box.</summary>
    public class SearchControl : TextBox
    {
        /// <summary>
        /// Client is only stored in this stub and nothing is filtered, while in DevExpress the
        /// search text filters the Client control.
        /// </summary>
        public object Client { get; set; }
        public RepositoryItemButtonEdit Properties { get; } = new RepositoryItemButtonEdit();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every overload goes straight to the Windows Forms MessageBox, so the dialog is the
        /// system one and not the skinned DevExpress message box.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; }
        /// <summary>
        /// The body is empty in this stub, so the process is not made DPI-aware as DevExpress's
        /// SetDPIAware makes it.
        /// </summary>
        public static void SetDPIAware() { }
    }
}
