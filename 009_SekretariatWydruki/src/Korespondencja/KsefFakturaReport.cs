/*
 * Renders a KSeF invoice from a KsefFakturaReportData object into a single-band DevExpress report,
 * and GenerujPdfIHtml parses an XML file and exports the result as PDF bytes plus an HTML string.
 * InitializeComponent places every fixed control at an absolute Y inside the Detail band. The
 * constructor then runs Binding, which fills those controls and calls the section builders for
 * correction data, contact data, the PKWiU table, annotations and transaction terms. Each builder
 * inserts new controls and pushes every control at or below a chosen horizontal line further down.
 * Each builder reads positions already moved by the builders that ran before it, so the order of
 * calls inside Binding is part of the layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Sekretariat.Korespondencja;

namespace Sekretariat.Wydruki.Korespondencja
{
    /// <summary>
    /// The usable width is 727 units: A4 width 826.77 minus the 50-unit left and right margins.
    /// Every full-width control and every column split in this class (0–350 and 377–727, or 0–357
    /// and 370–727) is sized against that width.
    /// </summary>
    public class KsefFakturaReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The only content band. Section builders move its child controls by Y and change its
        /// HeightF, so the band's geometry is the state they share.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private XRLabel lblKsefTytul;
        private XRLabel lblNumerFakturyTytul;
        private XRLabel lblNumerFaktury;
        private XRLabel lblRodzajFaktury;
        private XRLabel lblNumerKsef;
        private XRLine xrLine1;
        private XRLabel lblSprzedawcaTytul;
        private XRLabel lblSprzedawcaNip;
        private XRLabel lblSprzedawcaNazwa;
        private XRLabel lblSprzedawcaAdresTytul;
        private XRLabel lblSprzedawcaAdresL1;
        private XRLabel lblSprzedawcaAdresL2;
        private XRLabel lblSprzedawcaKraj;
        private XRLabel lblNabywcaTytul;
        private XRLabel lblNabywcaNip;
        private XRLabel lblNabywcaNazwa;
        private XRLabel lblNabywcaAdresTytul;
        private XRLabel lblNabywcaAdresL1;
        private XRLabel lblNabywcaAdresL2;
        private XRLabel lblNabywcaKraj;
        private XRLabel lblNabywcaAdresKorespTytul;
        private XRLabel lblNabywcaAdresKorespL1;
        private XRLabel lblNabywcaAdresKorespL2;
        private XRLabel lblNabywcaKrajKoresp;
        private XRLine xrLine2;
        private XRLabel lblSzczegolyTytul;
        private XRLabel lblDataWystawienia;
        /// <summary>
        /// Despite its name, this label shows the place of issue or the delivery date or period,
        /// whichever Binding places there first.
        /// </summary>
        private XRLabel lblOkresFa;
        private XRLine xrLine3;
        private XRLabel lblPozycjeTytul;
        private XRLabel lblPozycjeInfo;
        /// <summary>
        /// The designer gives this table only a header row. Binding rebuilds the header cells and
        /// appends one data row per item.
        /// </summary>
        private XRTable xrTablePozycje;
        private XRTableRow xrTablePozycjeHeaderRow;
        private XRTableCell cellPozHdrLp;
        private XRTableCell cellPozHdrNazwa;
        private XRTableCell cellPozHdrCena;
        private XRTableCell cellPozHdrIlosc;
        private XRTableCell cellPozHdrMiara;
        private XRTableCell cellPozHdrStawka;
        private XRTableCell cellPozHdrWartosc;
        private XRLabel lblKwotaOgolem;
        private XRLine xrLine4;
        private XRLabel lblStawkiTytul;
        private XRTable xrTableStawki;
        private XRTableRow xrTableStawkiHeaderRow;
        private XRTableCell cellStwHdrLp;
        private XRTableCell cellStwHdrStawka;
        private XRTableCell cellStwHdrNetto;
        private XRTableCell cellStwHdrVat;
        private XRTableCell cellStwHdrBrutto;
        private XRLine xrLine5;
        private XRLabel lblDodatkoweTytul;
        private XRLabel lblDodatkowyOpisTytul;
        private XRTable xrTableDodatkowe;
        private XRTableRow xrTableDodatkoweHeaderRow;
        private XRTableCell cellDodHdrLp;
        private XRTableCell cellDodHdrKlucz;
        private XRTableCell cellDodHdrWartosc;
        private XRLine xrLine6;
        private XRLabel lblRozliczenieTytul;
        private XRLabel lblDoZaplaty;
        private XRLine xrLine7;
        private XRLabel lblPlatnoscTytul;
        private XRLabel lblFormaPlatnosci;
        private XRTable xrTableTermin;
        private XRTableRow xrTableTerminHeaderRow;
        private XRTableCell cellTerminHdr;
        private XRTableRow xrTableTerminValueRow;
        private XRTableCell cellTerminValue;
        private XRLabel lblRachunekTytul;
        private XRTable xrTableRachunki;
        private XRTableRow rowRachNumer;
        private XRTableCell cellRachNumerLbl;
        private XRTableCell cellRachNumerVal;
        private XRTableRow rowRachSwift;
        private XRTableCell cellRachSwiftLbl;
        private XRTableCell cellRachSwiftVal;
        private XRTableRow rowRachWlasny;
        private XRTableCell cellRachWlasnyLbl;
        private XRTableCell cellRachWlasnyVal;
        private XRTableRow rowRachNazwa;
        private XRTableCell cellRachNazwaLbl;
        private XRTableCell cellRachNazwaVal;
        private XRTableRow rowRachOpis;
        private XRTableCell cellRachOpisLbl;
        private XRTableCell cellRachOpisVal;
        private XRLine xrLine8;
        private XRLabel lblRejestrytytul;
        private XRTable xrTableRejestry;
        private XRTableRow rowRejHeader;
        private XRTableCell cellRejHdrKrs;
        private XRTableCell cellRejHdrRegon;
        private XRTableCell cellRejHdrBdo;
        private XRTableRow rowRejValues;
        private XRTableCell cellRejKrsVal;
        private XRTableCell cellRejRegonVal;
        private XRTableCell cellRejBdoVal;
        private XRLabel lblPozostaleTytul;
        private XRTable xrTableStopkaInfo;
        private XRTableRow rowStopkaHeader;
        private XRTableCell cellStopkaHdr;
        private XRTableRow rowStopkaValue;
        private XRTableCell cellStopkaVal;
        private XRLine xrLine9;
        private XRLabel lblSystemInfo;
        private XRLine xrLine10;
        private XRLabel lblWeryfikacjaTytul;
        /// <summary>
        /// A QR code using byte compaction. Binding sets its text to the verification link, or
        /// hides it when there is no link.
        /// </summary>
        private XRBarCode xrBarCodeQR;
        private XRLabel lblWeryfikacjaInfo;
        private XRLabel lblWeryfikacjaLink;
        private XRLabel lblWeryfikacjaNumerKsef;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before Binding, because Binding reads the designer
        /// positions and sizes of the controls to decide where to insert and shift content.
        /// </summary>
        public KsefFakturaReport(KsefFakturaReportData reportData)
        {
            InitializeComponent();
            Binding(reportData);
        }

        /// <summary>
        /// With null data nothing is filled. The report keeps only the static designer titles, and
        /// the value labels stay empty.
        /// </summary>
        private void Binding(KsefFakturaReportData data)
        {
            if (data == null) return;

            // The correction block runs first, while every control still has its designer
            // coordinates. It moves everything from Y 86 down by 85, so all later builders read
            // positions that already include this shift.
            if (data.CzyKorekta)
            {
                DodajSekcjeKorekty(data);
            }
            
            lblNumerFaktury.Text = data.NumerFaktury;
            lblRodzajFaktury.Text = TlumaczRodzajFaktury(data.RodzajFaktury);
            // An empty or null KSeF number leaves the header line blank instead of showing a bare
            // prefix.
            lblNumerKsef.Text = !string.IsNullOrEmpty(data.NumerKsef) ? $"Numer KSEF:{data.NumerKsef}" : "";

            // The VAT prefix part is prepended only when present. For example, prefix "PL" and NIP
            // "123" give "Prefiks VAT: PL   NIP: 123", and without a prefix the text is just "NIP:
            // 123".
            lblSprzedawcaNip.Text = (!string.IsNullOrEmpty(data.PrefiksPodatnika) ? $"Prefiks VAT: {data.PrefiksPodatnika}   " : "") + $"NIP: {data.NipSprzedawcy}";
            lblSprzedawcaNazwa.Text = $"Nazwa: {data.NazwaSprzedawcy}";
            lblSprzedawcaAdresL1.Text = data.AdresSprzedawcyL1;
            lblSprzedawcaAdresL2.Text = data.AdresSprzedawcyL2;
            lblSprzedawcaKraj.Text = TlumaczKodKraju(data.KrajSprzedawcy);

            // The NIP form is used when a NIP exists, and also when the alternative identifier is
            // empty (the result is then "NIP: " with nothing after it). The raw identifier text
            // appears only when NIP is empty and the identifier is not.
            lblNabywcaNip.Text = !string.IsNullOrEmpty(data.NipNabywcy) || string.IsNullOrEmpty(data.IdentyfikatorNabywcy)
                ? $"NIP: {data.NipNabywcy}"
                : data.IdentyfikatorNabywcy;

            lblNabywcaNazwa.Text = $"Nazwa: {data.NazwaNabywcy}";
            lblNabywcaAdresL1.Text = data.AdresNabywcyL1;
            lblNabywcaAdresL2.Text = data.AdresNabywcyL2;
            lblNabywcaKraj.Text = TlumaczKodKraju(data.KrajNabywcy);
            
            // The correspondence block is shown only when its first line exists. Otherwise the
            // title is blanked as well. These labels have CanShrink set, so empty ones can
            // collapse when the report renders.
            if (!string.IsNullOrEmpty(data.AdresKorespNabywcyL1))
            {
                lblNabywcaAdresKorespL1.Text = data.AdresKorespNabywcyL1;
                lblNabywcaAdresKorespL2.Text = data.AdresKorespNabywcyL2;
                lblNabywcaKrajKoresp.Text = TlumaczKodKraju(data.KrajNabywcyKoresp);
            }
            else
            {
                lblNabywcaAdresKorespTytul.Text = "";
                lblNabywcaAdresKorespL1.Text = "";
                lblNabywcaAdresKorespL2.Text = "";
                lblNabywcaKrajKoresp.Text = "";
            }

            // This call must follow the correspondence-address step. DodajDaneKontaktowe checks
            // whether lblNabywcaKrajKoresp has text to decide where the buyer contact lines start.
            DodajDaneKontaktowe(data);

            // FormatujDate converts a parseable date to dd.MM.yyyy and returns any other text
            // unchanged.
            if (!string.IsNullOrEmpty(data.DataWystawienia))
            {
                lblDataWystawienia.Text = $"Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy: {FormatujDate(data.DataWystawienia)}";
            }

            // The place of issue, when present, takes lblOkresFa. The delivery date or period then
            // needs its own label beneath it.
            if (!string.IsNullOrEmpty(data.MiejsceWystawienia))
            {
                lblOkresFa.Text = $"Miejsce wystawienia: {data.MiejsceWystawienia}";
            }

            if (!string.IsNullOrEmpty(data.DataSprzedazy))
            {
                var odstepData = $"Data dokonania lub zakończenia dostawy towarów lub wykonania usługi: {FormatujDate(data.DataSprzedazy)}";
                
                // Both texts must show, so the date goes into a new label 2 units under
                // lblOkresFa. At designer positions that is 336 + 30 + 2 = 368, in the same column
                // at the same width.
                if (!string.IsNullOrEmpty(data.MiejsceWystawienia))
                {
                    var labelData = UtworzLabel(odstepData,
                        lblOkresFa.LocationFloat.X,
                        lblOkresFa.LocationFloat.Y + lblOkresFa.SizeF.Height + 2,
                        lblOkresFa.SizeF.Width, 30, 8);
                    // The label is added now, before the PKWiU, annotation and transaction-term
                    // builders run. Those builders shift controls by Y, so they will move it like
                    // any designer control.
                    Detail.Controls.Add(labelData);
                }
                else
                {
                    lblOkresFa.Text = odstepData;
                }
            }
            else if (!string.IsNullOrEmpty(data.OkresOd) && !string.IsNullOrEmpty(data.OkresDo))
            {
                var odstepData = $"Data dokonania lub zakończenia dostawy towarów lub wykonania usługi: od {data.OkresOd} do {data.OkresDo}";
                
                if (!string.IsNullOrEmpty(data.MiejsceWystawienia))
                {
                    var labelData = UtworzLabel(odstepData,
                        lblOkresFa.LocationFloat.X,
                        lblOkresFa.LocationFloat.Y + lblOkresFa.SizeF.Height + 2,
                        lblOkresFa.SizeF.Width, 30, 8);
                    Detail.Controls.Add(labelData);
                }
                else
                {
                    lblOkresFa.Text = odstepData;
                }
            }

            // Only a null currency code falls back to PLN. An empty string is printed as is.
            lblPozycjeInfo.Text = $"Faktura wystawiona w walucie {data.KodWaluty ?? "PLN"}";
            if (data.CzyPozycjeZamowienia)
            {
                // The order value uses pl-PL N2 formatting, so 1234.5 is printed as "1 234,50".
                lblPozycjeInfo.Text += $" - pozycje zamówienia{(data.WartoscZamowienia.HasValue ? $", wartość zamówienia: {data.WartoscZamowienia.Value.ToString("N2", new System.Globalization.CultureInfo("pl-PL"))} {data.KodWaluty ?? "PLN"}" : "")}";
            }

            // Obliczanie widoczności kolumn cenowych
            bool maCeneNetto = data.MaCeneNetto;
            // The gross price column appears when any item has a gross price. If no item has
            // either a net or a gross price, the net column is forced on, so the table always
            // keeps at least one price column.
            bool maCeneBrutto = data.Wiersze.Any(w => w.CenaBrutto.HasValue);
            if (!maCeneNetto && !maCeneBrutto) maCeneNetto = true;

            bool maWartoscNetto = data.MaWartoscNetto;
            // The same rule applies to the value columns: gross when any row has it, and net
            // forced on when neither kind is present.
            bool maWartoscBrutto = data.Wiersze.Any(w => w.WartoscBrutto.HasValue);
            if (!maWartoscNetto && !maWartoscBrutto) maWartoscNetto = true;

            // Dynamiczny układ kolumn
            double cenaWidth = (maCeneNetto && maCeneBrutto) ? 75 : 95;
            double wartoscWidth = (maWartoscNetto && maWartoscBrutto) ? 95 : 130;
            double stawkaWidth = data.CzyKorekta ? 60 : 90;
            
            // Example with only net price and net value, no discount and no correction: 30 + 47 +
            // 50 + 90 + 95 + 130 = 442, so the name column gets 697 − 442 = 255, which is the
            // designer weight.
            double fixedWidth = 30 + 47 + 50 + stawkaWidth +
                (maCeneNetto ? cenaWidth : 0) +
                (maCeneBrutto ? cenaWidth : 0) +
                (maWartoscNetto ? wartoscWidth : 0) +
                (maWartoscBrutto ? wartoscWidth : 0) +
                (data.MaRabat ? 60 : 0) +
                (data.CzyKorekta ? 75 : 0);
            // With every optional column shown, the fixed widths reach 662, and the name column is
            // clamped to 60 instead of 35. The weights are proportional, so the row still spans
            // the table.
            double nazwaWidth = Math.Max(697 - fixedWidth, 60);

            // Budowanie nagłówka dynamicznie
            var headerRow = xrTablePozycjeHeaderRow;
            // The optional and trailing header cells are detached and re-added in the same order
            // the data rows use below. Lp and Nazwa stay first. Any change to the column order
            // must be made in both places.
            headerRow.Cells.Remove(cellPozHdrCena);
            headerRow.Cells.Remove(cellPozHdrIlosc);
            headerRow.Cells.Remove(cellPozHdrMiara);
            headerRow.Cells.Remove(cellPozHdrStawka);
            headerRow.Cells.Remove(cellPozHdrWartosc);

            cellPozHdrNazwa.Weight = nazwaWidth;
            if (maCeneNetto)
            {
                cellPozHdrCena.Text = "Cena jedn. netto";
                cellPozHdrCena.Weight = cenaWidth;
                headerRow.Cells.Add(cellPozHdrCena);
            }
            if (maCeneBrutto)
            {
                // Columns that have no designer cell are created here, with names matching their
                // role.
                headerRow.Cells.Add(UtworzKomorkeNaglowka("cellPozHdrCenaBrutto", "Cena jedn. brutto", cenaWidth));
            }
            headerRow.Cells.Add(cellPozHdrIlosc);
            headerRow.Cells.Add(cellPozHdrMiara);
            if (data.MaRabat)
            {
                headerRow.Cells.Add(UtworzKomorkeNaglowka("cellPozHdrRabat", "Rabat", 60));
            }
            cellPozHdrStawka.Weight = stawkaWidth;
            headerRow.Cells.Add(cellPozHdrStawka);
            if (maWartoscNetto)
            {
                cellPozHdrWartosc.Text = "Wartość sprzedaży netto";
                cellPozHdrWartosc.Weight = wartoscWidth;
                headerRow.Cells.Add(cellPozHdrWartosc);
            }
            if (maWartoscBrutto)
            {
                headerRow.Cells.Add(UtworzKomorkeNaglowka("cellPozHdrWartoscBrutto", "Wartość sprzedaży brutto", wartoscWidth));
            }
            if (data.CzyKorekta)
            {
                headerRow.Cells.Add(UtworzKomorkeNaglowka("cellPozHdrStanPrzed", "Stan przed", 75));
            }

            // Each data row must add its cells in exactly the header's order and with the same
            // weights. Otherwise values end up under the wrong headings.
            foreach (var wiersz in data.Wiersze)
            {
                var dataRow = new XRTableRow { HeightF = 20 };
                DodajKomorke(dataRow, wiersz.Lp, 30, TextAlignment.MiddleCenter);
                DodajKomorke(dataRow, wiersz.Nazwa, nazwaWidth, TextAlignment.MiddleLeft, paddingLeft: 3);
                if (maCeneNetto)
                    DodajKomorke(dataRow, FormatDecimal(wiersz.CenaNetto), cenaWidth, TextAlignment.MiddleRight, paddingRight: 3);
                if (maCeneBrutto)
                    DodajKomorke(dataRow, FormatDecimal(wiersz.CenaBrutto), cenaWidth, TextAlignment.MiddleRight, paddingRight: 3);
                DodajKomorke(dataRow, FormatDecimal(wiersz.Ilosc), 47, TextAlignment.MiddleCenter);
                DodajKomorke(dataRow, wiersz.Miara, 50, TextAlignment.MiddleCenter);
                if (data.MaRabat)
                    DodajKomorke(dataRow, FormatDecimal(wiersz.Rabat), 60, TextAlignment.MiddleRight, paddingRight: 3);
                DodajKomorke(dataRow, wiersz.StawkaPodatkuOpis ?? "", stawkaWidth, TextAlignment.MiddleCenter);
                if (maWartoscNetto)
                    DodajKomorke(dataRow, FormatDecimal(wiersz.WartoscNetto), wartoscWidth, TextAlignment.MiddleRight, paddingRight: 3);
                if (maWartoscBrutto)
                    DodajKomorke(dataRow, FormatDecimal(wiersz.WartoscBrutto), wartoscWidth, TextAlignment.MiddleRight, paddingRight: 3);
                if (data.CzyKorekta)
                {
                    // Only "1" marks the row as a pre-correction state. Any other value leaves the
                    // cell empty.
                    string stanPrzedTekst = wiersz.StanPrzed == "1" ? "Tak" : "";
                    DodajKomorke(dataRow, stanPrzedTekst, 75, TextAlignment.MiddleCenter);
                }
                xrTablePozycje.Rows.Add(dataRow);
            }

            // Odtworzenie stylu wierszy danych
            for (int i = 1; i < xrTablePozycje.Rows.Count; i++)
            {
                xrTablePozycje.Rows[i].BackColor = Color.White;
                xrTablePozycje.Rows[i].StylePriority.UseBackColor = false;
                xrTablePozycje.Rows[i].Font = new Font("Tahoma", 7.5f);
                xrTablePozycje.Rows[i].StylePriority.UseFont = false;
                xrTablePozycje.Rows[i].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                xrTablePozycje.Rows[i].StylePriority.UseBorders = false;
            }

            // Kwota należności
            lblKwotaOgolem.Text = $"Kwota należności ogółem: {data.KwotaNaleznosci.ToString("N2", new System.Globalization.CultureInfo("pl-PL"))} {data.KodWaluty ?? "PLN"}";

            // This must run after lblKwotaOgolem is filled and before the rates compaction. It
            // places its table under that label and moves everything from xrLine4 down, and it
            // moves xrLine4 and xrLine5 by the same amount.
            DodajTabelkePKWiU(data);

            // Stawki podatku
            if (data.StawkiPodatku.Count == 0)
            {
                xrLine4.Visible = false;
                lblStawkiTytul.Visible = false;
                xrTableStawki.Visible = false;

                // Kompaktyfikacja - przesunięcie zawartości w górę
                float pozaWidokiemGranica = xrLine4.LocationFloat.Y;
                float powrotGranica = xrLine5.LocationFloat.Y;
                float offset = powrotGranica - pozaWidokiemGranica;

                foreach (XRControl ctrl in Detail.Controls)
                {
                    if (ctrl.LocationFloat.Y >= powrotGranica)
                    {
                        ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y - offset);
                    }
                }
                Detail.HeightF -= offset;
            }
            
            bool maKwotePodatkuPLN = data.MaKwotePodatkuPLN;
            // Both layouts fill the same 727 width. With the PLN tax column: 30 + 170 + 130 + 130
            // + 137 + 130 = 727. Without it: 30 + 170 + 170 + 170 + 187 = 727.
            double stawkaNettoWidth = maKwotePodatkuPLN ? 130 : 170;
            double stawkaBruttoWidth = maKwotePodatkuPLN ? 137 : 187;
            if (maKwotePodatkuPLN)
            {
                cellStwHdrNetto.Weight = stawkaNettoWidth;
                cellStwHdrVat.Weight = stawkaNettoWidth;
                cellStwHdrBrutto.Weight = stawkaBruttoWidth;
                var cellVatPLN = new XRTableCell { Name = "cellStwHdrVatPLN", Text = "Kwota podatku PLN", TextAlignment = TextAlignment.MiddleCenter };
                cellVatPLN.Weight = 130;
                xrTableStawkiHeaderRow.Cells.Add(cellVatPLN);
            }

            var plCulture = new System.Globalization.CultureInfo("pl-PL");
            for (int i = 0; i < data.StawkiPodatku.Count; i++)
            {
                var stawka = data.StawkiPodatku[i];
                var stRow = new XRTableRow { HeightF = 20 };
                // The rate rows are numbered from 1 by position, not taken from the data.
                DodajKomorke(stRow, (i + 1).ToString(), 30, TextAlignment.MiddleCenter);
                DodajKomorke(stRow, stawka.Stawka, 170, TextAlignment.MiddleLeft, paddingLeft: 3);
                DodajKomorke(stRow, stawka.Netto.ToString("N2", plCulture), stawkaNettoWidth, TextAlignment.MiddleRight, paddingRight: 3);
                DodajKomorke(stRow, stawka.VAT.ToString("N2", plCulture), stawkaNettoWidth, TextAlignment.MiddleRight, paddingRight: 3);
                DodajKomorke(stRow, stawka.Brutto.ToString("N2", plCulture), stawkaBruttoWidth, TextAlignment.MiddleRight, paddingRight: 3);
                if (maKwotePodatkuPLN)
                    DodajKomorke(stRow, stawka.VATPLN.HasValue ? stawka.VATPLN.Value.ToString("N2", plCulture) : "", 130, TextAlignment.MiddleRight, paddingRight: 3);
                xrTableStawki.Rows.Add(stRow);
            }
            UstawStylWierszyDanych(xrTableStawki);

            // Annotations go directly below xrLine5, wherever the earlier steps have left it.
            DodajSekcjeAdnotacje(data);

            // Dodatkowe informacje
            if (data.DodatkoweOpisy.Count > 0)
            {
                for (int i = 0; i < data.DodatkoweOpisy.Count; i++)
                {
                    var opis = data.DodatkoweOpisy[i];
                    var addRow = new XRTableRow { HeightF = 20 };
                    DodajKomorke(addRow, (i + 1).ToString(), 30, TextAlignment.MiddleCenter);
                    DodajKomorke(addRow, opis.Klucz, 220, TextAlignment.MiddleLeft, paddingLeft: 3);
                    var wartoscCell = DodajKomorke(addRow, opis.Wartosc, 477, TextAlignment.MiddleLeft, paddingLeft: 3);
                    wartoscCell.CanGrow = true;
                    xrTableDodatkowe.Rows.Add(addRow);
                }
                UstawStylWierszyDanych(xrTableDodatkowe);
            }
            else 
            {
                // With no descriptions, the block is only hidden. Unlike the rates block, nothing
                // below it is moved up.
                lblDodatkoweTytul.Visible = false;
                lblDodatkowyOpisTytul.Visible = false;
                xrTableDodatkowe.Visible = false;
            }

            lblDoZaplaty.Text = $"Do zapłaty: {data.DoZaplaty.ToString("N2", new System.Globalization.CultureInfo("pl-PL"))} {data.KodWaluty ?? "PLN"}";

            // A non-empty payment form is shown with its first letter capitalised. An empty one
            // blanks the label.
            string platnoscText = !string.IsNullOrEmpty(data.FormaPlatnosci) 
                ? $"Forma płatności: {CapitalizeFirst(data.FormaPlatnosci)}" 
                : "";
            lblFormaPlatnosci.Text = platnoscText;

            if (data.TerminyPlatnosci.Count > 0)
            {
                cellTerminValue.Multiline = true;
                // Each term becomes one line. A term with both a date and a description gives
                // "dd.MM.yyyy (opis)", a term with only a description gives the description alone,
                // and a term with neither gives an empty line.
                cellTerminValue.Text = string.Join("\r\n", data.TerminyPlatnosci.Select(t =>
                {
                    string terminText = FormatujDate(t.Termin) ?? "";
                    if (!string.IsNullOrEmpty(t.Opis))
                        terminText = string.IsNullOrEmpty(terminText) ? t.Opis : $"{terminText} ({t.Opis})";
                    return terminText;
                }));
            }
            else
            {
                // With no list of terms, the single TerminPlatnosci value is used. A null result
                // becomes an empty cell.
                cellTerminValue.Text = FormatujDate(data.TerminPlatnosci) ?? "";
            }

            if (data.RachunkiBankowe.Count > 0)
            {
                // Only the first bank account fills the fixed five-row table. Any further accounts
                // are not printed.
                var rach = data.RachunkiBankowe[0];
                cellRachNumerVal.Text = rach.NrRachunku ?? "";
                cellRachSwiftVal.Text = rach.SWIFT ?? "";
                cellRachWlasnyVal.Text = rach.RachunekWlasnyBanku ?? "";
                cellRachNazwaVal.Text = rach.NazwaBanku ?? "";
                cellRachOpisVal.Text = rach.OpisRachunku ?? "";
            }

            // Runs after the payment and bank data are in place. It inserts above xrLine8 and
            // moves xrLine8 and everything below it down.
            DodajSekcjeWarunkiTransakcji(data);

            cellRejKrsVal.Text = data.KRS ?? "";
            cellRejRegonVal.Text = data.REGON ?? "";
            cellRejBdoVal.Text = data.BDO ?? "";

            cellStopkaVal.Text = data.StopkaFaktury ?? "";

            lblSystemInfo.Text = !string.IsNullOrEmpty(data.SystemInfo) ? $"Wytworzona w: {data.SystemInfo}" : "";

            // The QR code and the clickable link both carry the same verification URL. Without a
            // link, the whole verification block is hidden.
            if (!string.IsNullOrEmpty(data.LinkWeryfikacyjny))
            {
                xrBarCodeQR.Text = data.LinkWeryfikacyjny;
                lblWeryfikacjaLink.Text = data.LinkWeryfikacyjny;
                lblWeryfikacjaLink.NavigateUrl = data.LinkWeryfikacyjny;
                lblWeryfikacjaNumerKsef.Text = $"Numer KSeF: {data.NumerKsef}";
            }
            else
            {
                xrLine10.Visible = false;
                lblWeryfikacjaTytul.Visible = false;
                xrBarCodeQR.Visible = false;
                lblWeryfikacjaInfo.Visible = false;
                lblWeryfikacjaLink.Visible = false;
                lblWeryfikacjaNumerKsef.Visible = false;
            }
        }

        /// <summary>
        /// Returns null when parsing yields no data. Otherwise it returns a tuple of (PDF bytes,
        /// HTML text) produced from one report instance, which is disposed afterwards.
        /// </summary>
        public static Tuple<byte[], string> GenerujPdfIHtml(string xmlFilePath)
        {
            var reportData = KsefFakturaReportData.ParseFromXml(xmlFilePath);
            if (reportData == null) return null;

            using (var report = new KsefFakturaReport(reportData))
            {
                byte[] pdfData;
                using (var pdfStream = new System.IO.MemoryStream())
                {
                    report.ExportToPdf(pdfStream);
                    pdfData = pdfStream.ToArray();
                }

                string htmlData;
                using (var htmlStream = new System.IO.MemoryStream())
                {
                    // The HTML export leaves the stream positioned at its end, so it is rewound
                    // before being read back as UTF-8 text. The PDF stream needs no rewind because
                    // ToArray copies the whole buffer.
                    report.ExportToHtml(htmlStream);
                    htmlStream.Position = 0;
                    using (var reader = new System.IO.StreamReader(htmlStream, System.Text.Encoding.UTF8))
                    {
                        htmlData = reader.ReadToEnd();
                    }
                }

                return new Tuple<byte[], string>(pdfData, htmlData);
            }
        }

        #region Sekcje

        /// <summary>
        /// Adds a "Warunki transakcji" block above xrLine8, but only when there are order numbers
        /// or delivery terms.
        /// </summary>
        private void DodajSekcjeWarunkiTransakcji(KsefFakturaReportData data)
        {
            bool maZamowienia = data.NrZamowien.Count > 0;
            bool maWarunkiDostawy = !string.IsNullOrEmpty(data.WarunkiDostawy);

            if (!maZamowienia && !maWarunkiDostawy) return;

            // Oblicz dodatkową wysokość
            float dodatkowaWysokosc = 31;
            float tableHeight = 0;
            if (maZamowienia)
            {
                tableHeight = 22 * (1 + data.NrZamowien.Count);
                dodatkowaWysokosc += 20 + tableHeight + 8;
            }
            if (maWarunkiDostawy)
            {
                dodatkowaWysokosc += 22;
            }

            float insertY = xrLine8.LocationFloat.Y;
            foreach (XRControl ctrl in Detail.Controls)
            {
                // The comparison uses >=, so xrLine8 itself moves down. The new block then fills
                // the space left at its old Y.
                if (ctrl.LocationFloat.Y >= insertY)
                {
                    ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y + dodatkowaWysokosc);
                }
            }

            float currentY = insertY + 6;

            var tytulLabel = UtworzLabel("Warunki transakcji", 0, currentY, 727, 23, 12, true);
            Detail.Controls.Add(tytulLabel);
            currentY += 25;

            if (maZamowienia)
            {
                // The order table sits in the right part of the page: 300 + 427 = 727.
                var zamHeader = UtworzLabel("Zamówienie", 300, currentY, 427, 18, 9, true);
                Detail.Controls.Add(zamHeader);
                currentY += 20;

                var table = new XRTable();
                table.LocationFloat = new PointFloat(300, currentY);
                table.SizeF = new SizeF(427, tableHeight);
                table.Borders = DevExpress.XtraPrinting.BorderSide.All;
                table.StylePriority.UseBorders = false;
                // KeepTogether keeps the order table on one page rather than splitting its rows.
                table.KeepTogether = true;

                var headerRow = new XRTableRow { HeightF = 22 };
                var cell = DodajKomorke(headerRow, "Numer zamówienia", 427, TextAlignment.MiddleLeft, paddingLeft: 3);
                cell.BackColor = Color.FromArgb(240, 240, 240);
                cell.Font = new Font("Tahoma", 7.5f, FontStyle.Bold);
                cell.StylePriority.UseBackColor = false;
                cell.StylePriority.UseFont = false;
                table.Rows.Add(headerRow);

                foreach (var nrZam in data.NrZamowien)
                {
                    var dataRow = new XRTableRow { HeightF = 22 };
                    DodajKomorke(dataRow, nrZam, 427, TextAlignment.MiddleLeft, paddingLeft: 3);
                    table.Rows.Add(dataRow);
                }

                UstawStylWierszyDanych(table);

                Detail.Controls.Add(table);
                currentY += tableHeight + 8;
            }

            if (maWarunkiDostawy)
            {
                var warunkiLabel = UtworzLabel($"Warunki dostawy towarów: {data.WarunkiDostawy}", 0, currentY, 727, 18, 8.5f);
                Detail.Controls.Add(warunkiLabel);
            }
        }

        /// <summary>
        /// Y 86 is xrLine1's designer position, so the title area above it stays put. xrLine1 and
        /// everything below it drop by 85, and the correction labels fill that gap.
        /// </summary>
        private void DodajSekcjeKorekty(KsefFakturaReportData data)
        {
            float dodatkowaWysokosc = 85; // height space
            float insertY = 86;

            foreach (XRControl ctrl in Detail.Controls)
            {
                if (ctrl.LocationFloat.Y >= insertY)
                {
                    ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y + dodatkowaWysokosc);
                }
            }
            Detail.HeightF += dodatkowaWysokosc;

            // Titles sit at 86. The reason and the right-hand rows start at 106, and the right
            // column ends at 138 + 16 = 154, inside the 171 limit of the gap.
            float currentY = insertY;
            Detail.Controls.Add(UtworzLabel("Dane faktury korygowanej", 0, currentY, 350, 18, 9, true));
            Detail.Controls.Add(UtworzLabel("Dane identyfikacyjne faktury korygowanej", 377, currentY, 350, 18, 9, true));
            currentY += 20;

            // Left sub-column
            Detail.Controls.Add(UtworzLabel($"Przyczyna korekty dla faktur korygujących: {data.PrzyczynaKorekty}", 0, currentY, 350, 16));
            
            // Right sub-column
            if (data.DaneFaKorygowanejList.Count > 0)
            {
                // Only the first corrected invoice is shown, even when the list holds more.
                var doc = data.DaneFaKorygowanejList[0];
                float rightY = currentY;
                Detail.Controls.Add(UtworzLabel($"Data wystawienia faktury, której dotyczy faktura korygująca: {FormatujDate(doc.DataWystFaKorygowanej)}", 377, rightY, 350, 16));
                rightY += 16;
                Detail.Controls.Add(UtworzLabel($"Numer faktury korygowanej: {doc.NrFaKorygowanej}", 377, rightY, 350, 16));
                rightY += 16;
                Detail.Controls.Add(UtworzLabel($"Numer KSeF faktury korygowanej: {doc.NrKSeFFaKorygowanej}", 377, rightY, 350, 16));
            }
        }

        /// <summary>
        /// Adds seller contact lines under the seller's country and buyer contact and extra lines
        /// under the buyer's address. It returns early when none of these values exist.
        /// </summary>
        private void DodajDaneKontaktowe(KsefFakturaReportData data)
        {
            bool maDaneSprzedawcy = !string.IsNullOrEmpty(data.EmailSprzedawcy) || !string.IsNullOrEmpty(data.TelefonSprzedawcy);
            bool maDaneNabywcy = !string.IsNullOrEmpty(data.EmailNabywcy) || !string.IsNullOrEmpty(data.TelefonNabywcy);
            bool maDodatkoweDane = !string.IsNullOrEmpty(data.NrKlientaNabywcy) || !string.IsNullOrEmpty(data.JST) || !string.IsNullOrEmpty(data.GV);

            if (!maDaneSprzedawcy && !maDaneNabywcy && !maDodatkoweDane) return;

            // Obliczamy przesunięcie w pionie
            float y = lblSprzedawcaKraj.LocationFloat.Y + lblSprzedawcaKraj.SizeF.Height + 5;
            float yNabywcaKoresp;
            // The buyer column starts under the correspondence country when Binding left it
            // filled: 280 + 16 + 5 = 301 at designer positions. Otherwise it starts under the
            // country: 209 + 16 + 5 = 230.
            if (!string.IsNullOrEmpty(lblNabywcaKrajKoresp.Text))
                yNabywcaKoresp = lblNabywcaKrajKoresp.LocationFloat.Y + lblNabywcaKrajKoresp.SizeF.Height + 5;
            else
                yNabywcaKoresp = lblNabywcaKraj.LocationFloat.Y + lblNabywcaKraj.SizeF.Height + 5;

            float ySprzedawca = y;
            float yNabywca = yNabywcaKoresp;
            // Controls are captured before the new labels are added, so the overflow shift below
            // moves only the earlier controls and never the contact lines themselves.
            var istniejaceKontrolki = Detail.Controls.Cast<XRControl>().ToList();

            if (maDaneSprzedawcy)
            {
                Detail.Controls.Add(UtworzLabel("Dane kontaktowe", 0, ySprzedawca, 350, 16, 8.5f, false, true));
                ySprzedawca += 16;

                if (!string.IsNullOrEmpty(data.EmailSprzedawcy))
                {
                    Detail.Controls.Add(UtworzLabel($"E-mail: {data.EmailSprzedawcy}", 0, ySprzedawca, 350, 16, 8.5f));
                    ySprzedawca += 16;
                }
                if (!string.IsNullOrEmpty(data.TelefonSprzedawcy))
                {
                    Detail.Controls.Add(UtworzLabel($"Tel.: {data.TelefonSprzedawcy}", 0, ySprzedawca, 350, 16, 8.5f));
                    ySprzedawca += 16;
                }
            }

            if (maDaneNabywcy)
            {
                Detail.Controls.Add(UtworzLabel("Dane kontaktowe", 377, yNabywca, 350, 16, 8.5f, false, true));
                yNabywca += 16;

                if (!string.IsNullOrEmpty(data.EmailNabywcy))
                {
                    Detail.Controls.Add(UtworzLabel($"E-mail: {data.EmailNabywcy}", 377, yNabywca, 350, 16, 8.5f));
                    yNabywca += 16;
                }
                if (!string.IsNullOrEmpty(data.TelefonNabywcy))
                {
                    Detail.Controls.Add(UtworzLabel($"Tel.: {data.TelefonNabywcy}", 377, yNabywca, 350, 16, 8.5f));
                    yNabywca += 16;
                }
            }

            // Client number, JST and GV stack in the buyer column even when there is no buyer
            // e-mail or phone. In that case they appear without the "Dane kontaktowe" heading.
            if (!string.IsNullOrEmpty(data.NrKlientaNabywcy))
            {
                Detail.Controls.Add(UtworzLabel($"Numer klienta: {data.NrKlientaNabywcy}", 377, yNabywca, 350, 16, 8.5f));
                yNabywca += 16;
            }

            if (!string.IsNullOrEmpty(data.JST))
            {
                // "1" prints TAK. Any other non-empty value prints NIE.
                string jstTekst = $"Faktura dotyczy jednostki podrzędnej JST: {(data.JST == "1" ? "TAK" : "NIE")}";
                Detail.Controls.Add(UtworzLabel(jstTekst, 377, yNabywca, 350, 16, 8.5f));
                yNabywca += 16;
            }

            if (!string.IsNullOrEmpty(data.GV))
            {
                string gvTekst = $"Faktura dotyczy członka grupy GV: {(data.GV == "1" ? "TAK" : "NIE")}";
                Detail.Controls.Add(UtworzLabel(gvTekst, 377, yNabywca, 350, 16, 8.5f));
                yNabywca += 16;
            }

            float maxEndY = Math.Max(ySprzedawca, yNabywca);
            float granicaY = xrLine2.LocationFloat.Y;
            // When either column ends within 4 units of xrLine2, everything from xrLine2 down is
            // pushed by the overflow plus 8. Example: correspondence address plus buyer e-mail and
            // phone end at 301 + 48 = 349, so the shift is 349 − 300 + 8 = 57.
            if (maxEndY > granicaY - 4)
            {
                float dodatkowaWysokosc = maxEndY - granicaY + 8;
                foreach (XRControl ctrl in istniejaceKontrolki)
                {
                    if (ctrl.LocationFloat.Y >= granicaY)
                    {
                        ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y + dodatkowaWysokosc);
                    }
                }
                Detail.HeightF += dodatkowaWysokosc;
            }
        }

        /// <summary>
        /// Builds a code table (PKWiU, CN, Indeks) under the total-amount label, but only when at
        /// least one item has one of these codes.
        /// </summary>
        private void DodajTabelkePKWiU(KsefFakturaReportData data)
        {
            bool maJakiekolwiekOznaczenia = false;
            foreach (var wiersz in data.Wiersze)
            {
                if (!string.IsNullOrEmpty(wiersz.PKWiU) || !string.IsNullOrEmpty(wiersz.CN) || !string.IsNullOrEmpty(wiersz.Indeks))
                {
                    maJakiekolwiekOznaczenia = true;
                    break;
                }
            }

            if (!maJakiekolwiekOznaczenia) return;

            float pkwStartY = lblKwotaOgolem.LocationFloat.Y + lblKwotaOgolem.SizeF.Height + 8;
            // The space reserved counts every item (25 header + 20 per item + 10 margin), even
            // though rows without codes are skipped below. Example: three items reserve 95.
            float buttkaHeight = 25 + (data.Wiersze.Count * 20) + 10;
            
            float granicaY = xrLine4.LocationFloat.Y;
            foreach (XRControl ctrl in Detail.Controls)
            {
                if (ctrl.LocationFloat.Y >= granicaY)
                {
                    ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y + buttkaHeight);
                }
            }
            Detail.HeightF += buttkaHeight;

            // The table is added after the shift, at a Y above xrLine4, so the shift does not move
            // it. Its four weights sum to its 350 width.
            var pkwTable = new XRTable();
            pkwTable.LocationFloat = new PointFloat(0, pkwStartY);
            pkwTable.SizeF = new SizeF(350, 25);
            pkwTable.BackColor = Color.FromArgb(240, 240, 240);
            pkwTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            pkwTable.Font = new Font("Tahoma", 7.5f, FontStyle.Bold);
            pkwTable.StylePriority.UseBackColor = false;
            pkwTable.StylePriority.UseBorders = false;
            pkwTable.StylePriority.UseFont = false;

            var hdrRow = new XRTableRow { HeightF = 25 };
            DodajKomorke(hdrRow, "Lp.", 30, TextAlignment.MiddleCenter);
            DodajKomorke(hdrRow, "PKWiU", 100, TextAlignment.MiddleCenter);
            DodajKomorke(hdrRow, "CN", 100, TextAlignment.MiddleCenter);
            DodajKomorke(hdrRow, "Indeks", 120, TextAlignment.MiddleCenter);
            pkwTable.Rows.Add(hdrRow);

            for (int i = 0; i < data.Wiersze.Count; i++)
            {
                var wiersz = data.Wiersze[i];
                if (string.IsNullOrEmpty(wiersz.PKWiU) && string.IsNullOrEmpty(wiersz.CN) && string.IsNullOrEmpty(wiersz.Indeks))
                    continue;

                var pkwRow = new XRTableRow { HeightF = 20 };
                DodajKomorke(pkwRow, wiersz.Lp, 30, TextAlignment.MiddleCenter);
                DodajKomorke(pkwRow, wiersz.PKWiU ?? "", 100, TextAlignment.MiddleLeft, paddingLeft: 3);
                DodajKomorke(pkwRow, wiersz.CN ?? "", 100, TextAlignment.MiddleLeft, paddingLeft: 3);
                DodajKomorke(pkwRow, wiersz.Indeks ?? "", 120, TextAlignment.MiddleLeft, paddingLeft: 3);
                pkwTable.Rows.Add(pkwRow);
            }

            UstawStylWierszyDanych(pkwTable);
            Detail.Controls.Add(pkwTable);
        }
        #endregion

        #region Adnotacje
        /// <summary>
        /// Pozycja adnotacji - lewa i opcjonalna prawa kolumna (dwie-kolumnowy układ)
        /// </summary>
        private struct AdnotacjaItem
        {
            public string Lewa;
            /// <summary>
            /// Null means the right column stays empty. For the exemption entry, the legal text
            /// goes in Lewa and the explanatory heading goes in Prawa.
            /// </summary>
            public string Prawa;
            public AdnotacjaItem(string lewa, string prawa) { Lewa = lewa; Prawa = prawa; }
        }

        /// <summary>
        /// Adnotacje wyświetlane w dwóch kolumnach.
        /// Lewa kolumna od x=0 szerokość 357, prawa od x=370 szerokość 357 - łącznie 727.
        /// </summary>
        private void DodajSekcjeAdnotacje(KsefFakturaReportData data)
        {
            // Also returns when the flags produce no entries, for example when every flag holds a
            // value other than "1".
            if (data.Adnotacje == null || !data.Adnotacje.MaJakiekolwiekDane()) return;

            var adnotacje = ZbudujListeAdnotacji(data.Adnotacje);
            if (adnotacje.Count == 0) return;

            // The heading starts 6 units under xrLine5's bottom edge. The first item starts 24
            // units lower, covering the 20-unit heading and a 4-unit gap.
            float startY = xrLine5.LocationFloat.Y + xrLine5.SizeF.Height + 6;
            float currentY = startY + 20 + 4; // Wysokość nagłówka + gap

            // Zbiór widgetów do dodania do Detail - tworzymy wszystkie i dodajemy na końcu
            // (po przesunięciu innych kontrolek), aby nie przesunęły się też adnotacje.
            var widgetsToAdd = new System.Collections.Generic.List<XRControl>();
            // An estimate of how many characters fit on one line in a 357-wide column at 8 points.
            // It sets the row heights, and CanGrow still lets a label expand if the estimate is
            // short.
            const int charsPerColumn = 65;

            for (int i = 0; i < adnotacje.Count; i++)
            {
                var item = adnotacje[i];

                // Szacuj liczbę linii obu kolumn aby ustawić jednolitą wysokość wiersza
                int linesLeft = SzacujLiczbeLinii(item.Lewa, charsPerColumn);
                int linesRight = SzacujLiczbeLinii(item.Prawa, charsPerColumn);
                int maxLines = Math.Max(linesLeft, linesRight);
                // Both columns of an item share one height, so the next item starts below the
                // taller one. Example: 130 characters on the left and nothing on the right give 2
                // lines, so the height is 26 and the next item starts 30 lower.
                float itemHeight = maxLines * 11f + 4;

                if (!string.IsNullOrEmpty(item.Lewa))
                {
                    var lewaLabel = UtworzLabel(item.Lewa, 0, currentY, 357, itemHeight, 8f);
                    lewaLabel.Multiline = true;
                    lewaLabel.CanGrow = true;
                    widgetsToAdd.Add(lewaLabel);
                }

                if (!string.IsNullOrEmpty(item.Prawa))
                {
                    var prawaLabel = UtworzLabel(item.Prawa, 370, currentY, 357, itemHeight, 8f);
                    prawaLabel.Multiline = true;
                    prawaLabel.CanGrow = true;
                    widgetsToAdd.Add(prawaLabel);
                }

                currentY += itemHeight + 4;
            }

            // Example: a single 26-unit item gives currentY = startY + 24 + 30, so everything
            // below moves down by 62.
            float dodatkowaWysokosc = currentY - startY + 8;

            // Przesuń wszystkie kontrolki poniżej xrLine5 (przed dodaniem adnotacji),
            // aby nie przesunęły się też same adnotacje
            float line5Y = xrLine5.LocationFloat.Y;
            foreach (XRControl ctrl in Detail.Controls)
            {
                // The comparison uses a strict greater-than, so xrLine5 stays where it is and only
                // the content after it moves.
                if (ctrl.LocationFloat.Y > line5Y)
                {
                    ctrl.LocationFloat = new PointFloat(ctrl.LocationFloat.X, ctrl.LocationFloat.Y + dodatkowaWysokosc);
                }
            }
            Detail.HeightF += dodatkowaWysokosc;

            // Teraz dodaj nagłówek i adnotacje - będą we właściwym miejscu
            var headerLabel = UtworzLabel("Adnotacje", 0, startY, 727, 20, 12f, true);
            Detail.Controls.Add(headerLabel);

            foreach (var widget in widgetsToAdd)
                Detail.Controls.Add(widget);
        }

        /// <summary>
        /// Buduje listę adnotacji jako pary (lewa, prawa kolumna).
        /// </summary>
        private static List<AdnotacjaItem> ZbudujListeAdnotacji(KsefAdnotacje a)
        {
            var lista = new List<AdnotacjaItem>();

            // P_16, P_17, P_18, P_18A - krótkie adnotacje "TAK" - flagi statusu faktury
            if (a.P_16 == "1")  lista.Add(new AdnotacjaItem("Faktura wystawiona zgodnie z metodą kasową (art. 21 ust. 1 ustawy o VAT) - oznaczenie \"metoda kasowa\".", null));
            if (a.P_17 == "1")  lista.Add(new AdnotacjaItem("Faktura wystawiona w procedurze samofakturowania (art. 106d ust. 1 ustawy o VAT) - oznaczenie \"samofakturowanie\".", null));
            if (a.P_18 == "1")  lista.Add(new AdnotacjaItem("Faktura wystawiona w procedurze odwrotnego obciążenia - oznaczenie \"odwrotne obciążenie\".", null));
            if (a.P_18A == "1") lista.Add(new AdnotacjaItem("Faktura objęta mechanizmem podzielonej płatności - oznaczenie \"mechanizm podzielonej płatności\".", null));

            // P_19, P_19A, P_19B, P_19C - adnotacje z szczegółowym opisem podstawy zwolnienia
            bool maZwolnienie = a.P_19 == "1" || a.P_19 == "2" || a.P_19 == "3"
                                || !string.IsNullOrEmpty(a.P_19A)
                                || !string.IsNullOrEmpty(a.P_19B)
                                || !string.IsNullOrEmpty(a.P_19C);
            if (maZwolnienie)
            {
                var zwolnienieText = new System.Text.StringBuilder();
                zwolnienieText.Append("Dostawa towarów lub świadczenie usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 lub przepisów wydanych na podstawie art. 82 ust. 3 lub na podstawie innych przepisów.");
                if (!string.IsNullOrEmpty(a.P_19A))
                {
                    zwolnienieText.Append("\r\nPrzepis ustawy albo aktu wydanego na podstawie ustawy: ");
                    zwolnienieText.Append(a.P_19A);
                }
                if (!string.IsNullOrEmpty(a.P_19B))
                {
                    zwolnienieText.Append("\r\nPrzepis dyrektywy 2006/112/WE: ");
                    zwolnienieText.Append(a.P_19B);
                }
                if (!string.IsNullOrEmpty(a.P_19C))
                {
                    zwolnienieText.Append("\r\nInna podstawa prawna: ");
                    zwolnienieText.Append(a.P_19C);
                }
                string naglowek = "Podstawa zwolnienia od podatku: Przepis ustawy albo aktu wydanego na podstawie ustawy, na podstawie którego podatnik stosuje zwolnienie od podatku.";
                lista.Add(new AdnotacjaItem(zwolnienieText.ToString(), naglowek));
            }

            if (a.P_22 == "1")
            {
                lista.Add(new AdnotacjaItem("Faktura dotyczy wewnątrzwspólnotowej dostawy nowych środków transportu (art. 106e ust. 1 pkt 19 ustawy).", null));
            }
            if (a.P_23 == "1") lista.Add(new AdnotacjaItem("Faktura wystawiona przez drugiego w kolejności podatnika dokonującego dostawy towarów (art. 135 ust. 1 pkt 4 lit. b lub c ustawy).", null));

            // P_PMarzy - informacja o metodzie marży
            if (a.CzyProceduraMarzy())
            {
                var marzyText = new System.Text.StringBuilder();
                marzyText.Append("Faktura wystawiona w procedurze marży.");
                if (a.P_PMarzy_2 == "1") marzyText.Append("\r\nProcedura marży - biura podróży.");
                if (a.P_PMarzy_3_1 == "1") marzyText.Append("\r\nProcedura marży - towary używane.");
                if (a.P_PMarzy_3_2 == "1") marzyText.Append("\r\nProcedura marży - dzieła sztuki.");
                if (a.P_PMarzy_3_3 == "1") marzyText.Append("\r\nProcedura marży - przedmioty kolekcjonerskie i antyki.");
                lista.Add(new AdnotacjaItem(marzyText.ToString(), null));
            }

            return lista;
        }

        /// <summary>
        /// Szacuje liczbę linii dla tekstu z uwzględnieniem wielu linii i zawijania.
        /// </summary>
        private static int SzacujLiczbeLinii(string text, int charsPerLine)
        {
            if (string.IsNullOrEmpty(text)) return 1;
            int lines = 0;
            var segments = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            foreach (var segment in segments)
            {
                int segmentLength = segment.Length;
                if (segmentLength == 0)
                {
                    lines++;
                }
                else
                {
                    lines += (int)Math.Ceiling((double)segmentLength / charsPerLine);
                }
            }
            return Math.Max(1, lines);
        }
        #endregion

        #region Helper Methods
        
        /// <summary>
        /// Creates a Tahoma label with zero padding at an absolute position. Bold and underline
        /// combine through the FontStyle flags, and Regular adds nothing.
        /// </summary>
        private XRLabel UtworzLabel(string text, float x, float y, float width, float height, float fontSize = 8, bool bold = false, bool underline = false)
        {
            var label = new XRLabel
            {
                Text = text,
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(width, height),
                Font = new Font("Tahoma", fontSize, (bold ? FontStyle.Bold : FontStyle.Regular) | (underline ? FontStyle.Underline : FontStyle.Regular)),
                Padding = new PaddingInfo(0, 0, 0, 0, 100) 
            };
            return label;
        }

        /// <summary>
        /// Sets only the name, text, centring and weight. Other appearance properties are not set
        /// here.
        /// </summary>
        private static XRTableCell UtworzKomorkeNaglowka(string name, string text, double weight)
        {
            var cell = new XRTableCell
            {
                Name = name,
                Text = text,
                TextAlignment = TextAlignment.MiddleCenter
            };
            cell.Weight = weight;
            return cell;
        }

        /// <summary>
        /// Null text becomes an empty string. Padding is set only when one side is positive. The
        /// cell is returned so callers can adjust it further, for example with CanGrow or header
        /// styling.
        /// </summary>
        private XRTableCell DodajKomorke(XRTableRow row, string text, double weight, TextAlignment alignment,
            int paddingLeft = 0, int paddingRight = 0)
        {
            var cell = new XRTableCell { Text = text ?? "" };
            cell.Weight = weight;
            cell.TextAlignment = alignment;
            if (paddingLeft > 0 || paddingRight > 0)
            {
                cell.Padding = new PaddingInfo(paddingLeft, paddingRight, 0, 0, 100);
            }
            row.Cells.Add(cell);
            return cell;
        }

        /// <summary>
        /// Applies the same data-row style as the items table to any table, skipping row 0, which
        /// remains the header.
        /// </summary>
        private void UstawStylWierszyDanych(XRTable table)
        {
            for (int i = 1; i < table.Rows.Count; i++)
            {
                table.Rows[i].BackColor = Color.White;
                table.Rows[i].StylePriority.UseBackColor = false;
                table.Rows[i].Font = new Font("Tahoma", 7.5f);
                table.Rows[i].StylePriority.UseFont = false;
                table.Rows[i].Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                table.Rows[i].StylePriority.UseBorders = false;
            }
        }

        /// <summary>
        /// Known codes map to Polish labels. Unknown codes are returned unchanged, and null or
        /// empty returns an empty string.
        /// </summary>
        private static string TlumaczRodzajFaktury(string rodzaj)
        {
            if (string.IsNullOrEmpty(rodzaj)) return "";
            return rodzaj switch
            {
                "VAT" => "Faktura podstawowa",
                "KOR" => "Faktura korygująca",
                "ZAL" => "Faktura zaliczkowa",
                "ROZ" => "Faktura rozliczeniowa",
                "UPR" => "Faktura uproszczona",
                "KOR_ZAL" => "Korekta faktury zaliczkowej",
                "KOR_ROZ" => "Korekta faktury rozliczeniowej",
                _ => rodzaj
            };
        }

        /// <summary>
        /// Only PL, DE, CZ and SK are translated. Any other code is printed as is.
        /// </summary>
        private static string TlumaczKodKraju(string kod)
        {
            if (string.IsNullOrEmpty(kod)) return "";
            return kod switch
            {
                "PL" => "Polska",
                "DE" => "Niemcy",
                "CZ" => "Czechy",
                "SK" => "Słowacja",
                _ => kod
            };
        }

        /// <summary>
        /// Parsing uses the current culture. Text that does not parse is returned unchanged, and
        /// null stays null, so callers add ?? "" where they need text.
        /// </summary>
        private static string FormatujDate(string dateStr)
        {
            if (string.IsNullOrEmpty(dateStr)) return dateStr;
            if (DateTime.TryParse(dateStr, out var date))
                return date.ToString("dd.MM.yyyy");
            return dateStr;
        }

        /// <summary>
        /// The digit count follows the decimal's own scale, read from bits 16–23 of its flags word,
        /// with a minimum of two. Examples: 3m gives "3,00", 12.5m gives "12,50", 1.2345m gives
        /// "1,2345", and 12.500m gives "12,500". Null gives an empty string.
        /// </summary>
        private static string FormatDecimal(decimal? value)
        {
            if (!value.HasValue) return "";
            // Liczba miejsc po przecinku wg skali wartości, minimum 2
            int scale = (decimal.GetBits(value.Value)[3] >> 16) & 0xFF;
            int decimals = System.Math.Max(2, scale);
            return value.Value.ToString("N" + decimals, new System.Globalization.CultureInfo("pl-PL"));
        }

        /// <summary>
        /// Only the first character changes, using current-culture casing. Null or empty input is
        /// returned as is.
        /// </summary>
        private static string CapitalizeFirst(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            return char.ToUpper(s[0]) + s.Substring(1);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Disposes the designer container when present, then the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The builders in Binding rely on these designer positions. Key boundaries are xrLine1 at
        /// 86, xrLine2 at 300, xrLine4 at 478, xrLine5 at 542 and xrLine8 at 905. Moving a control
        /// here changes which shifts affect it and where new sections appear.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblKsefTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumerFakturyTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumerFaktury = new DevExpress.XtraReports.UI.XRLabel();
            this.lblRodzajFaktury = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNumerKsef = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSprzedawcaTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaNip = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaNazwa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaAdresTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaAdresL1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaAdresL2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSprzedawcaKraj = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaNip = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaNazwa = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresL1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresL2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaKraj = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresKorespTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresKorespL1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaAdresKorespL2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNabywcaKrajKoresp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSzczegolyTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDataWystawienia = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOkresFa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.lblPozycjeTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPozycjeInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTablePozycje = new DevExpress.XtraReports.UI.XRTable();
            this.xrTablePozycjeHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPozHdrLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrNazwa = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrCena = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrIlosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrMiara = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrStawka = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPozHdrWartosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblKwotaOgolem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.lblStawkiTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableStawki = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableStawkiHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellStwHdrLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStwHdrStawka = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStwHdrNetto = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStwHdrVat = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStwHdrBrutto = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDodatkoweTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDodatkowyOpisTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableDodatkowe = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableDodatkoweHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDodHdrLp = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDodHdrKlucz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDodHdrWartosc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.lblRozliczenieTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDoZaplaty = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.lblPlatnoscTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormaPlatnosci = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableTermin = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableTerminHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTerminHdr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTerminValueRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTerminValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblRachunekTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRachunki = new DevExpress.XtraReports.UI.XRTable();
            this.rowRachNumer = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRachNumerLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRachNumerVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRachSwift = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRachSwiftLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRachSwiftVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRachWlasny = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRachWlasnyLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRachWlasnyVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRachNazwa = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRachNazwaLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRachNazwaVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRachOpis = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRachOpisLbl = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRachOpisVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.lblRejestrytytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRejestry = new DevExpress.XtraReports.UI.XRTable();
            this.rowRejHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRejHdrKrs = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRejHdrRegon = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRejHdrBdo = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRejValues = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRejKrsVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRejRegonVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRejBdoVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPozostaleTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableStopkaInfo = new DevExpress.XtraReports.UI.XRTable();
            this.rowStopkaHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellStopkaHdr = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowStopkaValue = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellStopkaVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.lblSystemInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.lblWeryfikacjaTytul = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCodeQR = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblWeryfikacjaInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWeryfikacjaLink = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWeryfikacjaNumerKsef = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDodatkowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableRachunki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableRejestry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStopkaInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblKsefTytul,
            this.lblNumerFakturyTytul,
            this.lblNumerFaktury,
            this.lblRodzajFaktury,
            this.lblNumerKsef,
            this.xrLine1,
            this.lblSprzedawcaTytul,
            this.lblSprzedawcaNip,
            this.lblSprzedawcaNazwa,
            this.lblSprzedawcaAdresTytul,
            this.lblSprzedawcaAdresL1,
            this.lblSprzedawcaAdresL2,
            this.lblSprzedawcaKraj,
            this.lblNabywcaTytul,
            this.lblNabywcaNip,
            this.lblNabywcaNazwa,
            this.lblNabywcaAdresTytul,
            this.lblNabywcaAdresL1,
            this.lblNabywcaAdresL2,
            this.lblNabywcaKraj,
            this.lblNabywcaAdresKorespTytul,
            this.lblNabywcaAdresKorespL1,
            this.lblNabywcaAdresKorespL2,
            this.lblNabywcaKrajKoresp,
            this.xrLine2,
            this.lblSzczegolyTytul,
            this.lblDataWystawienia,
            this.lblOkresFa,
            this.xrLine3,
            this.lblPozycjeTytul,
            this.lblPozycjeInfo,
            this.xrTablePozycje,
            this.lblKwotaOgolem,
            this.xrLine4,
            this.lblStawkiTytul,
            this.xrTableStawki,
            this.xrLine5,
            this.lblDodatkoweTytul,
            this.lblDodatkowyOpisTytul,
            this.xrTableDodatkowe,
            this.xrLine6,
            this.lblRozliczenieTytul,
            this.lblDoZaplaty,
            this.xrLine7,
            this.lblPlatnoscTytul,
            this.lblFormaPlatnosci,
            this.xrTableTermin,
            this.lblRachunekTytul,
            this.xrTableRachunki,
            this.xrLine8,
            this.lblRejestrytytul,
            this.xrTableRejestry,
            this.lblPozostaleTytul,
            this.xrTableStopkaInfo,
            this.xrLine9,
            this.lblSystemInfo,
            this.xrLine10,
            this.lblWeryfikacjaTytul,
            this.xrBarCodeQR,
            this.lblWeryfikacjaInfo,
            this.lblWeryfikacjaLink,
            this.lblWeryfikacjaNumerKsef});
            this.Detail.HeightF = 1300F;
            this.Detail.Name = "Detail";
            // 
            // lblKsefTytul
            // 
            this.lblKsefTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKsefTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblKsefTytul.Name = "lblKsefTytul";
            this.lblKsefTytul.SizeF = new System.Drawing.SizeF(400F, 35F);
            this.lblKsefTytul.Text = "Krajowy System e-Faktur";
            // 
            // lblNumerFakturyTytul
            // 
            this.lblNumerFakturyTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblNumerFakturyTytul.LocationFloat = new DevExpress.Utils.PointFloat(480F, 2F);
            this.lblNumerFakturyTytul.Name = "lblNumerFakturyTytul";
            this.lblNumerFakturyTytul.StylePriority.UseTextAlignment = false;
            this.lblNumerFakturyTytul.SizeF = new System.Drawing.SizeF(247F, 15F);
            this.lblNumerFakturyTytul.Text = "Numer Faktury:";
            this.lblNumerFakturyTytul.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblNumerFaktury
            // 
            this.lblNumerFaktury.Font = new DevExpress.Drawing.DXFont("Tahoma", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNumerFaktury.LocationFloat = new DevExpress.Utils.PointFloat(377F, 18F);
            this.lblNumerFaktury.Name = "lblNumerFaktury";
            this.lblNumerFaktury.StylePriority.UseTextAlignment = false;
            this.lblNumerFaktury.SizeF = new System.Drawing.SizeF(350F, 28F);
            this.lblNumerFaktury.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblRodzajFaktury
            // 
            this.lblRodzajFaktury.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblRodzajFaktury.LocationFloat = new DevExpress.Utils.PointFloat(480F, 48F);
            this.lblRodzajFaktury.Name = "lblRodzajFaktury";
            this.lblRodzajFaktury.StylePriority.UseTextAlignment = false;
            this.lblRodzajFaktury.SizeF = new System.Drawing.SizeF(247F, 15F);
            this.lblRodzajFaktury.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblNumerKsef
            // 
            this.lblNumerKsef.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblNumerKsef.LocationFloat = new DevExpress.Utils.PointFloat(327F, 65F);
            this.lblNumerKsef.Name = "lblNumerKsef";
            this.lblNumerKsef.StylePriority.UseTextAlignment = false;
            this.lblNumerKsef.SizeF = new System.Drawing.SizeF(400F, 15F);
            this.lblNumerKsef.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblSprzedawcaTytul
            // 
            this.lblSprzedawcaTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSprzedawcaTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 96F);
            this.lblSprzedawcaTytul.Name = "lblSprzedawcaTytul";
            this.lblSprzedawcaTytul.SizeF = new System.Drawing.SizeF(350F, 22F);
            this.lblSprzedawcaTytul.Text = "Sprzedawca";
            // 
            // lblSprzedawcaNip
            // 
            this.lblSprzedawcaNip.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblSprzedawcaNip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 122F);
            this.lblSprzedawcaNip.Name = "lblSprzedawcaNip";
            this.lblSprzedawcaNip.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblSprzedawcaNazwa
            // 
            this.lblSprzedawcaNazwa.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblSprzedawcaNazwa.LocationFloat = new DevExpress.Utils.PointFloat(0F, 138F);
            this.lblSprzedawcaNazwa.Name = "lblSprzedawcaNazwa";
            this.lblSprzedawcaNazwa.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblSprzedawcaAdresTytul
            // 
            this.lblSprzedawcaAdresTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F, DevExpress.Drawing.DXFontStyle.Underline);
            this.lblSprzedawcaAdresTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 161F);
            this.lblSprzedawcaAdresTytul.Name = "lblSprzedawcaAdresTytul";
            this.lblSprzedawcaAdresTytul.SizeF = new System.Drawing.SizeF(350F, 16F);
            this.lblSprzedawcaAdresTytul.Text = "Adres";
            // 
            // lblSprzedawcaAdresL1
            // 
            this.lblSprzedawcaAdresL1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblSprzedawcaAdresL1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 177F);
            this.lblSprzedawcaAdresL1.Name = "lblSprzedawcaAdresL1";
            this.lblSprzedawcaAdresL1.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblSprzedawcaAdresL2
            // 
            this.lblSprzedawcaAdresL2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblSprzedawcaAdresL2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 193F);
            this.lblSprzedawcaAdresL2.Name = "lblSprzedawcaAdresL2";
            this.lblSprzedawcaAdresL2.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblSprzedawcaKraj
            // 
            this.lblSprzedawcaKraj.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblSprzedawcaKraj.LocationFloat = new DevExpress.Utils.PointFloat(0F, 209F);
            this.lblSprzedawcaKraj.Name = "lblSprzedawcaKraj";
            this.lblSprzedawcaKraj.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaTytul
            // 
            this.lblNabywcaTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNabywcaTytul.LocationFloat = new DevExpress.Utils.PointFloat(377F, 96F);
            this.lblNabywcaTytul.Name = "lblNabywcaTytul";
            this.lblNabywcaTytul.SizeF = new System.Drawing.SizeF(350F, 22F);
            this.lblNabywcaTytul.Text = "Nabywca";
            // 
            // lblNabywcaNip
            // 
            this.lblNabywcaNip.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaNip.LocationFloat = new DevExpress.Utils.PointFloat(377F, 122F);
            this.lblNabywcaNip.Name = "lblNabywcaNip";
            this.lblNabywcaNip.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaNazwa
            // 
            this.lblNabywcaNazwa.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaNazwa.LocationFloat = new DevExpress.Utils.PointFloat(377F, 138F);
            this.lblNabywcaNazwa.Name = "lblNabywcaNazwa";
            this.lblNabywcaNazwa.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaAdresTytul
            // 
            this.lblNabywcaAdresTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F, DevExpress.Drawing.DXFontStyle.Underline);
            this.lblNabywcaAdresTytul.LocationFloat = new DevExpress.Utils.PointFloat(377F, 161F);
            this.lblNabywcaAdresTytul.Name = "lblNabywcaAdresTytul";
            this.lblNabywcaAdresTytul.SizeF = new System.Drawing.SizeF(350F, 16F);
            this.lblNabywcaAdresTytul.Text = "Adres";
            // 
            // lblNabywcaAdresL1
            // 
            this.lblNabywcaAdresL1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaAdresL1.LocationFloat = new DevExpress.Utils.PointFloat(377F, 177F);
            this.lblNabywcaAdresL1.Name = "lblNabywcaAdresL1";
            this.lblNabywcaAdresL1.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaAdresL2
            // 
            this.lblNabywcaAdresL2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaAdresL2.LocationFloat = new DevExpress.Utils.PointFloat(377F, 193F);
            this.lblNabywcaAdresL2.Name = "lblNabywcaAdresL2";
            this.lblNabywcaAdresL2.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaKraj
            // 
            this.lblNabywcaKraj.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaKraj.LocationFloat = new DevExpress.Utils.PointFloat(377F, 209F);
            this.lblNabywcaKraj.Name = "lblNabywcaKraj";
            this.lblNabywcaKraj.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaAdresKorespTytul
            // 
            this.lblNabywcaAdresKorespTytul.CanShrink = true;
            this.lblNabywcaAdresKorespTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F, DevExpress.Drawing.DXFontStyle.Underline);
            this.lblNabywcaAdresKorespTytul.LocationFloat = new DevExpress.Utils.PointFloat(377F, 232F);
            this.lblNabywcaAdresKorespTytul.Name = "lblNabywcaAdresKorespTytul";
            this.lblNabywcaAdresKorespTytul.SizeF = new System.Drawing.SizeF(350F, 16F);
            this.lblNabywcaAdresKorespTytul.Text = "Adres do korespondencji";
            // 
            // lblNabywcaAdresKorespL1
            // 
            this.lblNabywcaAdresKorespL1.CanShrink = true;
            this.lblNabywcaAdresKorespL1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaAdresKorespL1.LocationFloat = new DevExpress.Utils.PointFloat(377F, 248F);
            this.lblNabywcaAdresKorespL1.Name = "lblNabywcaAdresKorespL1";
            this.lblNabywcaAdresKorespL1.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaAdresKorespL2
            // 
            this.lblNabywcaAdresKorespL2.CanShrink = true;
            this.lblNabywcaAdresKorespL2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaAdresKorespL2.LocationFloat = new DevExpress.Utils.PointFloat(377F, 264F);
            this.lblNabywcaAdresKorespL2.Name = "lblNabywcaAdresKorespL2";
            this.lblNabywcaAdresKorespL2.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // lblNabywcaKrajKoresp
            // 
            this.lblNabywcaKrajKoresp.CanShrink = true;
            this.lblNabywcaKrajKoresp.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblNabywcaKrajKoresp.LocationFloat = new DevExpress.Utils.PointFloat(377F, 280F);
            this.lblNabywcaKrajKoresp.Name = "lblNabywcaKrajKoresp";
            this.lblNabywcaKrajKoresp.SizeF = new System.Drawing.SizeF(350F, 16F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 300F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblSzczegolyTytul
            // 
            this.lblSzczegolyTytul.BorderColor = System.Drawing.Color.LightGray;
            this.lblSzczegolyTytul.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSzczegolyTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSzczegolyTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 308F);
            this.lblSzczegolyTytul.Name = "lblSzczegolyTytul";
            this.lblSzczegolyTytul.StylePriority.UseBorders = false;
            this.lblSzczegolyTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblSzczegolyTytul.Text = "Szczegóły";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblDataWystawienia.LocationFloat = new DevExpress.Utils.PointFloat(0F, 336F);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.SizeF = new System.Drawing.SizeF(350F, 30F);
            // 
            // lblOkresFa
            // 
            this.lblOkresFa.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblOkresFa.LocationFloat = new DevExpress.Utils.PointFloat(377F, 336F);
            this.lblOkresFa.Name = "lblOkresFa";
            this.lblOkresFa.SizeF = new System.Drawing.SizeF(350F, 30F);
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 370F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblPozycjeTytul
            // 
            this.lblPozycjeTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPozycjeTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 378F);
            this.lblPozycjeTytul.Name = "lblPozycjeTytul";
            this.lblPozycjeTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblPozycjeTytul.Text = "Pozycje";
            // 
            // lblPozycjeInfo
            // 
            this.lblPozycjeInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPozycjeInfo.StylePriority.UseFont = false;
            this.lblPozycjeInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 403F);
            this.lblPozycjeInfo.Name = "lblPozycjeInfo";
            this.lblPozycjeInfo.SizeF = new System.Drawing.SizeF(727F, 16F);
            // 
            // xrTablePozycje
            // 
            this.xrTablePozycje.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.xrTablePozycje.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTablePozycje.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTablePozycje.LocationFloat = new DevExpress.Utils.PointFloat(0F, 423F);
            this.xrTablePozycje.Name = "xrTablePozycje";
            this.xrTablePozycje.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTablePozycjeHeaderRow});
            this.xrTablePozycje.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTablePozycje.StylePriority.UseBackColor = false;
            this.xrTablePozycje.StylePriority.UseBorders = false;
            this.xrTablePozycje.StylePriority.UseFont = false;
            // 
            // xrTablePozycjeHeaderRow
            // 
            this.xrTablePozycjeHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPozHdrLp,
            this.cellPozHdrNazwa,
            this.cellPozHdrCena,
            this.cellPozHdrIlosc,
            this.cellPozHdrMiara,
            this.cellPozHdrStawka,
            this.cellPozHdrWartosc});
            this.xrTablePozycjeHeaderRow.Name = "xrTablePozycjeHeaderRow";
            this.xrTablePozycjeHeaderRow.Weight = 11.5D;
            // 
            // cellPozHdrLp
            // 
            this.cellPozHdrLp.Name = "cellPozHdrLp";
            this.cellPozHdrLp.Text = "Lp.";
            this.cellPozHdrLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrLp.Weight = 30;
            // 
            // cellPozHdrNazwa
            // 
            this.cellPozHdrNazwa.Name = "cellPozHdrNazwa";
            this.cellPozHdrNazwa.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.cellPozHdrNazwa.Text = "Nazwa towaru lub usługi";
            this.cellPozHdrNazwa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellPozHdrNazwa.Weight = 255;
            // 
            // cellPozHdrCena
            // 
            this.cellPozHdrCena.Name = "cellPozHdrCena";
            this.cellPozHdrCena.Text = "Cena jedn. netto";
            this.cellPozHdrCena.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrCena.Weight = 95;
            // 
            // cellPozHdrIlosc
            // 
            this.cellPozHdrIlosc.Name = "cellPozHdrIlosc";
            this.cellPozHdrIlosc.Text = "Ilość";
            this.cellPozHdrIlosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrIlosc.Weight = 47;
            // 
            // cellPozHdrMiara
            // 
            this.cellPozHdrMiara.Name = "cellPozHdrMiara";
            this.cellPozHdrMiara.Text = "Miara";
            this.cellPozHdrMiara.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrMiara.Weight = 50;
            // 
            // cellPozHdrStawka
            // 
            this.cellPozHdrStawka.Name = "cellPozHdrStawka";
            this.cellPozHdrStawka.Text = "Stawka podatku";
            this.cellPozHdrStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrStawka.Weight = 90;
            // 
            // cellPozHdrWartosc
            // 
            this.cellPozHdrWartosc.Name = "cellPozHdrWartosc";
            this.cellPozHdrWartosc.Text = "Wartość sprzedaży netto";
            this.cellPozHdrWartosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPozHdrWartosc.Weight = 130;
            // 
            // lblKwotaOgolem
            // 
            this.lblKwotaOgolem.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKwotaOgolem.LocationFloat = new DevExpress.Utils.PointFloat(0F, 452F);
            this.lblKwotaOgolem.Name = "lblKwotaOgolem";
            this.lblKwotaOgolem.StylePriority.UseTextAlignment = false;
            this.lblKwotaOgolem.SizeF = new System.Drawing.SizeF(727F, 22F);
            this.lblKwotaOgolem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 478F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblStawkiTytul
            // 
            this.lblStawkiTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblStawkiTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 486F);
            this.lblStawkiTytul.Name = "lblStawkiTytul";
            this.lblStawkiTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblStawkiTytul.Text = "Podsumowanie stawek podatku";
            // 
            // xrTableStawki
            // 
            this.xrTableStawki.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.xrTableStawki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableStawki.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableStawki.LocationFloat = new DevExpress.Utils.PointFloat(0F, 513F);
            this.xrTableStawki.Name = "xrTableStawki";
            this.xrTableStawki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableStawkiHeaderRow});
            this.xrTableStawki.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTableStawki.StylePriority.UseBackColor = false;
            this.xrTableStawki.StylePriority.UseBorders = false;
            this.xrTableStawki.StylePriority.UseFont = false;
            // 
            // xrTableStawkiHeaderRow
            // 
            this.xrTableStawkiHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStwHdrLp,
            this.cellStwHdrStawka,
            this.cellStwHdrNetto,
            this.cellStwHdrVat,
            this.cellStwHdrBrutto});
            this.xrTableStawkiHeaderRow.Name = "xrTableStawkiHeaderRow";
            this.xrTableStawkiHeaderRow.Weight = 11.5D;
            // 
            // cellStwHdrLp
            // 
            this.cellStwHdrLp.Name = "cellStwHdrLp";
            this.cellStwHdrLp.Text = "Lp.";
            this.cellStwHdrLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellStwHdrLp.Weight = 30;
            // 
            // cellStwHdrStawka
            // 
            this.cellStwHdrStawka.Name = "cellStwHdrStawka";
            this.cellStwHdrStawka.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellStwHdrStawka.Text = "Stawka podatku";
            this.cellStwHdrStawka.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellStwHdrStawka.Weight = 170;
            // 
            // cellStwHdrNetto
            // 
            this.cellStwHdrNetto.Name = "cellStwHdrNetto";
            this.cellStwHdrNetto.Text = "Kwota netto";
            this.cellStwHdrNetto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellStwHdrNetto.Weight = 170;
            // 
            // cellStwHdrVat
            // 
            this.cellStwHdrVat.Name = "cellStwHdrVat";
            this.cellStwHdrVat.Text = "Kwota podatku";
            this.cellStwHdrVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellStwHdrVat.Weight = 170;
            // 
            // cellStwHdrBrutto
            // 
            this.cellStwHdrBrutto.Name = "cellStwHdrBrutto";
            this.cellStwHdrBrutto.Text = "Kwota brutto";
            this.cellStwHdrBrutto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellStwHdrBrutto.Weight = 187;
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 542F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblDodatkoweTytul
            // 
            this.lblDodatkoweTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDodatkoweTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 550F);
            this.lblDodatkoweTytul.Name = "lblDodatkoweTytul";
            this.lblDodatkoweTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblDodatkoweTytul.Text = "Dodatkowe informacje";
            // 
            // lblDodatkowyOpisTytul
            // 
            this.lblDodatkowyOpisTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDodatkowyOpisTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 575F);
            this.lblDodatkowyOpisTytul.Name = "lblDodatkowyOpisTytul";
            this.lblDodatkowyOpisTytul.SizeF = new System.Drawing.SizeF(727F, 18F);
            this.lblDodatkowyOpisTytul.Text = "Dodatkowy opis";
            // 
            // xrTableDodatkowe
            // 
            this.xrTableDodatkowe.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.xrTableDodatkowe.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableDodatkowe.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableDodatkowe.LocationFloat = new DevExpress.Utils.PointFloat(0F, 596F);
            this.xrTableDodatkowe.Name = "xrTableDodatkowe";
            this.xrTableDodatkowe.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableDodatkoweHeaderRow});
            this.xrTableDodatkowe.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrTableDodatkowe.StylePriority.UseBackColor = false;
            this.xrTableDodatkowe.StylePriority.UseBorders = false;
            this.xrTableDodatkowe.StylePriority.UseFont = false;
            // 
            // xrTableDodatkoweHeaderRow
            // 
            this.xrTableDodatkoweHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDodHdrLp,
            this.cellDodHdrKlucz,
            this.cellDodHdrWartosc});
            this.xrTableDodatkoweHeaderRow.Name = "xrTableDodatkoweHeaderRow";
            this.xrTableDodatkoweHeaderRow.Weight = 11.5D;
            // 
            // cellDodHdrLp
            // 
            this.cellDodHdrLp.Name = "cellDodHdrLp";
            this.cellDodHdrLp.Text = "Lp.";
            this.cellDodHdrLp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDodHdrLp.Weight = 30;
            // 
            // cellDodHdrKlucz
            // 
            this.cellDodHdrKlucz.Name = "cellDodHdrKlucz";
            this.cellDodHdrKlucz.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellDodHdrKlucz.Text = "Rodzaj informacji";
            this.cellDodHdrKlucz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDodHdrKlucz.Weight = 220;
            // 
            // cellDodHdrWartosc
            // 
            this.cellDodHdrWartosc.Name = "cellDodHdrWartosc";
            this.cellDodHdrWartosc.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.cellDodHdrWartosc.Text = "Treść informacji";
            this.cellDodHdrWartosc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDodHdrWartosc.Weight = 477;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 625F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblRozliczenieTytul
            // 
            this.lblRozliczenieTytul.BorderColor = System.Drawing.Color.LightGray;
            this.lblRozliczenieTytul.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblRozliczenieTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblRozliczenieTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 633F);
            this.lblRozliczenieTytul.Name = "lblRozliczenieTytul";
            this.lblRozliczenieTytul.StylePriority.UseBorders = false;
            this.lblRozliczenieTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblRozliczenieTytul.Text = "Rozliczenie";
            // 
            // lblDoZaplaty
            // 
            this.lblDoZaplaty.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDoZaplaty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 662F);
            this.lblDoZaplaty.Name = "lblDoZaplaty";
            this.lblDoZaplaty.StylePriority.UseTextAlignment = false;
            this.lblDoZaplaty.SizeF = new System.Drawing.SizeF(727F, 22F);
            this.lblDoZaplaty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 690F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblPlatnoscTytul
            // 
            this.lblPlatnoscTytul.BorderColor = System.Drawing.Color.LightGray;
            this.lblPlatnoscTytul.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblPlatnoscTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPlatnoscTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 698F);
            this.lblPlatnoscTytul.Name = "lblPlatnoscTytul";
            this.lblPlatnoscTytul.StylePriority.UseBorders = false;
            this.lblPlatnoscTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblPlatnoscTytul.Text = "Płatność";
            // 
            // lblFormaPlatnosci
            // 
            this.lblFormaPlatnosci.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.5F);
            this.lblFormaPlatnosci.LocationFloat = new DevExpress.Utils.PointFloat(0F, 727F);
            this.lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            this.lblFormaPlatnosci.SizeF = new System.Drawing.SizeF(400F, 16F);
            // 
            // xrTableTermin
            // 
            this.xrTableTermin.LocationFloat = new DevExpress.Utils.PointFloat(500F, 727F);
            this.xrTableTermin.Name = "xrTableTermin";
            this.xrTableTermin.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableTerminHeaderRow,
            this.xrTableTerminValueRow});
            this.xrTableTermin.SizeF = new System.Drawing.SizeF(227F, 40F);
            // 
            // xrTableTerminHeaderRow
            // 
            this.xrTableTerminHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTerminHdr});
            this.xrTableTerminHeaderRow.Name = "xrTableTerminHeaderRow";
            this.xrTableTerminHeaderRow.Weight = 0.575D;
            // 
            // cellTerminHdr
            // 
            this.cellTerminHdr.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellTerminHdr.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellTerminHdr.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTerminHdr.Name = "cellTerminHdr";
            this.cellTerminHdr.StylePriority.UseBackColor = false;
            this.cellTerminHdr.StylePriority.UseBorders = false;
            this.cellTerminHdr.StylePriority.UseFont = false;
            this.cellTerminHdr.StylePriority.UseTextAlignment = false;
            this.cellTerminHdr.Text = "Termin płatności";
            this.cellTerminHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTerminHdr.Weight = 200;
            // 
            // xrTableTerminValueRow
            // 
            this.xrTableTerminValueRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTerminValue});
            this.xrTableTerminValueRow.Name = "xrTableTerminValueRow";
            this.xrTableTerminValueRow.Weight = 0.575D;
            // 
            // cellTerminValue
            // 
            this.cellTerminValue.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellTerminValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.cellTerminValue.Name = "cellTerminValue";
            this.cellTerminValue.StylePriority.UseBorders = false;
            this.cellTerminValue.StylePriority.UseFont = false;
            this.cellTerminValue.Weight = 200;
            // 
            // lblRachunekTytul
            // 
            this.lblRachunekTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblRachunekTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 775F);
            this.lblRachunekTytul.Name = "lblRachunekTytul";
            this.lblRachunekTytul.SizeF = new System.Drawing.SizeF(727F, 20F);
            this.lblRachunekTytul.Text = "Numer rachunku bankowego";
            // 
            // xrTableRachunki
            // 
            this.xrTableRachunki.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRachunki.LocationFloat = new DevExpress.Utils.PointFloat(0F, 798F);
            this.xrTableRachunki.Name = "xrTableRachunki";
            this.xrTableRachunki.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRachNumer,
            this.rowRachSwift,
            this.rowRachWlasny,
            this.rowRachNazwa,
            this.rowRachOpis});
            this.xrTableRachunki.SizeF = new System.Drawing.SizeF(500F, 100F);
            this.xrTableRachunki.StylePriority.UseBorders = false;
            // 
            // rowRachNumer
            // 
            this.rowRachNumer.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRachNumerLbl,
            this.cellRachNumerVal});
            this.rowRachNumer.Name = "rowRachNumer";
            this.rowRachNumer.Weight = 0.23D;
            // 
            // cellRachNumerLbl
            // 
            this.cellRachNumerLbl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRachNumerLbl.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRachNumerLbl.Name = "cellRachNumerLbl";
            this.cellRachNumerLbl.StylePriority.UseBackColor = false;
            this.cellRachNumerLbl.StylePriority.UseFont = false;
            this.cellRachNumerLbl.StylePriority.UseTextAlignment = false;
            this.cellRachNumerLbl.Text = "Pełny numer rachunku";
            this.cellRachNumerLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRachNumerLbl.Weight = 200;
            // 
            // cellRachNumerVal
            // 
            this.cellRachNumerVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRachNumerVal.Name = "cellRachNumerVal";
            this.cellRachNumerVal.Weight = 300;
            // 
            // rowRachSwift
            // 
            this.rowRachSwift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRachSwiftLbl,
            this.cellRachSwiftVal});
            this.rowRachSwift.Name = "rowRachSwift";
            this.rowRachSwift.Weight = 0.23D;
            // 
            // cellRachSwiftLbl
            // 
            this.cellRachSwiftLbl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRachSwiftLbl.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRachSwiftLbl.Name = "cellRachSwiftLbl";
            this.cellRachSwiftLbl.StylePriority.UseBackColor = false;
            this.cellRachSwiftLbl.StylePriority.UseFont = false;
            this.cellRachSwiftLbl.StylePriority.UseTextAlignment = false;
            this.cellRachSwiftLbl.Text = "Kod SWIFT";
            this.cellRachSwiftLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRachSwiftLbl.Weight = 200;
            // 
            // cellRachSwiftVal
            // 
            this.cellRachSwiftVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRachSwiftVal.Name = "cellRachSwiftVal";
            this.cellRachSwiftVal.Weight = 300;
            // 
            // rowRachWlasny
            // 
            this.rowRachWlasny.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRachWlasnyLbl,
            this.cellRachWlasnyVal});
            this.rowRachWlasny.Name = "rowRachWlasny";
            this.rowRachWlasny.Weight = 0.23D;
            // 
            // cellRachWlasnyLbl
            // 
            this.cellRachWlasnyLbl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRachWlasnyLbl.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRachWlasnyLbl.Name = "cellRachWlasnyLbl";
            this.cellRachWlasnyLbl.StylePriority.UseBackColor = false;
            this.cellRachWlasnyLbl.StylePriority.UseFont = false;
            this.cellRachWlasnyLbl.StylePriority.UseTextAlignment = false;
            this.cellRachWlasnyLbl.Text = "Rachunek własny banku";
            this.cellRachWlasnyLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRachWlasnyLbl.Weight = 200;
            // 
            // cellRachWlasnyVal
            // 
            this.cellRachWlasnyVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRachWlasnyVal.Name = "cellRachWlasnyVal";
            this.cellRachWlasnyVal.Weight = 300;
            // 
            // rowRachNazwa
            // 
            this.rowRachNazwa.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRachNazwaLbl,
            this.cellRachNazwaVal});
            this.rowRachNazwa.Name = "rowRachNazwa";
            this.rowRachNazwa.Weight = 0.23D;
            // 
            // cellRachNazwaLbl
            // 
            this.cellRachNazwaLbl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRachNazwaLbl.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRachNazwaLbl.Name = "cellRachNazwaLbl";
            this.cellRachNazwaLbl.StylePriority.UseBackColor = false;
            this.cellRachNazwaLbl.StylePriority.UseFont = false;
            this.cellRachNazwaLbl.StylePriority.UseTextAlignment = false;
            this.cellRachNazwaLbl.Text = "Nazwa banku";
            this.cellRachNazwaLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRachNazwaLbl.Weight = 200;
            // 
            // cellRachNazwaVal
            // 
            this.cellRachNazwaVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRachNazwaVal.Name = "cellRachNazwaVal";
            this.cellRachNazwaVal.Weight = 300;
            // 
            // rowRachOpis
            // 
            this.rowRachOpis.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRachOpisLbl,
            this.cellRachOpisVal});
            this.rowRachOpis.Name = "rowRachOpis";
            this.rowRachOpis.Weight = 0.23D;
            // 
            // cellRachOpisLbl
            // 
            this.cellRachOpisLbl.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRachOpisLbl.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRachOpisLbl.Name = "cellRachOpisLbl";
            this.cellRachOpisLbl.StylePriority.UseBackColor = false;
            this.cellRachOpisLbl.StylePriority.UseFont = false;
            this.cellRachOpisLbl.StylePriority.UseTextAlignment = false;
            this.cellRachOpisLbl.Text = "Opis rachunku";
            this.cellRachOpisLbl.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRachOpisLbl.Weight = 200;
            // 
            // cellRachOpisVal
            // 
            this.cellRachOpisVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRachOpisVal.Name = "cellRachOpisVal";
            this.cellRachOpisVal.Weight = 300;
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 905F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblRejestrytytul
            // 
            this.lblRejestrytytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblRejestrytytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 913F);
            this.lblRejestrytytul.Name = "lblRejestrytytul";
            this.lblRejestrytytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblRejestrytytul.Text = "Rejestry";
            // 
            // xrTableRejestry
            // 
            this.xrTableRejestry.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRejestry.KeepTogether = true;
            this.xrTableRejestry.LocationFloat = new DevExpress.Utils.PointFloat(0F, 940F);
            this.xrTableRejestry.Name = "xrTableRejestry";
            this.xrTableRejestry.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRejHeader,
            this.rowRejValues});
            this.xrTableRejestry.SizeF = new System.Drawing.SizeF(727F, 44F);
            this.xrTableRejestry.StylePriority.UseBorders = false;
            // 
            // rowRejHeader
            // 
            this.rowRejHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRejHdrKrs,
            this.cellRejHdrRegon,
            this.cellRejHdrBdo});
            this.rowRejHeader.Name = "rowRejHeader";
            this.rowRejHeader.Weight = 0.52272727272727271D;
            // 
            // cellRejHdrKrs
            // 
            this.cellRejHdrKrs.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRejHdrKrs.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRejHdrKrs.Name = "cellRejHdrKrs";
            this.cellRejHdrKrs.StylePriority.UseBackColor = false;
            this.cellRejHdrKrs.StylePriority.UseFont = false;
            this.cellRejHdrKrs.StylePriority.UseTextAlignment = false;
            this.cellRejHdrKrs.Text = "KRS";
            this.cellRejHdrKrs.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRejHdrKrs.Weight = 242;
            // 
            // cellRejHdrRegon
            // 
            this.cellRejHdrRegon.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRejHdrRegon.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRejHdrRegon.Name = "cellRejHdrRegon";
            this.cellRejHdrRegon.StylePriority.UseBackColor = false;
            this.cellRejHdrRegon.StylePriority.UseFont = false;
            this.cellRejHdrRegon.StylePriority.UseTextAlignment = false;
            this.cellRejHdrRegon.Text = "REGON";
            this.cellRejHdrRegon.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRejHdrRegon.Weight = 242;
            // 
            // cellRejHdrBdo
            // 
            this.cellRejHdrBdo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellRejHdrBdo.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRejHdrBdo.Name = "cellRejHdrBdo";
            this.cellRejHdrBdo.StylePriority.UseBackColor = false;
            this.cellRejHdrBdo.StylePriority.UseFont = false;
            this.cellRejHdrBdo.StylePriority.UseTextAlignment = false;
            this.cellRejHdrBdo.Text = "BDO";
            this.cellRejHdrBdo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellRejHdrBdo.Weight = 243;
            // 
            // rowRejValues
            // 
            this.rowRejValues.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRejKrsVal,
            this.cellRejRegonVal,
            this.cellRejBdoVal});
            this.rowRejValues.Name = "rowRejValues";
            this.rowRejValues.Weight = 0.52272727272727271D;
            // 
            // cellRejKrsVal
            // 
            this.cellRejKrsVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRejKrsVal.Name = "cellRejKrsVal";
            this.cellRejKrsVal.StylePriority.UseFont = false;
            this.cellRejKrsVal.Weight = 242;
            // 
            // cellRejRegonVal
            // 
            this.cellRejRegonVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRejRegonVal.Name = "cellRejRegonVal";
            this.cellRejRegonVal.StylePriority.UseFont = false;
            this.cellRejRegonVal.Weight = 242;
            // 
            // cellRejBdoVal
            // 
            this.cellRejBdoVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellRejBdoVal.Name = "cellRejBdoVal";
            this.cellRejBdoVal.StylePriority.UseFont = false;
            this.cellRejBdoVal.Weight = 243;
            // 
            // lblPozostaleTytul
            // 
            this.lblPozostaleTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPozostaleTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 990F);
            this.lblPozostaleTytul.Name = "lblPozostaleTytul";
            this.lblPozostaleTytul.SizeF = new System.Drawing.SizeF(727F, 23F);
            this.lblPozostaleTytul.Text = "Pozostałe informacje";
            // 
            // xrTableStopkaInfo
            // 
            this.xrTableStopkaInfo.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableStopkaInfo.KeepTogether = true;
            this.xrTableStopkaInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1017F);
            this.xrTableStopkaInfo.Name = "xrTableStopkaInfo";
            this.xrTableStopkaInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowStopkaHeader,
            this.rowStopkaValue});
            this.xrTableStopkaInfo.SizeF = new System.Drawing.SizeF(727F, 44F);
            this.xrTableStopkaInfo.StylePriority.UseBorders = false;
            // 
            // rowStopkaHeader
            // 
            this.rowStopkaHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStopkaHdr});
            this.rowStopkaHeader.Name = "rowStopkaHeader";
            this.rowStopkaHeader.Weight = 0.52272727272727271D;
            // 
            // cellStopkaHdr
            // 
            this.cellStopkaHdr.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cellStopkaHdr.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellStopkaHdr.Name = "cellStopkaHdr";
            this.cellStopkaHdr.StylePriority.UseBackColor = false;
            this.cellStopkaHdr.StylePriority.UseFont = false;
            this.cellStopkaHdr.StylePriority.UseTextAlignment = false;
            this.cellStopkaHdr.Text = "Stopka faktury";
            this.cellStopkaHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellStopkaHdr.Weight = 727;
            // 
            // rowStopkaValue
            // 
            this.rowStopkaValue.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStopkaVal});
            this.rowStopkaValue.Name = "rowStopkaValue";
            this.rowStopkaValue.Weight = 0.52272727272727271D;
            // 
            // cellStopkaVal
            // 
            this.cellStopkaVal.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.cellStopkaVal.Name = "cellStopkaVal";
            this.cellStopkaVal.StylePriority.UseFont = false;
            this.cellStopkaVal.Weight = 727;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1067F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblSystemInfo
            // 
            this.lblSystemInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.5F);
            this.lblSystemInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1075F);
            this.lblSystemInfo.Name = "lblSystemInfo";
            this.lblSystemInfo.SizeF = new System.Drawing.SizeF(727F, 16F);
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1097F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(727F, 2F);
            // 
            // lblWeryfikacjaTytul
            // 
            this.lblWeryfikacjaTytul.Font = new DevExpress.Drawing.DXFont("Tahoma", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblWeryfikacjaTytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1105F);
            this.lblWeryfikacjaTytul.Name = "lblWeryfikacjaTytul";
            this.lblWeryfikacjaTytul.SizeF = new System.Drawing.SizeF(727F, 20F);
            this.lblWeryfikacjaTytul.Text = "Sprawdź, czy Twoja faktura znajduje się w KSeF!";
            // 
            // xrBarCodeQR
            // 
            this.xrBarCodeQR.AutoModule = true;
            this.xrBarCodeQR.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrBarCodeQR.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1130F);
            this.xrBarCodeQR.Name = "xrBarCodeQR";
            this.xrBarCodeQR.ShowText = false;
            this.xrBarCodeQR.StylePriority.UseBorders = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            this.xrBarCodeQR.Symbology = qrCodeGenerator1;
            this.xrBarCodeQR.SizeF = new System.Drawing.SizeF(150F, 150F);
            // 
            // lblWeryfikacjaInfo
            // 
            this.lblWeryfikacjaInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblWeryfikacjaInfo.LocationFloat = new DevExpress.Utils.PointFloat(160F, 1130F);
            this.lblWeryfikacjaInfo.Name = "lblWeryfikacjaInfo";
            this.lblWeryfikacjaInfo.SizeF = new System.Drawing.SizeF(567F, 50F);
            this.lblWeryfikacjaInfo.Text = "Nie możesz zeskanować kodu z obrazka? Kliknij w link weryfikacyjny i przejdź do weryfikacji faktury!";
            // 
            // lblWeryfikacjaLink
            // 
            this.lblWeryfikacjaLink.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.lblWeryfikacjaLink.ForeColor = System.Drawing.Color.Blue;
            this.lblWeryfikacjaLink.LocationFloat = new DevExpress.Utils.PointFloat(160F, 1185F);
            this.lblWeryfikacjaLink.Name = "lblWeryfikacjaLink";
            this.lblWeryfikacjaLink.SizeF = new System.Drawing.SizeF(567F, 35F);
            // 
            // lblWeryfikacjaNumerKsef
            // 
            this.lblWeryfikacjaNumerKsef.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.lblWeryfikacjaNumerKsef.LocationFloat = new DevExpress.Utils.PointFloat(160F, 1225F);
            this.lblWeryfikacjaNumerKsef.Name = "lblWeryfikacjaNumerKsef";
            this.lblWeryfikacjaNumerKsef.SizeF = new System.Drawing.SizeF(567F, 16F);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // KsefFakturaReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 40F, 40F);
            this.Version = "25.1";
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStawki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDodatkowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableRachunki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableRejestry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableStopkaInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
