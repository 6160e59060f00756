/*
 * Prints one sticker for each item, starting from a fixed layout of a bold name, the register
 * number text and a barcode. The stored layout is then restored over it, and the list is bound
 * last.
 */
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Sekretariat.Wyposazenie;
using System.Collections.Generic;
using System.Drawing;

namespace Sekretariat.Wydruki.Wyposazenie
{
    /// <summary>A 70 x 36 mm sticker an item: its name, its numbers and a QR code of its register number.</summary>
    public class EtykietaReport : XtraReport
    {
        public EtykietaReport(List<ZasobItem> lista)
        {
            // In tenths of a millimetre the page is 700 by 360; margins of 20 on every side leave
            // 660 by 320, which is exactly the detail band's height.
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = DXPaperKind.Custom;
            Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);
            PageWidthF = 700;
            PageHeightF = 360;
            var nazwa = new XRLabel { Name = "NazwaxrLabel", Font = new Font("Tahoma", 9F, FontStyle.Bold), LocationFloat = new PointFloat(0, 0), SizeF = new SizeF(660, 80) };
            var numer = new XRLabel { Name = "NumerxrLabel", Multiline = true, Font = new Font("Tahoma", 8F), LocationFloat = new PointFloat(0, 90), SizeF = new SizeF(420, 200) };
            // The number label's 420, a gap of 20 and the 220-square code add up to the full inner
            // width of 660.
            var kod = new XRBarCode { Name = "xrBarCode1", ShowText = false, LocationFloat = new PointFloat(440, 90), SizeF = new SizeF(220, 220) };
            nazwa.DataBindings.Add(new XRBinding("Text", null, "Nazwa"));
            numer.DataBindings.Add(new XRBinding("Text", null, "NrEwidencyjny"));
            kod.DataBindings.Add(new XRBinding("Text", null, "NumerPelny"));
            var detail = new DetailBand { Name = "Detail", HeightF = 320 };
            detail.Controls.AddRange(new XRControl[] { nazwa, numer, kod });
            Bands.Add(detail);
            // Restored before DataSource is set; unlike ProstyWydruk, there are no texts to apply
            // afterwards.
            DefinicjeWydrukowClass.Restore(ToString(), this);
            DataSource = lista;
        }
    }
}
