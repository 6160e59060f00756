/*
 * Handles the correspondence form's workflow bar items, its buttons and its attachment menu, for a
 * received record (otrzymana) or a sent record (wyslana). Handlers act on whichever of the two
 * objects is present, either by testing each for null or by branching on typ. A workflow click
 * validates the form and looks up the workflow event by the item's caption. It then sets the
 * status and, unless the status is "Zatwierdzona", rebuilds the forward list from department ids
 * before calling Zapisz, sending workflow mail, reloading the parent list and closing. The
 * attachment menu adds files either as embedded bytes or as bare paths. It can also open, delete
 * or export them to a folder. Linking another letter, e-mail or e-delivery message, scanning,
 * renumbering and postage fees are handled here too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Wyjscie;
using Sekretariat.Base;
using Sekretariat.Archiwum;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Net.Mail;
using System.IO;
using Sekretariat.Słowniki;
using Sekretariat.Administracja;
using Sekretariat.Skaner;
using Sekretariat.Base.DataBase;
using DevExpress.XtraBars;
using System.Diagnostics;
using System.Threading;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        /// <summary>
        /// Obsługa workflow
        /// </summary>
        private void Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Everything runs inside one try, so the InfoException thrown for a missing note is
            // shown through ShowDialogInfo like any other failure, and the form stays open.
            try 
            {
                // With no workflow loaded, the click does nothing. A failed dxValidationProvider1
                // check also returns quietly, without saving or closing.
                if (workFlow == null)return;
                if (!dxValidationProvider1.Validate())  return;

                //Sprawdzanie czy jest notatka jeżeli krok Workflow tego wymaga
                if (workFlow.WymagajNotatki(e.Item.Caption))
                    if (!notatkiControl.OperatorDodalNotatke())
                        throw new InfoException("Proszę dodać notatkę do korespondencji.");
                                                      
                // The clicked item's Caption is the only key for both WymagajNotatki and
                // GetZdarzenie, so a bar item's caption must match the workflow step's name
                // exactly.
                var zdarzenie = workFlow.GetZdarzenie(e.Item.Caption);
                if (zdarzenie == null)
                {
                    MsgInfo("Nie odnaleziono zdarzenia dla akcji " + e.Item.Caption + " ");
                    return;
                }
                            
                // The event's Content attribute becomes the status text, and the next check reads
                // that text back from the combo box.
                StatuscomboBoxEdit.Text = zdarzenie.Attribute("Content").Value;
                // Only the exact status "Zatwierdzona" takes the short path: Zapisz, reload and
                // close, with no forward list and no workflow mail.
                if (StatuscomboBoxEdit.Text != "Zatwierdzona")
                {
                    // Both a missing Dzialy attribute and an empty one fall back to the
                    // interactive PrzekazFRM dialog, so workflow departments are never mixed with
                    // hand-picked ones in the same call.
                    if (zdarzenie.Attribute("Dzialy") != null) //jeżeli jest to można przekazać
                    {
                        // Dzialy is read as comma-separated ids. For example, "3,7" is split into
                        // "3" and "7", and each is looked up as a Slowniki row with that Id and
                        // Typ "Dzialy".
                        string dzialyIDs = zdarzenie.Attribute("Dzialy").Value;
                        if (!string.IsNullOrEmpty(dzialyIDs))
                        {
                            //Czyścimy przekazano
                            WyczyscPrzekazano();
                            // WyczyscPrzekazano has already run before any AddPrzekaz, so after
                            // the loop the forward list holds only departments named by this
                            // workflow step.
                            string[] dzialy = dzialyIDs.Split(',');
                            StringBuilder log = new StringBuilder();
                            foreach (var dzial in dzialy)
                            {
                                // The lookup uses the data context of whichever record is present.
                                // If both were set, the wyslana lookup runs second and its result
                                // is the one used.
                                Base.DataBase.Slowniki dzialSlownik = null;
                                if (otrzymana != null)
                                    dzialSlownik = otrzymana.dc.Slownikis
                                        .Where(w =>
                                            w.Id == dzial.ConvertToInt() &&
                                            w.Typ == "Dzialy")
                                        .FirstOrDefault();
                                if (wyslana != null)
                                    dzialSlownik = wyslana.dc.Slownikis
                                        .Where(w => 
                                            w.Id == dzial.ConvertToInt() &&
                                            w.Typ == "Dzialy")
                                        .FirstOrDefault();
                                // An id with no matching row produces one message and is skipped,
                                // so a partly wrong list still forwards to the ids that do match.
                                if (dzialSlownik == null)
                                {
                                    MsgInfo($"Nie odnaleziono działu o id {dzial} ");
                                    continue;
                                }
                                AddPrzekaz(dzialSlownik);                                
                            }
                            //Sprawdzamy czy coś  jest przekazane bo nie zawsze będzie cos przekazane.
                            int ile = 0;
                            // The count is taken after the loop. If every id was skipped, the
                            // count is 0, and the method stops before Zapisz with the form still
                            // open.
                            if (otrzymana != null) ile = otrzymana.PrzekazanoList.Count;
                            if (wyslana != null) ile = wyslana.PrzekazanoList.Count;
                            if (ile == 0)
                            {
                                MsgInfo("Brak przekazano do.");
                                return;
                            }
                            // Order matters here. Zapisz runs first, then WyslijMailWorkflow, then
                            // the parent list is reloaded, and Close comes last, after all of
                            // them.
                            Zapisz();
                            //Wysyłamy mail nie sprawdzamy pola wyślij email bo kroki workflow maja swoje ustawienia
                            WyslijMailWorkflow();
                            // lista is optional; when it is null, the form is only saved and
                            // closed.
                            if (lista != null) lista.WczytajDane();
                            this.Close();

                        }
                        else //Brak poprawnych działów przechodzimy do normalnego trybu.
                        {
                            // The dialog is modal and receives this form. When it returns, this
                            // handler neither saves nor closes anything itself.
                            PrzekazFRM frm = new PrzekazFRM(main, this, true);
                            frm.ShowDialog();
                        }
                    }
                    else //Nie ma ustawionych działów.więc dla bezpieczeństwa wyświetlamy normalny PrzekazFRM. Po to żeby nie podawali innych działów jak te ustawione w workflow.
                    {
                        PrzekazFRM frm = new PrzekazFRM(main, this, true);
                        frm.ShowDialog();
                    }
                    
                }
                else
                {
                    // The approved path skips the forward list and workflow mail, but keeps the
                    // save, reload and close order.
                    Zapisz();
                    if (lista != null) lista.WczytajDane();
                    this.Close();
                }                
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            } 
        }
        /// <summary>
        /// Ustawia wybraną korespondencje jako powiązaną z tym dokumentem
        /// </summary>
        public void PrzypiszKorespondencje(object Korespondencja, Base.Enum.Administracja.TypEwidencji typ)
        {
            // The passed object is cast according to typ: KorespondencjaData for Otrzymana and
            // Wyslana, WiadomosciEmail for Email, EdoreczeniaMessage for Edoreczenia. A mismatched
            // object throws InvalidCastException, and this method does not catch it.
            switch (typ)
            {
                case Base.Enum.Administracja.TypEwidencji.Otrzymana:
                    // For letters, PismoTyp records the kind of the linked letter and PowiazaneTyp
                    // the kind of this form's record. For example, linking a received letter from
                    // a sent record stores PismoTyp "Otrzymana" and PowiazaneTyp "Wysłana".
                    Base.DataBase.KorespondencjaData k = (Base.DataBase.KorespondencjaData)Korespondencja;
                    if (otrzymana != null)
                    {
                        otrzymana.Korespondencja.PismoPowiazanie = k.Id;
                        otrzymana.Korespondencja.PismoTyp = "Otrzymana";
                        otrzymana.Korespondencja.PowiazaneTyp = "Otrzymana";
                    }
                    if (wyslana != null)
                    {
                        wyslana.Korespondencja.PismoPowiazanie = k.Id;
                        wyslana.Korespondencja.PismoTyp = "Otrzymana";
                        wyslana.Korespondencja.PowiazaneTyp = "Wysłana";
                    }
                    // The link field shows the linked letter's NumerPelny, while the record itself
                    // keeps only its Id.
                    DokumentPowiazanytextEdit.Text = k.NumerPelny;
                    break;
                
                case Base.Enum.Administracja.TypEwidencji.Wyslana:
                    Base.DataBase.KorespondencjaData k2 = (Base.DataBase.KorespondencjaData)Korespondencja;
                    if (otrzymana != null)
                    {
                        otrzymana.Korespondencja.PismoPowiazanie = k2.Id ;
                        otrzymana.Korespondencja.PismoTyp = "Wysłana";
                        otrzymana.Korespondencja.PowiazaneTyp = "Otrzymana";
                    }
                    if (wyslana != null)
                    {
                        wyslana.Korespondencja.PismoPowiazanie = k2.Id ;
                        wyslana.Korespondencja.PismoTyp = "Wysłana";
                        wyslana.Korespondencja.PowiazaneTyp = "Wysłana";
                    }
                    DokumentPowiazanytextEdit.Text = k2.NumerPelny;
                    break;
         
                case Base.Enum.Administracja.TypEwidencji.Email:
                    // For e-mail links, both PismoTyp and PowiazaneTyp are set to "Email" on
                    // whichever record is present.
                    Base.DataBase.WiadomosciEmail em = (Base.DataBase.WiadomosciEmail)Korespondencja;
                    if (otrzymana != null)
                    {
                        otrzymana.Korespondencja.PismoPowiazanie = em.Id;
                        otrzymana.Korespondencja.PismoTyp = "Email";
                        otrzymana.Korespondencja.PowiazaneTyp = "Email";
                    }
                    if (wyslana != null)
                    {
                        wyslana.Korespondencja.PismoPowiazanie = em.Id;
                        wyslana.Korespondencja.PismoTyp = "Email";
                        wyslana.Korespondencja.PowiazaneTyp = "Email";
                    }
                    // The display text is built from sender and subject; the trailing space is
                    // part of the string.
                    DokumentPowiazanytextEdit.Text = $"Od: {em.OdEmail} Temat: {em.Temat} ";
                    // Buttons 0 and 2 of the link editor are disabled and the type combo is made
                    // read-only, so the link cannot be changed through them. The message object
                    // itself is kept in the Tag.
                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                    DokumentPowiazanytextEdit.Tag = em;
                    PowiazanyTypcomboBoxEdit.Text = "Email";
                    PowiazanyTypcomboBoxEdit.ReadOnly = true;
                    break;
                
                case Base.Enum.Administracja.TypEwidencji.Edoreczenia:
                    Edoreczenia.Base.Database.EdoreczeniaMessage ed = (Edoreczenia.Base.Database.EdoreczeniaMessage)Korespondencja;
                    if (otrzymana != null)
                    {
                        // For e-delivery links, both type fields are set to "Edoreczenia" and the
                        // Id comes from the message.
                        otrzymana.Korespondencja.PismoPowiazanie = ed.Id;
                        otrzymana.Korespondencja.PismoTyp = "Edoreczenia";
                        otrzymana.Korespondencja.PowiazaneTyp = "Edoreczenia";
                    }
                    if (wyslana != null)
                    {
                        wyslana.Korespondencja.PismoPowiazanie = ed.Id;
                        wyslana.Korespondencja.PismoTyp = "Edoreczenia";
                        wyslana.Korespondencja.PowiazaneTyp = "Edoreczenia";
                    }

                    // Each part uses a null-conditional chain, so a missing level yields null
                    // instead of throwing.
                    string adres = ed?.EdoreczeniaMessageMetadata?.EdoreczeniaMessageAddressData?.EdoreczeniaContributor?.ToString();
                    string temat = ed?.EdoreczeniaMessageMetadata?.Subject;
                    string messageId = ed?.EdoreczeniaMessageMetadata?.MessageId;
                    // Only non-empty parts are joined with single spaces. For example, with only a
                    // subject "X" the text is "Temat: X", and with all three parts missing it is
                    // an empty string.
                    DokumentPowiazanytextEdit.Text = string.Join(" ",
                                                        new[]
                                                        {
                                                                !string.IsNullOrEmpty(adres) ? "Od: " + adres : null,
                                                                !string.IsNullOrEmpty(temat) ? "Temat: " + temat : null,
                                                                !string.IsNullOrEmpty(messageId) ? "MessageId: " + messageId : null,
                                                                }.Where(x => x != null));

                    // As for e-mail, the same two buttons are disabled, the message goes into Tag
                    // and the type combo is locked to "Edoreczenia".
                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                    DokumentPowiazanytextEdit.Tag = ed;
                    PowiazanyTypcomboBoxEdit.Text = "Edoreczenia";
                    PowiazanyTypcomboBoxEdit.ReadOnly = true;
                    break;

                default:
                    // Any other TypEwidencji value throws, and the exception carries the rejected
                    // value.
                    throw new ArgumentOutOfRangeException(nameof(typ), typ, "Nieznany typ ewidencji");
            }

        }
        #region Button
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            // Closes without calling Zapisz.
            this.Close();
        }
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If validation fails, nothing happens and the form stays open.
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    //Wysyłamy email
                    if (WysylajEmailcheckEdit.Checked)
                    {
                        if (otrzymana != null)
                        {
                            Thread t = new Thread(otrzymana.WyslijEmail);
                            t.IsBackground = true;
                            t.Start();
                        }
                        if (wyslana != null)
                        {
                            Thread t = new Thread(wyslana.WyslijEmail);
                            t.IsBackground = true;
                            t.Start();
                        }
                        
                    }
                    if (lista != null)
                        lista.WczytajDane();
                    // When skanSeryjny is set, the saved record matching typ is handed to its
                    // DodajKorespondencje before the form closes.
                    if (skanSeryjny != null)
                    {
                        if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                            skanSeryjny.DodajKorespondencje(otrzymana.Korespondencja);
                        if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                            skanSeryjny.DodajKorespondencje(wyslana.Korespondencja);
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The branch is chosen by the pressed button's Caption text, so the captions in
                // the designer must match these literals.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // The contractor list opens non-modally as an MDI child of main, so this
                        // handler returns at once.
                        ListaKontrahentowFRM frm3 = new ListaKontrahentowFRM(main, this);
                        frm3.MdiParent = main;
                        frm3.Show();
                        break;
                    
                    case "Edycja":
                        // Edycja does nothing without a selected contractor. The EditValue is
                        // converted to an int id for the modal KontrahentFRM.
                        if (KontrahentgridLookUpEdit.EditValue != null)
                        {
                            KontrahentFRM frm2 = new KontrahentFRM(main, this, Convert.ToInt32(KontrahentgridLookUpEdit.EditValue));
                            frm2.ShowDialog();
                            // After the edit dialog closes, person suggestions are reloaded for
                            // sent records only.
                            if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana) WczytajPodpowiedziOsoby();
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void MenubuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The attachment menu is dispatched by caption. "Dodaj" embeds file bytes, while
                // "DodajD" and "WWW" store only a name or path. The other captions open, delete or
                // export attachments.
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.Filter = "Wszystkie (*.*)|*.*"; 
                        ofd.Title = "Podaj plik";
                       
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fi = new FileInfo(ofd.FileName);
                            // The size is compared in whole kilobytes because of integer division.
                            // For example, 5,000,000 bytes gives 4882, which a limit of 4096
                            // rejects, while 4,195,327 bytes gives exactly 4096 and passes.
                            if ((fi.Length/1024) > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                                return;
                            }
                            // The whole file is read into memory and stored as Zalacznik. Nazwa
                            // keeps only the file name, not the folder.
                            byte[] plik = File.ReadAllBytes(ofd.FileName);
                            // The two typ checks are separate ifs, so any other typ adds nothing.
                            // Reassigning DataSource refreshes the grid after DodajZalacznik.
                            if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                            {
                                Base.DataBase.ZalacznikiOtrzymane zal = new Base.DataBase.ZalacznikiOtrzymane();
                                zal.Zalacznik = plik;
                                zal.Nazwa = fi.Name;
                                otrzymana.DodajZalacznik(zal);
                                ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista; 
                            }
                            if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                            {
                                Base.DataBase.ZalacznikiWyslane zal = new Base.DataBase.ZalacznikiWyslane();
                                zal.Zalacznik = plik;
                                zal.Nazwa = fi.Name;
                                wyslana.DodajZalacznik(zal);
                                ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                            }
                        } 
                        break;
                    case "Uruchom":
                        if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                        {
                            // GetFocusedRow returns null when no row is focused, in which case
                            // nothing opens.
                            Base.DataBase.ZalacznikiOtrzymane zal = (Base.DataBase.ZalacznikiOtrzymane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            if (zal != null)
                            {
                                // When no bytes are stored, Nazwa is used as a path or address and
                                // passed directly to Process.Start; this is how entries from
                                // DodajD and WWW are opened.
                                if(zal.Zalacznik != null)
                                {                                    
                                    // Stored bytes are written to UserAppDataPath under the bare
                                    // file name, overwriting any earlier file of that name, and
                                    // the written file is then opened.
                                    string sciezka = Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa);
                                    File.WriteAllBytes(sciezka, zal.Zalacznik);
                                    if (File.Exists(sciezka))
                                    {
                                        Process.Start(sciezka);
                                    }
                                }
                                else  Process.Start(zal.Nazwa);
                            }
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                        {
                            Base.DataBase.ZalacznikiWyslane zal = (Base.DataBase.ZalacznikiWyslane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            if (zal != null)
                            {
                                if (zal.Zalacznik != null)
                                {
                                    string sciezka = Application.UserAppDataPath + @"\" + Path.GetFileName(zal.Nazwa);
                                    File.WriteAllBytes(sciezka, zal.Zalacznik);
                                    if (File.Exists(sciezka))
                                    {
                                        Process.Start(sciezka);
                                    }
                                }
                                else
                                {
                                    // Sent attachments without bytes but with HTML open in
                                    // EdytorHTMLFRM instead of Process.Start. The editor receives
                                    // the contractors of whichever records are present.
                                    if (zal.HTML == null)
                                        Process.Start(zal.Nazwa);
                                    else
                                    {
                                        var wys = new List<Kontrahenci>();
                                        if (otrzymana != null) wys.Add(otrzymana.Korespondencja.Kontrahenci);
                                        if (wyslana != null) wys.Add(wyslana.Korespondencja.Kontrahenci);
                                        using (EdytorHTMLFRM frm = new EdytorHTMLFRM(wys,zal))
                                        {
                                            frm.ShowDialog();
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "Usuń":
                        if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                        {
                            Base.DataBase.ZalacznikiOtrzymane z = (Base.DataBase.ZalacznikiOtrzymane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            if (z != null)
                            {
                                // Nothing is removed unless the user answers Yes, and the grid is
                                // re-bound after removal.
                                if (MsgYesNo("Czy na pewno usunąć załącznik " + z.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    otrzymana.UsunZalaczniki(z);
                                    ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                                }
                            }
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                        {
                            Base.DataBase.ZalacznikiWyslane z = (Base.DataBase.ZalacznikiWyslane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            if (z != null)
                            {
                                if (MsgYesNo("Czy na pewno usunąć załącznik "+ z.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    wyslana.UsunZalaczniki(z);
                                    ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                                }
                            }
                        }
                        break;
                    // "DodajD" stores only the full path, with no bytes and no size check, so the
                    // file is read from that location whenever it is opened or exported.
                    case "DodajD":
                        OpenFileDialog ofdd = new OpenFileDialog();
                        ofdd.Filter = "Wszystkie (*.*)|*.*"; 
                        ofdd.Title = "Podaj plik";
                       
                        if (ofdd.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fi = new FileInfo(ofdd.FileName);
                            if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                            {
                                Base.DataBase.ZalacznikiOtrzymane zal = new Base.DataBase.ZalacznikiOtrzymane();
                                zal.Nazwa = fi.FullName;
                                otrzymana.DodajZalacznik(zal);
                                ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista; 
                            }
                            if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                            {
                                Base.DataBase.ZalacznikiWyslane zal = new Base.DataBase.ZalacznikiWyslane();
                                zal.Nazwa = fi.FullName;
                                wyslana.DodajZalacznik(zal);
                                ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                            }
                        } 
                        break;
                    case "WWW":
                        // The memo form is non-modal. Its lines become attachments only when it
                        // closes, through memoFrm_FormClosing attached here.
                        Base.MemoForm memoFrm  = new Base.MemoForm();
                        memoFrm.Show();
                        memoFrm.FormClosing +=new FormClosingEventHandler(memoFrm_FormClosing);
                        break;
                    case "Zapisz":
                        // An empty configured folder makes the user pick one, and cancelling
                        // returns with no message. A configured folder that does not exist is
                        // created first.
                        string folder = main._konfiguracja.FolderZalacznikow;
                        if (folder == "")
                        {
                            FolderBrowserDialog fbd = new FolderBrowserDialog();
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                folder = fbd.SelectedPath.ToString();
                            }
                            else return;
                        }
                        else
                        {
                            if (!Directory.Exists(folder))
                                Directory.CreateDirectory(folder);
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                        {
                            Base.DataBase.ZalacznikiOtrzymane z = (Base.DataBase.ZalacznikiOtrzymane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            // With no focused row, nothing is written, yet "Zapisano" is still
                            // shown at the end.
                            if (z != null)
                            {
                                if (z.Zalacznik != null)
                                {
                                    string s1 = "";
                                    // With ZapisNazwyNrKorespondencji set, the file is named after
                                    // NumerPelny passed through RemoveIllegalCharFileName, plus
                                    // the attachment's extension. For example, Nazwa "skan.pdf"
                                    // contributes ".pdf". Otherwise the original file name is
                                    // used. Existing files are overwritten.
                                    if(main._konfiguracja.ZapisNazwyNrKorespondencji)
                                        s1 = $"{otrzymana.Korespondencja.NumerPelny.RemoveIllegalCharFileName()}{Path.GetExtension(z.Nazwa)}";
                                    else s1 = Path.GetFileName(z.Nazwa);
                                    File.WriteAllBytes(System.IO.Path.Combine(folder, s1), z.Zalacznik);
                                }
                                else
                                {//plik jest w lokalizacji wskazanej proszę zapisać pod nową nazwą
                                    // For path-only attachments, the bytes are copied from the
                                    // stored path. A missing file throws into the catch, so
                                    // "Zapisano" is not shown.
                                    FileInfo fi = new FileInfo(z.Nazwa);
                                    string s1 = "";
                                    if (main._konfiguracja.ZapisNazwyNrKorespondencji)
                                        s1 = $"{otrzymana.Korespondencja.NumerPelny.RemoveIllegalCharFileName()}{fi.Extension}";
                                    else s1 = fi.Name;
                                    File.WriteAllBytes(System.IO.Path.Combine(folder, s1), File.ReadAllBytes(z.Nazwa));
                                }
                            }
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                        {
                            Base.DataBase.ZalacznikiWyslane z = (Base.DataBase.ZalacznikiWyslane)KorespondencjaZalacznikigridView.GetFocusedRow();
                            if (z != null)
                            {
                                if (z.Zalacznik != null)
                                {
                                    string s1 = "";
                                    if (main._konfiguracja.ZapisNazwyNrKorespondencji)
                                        s1 = $"{wyslana.Korespondencja.NumerPelny.RemoveIllegalCharFileName()}{Path.GetExtension(z.Nazwa)}";
                                    else s1 = Path.GetFileName(z.Nazwa);
                                    File.WriteAllBytes(System.IO.Path.Combine(folder, s1), z.Zalacznik);                                    
                                }
                                else
                                {
                                    // Sent attachments that hold only HTML are skipped when
                                    // exporting.
                                    if (z.HTML == null)
                                    {
                                        FileInfo fi = new FileInfo(z.Nazwa);
                                        string s1 = "";
                                        if (main._konfiguracja.ZapisNazwyNrKorespondencji)
                                            s1 = $"{wyslana.Korespondencja.NumerPelny.RemoveIllegalCharFileName()}{fi.Extension}";
                                        else s1 = fi.Name;
                                        File.WriteAllBytes(System.IO.Path.Combine(folder, s1), File.ReadAllBytes(z.Nazwa));
                                    }
                                }
                            }
                        }
                        MsgInfo("Zapisano");
                        break;
                    case "Zapisz wszystkie":
                         // "Zapisz wszystkie" chooses the folder the same way, but always uses the
                         // attachments' own file names and ignores ZapisNazwyNrKorespondencji. Two
                         // attachments with the same name overwrite each other.
                         folder = main._konfiguracja.FolderZalacznikow;
                        if (folder == "")
                        {
                            FolderBrowserDialog fbd = new FolderBrowserDialog();
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                folder = fbd.SelectedPath.ToString();
                            }
                            else return;
                        }
                        else
                        {
                            if (!Directory.Exists(folder))
                                Directory.CreateDirectory(folder);
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                        {
                            foreach (Base.DataBase.ZalacznikiOtrzymane z in otrzymana.ZalacznikiLista)
                            {
                                if (z != null)
                                {
                                    // Path-only entries whose file does not exist, such as WWW
                                    // lines that are not file paths, are skipped silently rather
                                    // than throwing as single "Zapisz" does.
                                    if (z.Zalacznik != null)
                                    {
                                        File.WriteAllBytes(System.IO.Path.Combine(folder, Path.GetFileName(z.Nazwa)), z.Zalacznik);
                                    }
                                    else if (File.Exists(z.Nazwa))
                                    {//plik jest w lokalizacji wskazanej proszę zapisać pod nową nazwą
                                        FileInfo fi = new FileInfo(z.Nazwa);
                                        File.WriteAllBytes(System.IO.Path.Combine(folder, fi.Name), File.ReadAllBytes(z.Nazwa));
                                    }
                                }
                            }
                        }
                        if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                        {
                            foreach (Base.DataBase.ZalacznikiWyslane z in wyslana.ZalacznikiLista)
                            {
                                if (z != null)
                                {
                                    if (z.Zalacznik != null)
                                    {
                                        File.WriteAllBytes(System.IO.Path.Combine(folder, Path.GetFileName(z.Nazwa)), z.Zalacznik);
                                    }
                                    else
                                    {
                                        // Sent entries are copied only when they have no HTML and
                                        // their path exists; HTML-only ones are left out.
                                        if (z.HTML == null && File.Exists(z.Nazwa))
                                        {
                                            FileInfo fi = new FileInfo(z.Nazwa);
                                            File.WriteAllBytes(System.IO.Path.Combine(folder, fi.Name), File.ReadAllBytes(z.Nazwa));
                                        }
                                    }
                                }
                            }
                        }
                        MsgInfo("Zapisano");
                        break;
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }
        private void memoFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // This runs on every close of the memo form, whatever the close reason. The text
                // is split on Environment.NewLine and empty lines are skipped. For example,
                // "a\r\n\r\nb" adds two path-only attachments, "a" and "b".
                var win = (Sekretariat.Base.MemoForm)sender;
                foreach (var s in win.MemoText.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (s.Length == 0) continue;
                    if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                    {
                        Base.DataBase.ZalacznikiOtrzymane zal = new Base.DataBase.ZalacznikiOtrzymane();
                        zal.Nazwa = s;
                        otrzymana.DodajZalacznik(zal);
                        // The grid is re-bound after each added line.
                        ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista; 
                    }
                    if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                    {
                        Base.DataBase.ZalacznikiWyslane zal = new Base.DataBase.ZalacznikiWyslane();
                        zal.Nazwa = s;
                        wyslana.DodajZalacznik(zal);
                        ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// ZmianaNumeracji is true whenever the spin value differs from the stored Numer, and it
        /// goes back to false if the original number is restored.
        /// </summary>
        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                {
                    if (Convert.ToInt32(NumerspinEdit.Value) == otrzymana.Korespondencja.Numer) ZmianaNumeracji = false;
                    else ZmianaNumeracji = true;
                }
                else
                {
                    // Any typ other than Otrzymana reads wyslana.
                    if (Convert.ToInt32(NumerspinEdit.Value) == wyslana.Korespondencja.Numer) ZmianaNumeracji = false;
                    else ZmianaNumeracji = true;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

        #region Skaner
        private void SkanerbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Without a scanner object, only a message is shown.
            if (skaner != null)
            {
                try
                {
                    // The wait cursor is reset on both the success and the error path. The two
                    // scan buttons differ only in the TypZalacznika passed to SkanujObraz, Plik or
                    // SQL.
                    Cursor = Cursors.WaitCursor;
                    skaner.SkanujObraz(main._konfiguracja, this, Base.Enum.Skaner.TypZalacznika.Plik);
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    ShowDialogInfo(ex);
                    Cursor = Cursors.Default;
                }
            }
            else MsgInfo("Brak zainstalowanego skanera");
        }
        private void SkanujSQLbuttonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (skaner != null)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    skaner.SkanujObraz(main._konfiguracja, this, Base.Enum.Skaner.TypZalacznika.SQL);
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    ShowDialogInfo(ex);
                    Cursor = Cursors.Default;
                }
            }
            else MsgInfo("Brak zainstalowanego skanera");
        }
        #endregion 
        private void PomocbarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Help is shown only when the item becomes checked; unchecking it does nothing here.
            if (PomocbarCheckItem.Checked)
            {
                helper.Korespondencja(typ, NazwagroupControl);
            }
        }
        private void RodzajPrzesylkilookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The selected dictionary row's ValueXlm becomes the fee through Convert.ToDecimal,
            // and a value it cannot convert throws. With no row selected, the fee is left
            // unchanged.
            Base.DataBase.Slowniki slo = (Base.DataBase.Slowniki)RodzajPrzesylkilookUpEdit.GetSelectedDataRow();
            if (slo != null)
            {
                OplataspinEdit.Value = Convert.ToDecimal(slo.ValueXlm);
            } 
        }
    }
}
