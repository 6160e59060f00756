// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraDiagram,
// plainly — shapes drawn as boxes with their content, connectors as arrows between them; items can
// be selected, moved, their connector ends attached and their text edited, and the diagram is saved
// and loaded as XML (an XtraSerializer root whose Children hold one element per item, attributes
// ItemKind, Content, Shape, BeginItem/EndItem as item positions, and the items' serializable properties).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property saved with its object.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute { }
}

namespace DevExpress.Diagram.Core
{
    public enum ToolboxVisibility { Full, Compact, Closed, None }
    public enum SelectionMode { Single, Multiple, Extended, Additive }
    public enum DiagramScrollMode { Content, Page, Manual }
    public enum ConnectorType { RightAngle, Straight, Curved }

    public class ShapeDescription
    {
        internal ShapeDescription(string id) { Id = id; }
        public string Id { get; }
        public override string ToString() => Id;
    }

    public static class BasicShapes
    {
        public static readonly ShapeDescription Rectangle = new ShapeDescription("BasicShapes.Rectangle");
        public static readonly ShapeDescription Ellipse = new ShapeDescription("BasicShapes.Ellipse");
    }

    public static class BasicFlowchartShapes
    {
        public static readonly ShapeDescription StartEnd = new ShapeDescription("BasicFlowchartShapes.StartEnd");
        public static readonly ShapeDescription Process = new ShapeDescription("BasicFlowchartShapes.Process");
        public static readonly ShapeDescription Decision = new ShapeDescription("BasicFlowchartShapes.Decision");
    }

    public class ArrowDescription { }

    public static class ArrowDescriptions
    {
        public static readonly ArrowDescription Filled90 = new ArrowDescription();
    }

    public class StencilCollection : List<string>
    {
        public StencilCollection(IEnumerable<string> stencils) : base(stencils) { }
    }
}

namespace DevExpress.XtraDiagram
{
    public enum CustomDrawItemMode { None, Background, Content, All }

    public class DiagramAppearance
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class DiagramItem
    {
        public object Tag { get; set; }
        public string Content { get; set; } = "";
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 75;
        public float MinHeight { get; set; }
        public bool CanSelect { get; set; } = true;
        public bool CanMove { get; set; } = true;
        public bool CanDelete { get; set; } = true;
        public bool CanEdit { get; set; } = true;
        public DiagramAppearance Appearance { get; } = new DiagramAppearance();
        public DiagramControl Diagram { get; internal set; }
        public PointFloat Position { get => new PointFloat(X, Y); set { X = value.X; Y = value.Y; } }
        public SizeF Size { get => new SizeF(Width, Height); set { Width = value.Width; Height = value.Height; } }

        public RectangleF Bounds
        {
            get => new RectangleF(X, Y, Width, Height);
            set { X = value.X; Y = value.Y; Width = value.Width; Height = value.Height; }
        }

        internal virtual bool Contains(PointF point) => Bounds.Contains(point);
    }

    public class DiagramShape : DiagramItem
    {
        public DiagramShape() { }
        public DiagramShape(ShapeDescription shape) { Shape = shape; }
        public DiagramShape(ShapeDescription shape, float x, float y, float width, float height) : this(shape) { Bounds = new RectangleF(x, y, width, height); }
        public ShapeDescription Shape { get; set; } = BasicShapes.Rectangle;
        public IEnumerable<DiagramConnector> IncomingConnectors => Diagram?.Items.OfType<DiagramConnector>().Where(c => c.EndItem == this) ?? Enumerable.Empty<DiagramConnector>();
        public IEnumerable<DiagramConnector> OutgoingConnectors => Diagram?.Items.OfType<DiagramConnector>().Where(c => c.BeginItem == this) ?? Enumerable.Empty<DiagramConnector>();
    }

    public class DiagramConnector : DiagramItem
    {
        public DiagramConnector() { Content = ""; }
        public DiagramItem BeginItem { get; set; }
        public DiagramItem EndItem { get; set; }
        public PointFloat BeginPoint { get; set; }
        public PointFloat EndPoint { get; set; }
        public ConnectorType Type { get; set; }
        public ArrowDescription EndArrow { get; set; }
        public bool CanDragBeginPoint { get; set; } = true;
        public bool CanDragEndPoint { get; set; } = true;
        public bool CanChangeRoute { get; set; } = true;

