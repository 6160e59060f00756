// Stand-in for the DevExpress WinForms suite (not served by any registry): look-and-feel and skins
// (kept as names: the suite's skins are not shipped), wait forms, the navigation bar and the token editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public enum SkinStyle { DevExpress, WXI, WXICompact }

    /// <summary>The look-and-feel settings; Windows Forms draws the controls, so only the chosen names are kept.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public string ActiveSkinName => SkinName;
        public bool CompactUIModeForced { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName) { SkinName = skinName; SetStyle(LookAndFeelStyle.Skin); }
        /// <summary>WXICompact is the WXI skin with the compact UI forced.</summary>
        public void SetSkinStyle(SkinStyle skin)
        {
            if (skin == SkinStyle.WXICompact) CompactUIModeForced = true;
            SetSkinStyle(skin == SkinStyle.DevExpress ? "DevExpress Style" : "WXI");
        }
        public void SetFlatStyle() => SetStyle(LookAndFeelStyle.Flat);
        public void SetUltraFlatStyle() => SetStyle(LookAndFeelStyle.UltraFlat);
        public void SetStyle3D() => SetStyle(LookAndFeelStyle.Style3D);
        public void SetOffice2003Style() => SetStyle(LookAndFeelStyle.Office2003);

        void SetStyle(LookAndFeelStyle style)
        {
            Style = style;
            UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>The bonus skins are not shipped: nothing to register.</summary>
        public static void Register() { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a small "please wait" window until it is closed.</summary>
    public class SplashScreenManager
    {
        Form form;

        public static SplashScreenManager Default { get; private set; }
        public bool IsSplashFormVisible => form != null && form.Visible;

        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm("Proszę czekać", "");

        /// <summary>
        /// The form is shown on the calling thread and painted once, so it repaints and responds
        /// only while that thread processes messages, unlike DevExpress, which runs its wait form
        /// on a separate thread.
        /// </summary>
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            CloseDefaultWaitForm();
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(300, 90),
                Text = caption,
            };
            form.Controls.Add(new Label { Text = description, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Default = new SplashScreenManager { form = form };
            form.Show();
            form.Refresh();
        }

        public static void CloseDefaultWaitForm()
        {
            Default?.form.Close();
            Default = null;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// An empty panel that draws no animation, caption or description, unlike DevExpress's
    /// ProgressPanel, which shows a spinning indicator with its text.
    /// </summary>
    public class ProgressPanel : Panel { }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }

    public class NavElementImageOptions : ImageOptions
    {
        public Size SmallImageSize { get; set; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavLinkCollection : ItemList<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class NavBarGroup
    {
        public NavBarGroup() { }
        public NavBarGroup(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Expanded { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
    }

    public class NavGroupCollection : ItemList<NavBarGroup>
    {
        public NavBarGroup this[string name] => this.FirstOrDefault(g => g.Name == name);
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Groups of links shown as a tree: a group's links under its caption; clicking a link raises LinkClicked.</summary>
    public class NavBarControl : TreeView, ISupportInitialize
    {
        public NavBarControl()
        {
            Groups.Changed = Refill;
            Groups.Added = g => g.ItemLinks.Changed = Refill;
            HideSelection = false;
        }

        public NavGroupCollection Groups { get; } = new NavGroupCollection();
        public ItemList<NavBarItem> Items { get; } = new ItemList<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        /// <summary>
        /// PaintStyleKind and OptionsNavPane are only stored: the control always looks like a tree,
        /// whatever view DevExpress would draw for them.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public event NavBarLinkEventHandler LinkClicked;
        public void BeginInit() { }
        public void EndInit() => Refill();

        void Refill()
        {
            Nodes.Clear();
            foreach (var group in Groups)
            {
                var node = Nodes.Add(group.Caption);
                node.NodeFont = new Font(Font, FontStyle.Bold);
                foreach (var link in group.ItemLinks) node.Nodes.Add(new TreeNode(link.Item.Caption) { Tag = link });
                if (group.Expanded || group == ActiveGroup || Groups.Count == 1) node.Expand();
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            if (e.Node.Tag is NavBarItemLink link) LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum TokenEditGlyphLocation { Left, Right }
    public enum TokenEditValueType { String, List }
    public enum TokenEditMode { Default, Manual, TokenList }
    public enum TokenEditAutoHeightMode { Default, Expand, RestrictedExpand, NoExpand }

    public class TokenEditToken
    {
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; }
        public object Value { get; }
    }

    public class TokenEditTokenCollection : ItemList<TokenEditToken>
    {
        public void AddToken(string description, object value) => Add(new TokenEditToken(description, value));
    }

    public class TokenEditTokenRemovingEventArgs : CancelEventArgs
    {
        public TokenEditTokenRemovingEventArgs(TokenEditToken token) { Token = token; }
        public TokenEditToken Token { get; }
    }
    public delegate void TokenEditTokenRemovingEventHandler(object sender, TokenEditTokenRemovingEventArgs e);

    public class TokenEditTokenInfo
    {
        public Rectangle DescriptionBounds { get; internal set; }
        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
    }

    public class TokenEditCustomDrawTokenBackgroundEventArgs : EventArgs
    {
        public Graphics Graphics { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public object Value { get; internal set; }
        public string Description { get; internal set; }
        public TokenEditTokenInfo Info { get; } = new TokenEditTokenInfo();
        public bool Handled { get; set; }
    }
    public delegate void TokenEditCustomDrawTokenBackgroundEventHandler(object sender, TokenEditCustomDrawTokenBackgroundEventArgs e);

    /// <summary>Shows the tokens whose values EditValue lists, each as a pill with a remove mark.</summary>
    public class TokenEdit : BaseEdit
    {
        const int Pad = 4, Mark = 14;
        readonly List<(TokenEditToken token, Rectangle bounds, Rectangle mark)> laidOut = new List<(TokenEditToken, Rectangle, Rectangle)>();

        /// <summary>
        /// There is no text entry or drop-down, so tokens can only be removed with their marks, not
        /// typed or picked from a list as in DevExpress's TokenEdit.
        /// </summary>
        public TokenEdit()
        {
            Inner.Paint += (s, e) => PaintTokens(e.Graphics);
            Inner.MouseClick += (s, e) => ClickAt(e.Location);
            Inner.Resize += (s, e) => Inner.Invalidate();
            Properties.Tokens.Changed = Inner.Invalidate;
        }

        protected override Control CreateInner() => new TokenPanel();
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTokenEdit();
        protected override void ShowValue(object value) => Inner.Invalidate();

        IEnumerable<TokenEditToken> Shown =>
            (EditValue as IEnumerable)?.Cast<object>().Select(v => Properties.Tokens.FirstOrDefault(t => Equals(t.Value, v)) ?? new TokenEditToken(Convert.ToString(v), v))
            ?? Enumerable.Empty<TokenEditToken>();

        void PaintTokens(Graphics graphics)
        {
            laidOut.Clear();
            int x = Pad, y = Pad, height = Font.Height + 6;
            foreach (var token in Shown)
            {
                int width = TextRenderer.MeasureText(token.Description ?? "", Font).Width + Pad * 2 + (Properties.ShowRemoveTokenButtons ? Mark : 0);
                if (x + width > Inner.Width && x > Pad) { x = Pad; y += height + Pad; }
                var bounds = new Rectangle(x, y, width, height);
                var mark = new Rectangle(bounds.Right - Mark - 2, bounds.Top + (height - Mark) / 2, Mark, Mark);
                laidOut.Add((token, bounds, mark));
                var e = new TokenEditCustomDrawTokenBackgroundEventArgs { Graphics = graphics, Bounds = bounds, Value = token.Value, Description = token.Description };
                e.Info.DescriptionBounds = new Rectangle(bounds.Left + Pad, bounds.Top, bounds.Width - Pad * 2 - Mark, bounds.Height);
                e.Info.PaintAppearance.ForeColor = ForeColor;
                Properties.RaiseCustomDrawTokenBackground(this, e);
                if (!e.Handled)
                {
                    graphics.FillRectangle(SystemBrushes.ControlLight, bounds);
                    graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                }
                TextRenderer.DrawText(graphics, token.Description, Font, e.Info.DescriptionBounds, e.Info.PaintAppearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                if (Properties.ShowRemoveTokenButtons) TextRenderer.DrawText(graphics, "x", Font, mark, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                x += width + Pad;
            }
        }

        void ClickAt(Point point)
        {
            if (Properties.ReadOnly || !Properties.ShowRemoveTokenButtons) return;
            foreach (var (token, _, mark) in laidOut.ToList())
            {
                if (!mark.Contains(point)) continue;
                if (!Properties.RaiseTokenRemoving(new TokenEditTokenRemovingEventArgs(token))) return;
                EditValue = Shown.Where(t => t != token).Select(t => t.Value).ToList();
                return;
            }
        }

        class TokenPanel : Panel
        {
            public TokenPanel() { DoubleBuffered = true; BackColor = SystemColors.Window; BorderStyle = BorderStyle.FixedSingle; }
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>A property grid for a picked object (OrganizatorListyFRM): the Windows Forms PropertyGrid.</summary>
    public class XtraPropertyGrid : System.Windows.Forms.Control
    {
        public XtraPropertyGrid()
        {
            PropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(PropertyGrid);
        }

        public System.Windows.Forms.PropertyGrid PropertyGrid { get; } = new System.Windows.Forms.PropertyGrid();
    }

    /// <summary>The named grid looks offered for picking; a plain stand-in that lists the names and keeps the grid as it is.</summary>
    public class XAppearances
    {
        public string[] FormatNames { get; } = { "Default" };

        public void LoadScheme(string name, XtraGrid.Views.Grid.GridView view) { }
    }
}
