/*
 * Handles the events of the correspondence edit form, which works on either a received (otrzymana)
 * or a sent (wyslana) record depending on the form's typ field. Most handlers branch on typ, or on
 * which of the two record fields is non-null, and repeat the same steps for that record. Those
 * steps cover opening linked documents and archive entries, managing handover entries, handling
 * attachments (drag and drop, opening, PDF preview) and sending mail. The saving paths run Zapisz
 * only after dxValidationProvider1.Validate succeeds. The contractor lookup drives both the
 * duplicate-number check and, for sent mail, the contact-person suggestions, which are cached in
 * kontrahentPodpowiedziOsoby. Most handlers catch exceptions and show them through ShowDialogInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Archiwum;
using Sekretariat.Edoreczenia;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Mailling;
using Sekretariat.Wydruki.Korespondencja;
using Sekretariat.WorkFlow;
using DevExpress.XtraReports.UI;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        /// <summary>
        /// The button's Caption selects the action, so renaming a caption in the designer makes its
        /// case unreachable. Dodaj opens a correspondence list in the chosen direction and passes
        /// this form to it. Edycja opens the editor that matches the object stored in the text
        /// box's Tag. Usuń removes the link from whichever record is loaded.
        /// </summary>
        private void PowiazaniebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {

                    case "Dodaj":
                        // Only the exact text "Otrzymana" opens the received list; any other text,
                        // including an empty one, opens the sent list.
                        if (PowiazanyTypcomboBoxEdit.Text == "Otrzymana")
                        {
                            KorespondencjaListaFRM korespondencjaListaFRM = new KorespondencjaListaFRM(main, TypEwidencji.Otrzymana, this);
                            korespondencjaListaFRM.MdiParent = main;
                            korespondencjaListaFRM.Show();
                        }
                        else
                        {
                            KorespondencjaListaFRM korespondencjaListaFRM = new KorespondencjaListaFRM(main, TypEwidencji.Wyslana, this);
                            korespondencjaListaFRM.MdiParent = main;
                            korespondencjaListaFRM.Show();
                        }

                        break;
                    case "Edycja":
                        // The branches compare exact runtime types with GetType, so an object of a
                        // derived class matches none of them and nothing opens. A null Tag also
                        // opens nothing. At most one branch can match, because each compares
                        // against a different class.
                        if (DokumentPowiazanytextEdit.Tag != null && DokumentPowiazanytextEdit.Tag.GetType() == typeof(Otrzymana))
                        {
                            Otrzymana otrzymana = (Otrzymana)DokumentPowiazanytextEdit.Tag;
                            KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, TypEwidencji.Otrzymana, otrzymana);
                            korespondencjaFRM.MdiParent = main;
                            korespondencjaFRM.Show();
                        }
                        if (DokumentPowiazanytextEdit.Tag != null && DokumentPowiazanytextEdit.Tag.GetType() == typeof(Wyslana))
                        {
                            Wyslana wyslana = (Wyslana)DokumentPowiazanytextEdit.Tag;
                            KorespondencjaFRM korespondencjaFRM = new KorespondencjaFRM(main, TypEwidencji.Wyslana, wyslana);
                            korespondencjaFRM.MdiParent = main;
                            korespondencjaFRM.Show();
                        }
                        if (DokumentPowiazanytextEdit.Tag != null && DokumentPowiazanytextEdit.Tag.GetType() == typeof(DokumentData))
                        {
                            DokumentData dokind = (DokumentData)DokumentPowiazanytextEdit.Tag;
                            DokumentFRM dokumentFRM = new DokumentFRM(main, dokind);
                            dokumentFRM.MdiParent = main;
                            dokumentFRM.Show();
                        }
                        if (DokumentPowiazanytextEdit.Tag != null && DokumentPowiazanytextEdit.Tag.GetType() == typeof(WiadomosciEmail))
                        {
                            WiadomosciEmail emailind = (WiadomosciEmail)DokumentPowiazanytextEdit.Tag;
                            WiadomoscEmailFRM dokumentFRM = new WiadomoscEmailFRM(emailind);
                            dokumentFRM.MdiParent = main;
                            dokumentFRM.Show();
                        }
                        if (DokumentPowiazanytextEdit.Tag != null && DokumentPowiazanytextEdit.Tag.GetType() == typeof(EdoreczeniaMessage))
                        {
                            EdoreczeniaMessage email = (EdoreczeniaMessage)DokumentPowiazanytextEdit.Tag;
                            WiadomoscFRM dokumentFRM = new WiadomoscFRM(main, email);
                            dokumentFRM.MdiParent = main;
                            dokumentFRM.Show();
                        }

                        break;
                    case "Usuń":
                    {
                        // Both the link and its type are cleared together, so no type value stays
                        // behind without a link. Only the loaded record in memory and the text box
                        // change here; no save runs in this handler.
                        if (otrzymana != null)
                        {
                            otrzymana.Korespondencja.PismoPowiazanie = null;
                            otrzymana.Korespondencja.PismoTyp = null;
                            DokumentPowiazanytextEdit.Text = string.Empty;
                        }

                        if (wyslana != null)
                        {
                            wyslana.Korespondencja.PismoPowiazanie = null;
                            wyslana.Korespondencja.PismoTyp = null;
                            DokumentPowiazanytextEdit.Text = string.Empty;
                        }

                        break;
                    }
                }
            }
            catch (Exception error)
            {
                ShowDialogInfo(error);
            }
        }

        /// <summary>
        /// Gives the organizer the change grid view and shows it without blocking, centered on the
        /// screen.
        /// </summary>
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrganizatorListyFRM organizatorListy = new OrganizatorListyFRM(KorespondencjaZmianygridView, main);
            organizatorListy.StartPosition = FormStartPosition.CenterScreen;
            organizatorListy.Show();
        }

        /// <summary>
        /// Saves without closing the form. Bindowanie runs after Zapisz so the controls are bound
        /// again to the record as it stands after saving. If validation fails, neither call runs.
        /// </summary>
        private void ZapiszBezZamykania_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    Bindowanie();
                }  
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Dodaj opens PrzekazFRM as a modal dialog and passes it this form. Usuń asks for
        /// confirmation and then removes the selected handover entry from whichever record is
        /// loaded.
        /// </summary>
        private void PrzekazanobuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        PrzekazFRM przekazFRM = new PrzekazFRM(main, this);
                        przekazFRM.ShowDialog();

                        break;
                    case "Usuń":
                        if (PrzekazanoItemcomboBoxEdit.EditValue != null)
                        {
                            // EditValue must hold a Przekazano. Any other type throws
                            // InvalidCastException, which the catch below shows to the user.
                            Przekazano przekazano = (Przekazano) PrzekazanoItemcomboBoxEdit.EditValue;
                            if (przekazano != null)
                            {
                                if (MsgYesNo($"Czy na pewno usunąć {przekazano} ?") == DialogResult.Yes)
                                {
                                    if (otrzymana != null)
                                    {
                                        otrzymana.UsunPrzekazano(przekazano);
                                        // After the removal, the combo items are rebuilt from the
                                        // record's current list. The first entry is selected, or
                                        // index -1 when the list is empty, so the removed entry
                                        // can no longer stay selected.
                                        PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                                        PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(otrzymana.PrzekazanoList);
                                        if (otrzymana.PrzekazanoList.Count > 0)
                                            PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                                        else PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;

                                    }
                                    if (wyslana != null)
                                    {
                                        wyslana.UsunPrzekazano(przekazano);
                                        PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                                        PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(wyslana.PrzekazanoList);
                                        if (wyslana.PrzekazanoList.Count > 0)
                                            PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;
                                        else PrzekazanoItemcomboBoxEdit.SelectedIndex = -1;
                                    }

                                    // Refreshes the handover control once, after whichever record
                                    // branch ran.
                                    przekazanoControl.Odswiez();
                                }
                            }
                        }

                        break;
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Opens the archive document that this correspondence is filed under, in the binder or
        /// folder window that matches the stored archive type.
        /// </summary>
        private void DokumentArchiwumbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    // The archive entry opens only when a document Id is set. ArchiwizacjaTyp
                    // holds the TypArchiwum name as text, so Segregator looks up a binder and
                    // Teczka looks up a folder.
                    if (otrzymana.Korespondencja.ArchiwizacjaDokumentId.HasValue)
                    {
                        if (otrzymana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
                        {
                            // FirstOrDefault returns null when the stored binder Id no longer
                            // exists, and in that case no window opens.
                            Segregatory segregatory = dc.Segregatories
                                .Where(w => w.Id == otrzymana.Korespondencja.ArchiwizacjaTypId).FirstOrDefault();
                            if (segregatory != null)
                            {
                                Archiwum.DokumentFRM archiwumfrm = new Archiwum.DokumentFRM(main, segregatory,
                                    new DokumentSQL()
                                    {
                                        Id = otrzymana.Korespondencja.ArchiwizacjaDokumentId.Value
                                    });
                                archiwumfrm.Show();
                            }

                        }

                        if (otrzymana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
                        {
                            Teczki teczka = dc.Teczkis
                                .Where(w => w.Id == otrzymana.Korespondencja.ArchiwizacjaTypId).FirstOrDefault();
                            if (teczka != null)
                            {
                                Archiwum.DokumentFRM archiwumfrm = new Archiwum.DokumentFRM(main, teczka,
                                    new DokumentSQL()
                                    {
                                        Id = otrzymana.Korespondencja.ArchiwizacjaDokumentId.Value
                                    });
                                archiwumfrm.Show();
                            }
                        }

                    }
                }

                // Same lookup for sent correspondence, using the archive fields of the wyslana
                // record.
                if (typ == TypEwidencji.Wyslana)
                {
                    if (wyslana.Korespondencja.ArchiwizacjaDokumentId.HasValue)
                    {
                        if (wyslana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
                        {
                            Segregatory segregatory = dc.Segregatories
                                .Where(w => w.Id == wyslana.Korespondencja.ArchiwizacjaTypId).FirstOrDefault();
                            if (segregatory != null)
                            {
                                Archiwum.DokumentFRM archiwumfrm = new Archiwum.DokumentFRM(main, segregatory,
                                    new DokumentSQL()
                                    {
                                        Id = wyslana.Korespondencja.ArchiwizacjaDokumentId.Value
                                    });
                                archiwumfrm.Show();
                            }

                        }

                        if (wyslana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
                        {
                            Teczki teczka = dc.Teczkis
                                .Where(w => w.Id == wyslana.Korespondencja.ArchiwizacjaTypId).FirstOrDefault();
                            if (teczka != null)
                            {
                                Archiwum.DokumentFRM archiwumfrm = new Archiwum.DokumentFRM(main, teczka,
                                    new DokumentSQL()
                                    {
                                        Id = wyslana.Korespondencja.ArchiwizacjaDokumentId.Value
                                    });
                                archiwumfrm.Show();
                            }
                        }

                    }
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Opens the focused attachment. Stored bytes are first written to a file under the user's
        /// application data folder, and that path is passed to Process.Start. When no bytes are
        /// stored, Nazwa itself is used as the path to start.
        /// </summary>
        private void KorespondencjaZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    ZalacznikiOtrzymane zalacznikiOtrzymane =
                        (ZalacznikiOtrzymane)KorespondencjaZalacznikigridView.GetFocusedRow();
                    if (zalacznikiOtrzymane != null)
                    {
                        if (zalacznikiOtrzymane.Zalacznik != null)
                        {
                            // Because SciezkaZalacznika keeps only the file name, opening two
                            // attachments with the same name writes to the same file.
                            // WriteAllBytes overwrites the earlier copy.
                            string sciezka = SciezkaZalacznika(zalacznikiOtrzymane.Nazwa);
                            System.IO.File.WriteAllBytes(sciezka, zalacznikiOtrzymane.Zalacznik);
                            // The file is started only if it exists after the write.
                            if (System.IO.File.Exists(sciezka))
                            {
                                System.Diagnostics.Process.Start(sciezka);
                            }
                        }
                        else System.Diagnostics.Process.Start(zalacznikiOtrzymane.Nazwa);
                    }
                }

                if (typ == TypEwidencji.Wyslana)
                {
                    ZalacznikiWyslane zalacznikiWyslane =
                        (ZalacznikiWyslane)KorespondencjaZalacznikigridView.GetFocusedRow();
                    if (zalacznikiWyslane != null)
                    {
                        if (zalacznikiWyslane.Zalacznik != null)
                        {
                            string sciezka = SciezkaZalacznika(zalacznikiWyslane.Nazwa);
                            System.IO.File.WriteAllBytes(sciezka, zalacznikiWyslane.Zalacznik);
                            if (System.IO.File.Exists(sciezka))
                            {
                                System.Diagnostics.Process.Start(sciezka);
                            }
                        }
                        else
                        {
                            // A sent attachment with neither bytes nor HTML is started from Nazwa
                            // as a path. When HTML is present, it opens in the HTML editor
                            // instead.
                            if (zalacznikiWyslane.HTML == null)
                                System.Diagnostics.Process.Start(zalacznikiWyslane.Nazwa);
                            else
                            {
                                // The editor gets the contractor of whichever record is loaded. In
                                // practice that is one entry, because only one of the two record
                                // fields is set.
                                List<Kontrahenci> kontrahenci = new List<Kontrahenci>();
                                if (otrzymana != null)
                                    kontrahenci.Add(otrzymana.Korespondencja.Kontrahenci);
                                if (wyslana != null)
                                    kontrahenci.Add(wyslana.Korespondencja.Kontrahenci);
                                using (var modyfikacja = new EdytorHTMLFRM(kontrahenci, zalacznikiWyslane))
                                {
                                    modyfikacja.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Builds the local path for an attachment copy from its file name only. Path.GetFileName
        /// drops any directory part, so "dir\\raport.pdf" becomes UserAppDataPath\\raport.pdf. A
        /// null name is treated as empty. An empty result, ".", or ".." throws ArgumentException,
        /// which is what a name ending in a separator produces.
        /// </summary>
        private static string SciezkaZalacznika(string nazwa)
        {
            string plik = Path.GetFileName(nazwa ?? string.Empty);
            if (string.IsNullOrEmpty(plik) || plik == "." || plik == "..")
                throw new ArgumentException("Nieprawidłowa nazwa załącznika.");
            return Path.Combine(Application.UserAppDataPath, plik);
        }

        /// <summary>
        /// Adds one dropped file as an attachment of the loaded record. Nothing happens when the
        /// ZapisywanieZalacznikow setting is off. Files over the configured size limit are refused
        /// with a message.
        /// </summary>
        private void AddFileDragDrop(string sFile)
        {
            try
            {
            if (main._konfiguracja.ZapisywanieZalacznikow)
            {
                FileInfo fileInfo = new FileInfo(sFile);
                // The size is compared in whole kilobytes, and integer division truncates. With a
                // limit of 100, a 103,000-byte file gives 100 and is accepted, while 103,424 bytes
                // gives 101 and is refused. A limit value that Convert.ToInt64 cannot parse
                // throws, and the catch shows it.
                if (fileInfo.Length/1024 >
                    Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                    MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                else
                {
                    // The whole file is read into memory and stored in the attachment's Zalacznik
                    // bytes.
                    Byte[] data = File.ReadAllBytes(sFile);
                    if (typ == TypEwidencji.Otrzymana)
                    {
                        ZalacznikiOtrzymane zal = new ZalacznikiOtrzymane();
                        zal.Zalacznik = data;
                        zal.Nazwa = fileInfo.Name;
                        otrzymana.DodajZalacznik(zal);
                        // Reassigning DataSource makes the grid show the record's updated
                        // attachment list.
                        ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                    }

                    if (typ == TypEwidencji.Wyslana)
                    {
                        ZalacznikiWyslane zal = new ZalacznikiWyslane();
                        zal.Zalacznik = data;
                        zal.Nazwa = fileInfo.Name;
                        wyslana.DodajZalacznik(zal);
                        ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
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
        /// Allows a copy drop only when the dragged data is a file list and saving attachments is
        /// enabled. Every other case shows the no-drop cursor.
        /// </summary>
        private void ZalacznikigridControl_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    if (main._konfiguracja.ZapisywanieZalacznikow)
                        e.Effect = DragDropEffects.Copy;
                    else e.Effect = DragDropEffects.None;
                else e.Effect = DragDropEffects.None;
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Each dropped path is queued with BeginInvoke through m_DelegateOpenFile. The calls run
        /// on the form's message loop after this drop handler has returned, one call per file, in
        /// drop order. Activate brings the form to the front after each one is queued.
        /// </summary>
        private void ZalacznikigridControl_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] fileArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileArray != null)
                {
                    for (int count = 0; count < fileArray.Length; ++count)
                    {
                        string fileIndex = fileArray[count].ToString();
                        BeginInvoke(m_DelegateOpenFile, new object[] { fileIndex });
                        Activate();
                    }
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Warns when the entered number already exists for received correspondence. The check uses
        /// the number, the contractor and the company, and leaves out the current record. Sent
        /// correspondence is not checked. The warning is information level, so it does not block
        /// saving. The contractor and company handlers also call this method, with null arguments.
        /// </summary>
        private void NrDokumentutextEdit_Leave(object sender, EventArgs e)
        {
            if (typ == TypEwidencji.Otrzymana)
            {
                if (NrDokumentutextEdit.Text.Length > 0)
                {
                    StringBuilder blad = new StringBuilder();
                    // An Id of 0 means the record has not been saved yet, so null is passed and
                    // every match counts. A saved record with Id 57 passes 57, which excludes
                    // itself from the matches.
                    int? id = otrzymana.Korespondencja.Id == 0 ? (int?)null : otrzymana.Korespondencja.Id;
                    List<Otrzymana> istnieje = new List<Otrzymana>(otrzymana.IstniejeNrDokumentu(NrDokumentutextEdit.Text,
                        KontrahentgridLookUpEdit.EditValue, SpolkacomboBoxEdit.Text, id));
                    if (istnieje.Count > 0)
                    {
                        blad.AppendLine("Podany nr istnieje już w bazie.");
                        // Each match adds a line with its full number, its document date and its
                        // contractor, under the heading line.
                        foreach (Otrzymana inde in istnieje)
                            blad.AppendLine(
                                $"Dokument:{inde.NumerPelny} z dnia: {inde.DataDokumentu.Value.Date.ToShortDateString()} Kontrahent: {inde.Kontrahenci.KontrahentToString}");
                        dxErrorProvider1.SetError(NrDokumentutextEdit, blad.ToString(),
                            DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                    }
                    else
                    {
                        // ClearErrors removes every error on dxErrorProvider1, not only this
                        // field's.
                        dxErrorProvider1.ClearErrors();
                    }
                }
            }
        }

        /// <summary>
        /// Validates and saves first, so the mail is sent for the saved state. WyslijEmail runs on
        /// a background thread so the form does not freeze. IsBackground keeps the thread from
        /// holding the process open. The form closes without waiting for the send to finish.
        /// </summary>
        private void WyslijMailembarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate())
                {
                    Zapisz();
                    if (otrzymana != null)
                    {
                        System.Threading.Thread t = new System.Threading.Thread(otrzymana.WyslijEmail);
                        t.IsBackground = true;
                        t.Start();
                    }
                    else if (wyslana != null)
                    {
                        System.Threading.Thread t = new System.Threading.Thread(wyslana.WyslijEmail);
                        t.IsBackground = true;
                        t.Start();
                    }

                    // lista and skanSeryjny are optional forms linked to this editor. When set,
                    // the list reloads and the serial-scan form receives the saved correspondence.
                    if (lista != null)
                       lista.WczytajDane();
                    if (skanSeryjny != null)
                    {
                        if (typ == TypEwidencji.Otrzymana)
                            skanSeryjny.DodajKorespondencje(otrzymana.Korespondencja);
                        if (typ == TypEwidencji.Wyslana)
                            skanSeryjny.DodajKorespondencje(wyslana.Korespondencja);
                    }

                    Close();
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Sets the deadline date from the selected number of days, counted from the current date
        /// and time. When the configuration says "Kalendarzowych", calendar days are used, so 14
        /// gives exactly now plus 14 days. Any other value uses FromTo.AddBusinessDays. A value
        /// that cannot be converted to an integer throws, and the catch shows it.
        /// </summary>
        private void IlDnicomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (IlDnicomboBoxEdit.Text.Length > 0)
                {
                    if (main._konfiguracja.DniLiczoneOd == "Kalendarzowych")
                        SygnaturadateEdit.DateTime =
                            DateTime.Now.AddDays(Convert.ToInt32(IlDnicomboBoxEdit.EditValue));
                    else
                        SygnaturadateEdit.DateTime =
                            Sekretariat.Base.FromTo.AddBusinessDays(DateTime.Now, Convert.ToInt32(IlDnicomboBoxEdit.EditValue));
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Sends the sent correspondence to its contractor. When the operator's email is blank
        /// after trimming, so a whitespace-only address also counts as blank, the user must confirm
        /// before sending. Declining returns without sending or showing the confirmation.
        /// </summary>
        private void WyslijEmailDoKontrahentasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                string email = main._login.Operator.Email.Trim();
                if (email == "")
                {
                    if (MsgYesNo(
                            $"Operator {main._login.Operator} nie posiada uzupełnionego emaila czy kontynuować?") ==
                        DialogResult.Yes)
                    {
                        wyslana.WyslijEmailDoKontrahenta();
                    }
                    else
                        return;
                }
                else
                    wyslana.WyslijEmailDoKontrahenta();
                // The confirmation and status refresh run only after the correspondence is sent.
                MsgInfo("Wysłano korespondencję.");
                // Shows the record's status as it stands after sending.
                StatuscomboBoxEdit.Text = wyslana.Korespondencja.Status;
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// On each popup, reloads the contractors ordered by Kod, so entries added elsewhere
        /// appear. This happens only when a data source is already set; a null data source is left
        /// unchanged.
        /// </summary>
        private void KontrahentgridLookUpEdit_Popup(object sender, EventArgs e)
        {
            if (kontrahenciBindingSource.DataSource != null)
                kontrahenciBindingSource.DataSource = dc.Kontrahencis.OrderBy(w => w.Kod).ToList();
        }

        /// <summary>
        /// The contractor is part of the duplicate-number check, so the check runs again here. For
        /// sent correspondence, the contact-person suggestions are also updated.
        /// </summary>
        private void KontrahentgridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            NrDokumentutextEdit_Leave(null, null);
            if (typ == TypEwidencji.Wyslana)
                ZmianaKontrahentaOsoba();
        }

        /// <summary>
        /// Shows the contact-person field once. The poleOsobyPokazane flag prevents the layout from
        /// being shifted a second time. The menu button moves so that its right edge lines up with
        /// TemattextEdit, and the contractor lookup is resized to keep the original gap. For
        /// example, with the lookup at Left 100 and Right 400, the button at Left 406 and Width 24,
        /// and TemattextEdit.Right at 600: the gap is 6, the button moves to 576, and the lookup
        /// width becomes 470.
        /// </summary>
        private void PokazPoleOsoba()
        {
            if (poleOsobyPokazane)
                return;

            poleOsobyPokazane = true;

            int odstep = MenuKontrahentbuttonEdit.Left - KontrahentgridLookUpEdit.Right;
            MenuKontrahentbuttonEdit.Left = TemattextEdit.Right - MenuKontrahentbuttonEdit.Width;
            KontrahentgridLookUpEdit.Width = MenuKontrahentbuttonEdit.Left - odstep - KontrahentgridLookUpEdit.Left;

            OsobalabelControl.Visible = true;
            OsobacomboBoxEdit.Visible = true;

            // Shifts every other control in the group whose tab index is after the menu button up
            // by one. This makes room for the person combo directly after the button in tab order.
            int menuTabIndex = MenuKontrahentbuttonEdit.TabIndex;
            foreach (Control control in NazwagroupControl.Controls)
            {
                if (!ReferenceEquals(control, OsobacomboBoxEdit) && control.TabIndex > menuTabIndex)
                    ++control.TabIndex;
            }

            OsobacomboBoxEdit.TabIndex = menuTabIndex + 1;
        }

        /// <summary>
        /// Reads the selected contractor Id from the lookup. Null, DBNull, or text that is not an
        /// integer gives null. A stored 42 becomes "42" and then 42; "abc" gives null.
        /// </summary>
        private int? WybranyKontrahentId()
        {
            object value = KontrahentgridLookUpEdit.EditValue;
            if (value == null || value == DBNull.Value)
                return null;

            if (!int.TryParse(Convert.ToString(value), out int kontrahentId))
                return null;

            return kontrahentId;
        }

        /// <summary>
        /// Fills the person suggestions for the selected contractor, or clears them when none is
        /// selected. The cache is updated only after the items are loaded, so if loading throws,
        /// the next contractor change tries again.
        /// </summary>
        private void WczytajPodpowiedziOsoby()
        {
            try
            {
                int? kontrahentId = WybranyKontrahentId();
                List<string> osoby = kontrahentId.HasValue
                    ? WyslanaItem.GetPodpowiedziOsoby(kontrahentId.Value)
                    : new List<string>();

                // EndUpdate is in a finally block so the list resumes updating even if Clear or
                // AddRange throws.
                OsobacomboBoxEdit.Properties.Items.BeginUpdate();
                try
                {
                    OsobacomboBoxEdit.Properties.Items.Clear();
                    OsobacomboBoxEdit.Properties.Items.AddRange(osoby);
                }
                finally
                {
                    OsobacomboBoxEdit.Properties.Items.EndUpdate();
                }

                kontrahentPodpowiedziOsoby = kontrahentId;
            }
            catch (Exception error)
            {
                ShowDialogInfo(error);
            }
        }

        /// <summary>
        /// Does nothing when the contractor matches the one whose suggestions are already loaded.
        /// The typed person is cleared only when the user changes the contractor (ladowanieDanych
        /// is false) and a previous contractor had been loaded. This way, a value stored with the
        /// record survives the first load.
        /// </summary>
        private void ZmianaKontrahentaOsoba()
        {
            int? kontrahentId = WybranyKontrahentId();
            if (kontrahentId == kontrahentPodpowiedziOsoby)
                return;

            if (!ladowanieDanych && kontrahentPodpowiedziOsoby.HasValue)
                OsobacomboBoxEdit.EditValue = null;

            WczytajPodpowiedziOsoby();
        }

        /// <summary>
        /// The company is part of the duplicate-number check, so the check runs again here.
        /// </summary>
        private void SpolkacomboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            NrDokumentutextEdit_Leave(null, null);
        }

        /// <summary>
        /// Previews the document metrics report, for received correspondence only, from the record
        /// fetched by its Id for the logged-in operator. For sent correspondence nothing happens.
        /// </summary>
        private void MetrykaDokumentubarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    MetrykaDokumentuOtrzymanaReport metrykaDokumentuOtrzymanaReport = new MetrykaDokumentuOtrzymanaReport(
                        KorespondencjaOtrzymanaClass.GetKorespondencjaById(otrzymana.Korespondencja.Id,
                            main._login.Operator));
                    metrykaDokumentuOtrzymanaReport.ShowPreview();
                }
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
            }
        }

        /// <summary>
        /// Shows a wait cursor while DrukujMetrykeZPdf runs, and restores the default cursor on
        /// both the success and failure paths. When the returned list of skipped items is not
        /// empty, a message describing them is shown.
        /// </summary>
        private void ZalacznikMetrykabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                IList<string> pominiete = DrukujMetrykeZPdf();
                Cursor = Cursors.Default;
                if (pominiete.Count > 0)
                    Sekretariat.Base.MsgBox.MsgInfo(PdfNarzedzia.OpisPominietych(pominiete));
            }
            catch (Exception exception)
            {
                ShowDialogInfo(exception);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the PDF preview for the newly focused attachment. A name counts as PDF if it
        /// contains ".pdf" anywhere, ignoring case, so "a.pdf.txt" matches too. Stored bytes are
        /// loaded when present; otherwise Nazwa is loaded as a path. Any other attachment closes
        /// the preview.
        /// </summary>
        private void KorespondencjaZalacznikigridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Skips the preview when the previous row handle is negative, which is the case
                // for the first focus after the grid is bound.
                if (e.PrevFocusedRowHandle > -1)
                {
                    if (typ == TypEwidencji.Otrzymana)
                    {
                        ZalacznikiOtrzymane zalacznikiOtrzymane =
                            (ZalacznikiOtrzymane)KorespondencjaZalacznikigridView.GetFocusedRow();
                        if (zalacznikiOtrzymane != null)
                        {
                            if (zalacznikiOtrzymane.Nazwa.ToLower().Contains(".pdf"))
                            {
                                pdfPreviewUserControl2.Visible = true;
                                if (zalacznikiOtrzymane.Zalacznik != null)
                                {
                                    pdfPreviewUserControl2.LoadPdf(zalacznikiOtrzymane.Zalacznik);
                                }
                                else
                                    pdfPreviewUserControl2.LoadPdf(zalacznikiOtrzymane.Nazwa);
                            }
                            else
                                pdfPreviewUserControl2.Close();
                        }
                    }

                    if (typ == TypEwidencji.Wyslana)
                    {
                        ZalacznikiWyslane zalacznikiWyslane =
                            (ZalacznikiWyslane)KorespondencjaZalacznikigridView.GetFocusedRow();
                        if (zalacznikiWyslane != null)
                        {
                            if (zalacznikiWyslane.Nazwa.ToLower().Contains(".pdf"))
                            {
                                pdfPreviewUserControl2.Visible = true;
                                if (zalacznikiWyslane.Zalacznik != null)
                                {
                                    pdfPreviewUserControl2.LoadPdf(zalacznikiWyslane.Zalacznik);
                                }
                                else
                                    pdfPreviewUserControl2.LoadPdf(zalacznikiWyslane.Nazwa);
                            }
                            else
                                pdfPreviewUserControl2.Close();
                        }
                    }
                }
            }
            catch
            {
                // Any failure during loading only hides the preview, without a message.
                pdfPreviewUserControl2.Visible = false;
            }
        }
    }
}
