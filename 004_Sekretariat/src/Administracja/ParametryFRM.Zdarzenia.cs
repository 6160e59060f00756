/*
 * Event handlers for the administration parameters form. Buttons put program defaults into
 * template editors, build numbering masks by appending a member and a separator, pick or clear
 * folders, and open binder, folder and mailbox forms as MDI children of `main`. Other handlers
 * delete selected binders or folders, test SMS, IMAP, EWS and push settings, and write every print
 * definition to disk. Most handlers catch exceptions and pass them to `ShowDialogInfo`. The
 * handlers share the `konfiguracja` object and the `skrzynkiEmail`, `skrzynkiEdoreczenia` and
 * `skrzynkiKsef` helpers, whose data contexts are handed to the child forms they open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using Sekretariat.Archiwum;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.SMS;
using Sekretariat.Wydruki;
using Sekretariat.WorkFlow;
using Sekretariat.Zadania;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Text.Json;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.Diagram.Core;
using DevExpress.XtraSpellChecker;
using Sekretariat.Delegacje;
using System.Diagnostics.Tracing;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Helpers;
using DevExpress.Spreadsheet;
using DevExpress.Pdf.Native;
using Sekretariat.Wyjscie;
using System.Dynamic;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using Sekretariat.Wyposazenie;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using MessageBox = System.Windows.Forms.MessageBox;
using DevExpress.XtraPrinting;
using DevExpress.Printing.Preview;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using Sekretariat.ISO;
using Sekretariat.Umowy;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Export;
using System.IO.Ports;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraRichEdit.API.Native;
using Sekretariat.Korespondencja;
using Sekretariat.Korespondencja.Ksef;
using Sekretariat.Administracja;
using DevExpress.XtraReports.Native.Exports.Xfdf;
using DevExpress.XtraSpreadsheet.Commands;
using static DevExpress.XtraPrinting.Export.Web.WebExportProperties;
using DevExpress.XtraSpreadsheet.DocumentFormats.Xlsx;
using DevExpress.XtraSpreadsheet.Export.OpenXml;


namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        /// <summary>
        /// Funkcja służy z zastąpienia szablonu korespondencji domyślnym szablonem programu
        /// </summary>      
        /// 
        private void SzablonKorespondencjiDomyslnysimpleButton_Click(object sender, EventArgs e)
        {
            // Any exception thrown while the default template is read is caught below and shown
            // with `ShowDialogInfo`, so the form stays open.
            try
            {
                // Only a Yes answer changes the editor. This handler writes nothing to the
                // database; it only replaces the text in the memo.
                if (MsgYesNo("Zastąpić szablon korespondencji w edytorze szablonem domyślnym programu?" + Environment.NewLine +
                    "Do bazy trafi dopiero po kliknięciu Zapisz – Anuluj zostawi dotychczasowy szablon.") == DialogResult.Yes)
                {
                    // `Konfiguracja` with a capital letter is used here through the type name, not
                    // through the `konfiguracja` instance field that the binder and folder
                    // handlers use.
                    memoEditSzablonEmail.Text = Konfiguracja.DomyslnySzablonEmailKontrahent;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Works like the correspondence template button, but for the task template, which has a
        /// subject field and a body field.
        /// </summary>
        private void SzablonZadaniaDomyslnysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MsgYesNo("Zastąpić temat i treść szablonu zadań w edytorze szablonem domyślnym programu?" + Environment.NewLine +
                    "Do bazy trafi dopiero po kliknięciu Zapisz – Anuluj zostawi dotychczasowy szablon.") == DialogResult.Yes)
                {
                    // The subject and the body are both replaced after the same confirmation, so
                    // the two always come from the same default pair.
                    SzablonZadaniaTemattextEdit.Text = Konfiguracja.DomyslnySzablonEmailZadanieTemat;
                    SzablonZadaniamemoEdit.Text = Konfiguracja.DomyslnySzablonEmailZadanie;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Builds the delegation numbering mask by appending the chosen member and then the
        /// separator. For example, with an empty mask, member "A" and separator "/", one click
        /// gives "A/". A second click with member "B" gives "A/B/", so the mask always ends with a
        /// separator.
        /// </summary>
        private void DodajDelegacjasimpleButton_Click(object sender, EventArgs e)
        {
            // Both the member and the separator must be non-empty. If either is empty, the click
            // does nothing and no message is shown.
            if (CzlonDelegacjacomboBoxEdit.Text.Length != 0 && SeparatorDelegacjatextEdit.Text.Length != 0)
            {
                MaskaDelegacjatextEdit.Text = MaskaDelegacjatextEdit.Text + CzlonDelegacjacomboBoxEdit.Text + SeparatorDelegacjatextEdit.Text;
            }
        }

        private void MaskaDelegacjatextEdit_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button caption decides the action: "Wyczyść" clears the folder, and any other
        /// caption opens the folder browser.
        /// </summary>
        private void FolderZalacznikowbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Wyczyść":
                        // An empty string is the cleared value for the attachments folder.
                        FolderZalacznikowbuttonEdit.Text = "";
                        break;
                    default:
                        // The dialog is not given the current path, so it opens at its default
                        // location and not at the folder already set.
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        {
                            // The text changes only when the user confirms with OK. Cancelling
                            // leaves the previous path as it was.
                            FolderZalacznikowbuttonEdit.Text = folderBrowserDialog.SelectedPath.ToString();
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
        /// Opens the binder generator without blocking, as an MDI child of `main`, and passes this
        /// form to its constructor.
        /// </summary>
        private void DodajSegregatorysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                GenerujSegregatoryFRM frm = new GenerujSegregatoryFRM(this);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void TestujPolaczenieSMSsimpleButton_Click(object sender, EventArgs e)
        {

            // The connection is tested by asking for the account balance with the login and
            // password typed in the editors, not with saved values.
            SMSAPI.SMSSend.SMSSender smsService = SMSAPI.Globals.SMS_ssl();
            SMSAPI.SMSSend.GenericRetObject loginResult = smsService.Balance(SmsLogintextEdit.Text, SmsHaslotextEdit.Text);
            // A status of 1 is taken as a successful login. Every other status produces the same
            // wrong login or password message.
            if (loginResult.Status == 1)
            {
                ShowDialogInfo(new InfoException("Poprawnie zalogowano."));
            }
            else ShowDialogInfo(new InfoException("Błędny login lub hasło"));
        }

        /// <summary>
        /// Collects the objects behind all selected rows first, so that a single confirmation
        /// covers the whole selection.
        /// </summary>
        private void UsunSegregatorysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<Segregatory> lista = new List<Segregatory>();
                // `GetSelectedRows` returns row handles. Each handle is turned into its bound
                // `Segregatory` object through `GetRow`.
                int[] rowHandleArray = SegregatorygridView.GetSelectedRows();
                foreach (var row in rowHandleArray)
                {
                    Segregatory seg2delete = (Segregatory)SegregatorygridView.GetRow(row);
                    lista.Add(seg2delete);
                }
                // With nothing selected the list is empty, and the handler returns without asking
                // anything.
                if (lista.Count != 0)
                {
                    if (MsgYesNo("Czy na pewno usunąć zaznaczone segregatory?") == DialogResult.Yes)
                    {
                        konfiguracja.UsunSegregatory(lista);
                        // After deletion the grid is given a fresh list from `GetSegragatory`, so
                        // it shows the binders as `konfiguracja` now returns them.
                        SegregatorygridControl.DataSource = konfiguracja.GetSegragatory();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void UsunTeczkisimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<Teczki> lista = new List<Teczki>();
                int[] rowHandleArray = TeczkigridView.GetSelectedRows();
                foreach (var row in rowHandleArray)
                {
                    Teczki teczki2delete = (Teczki)TeczkigridView.GetRow(row);
                    lista.Add(teczki2delete);
                }
                if (lista.Count != 0)
                {
                    if (MsgYesNo("Czy na pewno usunąć zaznaczone teczki?") == DialogResult.Yes)
                    {
                        konfiguracja.UsunTeczki(lista);
                        // Unlike the binder handler, this one keeps the current data source and
                        // only asks the grid to refresh from it.
                        TeczkigridControl.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void TeczkisimpleButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Opens the same generator form as the binder button. The only difference is the
                // second argument, `true`.
                GenerujSegregatoryFRM frm = new GenerujSegregatoryFRM(this, true);
                frm.MdiParent = main;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same append pattern as the delegation mask, applied to the contract numbering: each
        /// click adds the member and then the separator.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (CzlonUmowycomboBoxEdit.Text.Length != 0 && SeparatorUmowytextEdit.Text.Length != 0)
            {
                NumeracjaUmowytextEdit.Text = NumeracjaUmowytextEdit.Text + CzlonUmowycomboBoxEdit.Text + SeparatorUmowytextEdit.Text;
            }
        }

        /// <summary>
        /// Same append pattern, applied to the resource numbering mask.
        /// </summary>
        private void ZasobyNumeracjasimpleButton_Click(object sender, EventArgs e)
        {
            if (CzlonZasobycomboBoxEdit.Text.Length != 0 && ZasobySeparatortextEdit.Text.Length != 0)
            {
                ZasobyNumeracjatextEdit.Text = ZasobyNumeracjatextEdit.Text + CzlonZasobycomboBoxEdit.Text + ZasobySeparatortextEdit.Text;
            }
        }

        private void SegregatorygridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only edits in the shelf column are handled. Changes in other columns pass
                // through untouched.
                if (e.Column == PolkagridColumn)
                {
                    // When the shelf text is cleared to an empty string, the row object gets
                    // `Polki = null` directly. The binder is then left with no shelf instead of a
                    // blank value.
                    if (e.Value.ToString() == "")
                    {
                        Segregatory seg1 = (Segregatory)SegregatorygridView.GetRow(e.RowHandle);
                        seg1.Polki = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same append pattern, applied to the annex numbering mask.
        /// </summary>
        private void AneksyNumeracjasimpleButton_Click(object sender, EventArgs e)
        {
            if (CzlonAneksycomboBoxEdit.Text.Length != 0 && AneksySeparatortextEdit.Text.Length != 0)
            {
                AneksyNumeracjatextEdit.Text = AneksyNumeracjatextEdit.Text + CzlonAneksycomboBoxEdit.Text + AneksySeparatortextEdit.Text;
            }
        }

        private void ExportujDefinicjeWydrukowsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Loops over every row of the `Wydrukis` table in `konfiguracja._dc` and writes
                // one layout file per print definition.
                foreach (var dc in konfiguracja._dc.Wydrukis)
                {
                    // The check is repeated on every pass but creates the directory only once. If
                    // there are no definitions, the directory is not created, yet the completion
                    // message still appears.
                    if (!Directory.Exists(@"C:\SekretariatWydruki")) Directory.CreateDirectory(@"C:\SekretariatWydruki");
                    // The definition name becomes the file name as it stands. `FileMode.Create`
                    // overwrites an existing file, so two definitions with the same name end up as
                    // one file holding the last layout written.
                    FileStream file = new FileStream(string.Format(@"c:\SekretariatWydruki\{0}.repx", dc.Nazwa), FileMode.Create, FileAccess.Write);
                    // The layout comes from `DefinicjeWydrukowClass.GetLayout`, looked up by name,
                    // and its stream is copied into the file.
                    DefinicjeWydrukowClass.GetLayout(dc.Nazwa).WriteTo(file);
                    // Each file is closed before the next definition is processed, so only one
                    // file is open at a time.
                    file.Close();

                }
                MsgInfo("Zakończono zapis do C:\\SekretariatWydruki");

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void TestImportKorespondencjisimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The test uses the unsaved editor values. The port spin value is converted to
                // int, and success means only that `TestLogin` returned without throwing.
                ImapMail.TestLogin(ImportKorServertextEdit.Text, ExtensionClass.ConvertToInt(ImportKorPortspinEdit.Value), ImportDokSSLcheckEdit.Checked, ImportDokEmailtextEdit.Text, ImportDokHaslotextEdit.Text);
                // The cursor is restored before the success dialog, so the dialog is not shown
                // with the wait cursor.
                Cursor = Cursors.Default;
                ShowDialogInfo(new InfoException("Ustawienia konta są poprawne"));
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                // In the error path the cursor is restored only after the error dialog has been
                // closed.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same clear-or-browse pattern as the attachments folder, here for the folder used when
        /// importing received correspondence.
        /// </summary>
        private void ImportOtrzymanaFolderbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Wyczyść":
                        ImportOtrzymanaFolderbuttonEdit.Text = "";
                        break;
                    default:
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                        if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                        {
                            ImportOtrzymanaFolderbuttonEdit.Text = folderBrowserDialog.SelectedPath.ToString();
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
        /// Manages the email mailbox list: "Dodaj" opens an empty mailbox form, while "Edycja" and
        /// "Usuń" act on the focused grid row. With no focused row, those two do nothing.
        /// </summary>
        private void SkrzynkiEmailbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            // A null mailbox makes the form create a new entry. It shares
                            // `skrzynkiEmail.Dc` with this form, so both work on the same data
                            // context.
                            SkrzynkaMailowaFRM x = new SkrzynkaMailowaFRM(null, skrzynkiEmail.Dc);
                            x.MdiParent = main;
                            x.Show();
                            break;
                        }
                    case "Edycja":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)SkrzynkiEmailgridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                SkrzynkaMailowaFRM x = new SkrzynkaMailowaFRM(skrzynka, skrzynkiEmail.Dc);
                                x.MdiParent = main;
                                x.Show();
                            }
                            break;
                        }
                    case "Usuń":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)SkrzynkiEmailgridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                if (MsgYesNo("Czy na pewno usunąć skrzynkę " + skrzynka.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    // Deletes through the shared helper and then refreshes the
                                    // grid from its existing data source.
                                    skrzynkiEmail.Delete(skrzynka);
                                    SkrzynkiEmailgridControl.RefreshDataSource();
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Handles a double click anywhere on the grid control without a hit test. Double-clicking
        /// an empty area therefore still opens the row that is focused at that moment.
        /// </summary>
        private void SkrzynkiEmailgridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var skrzynka = (Sekretariat.Base.DataBase.Slowniki)SkrzynkiEmailgridView.GetFocusedRow();
                if (skrzynka != null)
                {
                    SkrzynkaMailowaFRM x = new SkrzynkaMailowaFRM(skrzynka, skrzynkiEmail.Dc);
                    x.MdiParent = main;
                    x.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void EWSAdresssimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The server field is overwritten with the address that `Mail.AdresEWS` finds for
                // the given email and password. On an exception the old value stays and the error
                // is shown.
                SmtpPowiadomieniatextEdit.Text = Mail.AdresEWS(EmailtextEdit.Text, HasloPowiadomieniatextEdit.Text);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same add, edit and delete flow as the email mailboxes, but for e-Doręczenia mailboxes.
        /// It uses `skrzynkiEdoreczenia` and opens its own mailbox form.
        /// </summary>
        private void EdoreczeniabuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            SkrzynkaEdoreczeniaFRM x = new SkrzynkaEdoreczeniaFRM(null, skrzynkiEdoreczenia.Dc);
                            x.MdiParent = main;
                            x.Show();
                            break;
                        }
                    case "Edycja":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)EdoreczeniaSkrzynkigridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                SkrzynkaEdoreczeniaFRM x = new SkrzynkaEdoreczeniaFRM(skrzynka, skrzynkiEdoreczenia.Dc);
                                x.MdiParent = main;
                                x.Show();
                            }
                            break;
                        }
                    case "Usuń":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)EdoreczeniaSkrzynkigridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                if (MsgYesNo("Czy na pewno usunąć skrzynkę " + skrzynka.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    skrzynkiEdoreczenia.Delete(skrzynka);
                                    EdoreczeniaSkrzynkigridControl.RefreshDataSource();
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Handles a double click on the grid view and opens the focused e-Doręczenia mailbox for
        /// editing, the same as the "Edycja" button.
        /// </summary>
        private void EdoreczeniaSkrzynkigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var skrzynka = (Sekretariat.Base.DataBase.Slowniki)EdoreczeniaSkrzynkigridView.GetFocusedRow();
                if (skrzynka != null)
                {
                    SkrzynkaEdoreczeniaFRM x = new SkrzynkaEdoreczeniaFRM(skrzynka, skrzynkiEdoreczenia.Dc);
                    x.MdiParent = main;
                    x.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// KSeF mailboxes follow the same caption switch, but the form receives a
        /// `KsefSkrzynkaData` object instead of a data context.
        /// </summary>
        private void KsefbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        {
                            // A `KsefSkrzynkaData` built with no arguments is passed for a new
                            // mailbox.
                            SkrzynkaKsefFRM x = new SkrzynkaKsefFRM(new KsefSkrzynkaData());
                            x.MdiParent = main;
                            x.Show();
                            break;
                        }

                    case "Edycja":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)KsefSkrzynkigridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                // For editing, the data object is built from the focused row's
                                // `Id` rather than from the row object itself.
                                SkrzynkaKsefFRM x = new SkrzynkaKsefFRM(new KsefSkrzynkaData(skrzynka.Id));
                                x.MdiParent = main;
                                x.Show();
                            }
                            break;
                        }

                    case "Usuń":
                        {
                            var skrzynka = (Sekretariat.Base.DataBase.Slowniki)KsefSkrzynkigridView.GetFocusedRow();
                            if (skrzynka != null)
                            {
                                if (MsgYesNo("Czy na pewno usunąć skrzynkę " + skrzynka.Nazwa + " ?") == DialogResult.Yes)
                                {
                                    // Deletion goes by `Id` through `skrzynkiKsef`. The list is
                                    // then reloaded with `WczytajListeSkrzynekKsef`, not just
                                    // refreshed.
                                    skrzynkiKsef.Usun(skrzynka.Id);
                                    WczytajListeSkrzynekKsef();
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void KsefSkrzynkigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking the grid view opens the focused KSeF mailbox exactly as the
                // "Edycja" button does, by building the data object from the row's `Id`.
                var skrzynka = (Sekretariat.Base.DataBase.Slowniki)KsefSkrzynkigridView.GetFocusedRow();
                if (skrzynka != null)
                {
                    SkrzynkaKsefFRM x = new SkrzynkaKsefFRM(new KsefSkrzynkaData(skrzynka.Id));
                    x.MdiParent = main;
                    x.Show();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void WgrajKluczsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog plik = new OpenFileDialog();
                // The filter offers JSON files first, with an "all files" option as a second
                // choice.
                plik.Filter = "Pliki JSON (*.json)|*.json|Wszystkie pliki (*.*)|*.*";
                if (plik.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is put into the key memo as it is. Nothing here checks the
                    // content, so `OpiszKluczFCM` runs on whatever text was read.
                    KluczFCMmemoEdit.Text = File.ReadAllText(plik.FileName);
                    OpiszKluczFCM();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void TestujPushsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // `ZapiszPush` and then `OpiszKluczFCM` run before the test. `TestPush` is given
                // only the operator ID of `main.Pracownik`, so any push settings it uses come from
                // outside this handler.
                ZapiszPush();
                OpiszKluczFCM();
                Cursor = Cursors.WaitCursor;
                string wynik = PushService.TestPush(main.Pracownik.Opert.ID);
                Cursor = Cursors.Default;
                // The string returned by `TestPush` is shown as it stands in an information
                // message box, whatever the outcome it reports.
                MessageBox.Show(wynik, "Test powiadomień push", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error dialog, because the wait cursor may still
                // be set when `TestPush` throws.
                Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
    }

    
}
