/*
 * Sends a mailing's message to the email address of each linked contractor on a background thread
 * and shows each recipient's result in a grid. The constructor loads the mailing header into the
 * form's own data context and fills Lista with one row per contractor. The Load handler then
 * starts the worker thread. The worker writes each row's Status and refreshes the grid through
 * Invoke. When it finishes, it marks the header as sent and saves it through the same context. The
 * volatile przerwano flag is shared with FormClosing; setting it stops both the loop and the grid
 * refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Korespondencja {
    public partial class WyslijPotwierdzenieFRM : Sekretariat.MojaForma {

        private List<KorespondencjaData> Otrzymane;
        private List<WysylaneMaile> Lista;
        private Main main;
        private Sekretariat.Base.DataBase.BazaDataContext dc;
        private Sekretariat.Administracja.TrescMail trescMail = new Sekretariat.Administracja.TrescMail();
        private Thread trd;
        private volatile bool przerwano;

        private MailNaglowek MaillingNaglowek;

        public WyslijPotwierdzenieFRM(MailNaglowek MaillingNaglowek, Main main) {
            InitializeComponent();
            dc = new BazaDataContext();
            // The header is looked up again in this form's context, so the Wyslano and
            // DataWyslania changes are saved by dc.SubmitChanges; if no match is found, the field
            // is null and no sending starts.
            this.MaillingNaglowek = dc.MailNagloweks.Where(w => w == MaillingNaglowek).FirstOrDefault();
            this.Text = "Mailling";
            this.main = main;
            // The recipients come from the header object passed in, not from the re-queried one.
            GetAdress(MaillingNaglowek);
            gridColumn1.Caption = "Kontrahent";
        }




        #region WysylanieMaili

        private void GetAdress() {
            Lista = new List<WysylaneMaile>();
            StringBuilder sb = new StringBuilder();
            if (Otrzymane != null) {
                foreach (KorespondencjaData kore in Otrzymane) {
                    if (sb.Length != 0)
                        sb.Append(",");
                    sb.Append(kore.Id);
                }
            }
            gridControl1.DataSource = Lista;
        }

        private void GetAdress(MailNaglowek mailling) {
            Lista = new List<WysylaneMaile>();
            foreach (var kon in mailling.MailKontrahencis) {
                // If a link's Kontrahent is null, reading Value throws here. A contractor id with
                // no matching row is skipped without adding a row.
                Kontrahenci osoba = dc.Kontrahencis.Where(w => w.Id == kon.Kontrahent.Value).FirstOrDefault();
                if (osoba != null) {

                    // Each row starts with an empty status and 0 as its last value.
                    Lista.Add(new WysylaneMaile(osoba.Nazwa, osoba.KontaktEmail, "", 0));

                }

            }
            gridControl1.DataSource = Lista;
        }


        private void WysliPotwierdzenie() {
            Application.DoEvents();
            foreach (WysylaneMaile item in Lista) {
                try {
                    item.Status = ("Wysłano");
                    gridControl1.RefreshDataSource();
                    Application.DoEvents();
                } catch (Exception ex) {
                    item.Status = ex.Message;

                }
                gridControl1.RefreshDataSource();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// This runs on the worker thread, so the refresh is passed to the UI thread through
        /// Invoke. The exceptions are ignored because the form may already be disposed, or its
        /// handle gone, while closing.
        /// </summary>
        private void OdswiezGrid() {
            if (przerwano) return;
            try {
                gridControl1.Invoke(new MethodInvoker(gridControl1.RefreshDataSource));
            } catch (ObjectDisposedException) {
            } catch (InvalidOperationException) {
            }
        }

        /// <summary>
        /// Runs on the background thread started in Load. A failed send only sets that row's Status
        /// to the exception message, and the loop moves on to the next recipient.
        /// </summary>
        private void WysliMailling() {
            Application.DoEvents();
            foreach (WysylaneMaile item in Lista) {
                // A stop requested from FormClosing returns before the header is marked as sent.
                if (przerwano) return;
                try {
                    if (MaillingNaglowek != null) {
                        // Load only starts this thread when the header is non-null.
                        Administracja.Mail.SendMail(MaillingNaglowek.Temat, MaillingNaglowek.DefinicjaHTML, item.Email, main._konfiguracja.PowiadomieniaEmail, main._konfiguracja.PowiadomieniaHaslo, main._konfiguracja.PowiadomieniaSMTP, main._licencja.NazwaFirmy, MaillingNaglowek.MailZalacznikis.ToList(), main._konfiguracja.PowiadomieniaEmailSSL
                            , main._konfiguracja.PowiadomieniaEmailPort, main._konfiguracja.WysylajExchangeService, main._konfiguracja.PowiadomieniaOdpowiedzDo);

                    }
                    item.Status = ("Wysłano");
                    OdswiezGrid();
                    Application.DoEvents();
                } catch (Exception ex) {
                    item.Status = ex.Message;
                    OdswiezGrid();
                    Application.DoEvents();
                }
                OdswiezGrid();
                Application.DoEvents();
            }
            // This is reached only when every row was processed, whether each send succeeded or
            // not.
            MaillingNaglowek.Wyslano = true;
            MaillingNaglowek.DataWyslania = DateTime.Now;
            dc.SubmitChanges();
        }

        #endregion



        /// <summary>
        /// Only closes the form; FormClosing decides what happens if sending is still running.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void WyslijPotwierdzenieFRM_Load(object sender, EventArgs e) {

            if (Otrzymane != null) {
                trd = new Thread(WysliPotwierdzenie);
                trd.IsBackground = true;
                trd.Start();
            }
            if (MaillingNaglowek != null) {
                trd = new Thread(WysliMailling);
                trd.IsBackground = true;
                trd.Start();
            }
        }

        private void WyslijPotwierdzenieFRM_FormClosing(object sender, FormClosingEventArgs e) {
            // If the user confirms the close, the mailing thread stops before its next recipient,
            // no longer touches the grid, and the header is not marked sent.
            if (trd != null && trd.IsAlive) {
                // Answering No cancels the close, and sending continues.
                if (MsgYesNo("Nie zakończono jeszcze wysyłania. Czy na pewno chcesz zakończyć wysyłanie ?") == DialogResult.No) {
                    e.Cancel = true;
                } else {
                    przerwano = true;
                }
            }
        }
    }
}
