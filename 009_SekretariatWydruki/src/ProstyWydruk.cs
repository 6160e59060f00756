/*
 * Builds a DevExpress report entirely in code. A subclass constructor calls Naglowek, then Tabela
 * or Karta (optionally followed by Podpisy and Podlista), then Stopka, and Wypelnij last. Each
 * step places its controls after what earlier steps added, and Wypelnij needs the final band
 * heights. Texts known only at print time are queued in teksty and written after the stored layout
 * is restored. Every control gets a fixed name built from its table's name and its row and cell
 * indexes.
 */
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Sekretariat.Wydruki
{
    /// <summary>
    /// The plain form of a report, laid out as KorespondencjaOtrzymanaReport: a page header with the
    /// licence stamp, the title and the page number; the rows as a table (Tabela) or as one card a
    /// row (Karta); a footer with the operator, the print date and the version. A column or field is
    /// "Heading=Member" or "Heading=Member:format"; a heading alone numbers the rows. Wypelnij
    /// restores the layout saved under the report's name, then sets the texts of this print and the rows.
    /// </summary>
    public class ProstyWydruk : XtraReport
    {
        /// <summary>
        /// Height of every table row and of the one-row bands made by Tabela and Podlista.
        /// </summary>
        private const float Wysokosc = 25;
        /// <summary>
        /// Printable width: the page width minus the 60 + 60 side margins, so a page width of 827
        /// leaves 707 for every table.
        /// </summary>
        private readonly float szerokosc;
        private readonly PageHeaderBand PageHeader = new PageHeaderBand { Name = "PageHeader" };
        private readonly DetailBand Detail = new DetailBand { Name = "Detail" };
        /// <summary>
        /// Set by Karta; Podpisy adds its row to this table, so Podpisy only works after Karta.
        /// </summary>
        private XRTable karta;
        /// <summary>
        /// When set, Wypelnij adds a page break under each card.
        /// </summary>
        private bool kartaNaStronie;
        /// <summary>
        /// Controls paired with the text they get in Wypelnij; the pairs are added by Naglowek and
        /// Stopka.
        /// </summary>
        private readonly List<KeyValuePair<XRControl, string>> teksty = new List<KeyValuePair<XRControl, string>>();

        protected ProstyWydruk(bool poziomo)
        {
            PaperKind = DXPaperKind.A4;
            Landscape = poziomo;
            Margins = new System.Drawing.Printing.Margins(60, 60, 46, 60);
            // Computed after Landscape and the margins are set, since the page width depends on
            // the orientation.
            szerokosc = PageWidthF - 120;
            Bands.AddRange(new Band[] { PageHeader, Detail });
        }

        protected void Naglowek(string tytul, string pieczatka)
        {
            // The stamp box sits at the top left, 300 by 110; its text is queued rather than set
            // here.
            var pieczatkaxrRichText = new XRRichText { Name = "xrRichText1", Borders = BorderSide.All, SizeF = new SizeF(300, 110) };
            PageHeader.Controls.Add(pieczatkaxrRichText);
            // The title label is 300 wide at the right edge, 30 down, and the page number sits
            // below it in the rightmost 150.
            PageHeader.Controls.Add(Etykieta("NazwaxrLabel", tytul, szerokosc - 300, 30, 300, true));
            PageHeader.Controls.Add(new XRPageInfo { Name = "xrPageInfo1", Format = "Strona {0} z {1}", LocationFloat = new PointFloat(szerokosc - 150, 60), SizeF = new SizeF(150, 20) });
            // 130 leaves 20 under the stamp box; Tabela places its heading row at this height, so
            // Naglowek must come first.
            PageHeader.HeightF = 130;
            teksty.Add(new KeyValuePair<XRControl, string>(pieczatkaxrRichText, pieczatka));
        }

        protected void Tabela(params string[] kolumny)
        {
            PageHeader.Controls.Add(Wiersze("xrTable2", PageHeader.HeightF, new[] { Naglowki(kolumny) }));
            PageHeader.HeightF += Wysokosc;
            // One data row whose cells bind in the same order as the headings, so the heading and
            // value columns line up.
            Detail.Controls.Add(Wiersze("xrTable1", 0, new[] { kolumny.Select(Wartosc).ToArray() }));
            Detail.HeightF = Wysokosc;
        }

        /// <summary>A card a row: a table of the fields, under its title when one is given; strona puts each card on its own page.</summary>
        protected void Karta(string tytul, bool strona, params string[] pola)
        {
            // A title adds a 25-high label, and the table then starts at 40; with 11 fields the
            // table ends at 40 + 11 × 25 = 315, and the band is 335 high.
            if (tytul != null)
                Detail.Controls.Add(Etykieta("TytulxrLabel", tytul, 0, 0, szerokosc, true));
            // The label cell has weight 1 against the value cell's 3, so labels take a quarter of
            // the width.
            karta = Wiersze("xrTable1", tytul == null ? 0 : 40, pola.Select(p => new[] { new XRTableCell { Text = Opis(p)[0], Weight = 1 }, Wartosc(p) }));
            Detail.Controls.Add(karta);
            Detail.HeightF = karta.BottomF + 20;
            kartaNaStronie = strona;
        }

        /// <summary>The signature places under the card.</summary>
        protected void Podpisy(params string[] podpisy)
        {
            // The row name continues the card's numbering, so after 11 field rows it is
            // xrTable1Row11.
            var wiersz = new XRTableRow { Name = karta.Name + "Row" + karta.Rows.Count, HeightF = 80, Borders = BorderSide.None };
            for (int i = 0; i < podpisy.Length; i++)
                wiersz.Cells.Add(new XRTableCell { Name = wiersz.Name + "Cell" + i, Text = "\r\n\r\n..............................\r\n" + podpisy[i], Multiline = true, TextAlignment = TextAlignment.TopCenter });
            karta.Rows.Add(wiersz);
            karta.HeightF += 80;
            // Growing the band as well as the table matters because Wypelnij places the page break
            // 2 above the band's bottom, below these signature places.
            Detail.HeightF += 80;
        }

        /// <summary>A band of rows of the list that the member of each row holds.</summary>
        protected void Podlista(string czlonek, params string[] kolumny)
        {
            var naglowek = new ReportHeaderBand { Name = "ReportHeader1", HeightF = Wysokosc };
            naglowek.Controls.Add(Wiersze("xrTable3", 0, new[] { Naglowki(kolumny) }));
            var pasmo = new DetailBand { Name = "Detail1", HeightF = Wysokosc };
            pasmo.Controls.Add(Wiersze("xrTable4", 0, new[] { kolumny.Select(Wartosc).ToArray() }));
            // DataMember binds this band to the named member of each main row, so every row prints
            // its own sub-table.
            var podraport = new DetailReportBand { Name = "DetailReport", DataMember = czlonek };
            podraport.Bands.AddRange(new Band[] { naglowek, pasmo });
            Bands.Add(podraport);
        }

        protected void Stopka(string pracownik, params string[] podpisy)
        {
            var pasmo = new ReportFooterBand { Name = "ReportFooter", KeepTogether = true };
            // Signature places split the width evenly: with two, the second starts at half the
            // width and each one is half wide.
            for (int i = 0; i < podpisy.Length; i++)
                pasmo.Controls.Add(Etykieta("PodpisxrLabel" + i, "..............................\r\n" + podpisy[i], i * szerokosc / podpisy.Length, 20, szerokosc / podpisy.Length, false));
            // The operator line sits at 80 when signature places are present, clearing their
            // 23-high labels at 20, and at 10 otherwise.
            float y = podpisy.Length > 0 ? 80 : 10;
            pasmo.Controls.Add(Etykieta("xrLabel4", "Operator drukujący:", 0, y, 120, false));
            var operatorxrLabel = Etykieta("OperatorxrLabel", null, 120, y, 270, false);
            var wersjaxrLabel = Etykieta("WersjaxrLabel", null, szerokosc - 300, y, 300, false);
            var dataWydrukuxrLabel = Etykieta("DataWydrukuxrLabel", null, szerokosc - 300, y + 25, 300, false);
            wersjaxrLabel.TextAlignment = dataWydrukuxrLabel.TextAlignment = TextAlignment.TopRight;
            pasmo.Controls.AddRange(new XRControl[] { operatorxrLabel, wersjaxrLabel, dataWydrukuxrLabel, Etykieta("xrLabel5", "***Koniec wydruku ***", 0, y + 25, 240, false) });
            // Adding 50 covers the second line, which sits at y + 25 and is 23 high.
            pasmo.HeightF = y + 50;
            Bands.Add(pasmo);
            teksty.Add(new KeyValuePair<XRControl, string>(operatorxrLabel, pracownik));
            // The version is read from the assembly that holds this class; if it is null, only the
            // prefix prints.
            teksty.Add(new KeyValuePair<XRControl, string>(wersjaxrLabel, "Wersja systemu: " + Assembly.GetExecutingAssembly().GetName().Version?.ToString()));
            // The date is taken when Stopka runs, while the report is being built, and uses the
            // current culture's format.
            teksty.Add(new KeyValuePair<XRControl, string>(dataWydrukuxrLabel, "Data wydruku: " + DateTime.Now.ToString()));
        }

        /// <summary>
        /// Must be called last, since the page break position depends on the final height of
        /// Detail.
        /// </summary>
        protected void Wypelnij(object lista)
        {
            if (kartaNaStronie)
            {
                // Placed 2 above the bottom of the card band, so it comes after the card and any
                // signature places.
                var podzial = new XRPageBreak { Name = "xrPageBreak1", LocationFloat = new PointFloat(0, Detail.HeightF - 2) };
                // None after the last card, so that the footer ends its page.
                podzial.BeforePrint += (s, e) => e.Cancel = CurrentRowIndex + 1 >= ((ICollection)DataSource).Count;
                Detail.Controls.Add(podzial);
            }
            // The queued texts are written after Restore, so this print's stamp, operator, version
            // and date replace whatever the restored layout holds for those controls.
            DefinicjeWydrukowClass.Restore(ToString(), this);
            foreach (var tekst in teksty)
                tekst.Key.Text = tekst.Value ?? "";
            DataSource = lista;
        }

        /// <summary>
        /// Titles are 25 high, bold 9.75 pt and centred; all other labels are 23 high, 8 pt and
        /// left-aligned.
        /// </summary>
        private static XRLabel Etykieta(string nazwa, string tekst, float x, float y, float szerokosc, bool tytul) => new XRLabel
        {
            Name = nazwa,
            Text = tekst ?? "",
            Multiline = true,
            LocationFloat = new PointFloat(x, y),
            SizeF = new SizeF(szerokosc, tytul ? 25 : 23),
            Font = new Font("Tahoma", tytul ? 9.75F : 8F, tytul ? FontStyle.Bold : FontStyle.Regular),
            TextAlignment = tytul ? TextAlignment.TopCenter : TextAlignment.TopLeft,
        };

        /// <summary>
        /// Rows and cells are named table + "Row" + index + "Cell" + index, for example
        /// xrTable1Row0Cell2; the table spans the full width and is 25 high for each row.
        /// </summary>
        private XRTable Wiersze(string nazwa, float y, IEnumerable<XRTableCell[]> wiersze)
        {
            var tabela = new XRTable { Name = nazwa, LocationFloat = new PointFloat(0, y), Borders = BorderSide.All, Font = new Font("Tahoma", 8F), Padding = new PaddingInfo(2, 2, 0, 0, 100F) };
            foreach (var komorki in wiersze)
            {
                var wiersz = new XRTableRow { Name = nazwa + "Row" + tabela.Rows.Count, HeightF = Wysokosc };
                for (int i = 0; i < komorki.Length; i++)
                    komorki[i].Name = wiersz.Name + "Cell" + i;
                wiersz.Cells.AddRange(komorki);
                tabela.Rows.Add(wiersz);
            }
            tabela.SizeF = new SizeF(szerokosc, Wysokosc * tabela.Rows.Count);
            return tabela;
        }

        /// <summary>
        /// Only the heading part of each spec is used, printed bold and centred.
        /// </summary>
        private static XRTableCell[] Naglowki(string[] kolumny) =>
            kolumny.Select(k => new XRTableCell { Text = Opis(k)[0], Font = new Font("Tahoma", 8F, FontStyle.Bold), TextAlignment = TextAlignment.TopCenter }).ToArray();

        /// <summary>
        /// A spec without a member gets a running record number over the whole report (1, 2, 3 and
        /// so on); otherwise the cell's text is bound to the member, using the format if there is
        /// one.
        /// </summary>
        private static XRTableCell Wartosc(string opis)
        {
            var czesci = Opis(opis);
            var komorka = new XRTableCell { Weight = 3, Multiline = true };
            if (czesci[1] == null)
                komorka.Summary = new XRSummary { Func = SummaryFunc.RecordNumber, Running = SummaryRunning.Report };
            else
                komorka.DataBindings.Add(new XRBinding("Text", null, czesci[1], czesci[2]));
            return komorka;
        }

        // naglowek, pole, format
        private static string[] Opis(string opis)
        {
            // For "Data=Data:yyyy-MM-dd" this gives Data, Data and {0:yyyy-MM-dd}; for "Lp." it
            // gives Lp., null and null.
            int rowne = opis.IndexOf('=');
            string pole = rowne < 0 ? null : opis.Substring(rowne + 1);
            // Only the first colon after '=' splits, so "data:yyyy-MM-dd HH:mm" keeps HH:mm inside
            // the format {0:yyyy-MM-dd HH:mm}.
            int dwukropek = pole?.IndexOf(':') ?? -1;
            return new[] { rowne < 0 ? opis : opis.Substring(0, rowne), dwukropek < 0 ? pole : pole.Substring(0, dwukropek), dwukropek < 0 ? null : "{0:" + pole.Substring(dwukropek + 1) + "}" };
        }
    }
}
