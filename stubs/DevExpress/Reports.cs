// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraReports.UI —
// reports made of bands and controls (labels, tables, lines, page info, rich text, bar codes) whose
// data bindings are filled from the report's data source when the document is built (ReportDocument.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public enum VerticalAnchorStyles { None, Top, Bottom, Both }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum PageInfo { None, Number, NumberOfTotal, DateTime }

    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, null) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : ItemList<XRBinding>
    {
        public XRBinding this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { }
        public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; }
        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; set; }
    }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>Script handlers of a control's events (by name); the stand-in runs no scripts.</summary>
    public class XRControlScripts
    {
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
    }

    public class XRControlCollection : ItemList<XRControl>
    {
        internal XRControlCollection(XRControl owner) { Added = c => c.Parent = owner; }
    }

    /// <summary>A report element, placed in report units (hundredths of an inch unless the report says otherwise).</summary>
    public class XRControl : Component, ISupportInitialize
    {
        /// <summary>
        /// Both do nothing in this stub. In DevExpress they bracket property changes made while the
        /// control is being initialized.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        DXFont font;
        Color? backColor, foreColor, borderColor;
        BorderSide? borders;
        float? borderWidth;
        TextAlignment? textAlignment;
        PaddingInfo? padding;

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public string TextFormatString { get; set; }
        public VerticalAnchorStyles AnchorVertical { get; set; }
        /// <summary>
        /// These flags are never read here, so a control's own value or its parent's is always
        /// used. In DevExpress they decide whether the control's own value or its assigned style's
        /// value wins.
        /// </summary>
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public ItemList<ExpressionBinding> ExpressionBindings { get; } = new ItemList<ExpressionBinding>();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public XRControlCollection Controls { get; }
        public XRControl Parent { get; internal set; }
        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;

        public DXFont Font { get => font; set => font = value; }
        public Color BackColor { get => backColor ?? Color.Empty; set => backColor = value; }
        public Color ForeColor { get => foreColor ?? Color.Empty; set => foreColor = value; }
        public Color BorderColor { get => borderColor ?? Color.Empty; set => borderColor = value; }
        public BorderSide Borders { get => borders ?? BorderSide.None; set => borders = value; }
        public float BorderWidth { get => borderWidth ?? 1; set => borderWidth = value; }
        public TextAlignment TextAlignment { get => textAlignment ?? TextAlignment.TopLeft; set => textAlignment = value; }
        public PaddingInfo Padding { get => padding ?? new PaddingInfo(0, 0, 0, 0, Dpi); set => padding = value; }

        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public virtual float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public virtual float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float RightF => LeftF + WidthF;
        public float BottomF => TopF + HeightF;
        public PointF LocationF { get => new PointF(LeftF, TopF); set => LocationFloat = new PointFloat(value.X, value.Y); }

        public RectangleF BoundsF
        {
            get => new RectangleF(LeftF, TopF, WidthF, HeightF);
            set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; }
        }

        /// <summary>The report this control belongs to (the nearest, a detail report band included).</summary>
        public XtraReportBase Report => this as XtraReportBase ?? Parent?.Report;
        public XtraReport RootReport => this as XtraReport ?? Parent?.RootReport;
        public float Dpi => RootReport?.Dpi ?? 100;

        /// <summary>The controls inside this one (a table's rows, a row's cells).</summary>
        internal virtual IEnumerable<XRControl> Children => Controls;

        public IEnumerable<T> AllControls<T>() where T : XRControl
        {
            foreach (var child in Children)
            {
                if (child is T match) yield return match;
                foreach (var inner in child.AllControls<T>()) yield return inner;
            }
        }

        // The effective style: the control's own value, else its parent's.
        public DXFont GetEffectiveFont() => font ?? Parent?.GetEffectiveFont() ?? new DXFont("Arial", 9.75f);
        public BorderSide GetEffectiveBorders() => borders ?? Parent?.GetEffectiveBorders() ?? BorderSide.None;
        public float GetEffectiveBorderWidth() => borderWidth ?? Parent?.GetEffectiveBorderWidth() ?? 1;
        public Color GetEffectiveBorderColor() => borderColor ?? Parent?.GetEffectiveBorderColor() ?? Color.Black;
        public Color GetEffectiveBackColor() => backColor ?? Parent?.GetEffectiveBackColor() ?? Color.Transparent;
        public Color GetEffectiveForeColor() => foreColor ?? Parent?.GetEffectiveForeColor() ?? Color.Black;
        public TextAlignment GetEffectiveTextAlignment() => textAlignment ?? Parent?.GetEffectiveTextAlignment() ?? TextAlignment.TopLeft;
        public PaddingInfo GetEffectivePadding() => padding ?? Parent?.GetEffectivePadding() ?? new PaddingInfo(0, 0, 0, 0, Dpi);

        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
    }

    public class XRLabel : XRControl
    {
        public XRLabel() { SizeF = new SizeF(100, 23); }
        public float Angle { get; set; }
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public XRSummary Summary { get; set; }
        /// <summary>
        /// NavigateUrl is never read when pages are drawn or exported, so no links appear.
        /// DevExpress turns it into a hyperlink in the preview and in PDF and HTML exports.
        /// </summary>
        public string NavigateUrl { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
    }

    /// <summary>Rich text, printed as its plain text.</summary>
    public class XRRichText : XRLabel
    {
        string rtf;

        public string Rtf
        {
            get => rtf;
            set { rtf = value; base.Text = PlainText(value); }
        }

        public string SerializableRtfString
        {
            get => rtf == null ? null : Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(rtf));
            set => Rtf = value == null ? null : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; rtf = null; }
        }

        /// <summary>The text of an RTF document: control words and groups dropped.</summary>
        static string PlainText(string value)
        {
            if (value == null || !value.StartsWith("{\\rtf")) return value ?? "";
            using (var box = new System.Windows.Forms.RichTextBox())
            {
                try { box.Rtf = value; return box.Text; }
                catch (ArgumentException) { return ""; }
            }
        }
    }

    /// <summary>A bar code; the stand-in prints its text in a frame.</summary>
    public class XRBarCode : XRLabel
    {
        /// <summary>
        /// Symbology, BinaryData and AutoModule are never read when printing; only the text reaches
        /// the page. DevExpress draws the bar code symbol they describe.
        /// </summary>
        public BarCodeGeneratorBase Symbology { get; set; } = new QRCodeGenerator();
        public byte[] BinaryData { get; set; }
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
    }

    public class XRLine : XRControl
    {
        public XRLine() { SizeF = new SizeF(100, 2); }
        public float LineWidth { get; set; } = 1;
    }

    public class XRPageBreak : XRControl { }

    public class XRCrossBandControl : XRControl
    {
        public PointF StartPointFloat { get; set; }
        public PointF EndPointFloat { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;

        public override float WidthF
        {
            get
            {
                var row = Row;
                if (row?.Table == null) return base.WidthF;
                double total = row.Cells.Sum(c => c.Weight);
                return total <= 0 ? 0 : (float)(row.Table.WidthF * Weight / total);
            }
            set => base.WidthF = value;
        }

        public override float HeightF { get => Row?.HeightF ?? base.HeightF; set => base.HeightF = value; }
    }

    public class XRTableRow : XRControl
    {
        float? height;

        public XRTableRow() { Cells = new ItemList<XRTableCell> { Added = c => c.Parent = this }; }
        public ItemList<XRTableCell> Cells { get; }
        public double Weight { get; set; } = 1;
        public XRTable Table => Parent as XRTable;
        internal override IEnumerable<XRControl> Children => Cells;
        internal float? SetHeight => height;

        /// <summary>A set height, else the row's share (by Weight) of the table height left by rows with set heights.</summary>
        public override float HeightF
        {
            get
            {
                if (height.HasValue || Table == null) return height ?? base.HeightF;
                var free = Table.Rows.Where(r => !r.SetHeight.HasValue).ToList();
                float left = Table.SizeF.Height - Table.Rows.Where(r => r.SetHeight.HasValue).Sum(r => r.SetHeight.Value);
                double total = free.Sum(r => r.Weight);
                return total <= 0 ? 0 : Math.Max(0, (float)(left * Weight / total));
            }
            set => height = value;
        }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new ItemList<XRTableRow> { Added = r => r.Parent = this }; }
        public ItemList<XRTableRow> Rows { get; }
        internal override IEnumerable<XRControl> Children => Rows;

        /// <summary>The table's own height, or the sum of its rows when every row has a set height.</summary>
        public override float HeightF
        {
            get => Math.Max(base.HeightF, Rows.Count > 0 && Rows.All(r => r.HeightF > 0) ? Rows.Sum(r => r.HeightF) : 0);
            set => base.HeightF = value;
        }
    }

    public class BandCollection : ItemList<Band>
    {
        internal BandCollection(XRControl owner) { Added = b => b.Parent = owner; }
        public Band this[string name] => this.FirstOrDefault(b => b.Name == name);
    }

    public class Band : XRControl
    {
        public override float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }

    /// <summary>A band with its own rows: the report, or a detail report printed for each row of its master.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }
        public BandCollection Bands { get; }
        internal override IEnumerable<XRControl> Children => Bands;
        internal object CurrentRow;
        internal bool Printing;

        /// <summary>The row being printed; before printing, the first row.</summary>
        public object GetCurrentRow() => Printing ? CurrentRow : Rows(null).Cast<object>().FirstOrDefault();
        public int CurrentRowIndex { get; internal set; }

        /// <summary>This report's rows: its DataSource, or the master row's DataMember list.</summary>
        internal IList Rows(object masterRow)
        {
            object source = DataSource;
            if (source == null && masterRow != null && !string.IsNullOrEmpty(DataMember)) source = ListHelper.GetValue(masterRow, DataMember);
            else if (source != null && !string.IsNullOrEmpty(DataMember) && !(source is IList) && !(source is IListSource)) source = ListHelper.GetValue(source, DataMember);
            return source == null ? null : ListHelper.ToList(source);
        }
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    /// <summary>A report: its bands, page settings, and the document built from them (preview, print, PDF and HTML export).</summary>
    public class XtraReport : XtraReportBase
    {
        float? pageWidth, pageHeight;
        DXMargins margins;

        public ReportUnit ReportUnit { get; set; }
        public new float Dpi => ReportUnit == ReportUnit.TenthsOfAMillimeter ? 254 : ReportUnit == ReportUnit.Pixels ? 96 : 100;
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// These controls are never drawn when the document is built. DevExpress draws cross-band
        /// lines and boxes over the bands they span.
        /// </summary>
        public ItemList<XRCrossBandControl> CrossBandControls { get; } = new ItemList<XRCrossBandControl>();

        public DXMargins Margins
        {
            get => margins ?? new DXMargins(Dpi, Dpi, Dpi, Dpi);
            set => margins = value;
        }

        public float PageWidthF { get => pageWidth ?? PaperSize().Width; set => pageWidth = value; }
        public float PageHeightF { get => pageHeight ?? PaperSize().Height; set => pageHeight = value; }
        public int PageWidth { get => (int)PageWidthF; set => PageWidthF = value; }
        public int PageHeight { get => (int)PageHeightF; set => PageHeightF = value; }

        /// <summary>The paper size in report units, turned for landscape.</summary>
        SizeF PaperSize()
        {
            // Any paper kind other than A3, A4 or A5 gets the Letter size here. DevExpress uses
            // the real dimensions of each paper kind.
            var inches = PaperKind == DXPaperKind.A4 ? new SizeF(8.27f, 11.69f) : PaperKind == DXPaperKind.A5 ? new SizeF(5.83f, 8.27f)
                : PaperKind == DXPaperKind.A3 ? new SizeF(11.69f, 16.54f) : new SizeF(8.5f, 11f);
            var size = new SizeF(inches.Width * Dpi, inches.Height * Dpi);
            return Landscape ? new SizeF(size.Height, size.Width) : size;
        }

        internal ReportDocument Document { get; private set; }
        internal ReportDocument EnsureDocument() => Document ?? (Document = new ReportDocument(this));

        public void ExportToPdf(string path) { using (var file = File.Create(path)) ExportToPdf(file); }
        public void ExportToPdf(Stream stream) => EnsureDocument().WritePdf(stream);
        public void ExportToHtml(string path) { using (var file = File.Create(path)) ExportToHtml(file); }
        public void ExportToHtml(Stream stream) => EnsureDocument().WriteHtml(stream);
        public void Print() => EnsureDocument().Print(null);
        public void Print(string printerName) => EnsureDocument().Print(printerName);

        /// <summary>Writes the controls' places, sizes, texts and visibility as XML.</summary>
        public void SaveLayout(Stream stream) =>
            new XElement("Report", AllControls<XRControl>().Where(c => !string.IsNullOrEmpty(c.Name)).Select(c => new XElement("Control",
                new XAttribute("Name", c.Name), new XAttribute("X", c.LeftF), new XAttribute("Y", c.TopF), new XAttribute("Width", c.SizeF.Width),
                new XAttribute("Height", c.SizeF.Height), new XAttribute("Visible", c.Visible), new XAttribute("Text", c.Text ?? "")))).Save(stream);

        /// <summary>
        /// Like SaveLayout, this writes only the named controls' bounds, visibility and text.
        /// DevExpress saves the whole report definition, from which its LoadLayout can rebuild the
        /// report.
        /// </summary>
        public void SaveLayoutToXml(string path) { using (var file = File.Create(path)) SaveLayout(file); }

        /// <summary>Reads a layout SaveLayout wrote; a layout in another form is left unused.</summary>
        public void LoadLayout(Stream stream)
        {
            XElement layout;
            try { layout = XElement.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            if (layout.Name != "Report") return;
            var controls = AllControls<XRControl>().Where(c => !string.IsNullOrEmpty(c.Name)).GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (var saved in layout.Elements("Control"))
            {
                if (!controls.TryGetValue((string)saved.Attribute("Name"), out var control)) continue;
                control.LocationFloat = new PointFloat((float)saved.Attribute("X"), (float)saved.Attribute("Y"));
                control.SizeF = new SizeF((float)saved.Attribute("Width"), (float)saved.Attribute("Height"));
                control.Visible = (bool)saved.Attribute("Visible");
                if (control.DataBindings.Count == 0 && control.ExpressionBindings.Count == 0) control.Text = (string)saved.Attribute("Text");
            }
        }

    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowPreview(this XtraReport report) => new ReportPrintTool(report).ShowPreview();
        public static void ShowPreviewDialog(this XtraReport report) => new ReportPrintTool(report).ShowPreviewDialog();
    }

    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public void ShowPreview() => new ReportPreviewForm(Report).Show();
        public void ShowPreviewDialog() { using (var form = new ReportPreviewForm(Report)) form.ShowDialog(); }
        public void Print() => Report.Print();
        /// <summary>
        /// Dispose does nothing in this stub. DevExpress releases the print tool's resources here.
        /// </summary>
        public void Dispose() { }
    }
}
