/*
 * A DevExpress form that shows the stored license's data in read-only editors and lets the user
 * load a new license file. The constructor builds the controls, creates a Base.Licencje and copies
 * its fields into the editors through Bindowanie; Odswiez repeats this with a fresh object.
 * Loading a file first calls WersjaBazyPrzedLicencjaV5 and asks for confirmation when it returns a
 * version, then calls Base.Licencje.WczytajLicencje. If that path throws an exception whose base
 * exception is exactly InfoException, the form rebinds instead of showing an error.
 */
using DevExpress.XtraEditors;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public class LicencjeFRM : MojaForma
    {
        /// <summary>
        /// Major version threshold: a stored database version with a major number below this may
        /// trigger the format warning.
        /// </summary>
        private const int PierwszaWersjaBazyLicencjiV5 = 5;

        Main main;
        /// <summary>
        /// License snapshot read by Bindowanie; replaced by Odswiez, never changed in place.
        /// </summary>
        Base.Licencje lic;

        private GroupControl ListaLicencjigroupControl;
        private DateEdit DataWazdateEdit;
        private TextEdit AdrestextEdit;
        private TextEdit NazwaFirmytextEdit;
        private LabelControl labelControl6;
        private LabelControl labelControl4;
        private TextEdit NrLicencjitextEdit;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton WczytajsimpleButton;
        private SimpleButton simpleButton1;
        private TextEdit NIPtextEdit;
        private LabelControl labelControl3;
        private SpinEdit LiczbaStanowiskspinEdit;
        private LabelControl labelControl7;
        private GroupControl groupControl1;
        private CheckEdit SekretariatWorkFlowcheckEdit;
        private CheckEdit SekretariatArchiwumcheckEdit;
        private CheckEdit SekretariatcheckEdit;
        private CheckEdit EdoreczeniacheckEdit;
        private CheckEdit SekretariatMobilecheckEdit;
        private System.ComponentModel.IContainer components = null;

        public LicencjeFRM(Main main)
        {
            try
            {
                InitializeComponent();
                this.main = main;
                this.lic = new Base.Licencje();
                Bindowanie();
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
        }

        /// <summary>
        /// Copies each license field into its editor. The address joins street, postal code and
        /// town with single spaces after "ul. "; a null part becomes an empty string, so the spaces
        /// remain.
        /// </summary>
        void Bindowanie()
        {
            NrLicencjitextEdit.Text = lic.NumerLicencji;
            NazwaFirmytextEdit.Text = lic.NazwaFirmy;
            NIPtextEdit.Text = lic.Nip;
            AdrestextEdit.Text = "ul. " + lic.Ulica + " " + lic.KodP + " " + lic.Miejscowosc;
            SekretariatcheckEdit.Checked = lic.LicencjaSekretariat;
            SekretariatArchiwumcheckEdit.Checked = lic.LicencjaArchiwum;
            SekretariatWorkFlowcheckEdit.Checked = lic.LicencjaWorkflow;
            EdoreczeniacheckEdit.Checked = lic.LicencjaEdoreczenia;
            SekretariatMobilecheckEdit.Checked = lic.LicencjaSekretariatMobile;
            LiczbaStanowiskspinEdit.Value = lic.IloscLicencjiDostepowych;
            DataWazdateEdit.DateTime = lic.WazneDo;
        }
        /// <summary>
        /// Rebinds from a newly created Licencje, so the editors reflect whatever is stored now
        /// rather than the earlier snapshot.
        /// </summary>
        public void Odswiez()
        {
            this.lic = new Base.Licencje();
            Bindowanie();
        }

        /// <summary>
        /// Returns the raw stored version string only when a warning is due, otherwise null. Null
        /// comes back for a missing or blank version, a non-numeric major part, a major of 5 or
        /// more, or any exception.
        /// </summary>
        private static string WersjaBazyPrzedLicencjaV5()
        {
            try
            {
                using (var baza = new Base.DataBase.BazaDataContext())
                {
                    var wersjaRaw = baza.Confs.Where(c => c.Name == "Wersja").Select(c => c.Value).FirstOrDefault()?.Trim();

                    if (string.IsNullOrWhiteSpace(wersjaRaw))
                        return null;

                    // Only the part before the first dot counts: "4.12" gives 4, which is below 5,
                    // so checking continues; "5.0" gives 5 and returns null; "12" has no dot and
                    // is parsed whole.
                    int split = wersjaRaw.IndexOf('.');
                    string major = (split < 0 ? wersjaRaw : wersjaRaw.Substring(0, split)).Trim();
                    if (!int.TryParse(major, out int wersjaPierwszaOdd5))
                        return null;
                    if (wersjaPierwszaOdd5 >= PierwszaWersjaBazyLicencjiV5)
                        return null;

                    // If at least one active row exists and every active row's lic_A starts with
                    // "<" after leading whitespace, null is returned. No active rows, or any row
                    // that is null or starts otherwise, returns the version.
                    List<string> aktywne = baza.Licencjes.Where(w => w.lic_Aktywna.Value == true).Select(w => w.lic_A).ToList();
                    return aktywne.Count > 0 && aktywne.All(a => a != null && a.TrimStart().StartsWith("<", StringComparison.Ordinal))
                        ? null
                        : wersjaRaw;
                }
            }
            catch (Exception) { }
            // Reached only after an exception was swallowed, so a database failure skips the
            // warning rather than blocking the load.
            return null;
        }

        private void WczytajsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = " (*.xml)|*.xml|Wszystkie pliki (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Runs only after a file is chosen, so a cancelled dialog never touches the
                    // database.
                    string wersjaBazy = WersjaBazyPrzedLicencjaV5();
                    if (wersjaBazy != null)
                    {
                        string pytanie =
                            string.Format("Baza danych jest w wersji {0}. Ten program zapisze licencję w nowym formacie (od wersji 5.0)." + Environment.NewLine + Environment.NewLine +
                                          "Programy Sekretariat starsze niż 5.0 nie odczytają takiej licencji - po jej wczytaniu nikt nie zaloguje się do tej bazy starszym programem." + Environment.NewLine + Environment.NewLine +
                                          "Jeśli aktualizujesz Sekretariat do wersji 5: najpierw zaloguj się jako administrator i zatwierdź konwersję bazy danych. Logowanie zakończy się wtedy błędem licencji - wróć do ekranu logowania, wybierz Konfiguracja -> Licencje i wczytaj licencję. Jeśli dalej pracujesz w starszej wersji, wczytaj w niej plik licencji bez „v5” w nazwie." + Environment.NewLine + Environment.NewLine +
                                          "Czy mimo to wczytać licencję?",
                                          wersjaBazy
                                        );
                        // Button2 (No) is the default, so pressing Enter aborts the load.
                        bool ok = MessageBox.Show(this, pytanie, "SEKRETARIAT",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
                        if (!ok) return;
                    }
                    Base.Licencje.WczytajLicencje(openFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                // The type is compared exactly, so subclasses of InfoException still show the
                // error dialog.
                if (ex.GetBaseException().GetType() == typeof(Base.InfoException)) Odswiez();
                else ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Opens ListaLicFRM modally, passing this form to it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ListaLicFRM licenFRM = new ListaLicFRM(this);
                licenFRM.ShowDialog();
            }
            catch (Exception ex) { ShowDialogInfo(ex); }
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
        /// Every editor is set ReadOnly. The spin editor takes whole numbers from 1 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicencjeFRM));
            this.ListaLicencjigroupControl = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.SekretariatMobilecheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.EdoreczeniacheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SekretariatWorkFlowcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LiczbaStanowiskspinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SekretariatArchiwumcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.SekretariatcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NIPtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.WczytajsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.DataWazdateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AdrestextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NazwaFirmytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.NrLicencjitextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigroupControl)).BeginInit();
            this.ListaLicencjigroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatMobilecheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniacheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatWorkFlowcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbaStanowiskspinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatArchiwumcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NIPtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWazdateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWazdateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrestextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaFirmytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrLicencjitextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaLicencjigroupControl
            // 
            this.ListaLicencjigroupControl.Controls.Add(this.groupControl1);
            this.ListaLicencjigroupControl.Controls.Add(this.NIPtextEdit);
            this.ListaLicencjigroupControl.Controls.Add(this.labelControl3);
            this.ListaLicencjigroupControl.Controls.Add(this.WczytajsimpleButton);
            this.ListaLicencjigroupControl.Controls.Add(this.simpleButton1);
            this.ListaLicencjigroupControl.Controls.Add(this.DataWazdateEdit);
            this.ListaLicencjigroupControl.Controls.Add(this.AdrestextEdit);
            this.ListaLicencjigroupControl.Controls.Add(this.NazwaFirmytextEdit);
            this.ListaLicencjigroupControl.Controls.Add(this.labelControl6);
            this.ListaLicencjigroupControl.Controls.Add(this.labelControl4);
            this.ListaLicencjigroupControl.Controls.Add(this.NrLicencjitextEdit);
            this.ListaLicencjigroupControl.Controls.Add(this.labelControl2);
            this.ListaLicencjigroupControl.Controls.Add(this.labelControl1);
            this.ListaLicencjigroupControl.Location = new System.Drawing.Point(6, 5);
            this.ListaLicencjigroupControl.Name = "ListaLicencjigroupControl";
            this.ListaLicencjigroupControl.Size = new System.Drawing.Size(636, 365);
            this.ListaLicencjigroupControl.TabIndex = 0;
            this.ListaLicencjigroupControl.Text = "Licencja";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.SekretariatMobilecheckEdit);
            this.groupControl1.Controls.Add(this.EdoreczeniacheckEdit);
            this.groupControl1.Controls.Add(this.SekretariatWorkFlowcheckEdit);
            this.groupControl1.Controls.Add(this.LiczbaStanowiskspinEdit);
            this.groupControl1.Controls.Add(this.SekretariatArchiwumcheckEdit);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.SekretariatcheckEdit);
            this.groupControl1.Location = new System.Drawing.Point(20, 198);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(412, 152);
            this.groupControl1.TabIndex = 25;
            this.groupControl1.Text = "Dostępne moduły";
            // 
            // SekretariatMobilecheckEdit
            // 
            this.SekretariatMobilecheckEdit.Location = new System.Drawing.Point(215, 27);
            this.SekretariatMobilecheckEdit.Name = "SekretariatMobilecheckEdit";
            this.SekretariatMobilecheckEdit.Properties.Caption = "Sekretariat Mobile";
            this.SekretariatMobilecheckEdit.Properties.ReadOnly = true;
            this.SekretariatMobilecheckEdit.Size = new System.Drawing.Size(168, 20);
            this.SekretariatMobilecheckEdit.TabIndex = 26;
            // 
            // EdoreczeniacheckEdit
            // 
            this.EdoreczeniacheckEdit.Location = new System.Drawing.Point(17, 101);
            this.EdoreczeniacheckEdit.Name = "EdoreczeniacheckEdit";
            this.EdoreczeniacheckEdit.Properties.Caption = "Sekretariat  E-doreczenia";
            this.EdoreczeniacheckEdit.Properties.ReadOnly = true;
            this.EdoreczeniacheckEdit.Size = new System.Drawing.Size(168, 20);
            this.EdoreczeniacheckEdit.TabIndex = 25;
            // 
            // SekretariatWorkFlowcheckEdit
            // 
            this.SekretariatWorkFlowcheckEdit.Location = new System.Drawing.Point(17, 77);
            this.SekretariatWorkFlowcheckEdit.Name = "SekretariatWorkFlowcheckEdit";
            this.SekretariatWorkFlowcheckEdit.Properties.Caption = "Sekretariat  WorkFlow";
            this.SekretariatWorkFlowcheckEdit.Properties.ReadOnly = true;
            this.SekretariatWorkFlowcheckEdit.Size = new System.Drawing.Size(168, 20);
            this.SekretariatWorkFlowcheckEdit.TabIndex = 2;
            // 
            // LiczbaStanowiskspinEdit
            // 
            this.LiczbaStanowiskspinEdit.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.LiczbaStanowiskspinEdit.Location = new System.Drawing.Point(171, 127);
            this.LiczbaStanowiskspinEdit.Name = "LiczbaStanowiskspinEdit";
            this.LiczbaStanowiskspinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.LiczbaStanowiskspinEdit.Properties.IsFloatValue = false;
            this.LiczbaStanowiskspinEdit.Properties.Mask.EditMask = "N00";
            this.LiczbaStanowiskspinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.LiczbaStanowiskspinEdit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.LiczbaStanowiskspinEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.LiczbaStanowiskspinEdit.Properties.ReadOnly = true;
            this.LiczbaStanowiskspinEdit.Size = new System.Drawing.Size(55, 20);
            this.LiczbaStanowiskspinEdit.TabIndex = 24;
            // 
            // SekretariatArchiwumcheckEdit
            // 
            this.SekretariatArchiwumcheckEdit.Location = new System.Drawing.Point(17, 52);
            this.SekretariatArchiwumcheckEdit.Name = "SekretariatArchiwumcheckEdit";
            this.SekretariatArchiwumcheckEdit.Properties.Caption = "Sekretariat Archiwum";
            this.SekretariatArchiwumcheckEdit.Properties.ReadOnly = true;
            this.SekretariatArchiwumcheckEdit.Size = new System.Drawing.Size(209, 20);
            this.SekretariatArchiwumcheckEdit.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 130);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(146, 13);
            this.labelControl7.TabIndex = 23;
            this.labelControl7.Text = "Liczba stanowisk dostępowych";
            // 
            // SekretariatcheckEdit
            // 
            this.SekretariatcheckEdit.Location = new System.Drawing.Point(17, 27);
            this.SekretariatcheckEdit.Name = "SekretariatcheckEdit";
            this.SekretariatcheckEdit.Properties.Caption = "Sekretariat Firma";
            this.SekretariatcheckEdit.Properties.ReadOnly = true;
            this.SekretariatcheckEdit.Size = new System.Drawing.Size(193, 20);
            this.SekretariatcheckEdit.TabIndex = 0;
            // 
            // NIPtextEdit
            // 
            this.NIPtextEdit.Location = new System.Drawing.Point(105, 107);
            this.NIPtextEdit.Name = "NIPtextEdit";
            this.NIPtextEdit.Properties.ReadOnly = true;
            this.NIPtextEdit.Size = new System.Drawing.Size(125, 20);
            this.NIPtextEdit.TabIndex = 22;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(58, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(17, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "NIP";
            // 
            // WczytajsimpleButton
            // 
            this.WczytajsimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
            this.WczytajsimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.WczytajsimpleButton.Location = new System.Drawing.Point(455, 39);
            this.WczytajsimpleButton.Name = "WczytajsimpleButton";
            this.WczytajsimpleButton.Size = new System.Drawing.Size(176, 25);
            this.WczytajsimpleButton.TabIndex = 0;
            this.WczytajsimpleButton.Text = "Wczytaj licencję";
            this.WczytajsimpleButton.Click += new System.EventHandler(this.WczytajsimpleButton_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.ImageUri.Uri = "icon%20builder/actions_check";
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Location = new System.Drawing.Point(455, 74);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(176, 25);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Wybierz zainstalowaną licencję";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // DataWazdateEdit
            // 
            this.DataWazdateEdit.EditValue = null;
            this.DataWazdateEdit.Location = new System.Drawing.Point(105, 159);
            this.DataWazdateEdit.Name = "DataWazdateEdit";
            this.DataWazdateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataWazdateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataWazdateEdit.Properties.ReadOnly = true;
            this.DataWazdateEdit.Size = new System.Drawing.Size(100, 20);
            this.DataWazdateEdit.TabIndex = 20;
            // 
            // AdrestextEdit
            // 
            this.AdrestextEdit.Location = new System.Drawing.Point(105, 133);
            this.AdrestextEdit.Name = "AdrestextEdit";
            this.AdrestextEdit.Properties.ReadOnly = true;
            this.AdrestextEdit.Size = new System.Drawing.Size(327, 20);
            this.AdrestextEdit.TabIndex = 18;
            // 
            // NazwaFirmytextEdit
            // 
            this.NazwaFirmytextEdit.Location = new System.Drawing.Point(105, 77);
            this.NazwaFirmytextEdit.Name = "NazwaFirmytextEdit";
            this.NazwaFirmytextEdit.Properties.ReadOnly = true;
            this.NazwaFirmytextEdit.Size = new System.Drawing.Size(327, 20);
            this.NazwaFirmytextEdit.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 136);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "Adres firmy";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 162);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Data ważności";
            // 
            // NrLicencjitextEdit
            // 
            this.NrLicencjitextEdit.Location = new System.Drawing.Point(105, 42);
            this.NrLicencjitextEdit.Name = "NrLicencjitextEdit";
            this.NrLicencjitextEdit.Properties.ReadOnly = true;
            this.NrLicencjitextEdit.Size = new System.Drawing.Size(327, 20);
            this.NrLicencjitextEdit.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Nazwa firmy";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Numer licencji";
            // 
            // LicencjeFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 382);
            this.Controls.Add(this.ListaLicencjigroupControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LicencjeFRM.IconOptions.Icon")));
            this.Name = "LicencjeFRM";
            this.Text = "Licencje";
            ((System.ComponentModel.ISupportInitialize)(this.ListaLicencjigroupControl)).EndInit();
            this.ListaLicencjigroupControl.ResumeLayout(false);
            this.ListaLicencjigroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatMobilecheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdoreczeniacheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatWorkFlowcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LiczbaStanowiskspinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatArchiwumcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SekretariatcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NIPtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWazdateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataWazdateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrestextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaFirmytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrLicencjitextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
