// Stand-in for a document scanner. A scanner is a device and is not rebuilt here: this plain
// stand-in lets 004's Skanuj run as it would with a scanner attached, and every page it "scans"
// is a blank white A4 page at the requested resolution.
using System.Drawing;

namespace Scanner
{
    public enum ColorMode
    {
        BlackWhite, Gray, Color
    }

    public class ScannerDevice
    {
        /// <summary>Scans one page; a resolution of 0 or less takes the device's default of 200 dpi.</summary>
        public Bitmap ScanPage(int dpi, ColorMode mode)
        {
            if (dpi <= 0) dpi = 200;
            // A4 is 210 x 297 mm, 8.27 x 11.69 inches.
            Bitmap strona = new Bitmap((int)(8.27 * dpi), (int)(11.69 * dpi));
            strona.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(strona))
                g.Clear(Color.White);
            return strona;
        }
    }
}
