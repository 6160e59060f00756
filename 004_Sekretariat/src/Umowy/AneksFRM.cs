/*
 * A form for creating or editing one contract annex, built on an AneksItemClass that wraps the
 * record and its related data. Each constructor builds that wrapper and its attachments control,
 * then fills the combo lists, copies the record into the editors, and applies rights. Zapisz
 * copies the editors back into the record and saves the record and its attachments. Whichever
 * contract, contract-list or annex-list form opened this one is refreshed after a successful save.
 * The two period date editors cross-check each other through the error provider, and that check
 * can block saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Administracja;

namespace Sekretariat.Umowy
{
    public partial class AneksFRM : MojaForma
    {
        private Main main;
        /// <summary>
        /// Set by NumerspinEdit_EditValueChanged when the number editor differs from the stored
        /// Numer; Zapisz renumbers only when it is true.
        /// </summary>
        private bool ZmianaNumeracji = false;
        /// <summary>
        /// Only one of listaUmow, listaAneksow and umowa is set, depending on which constructor
        /// ran; ZapiszsimpleButton_Click refreshes whichever is not null.
        /// </summary>
        private ListaUmowFRM listaUmow;
        private ListaAneksowFRM listaAneksow;
        private AneksItemClass _aneks;
        public AneksItemClass Aneks
        {
            get { return _aneks; }
            set { _aneks = value; }
        }
        private Base.ZalacznikiControl _zalacznikiControl;
        private UmowaFRM umowa;

        /// <summary>
        /// The three constructors run the same steps in the same order. InitializeComponent must
        /// come first because every later step touches the controls. WczytajSłowniki runs before
        /// Bindowanie so the combo lists are filled before their text is set.
        /// </summary>
        public AneksFRM(UmowaAneksy aneks, Main main, ListaUmowFRM listaUmow)
        {
            InitializeComponent();
            this.main = main;
            this.listaUmow = listaUmow;

            _aneks = new AneksItemClass(aneks, main._login.Operator);
            _zalacznikiControl = new Base.ZalacznikiControl(_aneks.Aneks, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }

        public AneksFRM(UmowaAneksy aneks, Main main, ListaAneksowFRM listaAneksow)
        {
            InitializeComponent();
            this.main = main;
            this.listaAneksow = listaAneksow;

            _aneks = new AneksItemClass(aneks, main._login.Operator);
            _zalacznikiControl = new Base.ZalacznikiControl(_aneks.Aneks, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }

        public AneksFRM(UmowaAneksy aneks, UmowaFRM umowa, Main main)
        {
            InitializeComponent();
            this.main = main;
            this.umowa = umowa;

            // Unlike the other constructors, this one also gives the wrapper the contract record
            // taken from the parent contract form.
            _aneks = new AneksItemClass(aneks, main._login.Operator, umowa.Umowa.Umowa);
            _zalacznikiControl = new Base.ZalacznikiControl(_aneks.Aneks, main);
            WczytajSłowniki();
            Bindowanie();
            Validacja();
            Prawa();
        }

        public void Prawa()
        {
            Rights rights = new Rights(main._login.Operator);
            // Saving is blocked only for an existing annex (Id != 0) when the operator lacks the
            // edit right; a new annex with Id 0 can always be saved.
            if (!(rights.IsAvailable("[Z] Aneksy:Poprawianie")) && _aneks.Aneks.Id != 0)
                ZapiszsimpleButton.Enabled = false;
        }

        /// <summary>
        /// The subject is either an employee or a contractor, never both: setting one clears the
        /// other id. The picker windows opened in MenuKontrahentbuttonEdit_ButtonClick are given
        /// this form.
        /// </summary>
        public void AddPracownik(Operatorzy pracownik)
        {
            _aneks.Aneks.Pracownik = pracownik.ID;
            _aneks.Aneks.Kontrahent = null;
            PodmiotmemoEdit.Text = pracownik.ToString();
        }

        public void AddKontrahent(Kontrahenci kontrahent)
        {
            _aneks.Aneks.Kontrahent = kontrahent.Id;
            _aneks.Aneks.Pracownik = null;
            PodmiotmemoEdit.Text = kontrahent.ToString();
        }

        /// <summary>
        /// Stores only the chosen contractor's Id as the location and shows its text; the subject
        /// fields are left unchanged.
        /// </summary>
        public void AddLokalizacja(Kontrahenci kontrahent)
        {
            _aneks.Aneks.Lokalizacja = kontrahent.Id;
            LokalizacjamemoEdit.Text = kontrahent.ToString();
        }



        private void WczytajSłowniki()
        {
            MpkcomboBoxEdit.Properties.Items.AddRange(Słowniki.SlownikClass.GetSlowniki(SlownikTyp.MPK));
            RejoncomboBoxEdit.Properties.Items.AddRange(Słowniki.SlownikClass.GetSlowniki(SlownikTyp.Rejon));
            MiastocomboBoxEdit.Properties.Items.AddRange(Słowniki.SlownikClass.GetSlowniki(SlownikTyp.Miasta));
            WypowiedzeniecomboBoxEdit.Properties.Items.AddRange(Słowniki.SlownikClass.GetSlowniki(SlownikTyp.OkresWypowiedzenia));
        }

        private void Bindowanie()
        {
            // numer i lp
            if (_aneks.Aneks.Id == 0)
            {
                LPtextEdit.Text = "(autonumeracja)";
                Text = "Nowy aneks";
            }
            else
            {
                LPtextEdit.Text = _aneks.Aneks.NumerPelny;
                NumerlabelControl.Visible = true;
                NumerspinEdit.Visible = true;
                NumerspinEdit.Value = Convert.ToDecimal(_aneks.Aneks.Numer);

            }
            DatadateEdit.DateTime = _aneks.Aneks.Data.Value;
            if (_aneks.Aneks.OkresOd.HasValue)
                OkresOddateEdit.DateTime = _aneks.Aneks.OkresOd.Value;
            if (_aneks.Aneks.OkresDo.HasValue)
                OkresDodateEdit.DateTime = _aneks.Aneks.OkresDo.Value;
            WartoscspinEdit.Value = _aneks.Aneks.Wartosc.GetValueOrDefault(0);
            PrzedmiotmemoEdit.Text = _aneks.Aneks.Przedmiot;
            UwagimemoEdit.Text = _aneks.Aneks.Uwagi;
            if (_aneks.Aneks.Pracownik.HasValue)
                PodmiotmemoEdit.Text = (_aneks.Pracownik).ToString();
            // This check comes after the employee check, so if both ids were set, the contractor
            // text would be the one shown.
            if (_aneks.Aneks.Kontrahent.HasValue)
                PodmiotmemoEdit.Text = (_aneks.Kontrahent).ToString();
            ArchiwalnacheckEdit.Checked = _aneks.Aneks.Archiwalna.GetValueOrDefault(false);
            MpkcomboBoxEdit.Text = _aneks.Aneks.MPK;
            RejoncomboBoxEdit.Text = _aneks.Aneks.Rejon;
            WojewodztwocomboBoxEdit.Text = _aneks.Aneks.Wojewodztwo;
            MiastocomboBoxEdit.Text = _aneks.Aneks.Miasto;
            WypowiedzeniecomboBoxEdit.Text = _aneks.Aneks.OkresWypowiedzenia;
            WaloryzacjaspinEdit.Value = _aneks.Aneks.Waloryzacja.GetValueOrDefault(0);
            if (_aneks.Aneks.DataWaloryzacji.HasValue)
                DataWaloryzacjidateEdit.DateTime = _aneks.Aneks.DataWaloryzacji.Value;
            if (_aneks.Lokalizacja != null)
                LokalizacjamemoEdit.Text = _aneks.Lokalizacja.ToString();
            // zalaczniki
            if (_zalacznikiControl != null )
            {
                // The attachments control is sized to the tab page once, when it is added.
                _zalacznikiControl.Width = ZalacznikixtraTabPage.Width;
                _zalacznikiControl.Height = ZalacznikixtraTabPage.Height;
                ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
            }
            // The changes grid shows the wrapper's ListaZmian; its columns read Data, Info and
            // OperatorNazwa.
            ZmianygridControl.DataSource = _aneks.ListaZmian;
        }

        private void Validacja()
        {

        }

        /// <summary>
        /// Counts the days in the period, both ends included. It runs only when an end date is set.
        /// Example: from 1 March to 31 March, the difference is 30 days, and adding 1 gives 31.
        /// </summary>
        private void ObliczCzas()
        {
            if (OkresDodateEdit.EditValue != null)
            {
                TimeSpan czas = OkresDodateEdit.DateTime.Date - OkresOddateEdit.DateTime.Date;
                DnispinEdit.Value = czas.Days + 1;
            }
        }

        private void Zapisz()
        {
            _aneks.Aneks.Data = DatadateEdit.DateTime;
            // The start date is always written back; an empty editor gives null.
            _aneks.Aneks.OkresOd = OkresOddateEdit.EditValue != null ? OkresOddateEdit.DateTime : (DateTime?)null;
            // An empty end date clears OkresDo, like DataWaloryzacji below.
            if (OkresDodateEdit.EditValue != null)
                _aneks.Aneks.OkresDo = OkresDodateEdit.DateTime;
            else
                _aneks.Aneks.OkresDo = null;
            _aneks.Aneks.Wartosc = WartoscspinEdit.Value;
            _aneks.Aneks.Przedmiot = PrzedmiotmemoEdit.Text;
            _aneks.Aneks.Uwagi = UwagimemoEdit.Text;
            // Renumbering goes through the wrapper rather than by setting Numer directly. The spin
            // value is decimal, so it is converted to int.
            if (ZmianaNumeracji)
                _aneks.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
            _aneks.Aneks.Archiwalna = ArchiwalnacheckEdit.Checked;
            _aneks.Aneks.MPK = MpkcomboBoxEdit.Text;
            _aneks.Aneks.Rejon = RejoncomboBoxEdit.Text;
            _aneks.Aneks.Wojewodztwo = WojewodztwocomboBoxEdit.Text;
            _aneks.Aneks.Miasto = MiastocomboBoxEdit.Text;
            _aneks.Aneks.OkresWypowiedzenia = WypowiedzeniecomboBoxEdit.Text;
            _aneks.Aneks.Waloryzacja = WaloryzacjaspinEdit.Value;
            if (DataWaloryzacjidateEdit.EditValue != null)
                _aneks.Aneks.DataWaloryzacji = DataWaloryzacjidateEdit.DateTime;
            else
                _aneks.Aneks.DataWaloryzacji = null;
            // The attachments are saved only after _aneks.Save() returns. An exception from Save
            // skips them and goes to the catch in ZapiszsimpleButton_Click.
            _aneks.Save();
            _zalacznikiControl.Zapisz(_aneks.Aneks);

        }

        /// <summary>
        /// Builds a snapshot from the current editor values, not from the saved record, except
        /// Numer and NumerPelny, which come from the record (Numer 0 when null). If both employee
        /// and contractor are present, the contractor's AdresKoperta overwrites Podmiot.
        /// </summary>
        private UmowaDate GetUmowaDate
        {
            get
            {
                UmowaDate umowaDate = new UmowaDate();
                umowaDate.Archiwalna = ArchiwalnacheckEdit.Checked;
                umowaDate.Data = DatadateEdit.DateTime; ;
                umowaDate.Miasto = MiastocomboBoxEdit.Text;
                umowaDate.MPK = MpkcomboBoxEdit.Text;
                umowaDate.Numer = _aneks.Aneks.Numer.GetValueOrDefault(0);
                umowaDate.NumerPelny = _aneks.Aneks.NumerPelny;
                umowaDate.OkresDo = OkresDodateEdit.DateTime;
                umowaDate.OkresOd = OkresOddateEdit.DateTime;
                umowaDate.OkresWypowiedzenia = WypowiedzeniecomboBoxEdit.Text;
                if (_aneks.Pracownik != null)
                {
                    umowaDate.Podmiot = _aneks.Pracownik.ToString();
                    umowaDate.PracownikId = _aneks.Pracownik.ID;
                }
                if (_aneks.Kontrahent != null)
                {
                    umowaDate.Podmiot = _aneks.Kontrahent.AdresKoperta;
                    umowaDate.KontrahentId = _aneks.Kontrahent.Id;
                }
                umowaDate.Przedmiot = PrzedmiotmemoEdit.Text;
                umowaDate.Rejon = RejoncomboBoxEdit.Text;
                umowaDate.Uwagi = UwagimemoEdit.Text;
                umowaDate.Wartosc = WartoscspinEdit.Value;
                umowaDate.Wojewodztwo = WojewodztwocomboBoxEdit.Text;
                return umowaDate;
            }
        }

        #region Events
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks must pass. The error provider holds the period-date errors set by
                // the two date handlers, so a start date later than the end date blocks saving.
                if (dxValidationProvider1.Validate() && !dxErrorProvider1.HasErrors)
                {
                    Zapisz();
                    // The parent is refreshed only after a successful save and before the form
                    // closes.
                    if (umowa != null)
                        umowa.GetAneksy();
                    if (listaUmow != null)
                        listaUmow.OdswiezAneksyRows();
                    if (listaAneksow != null)
                        listaAneksow.WczytajDane();
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On any exception the error is shown and the form stays open, so the user's input
                // is kept.
                ShowDialogInfo(ex);
            }
        }

        private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Example: with Numer 5, choosing 7 sets the flag, and returning to 5 clears it. If
            // Numer is null, any value counts as a change.
            if (Convert.ToInt32(NumerspinEdit.Value) != _aneks.Aneks.Numer)
                ZmianaNumeracji = true;
            else
                ZmianaNumeracji = false;
        }

        private void MenuKontrahentbuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Dispatches on the button caption set in the designer, "Kontrahent" or "Pracownik".
            // Each choice opens a non-modal MDI child of main and passes this form to it.
            switch (e.Button.Caption)
            {
                case "Kontrahent":
                    {
                        Słowniki.ListaKontrahentowFRM frm = new Słowniki.ListaKontrahentowFRM(main, this);
                        frm.MdiParent = this.main;
                        frm.Show();
                        break;
                    }
                case "Pracownik":
                    {
                        Administracja.PracownicyFRM frm = new PracownicyFRM(this, main);
                        frm.MdiParent = this.main;
                        frm.Show();
                        break;
                    }
            }
        }

        private void OkresOddateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The range is checked only when an end date exists. Example: a start of 10 March with
            // an end of 5 March puts the error on the start field. A valid range clears both
            // fields, because the error may have been set on the end field by its own handler.
            if (OkresDodateEdit.EditValue != null)
                if (OkresOddateEdit.DateTime.Date > OkresDodateEdit.DateTime.Date)
                {
                    dxErrorProvider1.SetError(OkresOddateEdit, "Podana data nie może być większa od końcowej");
                }
                else
                {
                    dxErrorProvider1.SetError(OkresOddateEdit, "");
                    dxErrorProvider1.SetError(OkresDodateEdit, "");
                }
            // The day count is recalculated on every change, even when an error was just set.
            ObliczCzas();
        }

        private void OkresDodateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // This mirrors OkresOddateEdit_EditValueChanged, but the error goes on the end field.
            // Both handlers clear both fields, so fixing either date clears the pair.
            if (OkresDodateEdit.EditValue != null && OkresOddateEdit.DateTime.Date > OkresDodateEdit.DateTime.Date)
            {
                dxErrorProvider1.SetError(OkresDodateEdit, "Podana data nie może być mniejsza od początkowej");
            }
            else
            {
                dxErrorProvider1.SetError(OkresDodateEdit, "");
                dxErrorProvider1.SetError(OkresOddateEdit, "");
            }
            ObliczCzas();
        }

        /// <summary>
        /// Handles the "Wzór umowy 1" ribbon item. The ribbon and its group are hidden in the
        /// designer, and any exception is shown through ShowDialogInfo.
        /// </summary>
        private void WzorUmowaybarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {

                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Handles the "Wzór umowy 2" item, with the same exception handling as the first template
        /// item.
        /// </summary>
        private void WzorUmowy2barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Handles the "Wzór umowy 3" item, with the same exception handling as the first template
        /// item.
        /// </summary>
        private void WzorUmowy3barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Handles the "Wzór umowy 4" item, the last entry in the print submenu.
        /// </summary>
        private void WzorUmowy4barButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        #endregion

    }
}
