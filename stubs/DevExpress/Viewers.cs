// Stand-in for the DevExpress WinForms suite (not served by any registry), plainly: the PDF viewer
// (the document's name and pages, opened in the system's viewer on request), rich edit (a
// RichTextBox), the pivot grid (fields over a grid), and the range control client (its range kept).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }

    /// <summary>Shows which PDF is loaded and how many pages it has; the button opens it in the system's PDF viewer.</summary>
    public class PdfViewer : Control
    {
        readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        readonly Button open = new Button { Text = "Otwórz dokument", Dock = DockStyle.Bottom, Enabled = false };
        byte[] document;
        string name;

        public PdfViewer()
        {
            Controls.Add(info);
            Controls.Add(open);
            open.Click += (s, e) => OpenExternally();
        }

        public PdfZoomMode ZoomMode { get; set; }
        public object MenuManager { get; set; }

        public void LoadDocument(string path) => Load(File.ReadAllBytes(path), Path.GetFileName(path));

        public void LoadDocument(Stream stream)
        {
            using (var copy = new MemoryStream()) { stream.CopyTo(copy); Load(copy.ToArray(), "dokument.pdf"); }
        }

        void Load(byte[] bytes, string fileName)
        {
            document = bytes;
            name = fileName;
            int pages = Regex.Matches(System.Text.Encoding.ASCII.GetString(bytes), @"/Type\s*/Page[^s]").Count;
            info.Text = fileName + Environment.NewLine + "Stron: " + pages;
            open.Enabled = true;
        }

        public void CloseDocument()
        {
            document = null;
            info.Text = "";
            open.Enabled = false;
        }

        void OpenExternally()
        {
            if (document == null) return;
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + name);
            File.WriteAllBytes(path, document);
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum DocumentLayoutUnit { Document, Pixel, Twip }

    /// <summary>A rich text box; HTML set is shown as its readable text, and text typed is taken as HTML.</summary>
    public class RichEditControl : RichTextBox
    {
        string html, shown;
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public object MenuManager { get; set; }

        /// <summary>The HTML set, while the text shown from it is unchanged; else the text.</summary>
        public string HtmlText
        {
            get => html != null && Text == shown ? html : Text;
            set
            {
                Text = System.Net.WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(value ?? "", @"<(br|/p|/div|/tr)[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
                html = value;
                shown = Text;
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }

    public class PivotGridField
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public PivotSummaryType SummaryType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public override string ToString() => Caption ?? FieldName;
    }

    public class PivotGridOptionsView
    {
        public bool ShowRowTotals { get; set; } = true;
    }

    public class PivotGridOptionsLayout
    {
        public XtraGrid.Views.Grid.OptionsColumnLayout Columns { get; } = new XtraGrid.Views.Grid.OptionsColumnLayout();
        public bool StoreAppearance { get; set; }
        public bool StoreAllOptions { get; set; }
    }

    /// <summary>The data source's rows in a grid, one column per field.</summary>
    public class PivotGridControl : DataGridView
    {
        public PivotGridControl() { ReadOnly = true; AllowUserToAddRows = false; }
        public ItemList<PivotGridField> Fields { get; } = new ItemList<PivotGridField>();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public void BestFit() => AutoResizeColumns();

        /// <summary>Writes the fields' names, captions and visibility as XML.</summary>
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) =>
            new System.Xml.Linq.XElement("Layout", Fields.Select(f => new System.Xml.Linq.XElement("Field",
                new System.Xml.Linq.XAttribute("FieldName", f.FieldName ?? ""), new System.Xml.Linq.XAttribute("Caption", f.Caption ?? ""),
                new System.Xml.Linq.XAttribute("Visible", f.Visible)))).Save(stream);

        /// <summary>Reads a layout SaveLayoutToStream wrote; a layout in another form is left unused.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            System.Xml.Linq.XElement layout;
            try { layout = System.Xml.Linq.XElement.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            foreach (var saved in layout.Elements("Field"))
            {
                var field = Fields.FirstOrDefault(f => f.FieldName == (string)saved.Attribute("FieldName"));
                if (field == null) continue;
                field.Caption = (string)saved.Attribute("Caption");
                field.Visible = (bool)saved.Attribute("Visible");
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Export.Web
{
    /// <summary>Settings of web export; none is used by the stand-in.</summary>
    public static class WebExportProperties { }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The date range of a range control; kept, not drawn.</summary>
    public class DateTimeChartRangeControlClient : Component, ISupportInitialize
    {
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
