// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraBars —
// bar items, popup menus and the ribbon, shown as Windows Forms tool strips and menus whose items
// raise ItemClick; docking panels and alerts as plain panels and windows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarItemImageOptions : ImageOptions { }

    /// <summary>A command; each place it is linked to shows it as a tool strip item that raises ItemClick.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> shownAs = new List<ToolStripItem>();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public int LargeWidth { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => caption;
            set { caption = value; Update(i => i.Text = value); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; Update(i => i.Enabled = value); }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Update(i => i.Visible = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing); }
        }

        protected void Update(Action<ToolStripItem> change) => shownAs.ForEach(change);

        public void PerformClick() => OnClick(null);

        protected virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        /// <summary>Shows this item in a tool strip (inMenu false) or a drop-down menu.</summary>
        internal ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var item = Create(link, inMenu);
            item.Text = Caption;
            item.Image = ImageOptions.Image;
            item.Enabled = enabled;
            item.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            item.ToolTipText = SuperTip?.ToString() ?? Hint;
            if (Alignment == BarItemLinkAlignment.Right) item.Alignment = ToolStripItemAlignment.Right;
            if (item is ToolStripMenuItem menuItem && ItemShortcut != null) menuItem.ShortcutKeys = ItemShortcut.Key;
            shownAs.Add(item);
            return item;
        }

        protected virtual ToolStripItem Create(BarItemLink link, bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (s, e) => OnClick(link);
            return item;
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// GroupIndex is only stored here, so check buttons that share a group do not release one
        /// another; in DevExpress, pressing one button of a group releases the others.
        /// </summary>
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler DownChanged;

        public bool Down
        {
            get => down;
            set
            {
                if (down == value) return;
                down = value;
                Update(i => { if (i is ToolStripButton b) b.Checked = value; else if (i is ToolStripMenuItem m) m.Checked = value; });
                DownChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !Down;
            if (ActAsDropDown && DropDownControl is PopupMenu menu) menu.ShowPopup(Cursor.Position);
            base.OnClick(link);
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update(i => { if (i is ToolStripButton b) b.Checked = value; else if (i is ToolStripMenuItem m) m.Checked = value; });
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        protected override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem Create(BarItemLink link, bool inMenu) => new ToolStripLabel();
    }

    /// <summary>An item whose links open as a drop-down menu.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo.Added = info => ItemLinks.Add(info.Item, info.BeginGroup);
        }

        public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var item in items) AddItem(item); }

        protected override ToolStripItem Create(BarItemLink link, bool inMenu)
        {
            var item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.DropDownOpening += (s, e) =>
            {
                OnClick(link);
                item.DropDownItems.Clear();
                item.DropDownItems.AddRange(ItemLinks.CreateMenuItems().ToArray());
            };
            item.DropDownItems.Add(new ToolStripMenuItem());
            return item;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : ItemList<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item) { BeginGroup = beginGroup };
            Add(link);
            return link;
        }

        public void Remove(BarItem item)
        {
            foreach (var link in this.Where(l => l.Item == item).ToList()) Remove(link);
        }

        internal IEnumerable<ToolStripItem> CreateMenuItems()
        {
            foreach (var link in this)
            {
                if (link.BeginGroup) yield return new ToolStripSeparator();
                yield return link.Item.CreateToolStripItem(link, true);
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
        public ItemList<BarDockControl> DockControls { get; } = new ItemList<BarDockControl>();
        public int MaxItemId { get; set; }
        /// <summary>
        /// These three do nothing here, and Items never becomes a shown toolbar, whereas
        /// DevExpress's BarManager uses the init pair to defer its setup and ForceInitialize to
        /// complete it at once.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu() { LinksPersistInfo.Added = info => ItemLinks.Add(info.Item, info.BeginGroup); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public ItemList<LinkPersistInfo> LinksPersistInfo { get; } = new ItemList<LinkPersistInfo>();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var item in items) AddItem(item); }

        public void ShowPopup(Point screenPoint)
        {
            var cancel = new CancelEventArgs();
            BeforePopup?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(ItemLinks.CreateMenuItems().ToArray());
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
    }

    /// <summary>A gallery in the ribbon: its items side by side, the checked one pressed; a click raises GalleryItemClick.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public Ribbon.Gallery.InRibbonGallery Gallery { get; } = new Ribbon.Gallery.InRibbonGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;

        protected override ToolStripItem Create(BarItemLink link, bool inMenu)
        {
            var items = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None };
            foreach (var galleryItem in Gallery.Items)
            {
                var button = new ToolStripButton(galleryItem.Caption) { Checked = galleryItem.Checked };
                button.Click += (s, e) =>
                {
                    foreach (ToolStripButton other in items.Items) other.Checked = other == button;
                    GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(galleryItem));
                };
                items.Items.Add(button);
            }
            return new ToolStripControlHost(items) { AutoSize = false, Size = items.PreferredSize };
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    using DevExpress.LookAndFeel;

    public static class SkinHelper
    {
        /// <summary>Fills the gallery with the skins UserLookAndFeel takes, the one in use checked; a click on one puts it in use.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            foreach (SkinStyle style in Enum.GetValues(typeof(SkinStyle)))
            {
                var look = new UserLookAndFeel();
                look.SetSkinStyle(style);
                galleryItem.Gallery.Items.Add(new GalleryItem { Caption = look.SkinName + (look.CompactUIModeForced ? " Compact" : ""), Tag = look.SkinName, ForcesCompactUI = look.CompactUIModeForced });
            }
            void CheckSkinInUse()
            {
                foreach (var item in galleryItem.Gallery.Items)
                    item.Checked = Equals(item.Tag, UserLookAndFeel.Default.SkinName) && item.ForcesCompactUI == UserLookAndFeel.Default.CompactUIModeForced;
            }
            CheckSkinInUse();
            UserLookAndFeel.Default.StyleChanged += (s, e) => CheckSkinInUse();
            galleryItem.GalleryItemClick += (s, e) =>
            {
                UserLookAndFeel.Default.CompactUIModeForced = e.Item.ForcesCompactUI;
                UserLookAndFeel.Default.SetSkinStyle(Convert.ToString(e.Item.Tag));
            };
        }

        public static bool IsForceCompactUISkinByGalleryItem(GalleryItem item) => item.ForcesCompactUI;
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class InRibbonGallery
    {
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
        public GalleryItem GetCheckedItem() => Items.FirstOrDefault(i => i.Checked);
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum ShowPageHeadersMode { Default, Show, ShowOnMultiplePages, Hide }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
        internal bool ForcesCompactUI;
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergedChild) { MergedChild = mergedChild; }
        public RibbonControl MergedChild { get; }
    }
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

    public class RibbonPageGroup : Component
    {
        bool visible = true;
        internal Action Changed;
        public RibbonPageGroup() { ItemLinks.Changed = () => Changed?.Invoke(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class RibbonPage : Component
    {
        bool visible = true;
        internal Action Changed;
        public RibbonPage() { Groups.Changed = () => Changed?.Invoke(); Groups.Added = g => g.Changed = () => Changed?.Invoke(); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public ItemList<RibbonPageGroup> Groups { get; } = new ItemList<RibbonPageGroup>();
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The ribbon: a strip of page headers and, below it, the selected page's groups as a tool strip.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip pageStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        readonly ToolStrip itemStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(24, 24) };
        RibbonPage selectedPage;
        ShowPageHeadersMode showPageHeadersMode;
        bool initializing;

        public RibbonControl()
        {
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            Dock = DockStyle.Top;
            itemStrip.SizeChanged += (s, e) => FitHeight();
            pageStrip.SizeChanged += (s, e) => FitHeight();
            Pages.Changed = Rebuild;
            Pages.Added = p => p.Changed = Rebuild;
        }

        public ItemList<BarItem> Items { get; } = new ItemList<BarItem>();
        public ItemList<RibbonPage> Pages { get; } = new ItemList<RibbonPage>();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public BarItem SearchEditItem { get; } = new BarButtonItem { Visibility = BarItemVisibility.Never };
        public string ApplicationButtonText { get; set; }
        public Icon ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MdiMergeStyle is only stored and Merge is never raised, so a child form's ribbon is not
        /// merged into this one as DevExpress does.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        /// <summary>
        /// Quick access toolbar links, ToolbarLocation, AllowMinimizeRibbon and the application
        /// button text and icon are kept but never shown or acted on, unlike the DevExpress ribbon,
        /// which draws them.
        /// </summary>
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public bool AllowMinimizeRibbon { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
        public event RibbonMergeEventHandler Merge;
        public event EventHandler SelectedPageChanged;

        public ShowPageHeadersMode ShowPageHeadersMode
        {
            get => showPageHeadersMode;
            set { showPageHeadersMode = value; Rebuild(); }
        }

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                selectedPage = value;
                Rebuild();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, PreferredHeight, specified);
        }

        bool headersShown = true;
        int PreferredHeight => (headersShown ? pageStrip.Height : 0) + itemStrip.Height;

        void FitHeight()
        {
            if (Height == PreferredHeight) return;
            Height = PreferredHeight;
            Parent?.PerformLayout();
        }

        void Rebuild()
        {
            if (initializing) return;
            var visiblePages = Pages.Where(p => p.Visible).ToList();
            if (selectedPage == null || !visiblePages.Contains(selectedPage)) selectedPage = visiblePages.FirstOrDefault();
            pageStrip.Items.Clear();
            foreach (var page in visiblePages)
            {
                var header = new ToolStripButton(page.Text) { Checked = page == selectedPage };
                header.Click += (s, e) => SelectedPage = page;
                pageStrip.Items.Add(header);
            }
            headersShown = showPageHeadersMode != ShowPageHeadersMode.Hide && (showPageHeadersMode != ShowPageHeadersMode.ShowOnMultiplePages || visiblePages.Count > 1);
            pageStrip.Visible = headersShown;
            itemStrip.Items.Clear();
            if (selectedPage != null)
                foreach (var group in selectedPage.Groups.Where(g => g.Visible))
                {
                    // Groups are only parted by separators and their Text is never shown, while
                    // DevExpress draws each group with its caption beneath it.
                    if (itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                    foreach (var link in group.ItemLinks)
                    {
                        if (link.BeginGroup && itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                        var item = link.Item.CreateToolStripItem(link, false);
                        // Only SmallWithoutText changes the look; Large and SmallWithText both
                        // give image and text at one size, whereas DevExpress draws Large items as
                        // tall buttons.
                        item.DisplayStyle = link.Item.RibbonStyle == RibbonItemStyles.SmallWithoutText && item.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                        itemStrip.Items.Add(item);
                    }
                }
            FitHeight();
        }
    }

    /// <summary>The status bar under a ribbon: a status strip of the linked items.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks.Changed = () =>
            {
                Items.Clear();
                foreach (var link in ItemLinks) Items.Add(link.Item.CreateToolStripItem(link, false));
            };
            Dock = DockStyle.Bottom;
        }

        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public ItemList<AutoHideContainer> AutoHideContainers { get; } = new ItemList<AutoHideContainer>();
        public ItemList<string> TopZIndexControls { get; } = new ItemList<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A docked panel; an auto-hidden one stays folded to its caption until clicked.</summary>
    public class DockPanel : Panel
    {
        DockVisibility visibility;
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };

        public DockPanel()
        {
            Controls.Add(caption);
            caption.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) Folded = !Folded; };
        }

        public Guid ID { get; set; }
        public void DockTo(DockingStyle style) => Dock = style;
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; } }
        /// <summary>
        /// An auto-hidden panel here just folds to a square and unfolds on a caption click, whereas
        /// a DevExpress auto-hide panel collapses to a tab on the form's edge and slides into view
        /// from it.
        /// </summary>
        bool Folded { get => Width <= caption.Height && Height <= caption.Height + 1; set { if (value) Size = new Size(caption.Height, caption.Height); else Size = OriginalSize; } }

        public new DockingStyle Dock
        {
            get => base.Dock == DockStyle.Top ? DockingStyle.Top : base.Dock == DockStyle.Bottom ? DockingStyle.Bottom : base.Dock == DockStyle.Left ? DockingStyle.Left
                : base.Dock == DockStyle.Right ? DockingStyle.Right : base.Dock == DockStyle.Fill ? DockingStyle.Fill : DockingStyle.Float;
            set => base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left
                : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
        }

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (value == DockVisibility.AutoHide && Parent is AutoHideContainer) base.Dock = DockStyle.Fill;
            }
        }
    }

    public class ControlContainer : Panel { }

    /// <summary>The side strip that holds auto-hidden panels; it widens to a panel's size while the panel is open.</summary>
    public class AutoHideContainer : Panel
    {
        public AutoHideContainer()
        {
            ControlAdded += (s, e) =>
            {
                if (e.Control is DockPanel panel)
                    panel.SizeChanged += (o, a) => { if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = panel.Width; else Height = panel.Height; };
            };
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows short notices in a small window at the screen's lower right for a few seconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AllowHtmlText { get; set; }

        public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);

        /// <summary>
        /// The image and the owner are not used and AllowHtmlText is ignored, so the text shows as
        /// typed with any tags and no picture, while DevExpress renders the HTML and shows the
        /// image.
        /// </summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            var form = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 110),
            };
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
            var timer = new Timer { Interval = AutoFormDelay };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.Show();
            timer.Start();
        }
    }
}
