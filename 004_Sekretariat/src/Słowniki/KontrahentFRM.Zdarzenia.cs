/*
 * Handles saving and the field events of a contractor edit form, working on the shared
 * `kontrahent` entity, the `baza` data context, the in-memory `osobyKontaktowe` list, the
 * `_zmiany` change log and `_zalacznikiControl`. `Zapisz` copies every form field into the entity,
 * queues an insert or records an edit, and then commits in a fixed order: `SubmitChanges`, then
 * `_zmiany.Save`, then the attachments. The other handlers work on the form before saving. They
 * check code uniqueness, NIP and PESEL, fill the town from existing contractors by postal code,
 * and copy the registered address into the contact address for new records. They also fill fields
 * from `DaneZGusBaseWorker`, attach a white-list PDF, and manage contact persons, including a
 * clipboard import.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Korespondencja;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Sekretariat.Słowniki
{
    public partial class KontrahentFRM : MojaForma
    {
        /// <summary>
        /// An `Id` of 0 marks a contractor not yet stored. Such a contractor is queued with
        /// `InsertOnSubmit` and logged as "Wprowadzona". An existing one gets a modification time
        /// and is logged as "Zmiana". Nothing reaches the database until `SubmitChanges` near the
        /// end.
        /// </summary>
        private void Zapisz()
        {
            if (kontrahent.Id != 0)
            {
                kontrahent.DataModyfikacji = DateTime.Now;
                // `Guid` must already hold a value here, because `.Value` on an empty nullable
                // throws `InvalidOperationException` before anything is saved.
                _zmiany.DodajNowaZmiane(Base.DataBase.ZmianyNaObiekcie.Zmiana, "Edycja kontrahenta", kontrahent.Guid.Value);
            }
            else
            {
                baza.Kontrahencis.InsertOnSubmit(kontrahent);
                _zmiany.DodajNowaZmiane(Base.DataBase.ZmianyNaObiekcie.Wprowadzona, "Nowy kontrahent", kontrahent.Guid.Value);
            }
            if (AktywnycheckEdit.Checked)
                kontrahent.Aktywny = true;
            else
                kontrahent.Aktywny = false;

            // Automatic numbering applies only to new contractors with the checkbox set. An
            // existing contractor always takes the typed code, even when the checkbox is checked.
            if(kontrahent.Id == 0 && AutomatycznyKodcheckEdit.Checked)
            {
                GetAutonumer();
            }
            else
                kontrahent.Kod = KodTextEdit.Text;
            kontrahent.Nazwa = NazwarichTextBox.Text;
            kontrahent.Nip = NiptextEdit.Text;
            kontrahent.Regon = RegontextEdit.Text;
            kontrahent.Pesel = PeseltextEdit.Text;
            kontrahent.AdresKraj = KrajtextEdit.Text;
            kontrahent.AdresWojewodztwo = WojewodztwocomboBoxEdit.Text;
            kontrahent.AdresMiejscowosc = MiejscowosctextEdit.Text;
            kontrahent.AdresKodpocztowy = KodPocztextBox.Text;
            kontrahent.AdresPoczta = PocztatextEdit.Text;
            kontrahent.AdresUlica = UlicatextEdit.Text;
            kontrahent.AdresNumerdomu = NrDomtextBox.Text;
            kontrahent.AdresNumerlokalu = NrLokalutextBox.Text;
            kontrahent.KontaktKraj = KorKrajtextEdit.Text;
            kontrahent.KontaktWojewodztwo = KorWojewodztwocomboBoxEdit.Text;
            kontrahent.KontaktMiejscowosc = KorMiejscowosctextEdit.Text;
            kontrahent.KontaktKodpocztowy = KorKodPocztowytextEdit.Text;
            kontrahent.KontaktPoczta = KorPocztatextEdit.Text;
            kontrahent.KontaktUlica = KorUlicatextEdit.Text;
            kontrahent.KontaktNumerdomu = KorNrDomutextEdit.Text;
            kontrahent.KontaktNumerlokalu = KorNrMieszkaniatextEdit.Text;
            kontrahent.KontaktImie = imietextEdit.Text;
            kontrahent.KontaktNazwisko = NazwiskotextEdit.Text;
            kontrahent.KontaktStanowisko = StanowsikotextEdit.Text;
            kontrahent.KontaktNrtelefonu = NrTelefonutextEdit.Text;
            kontrahent.KontaktNrfax = FaxtextEdit.Text;
            kontrahent.KontaktEmail = EmailtextEdit.Text;
            kontrahent.KsiegoweNazwabanku = BanktextEdit.Text;
            kontrahent.KiegoweNrkonta = NrKontatextEdit.Text;
            kontrahent.UrzadSkarbowyKod = UrzadSkarbowyKodtextEdit.Text;
            kontrahent.UrzadSkarbowyNazwa = UrzadSkarbowyNazwatextEdit.Text;
            kontrahent.UrzadSkarbowyUlica = UrzadSkarbowyUlicatextEdit.Text;
            kontrahent.UrzadSkarbowyNumerdomu = UrzadSkarbowyNumerdomutextEdit.Text;
            kontrahent.UrzadSkarbowyNumerlokalu = UrzadSkarbowyNumerlokalutextEdit.Text;
            kontrahent.UrzadSkarbowyMiejscowosc = UrzadSkarbowyMiejscowosctextEdit.Text;
            kontrahent.UrzadSkarbowyKodPocztowy = UrzadSkarbowyKodPocztowytextEdit.Text;
            // The current operator is written on every save, both for inserts and for edits.
            kontrahent.Pracownik = main._login.Operator.ID;
            // Only persons whose `Id` is 0 are added to the entity's collection. Persons with a
            // nonzero `Id` are skipped here.
            foreach (OsobyKontaktowe osoba in osobyKontaktowe)
            {
                if (osoba.Id == 0)
                    kontrahent.OsobyKontaktowes.Add(osoba);
            }
            // The list is told only about new contractors. This runs before `SubmitChanges`, so
            // the entity still has `Id` 0 at this moment.
            if (kontrahent.Id == 0 && lista != null)
                lista.DodajKnt(kontrahent);
            // `Grupa` changes only when a group is selected. A null selection leaves the previous
            // value in place.
            if (GrupalookUpEdit.EditValue != null)
                kontrahent.Grupa = Convert.ToInt32(GrupalookUpEdit.EditValue);

            if (korespondencja != null)
                korespondencja.AddKontrahent(kontrahent);
            // `SubmitChanges` runs first, so the change log and the attachments are saved only
            // after the entity itself is stored. If it throws, neither later step runs, and the
            // exception goes to the caller's catch.
            baza.SubmitChanges();
            _zmiany.Save();
            _zalacznikiControl.Zapisz(kontrahent);
        }
        /// <summary>
        /// Returns the town of the first stored contractor whose registered postal code equals
        /// `kod`, or "" when none matches. Only `AdresKodpocztowy` is searched, even when the
        /// caller is the contact-address field.
        /// </summary>
        private string GetMiastoByKod(string kod)
        {
            Kontrahenci kontra = baza.Kontrahencis.Where(w => w.AdresKodpocztowy == kod).FirstOrDefault();
            if (kontra == null)
                return "";
            return kontra.AdresMiejscowosc;

        }
        /// <summary>
        /// Gives a new contractor the next number after the highest stored `Autonumer`. The code is
        /// the configured prefix plus that number left-padded with zeros. Example: prefix "K",
        /// padding 5, highest 41 gives Kod "K00042" and Autonumer 42. `PadLeft` never shortens, so
        /// a 6-digit number with padding 5 stays 6 digits.
        /// </summary>
        private void GetAutonumer()
        {
            Administracja.Konfiguracja konfiguracja = new Administracja.Konfiguracja();
            int max = 0;
            // `Max` over a nullable column is null when no row has a value, so `max` stays 0 and
            // numbering starts at 1.
            if (baza.Kontrahencis.Max(w => w.Autonumer).HasValue)
                max = baza.Kontrahencis.Max(w => w.Autonumer).Value;
            kontrahent.Kod = konfiguracja.CzlonAutonumeracjiKontrahenta + (max + 1).ToString().PadLeft(Convert.ToInt32(konfiguracja.DopelnienieZeramiKontrahenta), '0');
            kontrahent.Autonumer = max + 1;
        }
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saving happens only when every rule of `dxValidationProvider1` passes. The form closes
        /// only if `Zapisz` finishes without throwing; otherwise the error is shown and the form
        /// stays open with its data.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Warns when another contractor already uses the typed code. For an existing contractor,
        /// rows whose code equals its current stored `Kod` are excluded, so retyping its own code
        /// raises no message. Example: editing "ABC" and leaving "ABC" passes, while typing "XYZ"
        /// held by another row warns. This only informs and refocuses; it does not block saving.
        /// </summary>
        private void KodTextEdit_Validated(object sender, EventArgs e)
        {
            try
            {
                Kontrahenci kont = null;
                if (kontrahent.Id == 0)
                    kont = baza.Kontrahencis.Where(w => w.Kod == KodTextEdit.Text).FirstOrDefault();
                else
                    kont = baza.Kontrahencis.Where(w => w.Kod == KodTextEdit.Text && w.Kod != kontrahent.Kod).FirstOrDefault();


                if (kont != null)
                {
                    MsgInfo("Podany kod istnieje już w bazie");
                    KodTextEdit.Focus();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void NazwiskotextEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the received correspondence whose `Kontrahent` equals this contractor's `Id` to
        /// the grid. It is loaded only when the button is pressed.
        /// </summary>
        private void WczytajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var lista = baza.Otrzymanas.Where(w => w.Kontrahent == kontrahent.Id);
                OtrzymanagridControl.DataSource = lista;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KorespondencjWyslanasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var lista = baza.Wyslanas.Where(w => w.Kontrahent == kontrahent.Id);
                WyslanagridControl.DataSource = lista;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Hides the code box while automatic numbering is chosen. `Zapisz` then ignores the box's
        /// text for new contractors.
        /// </summary>
        private void AutomatycznyKodcheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (AutomatycznyKodcheckEdit.Checked)
            {
                KodTextEdit.Visible = false;
            }
            else
            {                
                KodTextEdit.Visible = true;
            }
        }

        /// <summary>
        /// Fills the contact town and post office only when the contact town is blank, so typed
        /// text is never overwritten. The post office receives the same text as the town, and an
        /// unknown postal code writes "" into both.
        /// </summary>
        private void KorKodPocztowytextEdit_Leave(object sender, EventArgs e)
        {
            if (KorMiejscowosctextEdit.Text.Length == 0)
            {
                KorMiejscowosctextEdit.Text = GetMiastoByKod(KorKodPocztowytextEdit.Text);
                
                KorPocztatextEdit.Text = KorMiejscowosctextEdit.Text;
            }
        }

        /// <summary>
        /// Same lookup for the registered address. For a new contractor, setting these two fields
        /// also fires their `TextChanged` handlers, which copy the values into the contact address.
        /// </summary>
        private void KodPocztextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if(MiejscowosctextEdit.Text.Length ==0)
                {
                    MiejscowosctextEdit.Text = GetMiastoByKod(KodPocztextBox.Text);
                    PocztatextEdit.Text = MiejscowosctextEdit.Text;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// `GetFocusedRow` returns null when no row is focused, and then nothing opens. Otherwise
        /// the received item opens in `KorespondencjaFRM` as an MDI child of `main`.
        /// </summary>
        private void KontrahentKoresOtrzymanagridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Otrzymana otrzymana = (Otrzymana)KontrahentKoresOtrzymanagridView.GetFocusedRow();
                if (otrzymana != null)
                {
                    KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, TypEwidencji.Otrzymana, otrzymana);
                    korespondencjaFRM.MdiParent = main;
                    korespondencjaFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same as the received grid, for sent correspondence opened with `TypEwidencji.Wyslana`.
        /// </summary>
        private void KontrahentKorWyslanagridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Wyslana wyslana = (Wyslana)KontrahentKorWyslanagridView.GetFocusedRow();
                if (wyslana != null)
                {
                    KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, TypEwidencji.Wyslana, wyslana);
                    korespondencjaFRM.MdiParent = main;
                    korespondencjaFRM.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Dispatches on the button caption, so the captions must match these strings exactly.
        /// "Dodaj" appends an empty person that is stored only by `Zapisz`. "Usuń" removes the
        /// focused person after confirmation, and a person with a nonzero `Id` is also queued for
        /// deletion on the next `SubmitChanges`. The grid is rebound and refreshed after each
        /// change so it shows the current list.
        /// </summary>
        private void OsobybuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    OsobyKontaktowe os = new OsobyKontaktowe();
                    osobyKontaktowe.Add(os);
                    OsobygridControl.DataSource = osobyKontaktowe;
                    OsobygridControl.RefreshDataSource();
                    break;
                case "Usuń":
                    OsobyKontaktowe osob = (OsobyKontaktowe)OsobygridView.GetFocusedRow();
                    if (osob != null)
                    {
                        if (MsgYesNo("Czy na pewo usunąć osobę " + osob.ImieNazwisko + " ?") == DialogResult.Yes)
                        {
                            osobyKontaktowe.Remove(osob);
                            if (osob.Id != 0)
                                baza.OsobyKontaktowes.DeleteOnSubmit(osob);
                            OsobygridControl.DataSource = osobyKontaktowe;
                            OsobygridControl.RefreshDataSource();
                        }
                    }
                    break;
                case "Wklej":
                    WklejOsobyZeSchowka();
                    break;
            }
        }

        /// <summary>
        /// Reads Unicode text from the clipboard and passes it, together with the names already on
        /// the list, to `ImportOsobKontaktowych.Parsuj`. The parsed persons are appended, and a
        /// summary is shown in every case.
        /// </summary>
        private void WklejOsobyZeSchowka()
        {
            try
            {
                string schowek;
                try
                {
                    // A clipboard without Unicode text yields "", which still goes to the parser
                    // and produces its summary.
                    schowek = System.Windows.Forms.Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.UnicodeText)
                        ? System.Windows.Forms.Clipboard.GetText(System.Windows.Forms.TextDataFormat.UnicodeText)
                        : "";
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    // Schowek może być zablokowany przez inny program.
                    System.Windows.Forms.MessageBox.Show(
                        "Nie udało się odczytać schowka – jest w tej chwili używany przez inny program." + System.Environment.NewLine +
                        System.Environment.NewLine +
                        "Spróbuj ponownie za chwilę.",
                        "Import osób kontaktowych",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    // A locked clipboard ends the import here, leaving the list unchanged.
                    return;
                }

                // Parser dostaje zawartość schowka i nazwiska już dodanych osób,
                // zwrotnie dostajemy listę osób do wstawienia.
                var wynik = ImportOsobKontaktowych.Parsuj(
                    schowek ?? "",
                    osobyKontaktowe.Select(o => o.ImieNazwisko));

                // The grid is rebound only when something was parsed, so an import with no persons
                // leaves the grid as it was.
                if (wynik.Osoby.Count > 0)
                {
                    osobyKontaktowe.AddRange(wynik.Osoby);
                    OsobygridControl.DataSource = osobyKontaktowe;
                    OsobygridControl.RefreshDataSource();
                }

                // The icon is Information when at least one person was added and Warning when none
                // was.
                System.Windows.Forms.MessageBox.Show(
                    wynik.Podsumowanie(),
                    "Import osób kontaktowych",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    wynik.Osoby.Count > 0
                        ? System.Windows.Forms.MessageBoxIcon.Information
                        : System.Windows.Forms.MessageBoxIcon.Warning);   
            }
            catch (Exception exc)
            {
                ShowDialogInfo(exc);
            }
        }

        /// <summary>
        /// Shows the loading control, and `Application.DoEvents` lets it paint before the blocking
        /// lookup. For an existing contractor the user must confirm first; answering No leaves
        /// `gus` null, so no field changes.
        /// </summary>
        private void GUSsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                loadingControl.Visible = true;
                Application.DoEvents();
                DaneZGusBaseWorker gus = null;
                if (kontrahent.Id != 0)
                {
                    if (MsgYesNo("Pobranie danych nadpisze istniejące dane. Czy kontynuować?") == DialogResult.Yes)
                    {
                        gus = new DaneZGusBaseWorker(NiptextEdit.Text, RegontextEdit.Text);
                    }
                }
                else
                    gus = new DaneZGusBaseWorker(NiptextEdit.Text, RegontextEdit.Text);

                if(gus!=null)
                {
                    // The code field is filled only for new contractors, so an existing
                    // contractor's code is never replaced.
                    if(kontrahent.Id==0)
                        KodTextEdit.Text = gus.NazwaSkrocona.Truncate(20);
                    NazwarichTextBox.Text = gus.Nazwa.Truncate(240);
                    
                    NiptextEdit.Text = gus.Nip.Truncate(13);
                    RegontextEdit.Text = gus.REGON.Truncate(20);

                    // Setting the address fields of a new contractor fires their `TextChanged`
                    // handlers, so the contact address is filled as well.
                    KrajtextEdit.Text = gus.KodKraju.Truncate(40);
                    WojewodztwocomboBoxEdit.Text = gus.Wojewodztwo.ToLower().Truncate(40);
                    PocztatextEdit.Text = gus.Poczta.Truncate(40);
                    MiejscowosctextEdit.Text = gus.Miejscowosc.Truncate(40);
                    UlicatextEdit.Text = gus.Ulica.Truncate(40);
                    NrDomtextBox.Text = gus.NrDomu.Truncate(10);
                    NrLokalutextBox.Text = gus.NrLokalu.Truncate(10);

                    FaxtextEdit.Text = gus.Faks.Truncate(20);
                    NrTelefonutextEdit.Text = gus.Telefon.Truncate(20);
                    // For "pl" the regex inserts a hyphen after the first two word characters, so
                    // "00950" becomes "00-950". An already formatted "00-950" contains no five
                    // consecutive word characters and stays unchanged. Other countries keep the
                    // raw code through `Truncate` with 10.
                    if (gus.KodKraju.ToLower() == "pl" && !string.IsNullOrEmpty(gus.KodPocztowyS))
                        KodPocztextBox.Text = System.Text.RegularExpressions.Regex.Replace(gus.KodPocztowyS, @"(\w{2})(\w{3})", "$1-$2");
                    else
                        KodPocztextBox.Text = gus.KodPocztowyS.Truncate(10);

                }
                // The loading control is hidden on the normal path and again in the catch, so it
                // disappears after either outcome.
                KodTextEdit.Focus();
                loadingControl.Visible = false;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                loadingControl.Visible = false;
            }
        }

        /// <summary>
        /// Marks the NIP field instead of blocking it. Each problem found adds a message, and
        /// together they become the tooltip over a yellow background. No problems, or an empty
        /// field, resets the field to white with no tooltip.
        /// </summary>
        private void NiptextEdit_Leave(object sender, EventArgs e)
        {
            //jesli nip jest pusty, nie ma sensu sprawdzac - czysc poprzednie oznaczenie
            if (string.IsNullOrEmpty(NiptextEdit.Text))
            {
                NiptextEdit.ToolTip = "";
                NiptextEdit.BackColor = System.Drawing.Color.White;
            }
            else
            {
                List<string> komunikaty = new List<string>();

                //komunikat nr 1: szukamy duplikatow nipu wsrod istniejacych kontrahentow
                try
                {
                    // A failed duplicate lookup is swallowed, so only the checksum message can
                    // then appear.
                    var duplikaty = KontrahenciClass.ZnajdzDuplikatyNip(NiptextEdit.Text, kontrahent.Id, 4);
                    if (duplikaty.Count > 0)
                    {
                        // Each duplicate is shown as "Kod Nazwa" with nulls read as "" and the
                        // whole text trimmed. Kod " K1 " with no name gives "K1". At most three
                        // are listed, and " (i wiecej)" is appended when more than three came
                        // back.
                        string opis = string.Join(", ", duplikaty.Take(3).Select(s =>
                            string.Format("{0} {1}", (s.Kod ?? "").Trim(), (s.Nazwa ?? "").Trim()).Trim()).ToArray());
                        if (duplikaty.Count > 3)
                            opis += " (i wiecej)";
                        komunikaty.Add("Podany NIP istnieje w bazie: " + opis);
                    }
                }
                catch (Exception)
                {
                    //blad sprawdzania duplikatow nie przerywa wpisu nipu
                }

                //komunikat nr 2: suma kontrolna (tylko polskie nipy)
                string nip = KontrahenciClass.NormalizujNip(NiptextEdit.Text);
                // The checksum is tested only when the normalized NIP looks Polish. A NIP that
                // does not look Polish never gets this message.
                if (KontrahenciClass.WygladaNaPolskiNip(nip) && !KontrahenciClass.SumaKontrolnaNipOk(nip))
                    komunikaty.Add("Nieprawidłowa suma kontrolna NIP-u");

                if (komunikaty.Count > 0)
                {
                    NiptextEdit.ToolTip = string.Join(Environment.NewLine, komunikaty.ToArray());
                    NiptextEdit.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    NiptextEdit.ToolTip = "";
                    NiptextEdit.BackColor = System.Drawing.Color.White;
                }
            }
        }
        /// <summary>
        /// Only a non-empty field is tested. Clearing the field changes nothing, so it keeps
        /// whatever marking it had.
        /// </summary>
        private void PeseltextEdit_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(PeseltextEdit.Text))
                if (!PeselTools.Test(PeseltextEdit.Text))
                {
                    PeseltextEdit.ToolTip = "Nieprawidłowy PESEL";
                    PeseltextEdit.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    PeseltextEdit.ToolTip = "";
                    PeseltextEdit.BackColor = System.Drawing.Color.White;
                }

        }

        /// <summary>
        /// While the contractor is new (`Id` 0), every edit of a registered-address field is copied
        /// into the matching contact field, overwriting anything typed there. Stored contractors
        /// are never mirrored.
        /// </summary>
        private void KrajtextEdit_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorKrajtextEdit.Text = KrajtextEdit.Text;
        }

        private void WojewodztwocomboBoxEdit_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorWojewodztwocomboBoxEdit.Text = WojewodztwocomboBoxEdit.Text;
        }

        /// <summary>
        /// The copied postal code appears in the contact postal field before
        /// `KorKodPocztowytextEdit_Leave` can run on it.
        /// </summary>
        private void KodPocztextBox_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorKodPocztowytextEdit.Text = KodPocztextBox.Text;
        }

        private void PocztatextEdit_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorPocztatextEdit.Text = PocztatextEdit.Text;
        }

        private void MiejscowosctextEdit_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorMiejscowosctextEdit.Text = MiejscowosctextEdit.Text;
        }

        private void UlicatextEdit_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorUlicatextEdit.Text = UlicatextEdit.Text;
        }

        private void NrDomtextBox_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorNrDomutextEdit.Text = NrDomtextBox.Text;
        }

        private void NrLokalutextBox_TextChanged(object sender, EventArgs e)
        {
            if (kontrahent.Id == 0)
                KorNrMieszkaniatextEdit.Text = NrLokalutextBox.Text;
        }

        /// <summary>
        /// Proceeds only when the normalized NIP passes `ValidateNip`; an invalid NIP ends the
        /// handler silently. The lookup is asked for today's date in "yyyy-MM-dd" format.
        /// </summary>
        private async void BialaListasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Normalizujemy i sprawdzamy NIP jeszcze przed wysyłką do usługi.
                var nip = KontrahenciClass.NormalizujNip(NiptextEdit.Text);
                if (KontrahenciClass.ValidateNip(nip))
                {
                    BialaListaWorkerClass bialaListaWorker = new BialaListaWorkerClass();
                    // After the `await`, execution resumes on the UI thread through the Windows
                    // Forms synchronization context, so the form's controls can be used below.
                    var wynik = await BialaListaWorkerClass.PobierzDaneKontrahenta(nip, DateTime.Now.ToString("yyyy-MM-dd"));
                    if (wynik == null)
                        throw new InfoException("Nie udało się pobrać danych o kontrachencie w MF API");
                    // A GUID in "N" format (32 hex digits) gives each run its own temporary file
                    // name, so repeated clicks do not collide.
                    var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Biala lista " + Guid.NewGuid().ToString("N") + ".pdf");
                    try
                    {
                        bialaListaWorker.CreatePdf(wynik, path);
                        // The attachment's display name takes the date-time in a fixed format
                        // without the colons or slashes that cannot appear in file names.
                        _zalacznikiControl.DodajZalacznik(path,
                            Base.Enum.Skaner.TypZalacznika.SQL,
                            "Biała lista " + DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_fff") + ".pdf");
                    }
                    finally
                    {
                        // The temporary PDF is deleted even if `CreatePdf` or `DodajZalacznik`
                        // throws. The attachment control therefore has to have read the file
                        // before `DodajZalacznik` returns.
                        UsunPlikTymczasowy(path);
                    }
                    // Success is reported by throwing `InfoException`, which the catch below shows
                    // through `ShowDialogInfo`. Any code placed after the attachment step inside
                    // the `if` therefore never runs.
                    throw new InfoException("Raport został dodany do załączników");
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                loadingControl.Visible = false;
            }
        }
        /// <summary>
        /// Usuwa plik tymczasowy; brak pliku traktujemy jak sukces, blokadę
        /// lub brak uprawnień kwitujemy cichym pominięciem.
        /// </summary>
        private static void UsunPlikTymczasowy(string sciezka)
        {
            try
            {
                // A missing file is a quiet success. Lock and permission errors are swallowed so
                // cleanup never hides the real outcome.
                if (System.IO.File.Exists(sciezka))
                    System.IO.File.Delete(sciezka);
            }
            catch (System.IO.IOException) { }
            catch (UnauthorizedAccessException) { }
        }

        /// <summary>
        /// The designer's component container is released only during explicit disposal
        /// (`disposing` true). `base.Dispose` runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
