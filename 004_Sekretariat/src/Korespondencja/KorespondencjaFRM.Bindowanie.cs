/*
 * Fills the correspondence form from the loaded received or sent letter, then sets up the
 * dependent forwarding and task panels. Bindowanie picks a branch by typ and copies the record's
 * fields into the editors. It resolves the linked document by its type string, applies the e-mail
 * sending setting and loads the PDF preview. Its finally block runs InicjujPrzekazanoControl and
 * UstawZadaniaPisma even after a failed load. The forwarding control's read-only state is kept in
 * przekazanoTylkoDoOdczytu so it can be requested before the control is initialised, and the task
 * helpers use IdPisma, treating Id 0 as an unsaved letter.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Edoreczenia;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.SMS;
using Sekretariat.WorkFlow;
using SMSAPI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
                /// <summary>
                /// Copies the current letter into the controls, and only the branch matching typ
                /// runs. If typ is neither value, no fields are bound and only the diagram
                /// registration and the finally steps happen. Any exception during binding,
                /// including reading Value from an unset nullable field, is caught and shown with
                /// ShowDialogInfo, and the controls keep whatever was filled in before the failure.
                /// </summary>
                public void Bindowanie()
                {
                    // The previous value of ladowanieDanych is kept rather than reset to false, so
                    // a call made while another load is in progress hands the flag back unchanged
                    // in the finally block.
                    var s = ladowanieDanych;
                    ladowanieDanych = true;

                    try
                    {
                        if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Otrzymana)
                        {
                            // Id 0 marks a record not yet saved, so a placeholder is shown instead
                            // of a number and the number label and editor keep their current
                            // visibility.
                            if (otrzymana.Korespondencja.Id == 0)
                            {
                                LPtextEdit.Text = "(autonumeracja)";
                                Text = "Nowa korespondencja otrzymana";
                            }
                            else
                            {
                                Text = otrzymana.Korespondencja.NumerPelny;
                                LPtextEdit.Text = otrzymana.Korespondencja.NumerPelny;

                                NumerlabelControl.Visible = true;
                                NumerspinEdit.Visible = true;

                                // The number stays editable only for operators with
                                // ObslugujeSekretariat; this code only ever switches the editor to
                                // read-only, never back to editable.
                                if (!main._login.Operator.ObslugujeSekretariat.Value)
                                    NumerspinEdit.Properties.ReadOnly = true;

                                // Numer is converted because the spin editor's Value property is
                                // decimal.
                                NumerspinEdit.Value = Convert.ToDecimal(otrzymana.Korespondencja.Numer);
                            }

                            StatuscomboBoxEdit.Text = otrzymana.Korespondencja.Status;
                            NrDokumentutextEdit.Text = otrzymana.Korespondencja.NumerDokumentu;
                            TemattextEdit.Text = otrzymana.Korespondencja.Temat;
                            // Only the date part is kept, so an entry stored at 14:30 shows as
                            // midnight of the same day.
                            DataWprowadzeniadateEdit.DateTime = otrzymana.Korespondencja.DataWprowadzenia.Value.Date;

                            // Optional fields are assigned only when they have a value; when null,
                            // the editor keeps its current content rather than being cleared.
                            if (otrzymana.Korespondencja.Rodzaj.HasValue)
                                RodzajDokumentulookUpEdit.EditValue = otrzymana.Korespondencja.Rodzaj;

                            DataDokumentudateEdit.DateTime = otrzymana.Korespondencja.DataDokumentu.Value.Date;

                            if (otrzymana.Korespondencja.SygnaturaCzasu.HasValue)
                                SygnaturadateEdit.DateTime = otrzymana.Korespondencja.SygnaturaCzasu.Value;

                            if (otrzymana.Korespondencja.DataPrzesylki.HasValue)
                                DataPrzesylkidateEdit.DateTime = otrzymana.Korespondencja.DataPrzesylki.Value;

                            // The item list is cleared first so repeated calls do not append
                            // duplicates; with an empty list nothing is selected and SelectedIndex
                            // is left as it was.
                            PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                            PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(otrzymana.PrzekazanoList);

                            if (otrzymana.PrzekazanoList.Count != 0)
                                PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;

                            // Kontrahent receives the related contractor object only when the
                            // contractor key is set.
                            if (otrzymana.Korespondencja.Kontrahent.HasValue)
                                Kontrahent(otrzymana.Korespondencja.Kontrahenci);

                            // These four amounts are read with Value directly, so a null in any of
                            // them ends the binding through the outer catch.
                            WartoscspinEdit.Value = otrzymana.Korespondencja.Wartosc.Value;
                            WagaspinEdit.Value = otrzymana.Korespondencja.Waga.Value;
                            KwotaspinEdit.Value = otrzymana.Korespondencja.KwotaPobrania.Value;
                            OplataspinEdit.Value = otrzymana.Korespondencja.Oplata.Value;

                            NrNadawczytextEdit.Text = otrzymana.Korespondencja.NrNadawczy;

                            if (otrzymana.Korespondencja.RodzajPrzesylki.HasValue)
                                RodzajPrzesylkilookUpEdit.EditValue = otrzymana.Korespondencja.RodzajPrzesylki.Value;

                            if (otrzymana.Korespondencja.Sprawa.HasValue)
                                SprawalookUpEdit.EditValue = otrzymana.Korespondencja.Sprawa.Value;

                            SpolkacomboBoxEdit.Text = otrzymana.Korespondencja.Spolka;
                            UwagimemoEdit.Text = otrzymana.Korespondencja.Uwagi;

                            if (otrzymana.Korespondencja.WartoscNetto.HasValue)
                                WartoscNettospinEdit.EditValue = otrzymana.Korespondencja.WartoscNetto.Value;

                            if (otrzymana.Korespondencja.WartoscBrutto.HasValue)
                                WartoscBruttospinEdit.EditValue = otrzymana.Korespondencja.WartoscBrutto.Value;

                            if (otrzymana.Korespondencja.WartoscVAT.HasValue)
                                WartoscVatspinEdit.EditValue = otrzymana.Korespondencja.WartoscVAT.Value;

                            if (otrzymana.Korespondencja.TerminPlatnosci.HasValue)
                                TerminPlatnoscidateEdit.EditValue = otrzymana.Korespondencja.TerminPlatnosci.Value;

                            // Attachments and change history are bound straight to the owner's
                            // lists as grid data sources.
                            ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                            ZmianygridControl.DataSource = otrzymana.ListaZmian;

                            // The linked document is resolved by the PismoTyp string. Each
                            // recognised type fills the text, puts the resolved object in Tag and
                            // sets the type combo; an unrecognised string leaves all three
                            // untouched.
                            if (otrzymana.Korespondencja.PismoPowiazanie.HasValue)
                            {
                                if (otrzymana.Korespondencja.PismoTyp == "Otrzymana")
                                {
                                    // Looked up in the form's dc context by Id; when nothing
                                    // matches, only the text is set to a missing-document note,
                                    // and Tag and the type combo are not changed.
                                    var o = dc.Otrzymanas.Where(w => w.Id == otrzymana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = o.NumerPelny;
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Otrzymana";
                                    }
                                    else
                                        DokumentPowiazanytextEdit.Text = "Brak dokumentu";
                                }

                                // Same lookup against the sent letters table, with the same
                                // missing-document handling.
                                if (otrzymana.Korespondencja.PismoTyp == "Wysłana")
                                {
                                    var o = dc.Wyslanas.Where(w => w.Id == otrzymana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = o.NumerPelny;
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Wysłana";
                                    }
                                    else
                                        DokumentPowiazanytextEdit.Text = "Brak dokumentu";
                                }

                                // Workflow documents are not loaded from dc: a DokumentData
                                // holding only the Id goes into Tag, and the link editor's buttons
                                // at indexes 0 and 2 are disabled.
                                if (otrzymana.Korespondencja.PismoTyp == "Workflow")
                                {
                                    var o = new DokumentData() { Id = otrzymana.Korespondencja.PismoPowiazanie.Value };
                                    DokumentPowiazanytextEdit.Tag = o;
                                    DokumentPowiazanytextEdit.Text = "Dokument WorkFlow";
                                    PowiazanyTypcomboBoxEdit.Text = "Workflow";

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }

                                // For an e-mail link the text takes the form "Od: sender Temat:
                                // subject " with a trailing space, and the type combo becomes
                                // read-only. Buttons 0 and 2 are disabled even when no message is
                                // found, and in that case the text is left unchanged.
                                if (otrzymana.Korespondencja.PismoTyp == "Email")
                                {
                                    var o = dc.WiadomosciEmails.Where(w => w.Id == otrzymana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = string.Format("Od: {0} Temat: {1} ", o.OdEmail, o.Temat);
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Email";
                                        PowiazanyTypcomboBoxEdit.ReadOnly = true;
                                    }

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }

                                if (otrzymana.Korespondencja.PismoTyp == "Edoreczenia")
                                {
                                    // A new Edoreczenia data context is created on each call and
                                    // stored in dataContextEdoreczenia, replacing any earlier one,
                                    // so the context that loaded the object put in Tag stays
                                    // reachable from the form.
                                    dataContextEdoreczenia = new Edoreczenia.Base.Database.BazaDataContext();
                                    var o = dataContextEdoreczenia.EdoreczeniaMessages.Where(w => w.Id == otrzymana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        // Null-conditional chains turn missing metadata, address
                                        // data or contributor into null rather than an exception.
                                        string contributor = o?.EdoreczeniaMessageMetadata?.EdoreczeniaMessageAddressData?.EdoreczeniaContributor?.ToString();
                                        string subject = o?.EdoreczeniaMessageMetadata?.Subject;
                                        string messageId = o?.EdoreczeniaMessageMetadata?.MessageId;
                                        // Only non-empty parts are joined with single spaces. For
                                        // example, contributor "A", an empty subject and message
                                        // id "M1" give "Od: A MessageId: M1"; if all three are
                                        // empty, the text becomes an empty string.
                                        DokumentPowiazanytextEdit.Text = string.Join(" ",
                                            new[]
                                            {
                                                string.IsNullOrEmpty(contributor) ? null : $"Od: {contributor}",
                                                string.IsNullOrEmpty(subject)    ? null : $"Temat: {subject}",
                                                string.IsNullOrEmpty(messageId)  ? null : $"MessageId: {messageId}"
                                            }.Where(x => x != null));


                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Edoreczenia";
                                        PowiazanyTypcomboBoxEdit.ReadOnly = true;
                                    }

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }
                            }

                            // A letter already sent by e-mail hides the send checkbox and shows
                            // the mailing ribbon group. Otherwise the configuration decides:
                            // WYŁĄCZONE hides both, NIE clears the checkbox, TAK ticks it, and any
                            // other value leaves the checkbox as it is.
                            if (otrzymana.Korespondencja.WyslanoEmail.GetValueOrDefault(false))
                            {
                                WysylajEmailcheckEdit.Visible = false;
                                WyslijMailemribbonPageGroup.Visible = true;
                            }
                            else
                            {
                                if (otrzymana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.WYŁĄCZONE)
                                {
                                    WysylajEmailcheckEdit.Visible = false;
                                    WyslijMailemribbonPageGroup.Visible = false;
                                }
                                else
                                {
                                    if (otrzymana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.NIE)
                                        WysylajEmailcheckEdit.Checked = false;

                                    if (otrzymana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.TAK)
                                        WysylajEmailcheckEdit.Checked = true;
                                }
                            }

                            // Notes are keyed by the letter's GUID in string form rather than by
                            // the numeric Id.
                            notatkiControl.Binduj(main, otrzymana.Korespondencja.GUID.ToString());

                            // The preview has its own try block, so a failure to get or load the
                            // PDF only hides the preview. It does not reach the outer catch, so no
                            // error dialog appears and the diagram registration still runs.
                            try
                            {
                                var o = otrzymana.GetPdfPodglad();
                                if (o != null)
                                {
                                    pdfPreviewUserControl2.Visible = true;
                                    // Attachment content is loaded when present; otherwise the
                                    // preview is loaded by the Nazwa value.
                                    if (o.Zalacznik != null)
                                    {
                                        this.pdfPreviewUserControl2.LoadPdf(o.Zalacznik);
                                    }
                                    else
                                    {
                                        this.pdfPreviewUserControl2.LoadPdf(o.Nazwa);
                                    }
                                }
                            }
                            catch
                            {
                                pdfPreviewUserControl2.Visible = false;
                            }
                        }

                        if (typ == Sekretariat.Base.Enum.Administracja.TypEwidencji.Wyslana)
                        {
                            // Sent letters hide the print ribbon group and, further down, the
                            // time-signature editor and label, which only the received branch
                            // fills.
                            DrukujribbonPageGroup.Visible = false;

                            // Same numbering rule as for received letters: a placeholder for Id 0,
                            // otherwise the full number and a number editor that is editable only
                            // for sekretariat operators.
                            if (wyslana.Korespondencja.Id == 0)
                            {
                                LPtextEdit.Text = "(autonumeracja)";
                                Text = "Nowa korespondencja wysłana";
                            }
                            else
                            {
                                Text = wyslana.Korespondencja.NumerPelny;
                                LPtextEdit.Text = wyslana.Korespondencja.NumerPelny;

                                NumerlabelControl.Visible = true;
                                NumerspinEdit.Visible = true;

                                if (!main._login.Operator.ObslugujeSekretariat.Value)
                                    NumerspinEdit.Properties.ReadOnly = true;

                                NumerspinEdit.Value = Convert.ToDecimal(wyslana.Korespondencja.Numer);
                            }

                            StatuscomboBoxEdit.Text = wyslana.Korespondencja.Status;
                            NrDokumentutextEdit.Text = wyslana.Korespondencja.NumerDokumentu;
                            TemattextEdit.Text = wyslana.Korespondencja.Temat;
                            DataWprowadzeniadateEdit.DateTime = wyslana.Korespondencja.DataWprowadzenia.Value.Date;

                            if (wyslana.Korespondencja.Rodzaj.HasValue)
                                RodzajDokumentulookUpEdit.EditValue = wyslana.Korespondencja.Rodzaj;

                            DataDokumentudateEdit.DateTime = wyslana.Korespondencja.DataDokumentu.Value.Date;

                            SygnaturadateEdit.Visible = false;
                            SygnaturalabelControl.Visible = false;

                            if (wyslana.Korespondencja.DataPrzesylki.HasValue)
                                DataPrzesylkidateEdit.DateTime = wyslana.Korespondencja.DataPrzesylki.Value;

                            PrzekazanoItemcomboBoxEdit.Properties.Items.Clear();
                            PrzekazanoItemcomboBoxEdit.Properties.Items.AddRange(wyslana.PrzekazanoList);

                            if (wyslana.PrzekazanoList.Count != 0)
                                PrzekazanoItemcomboBoxEdit.SelectedIndex = 0;

                            if (wyslana.Korespondencja.Kontrahent.HasValue)
                                Kontrahent(wyslana.Korespondencja.Kontrahenci);

                            // The person field is bound only for sent letters and is assigned even
                            // when it is null.
                            OsobacomboBoxEdit.EditValue = wyslana.Korespondencja.Osoba;

                            WartoscspinEdit.Value = wyslana.Korespondencja.Wartosc.Value;
                            WagaspinEdit.Value = wyslana.Korespondencja.Waga.Value;
                            KwotaspinEdit.Value = wyslana.Korespondencja.KwotaPobrania.Value;
                            OplataspinEdit.Value = wyslana.Korespondencja.Oplata.Value;

                            NrNadawczytextEdit.Text = wyslana.Korespondencja.NrNadawczy;

                            if (wyslana.Korespondencja.RodzajPrzesylki.HasValue)
                                RodzajPrzesylkilookUpEdit.EditValue = wyslana.Korespondencja.RodzajPrzesylki.Value;

                            if (wyslana.Korespondencja.Sprawa.HasValue)
                                SprawalookUpEdit.EditValue = wyslana.Korespondencja.Sprawa.Value;

                            UwagimemoEdit.Text = wyslana.Korespondencja.Uwagi;
                            SpolkacomboBoxEdit.Text = wyslana.Korespondencja.Spolka;

                            if (wyslana.Korespondencja.WartoscNetto.HasValue)
                                WartoscNettospinEdit.EditValue = wyslana.Korespondencja.WartoscNetto.Value;

                            if (wyslana.Korespondencja.WartoscBrutto.HasValue)
                                WartoscBruttospinEdit.EditValue = wyslana.Korespondencja.WartoscBrutto.Value;

                            if (wyslana.Korespondencja.WartoscVAT.HasValue)
                                WartoscVatspinEdit.EditValue = wyslana.Korespondencja.WartoscVAT.Value;

                            if (wyslana.Korespondencja.TerminPlatnosci.HasValue)
                                TerminPlatnoscidateEdit.EditValue = wyslana.Korespondencja.TerminPlatnosci.Value;

                            ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                            ZmianygridControl.DataSource = wyslana.ListaZmian;

                            // Linked documents are resolved exactly as in the received branch,
                            // using the sent letter's PismoTyp and PismoPowiazanie.
                            if (wyslana.Korespondencja.PismoPowiazanie.HasValue)
                            {
                                if (wyslana.Korespondencja.PismoTyp == "Otrzymana")
                                {
                                    var o = dc.Otrzymanas.Where(w => w.Id == wyslana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = o.NumerPelny;
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Otrzymana";
                                    }
                                    else
                                        DokumentPowiazanytextEdit.Text = "Brak dokumentu";
                                }

                                if (wyslana.Korespondencja.PismoTyp == "Wysłana")
                                {
                                    var o = dc.Wyslanas.Where(w => w.Id == wyslana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = o.NumerPelny;
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Wysłana";
                                    }
                                    else
                                        DokumentPowiazanytextEdit.Text = "Brak dokumentu";
                                }

                                if (wyslana.Korespondencja.PismoTyp == "Workflow")
                                {
                                    var o = new DokumentData() { Id = wyslana.Korespondencja.PismoPowiazanie.Value };
                                    DokumentPowiazanytextEdit.Tag = o;
                                    DokumentPowiazanytextEdit.Text = "Dokument WorkFlow";
                                    PowiazanyTypcomboBoxEdit.Text = "Workflow";

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }

                                if (wyslana.Korespondencja.PismoTyp == "Email")
                                {
                                    var o = dc.WiadomosciEmails.Where(w => w.Id == wyslana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        DokumentPowiazanytextEdit.Text = string.Format("Od: {0} Temat: {1} ", o.OdEmail, o.Temat);
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Email";
                                        PowiazanyTypcomboBoxEdit.ReadOnly = true;
                                    }

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }

                                if (wyslana.Korespondencja.PismoTyp == "Edoreczenia")
                                {
                                    dataContextEdoreczenia = new Edoreczenia.Base.Database.BazaDataContext();
                                    var o = dataContextEdoreczenia.EdoreczeniaMessages.Where(w => w.Id == wyslana.Korespondencja.PismoPowiazanie.Value).FirstOrDefault();
                                    if (o != null)
                                    {
                                        string contributor = o?.EdoreczeniaMessageMetadata?.EdoreczeniaMessageAddressData?.EdoreczeniaContributor?.ToString();
                                        string subject = o?.EdoreczeniaMessageMetadata?.Subject;
                                        string messageId = o?.EdoreczeniaMessageMetadata?.MessageId;
                                        DokumentPowiazanytextEdit.Text = string.Join(" ",
                                            new[]
                                            {
                                                string.IsNullOrEmpty(contributor)    ? null : $"Od: {contributor}",
                                                string.IsNullOrEmpty(subject)    ? null : $"Temat: {subject}",
                                                string.IsNullOrEmpty(messageId)  ? null : $"MessageId: {messageId}"
                                            }.Where(x => x != null));
                                        DokumentPowiazanytextEdit.Tag = o;
                                        PowiazanyTypcomboBoxEdit.Text = "Edoreczenia";
                                        PowiazanyTypcomboBoxEdit.ReadOnly = true;
                                    }

                                    PowiazaniebuttonEdit.Properties.Buttons[0].Enabled = false;
                                    PowiazaniebuttonEdit.Properties.Buttons[2].Enabled = false;
                                }
                            }

                            // Same e-mail rules as for received letters, read from the sent
                            // owner's configuration.
                            if (wyslana.Korespondencja.WyslanoEmail.GetValueOrDefault(false))
                            {
                                WysylajEmailcheckEdit.Visible = false;
                                WyslijMailemribbonPageGroup.Visible = true;
                            }
                            else
                            {
                                if (wyslana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.WYŁĄCZONE)
                                {
                                    WysylajEmailcheckEdit.Visible = false;
                                    WyslijMailemribbonPageGroup.Visible = false;
                                }
                                else
                                {
                                    if (wyslana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.NIE)
                                        WysylajEmailcheckEdit.Checked = false;

                                    if (wyslana.Konfiguracja.WysylanieKorespondencji == Sekretariat.Base.Enum.Korespondencja.WysylanieKorespondencji.TAK)
                                        WysylajEmailcheckEdit.Checked = true;
                                }
                            }

                            notatkiControl.Binduj(main, wyslana.Korespondencja.GUID.ToString());

                            // The contractor-mail button is handled only when the operator has
                            // this right; without it, the button's visibility and enabled state
                            // are left as they were.
                            Rights Prawa = new Rights(main._login.Operator);
                            if (Prawa.IsAvailable("[Z] Wysyłanie mailem do kontrahenta"))
                            {
                                // Shown only for a saved letter. It is enabled when the contractor
                                // has a non-blank contact e-mail; a missing contractor or e-mail
                                // becomes an empty string and disables it.
                                if (wyslana.Korespondencja.Id != 0)
                                {
                                    WyslijEmailDoKontrahentasimpleButton.Visible = true;
                                    if ((wyslana.Korespondencja.Kontrahenci?.KontaktEmail?.ToString() ?? "").Trim() != "")
                                    {
                                        WyslijEmailDoKontrahentasimpleButton.Enabled = true;
                                    }
                                    else
                                        WyslijEmailDoKontrahentasimpleButton.Enabled = false;
                                }
                            }

                            // Unlike the received branch, there is no inner try here, so a failure
                            // goes to the outer catch and skips the diagram registration below.
                            var pdf = wyslana.GetPdfPodglad();
                            if (pdf != null)
                            {
                                pdfPreviewUserControl2.Visible = true;

                                if (pdf.Zalacznik != null)
                                {
                                    this.pdfPreviewUserControl2.LoadPdf(pdf.Zalacznik);
                                }
                                else
                                {
                                    this.pdfPreviewUserControl2.LoadPdf(pdf.Nazwa);
                                }
                            }
                        }

                        // Registers the custom diagram shape and connector types on every call,
                        // but only when the binding above finished without an exception.
                        DevExpress.XtraDiagram.DiagramControl.ItemTypeRegistrator.Register(typeof(DiagramShapeEx));
                        DevExpress.XtraDiagram.DiagramControl.ItemTypeRegistrator.Register(typeof(DiagramConnectorEx));
                    }
                    catch (Exception e) { ShowDialogInfo(e); }
                    finally
                    {
                        // The flag is restored before the two setup steps, so they run with the
                        // caller's loading state. Both run even when binding failed, and each
                        // reports its own errors.
                        ladowanieDanych = s;
                        InicjujPrzekazanoControl();
                        UstawZadaniaPisma();
                    }
                }

        /// <summary>
        /// Becomes true only after Init succeeds, which tells UstawPrzekazanoReadOnly whether the
        /// control can be changed directly.
        /// </summary>
        private bool przekazanoZainicjowany = false;
        /// <summary>
        /// Records the requested read-only state and applies it at once only if the control is
        /// already initialised. Otherwise InicjujPrzekazanoControl applies the stored value just
        /// before Init.
        /// </summary>
        private void UstawPrzekazanoReadOnly(bool tylkoDoOdczytu)
        {
            przekazanoTylkoDoOdczytu = tylkoDoOdczytu;
            if (przekazanoZainicjowany)
                przekazanoControl.ReadOnly = tylkoDoOdczytu;
        }

        private void InicjujPrzekazanoControl()
        {
            try
            {
                // The received letter takes precedence when both owners are set; with neither, the
                // method returns and the control stays uninitialised.
                Sekretariat.Base.IPrzekazanoOwner owner = null;
                if (otrzymana != null) owner = otrzymana;
                else if (wyslana != null) owner = wyslana;
                if (owner == null) return;

                // The source is created once and reused, so repeated initialisation shares the
                // same PrzekazDoClass instance.
                if (przekazDoZrodlo == null)
                    przekazDoZrodlo = new PrzekazDoClass();

                // Read-only is set before Init so the control starts in the requested mode.
                przekazanoControl.ReadOnly = przekazanoTylkoDoOdczytu;
                przekazanoControl.Init(owner, przekazDoZrodlo);
                przekazanoZainicjowany = true;
            }
            catch (Exception ex)
            {
                // Errors are shown with a prefix naming the forwarding panel, and
                // przekazanoZainicjowany stays false, so later read-only requests are only stored.
                Sekretariat.Base.MsgBox.MsgError("Przekazano do: " + ex.Message);
            }
        }

        /// <summary>Zwraca Id aktualnego pisma (0 gdy nowe).</summary>
        private int IdPisma()
        {
            // ?? falls through only on null. A received letter with Id 0 therefore returns 0 even
            // when a sent letter is also set, and with both owners null the result is 0.
            return otrzymana?.Korespondencja?.Id ?? wyslana?.Korespondencja?.Id ?? 0;
        }

        /// <summary>Cache'owane uprawnienie do dodawania zadan.</summary>
        private bool? prawoDodawaniaZadan;

        /// <summary>
        /// Checks the "[Z] Zadania:Dodawanie" right once and caches it in prawoDodawaniaZadan, so
        /// changes to the operator's rights while the form is open are not picked up.
        /// </summary>
        private bool PrawoDodawaniaZadan()
        {
            if (!prawoDodawaniaZadan.HasValue)
                prawoDodawaniaZadan = new Rights(main._login.Operator).IsAvailable("[Z] Zadania:Dodawanie");
            return prawoDodawaniaZadan.Value;
        }

        /// <summary>
        /// Ustawia widocznosc i dostepnosc elementow zadan na wstazce i zakladki
        /// Zadania dla otwartego pisma (wykonywane po zaladowaniu danych).
        /// </summary>
        private void UstawZadaniaPisma()
        {
            try
            {
                // Tasks need both the Sekretariat licence and the employee's "Zadania" right; when
                // either is missing, everything below is hidden or disabled.
                bool licencja = main._licencja.LicencjaSekretariat
                                && main.Pracownik.Prawa.IsAvailable("Zadania");
                int idPisma = IdPisma();

                // grupa na wstazce - tylko przy wlaczonej licencji
                TerminOdpowiedziribbonPageGroup.Visible = licencja;

                // With licencja false, the && stops before PrawoDodawaniaZadan, so the right is
                // neither checked nor cached. Example: with the licence on and the right granted,
                // Id 0 gives a visible group, a disabled button and a hidden Zadania tab, while Id
                // 15 enables the button and shows the tab.
                bool prawo = licencja && PrawoDodawaniaZadan();
                TerminOdpowiedzibarButtonItem.Enabled = licencja && idPisma > 0 && prawo;

                // zakladke Zadania pokazujemy wylacznie dla istniejacego pisma
                ZadaniaxtraTabPage.PageVisible = licencja && idPisma > 0;
            }
            catch (Exception e)
            {
                // Errors are reported with a prefix, and the controls stay in whatever state was
                // reached before the failure.
                Sekretariat.Base.MsgBox.MsgError("Zadania: " + e.Message);
            }
        }

        /// <summary>Handler przycisku "Termin odpowiedzi" na wstazce.</summary>
        private void TerminOdpowiedzibarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An unsaved letter has no Id to pass to the task form, so the click does nothing.
            int idPisma = IdPisma();
            if (idPisma <= 0) return;

            Sekretariat.Zadania.ZadanieFRM frm = null;
            try
            {
                // The task form is created with 0 and null and then filled with the letter's type
                // and Id. If either step throws, the partly built form is disposed and the error
                // is shown instead of opening it.
                frm = new Sekretariat.Zadania.ZadanieFRM(main, 0, null);
                frm.WypelnijTerminOdpowiedzi(typ, idPisma);
            }
            catch (Exception ex)
            {
                if (frm != null) frm.Dispose();
                ShowDialogInfo(ex);
                return;
            }

            // Opened as a non-modal MDI child of main; ZadanieZPisma_FormClosed is attached before
            // Show, so this form is notified when the task form closes.
            frm.MdiParent = main;
            frm.FormClosed += ZadanieZPisma_FormClosed;
            frm.Show();
        }
    }
}
