/*
 * Sets which controls on the correspondence form the logged-in operator may use, registers the
 * required-field checks, and attaches files to the record being edited. Prawa combines
 * configuration flags, the operator's named rights and the record's status. Whether the received
 * (otrzymana) or the sent (wyslana) branch runs is chosen by typ. DodajZalacznik keeps only a path
 * as the attachment's name, while DodajZalacznikSql reads the file's bytes into the attachment.
 * Each attachment method adds to the current record and rebinds the attachments grid. Exceptions
 * in Prawa and both attachment methods are caught and shown in a dialog rather than rethrown.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Wydruki;
using Sekretariat.Wyjscie;
using Sekretariat.Wyposazenie;
using System;
using System.IO;
using System.Windows.Forms;
using Sekretariat.Base.Enum.Archiwum;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPdfViewer;


namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        public void Prawa()
        {
            try
            {
                // Rights are looked up by their display names through IsAvailable, so a renamed
                // right string silently hides the group or locks editing.
                Rights rights = new Rights(main._login.Operator);

                // The scan-to-database button and the second menu button are only disabled here;
                // when saving is allowed this method leaves them as they already are.
                if (!main._konfiguracja.ZapisywanieZalacznikow)
                {
                    SkanujSQLbuttonEdit.Enabled = false;
                    MenubuttonEdit.Properties.Buttons[1].Enabled = false;
                }

                // Unlike the flag above, disk storage sets the first menu button and the scanner
                // button in both directions.
                if (main._konfiguracja.ZalacznikiNaDysku)
                {
                    MenubuttonEdit.Properties.Buttons[0].Enabled = true;
                    SkanerbuttonEdit.Enabled = true;
                }
                else
                {
                    MenubuttonEdit.Properties.Buttons[0].Enabled = false;
                    SkanerbuttonEdit.Enabled = false;
                }

                // The sender-data and financial-data groups are hidden outright rather than made
                // read-only when the right is missing.
                this.DaneNadawczegroupControl.Visible = rights.IsAvailable("[Z] Widzi dane nadawcze");
                this.DaneFinansowegroupControl.Visible = rights.IsAvailable("[Z] Widzi dane finansowe");

                if (typ == Base.Enum.Administracja.TypEwidencji.Otrzymana)
                {
                    // An operator who does not handle the secretariat cannot edit received
                    // correspondence once it is approved or cancelled.
                    if (!main._login.Operator.ObslugujeSekretariat.Value && (otrzymana.Korespondencja.Status == "Zatwierdzona" || otrzymana.Korespondencja.Status == "Anulowana"))
                    {
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ZapiszbarButtonItem.Enabled = false;
                        ReadOnlyControls();
                    }

                    // Without the correction right, any record already saved (Id not 0) is locked,
                    // while a new record (Id 0) stays editable. Both this and the status check may
                    // apply, so ReadOnlyControls can run twice.
                    if (!rights.IsAvailable("[Z] Korespondencja:Poprawianie") && otrzymana.Korespondencja.Id != 0)
                    {
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ZapiszbarButtonItem.Enabled = false;
                        ReadOnlyControls();
                    }

                    // The archive group shows only when the record is filed and the operator may
                    // open that binder or folder. If the type text matches neither, the group's
                    // visibility is left unchanged.
                    if (otrzymana.Korespondencja.ArchiwizacjaTypId != null)
                    {
                        if (otrzymana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
                        {
                            DokumentArchiwumribbonPageGroup.Visible = SegregatorClass.DostepnyDlaOperatora(dc, main._login.Operator, otrzymana.Korespondencja.ArchiwizacjaTypId.Value);
                        }

                        if (otrzymana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
                        {
                            DokumentArchiwumribbonPageGroup.Visible = TeczkaClass.DostepnyDlaOperatora(dc, main._login.Operator, otrzymana.Korespondencja.ArchiwizacjaTypId.Value);
                        }
                    }
                    else
                        DokumentArchiwumribbonPageGroup.Visible = false;
                }

                if (typ == Base.Enum.Administracja.TypEwidencji.Wyslana)
                {
                    // For sent correspondence the status lock applies only to saved records, so a
                    // new record is never locked by this check.
                    if (!main._login.Operator.ObslugujeSekretariat.Value && ((wyslana.Korespondencja.Status == "Wysłana" || wyslana.Korespondencja.Status == "Anulowana") && wyslana.Korespondencja.Id != 0))
                    {
                        ZapiszbarButtonItem.Enabled = false;
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ReadOnlyControls();
                    }

                    // Same rule as for received items: missing the correction right locks every
                    // saved record.
                    if (!rights.IsAvailable("[Z] Korespondencja:Poprawianie") && wyslana.Korespondencja.Id != 0)
                    {
                        ZapiszbarButtonItem.Enabled = false;
                        ZapiszZamknijdropDownButton.Enabled = false;
                        ReadOnlyControls();
                    }

                    if (wyslana.Korespondencja.ArchiwizacjaTypId != null)
                    {
                        if (wyslana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
                        {
                            DokumentArchiwumribbonPageGroup.Visible = SegregatorClass.DostepnyDlaOperatora(dc, main._login.Operator, wyslana.Korespondencja.ArchiwizacjaTypId.Value);
                        }

                        if (wyslana.Korespondencja.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
                        {
                            DokumentArchiwumribbonPageGroup.Visible = TeczkaClass.DostepnyDlaOperatora(dc, main._login.Operator, wyslana.Korespondencja.ArchiwizacjaTypId.Value);
                        }
                    }
                    else
                        DokumentArchiwumribbonPageGroup.Visible = false;
                }
            }
            catch (Exception error)
            {
                ShowDialogInfo(error);
            }
        }

        /// <summary>
        /// Both rules require a non-blank value; they take effect only when dxValidationProvider1
        /// validates, which is triggered elsewhere.
        /// </summary>
        void Validacja()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Uzupełnij rodzaj dokumentu";
            dxValidationProvider1.SetValidationRule(RodzajDokumentulookUpEdit, conditionValidationRule1);

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Uzupełnij kontrahenta";
            dxValidationProvider1.SetValidationRule(KontrahentgridLookUpEdit, conditionValidationRule2);
        }

        /// <summary>
        /// Only the path is stored, as the attachment's name, and no file content is read. If typ
        /// is neither kind, nothing is added.
        /// </summary>
        public void DodajZalacznik(string sciezka)
        {
            try
            {
                if (typ == TypEwidencji.Otrzymana)
                {
                    ZalacznikiOtrzymane z = new ZalacznikiOtrzymane();
                    z.Nazwa = sciezka;
                    otrzymana.DodajZalacznik(z);

                    // Reassigning DataSource makes the grid show the list that now includes the
                    // new attachment.
                    ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                }

                if (typ == TypEwidencji.Wyslana)
                {
                    ZalacznikiWyslane z = new ZalacznikiWyslane();
                    z.Nazwa = sciezka;
                    wyslana.DodajZalacznik(z);

                    ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                }
            }
            catch (Exception error)
            {
                ShowDialogInfo(error);
            }
        }

        public void DodajZalacznikSql(string sciezka)
        {
            try
            {
                // The whole file is loaded into memory first, so a missing or locked file throws
                // before any attachment is created and only the error dialog appears.
                byte[] buffer = File.ReadAllBytes(sciezka);

                // The name always ends in .pdf, regardless of the source file's type. The current
                // time is written to the millisecond in a fixed format, without the colons or
                // slashes that are invalid in file names.
                string nazwa = string.Format("Korespondencja {0}.pdf", DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss_fff"));

                // The record receives the bytes and the generated name; the source path is not
                // kept.
                if (typ == TypEwidencji.Otrzymana)
                {
                    ZalacznikiOtrzymane z = new ZalacznikiOtrzymane();
                    z.Zalacznik = buffer;
                    z.Nazwa = nazwa;
                    otrzymana.DodajZalacznik(z);

                    ZalacznikigridControl.DataSource = otrzymana.ZalacznikiLista;
                }

                if (typ == TypEwidencji.Wyslana)
                {
                    ZalacznikiWyslane z = new ZalacznikiWyslane();
                    z.Zalacznik = buffer;
                    z.Nazwa = nazwa;
                    wyslana.DodajZalacznik(z);

                    ZalacznikigridControl.DataSource = wyslana.ZalacznikiLista;
                }
            }
            catch (Exception error)
            {
                ShowDialogInfo(error);
            }
        }
    }
}
