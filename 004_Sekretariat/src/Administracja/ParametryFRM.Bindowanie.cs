/*
 * Moves settings both ways between the konfiguracja object and the controls of the parameters
 * form. Bindowanie fills the controls and loads the lookup lists. It also creates the mailbox
 * lists and the push-notification data that Zapisz later writes back, so Bindowanie has to run
 * before Zapisz. Zapisz copies the controls back into konfiguracja, stores the push key through
 * ZapiszPush, saves the mailbox lists and the configuration, asks main to reload the configuration
 * and closes the form. Prawa removes or hides sections the licence does not cover, and the
 * remaining handlers build numbering masks, show sample numbers and send a test e-mail with the
 * values currently typed.
 */
using System;
using System.Windows.Forms;
using Sekretariat.Słowniki;
using Newtonsoft.Json.Linq;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        /// <summary>
        /// Copies each configuration value into its control and fills the lookup and grid data
        /// sources. It also creates the skrzynkiEmail, skrzynkiEdoreczenia, skrzynkiKsef and push
        /// objects that later methods in this form read and save.
        /// </summary>
        private void Bindowanie()
        {
            SeparatorOtrzymanetextEdit.Text = konfiguracja.SeparatorOtrzymana;
            SeparatorWyslanetextEdit.Text = konfiguracja.SeparatorWysłana;
            FormatOtrzymanetextEdit.Text = konfiguracja.NumeracjaMaskaOtrzymana;
            FormatWyslanetextEdit.Text = konfiguracja.NumeracjaMaskaWysłana;
            SeparatorDelegacjatextEdit.Text = konfiguracja.SeparatorDelegacja;
            MaskaDelegacjatextEdit.Text = konfiguracja.MaskaDelegacja;
            ZazwalajNaZalcheckEdit.Checked = konfiguracja.ZapisywanieZalacznikow;
            MaxRozmiarZalacnikaspinEdit.Value = konfiguracja.MaxRozmiarZalacznika;
            FolderZalacznikowbuttonEdit.Text = konfiguracja.FolderZalacznikow;
            DPIspinEdit.Value = Convert.ToDecimal(konfiguracja.DPIZalicznikow);
            ADFcheckEdit.Checked = konfiguracja.UzywajPodajnikaADF;
            // The enum is stored in the radio group as its hash code, which for an int-based enum
            // equals its numeric value. Zapisz turns that number back into the enum with
            // Enum.Parse on its text: a stored value of 2 becomes "2" and then the member whose
            // value is 2.
            KolorZalacznikaradioGroup.EditValue = konfiguracja.TypObrazuSkanowania.GetHashCode();
            // Adds the dictionary entries as the choices of the combo box. Its current text is set
            // further down, from DomyslnyStatusWysylanejEmail.
            DomyslnyStatusKoresEmailcomboBoxEdit.Properties.Items.AddRange(SlownikClass.GetSlowniki(Base.Enum.Slowniki.SlownikTyp.StatusDodatkowy));
            PdfViewcheckEdit.Checked = konfiguracja.PodgladPdf;
            ZalacznikiNaDyskucheckEdit.Checked = konfiguracja.ZalacznikiNaDysku;
            ZapisNazwyNrKorespondencjicheckEdit.Checked = konfiguracja.ZapisNazwyNrKorespondencji;
            EmailtextEdit.Text = konfiguracja.PowiadomieniaEmail;
            NazwatextEdit.Text = konfiguracja.PowiadomieniaNazwa;
            SmtpPowiadomieniatextEdit.Text = konfiguracja.PowiadomieniaSMTP;
            HasloPowiadomieniatextEdit.Text = konfiguracja.PowiadomieniaHaslo;
            // Shows the enum member's name, which Zapisz parses back with Enum.Parse, so the combo
            // text must stay a member name for saving to succeed.
            WysylanieKorespondencjicomboBoxEdit.Text = konfiguracja.WysylanieKorespondencji.ToString();
            PotwierdzenieEmailcheckEdit.Checked = konfiguracja.PotwierdzeniePrzeczytaniaEmail;
            PojedynczyEmaicheckEdit.Checked = konfiguracja.PojedynczyEmail;
            WysylajDWcheckEdit.Checked = konfiguracja.WysylajDWMaila;
            WysylanieSSLcheckEdit.Checked = konfiguracja.PowiadomieniaEmailSSL;
            PowiadomieniaPortspinEdit.Value = Convert.ToDecimal(konfiguracja.PowiadomieniaEmailPort);
            EWScheckEdit.Checked = konfiguracja.WysylajExchangeService;
            OdpowiedzDotextEdit.Text = konfiguracja.PowiadomieniaOdpowiedzDo;
            CzlonAutonumeracjitextEdit.Text = konfiguracja.CzlonAutonumeracjiKontrahenta;
            DopelnienieZeramispinEdit.Value = konfiguracja.DopelnienieZeramiKontrahenta;
            AutonumeracjaDomyslnacheckEdit.Checked = konfiguracja.DomyslnaAutonumeracjaKontrahentow;
            BuforowanieKontrahentowcheckEdit.Checked = konfiguracja.BuforowanieKontrahentow;
            SmsLogintextEdit.Text = konfiguracja.LoginSMS;
            SmsHaslotextEdit.Text = konfiguracja.SMSHaslo;
            SMSNadawcatextEdit.Text = konfiguracja.SMSNadawca;
            DomyslnaBramkacomboBoxEdit.Text = konfiguracja.DomyslnaBramkaSMS;
            TokenSmsApitextEdit.Text = konfiguracja.TokenSMSAPI;
            NumeracjaUmowytextEdit.Text = konfiguracja.MaskaUmowy;
            SeparatorUmowytextEdit.Text = konfiguracja.SeparatorUmow;
            PrzypomnienieUmowspinEdit.Value = konfiguracja.PrzypominajOUmowach;
            AneksyNumeracjatextEdit.Text = konfiguracja.AneksyMaska;
            AneksySeparatortextEdit.Text = konfiguracja.AneksySeparator;
            StatusOtrzymanejcejcomboBoxEdit.Text = konfiguracja.DomslnyStatusOtrzymanej;
            StatusWysylanejcomboBoxEdit.Text = konfiguracja.DomyslnyStatusWysylanej;
            IloscDniWobieguspinEdit.Value = konfiguracja.IloscDniWObiegu;
            DniWobieguOdcomboBoxEdit.Text = konfiguracja.DniLiczoneOd;
            WszyscyWidzaNowegoKontrahentacheckEdit.Checked = konfiguracja.WszyscyWidzaNowegoKontrahenta;
            KsefWizualizacjaMFcheckEdit.Checked = konfiguracja.KsefWizualizacjaMF;
            KsefPodgladHtmlcheckEdit.Checked = konfiguracja.KsefPodgladHtml;
            ZasobyNumeracjatextEdit.Text = konfiguracja.ZasobyMaska;
            ZasobySeparatortextEdit.Text = konfiguracja.ZasobySeparator;
            WydrukiParcheckEdit.Checked = konfiguracja.WydrukiCrystalReports;
            LiczenieMiejscaArchiwumcheckEdit.Checked = konfiguracja.LiczenieMiejscaArchiwum;
            AdresSerweraArchiwumtextEdit.Text = konfiguracja.AdresSerweraArchiwum;
            // The data source is assigned before EditValue so the lookup can match the stored
            // identifier against the loaded list.
            SegregatorWWWlookUpEdit.Properties.DataSource = konfiguracja.GetSegragatory();
            SegregatorWWWlookUpEdit.EditValue = konfiguracja.SegregatorWWW;
            BlokujPrzejazywanieWFcheckEdit.Checked = konfiguracja.BlokujPrzekazywanieWorkFlow;

            ImportKorServertextEdit.Text = konfiguracja.ImportEmailOtrzymanaServer;
            ImportKorPortspinEdit.Value = konfiguracja.ImportEmailOtrzymanaPort;
            ImportDokSSLcheckEdit.Checked = konfiguracja.ImportEmailOtrzymanaSSL;
            ImportDokEmailtextEdit.Text = konfiguracja.ImportEmailOtrzymanaLogin;
            ImportDokHaslotextEdit.Text = konfiguracja.ImportEmailOtrzymanaHaslo;
            ImportKorEMLcheckEdit.Checked = konfiguracja.ImportEmailOtrzymanaEml;
            ImportDokKontrahentcomboBoxEdit.Text = konfiguracja.ImportEmailOtrzymanaNowyKontrahent;
            ImportJakocomboBoxEdit.Text = konfiguracja.ImportEmailOtrzymanaJako;
            ImportOtrzymanaFolderbuttonEdit.Text = konfiguracja.FolderOtrzymanaImport;
            ImportOtrzymanaWgcomboBoxEdit.Text = konfiguracja.ImportEmailKontrahentWg;

            SlownikClass slownik = new SlownikClass(Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow);
            // Appends a null item to the list, and both lookups below share that one list. Picking
            // it leaves EditValue null, which Zapisz stores as 0.
            slownik.View.Add(null);
            RodzajDokumentuOtrzymanalookUpEdit.Properties.DataSource = slownik.View;
            RodzajDokumentuOtrzymanalookUpEdit.Properties.ValueMember = "Id";
            RodzajDokumentuOtrzymanalookUpEdit.Properties.DisplayMember = "Nazwa";

            // Reuses the same view as the received-document lookup, so both editors offer
            // identical entries, including the null item.
            RodzajDokumentuWyslanalookUpEdit.Properties.DataSource = slownik.View;
            RodzajDokumentuWyslanalookUpEdit.Properties.ValueMember = "Id";
            RodzajDokumentuWyslanalookUpEdit.Properties.DisplayMember = "Nazwa";

            // Values are set only after DataSource, ValueMember and DisplayMember are in place, so
            // the stored Id can be resolved to a name.
            RodzajDokumentuOtrzymanalookUpEdit.EditValue = konfiguracja.DomRodzajDokOtrzymana;
            RodzajDokumentuWyslanalookUpEdit.EditValue = konfiguracja.DomRodzajDokWyslana;

            // Normalises line endings in two steps: "\r\n" first becomes "\n", then every "\n"
            // becomes the platform newline. Text "a\r\nb\nc" ends as "a", "b", "c" on three lines.
            // Skipping the first step would turn "\r\n" into "\r\r\n".
            memoEditSzablonEmail.Text = konfiguracja.SzablonEmailKontrahent.Replace("\r\n", "\n").Replace("\n", System.Environment.NewLine);
            SzablonZadaniaTemattextEdit.Text = konfiguracja.SzablonEmailZadanieTemat;
            SzablonZadaniamemoEdit.Text = konfiguracja.SzablonEmailZadanie;
            DomyslnyStatusKoresEmailcomboBoxEdit.Text = konfiguracja.DomyslnyStatusWysylanejEmail;

            // These mailbox list objects are kept in fields so that Zapisz can save the edits made
            // in the bound grids.
            skrzynkiEmail = new SkrzynkiMailoweClass();
            SkrzynkiEmailgridControl.DataSource = skrzynkiEmail.Skrzynki;

            skrzynkiEdoreczenia = new SkrzynkiEdoreczeniaClass();
            EdoreczeniaSkrzynkigridControl.DataSource = skrzynkiEdoreczenia.Skrzynki;

            skrzynkiKsef = new Korespondencja.Ksef.KsefSkrzynkiClass();
            KsefSkrzynkigridControl.DataSource = skrzynkiKsef.Skrzynki;

            KorespondencjaUprawnieniaWgcomboBoxEdit.Text = konfiguracja.KorespondencjaUprawnieniaWg;
            UmowyUprawnieniaWgcomboBoxEdit.Text = konfiguracja.UmowyUprawnieniaWg;

            // Loads the stored push settings. KluczNieczytelny on this object is read later to
            // tell an empty key apart from one that could not be read.
            push = new PowiadomieniaPushData();
            KluczFCMmemoEdit.Text = push.ServiceAccountJson;
            PushAktywnecheckEdit.Checked = push.Aktywne;
            // Must follow the memo assignment, because OpiszKluczFCM reads the memo text to build
            // its description.
            OpiszKluczFCM();
        }

        /// <summary>
        /// Sets the info label from the key text in the memo. There are three outcomes: an empty
        /// field, JSON that parses, and text that does not parse.
        /// </summary>
        private void OpiszKluczFCM()
        {
            string json = KluczFCMmemoEdit.Text.Trim();
            // An empty field can mean either no key at all or a stored key that could not be read,
            // and push.KluczNieczytelny decides which message is shown.
            if (json.Length == 0)
            {
                KluczFCMInfolabelControl.Text = push.KluczNieczytelny
                    ? "W bazie jest zapisany klucz, ale nie da się go odczytać - wklej klucz ponownie."
                    : "Brak klucza - powiadomienia push nie będą wysyłane.";
            }
            else
            {
                try
                {
                    JObject klucz = JObject.Parse(json);
                    // A missing field yields a null string, which concatenates as empty, so
                    // parseable JSON without project_id still shows a label with an empty project.
                    KluczFCMInfolabelControl.Text = "Projekt: " + (string)klucz["project_id"] + "    konto: " + (string)klucz["client_email"];
                }
                catch
                {
                    // Any parse error, including valid JSON that is not an object such as an
                    // array, ends here.
                    KluczFCMInfolabelControl.Text = "Nie udało się odczytać pliku JSON - sprawdź, czy wklejono całą treść.";
                }
            }
        }

        /// <summary>
        /// Writes the key and the active flag from the form into push and saves them. The order
        /// matters: the check, then the decision about empty input, then the save, then credential
        /// invalidation.
        /// </summary>
        private void ZapiszPush()
        {
            string json = KluczFCMmemoEdit.Text.Trim();

            // ostrzegamy, jezeli wklejona tresc nie wyglada na kompletny plik klucza konta serwisowego
            if (json.Length > 0 && !JestPoprawnyKluczFCM(json))
                MsgInfo("Uwaga: wklejona treść nie wygląda na kompletny plik klucza konta serwisowego (brakuje pola project_id, client_email lub private_key). Zostanie zapisana bez zmian, ale powiadomienia push mogą nie działać.");

            // Incomplete JSON is only warned about and is still saved unchanged below; the warning
            // above does not stop the save.
            if (json.Length == 0)
            {
                if (push.KluczNieczytelny)
                {
                    // w bazie jest klucz, ktorego nie udalo sie odszyfrowac - nie wolno go nadpisac pustym polem
                    MsgInfo("Klucz zapisany w bazie jest nieczytelny i NIE został zmieniony. Aby go podmienić, wklej nowy klucz i zapisz ponownie.");
                }
                else
                {
                    // An empty field with a readable stored key clears the key.
                    push.ServiceAccountJson = "";
                }
            }
            else
            {
                // Stores the trimmed text, so leading or trailing whitespace pasted with the key
                // is not saved.
                push.ServiceAccountJson = json;
            }
            // The active flag is saved in every branch, even when the unreadable stored key was
            // left untouched.
            push.Aktywne = PushAktywnecheckEdit.Checked;
            push.Save();

            // Runs after push.Save, so whatever it resets acts on the key and flag just written.
            PushService.UniewaznijPoswiadczenia();
        }

        /// <summary>
        /// Returns true only when the text parses as a JSON object and project_id, client_email and
        /// private_key are all non-blank. For example, {"project_id":"a","client_email":"b"} gives
        /// false because private_key is missing.
        /// </summary>
        private bool JestPoprawnyKluczFCM(string json)
        {
            try
            {
                JObject klucz = JObject.Parse(json);
                // A field that is present but holds only spaces counts as missing.
                return !string.IsNullOrWhiteSpace((string)klucz["project_id"])
                    && !string.IsNullOrWhiteSpace((string)klucz["client_email"])
                    && !string.IsNullOrWhiteSpace((string)klucz["private_key"]);
            }
            catch
            {
                // Parse failures and values that cannot be cast to string both report the key as
                // invalid instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// Copies every control back into konfiguracja, then saves. If any conversion or save
        /// throws, Close is not reached and the form stays open with the entered values.
        /// </summary>
        private void Zapisz()
        {
            konfiguracja.NumeracjaMaskaOtrzymana = FormatOtrzymanetextEdit.Text;
            konfiguracja.NumeracjaMaskaWysłana = FormatWyslanetextEdit.Text;
            konfiguracja.SeparatorOtrzymana = SeparatorOtrzymanetextEdit.Text;
            konfiguracja.SeparatorWysłana = SeparatorWyslanetextEdit.Text;
            konfiguracja.MaskaDelegacja = MaskaDelegacjatextEdit.Text;
            konfiguracja.SeparatorDelegacja = SeparatorDelegacjatextEdit.Text;
            konfiguracja.ZapisywanieZalacznikow = ZazwalajNaZalcheckEdit.Checked;
            konfiguracja.MaxRozmiarZalacznika = MaxRozmiarZalacnikaspinEdit.Value;
            konfiguracja.FolderZalacznikow = FolderZalacznikowbuttonEdit.Text;
            // Converts through text, so the spin value must be a whole number within the short
            // range: 300 becomes "300" and then 300.
            konfiguracja.DPIZalicznikow = short.Parse(DPIspinEdit.Value.ToString());
            konfiguracja.UzywajPodajnikaADF = ADFcheckEdit.Checked;
            // Reverses the numeric hash-code binding: the radio value's text, such as "2", is
            // parsed as the enum member with that value.
            konfiguracja.TypObrazuSkanowania = (Base.Enum.Skaner.TypObrazu)Enum.Parse(typeof(Base.Enum.Skaner.TypObrazu), KolorZalacznikaradioGroup.EditValue.ToString());
            konfiguracja.PodgladPdf = PdfViewcheckEdit.Checked;
            konfiguracja.ZalacznikiNaDysku = ZalacznikiNaDyskucheckEdit.Checked;
            konfiguracja.ZapisNazwyNrKorespondencji = ZapisNazwyNrKorespondencjicheckEdit.Checked;
            konfiguracja.PowiadomieniaEmail = EmailtextEdit.Text;
            konfiguracja.PowiadomieniaNazwa = NazwatextEdit.Text;
            konfiguracja.PowiadomieniaSMTP = SmtpPowiadomieniatextEdit.Text;
            konfiguracja.PowiadomieniaHaslo = HasloPowiadomieniatextEdit.Text;
            // The combo text must be an enum member name or number; other text makes Enum.Parse
            // throw and stops the save.
            konfiguracja.WysylanieKorespondencji = (Base.Enum.Korespondencja.WysylanieKorespondencji)Enum.Parse(typeof(Base.Enum.Korespondencja.WysylanieKorespondencji), WysylanieKorespondencjicomboBoxEdit.Text);
            konfiguracja.PotwierdzeniePrzeczytaniaEmail = PotwierdzenieEmailcheckEdit.Checked;
            konfiguracja.PojedynczyEmail = PojedynczyEmaicheckEdit.Checked;
            konfiguracja.WysylajDWMaila = WysylajDWcheckEdit.Checked;
            konfiguracja.PowiadomieniaEmailSSL = WysylanieSSLcheckEdit.Checked;
            konfiguracja.PowiadomieniaEmailPort = Convert.ToInt32(PowiadomieniaPortspinEdit.Value);
            konfiguracja.WysylajExchangeService = EWScheckEdit.Checked;
            konfiguracja.PowiadomieniaOdpowiedzDo = OdpowiedzDotextEdit.Text;
            konfiguracja.CzlonAutonumeracjiKontrahenta = CzlonAutonumeracjitextEdit.Text;
            konfiguracja.DopelnienieZeramiKontrahenta = DopelnienieZeramispinEdit.Value;
            konfiguracja.DomyslnaAutonumeracjaKontrahentow = AutonumeracjaDomyslnacheckEdit.Checked;
            konfiguracja.BuforowanieKontrahentow = BuforowanieKontrahentowcheckEdit.Checked;
            konfiguracja.LoginSMS = SmsLogintextEdit.Text;
            konfiguracja.SMSHaslo = SmsHaslotextEdit.Text;
            konfiguracja.SMSNadawca = SMSNadawcatextEdit.Text;
            konfiguracja.DomyslnaBramkaSMS = DomyslnaBramkacomboBoxEdit.Text;
            konfiguracja.TokenSMSAPI = TokenSmsApitextEdit.Text;
            konfiguracja.MaskaUmowy = NumeracjaUmowytextEdit.Text;
            konfiguracja.SeparatorUmow = SeparatorUmowytextEdit.Text;
            konfiguracja.PrzypominajOUmowach = PrzypomnienieUmowspinEdit.Value;
            konfiguracja.AneksyMaska = AneksyNumeracjatextEdit.Text;
            konfiguracja.AneksySeparator = AneksySeparatortextEdit.Text;
            konfiguracja.DomslnyStatusOtrzymanej = StatusOtrzymanejcejcomboBoxEdit.Text;
            konfiguracja.DomyslnyStatusWysylanej = StatusWysylanejcomboBoxEdit.Text;
            konfiguracja.IloscDniWObiegu = Convert.ToInt32(IloscDniWobieguspinEdit.Value);
            konfiguracja.DniLiczoneOd = DniWobieguOdcomboBoxEdit.Text;
            konfiguracja.WszyscyWidzaNowegoKontrahenta = WszyscyWidzaNowegoKontrahentacheckEdit.Checked;
            konfiguracja.KsefWizualizacjaMF = KsefWizualizacjaMFcheckEdit.Checked;
            konfiguracja.KsefPodgladHtml = KsefPodgladHtmlcheckEdit.Checked;


            // A null selection, such as the null item added in Bindowanie, is stored as 0.
            if (RodzajDokumentuOtrzymanalookUpEdit.EditValue != null)
                konfiguracja.DomRodzajDokOtrzymana = Convert.ToInt32(RodzajDokumentuOtrzymanalookUpEdit.EditValue);
            else
                konfiguracja.DomRodzajDokOtrzymana = 0;

            if (RodzajDokumentuWyslanalookUpEdit.EditValue != null)
                konfiguracja.DomRodzajDokWyslana = Convert.ToInt32(RodzajDokumentuWyslanalookUpEdit.EditValue);
            else
                konfiguracja.DomRodzajDokWyslana = 0;

            konfiguracja.SzablonEmailKontrahent = memoEditSzablonEmail.Text;
            konfiguracja.SzablonEmailZadanieTemat = SzablonZadaniaTemattextEdit.Text;
            konfiguracja.SzablonEmailZadanie = SzablonZadaniamemoEdit.Text;

            konfiguracja.ZasobyMaska = ZasobyNumeracjatextEdit.Text;
            konfiguracja.ZasobySeparator = ZasobySeparatortextEdit.Text;

            konfiguracja.WydrukiCrystalReports = WydrukiParcheckEdit.Checked;
            konfiguracja.LiczenieMiejscaArchiwum = LiczenieMiejscaArchiwumcheckEdit.Checked;
            konfiguracja.AdresSerweraArchiwum = AdresSerweraArchiwumtextEdit.Text;
            // With no selection the previous SegregatorWWW value is kept, unlike the document-type
            // lookups above, which fall back to 0.
            if (SegregatorWWWlookUpEdit.EditValue != null) konfiguracja.SegregatorWWW = Convert.ToInt32(SegregatorWWWlookUpEdit.EditValue);
            konfiguracja.BlokujPrzekazywanieWorkFlow = BlokujPrzejazywanieWFcheckEdit.Checked;

            konfiguracja.DomyslnyStatusWysylanejEmail = DomyslnyStatusKoresEmailcomboBoxEdit.Text;
            konfiguracja.ImportEmailOtrzymanaServer = ImportKorServertextEdit.Text;
            konfiguracja.ImportEmailOtrzymanaPort = ExtensionClass.ConvertToInt(ImportKorPortspinEdit.Value);
            konfiguracja.ImportEmailOtrzymanaSSL = ImportDokSSLcheckEdit.Checked;
            konfiguracja.ImportEmailOtrzymanaLogin = ImportDokEmailtextEdit.Text;
            konfiguracja.ImportEmailOtrzymanaHaslo = ImportDokHaslotextEdit.Text;
            konfiguracja.ImportEmailOtrzymanaEml = ImportKorEMLcheckEdit.Checked;
            konfiguracja.ImportEmailOtrzymanaNowyKontrahent = ImportDokKontrahentcomboBoxEdit.Text;
            konfiguracja.ImportEmailOtrzymanaJako = ImportJakocomboBoxEdit.Text;
            konfiguracja.FolderOtrzymanaImport = ImportOtrzymanaFolderbuttonEdit.Text;
            konfiguracja.ImportEmailKontrahentWg = ImportOtrzymanaWgcomboBoxEdit.Text;

            konfiguracja.KorespondencjaUprawnieniaWg = KorespondencjaUprawnieniaWgcomboBoxEdit.Text;
            konfiguracja.UmowyUprawnieniaWg = UmowyUprawnieniaWgcomboBoxEdit.Text;

            // Push settings go through their own object and save before the mailbox lists and the
            // configuration.
            ZapiszPush();

            // The mailbox lists are saved first, and konfiguracja is saved only after both of them
            // succeed.
            skrzynkiEmail.Save();
            skrzynkiEdoreczenia.Save();
            konfiguracja.Save();
            // Tells the main form to reload the configuration after it has been saved.
            main.OdswiezKonfiguracje();

            Close();
        }

        /// <summary>
        /// Removes the tab pages the licence does not cover. With the archive licence it loads the
        /// segregator and folder grids; without it that tab is removed. The workflow option only
        /// hides a group control and leaves its tab in place.
        /// </summary>
        private void Prawa()
        {
            if (!main._licencja.LicencjaArchiwum)
            {
                extraTabControl.TabPages.Remove(ArchiwumxtraTabPage);
            }
            else
            {
                WczytajSegregatory();
                WczytejTeczki();
            }

            if (!main._licencja.LicencjaSekretariat)
            {
                extraTabControl.TabPages.Remove(OgolnextraTabPage);
                extraTabControl.TabPages.Remove(OgolneCdxtraTabPage);
            }

            if (!main._licencja.LicencjaWorkflow)
            {
                WorkFlowgroupControl.Visible = false;
            }

            if (!main._licencja.LicencjaEdoreczenia)
            {
                extraTabControl.TabPages.Remove(EdoreczeniaxtraTabPage);
            }
        }

        /// <summary>
        /// Binds the segregator grid to the list returned by konfiguracja; Prawa calls it only when
        /// the archive licence is present.
        /// </summary>
        public void WczytajSegregatory()
        {
            SegregatorygridControl.DataSource = konfiguracja.GetSegragatory();
        }

        /// <summary>
        /// Binds the folder grid the same way, from konfiguracja.GetTeczki.
        /// </summary>
        public void WczytejTeczki()
        {
            TeczkigridControl.DataSource = konfiguracja.GetTeczki();
        }

        /// <summary>
        /// Appends the chosen segment and then the separator to the received-correspondence mask,
        /// for example "" plus "NR" plus "/" gives "NR/". Nothing is appended unless both fields
        /// are filled.
        /// </summary>
        private void DodajOtrzymaneksimpleButton_Click(object sender, EventArgs e)
        {
            if (CzlonOtrzymanecomboBoxEdit.Text.Length != 0 && SeparatorOtrzymanetextEdit.Text.Length != 0)
            {
                FormatOtrzymanetextEdit.Text = FormatOtrzymanetextEdit.Text + CzlonOtrzymanecomboBoxEdit.Text + SeparatorOtrzymanetextEdit.Text;
            }
        }

        /// <summary>
        /// Same as the received-mask button, but for the sent-correspondence mask and its own
        /// segment and separator fields.
        /// </summary>
        private void DodajWyslanesimpleButton_Click(object sender, EventArgs e)
        {
            if (CzlonWyslanecomboBoxEdit.Text.Length != 0 && SeparatorWyslanetextEdit.Text.Length != 0)
            {
                FormatWyslanetextEdit.Text = FormatWyslanetextEdit.Text + CzlonWyslanecomboBoxEdit.Text + SeparatorWyslanetextEdit.Text;
            }
        }

        /// <summary>
        /// Refreshes the sample received number whenever the mask text changes, using the current
        /// date.
        /// </summary>
        private void FormatFVBOKtextEdit_TextChanged(object sender, EventArgs e)
        {
            // The separator text must be exactly one character, because Convert.ToChar on a string
            // throws for any other length.
            if (SeparatorOtrzymanetextEdit.Text.Length != 0)
                PrzykOtrzymanalabelControl.Text=nrdokumentu.GetPrzykladToString(FormatOtrzymanetextEdit.Text, Convert.ToChar(SeparatorOtrzymanetextEdit.Text), Base.Enum.Administracja.TypEwidencji.Otrzymana, DateTime.Now);
        }

        /// <summary>
        /// Same preview for the sent mask, with the sent separator and TypEwidencji.Wyslana.
        /// </summary>
        private void FormatFVInktextEdit_TextChanged(object sender, EventArgs e)
        {
            if (SeparatorWyslanetextEdit.Text.Length != 0)
                PrzykladWyslanalabelControl.Text=nrdokumentu.GetPrzykladToString(FormatWyslanetextEdit.Text, Convert.ToChar(SeparatorWyslanetextEdit.Text), Base.Enum.Administracja.TypEwidencji.Wyslana, DateTime.Now);
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            Zapisz();
        }

        /// <summary>
        /// Sends a test message with the values currently typed in the form, not the saved ones, so
        /// settings can be checked before saving.
        /// </summary>
        private void TestsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The notification address is passed twice, so the test goes from the account to
                // itself, with an empty body.
                Mail.SendMail("Testowanie ustawień konta", "", EmailtextEdit.Text, EmailtextEdit.Text, HasloPowiadomieniatextEdit.Text, SmtpPowiadomieniatextEdit.Text,
              NazwatextEdit.Text, WysylanieSSLcheckEdit.Checked, Convert.ToInt32(PowiadomieniaPortspinEdit.Value), EWScheckEdit.Checked, OdpowiedzDotextEdit.Text);

                Cursor = Cursors.Default;
                ShowDialogInfo(new Base.InfoException("Ustawienia konta są poprawne"));
            }
            catch (Exception ex)
            {
                // The cursor is restored on both paths: after a successful send and after showing
                // the error.
                ShowDialogInfo(ex);
                Cursor = Cursors.Default;
            }
        }
    }
}
