/*
 * Edits one KSeF mailbox record passed in by the caller and saves it. Bindowanie copies the record
 * into the editors and shows its certificate. PokazStan then loads the stored download state for
 * the typed NIP and environment. Edited values reach the record only through PrzepiszKontrolki:
 * Zapisz writes them into the record itself, while the connection test writes them into a copy. A
 * newly loaded certificate is the exception, because it is written straight into the record.
 */
using DevExpress.XtraEditors;
using Sekretariat.Korespondencja.Ksef;
using System;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public class SkrzynkaKsefFRM : MojaForma
    {
        /// <summary>
        /// The record under edit. A loaded certificate is stored here at once, so closing with
        /// Anuluj does not undo it.
        /// </summary>
        private readonly KsefSkrzynkaData _skrzynka;
        /// <summary>
        /// Set while Bindowanie fills the editors, so the EditValueChanged handlers that fire
        /// meanwhile skip PokazStan.
        /// </summary>
        private bool _bindowanie;

        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private TextEdit NazwaSkrzynkitextEdit;
        private LabelControl labelControl2;
        private TextEdit NiptextEdit;
        private LabelControl labelControl3;
        private ComboBoxEdit SrodowiskocomboBoxEdit;
        private LabelControl labelControl4;
        private DateEdit PobierajOddateEdit;
        private LabelControl PobranoDolabelControl;
        private CheckEdit Podmiot3checkEdit;
        private CheckEdit AktywnacheckEdit;
        private GroupControl CertyfikatgroupControl;
        private LabelControl labelControl5;
        private LabelControl PodmiotlabelControl;
        private LabelControl labelControl6;
        private LabelControl WaznoscilabelControl;
        private LabelControl labelControl7;
        private LabelControl KluczlabelControl;
        private SimpleButton WczytajCertyfikatsimpleButton;
        private SimpleButton SprawdzPolaczeniesimpleButton;
        private SimpleButton ZapiszsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private System.ComponentModel.IContainer components = null;

        public SkrzynkaKsefFRM(KsefSkrzynkaData skrzynka)
        {
            InitializeComponent();

            // Sets the minimum before Bindowanie assigns the record's date to the editor.
            PobierajOddateEdit.Properties.MinValue = KsefSkrzynkaData.MinimalnaDataPobierajOd;
            _skrzynka = skrzynka;

            Bindowanie();
        }

        /// <summary>
        /// Runs once, from the constructor, so the environment items are added only once.
        /// </summary>
        private void Bindowanie()
        {
            _bindowanie = true;
            try
            {
                SrodowiskocomboBoxEdit.Properties.Items.AddRange(KsefSkrzynkaData.Srodowiska);

                NazwaSkrzynkitextEdit.Text = _skrzynka.NazwaSkrzynki;
                NiptextEdit.Text = _skrzynka.Nip;
                SrodowiskocomboBoxEdit.EditValue = _skrzynka.Srodowisko;
                PobierajOddateEdit.DateTime = _skrzynka.PobierajOd;
                Podmiot3checkEdit.Checked = _skrzynka.PobierajPodmiot3;
                AktywnacheckEdit.Checked = _skrzynka.Aktywna;
            }
            finally
            {
                // Clearing the flag in finally keeps later NIP or environment edits refreshing the
                // state even if an assignment throws.
                _bindowanie = false;
            }

            PokazCertyfikat(KsefCertyfikat.ZeSkrzynki(_skrzynka));
            // Called after the flag is cleared, so the state is loaded once for the final NIP and
            // environment rather than on each assignment.
            PokazStan();
        }

        /// <summary>
        /// The target may be the edited record or a working copy. The date is cut to midnight, and
        /// the environment is taken from the combo's text.
        /// </summary>
        private void PrzepiszKontrolki(KsefSkrzynkaData skrzynka)
        {
            skrzynka.NazwaSkrzynki = NazwaSkrzynkitextEdit.Text;
            skrzynka.Nip = NiptextEdit.Text;
            skrzynka.Srodowisko = SrodowiskocomboBoxEdit.Text;
            skrzynka.PobierajOd = PobierajOddateEdit.DateTime.Date;
            skrzynka.PobierajPodmiot3 = Podmiot3checkEdit.Checked;
            skrzynka.Aktywna = AktywnacheckEdit.Checked;
        }

        /// <summary>
        /// When there is no certificate object, the key label still warns if the record flags its
        /// key as unreadable or reports having a certificate.
        /// </summary>
        private void PokazCertyfikat(KsefCertyfikat certyfikat)
        {
            if (certyfikat != null)
            {
                PodmiotlabelControl.Text = certyfikat.Podmiot;
                WaznoscilabelControl.Text = certyfikat.WaznyOd.ToString("dd.MM.yyyy") + " - " + certyfikat.WaznyDo.ToString("dd.MM.yyyy");
                KluczlabelControl.Text = certyfikat.TypKlucza;
            }
            else
            {
                PodmiotlabelControl.Text = "";
                WaznoscilabelControl.Text = "";
                KluczlabelControl.Text = (_skrzynka.KluczNieczytelny || _skrzynka.MaCertyfikat)
                    ? "Klucz nieczytelny - wczytaj certyfikat ponownie." : "";
            }
        }

        /// <summary>
        /// State is loaded only for a normalized NIP that passes NipPoprawny and an environment
        /// listed in Srodowiska. If either checkpoint exists, the start date is locked. The label
        /// always shows the Subject2 checkpoint. Errors are shown in a dialog instead of escaping
        /// the event handler.
        /// </summary>
        private void PokazStan()
        {
            if (_bindowanie) return;
            try
            {
                string nip = Słowniki.KontrahenciClass.NormalizujNip(NiptextEdit.Text);
                string srodowisko = SrodowiskocomboBoxEdit.Text;
                KsefStan stan = null;
                if (KsefSkrzynkaData.NipPoprawny(nip) && Array.IndexOf(KsefSkrzynkaData.Srodowiska, srodowisko) >= 0)
                    stan = KsefStan.Wczytaj(srodowisko, nip);

                PobierajOddateEdit.Properties.ReadOnly = stan != null &&
                    (stan.PunktKontrolny("Subject2") != null || stan.PunktKontrolny("Subject3") != null);

                PobranoDolabelControl.Text = stan == null ? "" : "Pobrano do: " + DataLokalnie(stan.PunktKontrolny("Subject2"));
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Blank input gives "-". Text without an offset is read as UTC and shown in local time.
        /// Text that cannot be parsed is returned unchanged.
        /// </summary>
        private static string DataLokalnie(string wartosc)
        {
            if (string.IsNullOrWhiteSpace(wartosc)) return "-";
            if (DateTimeOffset.TryParse(wartosc, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeUniversal, out var data))
                return data.LocalDateTime.ToString("dd.MM.yyyy HH:mm:ss");
            return wartosc;
        }

        private void NiptextEdit_EditValueChanged(object sender, EventArgs e)
        {
            PokazStan();
        }

        private void SrodowiskocomboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            PokazStan();
        }

        private void WczytajCertyfikatsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (var form = new KsefCertyfikatFRM())
                {
                    // Nothing changes if the dialog is cancelled or returns no certificate.
                    if (form.ShowDialog(this) == DialogResult.OK && form.Certyfikat != null)
                    {
                        form.Certyfikat.UstawWSkrzynce(_skrzynka);
                        PokazCertyfikat(form.Certyfikat);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Tests with a copy filled from the editors, so unsaved values are used without touching
        /// the record. The button is disabled during the test so it cannot start twice.
        /// </summary>
        private async void SprawdzPolaczeniesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                var robocza = _skrzynka.Kopia();
                PrzepiszKontrolki(robocza);

                SprawdzPolaczeniesimpleButton.Enabled = false;
                string wynik;
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Proszę czekać", "Sprawdzanie połączenia z KSeF...");
                    // Runs on a worker thread so the UI stays responsive. The await then resumes
                    // on the UI thread.
                    wynik = await System.Threading.Tasks.Task.Run(() => KsefPobieranie.SprawdzPolaczenie(robocza));
                }
                finally
                {
                    // Closes the wait form only if one is showing. The button is re-enabled only
                    // if the form was not closed during the await.
                    if (DevExpress.XtraSplashScreen.SplashScreenManager.Default != null &&
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.IsSplashFormVisible)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                    }
                    if (!IsDisposed) SprawdzPolaczeniesimpleButton.Enabled = true;
                }

                if (IsDisposed) return;
                // połączenie działa - skrzynka aktywna
                AktywnacheckEdit.Checked = true;
                MsgInfo(wynik);
            }
            catch (Exception ex)
            {
                if (!IsDisposed) ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// If Save throws, the record already holds the edited values and the form stays open. The
        /// refresh delegate runs only if something has set it.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                PrzepiszKontrolki(_skrzynka);
                _skrzynka.Save();
                if (ParametryFRM.OdswiezSkrzynkiKsef != null)
                    ParametryFRM.OdswiezSkrzynkiKsef();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the form. NIP and environment edits are wired to PokazStan, the date editor
        /// rejects null, and the environment combo hides its text editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.NazwaSkrzynkitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NiptextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SrodowiskocomboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PobierajOddateEdit = new DevExpress.XtraEditors.DateEdit();
            this.PobranoDolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Podmiot3checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AktywnacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.CertyfikatgroupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PodmiotlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.WaznoscilabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.KluczlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.WczytajCertyfikatsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SprawdzPolaczeniesimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ZapiszsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiptextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodowiskocomboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajOddateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajOddateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Podmiot3checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktywnacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertyfikatgroupControl)).BeginInit();
            this.CertyfikatgroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.NazwaSkrzynkitextEdit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.NiptextEdit);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.SrodowiskocomboBoxEdit);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.PobierajOddateEdit);
            this.groupControl1.Controls.Add(this.PobranoDolabelControl);
            this.groupControl1.Controls.Add(this.Podmiot3checkEdit);
            this.groupControl1.Controls.Add(this.AktywnacheckEdit);
            this.groupControl1.Controls.Add(this.CertyfikatgroupControl);
            this.groupControl1.Controls.Add(this.SprawdzPolaczeniesimpleButton);
            this.groupControl1.Controls.Add(this.ZapiszsimpleButton);
            this.groupControl1.Controls.Add(this.AnulujsimpleButton);
            this.groupControl1.Location = new System.Drawing.Point(3, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(630, 370);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Dane ogólne";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Nazwa skrzynki";
            // 
            // NazwaSkrzynkitextEdit
            // 
            this.NazwaSkrzynkitextEdit.Location = new System.Drawing.Point(170, 34);
            this.NazwaSkrzynkitextEdit.Name = "NazwaSkrzynkitextEdit";
            this.NazwaSkrzynkitextEdit.Size = new System.Drawing.Size(445, 20);
            this.NazwaSkrzynkitextEdit.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(18, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "NIP";
            // 
            // NiptextEdit
            // 
            this.NiptextEdit.Location = new System.Drawing.Point(170, 60);
            this.NiptextEdit.Name = "NiptextEdit";
            this.NiptextEdit.Size = new System.Drawing.Size(150, 20);
            this.NiptextEdit.TabIndex = 1;
            this.NiptextEdit.EditValueChanged += new System.EventHandler(this.NiptextEdit_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(81, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Środowisko KSeF";
            // 
            // SrodowiskocomboBoxEdit
            // 
            this.SrodowiskocomboBoxEdit.Location = new System.Drawing.Point(170, 86);
            this.SrodowiskocomboBoxEdit.Name = "SrodowiskocomboBoxEdit";
            this.SrodowiskocomboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SrodowiskocomboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.SrodowiskocomboBoxEdit.Size = new System.Drawing.Size(150, 20);
            this.SrodowiskocomboBoxEdit.TabIndex = 2;
            this.SrodowiskocomboBoxEdit.EditValueChanged += new System.EventHandler(this.SrodowiskocomboBoxEdit_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(98, 13);
            this.labelControl4.TabIndex = 23;
            this.labelControl4.Text = "Pobieraj faktury od";
            // 
            // PobierajOddateEdit
            // 
            this.PobierajOddateEdit.EditValue = null;
            this.PobierajOddateEdit.Location = new System.Drawing.Point(170, 112);
            this.PobierajOddateEdit.Name = "PobierajOddateEdit";
            this.PobierajOddateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.PobierajOddateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PobierajOddateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PobierajOddateEdit.Size = new System.Drawing.Size(150, 20);
            this.PobierajOddateEdit.TabIndex = 3;
            // 
            // PobranoDolabelControl
            // 
            this.PobranoDolabelControl.Location = new System.Drawing.Point(330, 115);
            this.PobranoDolabelControl.Name = "PobranoDolabelControl";
            this.PobranoDolabelControl.Size = new System.Drawing.Size(0, 13);
            this.PobranoDolabelControl.TabIndex = 24;
            // 
            // Podmiot3checkEdit
            // 
            this.Podmiot3checkEdit.Location = new System.Drawing.Point(18, 140);
            this.Podmiot3checkEdit.Name = "Podmiot3checkEdit";
            this.Podmiot3checkEdit.Properties.Caption = "Pobieraj także faktury, w których firma jest Podmiotem 3 (np. jednostka podrzędna JST)";
            this.Podmiot3checkEdit.Size = new System.Drawing.Size(597, 20);
            this.Podmiot3checkEdit.TabIndex = 4;
            // 
            // AktywnacheckEdit
            // 
            this.AktywnacheckEdit.Location = new System.Drawing.Point(18, 166);
            this.AktywnacheckEdit.Name = "AktywnacheckEdit";
            this.AktywnacheckEdit.Properties.Caption = "Aktywna";
            this.AktywnacheckEdit.Size = new System.Drawing.Size(100, 20);
            this.AktywnacheckEdit.TabIndex = 5;
            // 
            // CertyfikatgroupControl
            // 
            this.CertyfikatgroupControl.Controls.Add(this.labelControl5);
            this.CertyfikatgroupControl.Controls.Add(this.PodmiotlabelControl);
            this.CertyfikatgroupControl.Controls.Add(this.labelControl6);
            this.CertyfikatgroupControl.Controls.Add(this.WaznoscilabelControl);
            this.CertyfikatgroupControl.Controls.Add(this.labelControl7);
            this.CertyfikatgroupControl.Controls.Add(this.KluczlabelControl);
            this.CertyfikatgroupControl.Controls.Add(this.WczytajCertyfikatsimpleButton);
            this.CertyfikatgroupControl.Location = new System.Drawing.Point(15, 196);
            this.CertyfikatgroupControl.Name = "CertyfikatgroupControl";
            this.CertyfikatgroupControl.Size = new System.Drawing.Size(600, 125);
            this.CertyfikatgroupControl.TabIndex = 6;
            this.CertyfikatgroupControl.Text = "Certyfikat KSeF";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "Podmiot:";
            // 
            // PodmiotlabelControl
            // 
            this.PodmiotlabelControl.Appearance.Options.UseTextOptions = true;
            this.PodmiotlabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PodmiotlabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.PodmiotlabelControl.Location = new System.Drawing.Point(110, 32);
            this.PodmiotlabelControl.Name = "PodmiotlabelControl";
            this.PodmiotlabelControl.Size = new System.Drawing.Size(480, 13);
            this.PodmiotlabelControl.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Ważny od - do:";
            // 
            // WaznoscilabelControl
            // 
            this.WaznoscilabelControl.Location = new System.Drawing.Point(110, 64);
            this.WaznoscilabelControl.Name = "WaznoscilabelControl";
            this.WaznoscilabelControl.Size = new System.Drawing.Size(0, 13);
            this.WaznoscilabelControl.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(32, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Klucz:";
            // 
            // KluczlabelControl
            // 
            this.KluczlabelControl.Location = new System.Drawing.Point(110, 90);
            this.KluczlabelControl.Name = "KluczlabelControl";
            this.KluczlabelControl.Size = new System.Drawing.Size(0, 13);
            this.KluczlabelControl.TabIndex = 15;
            // 
            // WczytajCertyfikatsimpleButton
            // 
            this.WczytajCertyfikatsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/security_key";
            this.WczytajCertyfikatsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WczytajCertyfikatsimpleButton.Location = new System.Drawing.Point(445, 85);
            this.WczytajCertyfikatsimpleButton.Name = "WczytajCertyfikatsimpleButton";
            this.WczytajCertyfikatsimpleButton.Size = new System.Drawing.Size(145, 23);
            this.WczytajCertyfikatsimpleButton.TabIndex = 0;
            this.WczytajCertyfikatsimpleButton.Text = "Wczytaj certyfikat...";
            this.WczytajCertyfikatsimpleButton.Click += new System.EventHandler(this.WczytajCertyfikatsimpleButton_Click);
            // 
            // SprawdzPolaczeniesimpleButton
            // 
            this.SprawdzPolaczeniesimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_hyperlink";
            this.SprawdzPolaczeniesimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.SprawdzPolaczeniesimpleButton.Location = new System.Drawing.Point(304, 333);
            this.SprawdzPolaczeniesimpleButton.Name = "SprawdzPolaczeniesimpleButton";
            this.SprawdzPolaczeniesimpleButton.Size = new System.Drawing.Size(150, 23);
            this.SprawdzPolaczeniesimpleButton.TabIndex = 7;
            this.SprawdzPolaczeniesimpleButton.Text = "Sprawdź połączenie";
            this.SprawdzPolaczeniesimpleButton.Click += new System.EventHandler(this.SprawdzPolaczeniesimpleButton_Click);
            // 
            // ZapiszsimpleButton
            // 
            this.ZapiszsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.ZapiszsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.ZapiszsimpleButton.Location = new System.Drawing.Point(460, 333);
            this.ZapiszsimpleButton.Name = "ZapiszsimpleButton";
            this.ZapiszsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZapiszsimpleButton.TabIndex = 8;
            this.ZapiszsimpleButton.Text = "Zapisz";
            this.ZapiszsimpleButton.Click += new System.EventHandler(this.ZapiszsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_delete";
            this.AnulujsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.AnulujsimpleButton.Location = new System.Drawing.Point(540, 333);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 9;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // SkrzynkaKsefFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 395);
            this.Controls.Add(this.groupControl1);
            this.Name = "SkrzynkaKsefFRM";
            this.Text = "Skrzynka KSeF";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaSkrzynkitextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NiptextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SrodowiskocomboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajOddateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PobierajOddateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Podmiot3checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AktywnacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertyfikatgroupControl)).EndInit();
            this.CertyfikatgroupControl.ResumeLayout(false);
            this.CertyfikatgroupControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
