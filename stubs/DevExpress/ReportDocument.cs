// Stand-in for the DevExpress WinForms suite (not served by any registry): the document of a report.
// Bands are printed for the report's rows with their bindings filled, onto pages of the report's
// paper; the pages are drawn to PDF (PDFsharp), to the screen and printer (GDI+) and to HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One thing printed on a page, in report units from the page's top left corner.</summary>
    internal class Brick
    {
        public RectangleF Bounds;
        public string Text;
        public DXFont Font;
        public Color Fore = Color.Black, Back = Color.Transparent, BorderColor = Color.Black;
        public BorderSide Borders;
        public float BorderWidth = 1;
        public TextAlignment Alignment = TextAlignment.TopLeft;
        public PaddingInfo Padding;
        public bool WordWrap = true;
        public float Angle;
        public bool IsLine;
        public XRPageInfo PageInfo;
    }

    internal class ReportPage
    {
        public readonly List<Brick> Bricks = new List<Brick>();
    }

    /// <summary>The canvas pages are drawn on, in points.</summary>
    internal interface IPageCanvas
    {
        void Fill(RectangleF rect, Color color);
        void Line(PointF from, PointF to, Color color, float width);
        SizeF Measure(string text, DXFont font);
        void Text(string text, DXFont font, Color color, PointF at);
        void Rotate(float angle, PointF center);
        void Unrotate();
    }

    internal class ReportDocument
    {
        readonly XtraReport report;
        readonly float dpi;
        readonly List<ReportPage> pages = new List<ReportPage>();
        ReportPage page;
        float y, contentBottom;
        bool breakPending;
        int pageRecords;
        readonly Dictionary<XRControl, int> reportRecords = new Dictionary<XRControl, int>();

        public ReportDocument(XtraReport report)
        {
            this.report = report;
            dpi = report.Dpi;
            report.Printing = true;
            try { Build(); }
            finally { report.Printing = false; }
            foreach (var brick in pages.SelectMany(p => p.Bricks).Where(b => b.PageInfo != null))
                brick.Text = PageText(brick.PageInfo, pages.FindIndex(p => p.Bricks.Contains(brick)) + 1);
        }

        public int PageCount => pages.Count;
        public SizeF PageSize => new SizeF(report.PageWidthF, report.PageHeightF);
        float Points(float units) => units * 72f / dpi;

        string PageText(XRPageInfo info, int number)
        {
            string format = string.IsNullOrEmpty(info.Format) ? (info.PageInfo == UI.PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : info.Format;
            return info.PageInfo == UI.PageInfo.DateTime ? string.Format(format, DateTime.Now) : string.Format(format, number, pages.Count);
        }

        // ---- building ---------------------------------------------------------------------

        void Build()
        {
            if (!report.RaiseBeforePrint()) { NewPage(); return; }
            NewPage();
            PrintReport(report, null);
            FinishPage();
            report.RaiseAfterPrint();
        }

        void PrintReport(XtraReportBase source, object masterRow)
        {
            var rows = source.Rows(masterRow);
            if (source is DetailReportBand && rows == null) return;
            PrintBands<ReportHeaderBand>(source, null);
            IList items = rows ?? new object[] { null };
            if (!string.IsNullOrEmpty(source.FilterString) && rows != null)
            {
                var filter = CriteriaOperator.Parse(source.FilterString);
                items = items.Cast<object>().Where(r => filter == null || filter.Fit(r)).ToList();
            }
            for (int i = 0; i < items.Count; i++)
            {
                source.CurrentRow = items[i];
                source.CurrentRowIndex = i;
                PrintBands<DetailBand>(source, items[i]);
                foreach (var detail in source.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level))
                {
                    detail.Printing = true;
                    PrintReport(detail, items[i]);
                    detail.Printing = false;
                }
            }
            PrintBands<ReportFooterBand>(source, null);
        }

        void PrintBands<T>(XtraReportBase source, object row) where T : Band
        {
            foreach (var band in source.Bands.OfType<T>()) PrintBand(band, row, true);
        }

        /// <summary>Prints a band at the cursor, moving to a new page when it does not fit.</summary>
        void PrintBand(Band band, object row, bool flowing)
        {
            if (!band.Visible || !band.RaiseBeforePrint()) return;
            var bricks = new List<Brick>();
            bool pageBreak = false;
            var printed = new List<XRControl>();
            foreach (var control in band.Controls)
                Layout(control, row, 0, 0, bricks, printed, ref pageBreak);
            float height = Math.Max(band.HeightF, bricks.Select(b => b.Bounds.Bottom).DefaultIfEmpty(0).Max());
            // KeepTogether, CanShrink and a detail band's MultiColumn are not read while bands are
            // placed. DevExpress uses them to keep content together, shrink empty controls and
            // print rows in several columns.
            if (flowing && (breakPending || y + height > contentBottom && page.Bricks.Count > 0 && y > TopOfContent)) NewPage();
            if (flowing) breakPending = false;
            float top = flowing ? y : band is BottomMarginBand ? report.PageHeightF - report.Margins.Bottom : band is PageFooterBand ? contentBottom : 0;
            float left = report.Margins.Left;
            foreach (var brick in bricks)
            {
                brick.Bounds.Offset(left, top);
                page.Bricks.Add(brick);
            }
            if (flowing) y += height;
            foreach (var control in printed) control.RaiseAfterPrint();
            band.RaiseAfterPrint();
            if (pageBreak && flowing) breakPending = true;
        }

        float TopOfContent;

        void NewPage()
        {
            if (page != null) FinishPage();
            page = new ReportPage();
            pages.Add(page);
            breakPending = false;
            pageRecords = 0;
            foreach (var margin in report.Bands.OfType<TopMarginBand>()) PrintBand(margin, report.CurrentRow, false);
            foreach (var margin in report.Bands.OfType<BottomMarginBand>()) PrintBand(margin, report.CurrentRow, false);
            var footer = report.Bands.OfType<PageFooterBand>().FirstOrDefault(f => f.Visible);
            contentBottom = report.PageHeightF - report.Margins.Bottom - (footer?.HeightF ?? 0);
            y = report.Margins.Top;
            TopOfContent = y;
            foreach (var header in report.Bands.OfType<PageHeaderBand>()) PrintBand(header, report.CurrentRow, true);
            TopOfContent = y;
        }

        void FinishPage()
        {
            foreach (var footer in report.Bands.OfType<PageFooterBand>()) PrintBand(footer, report.CurrentRow, false);
        }

        /// <summary>Fills a control's bindings and lays it (and what it holds) out as bricks, relative to its band.</summary>
        void Layout(XRControl control, object row, float offsetX, float offsetY, List<Brick> bricks, List<XRControl> printed, ref bool pageBreak)
        {
            if (!control.Visible) return;
            Bind(control, row);
            if (!control.RaiseBeforePrint()) return;
            printed.Add(control);
            var bounds = new RectangleF(offsetX + control.LeftF, offsetY + control.TopF, control.WidthF, control.HeightF);
            switch (control)
            {
                case XRPageBreak _:
                    pageBreak = true;
                    return;
                case XRTable table:
                    float rowTop = bounds.Top;
                    foreach (var tableRow in table.Rows.Where(r => r.Visible))
                    {
                        float cellLeft = bounds.Left, rowHeight = tableRow.HeightF;
                        var cells = new List<Brick>();
                        foreach (var cell in tableRow.Cells)
                        {
                            float width = cell.WidthF;
                            if (cell.Visible && Bind(cell, row) && cell.RaiseBeforePrint())
                            {
                                printed.Add(cell);
                                var brick = TextBrick(cell, new RectangleF(cellLeft, rowTop, width, rowHeight), row);
                                cells.Add(brick);
                                rowHeight = Math.Max(rowHeight, brick.Bounds.Height);
                            }
                            cellLeft += width;
                        }
                        foreach (var brick in cells) brick.Bounds.Height = rowHeight;
                        bricks.AddRange(cells);
                        rowTop += rowHeight;
                    }
                    return;
                case XRLine line:
                    bricks.Add(new Brick { Bounds = bounds, IsLine = true, Fore = line.GetEffectiveForeColor(), BorderWidth = line.LineWidth });
                    return;
                case XRLabel label:
                    bricks.Add(TextBrick(label, bounds, row));
                    break;
            }
            foreach (var child in control.Controls) Layout(child, row, bounds.Left, bounds.Top, bricks, printed, ref pageBreak);
        }

        Brick TextBrick(XRLabel label, RectangleF bounds, object row)
        {
            string text = label.Text ?? "";
            // Only the RecordNumber summary is worked out here; a label with any other summary
            // function prints its own text. DevExpress computes sums, counts, averages, minimums
            // and maximums over the running range.
            if (label.Summary != null && label.Summary.Func == SummaryFunc.RecordNumber)
            {
                int number = label.Summary.Running == SummaryRunning.Page ? ++pageRecords
                    : label.Summary.Running == SummaryRunning.Report ? (reportRecords[label] = (reportRecords.TryGetValue(label, out var n) ? n : 0) + 1)
                    : label.Report.CurrentRowIndex + 1;
                text = string.Format(string.IsNullOrEmpty(label.Summary.FormatString) ? "{0}" : label.Summary.FormatString, number);
            }
            var brick = new Brick
            {
                Bounds = bounds,
                Text = label is XRBarCode code && !code.ShowText ? "[QR] " + text : text,
                Font = label.GetEffectiveFont(),
                Fore = label.GetEffectiveForeColor(),
                Back = label.GetEffectiveBackColor(),
                Borders = label is XRBarCode ? BorderSide.All : label.GetEffectiveBorders(),
                BorderColor = label.GetEffectiveBorderColor(),
                BorderWidth = label.GetEffectiveBorderWidth(),
                Alignment = label.GetEffectiveTextAlignment(),
                Padding = label.GetEffectivePadding().Scale(dpi),
                WordWrap = label.WordWrap || label.Multiline,
                Angle = label.Angle,
                PageInfo = label as XRPageInfo,
            };
            if (label.CanGrow && brick.Text.Length > 0 && brick.Angle == 0)
            {
                var lines = TextLines(brick.Text, brick.Font, Points(bounds.Width - brick.Padding.Left - brick.Padding.Right), Measurer, brick.WordWrap);
                float needed = lines.Count * brick.Font.Size * 1.2f * dpi / 72f + brick.Padding.Top + brick.Padding.Bottom;
                brick.Bounds.Height = Math.Max(bounds.Height, needed);
            }
            return brick;
        }

        /// <summary>Sets the bound properties of a control from the current row.</summary>
        static bool Bind(XRControl control, object row)
        {
            foreach (var binding in control.DataBindings)
            {
                var value = ListHelper.GetValue(row, binding.DataMember);
                // Data bindings fill only the Text property; a binding to any other property is
                // read and then dropped. DevExpress sets whatever property the binding names.
                if (binding.PropertyName == "Text")
                    control.Text = value == null ? "" : string.Format(string.IsNullOrEmpty(binding.FormatString) ? "{0}" : binding.FormatString, value);
            }
            foreach (var binding in control.ExpressionBindings)
            {
                object value;
                try { value = CriteriaOperator.Parse(binding.Expression)?.Evaluate(row); }
                catch (FormatException) { continue; }
                // Expression bindings set only Text and Visible, and their EventName is never
                // read. DevExpress applies an expression to any property it names, at the event it
                // names.
                if (binding.PropertyName == "Text") control.Text = Convert.ToString(value);
                else if (binding.PropertyName == "Visible") control.Visible = value is bool visible && visible;
            }
            if (!string.IsNullOrEmpty(control.TextFormatString) && (control.DataBindings.Count > 0 || control.ExpressionBindings.Count > 0))
                control.Text = string.Format(control.TextFormatString, control.Text);
            return true;
        }

        // ---- drawing ----------------------------------------------------------------------

        /// <summary>The lines a text takes in a width (points), wrapped at spaces when wrapping is on.</summary>
        internal static List<string> TextLines(string text, DXFont font, float width, IPageCanvas canvas, bool wrap)
        {
            var lines = new List<string>();
            foreach (var paragraph in (text ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                if (!wrap || canvas.Measure(paragraph, font).Width <= width) { lines.Add(paragraph); continue; }
                var line = "";
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && canvas.Measure(candidate, font).Width > width) { lines.Add(line); line = word; }
                    else line = candidate;
                }
                lines.Add(line);
            }
            return lines;
        }

        void Draw(ReportPage reportPage, IPageCanvas canvas)
        {
            foreach (var brick in reportPage.Bricks)
            {
                var r = new RectangleF(Points(brick.Bounds.X), Points(brick.Bounds.Y), Points(brick.Bounds.Width), Points(brick.Bounds.Height));
                if (brick.IsLine)
                {
                    float middle = r.Top + r.Height / 2;
                    canvas.Line(new PointF(r.Left, middle), new PointF(r.Right, middle), brick.Fore, brick.BorderWidth * 0.75f);
                    continue;
                }
                if (brick.Back.A > 0) canvas.Fill(r, brick.Back);
                float border = brick.BorderWidth * 0.75f;
                if ((brick.Borders & BorderSide.Left) != 0) canvas.Line(new PointF(r.Left, r.Top), new PointF(r.Left, r.Bottom), brick.BorderColor, border);
                if ((brick.Borders & BorderSide.Right) != 0) canvas.Line(new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), brick.BorderColor, border);
                if ((brick.Borders & BorderSide.Top) != 0) canvas.Line(new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), brick.BorderColor, border);
                if ((brick.Borders & BorderSide.Bottom) != 0) canvas.Line(new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom), brick.BorderColor, border);
                if (string.IsNullOrEmpty(brick.Text)) continue;
                var inner = new RectangleF(r.Left + Points(brick.Padding.Left), r.Top + Points(brick.Padding.Top),
                    r.Width - Points(brick.Padding.Left + brick.Padding.Right), r.Height - Points(brick.Padding.Top + brick.Padding.Bottom));
                bool turned = Math.Abs(brick.Angle % 180) == 90;
                if (brick.Angle != 0)
                {
                    var center = new PointF(inner.Left + inner.Width / 2, inner.Top + inner.Height / 2);
                    canvas.Rotate(brick.Angle, center);
                    if (turned) inner = new RectangleF(center.X - inner.Height / 2, center.Y - inner.Width / 2, inner.Height, inner.Width);
                }
                var lines = TextLines(brick.Text, brick.Font, inner.Width, canvas, brick.WordWrap);
                float lineHeight = brick.Font.Size * 1.2f, total = lines.Count * lineHeight;
                int a = (int)brick.Alignment;
                float top = (a & 0x70 | a & 0x1000) != 0 ? inner.Top + (inner.Height - total) / 2 : (a & 0x700 | a & 0x2000) != 0 ? inner.Bottom - total : inner.Top;
                foreach (var line in lines)
                {
                    float width = canvas.Measure(line, brick.Font).Width;
                    float x = (a & (2 | 32 | 512)) != 0 ? inner.Left + (inner.Width - width) / 2 : (a & (4 | 64 | 1024)) != 0 ? inner.Right - width : inner.Left;
                    canvas.Text(line, brick.Font, brick.Fore, new PointF(x, top));
                    top += lineHeight;
                }
                if (brick.Angle != 0) canvas.Unrotate();
            }
        }

        public void WritePdf(Stream stream)
        {
            PdfFonts.Install();
            using (var document = new PdfDocument())
            {
                document.Options.NoCompression = true;
                document.Options.CompressContentStreams = false;
                foreach (var reportPage in pages)
                {
                    var pdfPage = document.AddPage();
                    pdfPage.Width = XUnit.FromPoint(Points(report.PageWidthF));
                    pdfPage.Height = XUnit.FromPoint(Points(report.PageHeightF));
                    using (var graphics = XGraphics.FromPdfPage(pdfPage)) Draw(reportPage, new PdfCanvas(graphics));
                }
                document.Save(stream, false);
            }
        }

        /// <summary>Draws a page on a Windows Forms surface, scaled so one point is scale pixels.</summary>
        public void Draw(int index, Graphics graphics) => Draw(pages[index], new GdiCanvas(graphics));

        public Bitmap PageImage(int index, float pixelsPerInch)
        {
            var size = PageSize;
            var image = new Bitmap((int)(size.Width / dpi * pixelsPerInch), (int)(size.Height / dpi * pixelsPerInch));
            image.SetResolution(pixelsPerInch, pixelsPerInch);
            using (var graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                graphics.PageUnit = GraphicsUnit.Point;
                Draw(index, graphics);
            }
            return image;
        }

        public void Print(string printerName)
        {
            int next = 0;
            using (var print = new PrintDocument())
            {
                if (printerName != null) print.PrinterSettings.PrinterName = printerName;
                // Only the report's Landscape flag reaches the printer; its PaperKind, page size
                // and margins are not passed to the print settings. DevExpress prints with the
                // report's own page settings.
                print.DefaultPageSettings.Landscape = report.Landscape;
                print.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    Draw(next++, e.Graphics);
                    e.HasMorePages = next < pages.Count;
                };
                print.Print();
            }
        }

        public void WriteHtml(Stream stream)
        {
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body>");
            foreach (var reportPage in pages)
            {
                html.AppendFormat("<div style=\"position:relative;width:{0}pt;height:{1}pt;border:1px solid #ccc;margin:8pt\">", Points(report.PageWidthF), Points(report.PageHeightF));
                // The HTML keeps only texts and lines, with the font's name, size and boldness.
                // Text colours, back colours, borders, alignment, padding, rotation and italics
                // are left out, and every line is black. DevExpress's HTML export keeps these
                // styles.
                foreach (var brick in reportPage.Bricks.Where(b => !string.IsNullOrEmpty(b.Text) || b.IsLine))
                    html.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
                        "<div style=\"position:absolute;left:{0}pt;top:{1}pt;width:{2}pt;{3};font:{4}{5}pt '{6}';white-space:pre-wrap\">{7}</div>",
                        Points(brick.Bounds.X), Points(brick.Bounds.Y), Points(brick.Bounds.Width),
                        brick.IsLine ? "border-top:1px solid black;height:0" : "height:" + Points(brick.Bounds.Height).ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt",
                        brick.Font != null && brick.Font.Bold ? "bold " : "", brick.Font?.Size ?? 9, brick.Font?.Name, (brick.Text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
                html.Append("</div>");
            }
            html.Append("</body></html>");
            var bytes = Encoding.UTF8.GetBytes(html.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        sealed class PdfCanvas : IPageCanvas
        {
            readonly XGraphics graphics;
            readonly Stack<XGraphicsState> states = new Stack<XGraphicsState>();
            readonly Dictionary<(string, float, DXFontStyle), XFont> fonts = new Dictionary<(string, float, DXFontStyle), XFont>();
            public PdfCanvas(XGraphics graphics) { this.graphics = graphics; }

            XFont Font(DXFont font)
            {
                var key = (font.Name, font.Size, font.Style);
                if (!fonts.TryGetValue(key, out var x)) fonts[key] = x = new XFont(font.Name, font.Size, (XFontStyleEx)(int)font.Style);
                return x;
            }

            public void Fill(RectangleF r, Color c) => graphics.DrawRectangle(new XSolidBrush(XColor.FromArgb(c.ToArgb())), r.X, r.Y, r.Width, r.Height);
            public void Line(PointF a, PointF b, Color c, float w) => graphics.DrawLine(new XPen(XColor.FromArgb(c.ToArgb()), w), a.X, a.Y, b.X, b.Y);
            public SizeF Measure(string text, DXFont font) { var s = graphics.MeasureString(text ?? "", Font(font)); return new SizeF((float)s.Width, (float)s.Height); }
            public void Text(string text, DXFont font, Color c, PointF at) => graphics.DrawString(text, Font(font), new XSolidBrush(XColor.FromArgb(c.ToArgb())), at.X, at.Y, XStringFormats.TopLeft);
            public void Rotate(float angle, PointF center) { states.Push(graphics.Save()); graphics.RotateAtTransform(-angle, new XPoint(center.X, center.Y)); }
            public void Unrotate() => graphics.Restore(states.Pop());
        }

        sealed class GdiCanvas : IPageCanvas
        {
            readonly Graphics graphics;
            readonly Stack<System.Drawing.Drawing2D.GraphicsState> states = new Stack<System.Drawing.Drawing2D.GraphicsState>();
            public GdiCanvas(Graphics graphics) { this.graphics = graphics; }
            public void Fill(RectangleF r, Color c) { using (var b = new SolidBrush(c)) graphics.FillRectangle(b, r); }
            public void Line(PointF a, PointF b, Color c, float w) { using (var p = new Pen(c, w)) graphics.DrawLine(p, a, b); }

            public SizeF Measure(string text, DXFont font)
            {
                using (var f = font.ToFont())
                {
                    var size = graphics.MeasureString(text ?? "", f, PointF.Empty, StringFormat.GenericTypographic);
                    return graphics.PageUnit == GraphicsUnit.Point ? size : new SizeF(size.Width * 72 / graphics.DpiX, size.Height * 72 / graphics.DpiY);
                }
            }

            public void Text(string text, DXFont font, Color c, PointF at)
            {
                using (var f = font.ToFont())
                using (var b = new SolidBrush(c))
                    graphics.DrawString(text, f, b, at, StringFormat.GenericTypographic);
            }

            public void Rotate(float angle, PointF center)
            {
                states.Push(graphics.Save());
                graphics.TranslateTransform(center.X, center.Y);
                graphics.RotateTransform(-angle);
                graphics.TranslateTransform(-center.X, -center.Y);
            }

            public void Unrotate() => graphics.Restore(states.Pop());
        }

        /// <summary>The canvas that measures text while pages are built.</summary>
        static readonly IPageCanvas Measurer = MeasuringCanvas();

        static IPageCanvas MeasuringCanvas()
        {
            var graphics = Graphics.FromImage(new Bitmap(1, 1));
            graphics.PageUnit = GraphicsUnit.Point;
            return new GdiCanvas(graphics);
        }
    }

    /// <summary>Finds TrueType files for PDF fonts: a file named after the family, else a common sans font of the system.</summary>
    internal sealed class PdfFonts : IFontResolver
    {
        static readonly object Lock = new object();
        readonly Dictionary<string, string> files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void Install()
        {
            lock (Lock)
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PdfFonts();
        }

        PdfFonts()
        {
            var folders = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
            foreach (var folder in folders.Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f)))
                foreach (var file in Directory.GetFiles(folder, "*.ttf", SearchOption.AllDirectories))
                    files[Path.GetFileNameWithoutExtension(file).Replace(" ", "").Replace("-", "")] = file;
        }

        string Find(string family, bool bold, bool italic, out bool simulated)
        {
            simulated = false;
            string name = family.Replace(" ", "");
            string style = (bold ? "Bold" : "") + (italic ? "Italic" : "");
            foreach (var candidate in new[] { name + style, name + (bold ? "bd" : "") + (italic ? "i" : ""), name + (bold ? "Bold" : "") + (italic ? "Oblique" : "") })
                if (files.ContainsKey(candidate)) return candidate;
            foreach (var fallback in new[] { "DejaVuSans", "arial", "LiberationSans", "tahoma" })
            {
                foreach (var candidate in new[] { fallback + style, fallback + (bold ? "Bold" : "") + (italic ? "Oblique" : ""), fallback + (bold ? "bd" : "") + (italic ? "i" : "") })
                    if (files.ContainsKey(candidate)) return candidate;
                if (files.ContainsKey(fallback)) { simulated = bold || italic; return fallback; }
            }
            simulated = bold || italic;
            return files.Keys.First();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var face = Find(familyName, bold, italic, out bool simulated);
            return new FontResolverInfo(face, simulated && bold, simulated && italic);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(files[faceName]);
    }

    /// <summary>The preview window: the report's pages, with printing and PDF export.</summary>
    internal class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Text = string.IsNullOrEmpty(report.DisplayName) ? "Podgląd wydruku" : report.DisplayName;
            Size = new Size(900, 750);
            var document = report.EnsureDocument();
            var pagesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            for (int i = 0; i < document.PageCount; i++)
            {
                var image = document.PageImage(i, 96);
                pagesPanel.Controls.Add(new PictureBox { Image = image, Size = image.Size, Margin = new Padding(10) });
            }
            var tools = new ToolStrip();
            tools.Items.Add("Drukuj", null, (s, e) => report.Print());
            tools.Items.Add("Eksport do PDF", null, (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = (report.DisplayName ?? report.Name ?? "wydruk") + ".pdf" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) report.ExportToPdf(dialog.FileName);
            });
            tools.Items.Add(new ToolStripLabel("Stron: " + document.PageCount));
            Controls.Add(pagesPanel);
            Controls.Add(tools);
        }
    }
}
