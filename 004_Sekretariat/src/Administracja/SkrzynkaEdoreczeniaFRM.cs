/*
 * Edits one e-Delivery mailbox record through a form. The constructor wraps the dictionary row and
 * data context in SkrzynkaEdoreczeniaData, and Bindowanie copies its values into the editors.
 * Zapisz copies the editor values back, saves them and fires the parameters refresh callback. The
 * connection test and both folder popups build an EdoreczeniaConfiguration from the current,
 * possibly unsaved, editor values and create a UserAgentApi. The folder popups share one cached
 * directory list, so the server is queried once per form instance. The key-generation and CSR
 * buttons work only on the text of the private key memo.
 */
using DevExpress.XtraEditors.Controls;
using Sekretariat.Base;
using Sekretariat.Edoreczenia.UserAgent.Api;
using Sekretariat.Edoreczenia.UserAgent.Client;
using Sekretariat.Edoreczenia.UserAgent.Model;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public partial class SkrzynkaEdoreczeniaFRM : MojaForma
    {
        /// <summary>
        /// Wrapper over the edited record: Bindowanie reads from it and Zapisz writes into it
        /// before calling Save.
        /// </summary>
        SkrzynkaEdoreczeniaData _skrzynka;

        /// <summary>
        /// Replaced by a new instance on every connection test or first folder fetch; only the last
        /// created client is kept.
        /// </summary>
        UserAgentApi api;
        /// <summary>
        /// Stays null until the first successful GetDirectories call in either folder popup. After
        /// that both popups reuse it, so changing connection fields later does not reload the
        /// folder list while the form is open.
        /// </summary>
        List<Directory> directories;

        public SkrzynkaEdoreczeniaFRM(Sekretariat.Base.DataBase.Slowniki skrzynka, Sekretariat.Base.DataBase.BazaDataContext dc)
        {
            // Must run before Bindowanie, because the editors it fills are created here.
            InitializeComponent();
            _skrzynka = new SkrzynkaEdoreczeniaData(skrzynka, dc);

            Bindowanie();
        }



        /// <summary>
        /// Fills the editors from _skrzynka, including the saved folder list as pre-checked items.
        /// </summary>
        private void Bindowanie()
        {
            NazwaSkrzynkitextEdit.Text = _skrzynka.NazwaSkrzynki;
            NazwaSystemutextEdit.Text = _skrzynka.NazwaSystemu;
            AdresADEtextEdit.Text = _skrzynka.AdresADE;
            KluczPrywatnymemoEdit.Text = _skrzynka.PrivateKey;
            AuthUritextEdit.Text = _skrzynka.AuthUri;
            AudiencetextEdit.Text = _skrzynka.Audience;

            AuthUritextEdit.Text = _skrzynka.AuthUri;

            ApiBaseUrltextEdit.Text = _skrzynka.ApiBaseUrl;
            SearchApitextEdit.Text = _skrzynka.SearchBaseUrl;

            FolderPrzesuncomboBoxEdit.Text = _skrzynka.PrzesunDoFolderu;

            AktywnacheckEdit.Checked = _skrzynka.Aktywana;
            pobierajDowodycheckEdit.Checked = _skrzynka.PobierajDowodyZIP;
            PobierajArchiwumcheckEdit.Checked = _skrzynka.PobierajArchiwumZIP;

            // Foldery is stored comma-joined; for example "A,B" yields two checked items "A" and
            // "B". An empty value splits into one empty string, which the check below skips.
            List<string> foldery = _skrzynka.Foldery.Split(',').ToList();

            foreach (var folder in foldery)
            {
                if (folder != "")
                { 
                    // Matches on the text of each item's value, so a folder name repeated in the
                    // stored string is added only once.
                    var item = (FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.Value.ToString() == folder).FirstOrDefault());

                    if (item == null)
                        FolderycheckedComboBoxEdit.Properties.Items.Add(folder,true);
                }
            }
        }

        /// <summary>
        /// Writes the editor state back and persists it; exceptions propagate to the caller, which
        /// decides whether to close.
        /// </summary>
        private void Zapisz()
        {
            _skrzynka.NazwaSkrzynki = NazwaSkrzynkitextEdit.Text;
            _skrzynka.NazwaSystemu = NazwaSystemutextEdit.Text;
            _skrzynka.AdresADE = AdresADEtextEdit.Text;
            _skrzynka.PrivateKey = KluczPrywatnymemoEdit.Text;
            _skrzynka.AuthUri = AuthUritextEdit.Text;
            _skrzynka.Audience = AudiencetextEdit.Text;

            _skrzynka.AuthUri = AuthUritextEdit.Text;

            _skrzynka.ApiBaseUrl = ApiBaseUrltextEdit.Text;
            _skrzynka.SearchBaseUrl = SearchApitextEdit.Text;

            _skrzynka.PrzesunDoFolderu = FolderPrzesuncomboBoxEdit.Text;

            _skrzynka.Aktywana = AktywnacheckEdit.Checked;
            _skrzynka.PobierajDowodyZIP = pobierajDowodycheckEdit.Checked;
            _skrzynka.PobierajArchiwumZIP = PobierajArchiwumcheckEdit.Checked;


            List<string> foldery = new List<string>();

            // Only fully checked items count; for example checked "A" and "B" give "A,B", and none
            // checked gives an empty string.
            foreach (var item in FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.CheckState == CheckState.Checked))
            {
                foldery.Add(item.Value.ToString());
            }

            _skrzynka.Foldery = string.Join(",", foldery.ToArray());

            _skrzynka.Save();

            // The refresh callback is optional; the null check lets the form run without a
            // parameters screen subscribed.
            if (ParametryFRM.OdswiezSkrzynkiEdoreczenia != null)
                ParametryFRM.OdswiezSkrzynkiEdoreczenia();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Close runs only after Zapisz succeeds, so on an error the form stays open with the
        /// user's edits intact.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Zapisz();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Opens the CSR form with the key text from the memo, which may be unsaved; a blank key
        /// raises InfoException and the catch below shows it.
        /// </summary>
        private void GenerujCSRsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(KluczPrywatnymemoEdit.Text))
                {
                    CrsFRM frm = new CrsFRM(KluczPrywatnymemoEdit.Text);
                    frm.ShowDialog();
                }
                else
                    throw new InfoException("Uzupełnij wartość klucza");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Tests the connection using the current editor values; the search address is not part of
        /// this configuration.
        /// </summary>
        private void SprawdzPolaczeniesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(KluczPrywatnymemoEdit.Text))
                {
                    EdoreczeniaConfiguration cfg = new EdoreczeniaConfiguration
                    {
                        NazwaSystemu = NazwaSystemutextEdit.Text,
                        AdresADE = AdresADEtextEdit.Text,
                        Audience = AudiencetextEdit.Text,
                        PrivateKey = KluczPrywatnymemoEdit.Text,
                        AuthUri = AuthUritextEdit.Text,
                        ApiBaseUrl = ApiBaseUrltextEdit.Text
                    };

                    // Construction is the step that can fail; if it throws, the label is not
                    // updated and the catch clears the Aktywna checkbox.
                    api = new UserAgentApi(cfg, false);

                    // The custom TimeSpan format prints the hours, minutes and seconds components;
                    // for example 1:05:30 is shown as "1h 5m 30s".
                    PolaczenieInfolabel.Text = $"Token aktywny: {!api.IsExpierd} Pozostały czas: {api.TokenActivityTime.ToString(@"h'h 'm'm 's's'")}";
                  
                    // A successful test marks the mailbox active and a failure marks it inactive,
                    // which also recolours the checkbox through its CheckedChanged handler.
                    AktywnacheckEdit.Checked = true;
                }
                else
                    throw new InfoException("Uzupełnij wartość klucza");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
                AktywnacheckEdit.Checked = false;
            }
        }

        /// <summary>
        /// Fills the move-to-folder list when its popup opens, fetching from the server only if no
        /// directories are cached yet.
        /// </summary>
        private void FoldercomboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(KluczPrywatnymemoEdit.Text))
                {
                    if (directories == null)
                    {
                        // Clearing before every refill stops repeated openings from adding the
                        // same directories again.
                        FolderPrzesuncomboBoxEdit.Properties.Items.Clear();


                        EdoreczeniaConfiguration cfg = new EdoreczeniaConfiguration
                        {
                            NazwaSystemu = NazwaSystemutextEdit.Text,
                            AdresADE = AdresADEtextEdit.Text,
                            Audience = AudiencetextEdit.Text,
                            PrivateKey = KluczPrywatnymemoEdit.Text,
                            AuthUri = AuthUritextEdit.Text,
                            ApiBaseUrl = ApiBaseUrltextEdit.Text
                        };

                        api = new UserAgentApi(cfg, false);
                        directories = api.GetDirectories();

                        // Only directories whose Type is "defined" are offered as move targets.
                        FolderPrzesuncomboBoxEdit.Properties.Items.AddRange(directories.Where(w => w.Type == "defined").ToList());
                    }
                    else
                    {
                        FolderPrzesuncomboBoxEdit.Properties.Items.Clear();
                        FolderPrzesuncomboBoxEdit.Properties.Items.AddRange(directories.Where(w => w.Type == "defined").ToList());
                    }
                }
                else
                    throw new InfoException("Uzupełnij wartość klucza");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }


        /// <summary>
        /// Adds server directories to the checked folder list as unchecked items, on the first
        /// fetch and on later openings alike. Names already present, such as those restored by
        /// Bindowanie, are skipped, so saved selections keep their checked state.
        /// </summary>
        private void FolderycheckedComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(KluczPrywatnymemoEdit.Text))
                {
                    if (directories == null)
                    {
                        EdoreczeniaConfiguration cfg = new EdoreczeniaConfiguration
                        {
                            NazwaSystemu = NazwaSystemutextEdit.Text,
                            AdresADE = AdresADEtextEdit.Text,
                            Audience = AudiencetextEdit.Text,
                            PrivateKey = KluczPrywatnymemoEdit.Text,
                            AuthUri = AuthUritextEdit.Text,
                            ApiBaseUrl = ApiBaseUrltextEdit.Text
                        };

                        // The second argument here is true, unlike the false used by the
                        // connection test and the move-folder popup.
                        api = new UserAgentApi(cfg, true);
                        directories = api.GetDirectories();

                        foreach (var folder in directories)
                        {
                            // Directories with an empty name are skipped.
                            if (folder.Name != "")
                            {
                                var item = (FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.Value.ToString() == folder.Name).FirstOrDefault());

                                if (item == null)
                                    FolderycheckedComboBoxEdit.Properties.Items.Add(folder,false);
                            }
                        }
                    }
                    else
                    {
                        foreach (var folder in directories)
                        {
                            if (folder.Name != "")
                            {
                                var item = (FolderycheckedComboBoxEdit.Properties.Items.Where(w => w.Value.ToString() == folder.Name).FirstOrDefault());

                                if (item == null)
                                    FolderycheckedComboBoxEdit.Properties.Items.Add(folder,false);
                            }
                        }
                    }
                }
                else
                    throw new InfoException("Uzupełnij wartość klucza");
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Generates a new RSA private key into the memo, asking for confirmation before replacing
        /// a non-empty key. The new key is stored only when the user saves the form.
        /// </summary>
        private void GenerujKluczPrywatnysimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Ostrzeżenie przy nadpisywaniu istniejącego klucza
                if (!string.IsNullOrWhiteSpace(KluczPrywatnymemoEdit.Text))
                {
                    DialogResult result = MessageBox.Show(
                        "Pole klucza prywatnego zawiera już wartość.\n" +
                        "Wygenerowanie nowego klucza nadpisze istniejącą konfigurację.\n\n" +
                        "Czy na pewno chcesz wygenerować nowy klucz?",
                        "Uwaga — klucz już istnieje",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    // Any answer other than Yes leaves the existing key untouched.
                    if (result != DialogResult.Yes)
                        return;
                }

                // Generowanie 4096-bitowego klucza RSA w formacie PEM
                this.Cursor = Cursors.WaitCursor;

                // 4096-bit key returned as PEM text; the wait cursor covers this step.
                string privateKeyPem = EdoreczeniaAuthorization.GenerateRsaKeyPairPem(4096);

                KluczPrywatnymemoEdit.Text = privateKeyPem;

                this.Cursor = Cursors.Default;

                MessageBox.Show(
                    "Klucz prywatny RSA (4096 bit) został wygenerowany.\n\n" +
                    "Zapisz konfigurację, a następnie wygeneruj CSR.",
                    "Klucz wygenerowany",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // The cursor is restored on the error path too, otherwise it would stay as the
                // wait cursor after a failure.
                this.Cursor = Cursors.Default;
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Colours the Aktywna checkbox green when checked and red when not. The cast guard ignores
        /// senders that are not CheckEdit controls.
        /// </summary>
        private void AktywnacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            var c = sender as DevExpress.XtraEditors.CheckEdit;

            if (c != null)
            {
                if (c.Checked)
                {
                    c.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    c.ForeColor = System.Drawing.Color.Red;
                }
            }
        }
    }
}
