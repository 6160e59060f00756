/*
 * An editor for one box of a process diagram. It builds a new ProcesyPozycje with a default
 * position and size, or loads an existing one into the controls. The user can then edit the box's
 * employee rows, linked ISO documents and attachments, and saving hands the box back to the
 * diagram. Changes to the box's collections, and deletions queued on the data context, take effect
 * at once. Each of them records an inverse step in Cofnij, and OnFormClosed runs those steps in
 * reverse unless a successful save cleared the list first. DodajDokument is public, and the
 * document list form opened from here receives this form as a parameter.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.ISO
{
    public partial class ElementFRM : MojaForma
    {
        /// <summary>
        /// Receives the box on save: IstniejeTabela and MakeTable for a new box, AktualizujTabele
        /// for an edited one.
        /// </summary>
        private ProcesFRM diagram;
        /// <summary>
        /// Picks the save path; a value other than nowa or edycja makes Zapisz do nothing.
        /// </summary>
        private TypFormy forma;
        /// <summary>
        /// The entity edited in place: collection changes land on it immediately, while plain
        /// fields are copied only in Zapisz.
        /// </summary>
        private ProcesyPozycje pozycja;
        /// <summary>
        /// Working list bound to the employee grid; rows added here reach the entity only in
        /// Zapisz.
        /// </summary>
        private List<ProcesyPracownicy> Pracownicy;
        private List<DokumentyISO> Dokumenty;
        // Steps that restore the collections and pending deletions when the form is cancelled.
        private List<Action> Cofnij = new List<Action>();
        /// <summary>
        /// Data context on which removals of persisted rows are queued with DeleteOnSubmit; nothing
        /// in this form submits it.
        /// </summary>
        BazaDataContext dc;
        Main main;

        /// <summary>
        /// Nowa or Edycja must run before the grid binding, because they create the Pracownicy
        /// list. Podglad is applied last so that it locks controls already filled.
        /// </summary>
        public ElementFRM(ProcesFRM diagram, TypFormy forma, ProcesyPozycje pozycja, BazaDataContext dc, Main main, Boolean Podglad)
        {
            InitializeComponent();
            this.diagram = diagram;
            this.forma = forma;
            this.main = main;
            this.dc = dc;
            this.pozycja = pozycja;
            if (pozycja == null) Nowa();
            else Edycja();
            Validacja();
            PracownicygridControl.DataSource = Pracownicy;
            if (Podglad) PodgladForm();
        }

        /// <summary>
        /// The default geometry is 100,50 with size 140x100, and the Guid is a fresh one. The
        /// document grid stays unbound until DodajDokument binds it.
        /// </summary>
        private void Nowa()
        {
            pozycja = new ProcesyPozycje();
            pozycja.Guid = Guid.NewGuid().ToString();
            pozycja.LocationX = 100;
            pozycja.LocationY = 50;
            pozycja.Width = 140;
            pozycja.Height = 100;
            Pracownicy = new List<ProcesyPracownicy>();
            Dokumenty = new List<DokumentyISO>();
        }

        /// <summary>
        /// TableFontSize and RowsFontSize must be non-null here, as .Value throws otherwise.
        /// Colours are stored as ARGB integers, the inverse of the ToArgb calls in Zapisz.
        /// </summary>
        private void Edycja()
        {
            NazwatextEdit.Text = pozycja.Nazwa;
            SubNazwatextEdit.Text = pozycja.SubNazwa;
            ToolTiptextEdit.Text = pozycja.ToolTip;
            CzcionkaNagfontEdit.Text = pozycja.TableFontName;
            CzcionkaPracownikowfontEdit.Text = pozycja.RowsFontName;
            WielkoscNagspinEdit.Value = Convert.ToDecimal(pozycja.TableFontSize.Value);
            WielkoscPrcspinEdit.Value = Convert.ToDecimal(pozycja.RowsFontSize.Value);
            KolorNagcolorEdit.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(pozycja.TableFontColor));
            KolorPrccolorEdit.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(pozycja.RowsFontColor));
            KolorElementucolorEdit.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(pozycja.TableKolorElementu));
            KolorObramowaniacolorEdit.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(pozycja.TableKolorObramowania));
            // A separate list, so adding rows in the grid leaves the entity's collection untouched
            // until save.
            Pracownicy = new List<ProcesyPracownicy>(pozycja.ProcesyPracownicies.ToList());
            Dokumenty = new List<DokumentyISO>();
            // Links whose DokumentIso lookup returns null are skipped, so the grid shows only
            // documents that resolve.
            foreach (var Dokument in pozycja.ProcesyPozycjeDokumenties)
            {
                DokumentyISO DokumentISO = Dokument.DokumentIso(dc);
                if (DokumentISO != null)
                    Dokumenty.Add(DokumentISO);
            }
            DokumentygridControl.DataSource = Dokumenty;
            // The grid gets a snapshot list, which is why every attachment change below assigns a
            // fresh ToList.
            ElementyZalacznikigridControl.DataSource = pozycja.ProcesyPozycjeZalacznikis.ToList();
        }

        private void Zapisz()
        {
            pozycja.Nazwa = NazwatextEdit.Text;
            pozycja.SubNazwa = SubNazwatextEdit.Text;
            pozycja.ToolTip = ToolTiptextEdit.Text;
            pozycja.TableFontName = CzcionkaNagfontEdit.Text;
            pozycja.RowsFontName = CzcionkaPracownikowfontEdit.Text;
            pozycja.TableFontSize = Convert.ToDouble(WielkoscNagspinEdit.Value);
            pozycja.RowsFontSize = Convert.ToDouble(WielkoscPrcspinEdit.Value);
            pozycja.TableFontColor = KolorNagcolorEdit.Color.ToArgb();
            pozycja.RowsFontColor = KolorPrccolorEdit.Color.ToArgb();
            pozycja.TableKolorElementu = KolorElementucolorEdit.Color.ToArgb();
            pozycja.TableKolorObramowania = KolorObramowaniacolorEdit.Color.ToArgb();
            // Only rows with Id 0, never saved, are attached. Rows that already have an Id are
            // assumed to be in the collection from Edycja.
            foreach (ProcesyPracownicy prac in Pracownicy)
            {
                if (prac.Id == 0) pozycja.ProcesyPracownicies.Add(prac);
            }
        }

        private void Validacja()
        {
            // IsNotBlank on Nazwa makes dxValidationProvider1.Validate return false for an empty
            // name, so the save handler skips saving.
            var validationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();

            validationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            validationRule.ErrorText = "Uzupełnij nazwę";

            dxValidationProvider1.SetValidationRule(NazwatextEdit, validationRule);
        }

        /// <summary>
        /// The button indices follow the designer's order: Powiazanie keeps Edycja (1), and
        /// Zalaczniki keeps Uruchom (3), so documents and attachments can still be opened. The
        /// appearance tab is removed outright.
        /// </summary>
        private void PodgladForm()
        {
            ZapiszsimpleButton.Visible = false;
            NazwatextEdit.Enabled = false;
            SubNazwatextEdit.Enabled = false;
            ToolTiptextEdit.Enabled = false;
            KasabuttonEdit.Properties.Buttons[0].Enabled = false;
            KasabuttonEdit.Properties.Buttons[1].Enabled = false;
            xtraTabControl1.TabPages.Remove(WygladxtraTabPage);
            PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
            PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
            ZalacznikibuttonEdit.Properties.Buttons[0].Enabled = false;
            ZalacznikibuttonEdit.Properties.Buttons[1].Enabled = false;
            ZalacznikibuttonEdit.Properties.Buttons[2].Enabled = false;
        }

        /// <summary>
        /// Adds a link row holding only the document's Id, and registers its removal for a cancel.
        /// The grid is rebound and refreshed because the same list instance was changed.
        /// </summary>
        public void DodajDokument(DokumentyISO dokument)
        {
            ProcesyPozycjeDokumenty procesyPozycjeDokumenty = new ProcesyPozycjeDokumenty();
            procesyPozycjeDokumenty.Dokument = dokument.Id;
            pozycja.ProcesyPozycjeDokumenties.Add(procesyPozycjeDokumenty);
            Cofnij.Add(() => pozycja.ProcesyPozycjeDokumenties.Remove(procesyPozycjeDokumenty));
            Dokumenty.Add(dokument);
            DokumentygridControl.DataSource = Dokumenty;
            DokumentygridControl.RefreshDataSource();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing without saving, by Anuluj or the window's close box, undoes what the form did
        /// to the box's collections and to the pending deletions.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Reverse order matters. Suppose a document link L is added (Cofnij[0] removes L) and
            // then deleted (Cofnij[1] adds L back). Backwards, L is re-added and then removed,
            // which restores the starting state; forwards, the removal would do nothing and L
            // would stay.
            for (int i = Cofnij.Count - 1; i >= 0; i--) Cofnij[i]();
            base.OnFormClosed(e);
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // On an exception the form stays open and Cofnij is left intact, so a later cancel
                // still undoes everything.
                if (dxValidationProvider1.Validate())
                {
                    // The Guid check runs before Zapisz copies the fields in.
                    if (forma == TypFormy.nowa)
                    {
                        diagram.IstniejeTabela(pozycja.Guid);
                        Zapisz();
                        diagram.MakeTable(pozycja);
                        // Cleared before Close so that OnFormClosed keeps the saved changes.
                        Cofnij.Clear();
                        Close();
                    }
                    if (forma == TypFormy.edycja)
                    {
                        Zapisz();
                        diagram.AktualizujTabele(pozycja);
                        Cofnij.Clear();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KasabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The switch matches the button Captions set in the designer, so renaming a
                // caption there silently disables its case.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // The placeholder row lives only in Pracownicy, so no undo step is needed;
                        // Zapisz never runs on cancel.
                        ProcesyPracownicy prac = new ProcesyPracownicy();
                        prac.Nazwa = "Uzupełnij...";
                        Pracownicy.Add(prac);
                        PracownicygridControl.RefreshDataSource();
                        break;
                    case "Usuń":
                        ProcesyPracownicy usuwany = (ProcesyPracownicy)ElementPracownicygridView.GetFocusedRow();
                        if (usuwany != null)
                        {
                            Pracownicy.Remove(usuwany);
                            // The remove from the collection succeeds only for rows that were
                            // already in it. A row added in this session exists only in the list,
                            // so it gets no undo step.
                            bool wZbiorze = pozycja.ProcesyPracownicies.Remove(usuwany);
                            // Only persisted rows (Id not 0) are queued for deletion. The undo
                            // calls InsertOnSubmit to counter that DeleteOnSubmit.
                            if (usuwany.Id != 0) dc.ProcesyPracownicies.DeleteOnSubmit(usuwany);
                            if (wZbiorze) Cofnij.Add(() => { pozycja.ProcesyPracownicies.Add(usuwany); if (usuwany.Id != 0) dc.ProcesyPracownicies.InsertOnSubmit(usuwany); });
                            PracownicygridControl.RefreshDataSource();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void PowiazaniebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // Opened modally with this form as a parameter, so it can reach
                        // DodajDokument.
                        ListaDokumentowISOFRM lista = new ListaDokumentowISOFRM(main, this);
                        lista.ShowDialog();
                        break;
                    case "Usuń":
                        DokumentyISO dok = (DokumentyISO)ElementyDokumentygridView.GetFocusedRow();
                        if (dok != null)
                        {
                            if (MsgYesNo("Czy na pewno usunąć dokument?") == DialogResult.Yes)
                            {
                                // Removes the grid entry by reference. The link row is then found
                                // by document Id, and only the first match is removed if several
                                // link the same document.
                                Dokumenty.Remove(dok);
                                ProcesyPozycjeDokumenty poz = pozycja.ProcesyPozycjeDokumenties.Where(w => w.Dokument == dok.Id).FirstOrDefault();
                                if (poz != null)
                                {
                                    pozycja.ProcesyPozycjeDokumenties.Remove(poz);
                                    if (poz.Id != 0) dc.ProcesyPozycjeDokumenties.DeleteOnSubmit(poz);
                                    Cofnij.Add(() => { pozycja.ProcesyPozycjeDokumenties.Add(poz); if (poz.Id != 0) dc.ProcesyPozycjeDokumenties.InsertOnSubmit(poz); });
                                }
                                DokumentygridControl.RefreshDataSource();
                            }
                        }
                        break;
                    case "Edycja":
                        DokumentyISO doc = (DokumentyISO)ElementyDokumentygridView.GetFocusedRow();
                        if (doc != null)
                        {
                            // Non-modal, so this form stays usable while the document is shown.
                            DokumentISOFRM dokfrm = new DokumentISOFRM(main, doc, true);
                            dokfrm.Show();
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void ZalacznikibuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog dialog = new OpenFileDialog();
                        dialog.Filter = "Wszystkie (*.*)|*.*";
                        dialog.Title = "Podaj plik";
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo info = new FileInfo(dialog.FileName);
                            // The size in KB uses integer division and is compared with the
                            // configured limit. With a limit of 2048, a file of 2,100 KB is
                            // rejected, but one of 2048×1024+1023 bytes gives 2048 and is
                            // accepted.
                            if (info.Length/1024 > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                            }
                            else
                            {
                                // The file's bytes are stored in the row along with just its file
                                // name, not its path.
                                byte[] data = File.ReadAllBytes(dialog.FileName);
                                ProcesyPozycjeZalaczniki zal = new ProcesyPozycjeZalaczniki();
                                zal.Zalacznik = data;
                                zal.Nazwa = info.Name;
                                pozycja.ProcesyPozycjeZalacznikis.Add(zal);
                                Cofnij.Add(() => pozycja.ProcesyPozycjeZalacznikis.Remove(zal));
                                ElementyZalacznikigridControl.DataSource = pozycja.ProcesyPozycjeZalacznikis.ToList();
                            }
                        }
                        break;
                    case "Uruchom":
                        ProcesyPozycjeZalaczniki spos = (ProcesyPozycjeZalaczniki)ZalacznikigridView.GetFocusedRow();
                        if (spos != null)
                        {
                            if (spos.Zalacznik != null)
                            {
                                // Stored bytes are written under UserAppDataPath with the
                                // attachment name, replacing any file of that name, then opened
                                // with the shell.
                                File.WriteAllBytes(Application.UserAppDataPath + @"\" + spos.Nazwa, spos.Zalacznik);
                                if (File.Exists(Application.UserAppDataPath + @"\" + spos.Nazwa))
                                {
                                    Process.Start(Application.UserAppDataPath + @"\" + spos.Nazwa);
                                }
                            }
                            else Process.Start(spos.Nazwa);
                        }
                        break;
                    case "Usuń":
                        ProcesyPozycjeZalaczniki datadel = (ProcesyPozycjeZalaczniki)ZalacznikigridView.GetFocusedRow();
                        if (datadel != null)
                        {
                            if (MsgYesNo("Czy na pewno usunąć załącznik " + datadel.Nazwa + " ?") == DialogResult.Yes)
                            {
                                pozycja.ProcesyPozycjeZalacznikis.Remove(datadel);
                                // As with employees, only persisted rows are queued for deletion,
                                // and the undo step puts the row back into both the collection and
                                // the context.
                                if (datadel.Id != 0) dc.ProcesyPozycjeZalacznikis.DeleteOnSubmit(datadel);
                                Cofnij.Add(() => { pozycja.ProcesyPozycjeZalacznikis.Add(datadel); if (datadel.Id != 0) dc.ProcesyPozycjeZalacznikis.InsertOnSubmit(datadel); });
                                ElementyZalacznikigridControl.DataSource = pozycja.ProcesyPozycjeZalacznikis.ToList();
                            }
                        }
                        break;
                    // Stores only the full path, with no bytes and no size check, so opening it
                    // later depends on the file still being there.
                    case "DodajD":
                        OpenFileDialog d = new OpenFileDialog();
                        d.Filter = "Wszystkie (*.*)|*.*";
                        d.Title = "Podaj plik";
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo info = new FileInfo(d.FileName);
                            ProcesyPozycjeZalaczniki zal = new ProcesyPozycjeZalaczniki();
                            zal.Nazwa = info.FullName;
                            pozycja.ProcesyPozycjeZalacznikis.Add(zal);
                            Cofnij.Add(() => pozycja.ProcesyPozycjeZalacznikis.Remove(zal));
                            ElementyZalacznikigridControl.DataSource = pozycja.ProcesyPozycjeZalacznikis.ToList();
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}
