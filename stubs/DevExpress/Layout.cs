// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraLayout —
// a panel that shows each item's control with its caption beside it, at the designer's positions
// or, for items added in code, one under another; layouts are saved and restored as XML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public System.Drawing.Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLoadButton { get; set; } = true;
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
        public bool ShowUndoButton { get; set; } = true;
        public bool ShowRedoButton { get; set; } = true;
    }

    public class OptionsItemText
    {
        /// <summary>
        /// The layout below ignores this value and always keeps a fixed gap of four pixels between
        /// caption and control, whereas DevExpress spaces them by it.
        /// </summary>
        public int TextToControlDistance { get; set; } = 5;
    }

    public class BaseLayoutItem : IDisposable, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public object Tag { get; set; }
        public void Dispose() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; layout?.Controls.Add(control); }
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl Owner;
        public ItemList<BaseLayoutItem> Items { get; } = new ItemList<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Only stored, like Spacing and EnableIndentsWithoutBorders: groups are never drawn here,
        /// so no border or caption appears, unlike DevExpress, which draws a visible group's frame
        /// and caption.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Spacing { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = AddItem();
            item.Text = text;
            item.Control = control;
            return item;
        }

        internal IEnumerable<LayoutControlItem> AllItems() =>
            Items.OfType<LayoutControlItem>().Concat(Items.OfType<LayoutControlGroup>().SelectMany(g => g.AllItems()));
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>A panel laying out its items' controls with their captions.</summary>
    public class LayoutControl : Panel, System.ComponentModel.ISupportInitialize, XtraEditors.IStyleController
    {
        const int Gap = 4, CaptionWidth = 130, RowHeight = 24;
        readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        XElement defaultLayout;
        LayoutControlGroup root;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup();
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                root.Owner = this;
                root.Items.Changed = PerformLayout;
            }
        }

        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void BeginInit() { }
        public void EndInit() => PerformLayout();
        /// <summary>
        /// Resizes nothing and only runs the layout again, whereas DevExpress's BestFit resizes the
        /// items to fit their contents.
        /// </summary>
        public void BestFit() => PerformLayout();

        /// <summary>Places each item's control, and a caption label to its left; items added in code go one under another.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            int nextTop = Gap;
            foreach (var item in root.AllItems())
                if (item.Size != Size.Empty) nextTop = Math.Max(nextTop, item.Location.Y + item.Size.Height + Gap);
            foreach (var item in root.AllItems())
            {
                if (item.Control == null) continue;
                if (item.Control.Parent != this) Controls.Add(item.Control);
                bool placed = item.Size != Size.Empty;
                int captionWidth = !item.TextVisible || string.IsNullOrEmpty(item.Text) ? 0 : placed && item.TextSize.Width > 0 ? item.TextSize.Width : CaptionWidth;
                if (!placed)
                {
                    item.Location = new Point(Gap, nextTop);
                    item.Size = new Size(Math.Max(ClientSize.Width - 2 * Gap, CaptionWidth + 50), Math.Max(item.Control.Height, RowHeight));
                    nextTop += item.Size.Height + Gap;
                    item.Control.SetBounds(item.Location.X + captionWidth + Gap, item.Location.Y, item.Size.Width - captionWidth - Gap, item.Control.Height);
                }
                if (captionWidth == 0) continue;
                if (!captions.TryGetValue(item, out var label))
                {
                    label = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                    captions[item] = label;
                    Controls.Add(label);
                }
                label.Text = item.Text;
                label.SetBounds(item.Location.X, item.Location.Y, captionWidth, Math.Min(item.Size.Height, RowHeight));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || !AllowCustomization) return;
            var menu = new DXPopupMenu();
            // The item gets no click handler, so choosing it opens nothing, whereas DevExpress
            // opens its layout customization form from this item.
            menu.Items.Add(new DXMenuItem(Localization.LayoutLocalizer.Active.GetLocalizedString(Localization.LayoutStringId.CustomizeText)));
            var args = new PopupMenuShowingEventArgs(menu);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow) menu.ToContextMenu().Show(this, e.Location);
        }

        XElement Layout() => new XElement("Layout", root.AllItems().Select(i => new XElement("Item",
            new XAttribute("Name", i.Name ?? ""), new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y),
            new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height))));

        void Apply(XElement layout)
        {
            foreach (var saved in layout.Elements("Item"))
            {
                var item = root.AllItems().FirstOrDefault(i => i.Name == (string)saved.Attribute("Name"));
                if (item == null) continue;
                item.Location = new Point((int)saved.Attribute("X"), (int)saved.Attribute("Y"));
                item.Size = new Size((int)saved.Attribute("Width"), (int)saved.Attribute("Height"));
                item.Control?.SetBounds(item.Location.X + (captions.ContainsKey(item) ? captions[item].Width + Gap : 0), item.Location.Y, item.Size.Width, item.Control.Height);
            }
            PerformLayout();
        }

        /// <summary>
        /// Writes only each control item's name, position and size in this stub's own XML form, not
        /// the suite's layout format with its groups and other properties.
        /// </summary>
        public void SaveLayoutToStream(Stream stream) => Layout().Save(stream);

        /// <summary>Reads a layout SaveLayoutToStream wrote; a layout in another form is left unused.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            try
            {
                var layout = XElement.Load(stream);
                if (layout.Name == "Layout") Apply(layout);
            }
            catch (System.Xml.XmlException) { }
        }

        public void SetDefaultLayout() => defaultLayout = Layout();
        public void RestoreDefaultLayout() { if (defaultLayout != null) Apply(defaultLayout); }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout.Localization
{
    public enum LayoutStringId { CustomizeText }

    public class LayoutLocalizer
    {
        public static LayoutLocalizer Active { get; } = new LayoutLocalizer();
        /// <summary>
        /// Gives this fixed English text for any id and culture, where DevExpress's active
        /// localizer can give translated text.
        /// </summary>
        public string GetLocalizedString(LayoutStringId id) => "Customize Layout";
    }
}
