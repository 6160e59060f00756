/*
 * Hosts a DevExpress diagram editor for one process. Each stored ProcesyPozycje row becomes a
 * rectangle shape whose Tag holds the entity. Each ProcesyPolaczenia row becomes a straight
 * connector between the shapes whose Guid matches its Start and Stop. LoadModel builds the view at
 * construction, and the buttons, context menu, keys and double-click change it. On save, SaveModel
 * copies shape geometry and connector ends back into the entities before ProcesItem.Save is
 * called. Shape contents are painted by one layout routine that also computes the height a shape
 * needs, and a preview mode makes the name read-only and removes the save, add, delete and connect
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;

namespace Sekretariat.ISO
{
    /// <summary>
    /// Form that edits or previews one process diagram; the link between each diagram item and its
    /// database entity lives in the item's Tag, which every handler below reads back.
    /// </summary>
    public class ProcesFRM : MojaForma
    {
        /// <summary>
        /// Supplies the logged-in operator handed to ProcesItem, and is passed on to ElementFRM.
        /// </summary>
        Main main;
        /// <summary>
        /// List form reloaded through WczytajDane after a successful save; the preview constructor
        /// leaves it null, and the save button that reads it is hidden in preview.
        /// </summary>
        ListaProcesowFRM lista;
        /// <summary>
        /// Wraps the Procesy entity being edited and its data context Dc; LoadModel reads from it
        /// and Zapisz writes into it.
        /// </summary>
        ProcesItem diagram;
        /// <summary>
        /// Preview flag; only the third constructor sets it, so it stays false for the new and edit
        /// constructors.
        /// </summary>
        bool Podglad;
        // Margines wewnątrz prostokąta, w którym zmieścić się muszą tytuł + podtytuł
        // + lista pracowników.
        const float MarginesTresci = 4f;
        // Wcięcie wierszy pracowników względem tytułu — żeby czytelnie było
        // widać hierarchię.
        const float WciecieWierszy = 10f;

        /// <summary>
        /// New-process constructor: ProcesItem receives null in place of an existing Procesy, and
        /// the name box starts empty.
        /// </summary>
        public ProcesFRM(Main main, ListaProcesowFRM lista)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            diagram = new ProcesItem(null, main._login.Operator);
            Validacja();
            LoadModel();
        }

        /// <summary>
        /// Edit constructor: the name box is filled from the stored process, then LoadModel
        /// rebuilds its shapes and connectors.
        /// </summary>
        public ProcesFRM(Main main, ListaProcesowFRM lista, Procesy Diagram)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            diagram = new ProcesItem(Diagram, main._login.Operator);
            NazwatextEdit.Text = diagram.Diagram.Nazwa;
            LoadModel();
            Validacja();
        }
        /// <summary>
        /// Preview constructor: loads like the edit constructor, then PodgladForm strips the
        /// editing controls; lista is not assigned.
        /// </summary>
        public ProcesFRM(Main main, Procesy Diagram, bool Podglad)
        {
            InitializeComponent();
            this.main = main;
            this.Podglad = Podglad;
            diagram = new ProcesItem(Diagram, main._login.Operator);
            NazwatextEdit.Text = diagram.Diagram.Nazwa;
            LoadModel();
            Validacja();
            PodgladForm();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Po otwarciu schemat przewijany jest do lewego górnego rogu (0,0).
            // Dopiero po pierwszym przejściu pętli komunikatów panel ma już policzony
            // rozmiar i scroll można ustawić bez skoku.
            Application.Idle += PrzewinNaPoczatek;
        }

        private void PrzewinNaPoczatek(object sender, EventArgs e)
        {
            // Unsubscribing first makes this run on the first idle only; otherwise every idle tick
            // would scroll back to the top-left corner.
            Application.Idle -= PrzewinNaPoczatek;
            // The form may have been closed before the first idle event arrives.
            if (IsDisposed) return;
            diagram1.ScrollToPoint(new PointFloat(0f, 0f), HorzAlignment.Near, VertAlignment.Top);
        }

        /// <summary>
        /// Shows the right-click menu with only the items that fit the case. In preview, only
        /// editing a hit shape is offered. Two selected shapes allow only connecting. A shape
        /// allows edit, delete and add, a connector allows delete and add, and empty space allows
        /// only add.
        /// </summary>
        private void diagram1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Captured before any SelectItem below, so the two-shape case reflects the
                // selection as it was when the button was released.
                List<DiagramShape> zaznaczone = ZaznaczoneElementy();
                if (Podglad)
                {
                    DiagramItem item = diagram1.CalcHitItem(e.Location);
                    // In preview, a click outside a table shape returns without showing any menu.
                    if (!(item is DiagramShape shape) || !(shape.Tag is ProcesyPozycje))
                        return;
                    diagram1.SelectItem(item);
                    DodajToolStripMenuItem.Visible = false;
                    edycjaToolStripMenuItem.Visible = true;
                    UsunToolStripMenuItem.Visible = false;
                    PolaczToolStripMenuItem.Visible = false;
                }
                else if (zaznaczone.Count == 2)
                {
                    DodajToolStripMenuItem.Visible = false;
                    edycjaToolStripMenuItem.Visible = false;
                    UsunToolStripMenuItem.Visible = false;
                    PolaczToolStripMenuItem.Visible = true;
                }
                else
                {
                    DiagramItem item = diagram1.CalcHitItem(e.Location);
                    if (item is DiagramShape shape && shape.Tag is ProcesyPozycje)
                    {
                        diagram1.SelectItem(item);
                        edycjaToolStripMenuItem.Visible = true;
                        UsunToolStripMenuItem.Visible = true;
                        PolaczToolStripMenuItem.Visible = false;
                        DodajToolStripMenuItem.Visible = true;
                    }
                    else if (item is DiagramConnector)
                    {
                        diagram1.SelectItem(item);
                        edycjaToolStripMenuItem.Visible = false;
                        UsunToolStripMenuItem.Visible = true;
                        PolaczToolStripMenuItem.Visible = false;
                        DodajToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        edycjaToolStripMenuItem.Visible = false;
                        UsunToolStripMenuItem.Visible = false;
                        PolaczToolStripMenuItem.Visible = false;
                        DodajToolStripMenuItem.Visible = true;
                    }
                }
                contextMenuStrip1.Show(diagram1, e.Location);
            }
        }

        /// <summary>
        /// The rule is only checked when dxValidationProvider1.Validate() runs in the save handler.
        /// </summary>
        private void Validacja()
        {
            ConditionValidationRule ValidRule1 = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = "Uzupełnij nazwę"
            };
            dxValidationProvider1.SetValidationRule(NazwatextEdit, ValidRule1);
        }

        /// <summary>
        /// Order matters: the name and the shape geometry must be in the entities before
        /// diagram.Save is called.
        /// </summary>
        private void Zapisz()
        {
            diagram.Diagram.Nazwa = NazwatextEdit.Text;
            SaveModel();
            diagram.Save();
        }

        /// <summary>
        /// Rearranges the left panel for preview. The zoom label and combo move up into freed
        /// slots, and the edit button takes the add button's place. The add, delete and connect
        /// buttons are removed from the panel, so their click handlers cannot be reached from it.
        /// </summary>
        private void PodgladForm()
        {
            NazwatextEdit.Properties.ReadOnly = true;
            ZapiszsimpleButton.Visible = false;
            ZoomlabelControl.Location = EdytujsimpleButton.Location;
            ZoomcomboBoxEdit.Location = new Point(UsunsimpleButton.Location.X, UsunsimpleButton.Location.Y - 15);
            EdytujsimpleButton.Location = DodajsimpleButton.Location;
            splitContainerControl1.Panel1.Controls.Remove(DodajsimpleButton);
            splitContainerControl1.Panel1.Controls.Remove(UsunsimpleButton);
            splitContainerControl1.Panel1.Controls.Remove(PolaczsimpleButton);
        }

        // Zaznaczone elementy schematu będące kształtami tabeli z procesem.
        // OfType odsiewa ewentualny zaznaczony łącznik — DiagramConnector nie jest kształtem.
        private List<DiagramShape> ZaznaczoneElementy()
        {
            return diagram1.SelectedItems.OfType<DiagramShape>()
                .Where(s => s.Tag is ProcesyPozycje)
                .ToList();
        }

        /// <summary>
        /// Looks up a table shape by the Guid of its bound entity and returns null when none
        /// matches; LoadModel relies on that null to skip connections with a missing end.
        /// </summary>
        private DiagramShape ZnajdzKsztalt(string guid)
        {
            return diagram1.Items.OfType<DiagramShape>()
                .FirstOrDefault(s => (s.Tag as ProcesyPozycje)?.Guid == guid);
        }

        /// <summary>
        /// Adds a shape for one entity. LocationX, LocationY, Width and Height are read with
        /// .Value, so all four must be set or Nullable throws InvalidOperationException. Content
        /// holds the name, but the text actually shown is painted in diagram1_CustomDrawItem.
        /// </summary>
        public void MakeTable(ProcesyPozycje pozycja)
        {
            DiagramShape sh1 = new DiagramShape(BasicShapes.Rectangle)
            {
                X = pozycja.LocationX.Value,
                Y = pozycja.LocationY.Value,
                Width = pozycja.Width.Value,
                Height = pozycja.Height.Value,
                Content = pozycja.Nazwa,
                Tag = pozycja
            };
            UstawWyglad(sh1, pozycja);
            diagram1.Items.Add(sh1);
        }

        // Po edycji przeładowane są tylko pozycje tabeli (guid i łączniki zostają),
        // więc wystarczy odświeżyć kształt o tym guid: zbindowaną pozycję oraz
        // wymaganą wysokość — nazwa/podtytuł/pracownicy mogą być dłuższe niż rozmiar
        // zapisany wcześniej.
        public void AktualizujTabele(ProcesyPozycje pozycja)
        {
            DiagramShape sh1 = ZnajdzKsztalt(pozycja.Guid);
            // An unknown guid does nothing; this method never adds a new shape.
            if (sh1 != null)
            {
                sh1.Content = pozycja.Nazwa;
                sh1.Tag = pozycja;
                UstawWyglad(sh1, pozycja);
                diagram1.Refresh();
            }
        }

        private void UstawWyglad(DiagramShape ksztalt, ProcesyPozycje pozycja)
        {
            // pierwsze dwie cyfry zawsze to 128 co daje kolor 50% transparent .
            ksztalt.Appearance.BackColor = Color.FromArgb(128, Color.FromArgb(pozycja.TableKolorElementu.Value));
            // Both colors come from stored integer ARGB values; FromArgb(alpha, baseColor) keeps
            // only their RGB part and replaces the alpha.
            ksztalt.Appearance.BorderColor = Color.FromArgb(255, Color.FromArgb(pozycja.TableKolorObramowania.Value));
            // The height rule only grows a shape: MinHeight stops the user shrinking it below its
            // content, and a taller stored height is kept. Example: stored 60 with content needing
            // 81 becomes 81, while stored 120 stays 120.
            float wymagana = WymaganaWysokosc(pozycja);
            ksztalt.MinHeight = wymagana;
            if (ksztalt.Height < wymagana)
                ksztalt.Height = wymagana;
        }

        /// <summary>
        /// Signals a duplicate by throwing InfoException rather than returning a flag; a key with
        /// no shape returns normally.
        /// </summary>
        public void IstniejeTabela(string Key)
        {
            DiagramShape sh1 = ZnajdzKsztalt(Key);
            if (sh1 != null)
                throw new InfoException("Podana nazwa istnieje już w schemacie.");
        }

        // -------------------------------------------------------------------
        // Rysowanie zawartości elementu schematu
        //
        // Tło i obramowanie rysuje kontrolka, a wiersze (tytuł, podtytuł, pracownicy)
        // rysujemy własnym StringFormat z NoWrap + EllipsisCharacter: ucięcie
        // pojedynczej linii tekstu z elipsą.
        // -------------------------------------------------------------------
        private void diagram1_CustomDrawItem(object sender, CustomDrawItemEventArgs e)
        {
            // Items that are not table shapes, such as connectors, keep the control's default
            // drawing.
            if (!(e.Item is DiagramShape sh1) || !(sh1.Tag is ProcesyPozycje pozycja))
                return;
            // Handled = true below suppresses the control's own text, so Content is never painted
            // over the custom rows.
            e.DefaultDraw(CustomDrawItemMode.Background);
            UkladTresci(pozycja, e.Size.Width, e.GraphicsCache);
            e.Handled = true;
        }

        // Wymagana wysokość = tak samo jak rysuje, więc nie ucina zapamiętanego wzrostu.
        private float WymaganaWysokosc(ProcesyPozycje pozycja)
        {
            // A null cache switches UkladTresci to measuring only. The width of 0 does not affect
            // the result because rows never wrap.
            return UkladTresci(pozycja, 0f, null);
        }

        // Rysuje zawartość (gdy cache != null) i liczy zarazem wymaganą wysokość.
        // Zwraca łączną wysokość zawartości.
        private float UkladTresci(ProcesyPozycje pozycja, float szerokosc, GraphicsCache cache)
        {
            bool rysuje = cache != null;
            float y = MarginesTresci;
            // Usable text width. In measuring mode it is negative, which has no effect because
            // nothing is drawn.
            float szer = szerokosc - 2 * MarginesTresci;

            // Four fonts are built and disposed on every call, both when drawing and when
            // measuring. The title and subtitle use the Table font settings, while the header and
            // employee rows use the Rows settings.
            using (Font czcionkaTytulu = Czcionka(pozycja.TableFontName, pozycja.TableFontSize, FontStyle.Bold))
            using (Font czcionkaPodtytulu = Czcionka(pozycja.TableFontName, pozycja.TableFontSize, FontStyle.Regular))
            using (Font czcionkaPracownika = Czcionka(pozycja.RowsFontName, pozycja.RowsFontSize, FontStyle.Bold))
            using (Font czcionkaPracownikow = Czcionka(pozycja.RowsFontName, pozycja.RowsFontSize, FontStyle.Regular))
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            {
                format.Alignment = StringAlignment.Near;
                format.Trimming = StringTrimming.EllipsisCharacter;
                StringFormatInfo info = new StringFormatInfo(format);

                // Brushes are taken from the GraphicsCache rather than created and disposed here,
                // and are only needed when drawing.
                Brush pedzelTla = rysuje ? cache.GetSolidBrush(Color.FromArgb(pozycja.TableFontColor.Value)) : null;

                // An empty title or subtitle is not drawn but still takes a line, so the rows
                // below do not shift.
                y += Wiersz(cache, pozycja.Nazwa, czcionkaTytulu, pedzelTla, MarginesTresci, y, szer, info);
                y += Wiersz(cache, pozycja.SubNazwa, czcionkaPodtytulu, pedzelTla, MarginesTresci, y, szer, info);

                // Without employees, the separator, header and both extra margins are left out.
                if (pozycja.ProcesyPracownicies.Count > 0)
                {
                    y += MarginesTresci;
                    if (rysuje)
                    {
                        Pen obramowanie = cache.GetPen(Color.FromArgb(255, Color.FromArgb(pozycja.TableKolorObramowania.Value)));
                        // Linia zaczyna się na samym lewym brzegu, a nie na lewym marginesie.
                        cache.DrawLine(obramowanie, new PointF(0f, y), new PointF(szerokosc, y));
                    }
                    y += MarginesTresci;

                    Brush pedzelPracownikow = rysuje ? cache.GetSolidBrush(Color.FromArgb(pozycja.RowsFontColor.Value)) : null;
                    y += Wiersz(cache, "Pracownicy", czcionkaPracownika, pedzelPracownikow, MarginesTresci, y, szer, info);
                    foreach (ProcesyPracownicy pr in pozycja.ProcesyPracownicies)
                    {
                        // Employee rows are indented and narrowed by the same amount, so their
                        // right edge stays at the right margin.
                        y += Wiersz(cache, pr.Nazwa, czcionkaPracownikow, pedzelPracownikow, MarginesTresci + WciecieWierszy, y, szer - WciecieWierszy, info);
                    }
                }
                y += MarginesTresci;
            }
            return y;
        }

        // Zwraca wysokość wiersza. Gdy cache=null tylko mierzy (wysokość linii czcionki).
        private static float Wiersz(GraphicsCache cache, string tekst, Font czcionka, Brush pedzel, float x, float y, float szerokosc, StringFormatInfo format)
        {
            // Line height of the font at 96 dpi, the same figure whether drawing or measuring.
            float wysokosc = czcionka.GetHeight(96f);
            if (cache != null && !string.IsNullOrEmpty(tekst))
                cache.DrawString(tekst, czcionka, pedzel, new RectangleF(x, y, szerokosc, wysokosc), format);
            return wysokosc;
        }

        // Rozwiązuje rodzinę czcionki i sprawdza, że istnieje.
        // Rozmiar trzeba przeliczyć z punktów na piksele.
        private static Font Czcionka(string nazwa, double? rozmiarPt, FontStyle styl)
        {
            if (string.IsNullOrEmpty(nazwa)) nazwa = "Tahoma";
            // Missing, zero or negative sizes fall back to 8 points. The conversion assumes 96
            // pixels per inch, so 8 pt becomes 8 * 96 / 72 ≈ 10.67 px whatever the screen's real
            // dpi.
            double punkty = (rozmiarPt.HasValue && !(rozmiarPt.Value <= 0)) ? rozmiarPt.Value : 8d;

            FontFamily rodzina;
            try
            {
                // The FontFamily constructor throws ArgumentException for a family that is not
                // installed, which the catch turns into the generic sans-serif family.
                rodzina = new FontFamily(nazwa);
            }
            catch (ArgumentException)
            {
                rodzina = FontFamily.GenericSansSerif;
            }
            using (rodzina)
            {
                // The requested style is tried first, then the other styles in order, because some
                // families lack Regular. If none is available, FirstOrDefault yields
                // FontStyle.Regular, the enum's zero value.
                FontStyle[] kandydaci = { styl, FontStyle.Regular, FontStyle.Bold, FontStyle.Italic, FontStyle.Bold | FontStyle.Italic };
                FontStyle dostepny = kandydaci.FirstOrDefault(s => rodzina.IsStyleAvailable(s));
                return new Font(rodzina, (float)(punkty * 96.0 / 72.0), dostepny, GraphicsUnit.Pixel);
            }
        }

        // Tworzy schemat ze zapisanych pozycji procesu. Łączniki są osobną tabelą
        // (ProcesyPolaczenia ze Start/Stop będącymi guidami pozycji), więc dopiero po
        // załadowaniu wszystkich kształtów łączniki można odtworzyć — inaczej DiagramConnector
        // nie miałby czego dołączyć jako BeginItem/EndItem.
        private void LoadModel()
        {
            foreach (ProcesyPozycje item in diagram.Diagram.ProcesyPozycjes)
            {
                MakeTable(item);
            }

            EntitySet<ProcesyPolaczenia> polaczenia = diagram.Diagram.ProcesyPolaczenias;
            foreach (ProcesyPolaczenia pol in polaczenia)
            {
                DiagramShape sh1 = ZnajdzKsztalt(pol.Start);
                DiagramShape sh2 = ZnajdzKsztalt(pol.Stop);
                // A connection whose Start or Stop guid has no shape is not drawn, but its entity
                // stays in ProcesyPolaczenias untouched.
                if (sh1 != null && sh2 != null)
                    MakePolaczenie(sh1, sh2, pol);
            }
        }

        // Zapisuje schemat do encji Linq. Pozycja z Tag kształtu dostaje położenie
        // i rozmiar z schematu; gdy nie ma jej jeszcze w ProcesyPozycjes, jest dodawana.
        // Łącznikom bez zapisanego połączenia tworzony jest nowy wpis.
        private void SaveModel()
        {
            Procesy diag = diagram.Diagram;
            foreach (DiagramShape item in diagram1.Items.OfType<DiagramShape>())
            {
                ProcesyPozycje pozycja = item.Tag as ProcesyPozycje;
                if (pozycja == null)
                    continue;

                // Convert.ToInt32 rounds to the nearest integer with halves going to even: an X of
                // 10.5 is stored as 10 and 11.5 as 12.
                pozycja.LocationX = Convert.ToInt32(item.X);
                pozycja.LocationY = Convert.ToInt32(item.Y);
                pozycja.Width = Convert.ToInt32(item.Width);
                pozycja.Height = Convert.ToInt32(item.Height);

                // The Contains check keeps an entity from being added twice when the form is saved
                // more than once.
                if (!diag.ProcesyPozycjes.Contains(pozycja))
                {
                    diag.ProcesyPozycjes.Add(pozycja);
                }
            }

            foreach (DiagramConnector conn in diagram1.Items.OfType<DiagramConnector>())
            {
                ProcesyPozycje begin = (conn.BeginItem as DiagramItem)?.Tag as ProcesyPozycje;
                ProcesyPozycje end = (conn.EndItem as DiagramItem)?.Tag as ProcesyPozycje;
                if (begin == null || end == null)
                    continue; // łącznik niezaczepiony o dwie tabele — nie ruszamy

                ProcesyPolaczenia pol = conn.Tag as ProcesyPolaczenia;
                // A null Tag marks a connector made by PolaczsimpleButton. It gets a new entity
                // once, and storing that entity in the Tag makes a later SaveModel update the
                // entity instead of creating another.
                if (pol == null)
                {
                    pol = new ProcesyPolaczenia();
                    diag.ProcesyPolaczenias.Add(pol);
                    conn.Tag = pol;
                }
                // Start and Stop are rewritten on every save from the shapes at the connector's
                // ends.
                pol.Start = begin.Guid;
                pol.Stop = end.Guid;
            }
        }

        /// <summary>
        /// Builds a fixed straight connector. polaczenia is null for a link made in this session
        /// and gains an entity in SaveModel. The Tag is what SaveModel and deletion use to find the
        /// entity.
        /// </summary>
        private void MakePolaczenie(DiagramShape sh1, DiagramShape sh2, ProcesyPolaczenia polaczenia)
        {
            DiagramConnector cn = new DiagramConnector
            {
                BeginItem = sh1,
                EndItem = sh2,
                Type = ConnectorType.Straight,
                Tag = polaczenia
            };
            // Końców łącznika nie da się przeciągać ani zmieniać jego trasy.
            cn.CanDragBeginPoint = false;
            cn.CanDragEndPoint = false;
            cn.CanChangeRoute = false;
            diagram1.Items.Add(cn);
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// If validation fails, the form stays open with nothing saved. An exception from saving or
        /// from reloading the list is shown and also keeps the form open.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    lista.WczytajDane();
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opens the element dialog in "nowa" mode with no position. It hands the dialog this form,
        /// the shared data context diagram.Dc and the preview flag.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ElementFRM el = new ElementFRM(this, TypFormy.nowa, null, diagram.Dc, main, Podglad);
                el.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Does nothing unless exactly one table shape is selected; the dialog receives that
        /// shape's entity.
        /// </summary>
        private void EdytujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<DiagramShape> zaznaczone = ZaznaczoneElementy();
                if (zaznaczone.Count == 1)
                {
                    ProcesyPozycje pozycja = zaznaczone[0].Tag as ProcesyPozycje;
                    ElementFRM el = new ElementFRM(this, TypFormy.edycja, pozycja, diagram.Dc, main, Podglad);
                    el.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Deleting works in two steps. Saved entities (nonzero Id) are queued with DeleteOnSubmit
        /// on the shared data context, while every affected item leaves the view at once. Nothing
        /// here calls SubmitChanges.
        /// </summary>
        private void UsunsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MsgYesNo("Czy na pewno usunąć zaznaczone elementy? ") == DialogResult.Yes)
                {
                    List<DiagramShape> zaznaczone = ZaznaczoneElementy();
                    // Selected connectors are captured up front, before the removals below change
                    // the diagram.
                    List<DiagramConnector> zaznaczoneLacznki = diagram1.SelectedItems.OfType<DiagramConnector>().ToList();
                    foreach (DiagramShape el in zaznaczone)
                    {
                        ProcesyPozycje pozycja = el.Tag as ProcesyPozycje;
                        // pozycje jeszcze niezapisane nie mają rekordu do usunięcia
                        if (pozycja.Id != 0)
                            diagram.Dc.ProcesyPozycjes.DeleteOnSubmit(pozycja);
                        // Connectors attached to the shape are removed first, so none is left
                        // pointing at a removed shape.
                        List<DiagramConnector> cn = diagram1.Items.OfType<DiagramConnector>()
                            .Where(w => w.BeginItem == el || w.EndItem == el).ToList();
                        foreach (DiagramConnector o in cn)
                        {
                            ProcesyPolaczenia polaczenia = o.Tag as ProcesyPolaczenia;
                            if (polaczenia != null && polaczenia.Id != 0)
                                diagram.Dc.ProcesyPolaczenias.DeleteOnSubmit(polaczenia);
                            diagram1.Items.Remove(o);
                        }
                        diagram1.Items.Remove(el);
                    }

                    // zaznaczone, ale nie zaczepione na tabeli są dodatkowo linie
                    foreach (DiagramConnector el in zaznaczoneLacznki)
                    {
                        ProcesyPolaczenia polaczenia = el.Tag as ProcesyPolaczenia;
                        if (polaczenia != null && polaczenia.Id != 0)
                            diagram.Dc.ProcesyPolaczenias.DeleteOnSubmit(polaczenia);
                        diagram1.Items.Remove(el);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The context menu items reuse the button handlers, so the same selection checks and error
        /// handling apply.
        /// </summary>
        private void edycjaToolStripMenuItem_Click(object sender, EventArgs e) { EdytujsimpleButton_Click(sender, e); }

        private void DodajToolStripMenuItem_Click(object sender, EventArgs e) { simpleButton1_Click(sender, e); }

        private void UsunToolStripMenuItem_Click(object sender, EventArgs e) { UsunsimpleButton_Click(sender, e); }

        /// <summary>
        /// Works only with exactly two selected table shapes; the first one in SelectedItems
        /// becomes the begin item. The new connector has no entity until SaveModel creates one.
        /// </summary>
        private void PolaczsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<DiagramShape> zaznaczone = ZaznaczoneElementy();
                if (zaznaczone.Count == 2)
                {
                    MakePolaczenie(zaznaczone[0], zaznaczone[1], null);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PolaczToolStripMenuItem_Click(object sender, EventArgs e) { PolaczsimpleButton_Click(sender, e); }

        private void ZoomcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handled on KeyUp, so a held arrow key moves the selected shapes once, on release. Delete
        /// is ignored in preview, where the delete button is also gone.
        /// </summary>
        private void diagram1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (!Podglad)
                        UsunsimpleButton_Click(sender, e);
                }
                // Przesunięcie elementu o 1px pozwala dostroić pozycję tabeli.
                // Przesunięcie to tylko widok — do bazy trafia dopiero SaveModel przy zapisie.
                if (e.KeyCode == Keys.Up)
                {
                    foreach (DiagramShape el in ZaznaczoneElementy())
                        el.Y = el.Y - 1;
                }
                if (e.KeyCode == Keys.Down)
                {
                    foreach (DiagramShape el in ZaznaczoneElementy())
                        el.Y = el.Y + 1;
                }
                if (e.KeyCode == Keys.Left)
                {
                    foreach (DiagramShape el in ZaznaczoneElementy())
                        el.X = el.X - 1;
                }
                if (e.KeyCode == Keys.Right)
                {
                    foreach (DiagramShape el in ZaznaczoneElementy())
                        el.X = el.X + 1;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void diagram1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on a table shape opens the editor.
            if (e.Button != MouseButtons.Left) return;

            DiagramItem item = diagram1.CalcHitItem(e.Location);
            if (item is DiagramShape shape && shape.Tag is ProcesyPozycje)
            {
                // Selecting the hit shape first gives the edit handler, which needs exactly one
                // selected shape, this shape to work on.
                diagram1.SelectItem(item);
                EdytujsimpleButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Supplies a tooltip only over table shapes with non-empty ToolTip text. The item itself
        /// is passed as the tooltip's object, so moving to another item replaces the tip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != diagram1) return;

            DiagramItem item = diagram1.CalcHitItem(e.ControlMousePosition);
            if (item?.Tag is ProcesyPozycje pozycja && !string.IsNullOrEmpty(pozycja.ToolTip))
            {
                e.Info = new ToolTipControlInfo(item, pozycja.ToolTip);
            }
        }

        /// <summary>
        /// The combo text is a percentage: "125" gives a zoom factor of 1.25. Text that does not
        /// parse throws, and the error is shown instead of changing the zoom.
        /// </summary>
        private void ZoomcomboBoxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                diagram1.OptionsView.ZoomFactor = float.Parse(ZoomcomboBoxEdit.Text) / 100f;
                diagram1.Refresh();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private GroupControl groupControl1;
        private LabelControl NazwalabelControl;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private TextEdit NazwatextEdit;
        private DXValidationProvider dxValidationProvider1;
        private DiagramControlEx diagram1;
        private SplitContainerControl splitContainerControl1;
        private SimpleButton DodajsimpleButton;
        private SimpleButton EdytujsimpleButton;
        private SimpleButton UsunsimpleButton;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem DodajToolStripMenuItem;
        private ToolStripMenuItem UsunToolStripMenuItem;
        private ToolStripMenuItem edycjaToolStripMenuItem;
        private ToolStripMenuItem PolaczToolStripMenuItem;
        private SimpleButton PolaczsimpleButton;
        private ComboBoxEdit ZoomcomboBoxEdit;
        private LabelControl ZoomlabelControl;
        private ToolTipController toolTipController1;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The diagram's protection options turn off the control's own adding,
        /// removing, editing, copying, rotating, connector attaching, rerouting and undo. That
        /// leaves adding, deleting, editing and connecting to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProcesFRM));
            groupControl1 = new GroupControl();
            splitContainerControl1 = new SplitContainerControl();
            ZoomcomboBoxEdit = new ComboBoxEdit();
            PolaczsimpleButton = new SimpleButton();
            ZoomlabelControl = new LabelControl();
            UsunsimpleButton = new SimpleButton();
            EdytujsimpleButton = new SimpleButton();
            DodajsimpleButton = new SimpleButton();
            diagram1 = new DiagramControlEx();
            toolTipController1 = new ToolTipController(components);
            NazwatextEdit = new TextEdit();
            NazwalabelControl = new LabelControl();
            ZapiszsimpleButton = new SimpleButton();
            AnulujsimpleButton = new SimpleButton();
            dxValidationProvider1 = new DXValidationProvider(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            DodajToolStripMenuItem = new ToolStripMenuItem();
            UsunToolStripMenuItem = new ToolStripMenuItem();
            edycjaToolStripMenuItem = new ToolStripMenuItem();
            PolaczToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)ZoomcomboBoxEdit.Properties).BeginInit();
            ((ISupportInitialize)diagram1).BeginInit();
            ((ISupportInitialize)NazwatextEdit.Properties).BeginInit();
            ((ISupportInitialize)dxValidationProvider1).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(splitContainerControl1);
            groupControl1.Controls.Add(NazwatextEdit);
            groupControl1.Controls.Add(NazwalabelControl);
            groupControl1.Controls.Add(ZapiszsimpleButton);
            groupControl1.Controls.Add(AnulujsimpleButton);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(756, 398);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Proces";
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainerControl1.Location = new Point(5, 56);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(ZoomcomboBoxEdit);
            splitContainerControl1.Panel1.Controls.Add(PolaczsimpleButton);
            splitContainerControl1.Panel1.Controls.Add(ZoomlabelControl);
            splitContainerControl1.Panel1.Controls.Add(UsunsimpleButton);
            splitContainerControl1.Panel1.Controls.Add(EdytujsimpleButton);
            splitContainerControl1.Panel1.Controls.Add(DodajsimpleButton);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.AutoScroll = true;
            splitContainerControl1.Panel2.Controls.Add(diagram1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(746, 337);
            splitContainerControl1.SplitterPosition = 120;
            splitContainerControl1.TabIndex = 22;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ZoomcomboBoxEdit
            // 
            ZoomcomboBoxEdit.EditValue = "100";
            ZoomcomboBoxEdit.Location = new Point(7, 147);
            ZoomcomboBoxEdit.Name = "ZoomcomboBoxEdit";
            ZoomcomboBoxEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            ZoomcomboBoxEdit.Properties.DisplayFormat.FormatString = "{0:N0}";
            ZoomcomboBoxEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            ZoomcomboBoxEdit.Properties.EditFormat.FormatString = "{0:N0}";
            ZoomcomboBoxEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
            ZoomcomboBoxEdit.Properties.Items.AddRange(new object[] { "25", "35", "45", "50", "60", "75", "100", "125", "150", "200" });
            ZoomcomboBoxEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            ZoomcomboBoxEdit.Size = new Size(100, 20);
            ZoomcomboBoxEdit.TabIndex = 24;
            ZoomcomboBoxEdit.SelectedValueChanged += ZoomcomboBoxEdit_SelectedValueChanged;
            // 
            // PolaczsimpleButton
            // 
            PolaczsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_refresh";
            PolaczsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            PolaczsimpleButton.Location = new Point(8, 99);
            PolaczsimpleButton.Name = "PolaczsimpleButton";
            PolaczsimpleButton.Size = new Size(104, 23);
            PolaczsimpleButton.TabIndex = 4;
            PolaczsimpleButton.Text = "Połącz";
            PolaczsimpleButton.ToolTip = "Połącz elementy";
            PolaczsimpleButton.Click += PolaczsimpleButton_Click;
            // 
            // ZoomlabelControl
            // 
            ZoomlabelControl.Location = new Point(46, 128);
            ZoomlabelControl.Name = "ZoomlabelControl";
            ZoomlabelControl.Size = new Size(26, 13);
            ZoomlabelControl.TabIndex = 23;
            ZoomlabelControl.Text = "Zoom";
            // 
            // UsunsimpleButton
            // 
            UsunsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
            UsunsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            UsunsimpleButton.Location = new Point(8, 70);
            UsunsimpleButton.Name = "UsunsimpleButton";
            UsunsimpleButton.Size = new Size(104, 23);
            UsunsimpleButton.TabIndex = 3;
            UsunsimpleButton.Text = "Usuń elementy";
            UsunsimpleButton.ToolTip = "Usuwa zaznaczone elementy";
            UsunsimpleButton.Click += UsunsimpleButton_Click;
            // 
            // EdytujsimpleButton
            // 
            EdytujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
            EdytujsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            EdytujsimpleButton.Location = new Point(8, 40);
            EdytujsimpleButton.Name = "EdytujsimpleButton";
            EdytujsimpleButton.Size = new Size(104, 23);
            EdytujsimpleButton.TabIndex = 2;
            EdytujsimpleButton.Text = "Edytuj element";
            EdytujsimpleButton.ToolTip = "Edytuje zaznaczony element";
            EdytujsimpleButton.Click += EdytujsimpleButton_Click;
            // 
            // DodajsimpleButton
            // 
            DodajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            DodajsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            DodajsimpleButton.Location = new Point(8, 10);
            DodajsimpleButton.Name = "DodajsimpleButton";
            DodajsimpleButton.Size = new Size(104, 23);
            DodajsimpleButton.TabIndex = 1;
            DodajsimpleButton.Text = "Dodaj element";
            DodajsimpleButton.ToolTip = "Dodaje nowy element";
            DodajsimpleButton.Click += simpleButton1_Click;
            // 
            // diagram1
            // 
            diagram1.BorderStyle = BorderStyles.NoBorder;
            diagram1.Dock = DockStyle.Fill;
            diagram1.Location = new Point(0, 0);
            diagram1.Name = "diagram1";
            diagram1.OptionsBehavior.SnapToGrid = false;
            diagram1.OptionsProtection.AllowAddRemoveItems = false;
            diagram1.OptionsProtection.AllowAttachDetachConnectors = false;
            diagram1.OptionsProtection.AllowChangeConnectorsRoute = false;
            diagram1.OptionsProtection.AllowCopyItems = false;
            diagram1.OptionsProtection.AllowEditItems = false;
            diagram1.OptionsProtection.AllowRotateItems = false;
            diagram1.OptionsProtection.AllowUndoRedo = false;
            diagram1.OptionsView.ShowGrid = false;
            diagram1.OptionsView.ShowPageBreaks = false;
            diagram1.OptionsView.ShowRulers = false;
            diagram1.OptionsView.ToolboxVisibility = ToolboxVisibility.Closed;
            diagram1.Size = new Size(621, 337);
            diagram1.TabIndex = 21;
            diagram1.ToolTipController = toolTipController1;
            diagram1.CustomDrawItem += diagram1_CustomDrawItem;
            diagram1.KeyUp += diagram1_KeyUp;
            diagram1.MouseDoubleClick += diagram1_MouseDoubleClick;
            diagram1.MouseUp += diagram1_MouseUp;
            // 
            // toolTipController1
            // 
            toolTipController1.GetActiveObjectInfo += toolTipController1_GetActiveObjectInfo;
            // 
            // NazwatextEdit
            // 
            NazwatextEdit.Location = new Point(51, 30);
            NazwatextEdit.Name = "NazwatextEdit";
            NazwatextEdit.Size = new Size(211, 20);
            NazwatextEdit.TabIndex = 20;
            // 
            // NazwalabelControl
            // 
            NazwalabelControl.Location = new Point(13, 33);
            NazwalabelControl.Name = "NazwalabelControl";
            NazwalabelControl.Size = new Size(32, 13);
            NazwalabelControl.TabIndex = 19;
            NazwalabelControl.Text = "Nazwa";
            // 
            // ZapiszsimpleButton
            // 
            ZapiszsimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            ZapiszsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            ZapiszsimpleButton.Location = new Point(595, 25);
            ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            ZapiszsimpleButton.Size = new Size(75, 23);
            ZapiszsimpleButton.TabIndex = 17;
            ZapiszsimpleButton.Text = "Zapisz";
            ZapiszsimpleButton.Click += ZapiszsimpleButton_Click;
            // 
            // AnulujsimpleButton
            // 
            AnulujsimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            AnulujsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            AnulujsimpleButton.Location = new Point(676, 25);
            AnulujsimpleButton.Name = "AnulujsimpleButton";
            AnulujsimpleButton.Size = new Size(75, 23);
            AnulujsimpleButton.TabIndex = 18;
            AnulujsimpleButton.Text = "Anuluj";
            AnulujsimpleButton.Click += AnulujsimpleButton_Click;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { DodajToolStripMenuItem, UsunToolStripMenuItem, edycjaToolStripMenuItem, PolaczToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(140, 92);
            // 
            // DodajToolStripMenuItem
            // 
            DodajToolStripMenuItem.Image = Sekretariat.Properties.Resources.Dodaj;
            DodajToolStripMenuItem.Name = "DodajToolStripMenuItem";
            DodajToolStripMenuItem.Size = new Size(139, 22);
            DodajToolStripMenuItem.Text = "Dodaj";
            DodajToolStripMenuItem.Click += DodajToolStripMenuItem_Click;
            // 
            // UsunToolStripMenuItem
            // 
            UsunToolStripMenuItem.Image = Sekretariat.Properties.Resources.Usun;
            UsunToolStripMenuItem.Name = "UsunToolStripMenuItem";
            UsunToolStripMenuItem.Size = new Size(139, 22);
            UsunToolStripMenuItem.Text = "Usuń element";
            UsunToolStripMenuItem.Click += UsunToolStripMenuItem_Click;
            // 
            // edycjaToolStripMenuItem
            // 
            edycjaToolStripMenuItem.Image = Sekretariat.Properties.Resources.Podgląd;
            edycjaToolStripMenuItem.Name = "edycjaToolStripMenuItem";
            edycjaToolStripMenuItem.Size = new Size(139, 22);
            edycjaToolStripMenuItem.Text = "Edycja ";
            edycjaToolStripMenuItem.Click += edycjaToolStripMenuItem_Click;
            // 
            // PolaczToolStripMenuItem
            // 
            PolaczToolStripMenuItem.Image = Sekretariat.Properties.Resources.PrzeniesnaPolke;
            PolaczToolStripMenuItem.Name = "PolaczToolStripMenuItem";
            PolaczToolStripMenuItem.Size = new Size(139, 22);
            PolaczToolStripMenuItem.Text = "Połącz";
            PolaczToolStripMenuItem.Click += PolaczToolStripMenuItem_Click;
            // 
            // ProcesFRM
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(756, 398);
            Controls.Add(groupControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "ProcesFRM";
            Text = "Proces";
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)ZoomcomboBoxEdit.Properties).EndInit();
            ((ISupportInitialize)diagram1).EndInit();
            ((ISupportInitialize)NazwatextEdit.Properties).EndInit();
            ((ISupportInitialize)dxValidationProvider1).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
