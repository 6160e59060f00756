/*
 * Builds a certificate signing request from the fields of the dialog and saves it to a file the
 * user picks. The combo box picks one of three request kinds. Its change handler relabels the
 * fields, shows or hides the ones that kind uses, and rebuilds the validation rules through
 * Validacje. On save, the rules are checked first. Then the private key PEM given to the
 * constructor is loaded and passed, with the field texts, to one of two GenerateCSR overloads. Any
 * exception along that path is shown to the user, and the form stays open.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Edoreczenia.UserAgent.Client;
using System;
using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public partial class CrsFRM : MojaForma
    {
        /// <summary>
        /// Private key in PEM text, kept from construction until save; it is read only in
        /// ZapiszsimpleButton_Click, where EdoreczeniaAuthorization.LoadPrivateKeyFromPem turns it
        /// into an RSA key.
        /// </summary>
        private string privateKeyPem;

        /// <summary>
        /// These values are combo box indices, so they must match the order of the items added in
        /// the constructor.
        /// </summary>
        private const int RODZAJ_PUBLICZNY = 0;
        private const int RODZAJ_PIECZEC = 1;
        private const int RODZAJ_QWAC = 2;

        public CrsFRM(string privateKeyPem)
        {
            InitializeComponent();

            // Rodzaj żądania (ComboBox)
            RodzajCSRcomboBoxEdit.Properties.Items.AddRange(new[]
            {
                "CSR publiczny (e-Doręczenia)",
                "Pieczęć elektroniczna",
                "QWAC"
            });
            // Selecting the first item raises SelectedIndexChanged, which is wired in
            // InitializeComponent. That handler sets the labels, visibility and validation rules
            // for the public kind before the form is shown.
            RodzajCSRcomboBoxEdit.SelectedIndex = 0;

            this.privateKeyPem = privateKeyPem;

        }

        /// <summary>
        /// Rebuilds the validation rules from scratch for the currently selected kind; it is called
        /// each time the selection changes.
        /// </summary>
        private void Validacje()
        {
            // czyścimy stare reguły

            dxValidationProvider1.RemoveControlError(CNtextEdit);
            dxValidationProvider1.RemoveControlError(OtextEdit);
            dxValidationProvider1.RemoveControlError(OUtextEdit);
            dxValidationProvider1.RemoveControlError(LtextEdit);
            dxValidationProvider1.RemoveControlError(STtextEdit);
            dxValidationProvider1.RemoveControlError(CtextEdit);
            dxValidationProvider1.RemoveControlError(ORGIDtextEdit);
            dxValidationProvider1.RemoveControlError(SANtextEdit);

            // Removing every rule before adding new ones keeps a field that was required for an
            // earlier kind from blocking a save after switching, for example SAN after leaving
            // QWAC.
            dxValidationProvider1.SetValidationRule(CNtextEdit, null);
            dxValidationProvider1.SetValidationRule(OtextEdit, null);
            dxValidationProvider1.SetValidationRule(OUtextEdit, null);
            dxValidationProvider1.SetValidationRule(LtextEdit, null);
            dxValidationProvider1.SetValidationRule(STtextEdit, null);
            dxValidationProvider1.SetValidationRule(CtextEdit, null);
            dxValidationProvider1.SetValidationRule(ORGIDtextEdit, null);
            dxValidationProvider1.SetValidationRule(SANtextEdit, null);

            // uniwersalna reguła: Uzupełnij pole
            var requiredRule = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = "Uzupełnij pole"
            };

            // CN, O, L, ST and C are required for every kind, and all of them share the one rule
            // instance. EtextEdit never gets a rule, so the email stays optional.
            dxValidationProvider1.SetValidationRule(CNtextEdit, requiredRule);
            dxValidationProvider1.SetValidationRule(OtextEdit, requiredRule);
            dxValidationProvider1.SetValidationRule(LtextEdit, requiredRule);
            dxValidationProvider1.SetValidationRule(STtextEdit, requiredRule);
            dxValidationProvider1.SetValidationRule(CtextEdit, requiredRule);

            // Example: with QWAC selected (index 2), ORGID and SAN become required in addition to
            // the five common fields, while OU stays optional.
            int idx = RodzajCSRcomboBoxEdit.SelectedIndex;

            if (idx == RODZAJ_PUBLICZNY)
                dxValidationProvider1.SetValidationRule(OUtextEdit, requiredRule);

            if (idx == RODZAJ_PIECZEC || idx == RODZAJ_QWAC)
                dxValidationProvider1.SetValidationRule(ORGIDtextEdit, requiredRule);

            if (idx == RODZAJ_QWAC)
                dxValidationProvider1.SetValidationRule(SANtextEdit, requiredRule);
        }


        /// <summary>
        /// Adjusts the label texts and the visibility of the ORGID, email and SAN fields to the
        /// chosen kind, then rebuilds the rules so that they match.
        /// </summary>
        private void RodzajCSRcomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (RodzajCSRcomboBoxEdit.SelectedIndex)
            {
                // --- PUBLICZNY CSR (E-DORĘCZENIA) ---
                case RODZAJ_PUBLICZNY:
                    labelControl1.Text =
                        "Common Name (CN) – nazwę domeny, dla której ma być wystawiony certyfikat, np. [ezd.domena.pl].";

                    labelControl8.Text =
                        "Organization Name (O) – pełną i dokładną nazwę firmy. \r\n";

                    // pole WYMAGANE dla PUBLICZNEGO
                    labelControl7.Text =
                        "Organizational Unit Name (OU) – nazwę działu firmy odpowiedzialnego za wdrożenie certyfikatu";

                    // ukryj ORGID
                    ORGIDtextEdit.Visible = false;
                    labelControlORGID.Visible = false;

                    // pokaż E (email)
                    EtextEdit.Visible = true;
                    labelControl2.Visible = true;

                    // SAN tylko dla QWAC
                    SANtextEdit.Visible = false;
                    labelControlSAN.Visible = false;

                    break;


                // --- PIECZĘĆ ELEKTRONICZNA ---
                case RODZAJ_PIECZEC:

                    // For an electronic seal, CN holds the company name rather than a domain;
                    // ORGID is shown, while the email and SAN fields are hidden.
                    labelControl1.Text = "Common Name (CN) – nazwa firmy";

                    labelControl8.Text = "Organization Name (O) – pełna nazwa firmy (jak w CN)";

                    labelControl7.Text =
                        "Organizational Unit Name (OU) – pole opcjonalne";

                    // pokaż ORGID
                    ORGIDtextEdit.Visible = true;
                    labelControlORGID.Visible = true;

                    // schowaj E
                    EtextEdit.Visible = false;
                    labelControl2.Visible = false;

                    // schowaj SAN
                    SANtextEdit.Visible = false;
                    labelControlSAN.Visible = false;

                    break;


                // --- QWAC ---
                case RODZAJ_QWAC:

                    // For QWAC, CN is a domain again, and both ORGID and SAN are shown.
                    labelControl1.Text =
                        "Common Name (CN) – nazwa domeny, np. firma.com.pl";

                    labelControl8.Text =
                        "Organization Name (O) – pełna nazwa firmy";

                    labelControl7.Text =
                        "Organizational Unit Name (OU) – pole opcjonalne";

                    // pokaż ORGID
                    ORGIDtextEdit.Visible = true;
                    labelControlORGID.Visible = true;

                    // schowaj E
                    EtextEdit.Visible = false;
                    labelControl2.Visible = false;

                    // SAN jest wymagane i pokazujemy
                    SANtextEdit.Visible = true;
                    labelControlSAN.Visible = true;

                    break;
            }
            // Called after the switch so that the rules follow the visibility and labels just set
            // for the selected kind.
            Validacje();
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            // Closes the form without generating or writing anything.
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every rule that Validacje has set. If any field fails, the save dialog is
                // not shown and the provider marks the failing fields.
                if (dxValidationProvider1.Validate())
                {
                    using (var saveDialog = new SaveFileDialog())
                    {
                        saveDialog.Title = "Zapisz plik CSR";
                        saveDialog.Filter = "Pliki CSR (*.csr)|*.csr|Plik PEM (*.pem)|*.pem";
                        saveDialog.DefaultExt = "csr";
                        saveDialog.AddExtension = true;
                        saveDialog.OverwritePrompt = true;

                        DialogResult result = saveDialog.ShowDialog();

                        // A cancelled dialog or a blank file name skips key loading and generation
                        // entirely.
                        if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(saveDialog.FileName))
                        {
                            // wczytanie klucza prywatnego RSA
                            System.Security.Cryptography.RSA rsa = EdoreczeniaAuthorization.LoadPrivateKeyFromPem(privateKeyPem);
                            // The kind is read again at save time, so the overload chosen below
                            // always matches the current selection.
                            int idx = RodzajCSRcomboBoxEdit.SelectedIndex;
                            string csr;

                            if (idx == RODZAJ_PUBLICZNY)
                            {
                                // The public overload receives the email and no organization
                                // identifier or SAN.
                                csr = EdoreczeniaAuthorization.GenerateCSR(
                                    rsa,
                                    CNtextEdit.Text,
                                    OtextEdit.Text,
                                    OUtextEdit.Text,
                                    LtextEdit.Text,
                                    STtextEdit.Text,
                                    CtextEdit.Text,
                                    EtextEdit.Text
                                );
                            }
                            else
                            {
                                // A seal request passes null as SAN, and a QWAC request passes the
                                // SAN text. OU is passed for both kinds even when it is empty,
                                // since it is optional there.
                                string san = (idx == RODZAJ_QWAC) ? SANtextEdit.Text : null;

                                csr = EdoreczeniaAuthorization.GenerateCSR(
                                    rsa,
                                    CNtextEdit.Text,
                                    OtextEdit.Text,
                                    OUtextEdit.Text,
                                    LtextEdit.Text,
                                    STtextEdit.Text,
                                    CtextEdit.Text,
                                    ORGIDtextEdit.Text,
                                    san
                                );
                            }

                            string filePath = saveDialog.FileName;
                            // WriteAllText replaces any existing file; the only confirmation
                            // before that is the dialog's overwrite prompt.
                            File.WriteAllText(filePath, csr);

                            MsgInfo($"Wygenerowano pliku żądania certyfikatu (Certificate Signing Request)");
                            // The form closes only once the file is saved; a cancelled dialog
                            // leaves it open with the entered data.
                            Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while loading the key, generating the CSR or writing the file all end
                // up here, and the form stays open with its data.
                ShowDialogInfo(ex);
            }
        }

    }
}
