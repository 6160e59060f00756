/*
 * Edits one UmowaRachunki record, which the constructors wrap in a RachunekItemClass together with
 * the logged-in operator. The entity is data-bound through umowaRachunkiBindingSource, and its
 * attachments are handled by a ZalacznikiControl. Saving and approving both go through Zapisz,
 * which writes the entity first and then the attachments. Each constructor stores at most one
 * caller (a contract form, contract list or bill list), and only that caller is refreshed before
 * the form closes. Approval also renders a PDF report into a temp file and adds it as an
 * attachment before saving. The receipt protocol and tax statement files are kept as byte arrays
 * on the entity and previewed by writing them under the user's application data folder.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using ExcelDataReader;
using Newtonsoft.Json;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum;
using Sekretariat.ISO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Diagnostics;
using System.DirectoryServices.AccountManagement;
using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Umowy
{
    public partial class RachunekFRM : MojaForma
    {
        /// <summary>
        /// Shared application object that supplies the login operator, licence stamp and
        /// configuration, and that serves as MDI parent for the picker forms.
        /// </summary>
        Main main;
        /// <summary>
        /// Set by NumerspinEdit_EditValueChanged whenever the spin value differs from the stored
        /// Numer; Zapisz reads it to decide whether to renumber before saving.
        /// </summary>
        bool ZmianaNumeracji;
        /// <summary>
        /// listaUmow, listaRachunkow and umowa are each set only by their own constructor and stay
        /// null otherwise; the null checks after saving use them to refresh just the form that
        /// opened this one.
        /// </summary>
        ListaUmowFRM listaUmow;
        ListaRachunkowFRM listaRachunkow;
        private RachunekItemClass _rachunek;
        public RachunekItemClass Rachunek
        { get { return _rachunek; } set { _rachunek = value; } }
        /// <summary>
        /// Created in every constructor before Bindowanie, because Bindowanie places it on the
        /// attachments tab; Zapisz later hands it the entity so it can store its files.
        /// </summary>
        private Base.ZalacznikiControl _zalacznikiControl;
        UmowaFRM umowa;

        /// <summary>
        /// InitializeComponent must come first because WczytajSłowniki, Bindowanie and Prawa all
        /// touch designer controls; this overload is used when the form is opened from the contract
        /// list.
        /// </summary>
        public RachunekFRM(UmowaRachunki rachunek, Main main, ListaUmowFRM listaUmow)
        {
            InitializeComponent();
            this.main = main;
            this.listaUmow = listaUmow;
            this._rachunek = new RachunekItemClass(rachunek, main._login.Operator);
            this._zalacznikiControl = new Base.ZalacznikiControl(_rachunek.Rachunek, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }
        /// <summary>
        /// Same sequence as the other constructors, but the caller to refresh afterwards is the
        /// bill list.
        /// </summary>
        public RachunekFRM(UmowaRachunki rachunek, Main main, ListaRachunkowFRM listaRachunkow)
        {
            InitializeComponent();
            this.main = main;
            this.listaRachunkow = listaRachunkow;
            this._rachunek = new RachunekItemClass(rachunek, main._login.Operator);
            this._zalacznikiControl = new Base.ZalacznikiControl(_rachunek.Rachunek, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }
        /// <summary>
        /// Passes the contract entity from the owning UmowaFRM into RachunekItemClass, and keeps
        /// that form so its bill list can be reloaded after saving.
        /// </summary>
        public RachunekFRM(UmowaRachunki rachunek, UmowaFRM umowa, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.umowa = umowa;
            this._rachunek = new RachunekItemClass(rachunek, main._login.Operator, umowa.Umowa.Umowa);
            this._zalacznikiControl = new Base.ZalacznikiControl(_rachunek.Rachunek, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }
        public void Prawa()
        {
            Administracja.Rights rights = new Administracja.Rights(main._login.Operator);
            // Only records that already exist (Id != 0) are locked without the right; a new record
            // can still be saved by anyone.
            if (rights.IsAvailable("[Z] Rachunki:Poprawianie") == false && _rachunek.Rachunek.Id != 0)
            {
                ZapiszsimpleButton.Enabled = false;
            }
        }
        public void AddPracownik(Operatorzy pracownik)
        {
            // Pracownik and Kontrahent are mutually exclusive: setting one clears the other, so
            // the record always names a single subject.
            _rachunek.Rachunek.Pracownik = pracownik.ID;
            _rachunek.Rachunek.Kontrahent = null;
            PodmiotmemoEdit.Text = pracownik.ToString();
        }
        public void AddKontrahent(Kontrahenci kontrahent)
        {
            _rachunek.Rachunek.Kontrahent = kontrahent.Id;
            _rachunek.Rachunek.Pracownik = null;
            PodmiotmemoEdit.Text = kontrahent.ToString();
        }
        private void WczytajSłowniki()
        {

        }
        private void Bindowanie()
        {
            // Id 0 marks a record that has not been saved yet, so its number is not known; the
            // placeholder text stands in until autonumbering assigns one.
            if (_rachunek.Rachunek.Id == 0)
            {
                LPtextEdit.Text = "(autonumeracja)";
                this.Text = "Nowy rachunek";
            }
            else
            {
                // The number editors are shown and bound only for saved records, so manual
                // renumbering is offered only once a number exists.
                LPtextEdit.DataBindings.Add("EditValue", umowaRachunkiBindingSource, "NumerPelny", true, DataSourceUpdateMode.OnPropertyChanged);
                NumerlabelControl.Visible = true;
                NumerspinEdit.Visible = true;
                NumerspinEdit.DataBindings.Add("EditValue", umowaRachunkiBindingSource, "Numer", true, DataSourceUpdateMode.OnPropertyChanged);
            }
      
            // This binding path goes through Umowa1.SlownikSprawa, so it is added only when the
            // contract has a Sprawa; Umowa1 itself is assumed to be non-null here.
            if (_rachunek.Rachunek.Umowa1.Sprawa != null)
                SprawatextEdit.DataBindings.Add("EditValue", umowaRachunkiBindingSource, "Umowa1.SlownikSprawa.Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            // The data source is assigned after the bindings above are added, so they resolve
            // against the entity at this point.
            umowaRachunkiBindingSource.DataSource = _rachunek.Rachunek;


            // Bound to the wrapper's UmowaInfo property rather than to the binding source, so the
            // text comes from RachunekItemClass and not from the entity.
            UmowamemoEdit.DataBindings.Add("EditValue", _rachunek, "UmowaInfo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Not data-bound; it only supplies the year that PrzeliczKwartal uses, and it defaults
            // to the current date.
            KwartalRokdateEdit.DateTime = DateTime.Now;
            if (_rachunek.Rachunek.Pracownik != null)
                PodmiotmemoEdit.Text = _rachunek.Pracownik.ToString();
            // Checked after Pracownik, so if both ids were somehow set, the contractor text would
            // win.
            if (_rachunek.Rachunek.Kontrahent != null)
                PodmiotmemoEdit.Text = _rachunek.KontrahentInfo;

            if (_zalacznikiControl != null)
            {
                // The control is sized to the tab page once, at load time.
                _zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                _zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }
            ZmianygridControl.DataSource = _rachunek.ListaZmian;
        }
        private void Validacja()
        {

        }
        private void Zapisz()
        {
            // Renumbering runs before Save so that the new number is written in the same save; the
            // attachments are stored only after the entity is saved.
            if (ZmianaNumeracji) _rachunek.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
            _rachunek.Save();
            _zalacznikiControl.Zapisz(_rachunek.Rachunek);
        }
       
        private void PrzeliczKwartal()
        {
            // The recalculation is skipped when either the year or the quarter text is empty, but
            // EndEdit below still runs in that case.
            if (!string.IsNullOrEmpty(KwartalRokdateEdit.Text) && !string.IsNullOrEmpty(KwartalRozliczeniacomboBoxEdit.Text))
            {
                FromTo ft;
                switch (KwartalRozliczeniacomboBoxEdit.Text)
                {
                    case "I kw": ft = FromTo.Kwartal(KwartalRokdateEdit.DateTime.Year, 1); break;
                    case "II kw": ft = FromTo.Kwartal(KwartalRokdateEdit.DateTime.Year, 2); break;
                    case "III kw": ft = FromTo.Kwartal(KwartalRokdateEdit.DateTime.Year, 3); break;
                    case "IV kw": ft = FromTo.Kwartal(KwartalRokdateEdit.DateTime.Year, 4); break;
                    // Any unrecognised combo text falls back to quarter 1; for example, "III kw"
                    // gives FromTo.Kwartal(year, 3), and its From and To fill the two date
                    // editors.
                    default: ft = FromTo.Kwartal(KwartalRokdateEdit.DateTime.Year, 1); break;
                }
                DataRozliczeniaOddateEdit.DateTime = ft.From;
                DataRozliczeniaDodateEdit.DateTime = ft.To;
            }
            // Pushes the pending editor values into the bound entity so that a later save sees
            // them.
            umowaRachunkiBindingSource.EndEdit();
        }

        private void ZatwierdzRachunek()
        {
            // Uses the same validation gate as ZapiszsimpleButton_Click; nothing is saved or
            // generated unless both providers pass.
            if (dxValidationProvider1.Validate() && dxErrorProvider1.HasErrors == false)
            {
                // The change entry is added before the report is rendered and saved, so it becomes
                // part of this save.
                _rachunek.DodajZmiane("Rachunek zatwierdzony");
                List<UmowaRachunki> lista = new List<UmowaRachunki>();
                lista.Add(_rachunek.Rachunek);
                // The report takes a list, so the single record is wrapped in a one-element list.
                Sekretariat.Wydruki.Umowy.RachunekReport raport = new Sekretariat.Wydruki.Umowy.RachunekReport(main._licencja.Pieczatka, main._login.Operator.ToString(), lista);
                string fn = Path.GetTempFileName();
                raport.ExportToPdf(fn);
                // The PDF is added from its temp path under a fixed display name; Zapisz then
                // stores it along with the entity.
                _zalacznikiControl.DodajZalacznik(fn, Sekretariat.Base.Enum.Skaner.TypZalacznika.SQL, "Rachunek wyliczony.pdf");
                Zapisz();
                if (umowa != null) umowa.GetRachunki();
                if (listaUmow != null) listaUmow.OdswiezAneksyRows();
                if (listaRachunkow != null) listaRachunkow.WczytajDane();
                this.Close();

            }
        }
        private void PrzeliczRachunek()
        {
            // The three amounts due are copied from the computed totals (amount to pay,
            // social-insurance contributions, tax), and both the bill value and the remuneration
            // are set to their sum. Example: 800 + 150 + 50 gives 1000 in both fields.
            NaleznoscWykonawcyKwotaspinEdit.EditValue = DoWyplatyspinEdit.EditValue;
            NaleznoscZUSKwotaspinEdit.EditValue = LacznaSumaSkladekNaIndywidualnyRachunekspinEdit.EditValue;
            NaleznoscPodatekKwotaspinEdit.EditValue = LacznaSumaPodatkuDoUrzeduSkarbowegospinEdit.EditValue;
            WartoscRachunkuspinEdit.EditValue = NaleznoscWykonawcyKwotaspinEdit.Value + NaleznoscZUSKwotaspinEdit.Value + NaleznoscPodatekKwotaspinEdit.Value;
            KwotaWynagrodzeniaspinEdit.EditValue = NaleznoscWykonawcyKwotaspinEdit.Value + NaleznoscZUSKwotaspinEdit.Value + NaleznoscPodatekKwotaspinEdit.Value;
            // EndEdit commits the copied amounts to the entity before the remuneration is read
            // back below.
            umowaRachunkiBindingSource.EndEdit();

            if (KwotaWynagrodzeniaspinEdit.EditValue != null)
            {
                // The accepted payout equals the remuneration, and Slownie produces its
                // spelled-out text for the read-only field; in the example above, both use 1000.
                AkceptujeDoWyplatyspinEdit.Value = KwotaWynagrodzeniaspinEdit.Value;
                Slownie slownie = new Slownie(KwotaWynagrodzeniaspinEdit.Value);
                SlownieDoWyplatytextEdit.Text = slownie.Słownie;
            }
        }
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The refresh and close run only after a successful Zapisz; if an exception is thrown, it
        /// is shown and the form stays open with its edits intact.
        /// </summary>
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (dxValidationProvider1.Validate() && dxErrorProvider1.HasErrors == false)
                {
                    Zapisz();
                    if (umowa != null) umowa.GetRachunki();
                    if (listaUmow != null) listaUmow.OdswiezAneksyRows();
                    if (listaRachunkow != null) listaRachunkow.WczytajDane();
                    this.Close();
                }
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The flag follows the current value, not the history: if the stored Numer is 12,
            // typing 15 sets it to true, and returning to 12 sets it back to false.
            if (Convert.ToInt32(NumerspinEdit.Value) == _rachunek.Rachunek.Numer) ZmianaNumeracji = false; else ZmianaNumeracji = true;
        }



        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Dispatch depends on the button captions set in the designer. The picker forms
                // open as non-modal MDI children and receive this form instance; the public
                // AddKontrahent and AddPracownik methods are what set the subject on it.
                switch (e.Button.Caption)
                {
                    case "Kontrahent":
                        Sekretariat.Słowniki.ListaKontrahentowFRM listaKontrahentow = new Sekretariat.Słowniki.ListaKontrahentowFRM(main, this);
                        listaKontrahentow.MdiParent = main;
                        listaKontrahentow.Show(); break;
                    case "Pracownik":
                        Sekretariat.Administracja.PracownicyFRM listaPracownikow = new Sekretariat.Administracja.PracownicyFRM(this, main);
                        listaPracownikow.MdiParent = main;
                        listaPracownikow.Show(); break;
                }
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void WzorUmowaybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }



        private void WzorUmowy2barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void ProtokolOdbiorubuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog open = new OpenFileDialog();
                        open.Filter = "Wszystkie (*.*)|*.*";
                        open.Title = "Podaj plik";
                        if (open.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fi = new FileInfo(open.FileName);
                            // The size is compared in whole KiB using integer division, so a
                            // 2047-byte file counts as 1. The break leaves the switch without
                            // reading the file.
                            if ((fi.Length / 1024) > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                                break;
                            }
                            Byte[] FileData = File.ReadAllBytes(open.FileName);
                            // The file name and bytes are stored through the wrapper; setting the
                            // editor text raises TextChanged, which enables the preview and delete
                            // buttons.
                            _rachunek.DodajProtokolOdbioru(open.SafeFileName, FileData);
                            ProtokolOdbiorubuttonEdit.Text = open.SafeFileName;
                        }
                        break;
                    case "Podglad":
                        if (_rachunek.Rachunek.IsProtokolOdbioru)
                        {
                            // To preview, the stored bytes are written to a file under the
                            // application data folder and then opened through the shell with the
                            // file's default program.
                            string sciezkaProtokolu = SciezkaPodgladu(_rachunek.Rachunek.ProtokolOdbioruZalacznikNazwa);
                            File.WriteAllBytes(sciezkaProtokolu, _rachunek.Rachunek.ProtokolOdbioruZalacznik);
                            if (File.Exists(sciezkaProtokolu))
                            {
                                Process.Start(sciezkaProtokolu);
                            }
                        }
                        break;
                    case "Usun":
                        if (_rachunek.Rachunek.IsProtokolOdbioru)
                        {
                            if (MsgYesNo("Czy na pewno usunąć protokół odbioru " + _rachunek.Rachunek.ProtokolOdbioruZalacznikNazwa + " ?") == DialogResult.Yes)
                            {
                                // Clearing the name and bytes is only in memory until the next
                                // save; emptying the text then disables the preview and delete
                                // buttons through TextChanged.
                                _rachunek.Rachunek.ProtokolOdbioruZalacznikNazwa = "";
                                _rachunek.Rachunek.ProtokolOdbioruZalacznik = null;
                                ProtokolOdbiorubuttonEdit.Text = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void ProtokolOdbiorubuttonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Buttons at positions 1 and 2 are enabled only while the entity reports a stored
                // protocol. This runs on every text change, including those made by Dodaj and
                // Usun.
                ProtokolOdbiorubuttonEdit.Properties.Buttons[1].Enabled = _rachunek.Rachunek.IsProtokolOdbioru;
                ProtokolOdbiorubuttonEdit.Properties.Buttons[2].Enabled = _rachunek.Rachunek.IsProtokolOdbioru;
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private void OswiadczeniePodatkowebuttonEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as for the protocol editor, driven by IsOswiadczeniePodatkowe.
                OswiadczeniePodatkowebuttonEdit.Properties.Buttons[1].Enabled = _rachunek.Rachunek.IsOswiadczeniePodatkowe;
                OswiadczeniePodatkowebuttonEdit.Properties.Buttons[2].Enabled = _rachunek.Rachunek.IsOswiadczeniePodatkowe;
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        /// <summary>
        /// Mirrors ProtokolOdbiorubuttonEdit_ButtonClick, with the same size limit, preview path
        /// and delete confirmation, but stores the file through DodajOswiadczeniePodatkowe and the
        /// tax-statement fields.
        /// </summary>
        private void OswiadczeniePodatkowebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        OpenFileDialog open = new OpenFileDialog();
                        open.Filter = "Wszystkie (*.*)|*.*";
                        open.Title = "Podaj plik";
                        if (open.ShowDialog() == DialogResult.OK)
                        {
                            FileInfo fi = new FileInfo(open.FileName);
                            if ((fi.Length / 1024) > Convert.ToInt64(main._konfiguracja.MaxRozmiarZalacznika))
                            {
                                MsgInfo("Podany plik jest większy od dopuszczalnej wielkości.");
                                break;
                            }
                            Byte[] FileData = File.ReadAllBytes(open.FileName);
                            _rachunek.DodajOswiadczeniePodatkowe(open.SafeFileName, FileData);
                            OswiadczeniePodatkowebuttonEdit.Text = open.SafeFileName;
                        }
                        break;
                    case "Podglad":
                        if (_rachunek.Rachunek.IsOswiadczeniePodatkowe)
                        {
                            string sciezkaOswiadczenia = SciezkaPodgladu(_rachunek.Rachunek.OswiadczeniePodatkoweNazwa);
                            File.WriteAllBytes(sciezkaOswiadczenia, _rachunek.Rachunek.OswiadczeniePodatkoweZalacznik);
                            if (File.Exists(sciezkaOswiadczenia))
                            {
                                Process.Start(sciezkaOswiadczenia);
                            }
                        }
                        break;
                    case "Usun":
                        if (_rachunek.Rachunek.IsOswiadczeniePodatkowe)
                        {
                            if (MsgYesNo("Czy na pewno usunąć oświadczenie podatkowe " + _rachunek.Rachunek.OswiadczeniePodatkoweNazwa + " ?") == DialogResult.Yes)
                            {
                                _rachunek.Rachunek.OswiadczeniePodatkoweNazwa = "";
                                _rachunek.Rachunek.OswiadczeniePodatkoweZalacznik = null;
                                OswiadczeniePodatkowebuttonEdit.Text = "";
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            { ShowDialogInfo(ex); }
        }

        private static string SciezkaPodgladu(string nazwa)
        {
            // Any directory part of the stored name is dropped, so "..\\x.pdf" becomes "x.pdf";
            // null becomes empty and is rejected below together with "." and "..".
            string plik = Path.GetFileName(nazwa ?? string.Empty);
            if (string.IsNullOrWhiteSpace(plik) || plik == "." || plik == "..")
                throw new ArgumentException("Nieprawidłowa nazwa pliku załącznika.");
            string katalog = Path.GetFullPath(Application.UserAppDataPath);
            string sciezka = Path.GetFullPath(Path.Combine(katalog, plik));
            // After full-path resolution, the file's directory must equal the application data
            // folder itself (ignoring case and a trailing separator), otherwise an exception is
            // thrown and no file is written.
            if (!string.Equals(Path.GetDirectoryName(sciezka), katalog.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Nieprawidłowa nazwa pliku załącznika.");
            return sciezka;
        }

        private void NaleznoscWykonawcydateEdit_EditValueChanged(object sender, EventArgs e)
        {
           
        }



        private void NaleznoscZUSdateEdit_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void NaleznoscPodatekdateEdit_EditValueChanged(object sender, EventArgs e)
        {
           

        }
    }
}
