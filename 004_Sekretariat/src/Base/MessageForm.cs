/*
 * A dialog that reports an exception or a plain information message. Info chooses the title, icon,
 * text and visible buttons from the runtime type of the object it is given, and stores that object
 * for sending. Info must run before the dialog is shown, as ShowDialogInfo does. The details
 * button shows or hides a memo holding the product, exception type, message and stack trace, and
 * resizes the client area through RozmiarKlienta. The send button runs WyslijRaportDoProducenta on
 * a thread-pool task, which mails an ErrorReport with licence data if it can be read and logs any
 * failure to a file next to the executable.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Properties;



namespace Sekretariat.Base
{
    public partial class MessageForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Matches the AutoScaleDimensions set in the designer, the baseline that the client sizes
        /// below are measured against.
        /// </summary>
        private static readonly SizeF WymiaryProjektowe = new SizeF(6f, 13f);

        private System.Exception _currentException;

        public MessageForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scales a design-time size by the current font scaling, rounding each side. For example,
        /// with current dimensions of 7.5 x 16.25, 465 x 93 becomes 581 x 116 (581.25 and 116.25,
        /// rounded).
        /// </summary>
        private Size RozmiarKlienta(int szerokosc, int wysokosc)
        {
            var aktualne = CurrentAutoScaleDimensions;
            return new Size(
                (int)Math.Round(szerokosc * aktualne.Width / WymiaryProjektowe.Width),
                (int)Math.Round(wysokosc * aktualne.Height / WymiaryProjektowe.Height));
        }

        /// <summary>
        /// An InfoException hides both the details and send buttons and leaves the memo text unset.
        /// Any other object goes to the last branch, where a non-Exception throws
        /// InvalidCastException and null throws when Message is read.
        /// </summary>
        public void Info(object exception)
        {
            if (exception is InfoException)
            {
                var ie = (InfoException)exception;
                Text = $"Info {Application.ProductVersion}";
                TextlabelControl.Text = ie.Message;
                ImagepictureBox.Image = Resources.Info48;
                SzczegolysimpleButton.Visible = false;
                WyslijDoProducentasimpleButton.Visible = false;
                _currentException = ie;
                ClientSize = RozmiarKlienta(465, 93);
            }
            else if (exception is ErrorException)
            {
                var ee = (ErrorException)exception;
                Text = $"Błąd {Application.ProductVersion}";
                TextlabelControl.Text = ee.Message;
                ImagepictureBox.Image = Resources.Error48;
                memoEdit1.Text = Application.ProductName + " " + Application.ProductVersion + ": " + ee.Message + Environment.NewLine +
                                 "Wyjątek " + ee.GetType() + " :" + ee.Message + Environment.NewLine + ee.StackTrace + Environment.NewLine +
                                 "Wersja: " + Application.ProductVersion;
                // A height of 93 is the collapsed layout, which ends just above the hidden memo at
                // y = 93.
                ClientSize = RozmiarKlienta(465, 93);
                SzczegolysimpleButton.Visible = true;
                WyslijDoProducentasimpleButton.Visible = true;
                _currentException = ee;
            }
            else
            {
                var ex = (Exception)exception;
                Text = $"Błąd {Application.ProductVersion}";
                TextlabelControl.Text = ex.Message;
                ImagepictureBox.Image = Resources.Error48;
                memoEdit1.Text = Application.ProductName + " " + Application.ProductVersion + ": " + ex.Message + Environment.NewLine +
                                 "Wyjątek " + ex.GetType() + " :" + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine +
                                 "Wersja: " + Application.ProductVersion;
                ClientSize = RozmiarKlienta(465, 93);
                SzczegolysimpleButton.Visible = true;
                WyslijDoProducentasimpleButton.Visible = true;
                _currentException = ex;
            }
        }

        private void OKsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SzczegolysimpleButton_Click(object sender, EventArgs e)
        {
            // A height of 174 shows the 74-pixel memo placed at y = 93, and a height of 93 hides
            // it again.
            if (!memoEdit1.Visible)
            {
                memoEdit1.Visible = true;
                ClientSize = RozmiarKlienta(465, 174);
            }
            else
            {
                memoEdit1.Visible = false;
                ClientSize = RozmiarKlienta(465, 93);
            }
        }

        /// <summary>
        /// Uses a standard MessageBox, not this form, and passes through only Yes or No. A null
        /// text throws when ToString is called.
        /// </summary>
        public DialogResult MsgYesNo(object text)
        {
            if (MessageBox.Show(text.ToString(), "SEKRETARIAT", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return DialogResult.Yes;
            else
                return DialogResult.No;
        }

        public DialogResult ShowDialogInfo(Exception exception)
        {
            Info(exception);
            return ShowDialog();
        }

        private async void WyslijDoProducentasimpleButton_Click(object sender, EventArgs e)
        {
            // Przyciski: pokaż "Wysyłanie..." i zablokuj na czas wysyłki (UI responsywne)
            WyslijDoProducentasimpleButton.Enabled = false;
            WyslijDoProducentasimpleButton.Text = "Wysyłanie...";

            // Copies the reference before the await, so the report still describes this exception
            // even if Info runs again while the mail is being sent.
            var exDoWyslania = _currentException;

            // Keeps the UI thread free during sending. WyslijRaportDoProducenta catches every
            // exception, so this await does not throw.
            await System.Threading.Tasks.Task.Run(() =>
            {
                WyslijRaportDoProducenta(exDoWyslania);
            });

            // The await resumes on the UI thread, but by then the form may already be closed and
            // disposed. The button stays disabled either way.
            if (!this.IsDisposed)
                WyslijDoProducentasimpleButton.Text = "Wysłano - dziękujemy!";

            // Przyciski pozostaną zablokowane na tej wizycie w oknie
        }

        private void WyslijRaportDoProducenta(Exception ex)
        {
            try
            {
                // Uzupełnienie danych licencyjnych (jeśli dostępne)
                string nazwaFirmy = "";
                string numerLicencji = "";
                string nip = "";
                try
                {
                    // If licence data cannot be read, the report is sent with empty strings for
                    // these fields.
                    var lic = new Sekretariat.Base.Licencje();
                    nazwaFirmy = lic.NazwaFirmy ?? "";
                    numerLicencji = lic.NumerLicencji ?? "";
                    nip = lic.Nip ?? "";
                }
                catch { /* jeśli się nie uda, leci bez licencji */ }

                var report = ErrorReport.Create(ex, "");
                report.NazwaFirmy = nazwaFirmy;
                report.NumerLicencji = numerLicencji;
                report.Nip = nip;

                // When no exception is stored, the subject uses "Nieznany" in place of a type
                // name.
                var typBledu = ex?.GetType().Name ?? "Nieznany";
                var subjectEx = $"[Sekretariat v{Application.ProductVersion}] Błąd: {typBledu}";

                MailClass.SendErrorMessage(
                    subjectEx,
                    report.ToHtmlMessage(),
                    "biuro@vendor.example",
                    "mail@vendor.example",
                    "YOUR_SMTP_PASSWORD",
                    "mail.vendor.example",
                    "Sekretariat[auto]"
                );
            }
            catch (Exception sendEx)
            {
                // Cicha obsługa, żeby nie blokować UI – błąd trafia do pliku:
                try
                {
                    // Appends one timestamped line per failed send to a file in the startup
                    // folder. A failure while writing the log is itself ignored.
                    var logFile = System.IO.Path.Combine(Application.StartupPath, "error_send.log");
                    var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} Błąd wysyłania raportu: {sendEx.Message}{Environment.NewLine}";
                    System.IO.File.AppendAllText(logFile, line, Encoding.UTF8);
                }
                catch { }
            }
        }

    }
}
