/*
 * Shows the recipients on a document's PRZEKAZANO list as coloured tokens and lets the user add or
 * remove them. The list lives in the owner passed to Init, and the control keeps no copy of it.
 * Each change calls Odswiez, which rebuilds the tokens, the key-to-items map and the set of used
 * keys from owner.PrzekazanoList. To add a recipient, the user opens a popup grid fed by the
 * PrzekazDoClass catalog and clicks a row or presses Enter, which calls owner.AddPrzekazano. A
 * token removal is cancelled in the editor and sent to UsunPozycje, which calls
 * owner.UsunPrzekazano; both paths then rebuild and raise Dodano or Usunieto. Init must run first,
 * because most paths return while owner is null, and PrzeliczLayout sizes everything by hand from
 * the token editor's height.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Sekretariat.Base
{
    // ============================================================================
    // PrzekazanoControl
    // ----------------------------------------------------------------------------
    // Kontrolka edycji listy PRZEKAZANO (lista odbiorców przekazania pisma).
    //
    // Prezentuje pozycje jako kolorowe tokeny uporządkowane: najpierw działy, potem
    // operatorzy. Dodawanie odbywa się przez przycisk "+" z listą wyszukującą,
    // która pozwala dopisać kilka pozycji bez zamykania listy.
    // ============================================================================
    public class PrzekazanoControl : UserControl
    {
        // Prefiks wcięcia tekstu tokenu - miejsce na rysowaną ikonę
        private const string WcieciePodIkone = "    ";

        // Odstęp ikony od lewej krawędzi opisu tokenu
        private const int IkonaOdLewej = 2;

        // Margines tokenEdit wewnątrz panelu tagów (px)
        private const int PaddingTagow = 4;

        // Maksymalna liczba linii tokenów
        private const int LiniiTagow = 2;

        // Kolory pigułek - wariant "Dział" (liliowy akcent)
        private static readonly Color DzialTlo = Color.FromArgb(238, 242, 255);
        private static readonly Color DzialRamka = Color.FromArgb(165, 180, 252);
        private static readonly Color DzialTekst = Color.FromArgb(55, 48, 163);

        // Kolory pigułek - wariant "Operator" (różowy akcent)
        private static readonly Color OperatorTlo = Color.FromArgb(253, 232, 243);
        private static readonly Color OperatorRamka = Color.FromArgb(244, 154, 194);
        private static readonly Color OperatorTekst = Color.FromArgb(157, 23, 77);

        /// <summary>
        /// The document whose list is shown and edited. While it is null, Odswiez, UsunPozycje and
        /// DodajZWiersza do nothing, and PrzekazanoLista returns an empty list.
        /// </summary>
        private IPrzekazanoOwner owner;
        /// <summary>
        /// Catalog used for token labels (FindByPrzekazano) and as the picker grid's data source.
        /// Init replaces a null argument with a new instance.
        /// </summary>
        private PrzekazDoClass zrodlo;
        /// <summary>
        /// True only while Odswiez rewrites the tokens. During that time TokenRemoving cancels and
        /// returns, and PrzeliczLayout is skipped until the rebuild ends.
        /// </summary>
        private bool wPrzebudowie;
        /// <summary>
        /// Reset by Init, so the picker grid is rebuilt against the new catalog the next time the
        /// popup opens.
        /// </summary>
        private bool listaWyboruZbudowana;
        private bool readOnly;
        private bool tylkoOperatorzy;

        private PanelControl tagiPanelControl;
        private TokenEditBezObslugiKlawiatury tokenEdit;
        private SimpleButton DodajsimpleButton;
        private PopupContainerEdit DodajpopupContainerEdit;
        private PopupContainerControl popupContainerControl;
        private CheckButton DzialcheckButton;
        private CheckButton OperatorcheckButton;
        private SearchControl searchControl;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn NazwagridColumn;
        private GridColumn EmailgridColumn;
        private GridColumn DzialNazwagridColumn;

        public event EventHandler<PrzekazanoEventArgs> Dodano;
        public event EventHandler<PrzekazanoEventArgs> Usunieto;

        // KLUCZ tokenu -> pozycje PRZEKAZANO pod tym tokenem
        private readonly Dictionary<string, List<Przekazano>> mapaTokenow =
            new Dictionary<string, List<Przekazano>>();

        // KLUCZE pozycji już przekazanych — do wyszarzania na liście wyboru
        private readonly HashSet<string> uzyteKlucze = new HashSet<string>();

        private IContainer components = null;

        /// <summary>
        /// Handlers are attached only after InitializeComponent and UstawWlasciwosciKrytyczne, so
        /// setting OperatorcheckButton.Checked during setup does not trigger a picker reload.
        /// </summary>
        public PrzekazanoControl()
        {
            InitializeComponent();
            UstawWlasciwosciKrytyczne();

            // The popup edit has no buttons and sits behind the token panel with the same bounds,
            // so it is hidden. It only serves as the anchor that DodajsimpleButton opens the popup
            // from. The button is brought in front so it stays clickable.
            DodajpopupContainerEdit.Properties.Buttons.Clear();
            DodajpopupContainerEdit.SendToBack();
            tagiPanelControl.BringToFront();
            DodajsimpleButton.BringToFront();

            DodajsimpleButton.Click += DodajsimpleButton_Click;
            searchControl.TextChanged += searchControl_TextChanged;
            tokenEdit.Properties.CustomDrawTokenBackground += tokenEdit_CustomDrawTokenBackground;
            tokenEdit.Properties.TokenRemoving += tokenEdit_TokenRemoving;
            tokenEdit.SizeChanged += tokenEdit_SizeChanged;
            tokenEdit.KeyPress += tokenEdit_KeyPress;
            DodajpopupContainerEdit.Popup += DodajpopupContainerEdit_Popup;
            DzialcheckButton.CheckedChanged += TypcheckButton_CheckedChanged;
            OperatorcheckButton.CheckedChanged += TypcheckButton_CheckedChanged;
            gridView.RowClick += gridView_RowClick;
            gridView.RowStyle += gridView_RowStyle;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.KeyDown += gridView_KeyDown;

            // First sizing with no owner and no tokens yet.
            PrzeliczLayout();
        }

        // Ustawienia tokenEdit i popupu wymagane przez kontrolkę - ustawiane kodem,
        // niezależnie od designera
        private void UstawWlasciwosciKrytyczne()
        {
            // With EditValueType.List, EditValue is the list of keys set in Odswiez. The dropdown
            // is off and typing is swallowed in tokenEdit_KeyPress, so tokens appear only through
            // Odswiez.
            tokenEdit.Properties.EditMode = TokenEditMode.Manual;
            tokenEdit.Properties.EditValueType = TokenEditValueType.List;
            tokenEdit.Properties.ShowDropDown = false;
            tokenEdit.Properties.ShowRemoveTokenButtons = true;
            tokenEdit.Properties.ShowTokenGlyph = true;
            tokenEdit.Properties.TokenGlyphLocation = TokenEditGlyphLocation.Right;
            tokenEdit.Properties.DeleteTokenOnGlyphClick = DefaultBoolean.True;

            // The editor grows to at most two lines of tokens. PrzeliczLayout reads its resulting
            // height to size the panel and the whole control.
            tokenEdit.Properties.AutoHeight = true;
            tokenEdit.Properties.AutoHeightMode = TokenEditAutoHeightMode.RestrictedExpand;
            tokenEdit.Properties.MaxExpandLines = 2;
            tokenEdit.Properties.MinRowCount = 2;

            // Focus moves into the popup when it opens, and a click outside closes it.
            DodajpopupContainerEdit.Properties.AutoHeight = false;
            DodajpopupContainerEdit.Properties.FocusPopupControl = true;
            DodajpopupContainerEdit.Properties.CloseOnOuterMouseClick = true;

            // Together with the shared GroupIndex set in InitializeComponent, the two buttons act
            // as a radio pair: one is always checked, Operator by default.
            DzialcheckButton.AllowAllUnchecked = false;
            OperatorcheckButton.AllowAllUnchecked = false;
            OperatorcheckButton.Checked = true;
        }

        // -------------------------------------------------------------------
        // Metody Init()
        // -------------------------------------------------------------------
        public void Init(IPrzekazanoOwner owner)
        {
            // Equivalent to Init(owner, null), so a new default PrzekazDoClass becomes the
            // catalog.
            Init(owner, null);
        }

        /// <summary>
        /// Can be called again to rebind: it swaps owner and catalog, marks the picker for
        /// rebuilding and redraws the tokens. With a null owner, Odswiez returns without touching
        /// the tokens already shown.
        /// </summary>
        public void Init(IPrzekazanoOwner owner, PrzekazDoClass zrodlo)
        {
            this.owner = owner;
            this.zrodlo = zrodlo ?? new PrzekazDoClass();
            listaWyboruZbudowana = false;
            Odswiez();
        }

        // -------------------------------------------------------------------
        // Podgląd bieżącej listy PRZEKAZANO dokumentu
        // -------------------------------------------------------------------
        public IList<Przekazano> PrzekazanoLista
        {
            get
            {
                // Without an owner, a new empty list is returned on each read.
                return owner == null ? new List<Przekazano>() : owner.PrzekazanoList;
            }
        }

        // -------------------------------------------------------------------
        // Tryb tylko do odczytu - odbiorcy widoczni, edycja i dodawanie zablokowane
        // -------------------------------------------------------------------
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // An equal value returns early, so repeated assignment does not trigger layout or
                // a rebuild.
                if (readOnly == value) return;
                readOnly = value;
                tokenEdit.ReadOnly = value;
                tokenEdit.Properties.ShowRemoveTokenButtons = !value;
                tokenEdit.Properties.ShowTokenGlyph = !value;
                tokenEdit.Properties.AllowFocused = !value;
                // Hiding the button also changes PrzeliczLayout: in read-only mode the token panel
                // takes the full width and the button is not positioned.
                DodajsimpleButton.Visible = !value;
                PrzeliczLayout();
                // Before Init the new mode simply waits for the first Odswiez.
                if (owner != null) Odswiez();
            }
        }

        // -------------------------------------------------------------------
        // Czy pokazywać tokeny pozycji działowych - pozycje ukryte pozostają
        // oznaczone na liście wyboru jako już wybrane
        // -------------------------------------------------------------------
        public bool PokazujDzialDokumentu { get; set; }

        // -------------------------------------------------------------------
        // Tryb tylko operatorzy - przełącznik "Dział"/"Operator" jest ukryty,
        // a lista wyboru pokazuje operatorów
        // -------------------------------------------------------------------
        public bool TylkoOperatorzy
        {
            get { return tylkoOperatorzy; }
            set
            {
                if (tylkoOperatorzy == value) return;
                tylkoOperatorzy = value;
                DzialcheckButton.Visible = !value;
                OperatorcheckButton.Visible = !value;
                // If Operator was not checked, this fires TypcheckButton_CheckedChanged, which
                // reloads the picker with operators. If it was already checked, no event fires.
                if (value) OperatorcheckButton.Checked = true;
            }
        }

        // -------------------------------------------------------------------
        // Odświeżenie listy
        // -------------------------------------------------------------------
        public void Odswiez()
        {
            // Without an owner, the current tokens are left as they are.
            if (owner == null) return;

            // The flag is cleared in finally, so an exception from the owner or the catalog cannot
            // leave TokenRemoving and PrzeliczLayout disabled.
            wPrzebudowie = true;
            try
            {
                // The map, the used keys and the tokens are rebuilt from scratch on every call.
                // Nothing carries over between calls.
                mapaTokenow.Clear();
                uzyteKlucze.Clear();
                // If clearing the value or the tokens raises TokenRemoving, the handler cancels
                // and returns because wPrzebudowie is set.
                tokenEdit.EditValue = null;
                tokenEdit.Properties.Tokens.Clear();

                // Najpierw działy, potem operatorzy (alfabetycznie). To wyłącznie
                // kolejność prezentacji - lista przekazano się nie zmienia.
                List<Wpis> wpisy = new List<Wpis>();
                foreach(Przekazano p in owner.PrzekazanoList)
                {
                    // Items whose key is null are neither shown nor marked as used, so their
                    // picker rows also stay selectable.
                    string klucz = PrzekazDoClass.Klucz(p);
                    if(klucz == null) continue;
                    // Keys are marked as used before the department filter. A hidden department
                    // item therefore still greys out its picker row and cannot be added again.
                    uzyteKlucze.Add(klucz);

                    // The token colour and sort group come from the key prefix (TokenDzialu), not
                    // from p.Dzial.
                    if(p.Dzial && !PokazujDzialDokumentu) continue;

                    List<Przekazano> lista;
                    // Items with the same key share one token. Only the first creates a Wpis, so
                    // the label comes from that item. Example: two items with key K give one
                    // token, and removing it later removes both.
                    if(mapaTokenow.TryGetValue(klucz, out lista)) lista.Add(p);
                    else
                    {
                        lista = new List<Przekazano>();
                        lista.Add(p);
                        mapaTokenow.Add(klucz, lista);
                        wpisy.Add(new Wpis(klucz, p, Opis(p, klucz), TokenDzialu(klucz)));
                    }
                }

                // Tokens are added in sorted order with the label as text and the key as value.
                // The key is what drawing and removal read back.
                wpisy.Sort(PorownajWpisy);
                foreach(Wpis w in wpisy) tokenEdit.Properties.Tokens.AddToken(w.Opis, w.Klucz);

                // EditValue = lista KLUCZY (nie opisów)
                List<string> wartosci = new List<string>(wpisy.Count);
                foreach(Wpis w in wpisy) wartosci.Add(w.Klucz);
                // EditValue receives the same keys in the same order as the tokens.
                tokenEdit.EditValue = wartosci;
            }
            finally
            {
                wPrzebudowie = false;
            }

            // Runs after the flag drops, because a different token count can change the editor's
            // height.
            PrzeliczLayout();
            // Repaints an already filled picker grid, so RowStyle greys out newly used rows and
            // restores freed ones.
            if(gridView.RowCount > 0) gridView.LayoutChanged();
        }

        // Działy przed operatorami, alfabetycznie (bez względu na wielkość liter)
        private static int PorownajWpisy(Wpis a, Wpis b)
        {
            // Example: department "Zarząd" sorts before operator "Adam". Two departments compare
            // by label, ignoring case under the current culture. The shared indent prefix does not
            // affect the order.
            if(a.Dzial != b.Dzial) return a.Dzial ? -1 : 1;
            return String.Compare(a.Opis, b.Opis, StringComparison.CurrentCultureIgnoreCase);
        }

        private string Opis(Przekazano p, string klucz)
        {
            // Etykieta z PrzekazDoClass; dla pozycji nieznanej - sam klucz
            PrzekazDoClass.PrzekazItem item = zrodlo.FindByPrzekazano(p);
            // Every label starts with the same indent, which leaves room for the icon drawn in
            // tokenEdit_CustomDrawTokenBackground.
            if(item != null) return WcieciePodIkone + item.EtykietaTokenu;

            // A token whose item is missing from the catalog still shows its raw key.
            return WcieciePodIkone + "(nieznany) " + klucz;
        }

        // Klucz zaczynający się od "D:" = dział, pozostałe = operator
        private static bool TokenDzialu(object wartosc)
        {
            // Convert.ToString turns a null value into an empty string, so a null value counts as
            // an operator. The "D:" test is case-sensitive.
            string klucz = Convert.ToString(wartosc);
            return klucz != null && klucz.StartsWith("D:");
        }

        // -------------------------------------------------------------------
        // Rysowanie pigułki tokenu z ikoną działu/operatora
        // -------------------------------------------------------------------
        private void tokenEdit_CustomDrawTokenBackground(object sender,
            TokenEditCustomDrawTokenBackgroundEventArgs e)
        {
            try
            {
                // The kind is read from the token's value, which is its key.
                bool dzial = TokenDzialu(e.Value);
                Rectangle r = e.Bounds;
                // Shrinking by one pixel keeps the right and bottom border strokes inside the
                // bounds. A token that collapses to zero size returns before e.Handled is set, so
                // it gets default painting.
                r.Width -= 1;
                r.Height -= 1;
                if(r.Width <= 0 || r.Height <= 0) return;

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // A radius of half the height gives fully round ends. For a height of 1, the
                // integer radius is 0 and Pigulka falls back to a plain rectangle.
                using(GraphicsPath path = Pigulka(r, r.Height / 2))
                using(SolidBrush tlo = new SolidBrush(dzial ? DzialTlo : OperatorTlo))
                using(Pen ramka = new Pen(dzial ? DzialRamka : OperatorRamka))
                {
                    e.Graphics.FillPath(tlo, path);
                    e.Graphics.DrawPath(ramka, path);
                }

                // The icon is a square 8 px smaller than the token's height, but never under 8 px.
                // Example: a 22 px token becomes 21 px after the shrink, giving a 13 px icon
                // placed 4 px down. It sits 2 px into the description area, where the label's
                // indent left space.
                int rozmiar = Math.Max(8, r.Height - 8);
                Rectangle ikona = new Rectangle(
                    e.Info.DescriptionBounds.Left + IkonaOdLewej,
                    r.Top + (r.Height - rozmiar) / 2,
                    rozmiar, rozmiar);

                if(dzial) RysujBudynek(e.Graphics, ikona, DzialTekst);
                else RysujOsobe(e.Graphics, ikona, OperatorTekst);

                // Kolor tekstu dopasowany do wariantu
                e.Info.PaintAppearance.ForeColor = dzial ? DzialTekst : OperatorTekst;

                // Marks the background as drawn here, so the default background is skipped.
                e.Handled = true;
            }
            catch
            {
                // w razie nieznanego klucza / awarii - zostaje domyślny wygląd pigułki
            }
        }

        // Prostokąt z łukami o promieniu = połowa wysokości (pigułka)
        private static GraphicsPath Pigulka(Rectangle r, int promien)
        {
            // Builds two 180-degree arcs: the left one from 90° and the right one from 270°. The
            // line joining them and CloseFigure form the straight top and bottom edges.
            GraphicsPath path = new GraphicsPath();
            int d = promien * 2;
            // For a radius of 0 the outline degrades to a plain rectangle.
            if(d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }

            path.AddArc(r.Left, r.Top, d, d, 90, 180);
            path.AddArc(r.Right - d, r.Top, d, d, 270, 180);
            path.CloseFigure();
            return path;
        }

        // Mała siatka punktów + ramka - symbol działu (budynku)
        private static void RysujBudynek(Graphics g, Rectangle r, Color kolor)
        {
            // Antialiasing is turned off so the frame and the 1 px dots land on whole pixels.
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.None;
            using(Pen pen = new Pen(kolor))
            using(SolidBrush brush = new SolidBrush(kolor))
            {
                // The frame is inset 1 px left and 2 px top, and dots fall every 3 px with a 2 px
                // margin. Example: a 13 px icon gives a 10x10 frame with dots at offsets 2, 5 and
                // 8 each way, nine dots in all.
                Rectangle ramka = new Rectangle(r.Left + 1, r.Top + 2, r.Width - 3, r.Height - 3);
                if(ramka.Width <= 0 || ramka.Height <= 0) return;
                g.DrawRectangle(pen, ramka);
                for(int y = ramka.Top + 2; y < ramka.Bottom - 1; y += 3)
                    for(int x = ramka.Left + 2; x < ramka.Right - 1; x += 3)
                        g.FillRectangle(brush, x, y, 1, 1);
            }
            g.SmoothingMode = old;
        }

        // Głowa + sylwetka - symbol operatora/użytkownika
        private static void RysujOsobe(Graphics g, Rectangle r, Color kolor)
        {
            // Leaves the graphics in antialias mode, the same mode the background drawing had set.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using(Pen pen = new Pen(kolor))
            {
                // The head is a circle about half the icon's width (at least 3 px), centred
                // horizontally. The body is the upper 140-degree part of an ellipse below it,
                // drawn only when more than 1 px of height remains. Example: a 13 px icon gives a
                // 5 px head and a 7 px high body.
                int glowa = Math.Max(3, r.Width / 2 - 1);
                g.DrawEllipse(pen, r.Left + (r.Width - glowa) / 2, r.Top + 1, glowa, glowa);

                int wysokoscTulowia = r.Height - glowa - 1;
                if(wysokoscTulowia > 1)
                    g.DrawArc(pen, r.Left + 1, r.Top + glowa + 1, r.Width - 3, wysokoscTulowia, 200, 140);
            }
        }

        // -------------------------------------------------------------------
        // Usunięcie tokenu przez kontrolkę jest anulowane - pozycje pod wskazanym
        // kluczem usuwa UsunPozycje, a tokeny odtwarza Odswiez.
        // -------------------------------------------------------------------
        private void tokenEdit_TokenRemoving(object sender, TokenEditTokenRemovingEventArgs e)
        {
            // Cancelling first means the editor never removes a token itself, even on the early
            // returns. A token disappears only when Odswiez runs after the owner's list has
            // changed.
            e.Cancel = true;

            if(wPrzebudowie || owner == null || readOnly) return;
            if(e.Token == null) return;

            string klucz = Convert.ToString(e.Token.Value);
            if(String.IsNullOrEmpty(klucz)) return;

            // Komunikat nie może otwierać się w trakcie obsługi kliknięcia X —
            // wykonujemy to przez kolejkę komunikatów
            if(this.IsHandleCreated) this.BeginInvoke((MethodInvoker)(() => UsunPozycje(klucz)));
            else UsunPozycje(klucz);
        }

        // Potwierdza (gdy pozycja jest już zapisana) i usuwa wszystkie pozycje
        // pokazywane pod tokenem
        private void UsunPozycje(string klucz)
        {
            try
            {
                List<Przekazano> lista;
                // The key is looked up again when the deferred call runs. If the key is no longer
                // mapped, nothing happens.
                if(!mapaTokenow.TryGetValue(klucz, out lista) || lista.Count == 0) return;

                Przekazano pierwsza = lista[0];  // do komunikatu
                bool czySaZapisane = false;
                // Confirmation is asked only if at least one item under the key has a non-zero Id.
                // Items that all have Id 0 are removed without asking.
                foreach(Przekazano p in lista) if(p.Id != 0) czySaZapisane = true;

                if(czySaZapisane &&
                    MessageBox.Show("Czy na pewno usunąć " + pierwsza.ToString() + " ?",
                        "SEKRETARIAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                        DialogResult.Yes) return;

                // A copy is iterated, so the loop does not depend on what the owner's removal does
                // to the mapped list.
                foreach(Przekazano p in new List<Przekazano>(lista)) owner.UsunPrzekazano(p);
                Odswiez();
                // The event carries only the first item, even when several were removed under the
                // key.
                if(Usunieto != null) Usunieto(this, new PrzekazanoEventArgs(pierwsza));
            }
            catch(Exception ex)
            {
                // After a failure the tokens are rebuilt to match what the owner's list now holds.
                // An error during that rebuild is swallowed.
                MsgBox.MsgError(ex.Message);
                try { Odswiez(); } catch { }
            }
        }

        // -------------------------------------------------------------------
        // Ponowne przeliczenie layoutu przy zmianie rozmiaru
        // -------------------------------------------------------------------
        private void tokenEdit_SizeChanged(object sender, EventArgs e)
        {
            // Changes in the auto-height editor, such as growing from one line of tokens to two,
            // resize the panel and the control through this handler.
            PrzeliczLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PrzeliczLayout();
        }

        // Blokada wpisywania tekstu w tokenEdit
        private void tokenEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is swallowed, so no text can be typed in the editor.
            e.Handled = true;
        }

        // Ręczny układ: panel z tokenami po lewej, przycisk "+" po prawej,
        // DodajpopupContainerEdit w granicach panelu (pod nim).
        private void PrzeliczLayout()
        {
            // Skipped while rebuilding; Odswiez calls it once the rebuild ends.
            if(wPrzebudowie) return;

            // Example: a 460 px control with a 24 px button gives a 432 px panel and a 424 px
            // editor inside the 4 px padding. In read-only mode the panel spans all 460 px. The
            // panel is never narrower than 60 px.
            int szerokoscTekstu = readOnly ? this.Width
                : this.Width - DodajsimpleButton.Width - PaddingTagow;
            if(szerokoscTekstu < 60) szerokoscTekstu = 60;

            // Wysokość panelu wynika z wysokości tokenEdit
            // (AutoHeightMode.RestrictedExpand + MaxExpandLines).
            int szerokoscGranic = szerokoscTekstu - PaddingTagow * 2;

            // Each property is set only when it differs. Assigning sizes raises SizeChanged or
            // Resize, which call this method again, so the checks keep that re-entry from
            // repeating.
            if(tokenEdit.Left != PaddingTagow || tokenEdit.Top != PaddingTagow)
                tokenEdit.Location = new Point(PaddingTagow, PaddingTagow);
            if(tokenEdit.Width != szerokoscGranic) tokenEdit.Width = szerokoscGranic;

            // The editor's own height drives everything: the panel is the editor's height plus 8
            // px, and the control's Height is forced to match.
            int wysokoscPanelu = tokenEdit.Height + PaddingTagow * 2;
            if(tagiPanelControl.Left != 0 || tagiPanelControl.Top != 0 ||
                tagiPanelControl.Width != szerokoscTekstu || tagiPanelControl.Height != wysokoscPanelu)
                tagiPanelControl.Bounds = new Rectangle(0, 0, szerokoscTekstu, wysokoscPanelu);

            if(Height != wysokoscPanelu) Height = wysokoscPanelu;
            // The hidden popup edit takes the panel's bounds, so its popup opens against the token
            // area.
            if(DodajpopupContainerEdit.Bounds != tagiPanelControl.Bounds)
                DodajpopupContainerEdit.Bounds = tagiPanelControl.Bounds;
            // The popup is at least 360 px wide, and wider when the control is.
            popupContainerControl.Width = Math.Max(360, Width);

            if(readOnly) return;

            int xPrzycisku = this.Width - DodajsimpleButton.Width;
            if(DodajsimpleButton.Left != xPrzycisku || DodajsimpleButton.Top != 0)
                DodajsimpleButton.Location = new Point(xPrzycisku, 0);
        }

        // -------------------------------------------------------------------
        // "+" - rozwinięcie listy wyszukującej z dwoma trybami (Dział / Operator)
        // -------------------------------------------------------------------
        private bool TrybDzialy
        {
            get { return DzialcheckButton.Checked; }
        }

        private void DodajsimpleButton_Click(object sender, EventArgs e)
        {
            // Clicking + while the popup is already open does nothing.
            if(!DodajpopupContainerEdit.IsPopupOpen) DodajpopupContainerEdit.ShowPopup();
        }

        // Listę wypełniamy leniwie przy pierwszym rozwinięciu
        private void DodajpopupContainerEdit_Popup(object sender, EventArgs e)
        {
            // The grid is built on the first opening after Init. Later openings reuse it and only
            // reset the search and focus.
            if(!listaWyboruZbudowana) PrzeladujListeWyboru();
            // Clearing a non-empty search raises searchControl_TextChanged, which drops the find
            // filter.
            searchControl.Text = String.Empty;
            // Restyles the rows, because tokens may have changed since the last opening.
            gridView.LayoutChanged();
            searchControl.Focus();
        }

        private void searchControl_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In operator mode the department groups are expanded again, so matches do not
                // stay hidden in collapsed groups.
                gridView.ApplyFindFilter(searchControl.Text);
                if (!TrybDzialy) gridView.ExpandAllGroups();
            }
            catch
            {
                // błąd filtrowania - lista pozostaje bez zmian
            }
        }

        // Przełączenie "Dział"/"Operator" przeładowuje listę wyboru
        private void TypcheckButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler. The button being unchecked is ignored, so each
            // switch reloads once, from the newly checked button.
            CheckButton wlasciwosci = sender as CheckButton;
            if(wlasciwosci == null || !wlasciwosci.Checked) return;
            PrzeladujListeWyboru();
        }

        private void PrzeladujListeWyboru()
        {
            // A null catalog occurs only before Init, because Init always sets one.
            if(zrodlo == null) return;

            listaWyboruZbudowana = true;
            bool tryb = TrybDzialy;
            searchControl.Text = String.Empty;
            searchControl.Properties.NullValuePrompt = tryb ? "Szukaj działu..." : "Szukaj operatora...";

            // Grouping, column visibility and data source change inside one update block.
            gridView.BeginUpdate();
            try
            {
                // Department mode shows a flat list without Email. Operator mode groups rows by
                // department name (field DzialNazwaBezpieczna) and shows Email.
                DzialNazwagridColumn.GroupIndex = tryb ? -1 : 0;
                EmailgridColumn.Visible = !tryb;
                gridControl.DataSource = tryb ? zrodlo.Dzialy : zrodlo.Operatorzy;
            }
            finally
            {
                gridView.EndUpdate();
            }

            // Groups are expanded so every operator is visible at once.
            if(!tryb) gridView.ExpandAllGroups();
        }

        // -------------------------------------------------------------------
        // Wybór w liście - dodaje przekazanie (wiele razy bez zamykania listy)
        // -------------------------------------------------------------------
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // The popup stays open after a click, so several recipients can be added one after
            // another.
            DodajZWiersza(e.RowHandle);
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds the focused row and Escape closes the popup.
            if(e.KeyCode == Keys.Enter)
            {
                DodajZWiersza(gridView.FocusedRowHandle);
                e.Handled = true;
            }
            if(e.KeyCode == Keys.Escape) DodajpopupContainerEdit.ClosePopup();
        }

        private void DodajZWiersza(int rowHandle)
        {
            if(owner == null || readOnly) return;
            // Negative handles and group rows are ignored, so clicking a department header adds
            // nothing.
            if(rowHandle < 0 || gridView.IsGroupRow(rowHandle)) return;

            try
            {
                PrzekazDoClass.PrzekazItem item =
                    gridView.GetRow(rowHandle) as PrzekazDoClass.PrzekazItem;
                if(item == null) return;

                // pozycja już wybrana - podświetlona na szaro, nie zamyka listy
                if(uzyteKlucze.Contains(item.Klucz)) return;

                // After the call, the last element of the owner's list is taken as the added item
                // and passed in Dodano. LastOrDefault gives null if the list is empty.
                owner.AddPrzekazano(item.Zrodlo);
                Przekazano dodana = owner.PrzekazanoList.LastOrDefault();
                // The rebuild marks the key as used, so a second click on the same row is ignored
                // and the row turns grey.
                Odswiez();
                if(Dodano != null) Dodano(this, new PrzekazanoEventArgs(dodana));
            }
            catch(Exception ex)
            {
                // The error is shown and the tokens are not rebuilt.
                MsgBox.MsgError(ex.Message);
            }
        }

        // Wybrane już pozycje szarym kolorem na liście wyboru
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows with negative handles, such as group rows, keep their default style.
            if(e.RowHandle < 0) return;
            PrzekazDoClass.PrzekazItem item =
                gridView.GetRow(e.RowHandle) as PrzekazDoClass.PrzekazItem;
            // Grey rows can still be clicked; DodajZWiersza rejects them with the same uzyteKlucze
            // check.
            if(item != null && uzyteKlucze.Contains(item.Klucz))
                e.Appearance.ForeColor = Color.Silver;
        }

        // Pusta nazwa działu (grupowanie operatorów)
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Operators with an empty department name are grouped under this label.
            if(e.Column == DzialNazwagridColumn && String.IsNullOrEmpty(Convert.ToString(e.Value)))
            {
                e.DisplayText = "(BEZ DZIAŁU)";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when it exists.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup of all child controls. Several values set here are set again by
        /// UstawWlasciwosciKrytyczne, which runs afterwards. The grid sorts and groups by
        /// department, and GroupFormat "{1}" shows only the group value.
        /// </summary>
        private void InitializeComponent()
        {
            this.tagiPanelControl = new PanelControl();
            this.tokenEdit = new TokenEditBezObslugiKlawiatury();
            this.DodajsimpleButton = new SimpleButton();
            this.DodajpopupContainerEdit = new PopupContainerEdit();
            this.popupContainerControl = new PopupContainerControl();
            this.DzialcheckButton = new CheckButton();
            this.OperatorcheckButton = new CheckButton();
            this.searchControl = new SearchControl();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.NazwagridColumn = new GridColumn();
            this.EmailgridColumn = new GridColumn();
            this.DzialNazwagridColumn = new GridColumn();
            ((ISupportInitialize)(this.tagiPanelControl)).BeginInit();
            this.tagiPanelControl.SuspendLayout();
            ((ISupportInitialize)(this.tokenEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.DodajpopupContainerEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            ((ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            //
            // tagiPanelControl
            //
            this.tagiPanelControl.Controls.Add(this.tokenEdit);
            this.tagiPanelControl.Location = new Point(0, 0);
            this.tagiPanelControl.Name = "tagiPanelControl";
            this.tagiPanelControl.Size = new Size(434, 80);
            this.tagiPanelControl.TabIndex = 0;
            //
            // tokenEdit
            //
            this.tokenEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tokenEdit.Location = new Point(5, 4);
            this.tokenEdit.Name = "tokenEdit";
            this.tokenEdit.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tokenEdit.Properties.Appearance.Options.UseFont = true;
            this.tokenEdit.Properties.AutoHeightMode = TokenEditAutoHeightMode.RestrictedExpand;
            this.tokenEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            this.tokenEdit.Properties.DeleteTokenOnGlyphClick = DefaultBoolean.True;
            this.tokenEdit.Properties.EditMode = TokenEditMode.Manual;
            this.tokenEdit.Properties.EditValueType = TokenEditValueType.List;
            this.tokenEdit.Properties.MaxExpandLines = 2;
            this.tokenEdit.Properties.MinRowCount = 2;
            this.tokenEdit.Properties.ShowDropDown = false;
            this.tokenEdit.Properties.ShowRemoveTokenButtons = true;
            this.tokenEdit.Properties.TokenGlyphLocation = TokenEditGlyphLocation.Right;
            this.tokenEdit.Size = new Size(434, 64);
            this.tokenEdit.TabIndex = 0;
            //
            // DodajsimpleButton
            //
            this.DodajsimpleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DodajsimpleButton.ImageOptions.ImageUri.Uri = "Add";
            this.DodajsimpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.DodajsimpleButton.Location = new Point(436, 0);
            this.DodajsimpleButton.Name = "DodajsimpleButton";
            this.DodajsimpleButton.Size = new Size(24, 24);
            this.DodajsimpleButton.TabIndex = 1;
            this.DodajsimpleButton.ToolTip = "Dodaj przekazanie";
            //
            // DodajpopupContainerEdit
            //
            this.DodajpopupContainerEdit.Location = new Point(0, 0);
            this.DodajpopupContainerEdit.Name = "DodajpopupContainerEdit";
            this.DodajpopupContainerEdit.Properties.AutoHeight = false;
            this.DodajpopupContainerEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            this.DodajpopupContainerEdit.Properties.PopupControl = this.popupContainerControl;
            this.DodajpopupContainerEdit.Properties.ShowPopupCloseButton = false;
            this.DodajpopupContainerEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.DodajpopupContainerEdit.Size = new Size(434, 20);
            this.DodajpopupContainerEdit.TabIndex = 2;
            //
            // popupContainerControl
            //
            this.popupContainerControl.Controls.Add(this.DzialcheckButton);
            this.popupContainerControl.Controls.Add(this.OperatorcheckButton);
            this.popupContainerControl.Controls.Add(this.searchControl);
            this.popupContainerControl.Controls.Add(this.gridControl);
            this.popupContainerControl.Location = new Point(0, 70);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new Size(460, 340);
            this.popupContainerControl.TabIndex = 2;
            //
            // DzialcheckButton
            //
            this.DzialcheckButton.GroupIndex = 1;
            this.DzialcheckButton.ImageOptions.ImageUri.Uri = "bo_organization";
            this.DzialcheckButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.DzialcheckButton.Location = new Point(5, 5);
            this.DzialcheckButton.Name = "DzialcheckButton";
            this.DzialcheckButton.Size = new Size(80, 24);
            this.DzialcheckButton.TabIndex = 0;
            this.DzialcheckButton.TabStop = false;
            this.DzialcheckButton.Text = "Dział";
            //
            // OperatorcheckButton
            //
            this.OperatorcheckButton.Checked = true;
            this.OperatorcheckButton.GroupIndex = 1;
            this.OperatorcheckButton.ImageOptions.ImageUri.Uri = "Employees";
            this.OperatorcheckButton.ImageOptions.SvgImageSize = new Size(16, 16);
            this.OperatorcheckButton.Location = new Point(88, 5);
            this.OperatorcheckButton.Name = "OperatorcheckButton";
            this.OperatorcheckButton.Size = new Size(94, 24);
            this.OperatorcheckButton.TabIndex = 1;
            this.OperatorcheckButton.Text = "Operator";
            //
            // searchControl
            //
            this.searchControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.searchControl.Location = new Point(5, 32);
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.NullValuePrompt = "Szukaj operatora...";
            this.searchControl.Properties.ShowClearButton = false;
            this.searchControl.Properties.ShowSearchButton = false;
            this.searchControl.Size = new Size(450, 20);
            this.searchControl.TabIndex = 2;
            //
            // gridControl
            //
            this.gridControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl.Location = new Point(5, 57);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(450, 278);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            //
            // gridView
            //
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.NazwagridColumn,
            this.EmailgridColumn,
            this.DzialNazwagridColumn});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupCount = 1;
            this.gridView.GroupFormat = "{1}";
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowColumnHeaders = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.DzialNazwagridColumn, ColumnSortOrder.Ascending)});
            //
            // NazwagridColumn
            //
            this.NazwagridColumn.Caption = "Nazwa";
            this.NazwagridColumn.FieldName = "Nazwa";
            this.NazwagridColumn.Name = "NazwagridColumn";
            this.NazwagridColumn.OptionsColumn.AllowEdit = false;
            this.NazwagridColumn.Visible = true;
            this.NazwagridColumn.VisibleIndex = 0;
            this.NazwagridColumn.Width = 260;
            //
            // EmailgridColumn
            //
            this.EmailgridColumn.Caption = "Email";
            this.EmailgridColumn.FieldName = "Email";
            this.EmailgridColumn.Name = "EmailgridColumn";
            this.EmailgridColumn.OptionsColumn.AllowEdit = false;
            this.EmailgridColumn.Visible = true;
            this.EmailgridColumn.VisibleIndex = 1;
            this.EmailgridColumn.Width = 180;
            //
            // DzialNazwagridColumn
            //
            this.DzialNazwagridColumn.Caption = "Dział";
            this.DzialNazwagridColumn.FieldName = "DzialNazwaBezpieczna";
            this.DzialNazwagridColumn.Name = "DzialNazwagridColumn";
            this.DzialNazwagridColumn.OptionsColumn.AllowEdit = false;
            //
            // PrzekazanoControl
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.DodajsimpleButton);
            this.Controls.Add(this.tagiPanelControl);
            this.Controls.Add(this.DodajpopupContainerEdit);
            this.Controls.Add(this.popupContainerControl);
            this.Name = "PrzekazanoControl";
            this.Size = new Size(460, 80);
            ((ISupportInitialize)(this.tagiPanelControl)).EndInit();
            this.tagiPanelControl.ResumeLayout(false);
            ((ISupportInitialize)(this.tokenEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.DodajpopupContainerEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            ((ISupportInitialize)(this.searchControl.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        // Pozycja tokenu: klucz, pierwsza pozycja PRZEKAZANO, opis i rodzaj
        private class Wpis
        {
            public readonly string Klucz;
            public readonly Przekazano Pozycja;
            public readonly string Opis;
            /// <summary>
            /// Set from the key prefix through TokenDzialu. PorownajWpisy sorts by this flag.
            /// </summary>
            public readonly bool Dzial;

            public Wpis(string klucz, Przekazano pozycja, string opis, bool dzial)
            {
                Klucz = klucz;
                Pozycja = pozycja;
                Opis = opis;
                Dzial = dzial;
            }
        }
    }
}
