/*
 * Composes an SMS and sends it either to a list of contacts shown in a grid or to one typed-in
 * nine-digit number, through one of two gateways chosen by the configured gateway name. The
 * recipients live in a WyslijSMSClass instance whose Kontrahenci collection is the grid's data
 * source, so adding, removing and sending all work on that same collection. The send button checks
 * dates and the number, then goes to WyslijPojedynczy for a one-off number or to
 * SprawdzNumeryiWyslij, which may ask the user before calling WysylajSMSy. When built from a
 * booking, the form fills in an invitation text and, if a reminder is requested, a second text and
 * send time that go out with each invitation. Two character-count handlers keep the length labels
 * in step with each text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SMSAPI.SMSSend;
using Globals = SMSAPI.Globals;
using Sekretariat.Base;

#pragma warning disable 1591

namespace Sekretariat.SMS
{
    public partial class WysliSMSFRM : MojaForma
    {
        /// <summary>
        /// Host window: it is the MDI parent of the contact picker and the source of the logged-in
        /// operator's name in the prefilled texts.
        /// </summary>
        private Main main;
        /// <summary>
        /// Holds the recipients, and its Kontrahenci collection is bound to the grid, so any change
        /// must be followed by the refresh calls used in AddKontrahent and in the remove branch.
        /// </summary>
        private WyslijSMSClass wyslijSMS;
        /// <summary>
        /// Configuration read on each send for the gateway name, sender, login, password and token;
        /// the gateway name decides which send branch runs.
        /// </summary>
        private Administracja.Konfiguracja conf = new Administracja.Konfiguracja();
        private bool PotwierdzenieSMS;
        /// <summary>
        /// Set only by the booking constructor; when true, the reminder fields are shown and
        /// WysylajSMSy sends a second, scheduled message to each contact.
        /// </summary>
        private bool PrzypomnienieSMS;

        public WysliSMSFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            wyslijSMS = new WyslijSMSClass();
            // The grid is bound to the live collection, so later Add and Remove calls appear after
            // RefreshDataSource.
            KontrahencigridControl.DataSource = wyslijSMS.Kontrahenci;

            // Hides the scheduling controls when the gateway has no scheduled-send path.
            Bindowanie();
        }

        /// <summary>
        /// SMS do osob ktore maja terminarze
        /// </summary>
        /// <param name="main"></param>
        /// <param name="rezerwacja"></param>
        /// <param name="PotwierdzenieSMS"></param> 
        /// <param name="PrzypomnienieSMS"></param>
        public WysliSMSFRM(Main main, Base.DataBase.Rezerwacje rezerwacja, bool PotwierdzenieSMS, bool PrzypomnienieSMS)
        {
            InitializeComponent();
            this.main = main;
            this.PotwierdzenieSMS = PotwierdzenieSMS;
            this.PrzypomnienieSMS = PrzypomnienieSMS;
            wyslijSMS = new WyslijSMSClass();
            // Contacts from the booking are loaded before the data source is bound, so the grid
            // opens already filled; WygladTerminarze then hides the same date controls that
            // Bindowanie would.
            wyslijSMS.AddKontrahenciRezerwacji(rezerwacja.RezerwacjeKontrahencis.ToList());
            KontrahencigridControl.DataSource = wyslijSMS.Kontrahenci;
            WygladTerminarze(rezerwacja);
        }

        private void Bindowanie()
        {
            // The smsapi.pl branches of WysylajSMSy and WyslijPojedynczy send at once and never
            // read DataWysylkidateEdit, so the schedule option is hidden for that gateway.
            if (conf.DomyslnaBramkaSMS == "smsapi.pl")
            {
                DatacheckEdit.Visible = false;
                DataWysylkidateEdit.Visible = false;

            }
        }
        public void WygladTerminarze(Base.DataBase.Rezerwacje rezerwacja)
        {
            // Booking mode sends only to the booking's contacts and sends at once, so the one-off
            // number and scheduling controls are hidden.
            JednorazowycheckEdit.Visible = false;
            NumerJednorazowytextEdit.Visible = false;
            DatacheckEdit.Visible = false;
            DataWysylkidateEdit.Visible = false;
            // Requires the booking to have a start time, since Start.Value is read; the text ends
            // with the date as day-month-year hours:minutes, then the operator's first and last
            // name.
            WiadomoscmemoEdit.Text = "Witam, zapraszamy na spotkanie, które odbędzie się w dniu " + rezerwacja.Start.Value.ToString("dd-MM-yyyy HH:mm") + " " + main._login.Operator.Imie + " " + main._login.Operator.Nazwisko;
            if (PrzypomnienieSMS)
            {
                TrescPrzypomnienialabelControl.Visible = true;
                IloscSMSPrzypomnienialabelControl.Visible = true;
                WiadomoscmemoEdit.Size = new System.Drawing.Size(376, 101);
                PrzypomnieniememoEdit.Visible = true;
                PrzypomnieniememoEdit.Text = "Witam, przypomniamy o spotkaniu, które odbędzie się w dniu " + rezerwacja.Start.Value.ToString("dd-MM-yyyy HH:mm") + " " + main._login.Operator.Imie + " " + main._login.Operator.Nazwisko;
                PrzypomnienielabelControl.Visible = true;
                PrzypomnieniedateEdit.Visible = true;
                // The default reminder time is six hours before the start, for example 08:00 for a
                // 14:00 meeting; WyslijsimpleButton_Click rejects it if that time has already
                // passed.
                PrzypomnieniedateEdit.DateTime = rezerwacja.Start.Value.AddHours(-6);
            }

        }
        /// <summary>
        /// Adds the given contacts to the shared recipient collection without filtering duplicates,
        /// then refreshes the grid and view so the new rows and the count footer appear.
        /// </summary>
        public void AddKontrahent(List<Sekretariat.Base.DataBase.Kontrahenci> kontrahent)
        {
            foreach (var item in kontrahent)
                wyslijSMS.Kontrahenci.Add(item);
            KontrahencigridControl.RefreshDataSource();
            KontrahencigridControl.Refresh();
            WyslijSMSkontrahencigridView.RefreshData();
        }
       
        private void SprawdzNumeryiWyslij()
        {
            // An empty text stops here with a message, and nothing is sent.
            if (WiadomoscmemoEdit.Text.Length == 0) MsgInfo("Podaj treść wiadomości");
            else
            {
                // Any contact with an empty number triggers a yes/no prompt; WysylajSMSy skips
                // such contacts but does not remove them from the list.
                var nieuzupelnino = wyslijSMS.Kontrahenci.Where(w => w.KontaktNrtelefonu.Length == 0).FirstOrDefault();
                if (nieuzupelnino != null)
                {
                    if (MsgYesNo("Nie uzupełniono wszystkich numerów telefonów. Czy mimo to wysłać wiadomość?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        WysylajSMSy();
                    }

                }
                else WysylajSMSy();
            }
        }

        private void WysylajSMSy()
        {

            // Disabled while sending so that a second click cannot start another batch; it is
            // enabled again before any collected errors are thrown.
            WyslijsimpleButton.Enabled = false;
            if (conf.DomyslnaBramkaSMS == "sms-api.pl")
            {
                string from = conf.SMSNadawca, login = conf.LoginSMS, pass = conf.SMSHaslo;
                SMSSender sms = Globals.SMS_ssl();

                // The balance call also checks the credentials: any status other than 1 is
                // reported as a wrong login or password.
                GenericRetObject ret = sms.Balance(login, pass);
                StringBuilder erroSMS = new StringBuilder();
                if (ret.Status == 1)
                {
                    // The returned value is parsed as an integer and divided by 15 with
                    // truncation, so 100 gives 6, and at most 6 contacts with numbers may then be
                    // sent to; a non-numeric value makes int.Parse throw, and the click handler
                    // shows that exception.
                    int zostalo = int.Parse(ret.val) / 15;
                    if (wyslijSMS.Kontrahenci.Where(w => w.KontaktNrtelefonu.Length != 0).Count() > zostalo) MsgInfo("Brak wystarczającej ilości SMS.");
                    else
                    {
                        // Contacts with empty numbers are skipped, and a failed send does not stop
                        // the loop; failures are collected in erroSMS so that every contact gets
                        // an attempt.
                        foreach (var item in wyslijSMS.Kontrahenci)
                        {
                            if (item.KontaktNrtelefonu.Length != 0)
                            {
                                SMSObject obj = new SMSObject();
                                obj.from = from;
                                obj.to = item.KontaktNrtelefonu;
                                obj.txt = WiadomoscmemoEdit.Text;
                                if (DatacheckEdit.Checked) obj.delivdate = DataWysylkidateEdit.DateTime.ToString("yyyy-MM-dd HH:mm"); //"2016-07-10 10:00" 
                                else
                                    obj.delivdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                                obj.smsid = item.Id.ToString(); //opcjonalne - identyfikator wysyłanej wiadomości zadany przez użytkownika, zwracany w raportach

                                RetObject res = sms.SMSSendObject(login, pass, obj);

                                if (res.Status != 1)
                                {
                                    erroSMS.AppendLine("Wiadomość do kontrahenta " + item.Nazwa + " została niedostarczona. Błąd: " + res.Description);
                                }
                                // The reminder goes to the same number with the same contact Id,
                                // but it is always scheduled for PrzypomnieniedateEdit, whatever
                                // DatacheckEdit says.
                                if (PrzypomnienieSMS)
                                {
                                    SMSObject obj2 = new SMSObject();
                                    obj2.from = from;
                                    obj2.to = item.KontaktNrtelefonu;
                                    obj2.txt = PrzypomnieniememoEdit.Text;
                                    obj2.delivdate = PrzypomnieniedateEdit.DateTime.ToString("yyyy-MM-dd HH:mm");
                                    obj2.smsid = item.Id.ToString();
                                    RetObject res2 = sms.SMSSendObject(login, pass, obj2);
                                    if (res2.Status != 1)
                                    {
                                        erroSMS.AppendLine("Wiadomość do kontrahenta " + item.Nazwa + " została niedostarczona. Błąd: " + res2.Description);
                                    }
                                }
                            }
                        }

                    }
                }
                else MsgInfo("Błędny login lub hasło");

                WyslijsimpleButton.Enabled = true;
                // All collected failures surface as one InfoException with a line per contact,
                // which WyslijsimpleButton_Click catches and shows, and the form stays open; with
                // no failures the form closes.
                if (erroSMS.Length != 0)
                {
                    throw new InfoException(erroSMS.ToString());
                }

                Close();

            }
            if (conf.DomyslnaBramkaSMS == "smsapi.pl")
            {
                // A missing token stops the send before any request is made.
                if (string.IsNullOrEmpty(conf.TokenSMSAPI))
                    throw new InfoException("Uzupełnij token w konfiguracji");

                var client = new SMSApi.SmsApiHttpClient(conf.TokenSMSAPI);
                List<string> to = new List<string>();
                foreach (var item in wyslijSMS.Kontrahenci)
                    if (!string.IsNullOrEmpty(item.KontaktNrtelefonu)) to.Add(item.KontaktNrtelefonu.Replace(" ", ""));
                try
                {
                    // All recipients go in one request carrying only the main text; reminders and
                    // scheduled dates are not used on this gateway.
                    SMSApi.SmsResponse result = client.SendSms(to, WiadomoscmemoEdit.Text);

                    // Only the first returned message's status is shown, next to the total count.
                    string info = $"Wysłano SMS. Liczba: {result.Count}\r\n" +
                                 $"Status: {result.Messages[0].Status}";

                    MsgInfo(info);
                }
                catch (SMSApi.SmsApiException ex)
                {
                    // Gateway errors keep their error code in the message, and any other failure
                    // is wrapped with its own text; both reach the click handler's dialog.
                    throw new ErrorException($"Błąd SMSAPI (kod {ex.ErrorCode}): {ex.Message}");
                }
                catch (Exception ex)
                {
                    throw new ErrorException($"Wystąpił nieoczekiwany błąd: {ex.Message}");
                }

            }
        }

        /// <summary>
        /// Sends once to the number typed in NumerJednorazowytextEdit; the caller has already
        /// checked that 9 characters remain once spaces are removed. Unlike WysylajSMSy, it leaves
        /// the form open and sends no reminder.
        /// </summary>
        private void WyslijPojedynczy()
        {
            if (WiadomoscmemoEdit.Text.Length == 0) MsgInfo("Podaj treść wiadomości");
            else
            {
                if (conf.DomyslnaBramkaSMS == "sms-api.pl")
                {
                    WyslijsimpleButton.Enabled = false;
                    string from = conf.SMSNadawca, login = conf.LoginSMS, pass = conf.SMSHaslo;
                    SMSSender sms = Globals.SMS_ssl();

                    GenericRetObject ret = sms.Balance(login, pass);
                    StringBuilder erroSMS = new StringBuilder();
                    if (ret.Status == 1)
                    {
                        int zostalo = int.Parse(ret.val) / 15;
                        // A single message needs the truncated balance quotient to be at least 1,
                        // so a balance of 14 gives 0 and the send is refused.
                        if (1 > zostalo) MsgInfo("Brak wystarczającej ilości SMS.");
                        else
                        {
                            SMSObject obj = new SMSObject();
                            obj.from = from;
                            obj.to = NumerJednorazowytextEdit.Text.Replace(" ", "");
                            obj.txt = WiadomoscmemoEdit.Text;
                            if (DatacheckEdit.Checked) obj.delivdate = DataWysylkidateEdit.DateTime.ToString("yyyy-MM-dd HH:mm"); //"2016-07-10 10:00" 
                            else
                                obj.delivdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

                            RetObject res = sms.SMSSendObject(login, pass, obj);

                            if (res.Status != 1)
                            {
                                // The failure line shows the typed number, because there is no
                                // contact name here.
                                erroSMS.AppendLine("Wiadomość do kontrahenta " + NumerJednorazowytextEdit.Text + " została niedostarczona. Błąd: " + res.Description);

                            }

                        }
                    }
                    else MsgInfo("Błędny login lub hasło");

                    WyslijsimpleButton.Enabled = true;
                    if (erroSMS.Length != 0)
                    {
                        throw new InfoException(erroSMS.ToString());
                    }


                }
                if (conf.DomyslnaBramkaSMS == "smsapi.pl")
                {
                    // Same token requirement as in WysylajSMSy.
                    if (string.IsNullOrEmpty(conf.TokenSMSAPI))
                        throw new InfoException("Uzupełnij token w konfiguracji");

                var client = new SMSApi.SmsApiHttpClient(conf.TokenSMSAPI);

                // Wysłanie SMS do jednego odbiorcy
                try
                {
                    // Uses the single-recipient SendSms call with the number stripped of spaces.
                    SMSApi.SmsResponse result = client.SendSms(NumerJednorazowytextEdit.Text.Replace(" ", ""), WiadomoscmemoEdit.Text);

                    string info = $"Wysłano SMS. Liczba: {result.Count}\r\n" +
                                 $"Status: {result.Messages[0].Status}";

                    MsgInfo(info);
                }
                catch (SMSApi.SmsApiException ex)
                {
                    throw new ErrorException($"Błąd SMSAPI (kod {ex.ErrorCode}): {ex.Message}"); 
                }
                catch (Exception ex)
                {
                    throw new ErrorException($"Wystąpił nieoczekiwany błąd: {ex.Message}");
                }

                }
            }
        }

        /// <summary>
        /// Shows how many characters are left in the last 160-character part, then the number of
        /// parts. For 161 characters, 161 % 160 is not 0, so il = 2 and pozostalo = 320 − 161 =
        /// 159, giving 159/2; 160 characters give 0/1, and an empty box gives 0/0. With MaxLength
        /// 1600 the count reaches at most 10.
        /// </summary>
        private void WiadomoscmemoEdit_EditValueChanged(object sender, EventArgs e)
        {
            int dlugosc = WiadomoscmemoEdit.Text.Length;
            int il = 1;
            if (dlugosc % 160 == 0) il = dlugosc / 160;
            else il = dlugosc / 160 + 1;
            int pozostalo = (il * 160) - WiadomoscmemoEdit.Text.Length;
            IlSMSlabelControl.Text = pozostalo.ToString() + "/" + il.ToString();


        }

        private void WyslijsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The scheduled time must not be in the past; the date box is set to five minutes
                // ahead when this box is ticked.
                if (DatacheckEdit.Checked)
                {
                    if (DataWysylkidateEdit.DateTime < DateTime.Now) throw new InfoException("Podana data jest nieaktualna.");
                }
                if (JednorazowycheckEdit.Checked)
                {
                    // As the ddd ddd ddd input mask implies, exactly 9 characters must remain once
                    // spaces are removed.
                    if (NumerJednorazowytextEdit.Text.Replace(" ", "").Length == 9)
                        WyslijPojedynczy();
                    else MsgInfo("Sprawdź numer telefonu.");
                }
                else
                {

                    // The reminder time is checked only for list sends, because one-off sends
                    // never carry a reminder.
                    if (PrzypomnienieSMS && PrzypomnieniedateEdit.DateTime < DateTime.Now)
                        throw new InfoException("Podana data przypomnienia jest nieaktualna.");
                    SprawdzNumeryiWyslij();
                }
            }
            catch (Exception exx)
            {
                // Every exception from checking or sending, including the InfoException and
                // ErrorException thrown in the send methods, ends in this dialog instead of
                // leaving the event handler.
                this.ShowDialogInfo(exx);

            }
        }

        private void KontrahencibuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The cases match the button captions Dodaj and Usuń set in the designer; if a caption
            // there changes, its branch no longer runs.
            switch (e.Button.Caption)
            {
                case "Dodaj":
                    // The picker is opened non-modally as an MDI child of main and is given this
                    // form.
                    Słowniki.ListaKontrahentowFRM kontrahenci = new Słowniki.ListaKontrahentowFRM(main, this);
                    kontrahenci.MdiParent = main;
                    kontrahenci.Show();
                    break;
                case "Usuń":
                    List<Base.DataBase.Kontrahenci> listakontrahentow = new List<Base.DataBase.Kontrahenci>();
                    // Selected rows are copied to a list first, because removing from the bound
                    // collection while reading row handles would shift the handles not yet read.
                    int[] selectedRowHandles = WyslijSMSkontrahencigridView.GetSelectedRows();
                    foreach (int selection in selectedRowHandles)
                    {
                        Base.DataBase.Kontrahenci row = (Base.DataBase.Kontrahenci)WyslijSMSkontrahencigridView.GetRow(selection);
                        listakontrahentow.Add(row);
                    }
                    foreach (var item in listakontrahentow)
                        wyslijSMS.Kontrahenci.Remove(item);
                    KontrahencigridControl.RefreshDataSource();
                    KontrahencigridControl.Refresh();
                    WyslijSMSkontrahencigridView.RefreshData();
                    break;
            }

        }

        private void ZamknijsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// One-off mode disables the contact button and the grid but keeps the list, so the list is
        /// still there when the box is unticked.
        /// </summary>
        private void JednorazowycheckEdit_CheckedChanged(object sender, EventArgs e)
        {

            if (JednorazowycheckEdit.Checked)
            {
                NumerJednorazowytextEdit.Visible = true;
                KontrahencibuttonEdit.Enabled = false;
                KontrahencigridControl.Enabled = false;
            }
            else
            {
                NumerJednorazowytextEdit.Visible = false;
                KontrahencibuttonEdit.Enabled = true;
                KontrahencigridControl.Enabled = true;
            }
        }

        private void DatacheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (DatacheckEdit.Checked)
            {
                DataWysylkidateEdit.Visible = true;
                // Five minutes ahead passes the past-date check in WyslijsimpleButton_Click,
                // unless the user waits that long before sending.
                DataWysylkidateEdit.DateTime = System.DateTime.Now.AddMinutes(5);

            }
            else DataWysylkidateEdit.Visible = false;
        }

        /// <summary>
        /// Same part count as WiadomoscmemoEdit_EditValueChanged, applied to the reminder text and
        /// its label.
        /// </summary>
        private void PrzypomnieniememoEdit_EditValueChanged(object sender, EventArgs e)
        {
            int dlugosc = PrzypomnieniememoEdit.Text.Length;
            int il = 1;
            if (dlugosc % 160 == 0) il = dlugosc / 160;
            else il = dlugosc / 160 + 1;
            int pozostalo = (il * 160) - PrzypomnieniememoEdit.Text.Length;
            IloscSMSPrzypomnienialabelControl.Text = pozostalo.ToString() + "/" + il.ToString();
        }

        private void PrzypomnieniedateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
