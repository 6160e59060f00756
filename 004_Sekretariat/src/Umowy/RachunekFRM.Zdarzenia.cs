/*
 * Event handlers for the bill form, attaching files and keeping related fields in step. Three
 * button editors each manage one file attachment (contractor amount, ZUS contributions, tax),
 * dispatching on the caption of the clicked button. Adding a file stores its name and bytes
 * through _rachunek. Preview writes the stored bytes to the user's application data folder and
 * opens them. Deleting clears the stored name and bytes after confirmation. Setting an editor's
 * text raises TextChanged, which enables or disables that editor's second and third buttons from
 * the bill's flags; amount, quarter and date edits trigger recalculation or limits, and most
 * handlers show any exception through ShowDialogInfo.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Sekretariat.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    public partial class RachunekFRM : MojaForma
    {
        /// <summary>
        /// Handles the contractor attachment editor by matching the clicked button's caption
        /// against "Dodaj", "Podglad" and "Usun". Any other caption does nothing, so renaming a
        /// button in the designer silently breaks its action.
        /// </summary>
        private void NaleznoscWykonawcybuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try 
            { 
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog dialogDodaj = new OpenFileDialog();
                        dialogDodaj.Filter = "Wszystkie (*.*)|*.*";
                        dialogDodaj.Title = "Podaj plik";
                        if (dialogDodaj.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fileInfo = new FileInfo(dialogDodaj.FileName);
                            // The size is compared in whole kilobytes using integer division, so
                            // the remainder is dropped. For example, with a limit of 500, a file
                            // of 512,999 bytes gives 500 and is accepted, while one of 513,024
                            // bytes gives 501 and is rejected.
                            if ((fileInfo.Length / 1024) <= Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                byte[] file = File.ReadAllBytes(dialogDodaj.FileName);
                                // The attachment is stored before the editor text is set. The text
                                // change runs the TextChanged handler, which reads
                                // IsNaleznoscWykonawcy, so the buttons reflect the new state only
                                // if the bill is updated first.
                                _rachunek.DodajNaleznoscWykonawcy(dialogDodaj.SafeFileName, file);
                                // Only the short file name is shown and stored, without the folder
                                // the user picked.
                                NaleznoscWykonawcybuttonEdit.Text = dialogDodaj.SafeFileName;
                            }
                            else
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                            }
                        }
                        break;
                    case "Podglad":
                        // Preview does nothing when the bill reports no contractor attachment.
                        if (_rachunek.Rachunek.IsNaleznoscWykonawcy)
                        {
                            // The file is written under the stored attachment name in
                            // UserAppDataPath, replacing any earlier file of the same name there.
                            // Process.Start with a file path then opens it in the program
                            // associated with its extension.
                            File.WriteAllBytes(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscWykonawcyZalacznikNazwa, _rachunek.Rachunek.NaleznoscWykonawcyZalacznik);
                            if (File.Exists(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscWykonawcyZalacznikNazwa))
                            {
                                System.Diagnostics.Process.Start(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscWykonawcyZalacznikNazwa);
                            }
                        }
                        break;
                    case "Usun":
                        if (_rachunek.Rachunek.IsNaleznoscWykonawcy)
                        {
                            if (MsgYesNo("Czy na pewno usunąć należność dla wykonawcy " + _rachunek.Rachunek.NaleznoscWykonawcyZalacznikNazwa + " ?") == DialogResult.Yes)
                            {
                                // The name and bytes are cleared before the text is emptied, so
                                // the TextChanged handler sees the cleared bill when it updates
                                // the buttons.
                                _rachunek.Rachunek.NaleznoscWykonawcyZalacznikNazwa = "";
                                _rachunek.Rachunek.NaleznoscWykonawcyZalacznik = null;
                                NaleznoscWykonawcybuttonEdit.Text = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Enables the buttons at positions 1 and 2 only while the bill has a contractor
        /// attachment. The button at position 0 is left unchanged.
        /// </summary>
        private void NaleznoscWykonawcybuttonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                NaleznoscWykonawcybuttonEdit.Properties.Buttons[1].Enabled = _rachunek.Rachunek.IsNaleznoscWykonawcy;
                NaleznoscWykonawcybuttonEdit.Properties.Buttons[2].Enabled = _rachunek.Rachunek.IsNaleznoscWykonawcy;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Same enabling rule as the contractor editor, driven by IsNaleznoscZUS.
        /// </summary>
        private void NaleznoscZUSbuttonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                NaleznoscZUSbuttonEdit.Properties.Buttons[1].Enabled = _rachunek.Rachunek.IsNaleznoscZUS;
                NaleznoscZUSbuttonEdit.Properties.Buttons[2].Enabled = _rachunek.Rachunek.IsNaleznoscZUS;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Same add, preview and delete flow as the contractor editor, but it stores through
        /// DodajNaleznoscZUS and reads the ZUS name and bytes.
        /// </summary>
        private void NaleznoscZUSbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog dialogDodaj = new OpenFileDialog();
                        dialogDodaj.Filter = "Wszystkie (*.*)|*.*";
                        dialogDodaj.Title = "Podaj plik";
                        if (dialogDodaj.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fileInfo = new FileInfo(dialogDodaj.FileName);
                            // Uses the same kilobyte comparison with the dropped remainder as the
                            // contractor attachment.
                            if ((fileInfo.Length / 1024) <= Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                byte[] file = File.ReadAllBytes(dialogDodaj.FileName);
                                _rachunek.DodajNaleznoscZUS(dialogDodaj.SafeFileName, file);
                                NaleznoscZUSbuttonEdit.Text = dialogDodaj.SafeFileName;
                            }
                            else
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                            }
                        }
                        break;
                    case "Podglad":
                        if (_rachunek.Rachunek.IsNaleznoscZUS)
                        {
                            // Shares UserAppDataPath with the other attachments, so two
                            // attachments with the same file name overwrite each other's preview
                            // copy.
                            File.WriteAllBytes(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscZUSZalcznikNazwa, _rachunek.Rachunek.NaleznoscZUSZalacznik);
                            if (File.Exists(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscZUSZalcznikNazwa))
                            {
                                System.Diagnostics.Process.Start(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscZUSZalcznikNazwa);
                            }
                        }
                        break;
                    case "Usun":
                        if (_rachunek.Rachunek.IsNaleznoscZUS)
                        {
                            // On confirmation, the ZUS name and bytes are cleared before the
                            // editor text is emptied, so the button state updates from the cleared
                            // bill.
                            if (MsgYesNo("Czy na pewno usunąć należne składki ZUS " + _rachunek.Rachunek.NaleznoscZUSZalcznikNazwa + " ?") == DialogResult.Yes)
                            {
                                _rachunek.Rachunek.NaleznoscZUSZalcznikNazwa = "";
                                _rachunek.Rachunek.NaleznoscZUSZalacznik = null;
                                NaleznoscZUSbuttonEdit.Text = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Same enabling rule, driven by IsNaleznoscPodatek.
        /// </summary>
        private void NaleznoscPodatekbuttonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                NaleznoscPodatekbuttonEdit.Properties.Buttons[1].Enabled = _rachunek.Rachunek.IsNaleznoscPodatek;
                NaleznoscPodatekbuttonEdit.Properties.Buttons[2].Enabled = _rachunek.Rachunek.IsNaleznoscPodatek;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Same flow as the other two attachment editors, for the tax attachment, stored through
        /// DodajNaleznoscPodatek.
        /// </summary>
        private void NaleznoscPodatekbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog dialogDodaj = new OpenFileDialog();
                        dialogDodaj.Filter = "Wszystkie (*.*)|*.*";
                        dialogDodaj.Title = "Podaj plik";
                        if (dialogDodaj.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fileInfo = new FileInfo(dialogDodaj.FileName);
                            // Uses the same whole-kilobyte limit check as the other attachments.
                            if ((fileInfo.Length / 1024) <= Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                byte[] file = File.ReadAllBytes(dialogDodaj.FileName);
                                _rachunek.DodajNaleznoscPodatek(dialogDodaj.SafeFileName, file);
                                NaleznoscPodatekbuttonEdit.Text = dialogDodaj.SafeFileName;
                            }
                            else
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                            }
                        }
                        break;
                    case "Podglad":
                        if (_rachunek.Rachunek.IsNaleznoscPodatek)
                        {
                            // Writes the tax attachment under its stored name and opens it with
                            // the associated program.
                            File.WriteAllBytes(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscPodatekZalcznikNazwa, _rachunek.Rachunek.NaleznoscPodatekZalacznik);
                            if (File.Exists(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscPodatekZalcznikNazwa))
                            {
                                System.Diagnostics.Process.Start(Application.UserAppDataPath + "\\" + _rachunek.Rachunek.NaleznoscPodatekZalcznikNazwa);
                            }
                        }
                        break;
                    case "Usun":
                        if (_rachunek.Rachunek.IsNaleznoscPodatek)
                        {
                            if (MsgYesNo("Czy na pewno usunąć należny podatek " + _rachunek.Rachunek.NaleznoscPodatekZalcznikNazwa + " ?") == DialogResult.Yes)
                            {
                                // Clears the tax attachment name and bytes before emptying the
                                // text, for the same button-state reason as the other editors.
                                _rachunek.Rachunek.NaleznoscPodatekZalcznikNazwa = "";
                                _rachunek.Rachunek.NaleznoscPodatekZalacznik = null;
                                NaleznoscPodatekbuttonEdit.Text = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Both the quarter selection and the year editor call PrzeliczKwartal, so changing either
        /// one recalculates the quarter.
        /// </summary>
        private void KwartalRozliczeniacomboBoxEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                PrzeliczKwartal();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void KwartalRokdateEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                PrzeliczKwartal();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// EditValueChanged also fires when code assigns a value. Checking IsModified limits
        /// PrzeliczRachunek to values the editor marks as edited, so values written back by code do
        /// not start another recalculation.
        /// </summary>
        private void DoWyplatyspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DoWyplatyspinEdit.IsModified)
                {
                    PrzeliczRachunek();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Builds a one-element list holding the current bill as the report's data source. The
        /// report also receives the licence stamp and the logged-in operator's name, and opens as a
        /// preview.
        /// </summary>
        private void RachunekbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<Base.DataBase.UmowaRachunki> ds = new List<Base.DataBase.UmowaRachunki>();
                ds.Add(_rachunek.Rachunek);

                Wydruki.Umowy.RachunekReport report = new Wydruki.Umowy.RachunekReport(main._licencja.Pieczatka, main._login.Operator.ToString(), ds);
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// The bill is approved only if the user answers Yes; any other answer leaves it unchanged.
        /// </summary>
        private void ZatwierdzRachuneksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MsgYesNo("Czy na pewno zatwierdźić rachunek?") == DialogResult.Yes)
                {
                    ZatwierdzRachunek();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Recalculates the bill only when the editor reports a modified value, following the same
        /// IsModified rule as the payout amount.
        /// </summary>
        private void LacznaSumaSkladekNaIndywidualnyRachunekspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.IsModified)
                {
                    PrzeliczRachunek();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Follows the same IsModified rule for the total tax amount.
        /// </summary>
        private void LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.IsModified)
                {
                    PrzeliczRachunek();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// When the editor holds a value, the pay amount is copied into the accepted payout editor
        /// and spelled out in words through Slownie. A cleared editor whose EditValue is null
        /// leaves both fields as they were.
        /// </summary>
        private void KwotaWynagrodzeniaspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (KwotaWynagrodzeniaspinEdit.EditValue != null)
            {
                AkceptujeDoWyplatyspinEdit.Value = KwotaWynagrodzeniaspinEdit.Value;
                Slownie slownie = new Slownie(KwotaWynagrodzeniaspinEdit.Value);
                SlownieDoWyplatytextEdit.Text = slownie.Słownie;
            }
        }

        /// <summary>
        /// Sets the bill date as the earliest selectable date in all three due-date editors, so a
        /// due date before the bill date cannot be picked. Dates that were already entered are not
        /// changed here.
        /// </summary>
        private void DatadateEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                NaleznoscWykonawcydateEdit.Properties.MinValue = this.DatadateEdit.DateTime;
                NaleznoscZUSdateEdit.Properties.MinValue = this.DatadateEdit.DateTime;
                NaleznoscPodatekdateEdit.Properties.MinValue = this.DatadateEdit.DateTime;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

    }
}
