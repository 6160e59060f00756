/*
 * Edits the single quality-book record, its tree of chapters, the ISO documents and processes
 * linked to each chapter, and the register of changes, all through one data context that lives as
 * long as the form. The constructor loads or creates the book and the change list. Bindowanie
 * fills the fields, and WczytajStrukture rebuilds the tree, which in turn refreshes the contents
 * of the focused chapter. Adding, renaming or deleting a chapter submits at once, and that submit
 * also writes every other pending edit. Links, changes and book fields otherwise wait for Zapisz.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.ISO
{
    /// <summary>
    /// The quality book: its title page, its chapters with the ISO documents and processes each
    /// one holds, and the register of its changes. Chapters are written at once, so that a
    /// sub-chapter can point at its parent's Id; the rest is written by Zapisz.
    /// </summary>
    public class KsiegaJakosciFRM : MojaForma
    {
        /// <summary>
        /// A row of the chapter's contents: the stored link with the name of what it points at.
        /// </summary>
        private class PozycjaKsiegi
        {
            /// <summary>
            /// The stored link row; removing or deleting a content row acts on this entity.
            /// </summary>
            public KsiegaJakosciStrukturaObiekty Obiekt { get; set; }
            /// <summary>
            /// Read straight from the link, so the grid column shows the stored Dokument or Proces
            /// value.
            /// </summary>
            public string Rodzaj { get { return Obiekt.Rodzaj; } }
            /// <summary>
            /// Filled once by WczytajObiekty; it is null when the linked document or process no
            /// longer exists.
            /// </summary>
            public string Nazwa { get; set; }
        }

        /// <summary>
        /// The values stored in a link's Rodzaj. WczytajObiekty and Podgląd treat any value other
        /// than Dokument as a process.
        /// </summary>
        private const string Dokument = "Dokument";
        private const string Proces = "Proces";

        private Main main;
        /// <summary>
        /// Tracks every loaded entity and every pending insert and delete until SubmitChanges, so
        /// all tabs share one unit of work.
        /// </summary>
        private BazaDataContext dc;
        private KsiegaJakosci ksiega;
        /// <summary>
        /// The list bound to the change grid. Adds and removes go to both this list and the
        /// context, so the grid matches what will be written.
        /// </summary>
        private List<KsiegaJakosciZmiany> zmiany;

        private XtraTabControl xtraTabControl1;
        private TextEdit NazwatextEdit;
        private TextEdit WydanietextEdit;
        private TextEdit OpracowaltextEdit;
        private TextEdit OpracowalStanowiskotextEdit;
        private TextEdit ZatwierdziltextEdit;
        private TextEdit ZatwierdzilStanowiskotextEdit;
        private DateEdit ObowiazujeOddateEdit;
        private DateEdit ZatwierdzonodateEdit;
        private TreeList StrukturatreeList;
        private TextEdit RozdzialtextEdit;
        private DevExpress.XtraGrid.GridControl ObiektygridControl;
        private GridView ObiektygridView;
        private DevExpress.XtraGrid.GridControl ZmianygridControl;
        private GridView ZmianygridView;

        public KsiegaJakosciFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            dc = new BazaDataContext();
            // Only the book with the lowest Id is ever edited here.
            ksiega = dc.KsiegaJakoscis.OrderBy(o => o.Id).FirstOrDefault();
            if (ksiega == null)
            {
                ksiega = new KsiegaJakosci() { Nazwa = "Księga jakości" };
                dc.KsiegaJakoscis.InsertOnSubmit(ksiega);
            }
            zmiany = dc.KsiegaJakosciZmianies.OrderBy(o => o.Nr).ToList();
            Bindowanie();
        }

        private void Bindowanie()
        {
            NazwatextEdit.Text = ksiega.Nazwa;
            WydanietextEdit.Text = ksiega.Wydanie;
            OpracowaltextEdit.Text = ksiega.Opracowal;
            OpracowalStanowiskotextEdit.Text = ksiega.OpracowalStanowisko;
            ZatwierdziltextEdit.Text = ksiega.Zatwierdzil;
            ZatwierdzilStanowiskotextEdit.Text = ksiega.ZatwierdzilStanowisko;
            // A null date leaves the editor untouched, so its EditValue stays null and Zapisz
            // writes null back.
            if (ksiega.ObowiazujeOd.HasValue) ObowiazujeOddateEdit.DateTime = ksiega.ObowiazujeOd.Value;
            if (ksiega.Zatwierdzono.HasValue) ZatwierdzonodateEdit.DateTime = ksiega.Zatwierdzono.Value;
            ZmianygridControl.DataSource = zmiany;
            WczytajStrukture();
        }

        private void WczytajStrukture()
        {
            // The tree builds its hierarchy from the KeyFieldName and ParentFieldName set in
            // InitializeComponent. Each call queries again, so added, renamed or deleted chapters
            // appear.
            StrukturatreeList.DataSource = dc.KsiegaJakosciStrukturas.OrderBy(o => o.Id).ToList();
            StrukturatreeList.ExpandAll();
            // The reload can leave a different node focused, so the contents grid is rebuilt here
            // as well as on AfterFocusNode.
            WczytajObiekty();
        }

        /// <summary>
        /// The chapter entity behind the focused node, or null when no chapter is focused; every
        /// chapter and content action starts from it.
        /// </summary>
        private KsiegaJakosciStruktura Rozdzial
        {
            get { return (KsiegaJakosciStruktura)StrukturatreeList.GetDataRecordByNode(StrukturatreeList.FocusedNode); }
        }

        /// <summary>
        /// Builds one grid row per link of the focused chapter and runs one query per link for the
        /// display name.
        /// </summary>
        private void WczytajObiekty()
        {
            List<PozycjaKsiegi> pozycje = new List<PozycjaKsiegi>();
            if (Rozdzial != null)
            {
                foreach (KsiegaJakosciStrukturaObiekty o in Rozdzial.KsiegaJakosciStrukturaObiekties)
                {
                    // A document shows its code and name joined by a space (code P1 and name Audyt
                    // give "P1 Audyt"); a process shows only its name.
                    string nazwa = o.Rodzaj == Dokument
                        ? dc.DokumentyISOs.Where(w => w.Id == o.Obiekt).Select(s => s.Kod + " " + s.Nazwa).FirstOrDefault()
                        : dc.Procesies.Where(w => w.Id == o.Obiekt).Select(s => s.Nazwa).FirstOrDefault();
                    pozycje.Add(new PozycjaKsiegi() { Obiekt = o, Nazwa = nazwa });
                }
            }
            // With no chapter focused the list stays empty, which clears the grid.
            ObiektygridControl.DataSource = pozycje;
        }

        /// <summary>
        /// Called by the ISO document list opened from here when a document is picked.
        /// </summary>
        public void DodajDokument(DokumentyISO dokument)
        {
            DodajObiekt(Dokument, dokument.Id);
        }

        /// <summary>
        /// Called by the process list opened from here when a process is picked.
        /// </summary>
        public void DodajProces(Procesy proces)
        {
            DodajObiekt(Proces, proces.Id);
        }

        private void DodajObiekt(string rodzaj, int id)
        {
            // Throws InfoException when no chapter is focused; the exception goes to whichever
            // form called DodajDokument or DodajProces.
            KsiegaJakosciStruktura rozdzial = Rozdzial;
            if (rozdzial == null)
                throw new InfoException("Wybierz rozdział księgi.");
            // The duplicate check runs over the chapter's links in memory. Picking document 5
            // twice leaves one link, which is queued for insert through the chapter's set.
            if (!rozdzial.KsiegaJakosciStrukturaObiekties.Any(a => a.Rodzaj == rodzaj && a.Obiekt == id))
                rozdzial.KsiegaJakosciStrukturaObiekties.Add(new KsiegaJakosciStrukturaObiekty() { Rodzaj = rodzaj, Obiekt = id });
            WczytajObiekty();
        }

        /// <summary>
        /// A null parent makes a top-level chapter. The insert is submitted at once so the row gets
        /// its Id and can later be picked as a parent.
        /// </summary>
        private void DodajRozdzial(int? nadrzedny)
        {
            // A name made only of spaces is rejected, but the text is stored untrimmed.
            if (RozdzialtextEdit.Text.Trim().Length == 0)
                throw new InfoException("Podaj nazwę rozdziału.");
            dc.KsiegaJakosciStrukturas.InsertOnSubmit(new KsiegaJakosciStruktura() { Nazwa = RozdzialtextEdit.Text, IdNadrzednego = nadrzedny });
            dc.SubmitChanges();
            RozdzialtextEdit.Text = "";
            WczytajStrukture();
        }

        /// <summary>
        /// Dispatches on the button caption, so the strings in the cases must match the captions
        /// given to Przycisk in InitializeComponent.
        /// </summary>
        private void StrukturabuttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                KsiegaJakosciStruktura rozdzial = Rozdzial;
                switch (((SimpleButton)sender).Text)
                {
                    case "Dodaj rozdział":
                        DodajRozdzial(null);
                        break;
                    case "Dodaj podrozdział":
                        if (rozdzial == null) throw new InfoException("Wybierz rozdział księgi.");
                        DodajRozdzial(rozdzial.Id);
                        break;
                    case "Zmień nazwę":
                        // Does nothing, without a message, when no chapter is focused or the name
                        // box is empty.
                        if (rozdzial != null && RozdzialtextEdit.Text.Trim().Length != 0)
                        {
                            rozdzial.Nazwa = RozdzialtextEdit.Text;
                            dc.SubmitChanges();
                            WczytajStrukture();
                        }
                        break;
                    case "Usuń rozdział":
                        if (rozdzial == null) break;
                        // The check queries the database, which holds every child, because
                        // chapters are always submitted as soon as they are added.
                        if (dc.KsiegaJakosciStrukturas.Any(a => a.IdNadrzednego == rozdzial.Id))
                            throw new InfoException("Rozdział ma podrozdziały. Usuń je najpierw.");
                        if (MsgYesNo("Czy na pewno usunąć rozdział " + rozdzial.Nazwa + " ?") == DialogResult.Yes)
                        {
                            // The chapter's links are deleted in the same submit, so no link row
                            // remains pointing at the removed chapter.
                            dc.KsiegaJakosciStrukturaObiekties.DeleteAllOnSubmit(rozdzial.KsiegaJakosciStrukturaObiekties);
                            dc.KsiegaJakosciStrukturas.DeleteOnSubmit(rozdzial);
                            dc.SubmitChanges();
                            WczytajStrukture();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Both InfoException messages and real errors land in the same dialog, and the
                // form stays open.
                ShowDialogInfo(ex);
            }
        }

        private void ObiektybuttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused content row, or null when the grid is empty.
                PozycjaKsiegi pozycja = (PozycjaKsiegi)ObiektygridView.GetFocusedRow();
                switch (((SimpleButton)sender).Text)
                {
                    case "Dodaj dokument":
                        // The list is modal and calls DodajDokument or DodajProces back, so every
                        // pick goes into the chapter focused now.
                        new ListaDokumentowISOFRM(main, this).ShowDialog();
                        break;
                    case "Dodaj proces":
                        new ListaProcesowFRM(main, this).ShowDialog();
                        break;
                    case "Podgląd":
                        if (pozycja == null) break;
                        if (pozycja.Rodzaj == Dokument)
                        {
                            // Looks up the link's target by its stored Id; when the target is
                            // gone, nothing opens.
                            DokumentyISO dok = dc.DokumentyISOs.Where(w => w.Id == pozycja.Obiekt.Obiekt).FirstOrDefault();
                            if (dok != null) new DokumentISOFRM(main, dok, true).Show();
                        }
                        else
                        {
                            Procesy proces = dc.Procesies.Where(w => w.Id == pozycja.Obiekt.Obiekt).FirstOrDefault();
                            if (proces != null) new ProcesFRM(main, proces, true).Show();
                        }
                        break;
                    case "Usuń":
                        if (pozycja == null) break;
                        // Removing a link from the entity set alone does not delete its row.
                        Rozdzial.KsiegaJakosciStrukturaObiekties.Remove(pozycja.Obiekt);
                        // A link with Id 0 exists only as a pending insert, so removing it from
                        // the set is enough. A stored link must also be queued for delete.
                        if (pozycja.Obiekt.Id != 0) dc.KsiegaJakosciStrukturaObiekties.DeleteOnSubmit(pozycja.Obiekt);
                        WczytajObiekty();
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ZmianybuttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                switch (((SimpleButton)sender).Text)
                {
                    case "Dodaj":
                        // The new Nr is the highest existing Nr plus 1, with null counted as 0: Nr
                        // values 1, 3 and null give 4, and an empty list gives 1. The date has no
                        // time part, and the author is the logged-in operator.
                        KsiegaJakosciZmiany zmiana = new KsiegaJakosciZmiany() { Nr = zmiany.Select(s => s.Nr ?? 0).DefaultIfEmpty(0).Max() + 1, Data = DateTime.Now.Date, AutorZmian = main._login.Operator.ToString() };
                        dc.KsiegaJakosciZmianies.InsertOnSubmit(zmiana);
                        zmiany.Add(zmiana);
                        break;
                    case "Usuń":
                        KsiegaJakosciZmiany usuwana = (KsiegaJakosciZmiany)ZmianygridView.GetFocusedRow();
                        if (usuwana == null) break;
                        zmiany.Remove(usuwana);
                        dc.KsiegaJakosciZmianies.DeleteOnSubmit(usuwana);
                        break;
                }
                // A plain List raises no change events, so the grid is refreshed by hand after
                // either case.
                ZmianygridControl.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Copies the fields into the book and stamps Edycja. One SubmitChanges then writes the
        /// book together with every pending link, link delete and change-register edit, and the
        /// form closes only when that succeeds.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ksiega.Nazwa = NazwatextEdit.Text;
                ksiega.Wydanie = WydanietextEdit.Text;
                ksiega.Opracowal = OpracowaltextEdit.Text;
                ksiega.OpracowalStanowisko = OpracowalStanowiskotextEdit.Text;
                ksiega.Zatwierdzil = ZatwierdziltextEdit.Text;
                ksiega.ZatwierdzilStanowisko = ZatwierdzilStanowiskotextEdit.Text;
                // An empty editor gives null; otherwise only the date part is kept.
                ksiega.ObowiazujeOd = ObowiazujeOddateEdit.EditValue == null ? (DateTime?)null : ObowiazujeOddateEdit.DateTime.Date;
                ksiega.Zatwierdzono = ZatwierdzonodateEdit.EditValue == null ? (DateTime?)null : ZatwierdzonodateEdit.DateTime.Date;
                ksiega.Edycja = DateTime.Now;
                dc.SubmitChanges();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            // Closes without submitting, but chapters already added, renamed or deleted stay
            // written.
            Close();
        }

        /// <summary>
        /// Builds a bound column whose Name is derived from its field; edycja decides whether its
        /// cells accept input.
        /// </summary>
        private static GridColumn Kolumna(string pole, string tytul, int indeks, bool edycja)
        {
            GridColumn c = new GridColumn() { FieldName = pole, Caption = tytul, Name = pole + "gridColumn", Visible = true, VisibleIndex = indeks };
            c.OptionsColumn.AllowEdit = edycja;
            return c;
        }

        private static SimpleButton Przycisk(string tekst, int x, int y, EventHandler klik)
        {
            // The Name comes from the caption with spaces removed, so "Dodaj rozdział" gives
            // "DodajrozdziałsimpleButton". Every button is 120 by 23 pixels.
            SimpleButton b = new SimpleButton() { Text = tekst, Location = new Point(x, y), Size = new Size(120, 23), Name = tekst.Replace(" ", "") + "simpleButton" };
            b.Click += klik;
            return b;
        }

        /// <summary>
        /// Makes the new view the grid's main view. The contents grid is created read-only and the
        /// change grid editable.
        /// </summary>
        private static GridView Widok(DevExpress.XtraGrid.GridControl grid, string nazwa, bool edycja, params GridColumn[] kolumny)
        {
            GridView v = new GridView() { Name = nazwa };
            v.GridControl = grid;
            v.OptionsBehavior.Editable = edycja;
            v.OptionsView.ShowGroupPanel = false;
            v.Columns.AddRange(kolumny);
            grid.MainView = v;
            return v;
        }

        /// <summary>
        /// Builds the three tabs in code. Field i gets its label on row i, 28 pixels apart, so
        /// etykiety and pola must stay in the same order. The tree's focus hook refreshes the
        /// contents grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            XtraTabPage ksiegaPage = new XtraTabPage() { Text = "Księga jakości", Name = "KsiegaxtraTabPage" };
            string[] etykiety = { "Nazwa", "Wydanie", "Opracował", "Stanowisko", "Zatwierdził", "Stanowisko", "Obowiązuje od", "Zatwierdzono" };
            this.NazwatextEdit = new TextEdit() { Name = "NazwatextEdit" };
            this.WydanietextEdit = new TextEdit() { Name = "WydanietextEdit" };
            this.OpracowaltextEdit = new TextEdit() { Name = "OpracowaltextEdit" };
            this.OpracowalStanowiskotextEdit = new TextEdit() { Name = "OpracowalStanowiskotextEdit" };
            this.ZatwierdziltextEdit = new TextEdit() { Name = "ZatwierdziltextEdit" };
            this.ZatwierdzilStanowiskotextEdit = new TextEdit() { Name = "ZatwierdzilStanowiskotextEdit" };
            this.ObowiazujeOddateEdit = new DateEdit() { Name = "ObowiazujeOddateEdit" };
            this.ZatwierdzonodateEdit = new DateEdit() { Name = "ZatwierdzonodateEdit" };
            Control[] pola = { NazwatextEdit, WydanietextEdit, OpracowaltextEdit, OpracowalStanowiskotextEdit, ZatwierdziltextEdit, ZatwierdzilStanowiskotextEdit, ObowiazujeOddateEdit, ZatwierdzonodateEdit };
            for (int i = 0; i < pola.Length; i++)
            {
                ksiegaPage.Controls.Add(new LabelControl() { Text = etykiety[i], Location = new Point(10, 15 + i * 28) });
                pola[i].Location = new Point(120, 12 + i * 28);
                pola[i].Size = new Size(400, 20);
                ksiegaPage.Controls.Add(pola[i]);
            }

            XtraTabPage strukturaPage = new XtraTabPage() { Text = "Struktura", Name = "StrukturaxtraTabPage" };
            this.StrukturatreeList = new TreeList() { Name = "StrukturatreeList", Location = new Point(6, 64), Size = new Size(300, 300), KeyFieldName = "Id", ParentFieldName = "IdNadrzednego" };
            this.StrukturatreeList.Columns.Add(new TreeListColumn() { FieldName = "Nazwa", Caption = "Rozdział", Name = "NazwatreeListColumn", Visible = true, VisibleIndex = 0 });
            this.StrukturatreeList.AfterFocusNode += (s, e) => WczytajObiekty();
            this.RozdzialtextEdit = new TextEdit() { Name = "RozdzialtextEdit", Location = new Point(6, 6), Size = new Size(300, 20) };
            this.ObiektygridControl = new DevExpress.XtraGrid.GridControl() { Name = "ObiektygridControl", Location = new Point(316, 35), Size = new Size(400, 329) };
            this.ObiektygridView = Widok(ObiektygridControl, "ObiektygridView", false, Kolumna("Rodzaj", "Rodzaj", 0, false), Kolumna("Nazwa", "Nazwa", 1, false));
            strukturaPage.Controls.AddRange(new Control[] {
                this.RozdzialtextEdit,
                Przycisk("Dodaj rozdział", 6, 32, StrukturabuttonEdit_Click), Przycisk("Dodaj podrozdział", 130, 32, StrukturabuttonEdit_Click),
                Przycisk("Zmień nazwę", 6, 370, StrukturabuttonEdit_Click), Przycisk("Usuń rozdział", 130, 370, StrukturabuttonEdit_Click),
                this.StrukturatreeList,
                Przycisk("Dodaj dokument", 316, 6, ObiektybuttonEdit_Click), Przycisk("Dodaj proces", 440, 6, ObiektybuttonEdit_Click),
                Przycisk("Podgląd", 564, 6, ObiektybuttonEdit_Click), Przycisk("Usuń", 596, 370, ObiektybuttonEdit_Click),
                this.ObiektygridControl });

            XtraTabPage zmianyPage = new XtraTabPage() { Text = "Zmiany", Name = "ZmianyxtraTabPage" };
            this.ZmianygridControl = new DevExpress.XtraGrid.GridControl() { Name = "ZmianygridControl", Location = new Point(6, 35), Size = new Size(710, 360) };
            this.ZmianygridView = Widok(ZmianygridControl, "ZmianygridView", true, Kolumna("Nr", "Nr", 0, true), Kolumna("Data", "Data", 1, true),
                Kolumna("Dotyczy", "Dotyczy", 2, true), Kolumna("AutorZmian", "Autor zmian", 3, true), Kolumna("Zatwierdzil", "Zatwierdził", 4, true));
            zmianyPage.Controls.AddRange(new Control[] { Przycisk("Dodaj", 6, 6, ZmianybuttonEdit_Click), Przycisk("Usuń", 130, 6, ZmianybuttonEdit_Click), this.ZmianygridControl });

            this.xtraTabControl1 = new XtraTabControl() { Name = "xtraTabControl1", Location = new Point(12, 12), Size = new Size(730, 430) };
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { ksiegaPage, strukturaPage, zmianyPage });
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(Przycisk("Zapisz", 496, 450, ZapiszsimpleButton_Click));
            this.Controls.Add(Przycisk("Anuluj", 622, 450, AnulujsimpleButton_Click));
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 485);
            this.Name = "KsiegaJakosciFRM";
            this.Text = "Księga jakości";
            this.ResumeLayout(false);
        }
    }
}
