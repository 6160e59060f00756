using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Drawing;

namespace Sekretariat.Wydruki.Korespondencja.Koperty
{
    /// <summary>
    /// An envelope a letter, with the addressee (AdresKopertaZOsoba) in its lower right quarter. The
    /// envelope's sides are in tenths of a millimetre. Fed into a printer of A4 sheets (naA4) the
    /// envelope goes in short side first in the middle of the sheet, so the address is turned, as in
    /// TestKopertaDLReport.
    /// </summary>
    public class KopertaWydruk : XtraReport
    {
        protected KopertaWydruk(List<Wyslana> lista, float dlugosc, float szerokosc, bool naA4)
        {
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            PaperKind = naA4 ? DXPaperKind.A4 : DXPaperKind.Custom;
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            PageWidthF = naA4 ? 2100 : dlugosc;
            PageHeightF = naA4 ? 2970 : szerokosc;
            var adres = new XRLabel { Name = "xrLabel1", Multiline = true, Font = new Font("Arial", 12F), Padding = new PaddingInfo(5, 5, 0, 0, 254F) };
            adres.DataBindings.Add(new XRBinding("Text", null, "AdresKopertaZOsoba"));
            if (naA4)
            {
                adres.Angle = 90F;
                adres.TextAlignment = TextAlignment.TopRight;
                adres.BoundsF = new RectangleF((2100 - szerokosc) / 2 + szerokosc * 0.45f, dlugosc * 0.05f, szerokosc * 0.45f, dlugosc * 0.5f);
            }
            else
                adres.BoundsF = new RectangleF(dlugosc * 0.45f, szerokosc * 0.45f, dlugosc * 0.5f, szerokosc * 0.45f);
            var detail = new DetailBand { Name = "Detail", HeightF = PageHeightF };
            detail.Controls.Add(adres);
            Bands.Add(detail);
            DefinicjeWydrukowClass.Restore(ToString(), this);
            DataSource = lista;
        }
    }
}
