/*
 * Shows an archive as a cabinet: each shelf held by an Archiwum object becomes a DevExpress
 * GroupControl, stacked vertically in a scrollable panel, and each binder on it becomes a coloured
 * PictureBox with a transparent vertical name label in front of it. Mouse events on a label store
 * the selected binder, its picture and its shelf in three fields, and the context-menu handlers
 * read those fields. Changes go through Archiwum methods. Afterwards either OdswiezLayout saves
 * and rebuilds one shelf's controls, or AddLayout reloads the archive and rebuilds everything. The
 * logged-in operator's rights hide the shelf-editing items, and a timer forces garbage collection
 * at intervals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using DevExpress.XtraEditors;
using Sekretariat.Base.Enum.Archiwum;
using System.Drawing.Drawing2D;

namespace Sekretariat.Archiwum
{
    public class ArchiwumPFRM : MojaForma
    {
        /// <summary>
        /// Parent window; supplies the width used to size shelves, the logged-in operator, and the
        /// MDI parent for the child forms opened here.
        /// </summary>
        Main main;
        /// <summary>
        /// Loaded archive model. AddLayout replaces it with a freshly built instance, and every
        /// save and data change goes through it.
        /// </summary>
        Archiwum arch;
        /// <summary>
        /// Selection state written by v_MouseUp and v_MouseDoubleClick. The binder, its picture box
        /// and its shelf are set together, so a colour change on the binder also refreshes the
        /// right shelf. gr_MouseUp can set the shelf alone.
        /// </summary>
        Segregatory zaznaczonySegregator;
        PictureBox zaznaczonySegobraz;
        Polki zaznaczonaPolka;
        private ContextMenuStrip SegregatorycontextMenuStrip;
        private ToolStripMenuItem edycjaToolStripMenuItem;
        private XtraScrollableControl SzafaxtraScrollableControl;
        private ToolStripMenuItem przesuńWLewoToolStripMenuItem;
        private ToolStripMenuItem przesuńWPrawoToolStripMenuItem;
        private ContextMenuStrip PolkacontextMenuStrip;
        private ToolStripMenuItem PrzypiszSegregatorToolStripMenuItem;
        private ToolStripMenuItem przenieśSegregatorToolStripMenuItem;
        private ToolStripMenuItem kolorSegregatoraToolStripMenuItem;
        private ToolStripMenuItem CzerwonytoolStripMenuItem;
        private ToolStripMenuItem zielonyToolStripMenuItem;
        private ToolStripMenuItem zoltyToolStripMenuItem;
        private ToolStripMenuItem niebieskiToolStripMenuItem;
        private ToolStripMenuItem czarnyToolStripMenuItem;
        private ToolStripMenuItem dodajPółkęToolStripMenuItem;
        private ToolStripMenuItem edytujPółkęToolStripMenuItem;
        private ToolStripMenuItem usuńPółkęToolStripMenuItem;
        private ToolStripMenuItem usuńSegregatorToolStripMenuItem;
        private ContextMenuStrip SzafacontextMenuStrip;
        private ToolStripMenuItem dodajPółkęToolStripMenuItem1;
        private ToolStripMenuItem SeryjneUprawnieniaToolStripMenuItem;
        private ToolStripMenuItem seryjneUprawnieniaToolStripMenuItem1;
        private ToolStripMenuItem przesunWGóręToolStripMenuItem;
        private ToolStripMenuItem przesuńWDółToolStripMenuItem;
        private Timer timer;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because AddLayout fills SzafaxtraScrollableControl
        /// and Prawa hides menu items, and both are created there.
        /// </summary>
        public ArchiwumPFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            AddLayout();
            Prawa(main._login.Operator);
            timer.Start();
        }
        /// <summary>
        /// Hides the four shelf add, edit and delete items unless ObslugujeArchiwum is explicitly
        /// true; a null value is treated the same as false. Binder items and the serial permissions
        /// items are not touched here.
        /// </summary>
        private void Prawa(Operatorzy ope)
        {
            if (ope.ObslugujeArchiwum.HasValue)
            {
                if (!ope.ObslugujeArchiwum.Value)
                {
                    dodajPółkęToolStripMenuItem.Visible = false;
                    edytujPółkęToolStripMenuItem.Visible = false;
                    usuńPółkęToolStripMenuItem.Visible = false;
                    dodajPółkęToolStripMenuItem1.Visible = false;
                }
            }
            else
            {
                dodajPółkęToolStripMenuItem.Visible = false;
                edytujPółkęToolStripMenuItem.Visible = false;
                usuńPółkęToolStripMenuItem.Visible = false;
                dodajPółkęToolStripMenuItem1.Visible = false;
            }
        }
        /// <summary>
        /// Empties a container and disposes the controls this form created, which are the ones
        /// carrying a Tag. Controls without a Tag are only removed by Clear, not disposed.
        /// </summary>
        private void UsunKontrolki(Control rodzic)
        {
            // The tagged children are copied to a list before Clear, so they can still be disposed
            // after they leave the collection.
            List<Control> stare = rodzic.Controls.Cast<Control>().Where(c => c.Tag != null).ToList();
            rodzic.Controls.Clear();
            foreach (Control c in stare)
            {
                // A shelf group holds the binder controls, so its children are emptied and
                // disposed before the group itself.
                if (c is GroupControl)
                    UsunKontrolki(c);
                // Each label gets its own Font in Vlabel, so that font is taken before the label
                // is disposed and released afterwards.
                System.Drawing.Font f = c is VerticalLabel ? c.Font : null;
                c.Dispose();
                if (f != null)
                    f.Dispose();
            }
        }
        /// <summary>
        /// Rebuilds the whole cabinet. It reloads the archive for the current operator, then lays
        /// shelves out top to bottom 175 px apart, starting at y = 10, each 167 px tall; three
        /// shelves land at y = 10, 185 and 360. Binders sit 65 px apart from x = 5 (5, 70, 135,
        /// ...).
        /// </summary>
        public void AddLayout()
        {
            arch = new Archiwum(main._login.Operator);
            UsunKontrolki(SzafaxtraScrollableControl);
            int y = 10;
            foreach (Polki pz in arch.ListaPolek)
            {
                int xp = 5;
                // Default shelf width is the main window width minus 60. It grows to 65 px per
                // binder only when that exceeds the full window width. With a 1000 px window, 20
                // binders give 1300 px; 10 binders give 650 px, which is not above 1000, so the
                // width stays 940.
                int wp = main.Width - 60;
                if (pz.Segregatories.Count * 65 > main.Width)
                    wp = pz.Segregatories.Count * 65;
                GroupControl gr = PolkaGroup(pz, pz.Nazwa, wp, 167, 5, y);
                SzafaxtraScrollableControl.Controls.Add(gr);
                foreach (Segregatory segrP in arch.GetSegregatoryByPolka(pz))
                {
                    PictureBox p = SegregatorPEdit(segrP, xp, 10);
                    VerticalLabel v = Vlabel(p, xp, 10, segrP.Nazwa);
                    // The label is added before the picture, so it is in front in z-order and
                    // receives the clicks, the double-clicks and the binder context menu. Its
                    // transparent background lets the picture show through.
                    gr.Controls.Add(v);
                    gr.Controls.Add(p);
                    xp += 65;
                }
                y += 175;
            }
        }
        /// <summary>
        /// Saves the archive, then finds the group tagged with a shelf of the same Id and rebuilds
        /// only that group's binders. The match is by Id, so a different Polki instance for the
        /// same shelf still finds its group. Every tagged child of the scroll panel is assumed to
        /// be a GroupControl tagged with a Polki, since only PolkaGroup adds them.
        /// </summary>
        public void OdswiezLayout(Polki polka)
        {
            GC.Collect();
            arch.Save();
            foreach (Control control in SzafaxtraScrollableControl.Controls)
            {
                if (control.Tag != null)
                {
                    Polki pz = (Polki)control.Tag;
                    if (pz.Id == polka.Id)
                    {
                        GroupControl gr = (GroupControl)control;
                        UsunKontrolki(gr);
                        WczytajSegregatory(pz, gr);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the binders of an existing group with the same spacing and width rule as
        /// AddLayout. It also resizes the group, because the binder count may have changed since
        /// the group was created.
        /// </summary>
        private void WczytajSegregatory(Polki polka, GroupControl group)
        {
            int xp = 5;
            int wp = main.Width - 60;
            if (polka.Segregatories.Count * 65 > main.Width)
                wp = polka.Segregatories.Count * 65;
            foreach (Segregatory segrP in arch.GetSegregatoryByPolka(polka))
            {
                PictureBox p = SegregatorPEdit(segrP, xp, 10);
                VerticalLabel v = Vlabel(p, xp, 10, segrP.Nazwa);
                group.Controls.Add(v);
                group.Controls.Add(p);
                xp += 65;
            }
            group.Size = new System.Drawing.Size(wp, 167);
        }
        /// <summary>
        /// Tag holds the shelf, which OdswiezLayout uses to find the group and UsunKontrolki uses
        /// to decide what to dispose. MouseUp records the shelf so that shelf menu items act on it.
        /// </summary>
        private GroupControl PolkaGroup(Polki polka, string Nazwa, int Width, int Height, int x, int y)
        {
            GroupControl gr = new GroupControl();
            gr.Text = Nazwa;
            gr.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            gr.Size = new System.Drawing.Size(Width, Height);
            gr.Location = new System.Drawing.Point(x, y);
            gr.Tag = polka;
            gr.ContextMenuStrip = PolkacontextMenuStrip;
            gr.MouseUp += new MouseEventHandler(gr_MouseUp);
            return gr;
        }
        private void gr_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the group itself raises this event; clicks on a binder label go to v_MouseUp
            // instead, which sets the shelf from the binder.
            GroupControl gr = (GroupControl)sender;
            if (gr.Tag != null)
            {
                zaznaczonaPolka = (Polki)gr.Tag;
            }
        }
        /// <summary>
        /// Creates the 46×135 binder picture, tagged with its binder. The colour string chooses the
        /// image, and any unrecognised value falls back to the black image. The label built by
        /// Vlabel has the same size and position and covers it.
        /// </summary>
        private PictureBox SegregatorPEdit(Segregatory segregator, int x, int y)
        {
            PictureBox p = new PictureBox();
            p.Size = new System.Drawing.Size(46, 135);
            p.BackColor = System.Drawing.Color.Silver;
            p.Location = new System.Drawing.Point(x, y);
            p.Tag = segregator;
            p.SizeMode = PictureBoxSizeMode.StretchImage;
            switch (segregator.Kolor)
            {
                case "czarny": p.Image = Properties.Resources.Czarny; break;
                case "czerwony": p.Image = Properties.Resources.Czerwony; break;
                case "niebieski": p.Image = Properties.Resources.Niebieski; break;
                case "zielony": p.Image = Properties.Resources.Zielony; break;
                case "zolty": p.Image = Properties.Resources.Zolty; break;
                default: p.Image = Properties.Resources.Czarny; break;
            }
            return p;
        }
        /// <summary>
        /// Builds the name label drawn vertically over a binder. Names of up to 9 characters get a
        /// leading newline. Longer names are split after the 9th character; for example,
        /// "Korespondencja" becomes "Korespond", newline, "encja", with a 5 px vertical offset. Tag
        /// holds the picture box, so the handlers reach the binder through pic.Tag.
        /// </summary>
        private VerticalLabel Vlabel(PictureBox pic, int x, int y, string nazwa)
        {
            VerticalLabel v = new VerticalLabel();
            v.BackColor = System.Drawing.Color.Silver;
            if (nazwa.Length <= 9)
            {
                v.Text = Environment.NewLine + nazwa;
                v.PozycjaX = 15;
            }
            else
            {
                v.Text = nazwa.Substring(0,9) + Environment.NewLine + nazwa.Substring(9);
                v.PozycjaX = 15;
                v.PozycjaY = 5;
            }
            v.Location = new System.Drawing.Point(x, y);
            v.TextDrawMode = DrawMode.TopBottom;
            // A new Font per label; UsunKontrolki disposes it when the label is removed.
            v.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
            v.Tag = pic;
            v.Size = new System.Drawing.Size(46, 135);
            v.TransparentBackground = true;
            v.ContextMenuStrip = SegregatorycontextMenuStrip;
            v.MouseUp += new MouseEventHandler(v_MouseUp);
            v.MouseDoubleClick += new MouseEventHandler(v_MouseDoubleClick);
            return v;
        }
        /// <summary>
        /// Same selection update as v_MouseUp, followed by opening the binder's edit form as an MDI
        /// child of the main window. Errors are shown in a dialog rather than propagated.
        /// </summary>
        private void v_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                VerticalLabel v = (VerticalLabel)sender;
                if (v.Tag != null)
                {
                    PictureBox pic = (PictureBox)v.Tag;
                    if (pic != null)
                    {
                        if (zaznaczonySegobraz != null)
                            OdznaczonyObraz(zaznaczonySegobraz);
                        ZaznaczonyObraz(pic);
                        Segregatory s = (Segregatory)pic.Tag;
                        zaznaczonySegregator = s;
                        // The shelf is taken from the binder itself, so the shelf menu actions and
                        // the refresh after a colour change or delete target the binder's own
                        // shelf.
                        zaznaczonaPolka = s.Polki;
                        zaznaczonySegobraz = pic;
                        if (s != null)
                        {
                            SegregatorFRM sf = new SegregatorFRM(main, s, this);
                            sf.MdiParent = main;
                            sf.Show();
                        }
                        SzafaxtraScrollableControl.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Moves the highlight from the previously selected picture to this one and records the
        /// binder, its shelf and its picture. The binder context-menu handlers act on these fields.
        /// </summary>
        private void v_MouseUp(object sender, MouseEventArgs e)
        {
            VerticalLabel v = (VerticalLabel)sender;
            if (v.Tag != null)
            {
                PictureBox pic = (PictureBox)v.Tag;
                if (pic != null)
                {
                    // The old picture is reverted first; otherwise two binders would show the
                    // selected image at once.
                    if (zaznaczonySegobraz != null)
                        OdznaczonyObraz(zaznaczonySegobraz);
                    ZaznaczonyObraz(pic);
                    Segregatory s = (Segregatory)pic.Tag;
                    zaznaczonySegregator = s;
                    zaznaczonaPolka = s.Polki;
                    zaznaczonySegobraz = pic;
                    SzafaxtraScrollableControl.Refresh();
                }
            }
        }
        /// <summary>
        /// Swaps in the "C" variant of the binder's colour image to mark it as selected. Unknown
        /// colours fall back to black, as in SegregatorPEdit.
        /// </summary>
        private void ZaznaczonyObraz(PictureBox pic)
        {
            if (pic.Tag != null)
            {
                Segregatory s = (Segregatory)pic.Tag;
                switch (s.Kolor)
                {
                    case "czarny": pic.Image = Properties.Resources.CzarnyC; break;
                    case "czerwony": pic.Image = Properties.Resources.CzerwonyC; break;
                    case "niebieski": pic.Image = Properties.Resources.NiebieskiC; break;
                    case "zielony": pic.Image = Properties.Resources.ZielonyC; break;
                    case "zolty": pic.Image = Properties.Resources.ZoltyC; break;
                    default: pic.Image = Properties.Resources.CzarnyC; break;
                }
            }
        }
        /// <summary>
        /// Restores the normal colour image; the mapping must match SegregatorPEdit so deselection
        /// returns the same picture.
        /// </summary>
        private void OdznaczonyObraz(PictureBox pic)
        {
            if (pic.Tag != null)
            {
                Segregatory s = (Segregatory)pic.Tag;
                switch (s.Kolor)
                {
                    case "czarny": pic.Image = Properties.Resources.Czarny; break;
                    case "czerwony": pic.Image = Properties.Resources.Czerwony; break;
                    case "niebieski": pic.Image = Properties.Resources.Niebieski; break;
                    case "zielony": pic.Image = Properties.Resources.Zielony; break;
                    case "zolty": pic.Image = Properties.Resources.Zolty; break;
                    default: pic.Image = Properties.Resources.Czarny; break;
                }
            }
        }
        /// <summary>
        /// Moves a binder one place left by working on a copy of its shelf sorted by Polozenie. The
        /// binder's position drops by 1 and its left neighbour's rises by 1; positions 1, 2, 3 with
        /// the binder at 2 become binder 1 and neighbour 2. The first binder (i = 0) is never
        /// moved. It saves, then OdswiezLayout saves again and redraws the shelf.
        /// </summary>
        private void PrzesunWLewo(Segregatory segr)
        {
            Polki p = segr.Polki;
            List<Segregatory> listaSegregatory = new List<Segregatory>(p.Segregatories.OrderBy(o => o.Polozenie).ToList());
            if (p != null)
            {
                if(listaSegregatory.Count > 1)
                {
                    for(int i = 0; i < listaSegregatory.Count; i++)
                    {
                        if (i != 0)
                        {
                            if(listaSegregatory[i] == segr)
                            {
                                listaSegregatory[i].Polozenie = listaSegregatory[i].Polozenie - 1;
                                listaSegregatory[i - 1].Polozenie = listaSegregatory[i - 1].Polozenie + 1;
                            }
                        }
                    }
                }
            }
            arch.Save();
            OdswiezLayout(p);
        }
        /// <summary>
        /// Mirror of PrzesunWLewo: the binder's position rises by 1 and its right neighbour's drops
        /// by 1. The last binder in sorted order is skipped, so a binder already at the right end
        /// stays put.
        /// </summary>
        private void PrzesunWPrawo(Segregatory segr)
        {
            Polki p = segr.Polki;
            List<Segregatory> listaSegregatory = new List<Segregatory>(p.Segregatories.OrderBy(o => o.Polozenie).ToList());
            if (p != null)
            {
                if (listaSegregatory.Count > 1)
                {
                    for (int i = 0; i < listaSegregatory.Count; i++)
                    {
                        if (i != listaSegregatory.Count - 1)
                        {
                            if (listaSegregatory[i] == segr)
                            {
                                listaSegregatory[i].Polozenie = listaSegregatory[i].Polozenie + 1;
                                listaSegregatory[i + 1].Polozenie = listaSegregatory[i + 1].Polozenie - 1;
                            }
                        }
                    }
                }
            }
            arch.Save();
            OdswiezLayout(p);
        }
        /// <summary>
        /// Swaps a shelf with the next one in ListaPolek order; the list is used as stored and is
        /// not sorted here. A null Polozenie is replaced outright: the moved shelf gets 1 and its
        /// neighbour gets 2. The last shelf is never moved. The layout is then rebuilt from a
        /// reloaded archive.
        /// </summary>
        private void PrzesunWDol(Polki Polka)
        {
            for (int i = 0; i < arch.ListaPolek.Count; i++)
            {
                if (i != arch.ListaPolek.Count - 1 && arch.ListaPolek[i].Id == Polka.Id)
                {
                    if (arch.ListaPolek[i].Polozenie != null)
                        arch.ListaPolek[i].Polozenie = arch.ListaPolek[i].Polozenie + 1;
                    else
                        arch.ListaPolek[i].Polozenie = 1;

                    if (arch.ListaPolek[i + 1].Polozenie != null)
                        arch.ListaPolek[i + 1].Polozenie = arch.ListaPolek[i + 1].Polozenie - 1;
                    else
                        arch.ListaPolek[i + 1].Polozenie = 2;
                }
            }
            arch.Save();
            AddLayout();
        }
        /// <summary>
        /// Mirror of PrzesunWDol against the previous shelf. The first shelf (i = 0) is never
        /// moved. A null Polozenie makes the moved shelf 1 and the previous one 2.
        /// </summary>
        private void PrzesunWGore(Polki Polka)
        {
            for (int i = 0; i < arch.ListaPolek.Count; i++)
            {
                if (i != 0)
                {
                    if (arch.ListaPolek[i].Id == Polka.Id)
                    {
                        if (arch.ListaPolek[i].Polozenie != null)
                            arch.ListaPolek[i].Polozenie = arch.ListaPolek[i].Polozenie - 1;
                        else
                            arch.ListaPolek[i].Polozenie = 1;

                        if (arch.ListaPolek[i - 1].Polozenie != null)
                            arch.ListaPolek[i - 1].Polozenie = arch.ListaPolek[i - 1].Polozenie + 1;
                        else
                            arch.ListaPolek[i - 1].Polozenie = 2;
                    }
                }
            }
            arch.Save();
            AddLayout();
        }
        /// <summary>
        /// Saves pending changes when the form closes; a failed save is shown in a dialog and does
        /// not cancel closing.
        /// </summary>
        private void ArchiwumFRM_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                arch.Save();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void przesuńWLewoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrzesunWLewo(zaznaczonySegregator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void SzafaxtraScrollableControl_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the edit form for the binder last selected by a mouse event; nothing happens if
        /// none has been selected yet.
        /// </summary>
        private void edycjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonySegregator != null)
                {
                    try
                    {
                        SegregatorFRM sf = new SegregatorFRM(main, zaznaczonySegregator, this);
                        sf.MdiParent = main;
                        sf.Show();
                    }
                    catch (Exception ex)
                    {
                        ShowDialogInfo(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void przesuńWPrawoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrzesunWPrawo(zaznaczonySegregator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Adds a binder to the last selected shelf through the archive, then saves and redraws
        /// only that shelf.
        /// </summary>
        private void PrzypiszSegregatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonaPolka != null)
                {
                    arch.PrzypiszSegregator(zaznaczonaPolka);
                    OdswiezLayout(zaznaczonaPolka);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Rebuilds the "move to shelf" submenu each time the binder menu opens, so it reflects
        /// shelves added or removed since. It adds one item per shelf, including the binder's
        /// current shelf. With one shelf or none, the submenu is hidden.
        /// </summary>
        private void SegregatorycontextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (arch.ListaPolek.Count > 1)
                {
                    przenieśSegregatorToolStripMenuItem.DropDownItems.Clear();
                    przenieśSegregatorToolStripMenuItem.Visible = true;
                    foreach (Polki p in arch.ListaPolek)
                    {
                        ToolStripMenuItem t = new ToolStripMenuItem(p.Nazwa);
                        t.Tag = p;
                        t.Image = Properties.Resources.polka;
                        t.Click += new EventHandler(i_Click);
                        przenieśSegregatorToolStripMenuItem.DropDownItems.Add(t);
                    }
                }
                else
                    przenieśSegregatorToolStripMenuItem.Visible = false;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Handler for the shelf items built in SegregatorycontextMenuStrip_Opening; Tag holds the
        /// target shelf.
        /// </summary>
        private void i_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem t = (ToolStripMenuItem)sender;
                if (t.Tag != null)
                {
                    Polki p = (Polki)t.Tag;
                    if (p != null)
                    {
                        // This is a reference comparison. Picking the binder's current shelf does
                        // nothing. Otherwise two shelves change, so the whole layout is rebuilt
                        // rather than one shelf.
                        if (zaznaczonySegregator.Polki != p)
                        {
                            arch.PrzeniesSegregator(p, zaznaczonySegregator);
                            AddLayout();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Each colour handler recolours the selected binder through the archive, then saves and
        /// redraws the selected shelf. This picks up the new image because SegregatorPEdit reads
        /// Kolor again.
        /// </summary>
        private void CzerwonytoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                arch.ZmianaKoloru(zaznaczonySegregator, KolorSegregatora.czerwony);
                OdswiezLayout(zaznaczonaPolka);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void zielonyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                arch.ZmianaKoloru(zaznaczonySegregator, KolorSegregatora.zielony);
                OdswiezLayout(zaznaczonaPolka);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void zoltyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                arch.ZmianaKoloru(zaznaczonySegregator, KolorSegregatora.zolty);
                OdswiezLayout(zaznaczonaPolka);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void niebieskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                arch.ZmianaKoloru(zaznaczonySegregator, KolorSegregatora.niebieski);
                OdswiezLayout(zaznaczonaPolka);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void czarnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                arch.ZmianaKoloru(zaznaczonySegregator, KolorSegregatora.czarny);
                OdswiezLayout(zaznaczonaPolka);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opening PolkaFRM with a null shelf is the add-shelf case; this form is passed in as
        /// well. The shelf menu and the cabinet menu each have an add item, and both do the same
        /// thing.
        /// </summary>
        private void dodajPółkęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PolkaFRM p = new PolkaFRM(main, null, this);
                p.MdiParent = main;
                p.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opens PolkaFRM with the selected shelf for editing; nothing happens without a selection.
        /// </summary>
        private void edytujPółkęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonaPolka != null)
                {
                    PolkaFRM p = new PolkaFRM(main, zaznaczonaPolka, this);
                    p.MdiParent = main;
                    p.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Deletion needs confirmation, and the whole layout is rebuilt because the shelves below
        /// move up. Errors from the delete itself are caught by the inner try.
        /// </summary>
        private void usuńPółkęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonaPolka != null)
                {
                    DialogResult d = MsgYesNo("Czy na pewno usunąć półkę " + zaznaczonaPolka.Nazwa + " ?");
                    if (d == DialogResult.Yes)
                    {
                        try
                        {
                            arch.UsunPolke(zaznaczonaPolka);
                            AddLayout();
                        }
                        catch (Exception ex)
                        {
                            ShowDialogInfo(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The confirmation text warns that data stored in the binder is removed permanently. After
        /// deletion only the selected shelf is redrawn.
        /// </summary>
        private void usuńSegregatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonySegregator != null)
                {
                    DialogResult d = MsgYesNo("Czy na pewno usunąć segregator " + zaznaczonySegregator.Nazwa + " ?" + Environment.NewLine + "Akceptacja spowoduje nieodwracalne usunięcie danych zapisanych w segregatorze!");
                    if (d == DialogResult.Yes)
                    {
                        arch.UsunSegregator(zaznaczonySegregator);
                        OdswiezLayout(zaznaczonaPolka);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void dodajPółkęToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                PolkaFRM p = new PolkaFRM(main, null, this);
                p.MdiParent = main;
                p.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opens the serial permissions dialog modally.
        /// </summary>
        private void SeryjneUprawnieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SeryjneUprawnieniaFRM sup = new SeryjneUprawnieniaFRM(main);
                sup.ShowDialog();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Shows the serial permissions item only for operators whose ObslugujeArchiwum is true.
        /// When it is null, neither branch runs and the item keeps its current visibility, which
        /// starts out visible.
        /// </summary>
        private void SzafacontextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (main._login.Operator.ObslugujeArchiwum.HasValue)
                if (main._login.Operator.ObslugujeArchiwum.Value)
                {
                    SeryjneUprawnieniaToolStripMenuItem.Visible = true;
                }
                else
                    SeryjneUprawnieniaToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Same rule as SzafacontextMenuStrip_Opening, applied to the shelf menu's copy of the
        /// serial permissions item.
        /// </summary>
        private void PolkacontextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (main._login.Operator.ObslugujeArchiwum.HasValue)
                if (main._login.Operator.ObslugujeArchiwum.Value)
                {
                    seryjneUprawnieniaToolStripMenuItem1.Visible = true;
                }
                else
                    seryjneUprawnieniaToolStripMenuItem1.Visible = false;
        }

        /// <summary>
        /// Unlike the cabinet-menu version, this handler has no try/catch, so an exception here is
        /// not shown through ShowDialogInfo.
        /// </summary>
        private void seryjneUprawnieniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SeryjneUprawnieniaFRM sup = new SeryjneUprawnieniaFRM(main);
            sup.ShowDialog();
        }

        /// <summary>
        /// PrzesunWGore already saves and calls AddLayout; this call rebuilds the layout once more
        /// from a newly loaded archive.
        /// </summary>
        private void przesunWGóręToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonaPolka != null)
                {
                    PrzesunWGore(zaznaczonaPolka);
                    AddLayout();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void przesuńWDółToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (zaznaczonaPolka != null)
                {
                    PrzesunWDol(zaznaczonaPolka);
                    AddLayout();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Forces a full garbage collection on every tick. The interval set in InitializeComponent
        /// is 150000 ms, one tick every 2.5 minutes, starting from the constructor.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            GC.Collect();
        }

        /// <summary>
        /// The components container owns the three context menus and the timer, so disposing it
        /// releases them. Dynamically created shelf and binder controls are released through the
        /// form's control tree and UsunKontrolki.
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
        /// Builds the three context menus, the scroll panel and the timer, and wires their
        /// handlers. Binder labels and shelf groups get SegregatorycontextMenuStrip and
        /// PolkacontextMenuStrip later, at creation time. The panel gets SzafacontextMenuStrip
        /// here. The "move to shelf" item starts hidden and is shown by its menu's Opening handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchiwumPFRM));
            this.SegregatorycontextMenuStrip = new ContextMenuStrip(this.components);
            this.edycjaToolStripMenuItem = new ToolStripMenuItem();
            this.przesuńWLewoToolStripMenuItem = new ToolStripMenuItem();
            this.przesuńWPrawoToolStripMenuItem = new ToolStripMenuItem();
            this.przenieśSegregatorToolStripMenuItem = new ToolStripMenuItem();
            this.kolorSegregatoraToolStripMenuItem = new ToolStripMenuItem();
            this.CzerwonytoolStripMenuItem = new ToolStripMenuItem();
            this.zielonyToolStripMenuItem = new ToolStripMenuItem();
            this.zoltyToolStripMenuItem = new ToolStripMenuItem();
            this.niebieskiToolStripMenuItem = new ToolStripMenuItem();
            this.czarnyToolStripMenuItem = new ToolStripMenuItem();
            this.usuńSegregatorToolStripMenuItem = new ToolStripMenuItem();
            this.SzafaxtraScrollableControl = new XtraScrollableControl();
            this.SzafacontextMenuStrip = new ContextMenuStrip(this.components);
            this.dodajPółkęToolStripMenuItem1 = new ToolStripMenuItem();
            this.SeryjneUprawnieniaToolStripMenuItem = new ToolStripMenuItem();
            this.PolkacontextMenuStrip = new ContextMenuStrip(this.components);
            this.PrzypiszSegregatorToolStripMenuItem = new ToolStripMenuItem();
            this.dodajPółkęToolStripMenuItem = new ToolStripMenuItem();
            this.edytujPółkęToolStripMenuItem = new ToolStripMenuItem();
            this.usuńPółkęToolStripMenuItem = new ToolStripMenuItem();
            this.seryjneUprawnieniaToolStripMenuItem1 = new ToolStripMenuItem();
            this.przesunWGóręToolStripMenuItem = new ToolStripMenuItem();
            this.przesuńWDółToolStripMenuItem = new ToolStripMenuItem();
            this.timer = new Timer(this.components);
            this.SegregatorycontextMenuStrip.SuspendLayout();
            this.SzafacontextMenuStrip.SuspendLayout();
            this.PolkacontextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SegregatorycontextMenuStrip
            // 
            this.SegregatorycontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.edycjaToolStripMenuItem,
            this.przesuńWLewoToolStripMenuItem,
            this.przesuńWPrawoToolStripMenuItem,
            this.przenieśSegregatorToolStripMenuItem,
            this.kolorSegregatoraToolStripMenuItem,
            this.usuńSegregatorToolStripMenuItem});
            this.SegregatorycontextMenuStrip.Name = "SegregatorycontextMenuStrip";
            this.SegregatorycontextMenuStrip.Size = new System.Drawing.Size(168, 136);
            this.SegregatorycontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.SegregatorycontextMenuStrip_Opening);
            // 
            // edycjaToolStripMenuItem
            // 
            this.edycjaToolStripMenuItem.Image = Properties.Resources.Podgląd;
            this.edycjaToolStripMenuItem.Name = "edycjaToolStripMenuItem";
            this.edycjaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.edycjaToolStripMenuItem.Text = "Edycja";
            this.edycjaToolStripMenuItem.Click += new EventHandler(this.edycjaToolStripMenuItem_Click);
            // 
            // przesuńWLewoToolStripMenuItem
            // 
            this.przesuńWLewoToolStripMenuItem.Image = Properties.Resources.Left;
            this.przesuńWLewoToolStripMenuItem.Name = "przesuńWLewoToolStripMenuItem";
            this.przesuńWLewoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.przesuńWLewoToolStripMenuItem.Text = "Przesuń w lewo";
            this.przesuńWLewoToolStripMenuItem.Click += new EventHandler(this.przesuńWLewoToolStripMenuItem_Click);
            // 
            // przesuńWPrawoToolStripMenuItem
            // 
            this.przesuńWPrawoToolStripMenuItem.Image = Properties.Resources.Right;
            this.przesuńWPrawoToolStripMenuItem.Name = "przesuńWPrawoToolStripMenuItem";
            this.przesuńWPrawoToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.przesuńWPrawoToolStripMenuItem.Text = "Przesuń w prawo";
            this.przesuńWPrawoToolStripMenuItem.Click += new EventHandler(this.przesuńWPrawoToolStripMenuItem_Click);
            // 
            // przenieśSegregatorToolStripMenuItem
            // 
            this.przenieśSegregatorToolStripMenuItem.Image = Properties.Resources.PrzeniesnaPolke;
            this.przenieśSegregatorToolStripMenuItem.Name = "przenieśSegregatorToolStripMenuItem";
            this.przenieśSegregatorToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.przenieśSegregatorToolStripMenuItem.Text = "Przenieś na półkę";
            this.przenieśSegregatorToolStripMenuItem.Visible = false;
            // 
            // kolorSegregatoraToolStripMenuItem
            // 
            this.kolorSegregatoraToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.CzerwonytoolStripMenuItem,
            this.zielonyToolStripMenuItem,
            this.zoltyToolStripMenuItem,
            this.niebieskiToolStripMenuItem,
            this.czarnyToolStripMenuItem});
            this.kolorSegregatoraToolStripMenuItem.Image = Properties.Resources.colorize;
            this.kolorSegregatoraToolStripMenuItem.Name = "kolorSegregatoraToolStripMenuItem";
            this.kolorSegregatoraToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.kolorSegregatoraToolStripMenuItem.Text = "Kolor segregatora";
            // 
            // CzerwonytoolStripMenuItem
            // 
            this.CzerwonytoolStripMenuItem.Image = Properties.Resources.PCzerwony;
            this.CzerwonytoolStripMenuItem.Name = "CzerwonytoolStripMenuItem";
            this.CzerwonytoolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.CzerwonytoolStripMenuItem.Text = "Czerwony";
            this.CzerwonytoolStripMenuItem.Click += new EventHandler(this.CzerwonytoolStripMenuItem_Click);
            // 
            // zielonyToolStripMenuItem
            // 
            this.zielonyToolStripMenuItem.Image = Properties.Resources.PZielony;
            this.zielonyToolStripMenuItem.Name = "zielonyToolStripMenuItem";
            this.zielonyToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.zielonyToolStripMenuItem.Text = "Zielony";
            this.zielonyToolStripMenuItem.Click += new EventHandler(this.zielonyToolStripMenuItem_Click);
            // 
            // zoltyToolStripMenuItem
            // 
            this.zoltyToolStripMenuItem.Image = Properties.Resources.PZolty;
            this.zoltyToolStripMenuItem.Name = "zoltyToolStripMenuItem";
            this.zoltyToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.zoltyToolStripMenuItem.Text = "Żółty";
            this.zoltyToolStripMenuItem.Click += new EventHandler(this.zoltyToolStripMenuItem_Click);
            // 
            // niebieskiToolStripMenuItem
            // 
            this.niebieskiToolStripMenuItem.Image = Properties.Resources.PNiebieski;
            this.niebieskiToolStripMenuItem.Name = "niebieskiToolStripMenuItem";
            this.niebieskiToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.niebieskiToolStripMenuItem.Text = "Niebieski";
            this.niebieskiToolStripMenuItem.Click += new EventHandler(this.niebieskiToolStripMenuItem_Click);
            // 
            // czarnyToolStripMenuItem
            // 
            this.czarnyToolStripMenuItem.Image = Properties.Resources.PCzarny;
            this.czarnyToolStripMenuItem.Name = "czarnyToolStripMenuItem";
            this.czarnyToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.czarnyToolStripMenuItem.Text = "Czarny";
            this.czarnyToolStripMenuItem.Click += new EventHandler(this.czarnyToolStripMenuItem_Click);
            // 
            // usuńSegregatorToolStripMenuItem
            // 
            this.usuńSegregatorToolStripMenuItem.Image = Properties.Resources.Usun;
            this.usuńSegregatorToolStripMenuItem.Name = "usuńSegregatorToolStripMenuItem";
            this.usuńSegregatorToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.usuńSegregatorToolStripMenuItem.Text = "Usuń segregator";
            this.usuńSegregatorToolStripMenuItem.Click += new EventHandler(this.usuńSegregatorToolStripMenuItem_Click);
            // 
            // SzafaxtraScrollableControl
            // 
            this.SzafaxtraScrollableControl.ContextMenuStrip = this.SzafacontextMenuStrip;
            this.SzafaxtraScrollableControl.Dock = DockStyle.Fill;
            this.SzafaxtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.SzafaxtraScrollableControl.Name = "SzafaxtraScrollableControl";
            this.SzafaxtraScrollableControl.Size = new System.Drawing.Size(724, 313);
            this.SzafaxtraScrollableControl.TabIndex = 1;
            this.SzafaxtraScrollableControl.Click += new EventHandler(this.SzafaxtraScrollableControl_Click);
            // 
            // SzafacontextMenuStrip
            // 
            this.SzafacontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.dodajPółkęToolStripMenuItem1,
            this.SeryjneUprawnieniaToolStripMenuItem});
            this.SzafacontextMenuStrip.Name = "SzafacontextMenuStrip";
            this.SzafacontextMenuStrip.Size = new System.Drawing.Size(181, 48);
            this.SzafacontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.SzafacontextMenuStrip_Opening);
            // 
            // dodajPółkęToolStripMenuItem1
            // 
            this.dodajPółkęToolStripMenuItem1.Image = Properties.Resources.Dodaj;
            this.dodajPółkęToolStripMenuItem1.Name = "dodajPółkęToolStripMenuItem1";
            this.dodajPółkęToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.dodajPółkęToolStripMenuItem1.Text = "Dodaj półkę";
            this.dodajPółkęToolStripMenuItem1.Click += new EventHandler(this.dodajPółkęToolStripMenuItem1_Click);
            // 
            // SeryjneUprawnieniaToolStripMenuItem
            // 
            this.SeryjneUprawnieniaToolStripMenuItem.Image = Properties.Resources.Filtr;
            this.SeryjneUprawnieniaToolStripMenuItem.Name = "SeryjneUprawnieniaToolStripMenuItem";
            this.SeryjneUprawnieniaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.SeryjneUprawnieniaToolStripMenuItem.Text = "Seryjne uprawnienia";
            this.SeryjneUprawnieniaToolStripMenuItem.Click += new EventHandler(this.SeryjneUprawnieniaToolStripMenuItem_Click);
            // 
            // PolkacontextMenuStrip
            // 
            this.PolkacontextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.PrzypiszSegregatorToolStripMenuItem,
            this.dodajPółkęToolStripMenuItem,
            this.edytujPółkęToolStripMenuItem,
            this.usuńPółkęToolStripMenuItem,
            this.seryjneUprawnieniaToolStripMenuItem1,
            this.przesunWGóręToolStripMenuItem,
            this.przesuńWDółToolStripMenuItem});
            this.PolkacontextMenuStrip.Name = "PolkacontextMenuStrip";
            this.PolkacontextMenuStrip.Size = new System.Drawing.Size(181, 158);
            this.PolkacontextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.PolkacontextMenuStrip_Opening);
            // 
            // PrzypiszSegregatorToolStripMenuItem
            // 
            this.PrzypiszSegregatorToolStripMenuItem.Image = Properties.Resources.Przypisz;
            this.PrzypiszSegregatorToolStripMenuItem.Name = "PrzypiszSegregatorToolStripMenuItem";
            this.PrzypiszSegregatorToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.PrzypiszSegregatorToolStripMenuItem.Text = "Przypisz segregator";
            this.PrzypiszSegregatorToolStripMenuItem.Click += new EventHandler(this.PrzypiszSegregatorToolStripMenuItem_Click);
            // 
            // dodajPółkęToolStripMenuItem
            // 
            this.dodajPółkęToolStripMenuItem.Image = Properties.Resources.Dodaj;
            this.dodajPółkęToolStripMenuItem.Name = "dodajPółkęToolStripMenuItem";
            this.dodajPółkęToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dodajPółkęToolStripMenuItem.Text = "Dodaj półkę";
            this.dodajPółkęToolStripMenuItem.Click += new EventHandler(this.dodajPółkęToolStripMenuItem_Click);
            // 
            // edytujPółkęToolStripMenuItem
            // 
            this.edytujPółkęToolStripMenuItem.Image = Properties.Resources.Podgląd;
            this.edytujPółkęToolStripMenuItem.Name = "edytujPółkęToolStripMenuItem";
            this.edytujPółkęToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.edytujPółkęToolStripMenuItem.Text = "Edytuj półkę";
            this.edytujPółkęToolStripMenuItem.Click += new EventHandler(this.edytujPółkęToolStripMenuItem_Click);
            // 
            // usuńPółkęToolStripMenuItem
            // 
            this.usuńPółkęToolStripMenuItem.Image = Properties.Resources.Usun;
            this.usuńPółkęToolStripMenuItem.Name = "usuńPółkęToolStripMenuItem";
            this.usuńPółkęToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.usuńPółkęToolStripMenuItem.Text = "Usuń półkę";
            this.usuńPółkęToolStripMenuItem.Click += new EventHandler(this.usuńPółkęToolStripMenuItem_Click);
            // 
            // seryjneUprawnieniaToolStripMenuItem1
            // 
            this.seryjneUprawnieniaToolStripMenuItem1.Image = Properties.Resources.Filtr;
            this.seryjneUprawnieniaToolStripMenuItem1.Name = "seryjneUprawnieniaToolStripMenuItem1";
            this.seryjneUprawnieniaToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.seryjneUprawnieniaToolStripMenuItem1.Text = "Seryjne uprawnienia";
            this.seryjneUprawnieniaToolStripMenuItem1.Click += new EventHandler(this.seryjneUprawnieniaToolStripMenuItem1_Click);
            // 
            // przesunWGóręToolStripMenuItem
            // 
            this.przesunWGóręToolStripMenuItem.Image = Properties.Resources.Up16;
            this.przesunWGóręToolStripMenuItem.Name = "przesunWGóręToolStripMenuItem";
            this.przesunWGóręToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.przesunWGóręToolStripMenuItem.Text = "Przesuń w górę";
            this.przesunWGóręToolStripMenuItem.Click += new EventHandler(this.przesunWGóręToolStripMenuItem_Click);
            // 
            // przesuńWDółToolStripMenuItem
            // 
            this.przesuńWDółToolStripMenuItem.Image = Properties.Resources.Down16;
            this.przesuńWDółToolStripMenuItem.Name = "przesuńWDółToolStripMenuItem";
            this.przesuńWDółToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.przesuńWDółToolStripMenuItem.Text = "Przesuń w dół";
            this.przesuńWDółToolStripMenuItem.Click += new EventHandler(this.przesuńWDółToolStripMenuItem_Click);
            // 
            // timer
            // 
            this.timer.Interval = 150000;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // ArchiwumPFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 313);
            this.Controls.Add(this.SzafaxtraScrollableControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ArchiwumPFRM.IconOptions.Icon")));
            this.Name = "ArchiwumPFRM";
            this.Text = "Archiwum";
            this.FormClosing += new FormClosingEventHandler(this.ArchiwumFRM_FormClosing);
            this.SegregatorycontextMenuStrip.ResumeLayout(false);
            this.SzafacontextMenuStrip.ResumeLayout(false);
            this.PolkacontextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
