// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraTab (a
// Windows Forms TabControl whose pages can be hidden) and DevExpress.XtraTabbedMdi (MDI children
// shown maximized, with a strip of page buttons to switch between them).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader, InTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public bool PageVisible
        {
            get => pageVisible;
            set { pageVisible = value; Owner?.SyncPages(); }
        }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraTabPageCollection : ItemList<XtraTabPage>
    {
        internal XtraTabPageCollection(XtraTabControl owner)
        {
            Added = p => p.Owner = owner;
            Changed = owner.SyncPages;
        }
    }

    /// <summary>A tab control whose TabPages include hidden pages (PageVisible false), which are kept out of the header row.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        XtraTabPage previous;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SelectedIndexChanged += (s, e) =>
            {
                var page = SelectedTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
                previous = page;
            };
        }

        public new XtraTabPageCollection TabPages { get; }
        public TabHeaderLocation HeaderLocation
        {
            get => (TabHeaderLocation)Alignment;
            set => Alignment = (TabAlignment)value;
        }
        /// <summary>
        /// Stored only: headers keep the Windows Forms orientation in this stub, whereas DevExpress
        /// can draw header text vertically.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }
        /// <summary>
        /// Stored only: this stub shows no close buttons on page headers, whereas in DevExpress
        /// this setting adds them.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }

        /// <summary>Puts the visible pages, in order, into the Windows Forms tab control.</summary>
        internal void SyncPages()
        {
            var selected = SelectedTab;
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(visible)) return;
            base.TabPages.Clear();
            foreach (var page in visible) base.TabPages.Add(page);
            if (selected != null && visible.Contains(selected)) SelectedTab = selected;
            previous = SelectedTabPage;
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.XtraTab;

    public class XtraMdiTabPage
    {
        internal readonly ToolStripButton Button = new ToolStripButton();

        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
            Button.Text = mdiChild.Text;
            Button.Image = mdiChild.Icon?.ToBitmap();
        }

        public Form MdiChild { get; }
        public string Text { get => MdiChild.Text; set => MdiChild.Text = value; }
        /// <summary>
        /// Not read in this stub: the strip button's image comes from the child form's icon or from
        /// Image, whereas a DevExpress page takes its image from these options.
        /// </summary>
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public Image Image { get => Button.Image; set => Button.Image = value; }
    }

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        internal readonly List<XtraMdiTabPage> Pages = new List<XtraMdiTabPage>();
        public int Count => Pages.Count;
        public XtraMdiTabPage this[int index] => Pages[index];
        public XtraMdiTabPage this[Form form] => Pages.FirstOrDefault(p => p.MdiChild == form);
        public IEnumerator<XtraMdiTabPage> GetEnumerator() => Pages.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Shows the MDI children of MdiParent as pages: each child maximized, with a strip of buttons to switch between them.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        Form mdiParent;

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        /// <summary>
        /// Stored only: this stub shows no close buttons on the page strip, whereas DevExpress
        /// shows them as this setting asks.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                mdiParent = value;
                if (value == null) return;
                value.IsMdiContainer = true;
                value.Controls.Add(strip);
                var client = value.Controls.OfType<MdiClient>().First();
                client.ControlAdded += (s, e) => { if (e.Control is Form child) Add(child); };
                client.ControlRemoved += (s, e) => { if (e.Control is Form child) Remove(child); };
                value.MdiChildActivate += (s, e) => ShowSelected();
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get => Pages[mdiParent?.ActiveMdiChild];
            set => value?.MdiChild.Activate();
        }

        void Add(Form child)
        {
            if (Pages[child] != null) return;
            var page = new XtraMdiTabPage(child);
            Pages.Pages.Add(page);
            page.Button.Click += (s, e) => child.Activate();
            child.TextChanged += (s, e) => page.Button.Text = child.Text;
            child.Shown += (s, e) => child.WindowState = FormWindowState.Maximized;
            strip.Items.Add(page.Button);
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        void Remove(Form child)
        {
            var page = Pages[child];
            if (page == null) return;
            Pages.Pages.Remove(page);
            strip.Items.Remove(page.Button);
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        void ShowSelected()
        {
            var active = mdiParent.ActiveMdiChild;
            foreach (var page in Pages) page.Button.Checked = page.MdiChild == active;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
