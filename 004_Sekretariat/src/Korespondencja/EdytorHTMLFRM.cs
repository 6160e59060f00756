/*
 * Lets the user write a serial letter as HTML in a rich editor and store it in the
 * ZalacznikiWyslane object passed in. Contractor placeholders are inserted from a side list by
 * double click. The three constructors chain to the last one, which loads the attachment and, in
 * preview mode, locks editing and shows a contractor picker. Picking a contractor replaces the
 * editor text with the stored HTML filled by HtmlWriter for that contractor. Saving copies the
 * name and HTML back into the attachment and, only for a new letter, hands it to the owning serial
 * correspondence form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Edits the HTML definition of a serial letter, an attachment of sent correspondence. The
    /// contractor fields of the list are put into the text as placeholders ({Nazwa}, {AdresUlica}…),
    /// which HtmlWriter fills for each contractor; the preview shows the letter so filled for the
    /// contractor chosen.
    /// </summary>
    public class EdytorHTMLFRM : MojaForma
    {
        /// <summary>
        /// Contractor members offered as placeholders; each is wrapped in braces for insertion, so
        /// "AdresUlica" becomes "{AdresUlica}".
        /// </summary>
        private static readonly string[] Pola = { "Kod", "Nazwa", "Nip", "Regon", "AdresKraj", "AdresWojewodztwo", "AdresMiejscowosc",
            "AdresKodpocztowy", "AdresPoczta", "AdresUlica", "AdresNumerdomu", "AdresNumerlokalu", "KontaktKraj", "KontaktWojewodztwo",
            "KontaktMiejscowosc", "KontaktKodpocztowy", "KontaktPoczta", "KontaktUlica", "KontaktNumerdomu", "KontaktNumerlokalu",
            "KontaktImie", "KontaktNazwisko", "KontaktStanowisko", "KontaktNrtelefonu", "KontaktNrfax", "KontaktEmail" };

        /// <summary>
        /// Set only by the new-letter constructor and null otherwise, so saving an existing
        /// attachment does not add it anywhere.
        /// </summary>
        private KorespondencjaSeryjnaFRM korespondencjaSeryjna;
        /// <summary>
        /// The attachment being edited; saving writes into this same object.
        /// </summary>
        private ZalacznikiWyslane zalacznik;

        /// <summary>A new letter, added to the serial correspondence when saved.</summary>
        public EdytorHTMLFRM(KorespondencjaSeryjnaFRM korespondencjaSeryjna, List<Kontrahenci> kontrahenci)
            : this(kontrahenci, new ZalacznikiWyslane { Nazwa = "Pismo seryjne" })
        {
            this.korespondencjaSeryjna = korespondencjaSeryjna;
        }

        /// <summary>Edits the letter held by the attachment.</summary>
        public EdytorHTMLFRM(List<Kontrahenci> kontrahenci, ZalacznikiWyslane zalacznik) : this(kontrahenci, zalacznik, false)
        {
        }

        /// <summary>With podglad the letter is only shown, filled for the contractor chosen.</summary>
        public EdytorHTMLFRM(List<Kontrahenci> kontrahenci, ZalacznikiWyslane zalacznik, bool podglad)
        {
            InitializeComponent();
            this.zalacznik = zalacznik;
            NazwatextEdit.Text = zalacznik.Nazwa;
            TrescrichEditControl.HtmlText = zalacznik.HTML;
            PolalistBoxControl.DataSource = Pola.Select(s => new Wlasciwosc("{" + s + "}", s)).ToList();
            PolalistBoxControl.DisplayMember = "Nazwa";
            // Nulls are dropped before binding, so the picker and FirstOrDefault only see real
            // contractors.
            kontrahenci = kontrahenci.Where(w => w != null).ToList();
            KontrahentlookUpEdit.Properties.DataSource = kontrahenci;
            KontrahentlookUpEdit.Properties.ValueMember = "Id";
            KontrahentlookUpEdit.Properties.DisplayMember = "Nazwa";
            KontrahentlookUpEdit.Visible = podglad;
            if (podglad)
            {
                NazwatextEdit.Properties.ReadOnly = true;
                TrescrichEditControl.ReadOnly = true;
                PolalistBoxControl.Enabled = false;
                ZapiszsimpleButton.Visible = false;
                // Setting the value raises EditValueChanged, which fills the preview; with no
                // contractors the value stays null and the raw template is shown.
                KontrahentlookUpEdit.EditValue = kontrahenci.FirstOrDefault()?.Id;
            }
        }

        private void KontrahentlookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Always starts from the stored HTML, not the current editor text, so switching
            // contractors never substitutes into an already filled letter; a null HTML is treated
            // as empty.
            if (KontrahentlookUpEdit.GetSelectedDataRow() is Kontrahenci kontrahent)
                TrescrichEditControl.HtmlText = new HtmlWriter().ReturnDefinicja(kontrahent, zalacznik.HTML ?? "");
        }

        private void PolalistBoxControl_DoubleClick(object sender, EventArgs e)
        {
            // Replaces the current selection, or inserts at the caret when nothing is selected.
            if (PolalistBoxControl.SelectedItem is Wlasciwosc pole)
                TrescrichEditControl.SelectedText = pole.Pole;
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            // The attachment is changed in place, so any list already holding it sees the new name
            // and HTML.
            zalacznik.Nazwa = NazwatextEdit.Text;
            zalacznik.HTML = TrescrichEditControl.HtmlText;
            korespondencjaSeryjna?.DodajZalacznik(zalacznik);
            // Setting DialogResult closes the modal dialog; the Zamknij button leaves through
            // Cancel without writing anything back.
            DialogResult = DialogResult.OK;
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private TextEdit NazwatextEdit;
        private LookUpEdit KontrahentlookUpEdit;
        private RichEditControl TrescrichEditControl;
        private ListBoxControl PolalistBoxControl;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;

        private void InitializeComponent()
        {
            this.NazwatextEdit = new TextEdit { Name = "NazwatextEdit", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(450, 20) };
            this.KontrahentlookUpEdit = new LookUpEdit { Name = "KontrahentlookUpEdit", Location = new System.Drawing.Point(468, 12), Size = new System.Drawing.Size(200, 20) };
            this.KontrahentlookUpEdit.EditValueChanged += new EventHandler(this.KontrahentlookUpEdit_EditValueChanged);
            this.TrescrichEditControl = new RichEditControl { Name = "TrescrichEditControl", Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(450, 380) };
            this.PolalistBoxControl = new ListBoxControl { Name = "PolalistBoxControl", Location = new System.Drawing.Point(468, 40), Size = new System.Drawing.Size(200, 380) };
            this.PolalistBoxControl.DoubleClick += new EventHandler(this.PolalistBoxControl_DoubleClick);
            this.ZapiszsimpleButton = new SimpleButton { Name = "ZapiszsimpleButton", Text = "Zapisz", Location = new System.Drawing.Point(512, 428), Size = new System.Drawing.Size(75, 23) };
            this.ZapiszsimpleButton.Click += new EventHandler(this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton = new SimpleButton { Name = "AnulujsimpleButton", Text = "Zamknij", Location = new System.Drawing.Point(593, 428), Size = new System.Drawing.Size(75, 23), DialogResult = DialogResult.Cancel };
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 463);
            this.Controls.AddRange(new Control[] { this.NazwatextEdit, this.KontrahentlookUpEdit, this.TrescrichEditControl, this.PolalistBoxControl,
                this.ZapiszsimpleButton, this.AnulujsimpleButton });
            this.CancelButton = this.AnulujsimpleButton;
            this.Name = "EdytorHTMLFRM";
            this.Text = "Edytor pisma";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
