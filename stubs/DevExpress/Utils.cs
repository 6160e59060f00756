// Stand-in for the DevExpress WinForms suite (not served by any registry): the DevExpress.Utils
// helpers that the project's screens use — appearances, shortcuts, tool tips, menu items, image options.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum Locations { Default, Left, Top, Right, Bottom }

    public interface IBatchUpdateable
    {
        void BeginUpdate();
        void EndUpdate();
    }

    /// <summary>A format applied to a displayed value (editor DisplayFormat/EditFormat, column DisplayFormat).</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return Convert.ToString(value);
        }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font that a control or a grid part is drawn with.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        Font font;
        FontStyle fontStyleDelta;
        internal Action Changed;

        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; Changed?.Invoke(); } }
        /// <summary>
        /// BorderColor and GradientMode are not applied by ApplyTo in this stub, whereas DevExpress
        /// paints borders and gradients from them.
        /// </summary>
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        /// <summary>
        /// Not applied here: WordWrap has no effect on how text is drawn in this stub.
        /// </summary>
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Applies the set colours and font style to a Windows Forms cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (Font != null) style.Font = Font;
            else if (FontStyleDelta != FontStyle.Regular && baseFont != null) style.Font = new Font(baseFont, baseFont.Style | FontStyleDelta);
        }

        /// <summary>Applies the set colours and font style to a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (Font != null) control.Font = Font;
            else if (FontStyleDelta != FontStyle.Regular) control.Font = new Font(control.Font, control.Font.Style | FontStyleDelta);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageUri
    {
        public string Uri { get; set; }
    }

    /// <summary>Image settings of buttons and items; the suite's built-in icons are not shipped, so only a set Image shows.</summary>
    public class ImageOptions
    {
        public ImageUri ImageUri { get; } = new ImageUri();
        public Size SvgImageSize { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool EnableTransparency { get; set; }
        public bool HasImageUriImage => Image != null && !string.IsNullOrEmpty(ImageUri.Uri);
    }

    public class ToolTipItemBase { public string Text { get; set; } }
    public class ToolTipItem : ToolTipItemBase { public int LeftIndent { get; set; } }
    public class ToolTipTitleItem : ToolTipItemBase { }

    public class SuperToolTip
    {
        public List<ToolTipItemBase> Items { get; } = new List<ToolTipItemBase>();
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        internal ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips through a Windows Forms ToolTip, letting BeforeShow change the text first.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Rounded, ShowBeak and ToolTipType are stored only. The Windows Forms ToolTip always
        /// draws its standard tip, whereas DevExpress changes the tip's shape and kind from these
        /// settings.
        /// </summary>
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetTitle(Control control, string title) => titles[control] = title;
        /// <summary>
        /// Empty in this stub, so no icon is shown, whereas DevExpress shows the chosen icon in the
        /// tip.
        /// </summary>
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }

        public void SetToolTip(Control control, string text)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = text, SelectedControl = control, Title = titles.TryGetValue(control, out var t) ? t : null };
            BeforeShow?.Invoke(this, e);
            toolTip.SetToolTip(control, string.IsNullOrEmpty(e.Title) ? e.ToolTip : e.Title + Environment.NewLine + e.ToolTip);
        }

        /// <summary>Asks GetActiveObjectInfo what is under the pointer and shows its tip.</summary>
        internal void ShowFor(Control control, Point position)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null) toolTip.Hide(control);
            else if (toolTip.GetToolTip(control) != e.Info.Text) { toolTip.SetToolTip(control, e.Info.Text); }
        }
    }

    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils
{
    public class StringFormatInfo
    {
        public StringFormatInfo(StringFormat format) { Format = format; }
        public StringFormat Format { get; }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        /// <summary>The suite's icon library is not shipped: no image is found.</summary>
        public Utils.Svg.SvgImage GetSvgImage(string uri) => null;
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A context-menu item; shown through a Windows Forms menu item.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { ImageOptions.Image = image; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event EventHandler Click;

        internal virtual ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => Click?.Invoke(this, EventArgs.Empty);
            return item;
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();

        /// <summary>
        /// BeginGroup of nested items is ignored here, so no separator appears inside submenus,
        /// whereas DevExpress draws one above such an item.
        /// </summary>
        internal override ToolStripItem ToToolStripItem()
        {
            var item = (ToolStripMenuItem)base.ToToolStripItem();
            foreach (var child in Items) item.DropDownItems.Add(child.ToToolStripItem());
            return item;
        }
    }

    /// <summary>Items of a popup menu that a grid or editor shows.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        internal ContextMenuStrip ToContextMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (var child in Items)
            {
                if (child.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(child.ToToolStripItem());
            }
            return menu;
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>A Graphics wrapper handed to custom-draw handlers.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// Returns a new, uncached brush on each call, and GetPen a new pen, whereas the DevExpress
        /// GraphicsCache reuses brushes and pens for the same colour.
        /// </summary>
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Pen GetPen(Color color) => new Pen(color);
        public void DrawLine(Pen pen, PointF from, PointF to) => Graphics.DrawLine(pen, from, to);
        public void DrawString(string text, Font font, Brush brush, RectangleF bounds, StringFormatInfo format) => Graphics.DrawString(text, font, brush, bounds, format.Format);
    }
}
