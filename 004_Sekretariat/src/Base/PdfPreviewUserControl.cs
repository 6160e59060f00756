using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;

namespace Sekretariat.Base
{
    /// <summary>
    /// The preview of a letter's PDF attachment, from its content or from its file.
    /// </summary>
    public class PdfPreviewUserControl : XtraUserControl
    {
        readonly PdfViewer pdfViewer = new PdfViewer { Dock = System.Windows.Forms.DockStyle.Fill, ZoomMode = PdfZoomMode.FitToWidth };

        public PdfPreviewUserControl()
        {
            Controls.Add(pdfViewer);
        }

        public void LoadPdf(byte[] pdf)
        {
            pdfViewer.LoadDocument(new MemoryStream(pdf));
        }

        public void LoadPdf(string sciezka)
        {
            pdfViewer.LoadDocument(sciezka);
        }

        public void Close()
        {
            pdfViewer.CloseDocument();
        }
    }
}
