/*
 * Edits one mailing header through a context owned by the form. Recipients are kept twice: as
 * MailKontrahenci rows on the header, which hold only a contractor Id, and as the kontrahenci list
 * of Kontrahenci entities that the grid shows. Every add and remove changes both so that they stay
 * matched. Attachments are read from disk whole into MailZalaczniki rows. Adding recipients opens
 * ListaKontrahentowFRM as an MDI child of main and passes it this form; the public AddKontrahent
 * takes chosen contractors. Nothing reaches the database until Zapisz submits the context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Mailling
{
    /// <summary>
    /// A new or edited mailing: its subject, HTML body, recipients (MailKontrahenci) and attachments
    /// (MailZalaczniki). Saving reloads the mailing list that opened it.
    /// </summary>
    public class MaillingFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// May be null; Zapisz then skips the reload.
        /// </summary>
        private ListaMaillingFRM lista;
        private BazaDataContext dc = new BazaDataContext();
        private MailNaglowek naglowek;
        /// <summary>
        /// The grid's actual data source, kept in step with naglowek.MailKontrahencis.
        /// </summary>
        private List<Kontrahenci> kontrahenci;

        public MaillingFRM(Main main, ListaMaillingFRM lista) : this(main, lista, null)
        {
        }

        public MaillingFRM(Main main, ListaMaillingFRM lista, MailNaglowek mailling)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            if (mailling == null)
            {
                // The creation date is set only here; an edited mailing keeps the stored one.
                naglowek = new MailNaglowek { DataUtworzenia = DateTime.Now, Wyslano = false };
                dc.MailNagloweks.InsertOnSubmit(naglowek);
            }
            else
                naglowek = dc.MailNagloweks.Where(w => w.Id == mailling.Id).First();

            TemattextEdit.Text = naglowek.Temat;
            TrescrichEditControl.HtmlText = naglowek.DefinicjaHTML;
            // Runs one lookup per recipient. A recipient whose contractor row no longer exists
            // gives null and is filtered out. Example: three recipients with one contractor
            // deleted show as two rows, while all three MailKontrahenci rows stay on the header.
            kontrahenci = naglowek.MailKontrahencis.Select(s => dc.Kontrahencis.Where(w => w.Id == s.Kontrahent).FirstOrDefault()).Where(w => w != null).ToList();
            KontrahencigridControl.DataSource = kontrahenci;
            // This is a snapshot that does not follow later changes to the set, so the attachment
            // handler rebinds after every change.
            ZalacznikigridControl.DataSource = naglowek.MailZalacznikis.ToList();
        }

        /// <summary>Adds the contractors chosen in the contractor list; ones already listed are skipped.</summary>
        public void AddKontrahent(List<Kontrahenci> wybrani)
        {
            // The filter is evaluated lazily against the growing list, so a contractor listed
            // twice in wybrani is also added only once.
            foreach (Kontrahenci kontrahent in wybrani.Where(w => !kontrahenci.Any(a => a.Id == w.Id)))
            {
                kontrahenci.Add(kontrahent);
                naglowek.MailKontrahencis.Add(new MailKontrahenci { Kontrahent = kontrahent.Id });
            }
            KontrahencigridControl.RefreshDataSource();
        }

        private void KontrahencibuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The switch matches the button Captions set in Przyciski, so these strings must match
            // those exactly.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // The list opens non-modally, so this form stays open and editable while
                    // contractors are chosen.
                    Słowniki.ListaKontrahentowFRM frm = new Słowniki.ListaKontrahentowFRM(main, this);
                    frm.MdiParent = main;
                    frm.Show();
                    break;
                case "Usuń":
                    if (KontrahencigridView.GetFocusedRow() is Kontrahenci kontrahent)
                    {
                        // Finds the header row by contractor Id. Because both lists change
                        // together, a row shown in the grid has a matching row.
                        MailKontrahenci odbiorca = naglowek.MailKontrahencis.First(w => w.Kontrahent == kontrahent.Id);
                        naglowek.MailKontrahencis.Remove(odbiorca);
                        // A row already in the database (Id not 0) is also marked for deletion; a
                        // row added in this session only leaves the set.
                        if (odbiorca.Id != 0) dc.MailKontrahencis.DeleteOnSubmit(odbiorca);
                        kontrahenci.Remove(kontrahent);
                        KontrahencigridControl.RefreshDataSource();
                    }
                    break;
            }
        }

        private void ZalacznikibuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true })
                    {
                        // Cancelling returns before the rebind at the end, since nothing changed.
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                        foreach (string plik in dialog.FileNames)
                            naglowek.MailZalacznikis.Add(new MailZalaczniki { Nazwa = Path.GetFileName(plik), Zalacznik = File.ReadAllBytes(plik) });
                    }
                    break;
                case "Usuń":
                    if (ZalacznikigridView.GetFocusedRow() is MailZalaczniki zalacznik)
                    {
                        naglowek.MailZalacznikis.Remove(zalacznik);
                        if (zalacznik.Id != 0) dc.MailZalacznikis.DeleteOnSubmit(zalacznik);
                    }
                    break;
            }
            ZalacznikigridControl.DataSource = naglowek.MailZalacznikis.ToList();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                naglowek.Temat = TemattextEdit.Text;
                naglowek.DefinicjaHTML = TrescrichEditControl.HtmlText;
                // One SubmitChanges writes the header, recipients, attachments and deletions
                // together. On failure the form stays open with its edits.
                dc.SubmitChanges();
                lista?.WczytajDane();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private LabelControl TematlabelControl;
        private TextEdit TemattextEdit;
        private RichEditControl TrescrichEditControl;
        private ButtonEdit KontrahencibuttonEdit;
        private GridControl KontrahencigridControl;
        private GridView KontrahencigridView;
        private ButtonEdit ZalacznikibuttonEdit;
        private GridControl ZalacznikigridControl;
        private GridView ZalacznikigridView;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;

        /// <summary>
        /// Builds a button-only editor: HideTextEditor leaves just the two glyph buttons, whose
        /// Captions the click handlers switch on.
        /// </summary>
        private static ButtonEdit Przyciski(string nazwa, int x, int y)
        {
            ButtonEdit edit = new ButtonEdit { Name = nazwa, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(50, 24) };
            edit.Properties.Buttons.Clear();
            edit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph) { Caption = "Dodaj", ToolTip = "Dodaj" },
                new EditorButton(ButtonPredefines.Glyph) { Caption = "Usuń", ToolTip = "Usuń" }});
            edit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            return edit;
        }

        /// <summary>
        /// Builds a read-only grid whose column captions equal the field names, so each name given
        /// must be a property of the bound rows, such as KontaktEmail on Kontrahenci.
        /// </summary>
        private static GridControl Siatka(GridView widok, string nazwa, int x, int y, params string[] kolumny)
        {
            GridControl siatka = new GridControl { Name = nazwa, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(300, 150), MainView = widok };
            widok.GridControl = siatka;
            widok.OptionsBehavior.Editable = false;
            widok.OptionsView.ShowGroupPanel = false;
            foreach (string kolumna in kolumny)
                widok.Columns.Add(new GridColumn { Caption = kolumna, FieldName = kolumna, Visible = true });
            return siatka;
        }

        private void InitializeComponent()
        {
            this.TematlabelControl = new LabelControl { Text = "Temat", Location = new System.Drawing.Point(12, 15) };
            this.TemattextEdit = new TextEdit { Name = "TemattextEdit", Location = new System.Drawing.Point(60, 12), Size = new System.Drawing.Size(552, 20) };
            this.TrescrichEditControl = new RichEditControl { Name = "TrescrichEditControl", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(600, 220) };
            this.KontrahencibuttonEdit = Przyciski("KontrahencibuttonEdit", 12, 268);
            this.KontrahencibuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.KontrahencibuttonEdit_ButtonClick);
            this.KontrahencigridView = new GridView();
            this.KontrahencigridControl = Siatka(this.KontrahencigridView, "KontrahencigridControl", 12, 296, "Nazwa", "KontaktEmail");
            this.ZalacznikibuttonEdit = Przyciski("ZalacznikibuttonEdit", 312, 268);
            this.ZalacznikibuttonEdit.ButtonClick += new ButtonPressedEventHandler(this.ZalacznikibuttonEdit_ButtonClick);
            this.ZalacznikigridView = new GridView();
            this.ZalacznikigridControl = Siatka(this.ZalacznikigridView, "ZalacznikigridControl", 312, 296, "Nazwa");
            this.ZapiszsimpleButton = new SimpleButton { Name = "ZapiszsimpleButton", Text = "Zapisz", Location = new System.Drawing.Point(456, 454), Size = new System.Drawing.Size(75, 23) };
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton = new SimpleButton { Name = "AnulujsimpleButton", Text = "Anuluj", Location = new System.Drawing.Point(537, 454), Size = new System.Drawing.Size(75, 23) };
            this.AnulujsimpleButton.Click += new EventHandler(this.AnulujsimpleButton_Click);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 489);
            this.Controls.AddRange(new Control[] { this.TematlabelControl, this.TemattextEdit, this.TrescrichEditControl, this.KontrahencibuttonEdit,
                this.KontrahencigridControl, this.ZalacznikibuttonEdit, this.ZalacznikigridControl, this.ZapiszsimpleButton, this.AnulujsimpleButton });
            this.Name = "MaillingFRM";
            this.Text = "Mailling";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
