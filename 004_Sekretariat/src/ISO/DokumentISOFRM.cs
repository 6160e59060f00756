/*
 * Edits one ISO document in a data context created by the form, so nothing reaches the database
 * until Zapisz submits it. The constructor loads or creates the document, then fills the editors,
 * builds a rights row for every operator, sets the validation rules and, in preview, disables
 * editing; these steps run in that order so that preview locks editors that are already filled.
 * Attachments are added to and removed from the document's collection and stay in memory until
 * saved. A successful save refreshes the list form that opened this one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.ISO
{
    /// <summary>
    /// One ISO document: its code, name, kind, dates and content, its attachments and which
    /// operators may see it. In preview nothing can be changed or saved.
    /// </summary>
    public class DokumentISOFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// May be null; the save then refreshes no list.
        /// </summary>
        private ListaDokumentowISOFRM lista;
        private BazaDataContext dc;
        private DokumentyISO dokument;
        private bool podglad;

        private TextEdit KodtextEdit;
        private TextEdit NazwatextEdit;
        private LookUpEdit RodzajlookUpEdit;
        private DateEdit DataWydaniadateEdit;
        private DateEdit ObowiazujeOddateEdit;
        private SpinEdit WersjaspinEdit;
        private CheckEdit ArchiwalnacheckEdit;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage TresciXtraTabPage;
        private XtraTabPage ZalacznikixtraTabPage;
        private XtraTabPage PrawaxtraTabPage;
        private MemoEdit DefinicjamemoEdit;
        private DevExpress.XtraGrid.GridControl ZalacznikigridControl;
        private GridView ZalacznikigridView;
        private SimpleButton DodajZalaczniksimpleButton;
        private SimpleButton UruchomZalaczniksimpleButton;
        private SimpleButton UsunZalaczniksimpleButton;
        private DevExpress.XtraGrid.GridControl PrawagridControl;
        private GridView PrawagridView;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private DXValidationProvider dxValidationProvider1;

        public DokumentISOFRM(Main main, ListaDokumentowISOFRM lista) : this(main, lista, null, false) { }

        public DokumentISOFRM(Main main, ListaDokumentowISOFRM lista, DokumentyISO dokument) : this(main, lista, dokument, false) { }

        public DokumentISOFRM(Main main, DokumentyISO dokument, bool podglad) : this(main, null, dokument, podglad) { }

        /// <summary>
        /// All the other constructors chain here, passing null or false for the arguments they
        /// lack.
        /// </summary>
        public DokumentISOFRM(Main main, ListaDokumentowISOFRM lista, DokumentyISO dokument, bool podglad)
        {
            InitializeComponent();
            this.main = main;
            this.lista = lista;
            this.podglad = podglad;
            dc = new BazaDataContext();
            if (dokument == null)
            {
                // A new document starts at version 1, not archival, issued and in force from
                // today, and is queued for insert in this form's context.
                this.dokument = new DokumentyISO() { Guid = Guid.NewGuid(), Wersja = 1, Archiwalna = false, DataWydania = DateTime.Now.Date, ObowiazujeOd = DateTime.Now.Date };
                dc.DokumentyISOs.InsertOnSubmit(this.dokument);
                Text = "Nowy dokument ISO";
            }
            else
            {
                // An existing document is reloaded by Id into this form's own context, so its
                // attachments and rights are tracked there.
                this.dokument = dc.DokumentyISOs.Where(w => w.Id == dokument.Id).FirstOrDefault();
                Text = "Dokument ISO " + this.dokument.Kod;
            }
            Bindowanie();
            Prawa();
            Validacja();
            if (podglad) PodgladForm();
        }

        private void Bindowanie()
        {
            RodzajlookUpEdit.Properties.DataSource = SlownikClass.GetSlowniki(SlownikTyp.RodzajeDokumentowISO);
            RodzajlookUpEdit.Properties.ValueMember = "Id";
            RodzajlookUpEdit.Properties.DisplayMember = "Nazwa";
            KodtextEdit.Text = dokument.Kod;
            NazwatextEdit.Text = dokument.Nazwa;
            // Empty values in the record leave the editors as they are.
            if (dokument.Rodzaj.HasValue) RodzajlookUpEdit.EditValue = dokument.Rodzaj.Value;
            if (dokument.DataWydania.HasValue) DataWydaniadateEdit.DateTime = dokument.DataWydania.Value;
            if (dokument.ObowiazujeOd.HasValue) ObowiazujeOddateEdit.DateTime = dokument.ObowiazujeOd.Value;
            // A missing version is shown as 1; the version editor is disabled and Zapisz never
            // writes the version, so it cannot change here.
            WersjaspinEdit.Value = dokument.Wersja ?? 1;
            ArchiwalnacheckEdit.Checked = dokument.Archiwalna == true;
            DefinicjamemoEdit.Text = dokument.Definicja;
            // A snapshot list; the add and remove handlers rebind it after each change.
            ZalacznikigridControl.DataSource = dokument.ZalacznikiDokumentyISOs.ToList();
        }

        /// <summary>
        /// Every operator gets one rights row, new ones with access off, as on the other rights
        /// lists.
        /// </summary>
        private void Prawa()
        {
            // Operators come from the configuration's context, but rights rows store only the
            // operator ID.
            foreach (Operatorzy ope in main._konfiguracja._dc.Operatorzies.OrderBy(o => o.Kod))
            {
                DokumentyISOPrawa p = dokument.DokumentyISOPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (p == null)
                {
                    // A missing row is added to the document's collection, so it is submitted with
                    // the document when it is saved.
                    p = new DokumentyISOPrawa() { Operator = ope.ID, Dostepny = false };
                    dokument.DokumentyISOPrawas.Add(p);
                }
                // The department name is refreshed on every row, old and new, for the Dział
                // column.
                p.DzialS = ope.DzialNazwa;
            }
            PrawagridControl.DataSource = dokument.DokumentyISOPrawas.ToList();
            // Only operators whose ObslugujeSekretariat is true keep the rights tab, and null
            // counts as false; the rows are built either way.
            if (main._login.Operator.ObslugujeSekretariat != true)
                xtraTabControl1.TabPages.Remove(PrawaxtraTabPage);
        }

        private void Validacja()
        {
            // Both rules are checked only by Validate in the save handler.
            ConditionValidationRule kod = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Podaj kod" };
            dxValidationProvider1.SetValidationRule(KodtextEdit, kod);
            ConditionValidationRule nazwa = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Podaj nazwę" };
            dxValidationProvider1.SetValidationRule(NazwatextEdit, nazwa);
        }

        private void PodgladForm()
        {
            // Uruchom and Anuluj stay enabled, so attachments can still be opened and the form
            // closed.
            foreach (Control c in new Control[] { KodtextEdit, NazwatextEdit, RodzajlookUpEdit, DataWydaniadateEdit, ObowiazujeOddateEdit, ArchiwalnacheckEdit, DodajZalaczniksimpleButton, UsunZalaczniksimpleButton })
                c.Enabled = false;
            DefinicjamemoEdit.Properties.ReadOnly = true;
            PrawagridView.OptionsBehavior.Editable = false;
            ZapiszsimpleButton.Visible = false;
        }

        private void Zapisz()
        {
            dokument.Kod = KodtextEdit.Text;
            dokument.Nazwa = NazwatextEdit.Text;
            dokument.Rodzaj = RodzajlookUpEdit.EditValue == null ? (int?)null : Convert.ToInt32(RodzajlookUpEdit.EditValue);
            // Only the date part is kept, dropping any time held in the editor.
            dokument.DataWydania = DataWydaniadateEdit.DateTime.Date;
            dokument.ObowiazujeOd = ObowiazujeOddateEdit.DateTime.Date;
            dokument.Archiwalna = ArchiwalnacheckEdit.Checked;
            dokument.Definicja = DefinicjamemoEdit.Text;
            // One SubmitChanges writes the fields together with the pending attachments, deletions
            // and rights rows.
            dc.SubmitChanges();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, the editors show their error texts and the form stays
                // open.
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    if (lista != null) lista.WczytajDane();
                    Close();
                }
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

        private void DodajZalaczniksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog() { Filter = "Wszystkie (*.*)|*.*", Title = "Podaj plik" };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo info = new FileInfo(dialog.FileName);
                    // Size is compared in whole kilobytes using integer division: with a limit of
                    // 500, a 512,999-byte file gives 500 and is accepted, while a 513,024-byte
                    // file gives 501 and is refused.
                    if (info.Length / 1024 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                        MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                    else
                    {
                        // The whole file is read into the attachment row, which is stored only
                        // when the document is saved.
                        dokument.ZalacznikiDokumentyISOs.Add(new ZalacznikiDokumentyISO() { Nazwa = info.Name, Zalacznik = File.ReadAllBytes(dialog.FileName) });
                        ZalacznikigridControl.DataSource = dokument.ZalacznikiDokumentyISOs.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UruchomZalaczniksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ZalacznikiDokumentyISO zal = (ZalacznikiDokumentyISO)ZalacznikigridView.GetFocusedRow();
                if (zal != null && zal.Zalacznik != null)
                {
                    // The attachment is written to the user's application data folder under its
                    // own name, overwriting any file already there, and opened with its associated
                    // program.
                    string plik = Path.Combine(Application.UserAppDataPath, zal.Nazwa);
                    File.WriteAllBytes(plik, zal.Zalacznik);
                    Process.Start(plik);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunZalaczniksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ZalacznikiDokumentyISO zal = (ZalacznikiDokumentyISO)ZalacznikigridView.GetFocusedRow();
                if (zal != null && MsgYesNo("Czy na pewno usunąć załącznik " + zal.Nazwa + " ?") == DialogResult.Yes)
                {
                    dokument.ZalacznikiDokumentyISOs.Remove(zal);
                    // Only attachments already stored (Id not 0) are marked for deletion; unsaved
                    // ones are only removed from the collection.
                    if (zal.Id != 0) dc.ZalacznikiDokumentyISOs.DeleteOnSubmit(zal);
                    ZalacznikigridControl.DataSource = dokument.ZalacznikiDokumentyISOs.ToList();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Only columns created with edycja true can be edited; here that is just Dostepny.
        /// </summary>
        private static GridColumn Kolumna(string pole, string tytul, int indeks, bool edycja)
        {
            GridColumn c = new GridColumn() { FieldName = pole, Caption = tytul, Name = pole + "gridColumn", Visible = true, VisibleIndex = indeks };
            c.OptionsColumn.AllowEdit = edycja;
            return c;
        }

        /// <summary>
        /// The button's Name is built from its caption, and every button is 100 by 23.
        /// </summary>
        private static SimpleButton Przycisk(string tekst, int x, int y, EventHandler klik)
        {
            SimpleButton b = new SimpleButton() { Text = tekst, Location = new Point(x, y), Size = new Size(100, 23), Name = tekst + "simpleButton" };
            b.Click += klik;
            return b;
        }

        private void InitializeComponent()
        {
            this.dxValidationProvider1 = new DXValidationProvider();
            this.KodtextEdit = new TextEdit() { Location = new Point(110, 12), Size = new Size(150, 20), Name = "KodtextEdit" };
            this.NazwatextEdit = new TextEdit() { Location = new Point(110, 38), Size = new Size(450, 20), Name = "NazwatextEdit" };
            this.RodzajlookUpEdit = new LookUpEdit() { Location = new Point(110, 64), Size = new Size(250, 20), Name = "RodzajlookUpEdit" };
            this.WersjaspinEdit = new SpinEdit() { Location = new Point(460, 12), Size = new Size(100, 20), Name = "WersjaspinEdit", Enabled = false };
            this.DataWydaniadateEdit = new DateEdit() { Location = new Point(110, 90), Size = new Size(150, 20), Name = "DataWydaniadateEdit" };
            this.ObowiazujeOddateEdit = new DateEdit() { Location = new Point(410, 90), Size = new Size(150, 20), Name = "ObowiazujeOddateEdit" };
            this.ArchiwalnacheckEdit = new CheckEdit() { Location = new Point(410, 64), Size = new Size(150, 20), Name = "ArchiwalnacheckEdit" };
            this.ArchiwalnacheckEdit.Properties.Caption = "Archiwalna";
            this.DefinicjamemoEdit = new MemoEdit() { Dock = DockStyle.Fill, Name = "DefinicjamemoEdit" };
            this.ZalacznikigridControl = new DevExpress.XtraGrid.GridControl() { Location = new Point(6, 35), Size = new Size(530, 180), Name = "ZalacznikigridControl" };
            this.ZalacznikigridView = new GridView() { Name = "ZalacznikigridView" };
            this.ZalacznikigridView.GridControl = this.ZalacznikigridControl;
            this.ZalacznikigridView.OptionsBehavior.Editable = false;
            this.ZalacznikigridView.OptionsView.ShowGroupPanel = false;
            this.ZalacznikigridView.Columns.AddRange(new GridColumn[] { Kolumna("Nazwa", "Nazwa", 0, false) });
            this.ZalacznikigridControl.MainView = this.ZalacznikigridView;
            this.DodajZalaczniksimpleButton = Przycisk("Dodaj", 6, 6, this.DodajZalaczniksimpleButton_Click);
            this.UruchomZalaczniksimpleButton = Przycisk("Uruchom", 112, 6, this.UruchomZalaczniksimpleButton_Click);
            this.UsunZalaczniksimpleButton = Przycisk("Usuń", 218, 6, this.UsunZalaczniksimpleButton_Click);
            this.PrawagridControl = new DevExpress.XtraGrid.GridControl() { Dock = DockStyle.Fill, Name = "PrawagridControl" };
            this.PrawagridView = new GridView() { Name = "PrawagridView" };
            this.PrawagridView.GridControl = this.PrawagridControl;
            this.PrawagridView.OptionsView.ShowGroupPanel = false;
            this.PrawagridView.Columns.AddRange(new GridColumn[] { Kolumna("OperatorS", "Operator", 0, false), Kolumna("DzialS", "Dział", 1, false), Kolumna("Dostepny", "Dostępny", 2, true) });
            this.PrawagridControl.MainView = this.PrawagridView;
            this.TresciXtraTabPage = new XtraTabPage() { Text = "Treść", Name = "TresciXtraTabPage" };
            this.TresciXtraTabPage.Controls.Add(this.DefinicjamemoEdit);
            this.ZalacznikixtraTabPage = new XtraTabPage() { Text = "Załączniki", Name = "ZalacznikixtraTabPage" };
            this.ZalacznikixtraTabPage.Controls.AddRange(new Control[] { this.DodajZalaczniksimpleButton, this.UruchomZalaczniksimpleButton, this.UsunZalaczniksimpleButton, this.ZalacznikigridControl });
            this.PrawaxtraTabPage = new XtraTabPage() { Text = "Uprawnienia", Name = "PrawaxtraTabPage" };
            this.PrawaxtraTabPage.Controls.Add(this.PrawagridControl);
            this.xtraTabControl1 = new XtraTabControl() { Location = new Point(12, 120), Size = new Size(548, 250), Name = "xtraTabControl1" };
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.TresciXtraTabPage, this.ZalacznikixtraTabPage, this.PrawaxtraTabPage });
            this.ZapiszsimpleButton = Przycisk("Zapisz", 354, 380, this.ZapiszsimpleButton_Click);
            this.AnulujsimpleButton = Przycisk("Anuluj", 460, 380, this.AnulujsimpleButton_Click);
            this.SuspendLayout();
            this.Controls.AddRange(new Control[] {
                new LabelControl() { Text = "Kod", Location = new Point(12, 15) },
                new LabelControl() { Text = "Wersja", Location = new Point(410, 15) },
                new LabelControl() { Text = "Nazwa", Location = new Point(12, 41) },
                new LabelControl() { Text = "Rodzaj", Location = new Point(12, 67) },
                new LabelControl() { Text = "Data wydania", Location = new Point(12, 93) },
                new LabelControl() { Text = "Obowiązuje od", Location = new Point(300, 93) },
                this.KodtextEdit, this.WersjaspinEdit, this.NazwatextEdit, this.RodzajlookUpEdit, this.ArchiwalnacheckEdit,
                this.DataWydaniadateEdit, this.ObowiazujeOddateEdit, this.xtraTabControl1, this.ZapiszsimpleButton, this.AnulujsimpleButton });
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(572, 415);
            this.Name = "DokumentISOFRM";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
