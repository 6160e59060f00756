/*
 * Edits one mail account's settings. The constructor wraps the passed dictionary entry and data
 * context in SkrzynkaMailowaData and copies its fields into the editors. Zapisz copies them back,
 * stores the checked folders as one comma-separated string, saves, and fires the ParametryFRM
 * refresh callback. The SMTP and IMAP test buttons and folder loading read the editors directly,
 * so they work on values that have not been saved yet.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


namespace Sekretariat.Administracja
{
    public partial class SkrzynkaMailowaFRM : MojaForma
    {
        private SkrzynkaMailowaData _skrzynka;
        public SkrzynkaMailowaFRM(Slowniki skrzynka,BazaDataContext dc)
        {
            InitializeComponent();
           
            // The data object must exist before Bindowanie reads from it, so this order is
            // required.
            _skrzynka = new SkrzynkaMailowaData(skrzynka, dc);
            Bindowanie();
        }
        /// <summary>
        /// Powiązanie kontrolek z bazą
        /// </summary>
        private void Bindowanie()
        { 
           NazwaSkrzynkitextEdit.Text = _skrzynka.NazwaSkrzynki;
           NazwaNadawcytextEdit.Text = _skrzynka.NazwaNadawcy;
           LogintextEdit.Text = _skrzynka.Login;
           HaslotextEdit.Text = _skrzynka.Haslo;
            SerwerSMTPtextEdit.Text = _skrzynka.SerwerPocztyWychodzacej;
            SmtpSSLcheckEdit.Checked = _skrzynka.SerwerPocztyWychodzacejSSL;
            // Port numbers are stored as integers, but the spin editors hold decimals. The editors
            // are set to integer-only input with the N00 mask.
            SmtpPortspinEdit.Value = Convert.ToDecimal(_skrzynka.SerwerPocztyWychodzacejPort);
            SerwerIMAPtextEdit.Text = _skrzynka.SerwerPocztyPrzychodzacej;
            ImapSSLcheckEdit.Checked = _skrzynka.SerwerPocztyPrzychodzacejSSL;
            ImapPortspinEdit.Value = Convert.ToDecimal(_skrzynka.SerwerPocztyPrzchodzacejPort);
            WiadomosciStarszeOddateEdit.DateTime = _skrzynka.NiePobierajWiadomosciStarzychOd;
            PobierajZalacznikicheckEdit.Checked = _skrzynka.PobierajZalaczniki;
            PobraneZalacznikiOznaczPrzeczytanecheckEdit.Checked = _skrzynka.PobraneOznaczajJakoPrzeczytane;

            // The stored list is comma-separated. For example, "INBOX,,Archiwum" splits into
            // "INBOX", "" and "Archiwum". The empty entry is skipped and the other two become
            // checked items.
            List<string> foldery = _skrzynka.Foldery.Split(',').ToList();
            foreach (var folder in foldery)
            {
                if (folder != "")
                {
                    // String matching is exact and case-sensitive. A name that is already listed
                    // is not added a second time.
                    CheckedListBoxItem str = FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.Value.ToString() == folder).FirstOrDefault();
                    if (str == null) FolderycheckedComboBoxEdit.Properties.Items.Add(folder, true);
                }
            }
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        private void Zapisz()
        {
            _skrzynka.NazwaSkrzynki = NazwaSkrzynkitextEdit.Text;
            _skrzynka.NazwaNadawcy = NazwaNadawcytextEdit.Text;
            _skrzynka.Login = LogintextEdit.Text;
            _skrzynka.Haslo =HaslotextEdit.Text;
            _skrzynka.SerwerPocztyPrzychodzacej = SerwerIMAPtextEdit.Text;
            _skrzynka.SerwerPocztyPrzychodzacejSSL = ImapSSLcheckEdit.Checked;
            // The spin editor accepts only whole numbers, so converting its decimal value to int
            // does not drop a fraction.
            _skrzynka.SerwerPocztyPrzchodzacejPort = Convert.ToInt32(ImapPortspinEdit.Value);
            _skrzynka.SerwerPocztyWychodzacej = SerwerSMTPtextEdit.Text;
            _skrzynka.SerwerPocztyWychodzacejSSL  = SmtpSSLcheckEdit.Checked;
            _skrzynka.SerwerPocztyWychodzacejPort = Convert.ToInt32(SmtpPortspinEdit.Value);
            _skrzynka.NiePobierajWiadomosciStarzychOd = WiadomosciStarszeOddateEdit.DateTime;
            _skrzynka.PobierajZalaczniki = PobierajZalacznikicheckEdit.Checked;
            _skrzynka.PobraneOznaczajJakoPrzeczytane = PobraneZalacznikiOznaczPrzeczytanecheckEdit.Checked;

            List<string> foldery = new List<string>();
            // Only fully checked items are stored; unchecked and indeterminate items are dropped.
            // For example, INBOX checked and Spam unchecked gives Foldery = "INBOX".
            foreach (var folder in FolderycheckedComboBoxEdit.Properties.Items.Where(w=>w.CheckState==CheckState.Checked))
            {
                foldery.Add(folder.Value.ToString());
            }
            _skrzynka.Foldery = string.Join(",",foldery.ToArray());
            _skrzynka.Save();
            // After the save, any listener registered in ParametryFRM is told to reload its
            // mailbox list. The null check covers the case where no listener is registered.
            if (ParametryFRM.OdswiezSkrzynkiEmail != null) ParametryFRM.OdswiezSkrzynkiEmail();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs only if Zapisz finishes without an exception. On failure the form
                // stays open with the user's input intact and the error is shown.
                Zapisz();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void SmtpTestsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The test uses the values currently in the editors, not the saved record, so
                // unsaved changes can be tried first.
                SmtpMail.TestLogin(SerwerSMTPtextEdit.Text, SmtpPortspinEdit.Value.ConvertToInt(), SmtpSSLcheckEdit.Checked, LogintextEdit.Text, HaslotextEdit.Text);
               
                // The cursor is reset before the modal success message, so the wait cursor does
                // not stay on while the message is shown.
                Cursor = Cursors.Default;
                ShowDialogInfo(new InfoException("Ustawienia konta są poprawne"));
            }
            catch (Exception ex)
            {
               ShowDialogInfo(ex);
                Cursor = Cursors.Default;
            }
        }

        private void ImapTestsimpleButton_Click(object sender, EventArgs e)
        {
           
            try
            {
                Cursor = Cursors.WaitCursor;
                // This works like the SMTP test, but uses the IMAP server, port and SSL editors.
                // Login and password are shared with SMTP.
                ImapMail.TestLogin(SerwerIMAPtextEdit.Text, ImapPortspinEdit.Value.ConvertToInt(), ImapSSLcheckEdit.Checked, LogintextEdit.Text, HaslotextEdit.Text);
                
                Cursor = Cursors.Default;
                ShowDialogInfo(new InfoException("Ustawienia konta są poprawne"));
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                Cursor = Cursors.Default;
            }
        }

        private void WczytajFolderysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The current edits are saved before the server is contacted, and the refresh
                // callback also fires. If the save throws, no folders are fetched; if only the
                // fetch fails, the save has still happened.
                Zapisz();
                List<string> folders = new List<string>(ImapMail.GetSubfolders(SerwerIMAPtextEdit.Text, ImapPortspinEdit.Value.ConvertToInt(), ImapSSLcheckEdit.Checked, LogintextEdit.Text, HaslotextEdit.Text));
                foreach (var folder in folders)
                {
                    if (folder != "")
                    {
                        CheckedListBoxItem str = FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.Value.ToString() == folder).FirstOrDefault();
                        // Folders found on the server are added unchecked. Folders already in the
                        // list keep their current check state, so earlier choices are not
                        // overwritten.
                        if (str == null) FolderycheckedComboBoxEdit.Properties.Items.Add(folder, false);
                    }
                }
               
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
               ShowDialogInfo(ex);
                Cursor = Cursors.Default;
            }
        }
    }
}