        internal PointF From => BeginItem != null ? Center(BeginItem) : new PointF(BeginPoint.X, BeginPoint.Y);
        internal PointF To => EndItem != null ? Center(EndItem) : new PointF(EndPoint.X, EndPoint.Y);
        static PointF Center(DiagramItem item) => new PointF(item.X + item.Width / 2, item.Y + item.Height / 2);

        internal override bool Contains(PointF point)
        {
            PointF a = From, b = To;
            float dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
            float t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / length));
            float px = a.X + t * dx - point.X, py = a.Y + t * dy - point.Y;
            return px * px + py * py < 36;
        }
    }

    /// <summary>
    /// Only ZoomFactor is read by this stub. It draws no grid, rulers, page breaks, pan-and-zoom
    /// panel or toolbox, whatever these are set to, while DevExpress shows each of them when it is
    /// switched on.
    /// </summary>
    public class DiagramOptionsView
    {
        public float ZoomFactor { get; set; } = 1;
        public bool ShowGrid { get; set; } = true;
        public bool ShowRulers { get; set; } = true;
        public bool ShowPageBreaks { get; set; } = true;
        public bool ShowPanAndZoomPanel { get; set; }
        public ToolboxVisibility ToolboxVisibility { get; set; }
        public SizeF PageSize { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    public class DiagramOptionsBehavior
    {
        public bool SnapToGrid { get; set; } = true;
        public DiagramScrollMode ScrollMode { get; set; }
        public StencilCollection SelectedStencils { get; set; }
        public Diagram.Core.SelectionMode SelectionMode { get; set; }
    }

    public class DiagramOptionsProtection
    {
        public bool IsReadOnly { get; set; }
        public bool AllowAddRemoveItems { get; set; } = true;
        public bool AllowAttachDetachConnectors { get; set; } = true;
        public bool AllowChangeConnectorsRoute { get; set; } = true;
        public bool AllowCopyItems { get; set; } = true;
        public bool AllowEditItems { get; set; } = true;
        public bool AllowRotateItems { get; set; } = true;
        public bool AllowUndoRedo { get; set; } = true;
    }

    public class DiagramSelectionChangedEventArgs : EventArgs { }
    public delegate void DiagramSelectionChangedEventHandler(object sender, DiagramSelectionChangedEventArgs e);

    public class DiagramCustomGetEditableItemPropertiesEventArgs : EventArgs
    {
        public DiagramCustomGetEditableItemPropertiesEventArgs(DiagramItem item) { Item = item; }
        public DiagramItem Item { get; }
        public List<PropertyDescriptor> Properties { get; } = new List<PropertyDescriptor>();
    }
    public delegate void DiagramCustomGetEditableItemPropertiesEventHandler(object sender, DiagramCustomGetEditableItemPropertiesEventArgs e);

    public class CustomDrawItemEventArgs : EventArgs
    {
        readonly Action<CustomDrawItemMode> defaultDraw;
        internal CustomDrawItemEventArgs(DiagramItem item, GraphicsCache cache, Action<CustomDrawItemMode> defaultDraw)
        { Item = item; GraphicsCache = cache; Size = item.Size; this.defaultDraw = defaultDraw; }
        public DiagramItem Item { get; }
        public GraphicsCache GraphicsCache { get; }
        public SizeF Size { get; }
        public bool Handled { get; set; }
        public void DefaultDraw(CustomDrawItemMode mode) => defaultDraw(mode);
    }
    public delegate void CustomDrawItemEventHandler(object sender, CustomDrawItemEventArgs e);

    public class DiagramItemCollection : ItemList<DiagramItem>
    {
        internal DiagramItemCollection(DiagramControl owner) { Added = i => i.Diagram = owner; Changed = owner.Invalidate; }
    }

    /// <summary>A drawing of shapes and connectors.</summary>
    public class DiagramControl : Control, ISupportInitialize
    {
        static readonly Dictionary<string, Type> Kinds = new Dictionary<string, Type>
        {
            ["DiagramShape"] = typeof(DiagramShape),
            ["DiagramConnector"] = typeof(DiagramConnector),
        };

        readonly List<DiagramItem> selection = new List<DiagramItem>();
        DiagramItem dragged;
        bool draggingEnd, draggingBegin;
        PointF dragFrom;

        public DiagramControl()
        {
            Items = new DiagramItemCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public DiagramItemCollection Items { get; }
        public IList<DiagramItem> SelectedItems => selection.ToList();
        public DiagramItem PrimarySelection => selection.FirstOrDefault();
        public DiagramOptionsView OptionsView { get; } = new DiagramOptionsView();
        public DiagramOptionsBehavior OptionsBehavior { get; } = new DiagramOptionsBehavior();
        public DiagramOptionsProtection OptionsProtection { get; } = new DiagramOptionsProtection();
        public ToolTipController ToolTipController { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public event CustomDrawItemEventHandler CustomDrawItem;
        public event DiagramSelectionChangedEventHandler SelectionChanged;
        public event DiagramCustomGetEditableItemPropertiesEventHandler CustomGetEditableItemProperties;
        public void BeginInit() { }
        public void EndInit() { }

        public static class ItemTypeRegistrator
        {
            public static void Register(params Type[] types)
            {
                foreach (var type in types) Kinds[type.Name] = type;
            }
        }

        float Zoom => OptionsView.ZoomFactor > 0 ? OptionsView.ZoomFactor : 1;
        PointF ToDiagram(Point point) => new PointF(point.X / Zoom, point.Y / Zoom);
        bool Editable => !OptionsProtection.IsReadOnly && OptionsProtection.AllowEditItems;

        public DiagramItem CalcHitItem(Point point)
        {
            var at = ToDiagram(point);
            return Items.OfType<DiagramConnector>().Cast<DiagramItem>().Concat(Items.OfType<DiagramShape>()).LastOrDefault(i => i.Contains(at));
        }

        public void SelectItem(DiagramItem item)
        {
            selection.Clear();
            if (item != null) selection.Add(item);
            Invalidate();
            SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs());
        }

        public void ClearSelection() => SelectItem(null);
        /// <summary>
        /// Scrolls nothing in this stub, whose view has no scroll offset. DevExpress scrolls the
        /// diagram so that the point lands at the given alignment.
        /// </summary>
        public void ScrollToPoint(PointFloat point, HorzAlignment horizontal, VertAlignment vertical) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.ScaleTransform(Zoom, Zoom);
            foreach (var connector in Items.OfType<DiagramConnector>())
                using (var pen = new Pen(selection.Contains(connector) ? Color.RoyalBlue : Color.Black, 1.5f) { CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(4, 5) })
                {
                    PointF a = connector.From, b = Edge(connector.EndItem, connector.To, connector.From);
                    // Every connector is drawn as one straight line to the end shape's border,
                    // with a fixed arrow head, whatever its Type or EndArrow. DevExpress routes
                    // RightAngle connectors in right-angled segments and Curved ones as curves.
                    g.DrawLine(pen, a, b);
                    if (!string.IsNullOrEmpty(connector.Content))
                        g.DrawString(connector.Content, Font, Brushes.Black, (a.X + b.X) / 2, (a.Y + b.Y) / 2);
                }
            foreach (var shape in Items.OfType<DiagramShape>())
            {
                var state = g.Save();
                g.TranslateTransform(shape.X, shape.Y);
                var cache = new GraphicsCache(g);
                bool drawn = false;
                void Draw(CustomDrawItemMode mode)
                {
                    var bounds = new RectangleF(0, 0, shape.Width, shape.Height);
                    if (mode == CustomDrawItemMode.Background || mode == CustomDrawItemMode.All)
                    {
                        using (var back = new SolidBrush(shape.Appearance.BackColor.IsEmpty ? Color.FromArgb(230, 238, 250) : shape.Appearance.BackColor))
                        using (var border = new Pen(selection.Contains(shape) ? Color.RoyalBlue : shape.Appearance.BorderColor.IsEmpty ? Color.SteelBlue : shape.Appearance.BorderColor, selection.Contains(shape) ? 2 : 1))
                        {
                            // Only StartEnd and Ellipse get an ellipse. Every other shape,
                            // Decision included, is drawn as a rectangle here, while DevExpress
                            // draws each shape's own outline, such as a diamond for Decision.
                            if (shape.Shape == BasicFlowchartShapes.StartEnd || shape.Shape == BasicShapes.Ellipse) { g.FillEllipse(back, bounds); g.DrawEllipse(border, bounds); }
                            else { g.FillRectangle(back, bounds); g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width, bounds.Height); }
                        }
                    }
                    if (mode == CustomDrawItemMode.Content || mode == CustomDrawItemMode.All)
                        using (var text = new SolidBrush(shape.Appearance.ForeColor.IsEmpty ? Color.Black : shape.Appearance.ForeColor))
                            g.DrawString(shape.Content, shape.Appearance.Font ?? Font, text, bounds, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    drawn = true;
                }
                var args = new CustomDrawItemEventArgs(shape, cache, Draw);
                CustomDrawItem?.Invoke(this, args);
                if (!args.Handled && !drawn) Draw(CustomDrawItemMode.All);
                g.Restore(state);
            }
        }

        /// <summary>Where the line toward a shape's centre meets its border.</summary>
        static PointF Edge(DiagramItem item, PointF center, PointF from)
        {
            if (item == null) return center;
            float dx = from.X - center.X, dy = from.Y - center.Y;
            if (dx == 0 && dy == 0) return center;
            float scale = Math.Min(dx == 0 ? float.MaxValue : item.Width / 2 / Math.Abs(dx), dy == 0 ? float.MaxValue : item.Height / 2 / Math.Abs(dy));
            return new PointF(center.X + dx * scale, center.Y + dy * scale);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var item = CalcHitItem(e.Location);
            // A click selects the one item alone, whatever OptionsBehavior.SelectionMode says, and
            // shows no resize handles. DevExpress can hold several selected items and lets
            // selected shapes be resized by their handles.
            if (item != null && item.CanSelect && !selection.Contains(item)) SelectItem(item);
            if (item == null) SelectItem(null);
            if (e.Button != MouseButtons.Left || OptionsProtection.IsReadOnly || item == null) return;
            dragged = item;
            dragFrom = ToDiagram(e.Location);
            if (item is DiagramConnector connector && OptionsProtection.AllowAttachDetachConnectors)
            {
                draggingEnd = connector.CanDragEndPoint && Near(connector.To, dragFrom);
                draggingBegin = !draggingEnd && connector.CanDragBeginPoint && Near(connector.From, dragFrom);
            }
        }

        static bool Near(PointF a, PointF b) => Math.Abs(a.X - b.X) < 12 && Math.Abs(a.Y - b.Y) < 12;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ToolTipController?.ShowFor(this, e.Location);
            if (dragged == null || e.Button != MouseButtons.Left) return;
            var at = ToDiagram(e.Location);
            if (dragged is DiagramConnector connector)
            {
                if (draggingEnd) { connector.EndItem = null; connector.EndPoint = new PointFloat(at.X, at.Y); }
                else if (draggingBegin) { connector.BeginItem = null; connector.BeginPoint = new PointFloat(at.X, at.Y); }
            }
            else if (dragged.CanMove)
            {
                // Items follow the mouse freely: OptionsBehavior.SnapToGrid is not applied here,
                // while DevExpress snaps moved items to the grid when it is on.
                dragged.X += at.X - dragFrom.X;
                dragged.Y += at.Y - dragFrom.Y;
            }
            dragFrom = at;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragged is DiagramConnector connector && (draggingEnd || draggingBegin))
            {
                var target = Items.OfType<DiagramShape>().LastOrDefault(s => s.Contains(ToDiagram(e.Location)));
                if (draggingEnd) connector.EndItem = target;
                else connector.BeginItem = target;
                Invalidate();
            }
            dragged = null;
            draggingEnd = draggingBegin = false;
            base.OnMouseUp(e);
        }

        /// <summary>Double-clicking an item of an editable diagram asks for its text.</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var item = CalcHitItem(e.Location);
            if (item == null || !Editable || !item.CanEdit) return;
            CustomGetEditableItemProperties?.Invoke(this, new DiagramCustomGetEditableItemPropertiesEventArgs(item));
            // The text is asked for in a small dialog, and the Properties list that
            // CustomGetEditableItemProperties handlers fill is never read. DevExpress edits an
            // item's text in place on the canvas.
            using (var form = new Form { Text = "Tekst", Size = new Size(320, 110), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                var box = new TextBox { Text = item.Content, Dock = DockStyle.Top };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(this) == DialogResult.OK) { item.Content = box.Text; Invalidate(); }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && !OptionsProtection.IsReadOnly && OptionsProtection.AllowAddRemoveItems)
                foreach (var item in selection.Where(i => i.CanDelete).ToList()) { Items.Remove(item); selection.Remove(item); }
        }

        // ---- saving -----------------------------------------------------------------------

        static IEnumerable<PropertyInfo> Saved(Type type) =>
            type.GetProperties().Where(p => p.GetCustomAttribute<XtraSerializablePropertyAttribute>() != null && p.CanWrite);

        public void SaveDocument(string path) { using (var file = File.Create(path)) SaveDocument(file); }

        public void SaveDocument(Stream stream)
        {
            var children = new XElement("Children");
            var index = new Dictionary<DiagramItem, int>();
            int position = 0;
            foreach (var item in Items) index[item] = position++;
            foreach (var item in Items)
            {
                var element = new XElement("Item" + (index[item] + 1),
                    new XAttribute("ItemKind", item.GetType().Name), new XAttribute("Content", item.Content ?? ""),
                    new XAttribute("Position", Invariant(item.X) + "," + Invariant(item.Y)), new XAttribute("Size", Invariant(item.Width) + "," + Invariant(item.Height)));
                if (item is DiagramShape shape && shape.Shape != null && shape.Shape != BasicShapes.Rectangle) element.Add(new XAttribute("Shape", shape.Shape.Id));
                if (item is DiagramConnector connector)
                {
                    if (connector.BeginItem != null && index.ContainsKey(connector.BeginItem)) element.Add(new XAttribute("BeginItem", index[connector.BeginItem]));
                    if (connector.EndItem != null && index.ContainsKey(connector.EndItem)) element.Add(new XAttribute("EndItem", index[connector.EndItem]));
                    element.Add(new XAttribute("BeginPoint", Invariant(connector.BeginPoint.X) + "," + Invariant(connector.BeginPoint.Y)),
                        new XAttribute("EndPoint", Invariant(connector.EndPoint.X) + "," + Invariant(connector.EndPoint.Y)));
                }
                foreach (var property in Saved(item.GetType()))
                {
                    var value = property.GetValue(item);
                    if (value != null) element.Add(new XAttribute(property.Name, Convert.ToString(value, CultureInfo.InvariantCulture)));
                }
                children.Add(element);
            }
            new XDocument(new XElement("XtraSerializer", new XAttribute("version", "1.0"), children)).Save(stream);
        }

        static string Invariant(float value) => value.ToString(CultureInfo.InvariantCulture);
        static float[] Floats(XAttribute attribute) => attribute == null ? new float[] { 0, 0 } : attribute.Value.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();

        public void LoadDocument(string path) { using (var file = File.OpenRead(path)) LoadDocument(file); }

        /// <summary>Reads a diagram SaveDocument wrote, in place of the current items.</summary>
        public void LoadDocument(Stream stream)
        {
            var children = XDocument.Load(stream).Descendants().FirstOrDefault(e => e.Name.LocalName == "Children");
            Items.BeginUpdate();
            Items.Clear();
            selection.Clear();
            if (children != null)
            {
                var elements = children.Elements().ToList();
                var items = new List<DiagramItem>();
                foreach (var element in elements)
                {
                    Kinds.TryGetValue((string)element.Attribute("ItemKind") ?? "", out var type);
                    var item = (DiagramItem)Activator.CreateInstance(type ?? typeof(DiagramShape));
                    item.Content = (string)element.Attribute("Content") ?? "";
                    var position = Floats(element.Attribute("Position"));
                    var size = Floats(element.Attribute("Size"));
                    item.Bounds = new RectangleF(position[0], position[1], size[0], size[1]);
                    if (item is DiagramShape shape)
                    {
                        string id = (string)element.Attribute("Shape");
                        shape.Shape = id == null ? BasicShapes.Rectangle : new[] { BasicFlowchartShapes.StartEnd, BasicFlowchartShapes.Process, BasicFlowchartShapes.Decision, BasicShapes.Ellipse }.FirstOrDefault(s => s.Id == id) ?? new ShapeDescription(id);
                    }
                    foreach (var property in Saved(item.GetType()))
                    {
                        var attribute = element.Attribute(property.Name);
                        if (attribute != null) property.SetValue(item, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value));
                    }
                    items.Add(item);
                }
                for (int i = 0; i < items.Count; i++)
                {
                    if (!(items[i] is DiagramConnector connector)) continue;
                    var begin = Floats(elements[i].Attribute("BeginPoint"));
                    var end = Floats(elements[i].Attribute("EndPoint"));
                    connector.BeginPoint = new PointFloat(begin[0], begin[1]);
                    connector.EndPoint = new PointFloat(end[0], end[1]);
                    if (int.TryParse((string)elements[i].Attribute("BeginItem"), out var b) && b < items.Count) connector.BeginItem = items[b];
                    if (int.TryParse((string)elements[i].Attribute("EndItem"), out var n) && n < items.Count) connector.EndItem = items[n];
                }
                Items.AddRange(items);
            }
            Items.EndUpdate();
        }
    }
}
