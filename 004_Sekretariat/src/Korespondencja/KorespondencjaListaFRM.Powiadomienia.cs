/*
 * Sends e-mail notifications about received and sent correspondence, and handles other list-form
 * actions: status changes, marking rows, extra status menu items, envelope printing, PDF preview
 * and opening a new record. For each item, WyslijPowiadomienieOtrzymanej or
 * WyslijPowiadomienieWyslanej builds the subject and address list and passes two sending delegates
 * to WyslijDoAdresow. WyslijDoAdresow pre-checks addresses with PowodOdrzuceniaAdresu, sends, and
 * adds counts and failure lines to a WynikWysylki that is shared across many items;
 * PokazPodsumowanieWysylki later reports from it. CzyBladCalejWysylki decides which exceptions are
 * caught per address and which escape to abort the whole run. The other methods act on the grid's
 * selected or focused rows through the form's typ, otrzymana and wyslana fields.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Wydruki.Korespondencja.Koperty;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaListaFRM : MojaForma
    {
        /// <summary>
        /// Wysyła powiadomienie e-mail o korespondencji otrzymanej do jej adresatów.
        /// </summary>
        private void WyslijPowiadomienieOtrzymanej(KorespondencjaData k, Operatorzy ope, WynikWysylki wynik)
        {
            var Korespondencja = (Otrzymana)k;
            if (Korespondencja == null)
            {
                wynik.NieWyslano.Add($"{k.NumerPelny}: korespondencja nie istnieje w bazie");
                return;
            }

            OtrzymanaItem item = new OtrzymanaItem(Korespondencja, ope);
            var konf = item.Konfiguracja;
            TrescMail tresc = new TrescMail();
            var KorespondencjaData = (KorespondencjaData)item.Korespondencja;
            // The interpolation adds a space before the " - " part, so a topic "Faktura" gives
            // "PRZYCHODZĄCA  - Faktura", with two spaces; a null topic leaves a trailing " - ".
            string temat = $"PRZYCHODZĄCA {(" - " + KorespondencjaData.Temat)}";
            var lista = Mail.GetAdresyKorespondencjiOtrzymanej(item.dc, KorespondencjaData);

            // The counter in wynik is shared by every item in the run, so this snapshot is the
            // only way to tell afterwards whether this item reached at least one address.
            int przedIloscia = wynik.WyslanoAdresow;
            // The first delegate sends to one address and the second sends one message to the
            // whole list; WyslijDoAdresow picks one of them from the configuration. Each delegate
            // builds the body and the attachment list again on every call, so per-address sending
            // rebuilds them for each recipient.
            WyslijDoAdresow(k.NumerPelny, lista, konf,
                adresJednego => Mail.SendMail(temat,
                    tresc.KorespondencjaOtrzymana((Otrzymana)item.Korespondencja),
                    adresJednego, konf.PowiadomieniaEmail, konf.PowiadomieniaHaslo, konf.PowiadomieniaSMTP,
                    konf.PowiadomieniaNazwa, item.Korespondencja.ZalacznikiOtrzymanes.ToList(),
                    konf.PotwierdzeniePrzeczytaniaEmail, konf.WysylajDWMaila, konf.PowiadomieniaEmailSSL,
                    konf.PowiadomieniaEmailPort, konf.WysylajExchangeService, konf.PowiadomieniaOdpowiedzDo),
                doWielu => Mail.SendMail(temat,
                    tresc.KorespondencjaOtrzymana((Otrzymana)item.Korespondencja),
                    doWielu, konf.PowiadomieniaEmail, konf.PowiadomieniaHaslo, konf.PowiadomieniaSMTP,
                    konf.PowiadomieniaNazwa, item.Korespondencja.ZalacznikiOtrzymanes.ToList(),
                    konf.PotwierdzeniePrzeczytaniaEmail, konf.WysylajDWMaila, konf.PowiadomieniaEmailSSL,
                    konf.PowiadomieniaEmailPort, konf.WysylajExchangeService, konf.PowiadomieniaOdpowiedzDo),
                wynik);

            // The flag is set and saved when there were no addresses, or when the counter grew.
            // For example, with three addresses of which one is rejected, the counter rises by two
            // and the flag is set; if all three fail, it stays unset. A session-wide failure
            // escapes WyslijDoAdresow before this line runs, so the flag is not saved.
            if (lista.Count == 0 || wynik.WyslanoAdresow > przedIloscia)
            {
                item.Korespondencja.WyslanoEmail = true;
                item.dc.SubmitChanges();
            }
        }
        /// <summary>
        /// Wysyła powiadomienie e-mail o korespondencji wysłanej do jej adresatów.
        /// </summary>
        private void WyslijPowiadomienieWyslanej(KorespondencjaData k, Operatorzy ope, WynikWysylki wynik)
        {
            var Korespondencja = (Wyslana)k;
            if (Korespondencja == null)
            {
                wynik.NieWyslano.Add($"{k.NumerPelny}: korespondencja nie istnieje w bazie");
                return;
            }

            WyslanaItem item = new WyslanaItem(Korespondencja, ope);
            var konf = item.Konfiguracja;
            TrescMail tresc = new TrescMail();
            var KorespondencjaWyslana = (KorespondencjaData)item.Korespondencja;
            // Same subject layout as for received items, with the "WYCHODZĄCA" prefix.
            string temat = $"WYCHODZĄCA {(" - " + KorespondencjaWyslana.Temat)}";
            var lista = Mail.GetAdresyKorespondencjiWysylanej(item.dc, KorespondencjaWyslana);

            // Snapshot of the shared counter, used below to tell whether this item reached anyone.
            int przedIloscia = wynik.WyslanoAdresow;
            WyslijDoAdresow(k.NumerPelny, lista, konf,
                adresJednego => Mail.SendMail(temat,
                    tresc.KorespondencjaWyslana((Wyslana)item.Korespondencja),
                    adresJednego, konf.PowiadomieniaEmail, konf.PowiadomieniaHaslo, konf.PowiadomieniaSMTP,
                    konf.PowiadomieniaNazwa, item.Korespondencja.ZalacznikiWyslanes.ToList(),
                    konf.PotwierdzeniePrzeczytaniaEmail, konf.WysylajDWMaila, konf.PowiadomieniaEmailSSL,
                    konf.PowiadomieniaEmailPort, konf.WysylajExchangeService, konf.PowiadomieniaOdpowiedzDo),
                doWielu => Mail.SendMail(temat,
                    tresc.KorespondencjaWyslana((Wyslana)item.Korespondencja),
                    doWielu, konf.PowiadomieniaEmail, konf.PowiadomieniaHaslo, konf.PowiadomieniaSMTP,
                    konf.PowiadomieniaNazwa, item.Korespondencja.ZalacznikiWyslanes.ToList(),
                    konf.PotwierdzeniePrzeczytaniaEmail, konf.WysylajDWMaila, konf.PowiadomieniaEmailSSL,
                    konf.PowiadomieniaEmailPort, konf.WysylajExchangeService, konf.PowiadomieniaOdpowiedzDo),
                wynik);

            // Same rule as for received items: set and saved when there were no addresses or when
            // at least one address was sent to.
            if (lista.Count == 0 || wynik.WyslanoAdresow > przedIloscia)
            {
                item.Korespondencja.WyslanoEmail = true;
                item.dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Wstępnie sprawdza adresy (poza wysyłką przez Exchange Service), a następnie wysyła
        /// powiadomienie do każdego adresu osobno albo do wszystkich jedną wiadomością.
        /// </summary>
        private static void WyslijDoAdresow(string numer, List<string> adresy, Administracja.Konfiguracja konf,
            Action<string> doJednego, Action<List<string>> doWielu, WynikWysylki wynik)
        {
            // With Exchange Service sending, addresses are not pre-checked here, so every address
            // goes on to the send step.
            bool exchange = konf.WysylajExchangeService;
            bool pojedynczyEmail = konf.PojedynczyEmail;
            var doWysylki = new List<string>();
            foreach (string adres in adresy)
            {
                // In single-message mode each entry is parsed as a possible comma-separated list,
                // which matches how the whole list is sent later; otherwise the entry must be one
                // address.
                string powod = exchange ? null : PowodOdrzuceniaAdresu(adres, pojedynczyEmail);
                if (powod != null) wynik.NieWyslano.Add($"{numer}: {adres} – {powod}");
                else doWysylki.Add(adres);
            }

            // PojedynczyEmail false means one send per address, so the count and failures are
            // exact per recipient.
            if (!pojedynczyEmail)
            {
                //wysyłka per adres: awaria jednego adresu nie przerywa reszty posiewu
                foreach (string adres in doWysylki)
                {
                    // A failure classed as session-wide fails the catch filter and propagates out
                    // of this method, so the remaining addresses are not tried and the caller
                    // receives the exception.
                    try
                    {
                        doJednego(adres);
                        // Counted only after the delegate returns without an exception.
                        wynik.WyslanoAdresow++;
                    }
                    catch (Exception ex) when (!CzyBladCalejWysylki(ex))
                    {
                        wynik.NieWyslano.Add($"{numer}: {adres} – {OpisBledu(ex)}");
                    }
                }
                return;
            }

            // Nothing is sent when every address failed the pre-check.
            if (doWysylki.Count == 0) return;
            try
            {
                doWielu(doWysylki);
                // Every address counts as reached only when the whole send returns without an
                // exception.
                wynik.WyslanoAdresow += doWysylki.Count;
            }
            catch (SmtpFailedRecipientException ex)
            {
                //serwer zdążył wysłać do części adresów – one wiadomość dostały
                var aggregate = ex as SmtpFailedRecipientsException;
                // SmtpFailedRecipientsException derives from SmtpFailedRecipientException, so this
                // catch handles both; the plural form carries one inner exception per rejected
                // recipient, and the single form is treated as a list of one.
                var failures = aggregate != null ? aggregate.InnerExceptions : new[] { ex };
                foreach (var f in failures)
                    wynik.NieWyslano.Add($"{numer}: {f.FailedRecipient.Trim('<', '>')} – {OpisBledu(f)}");
                // Reached count is the total minus the rejected ones, never below zero; for
                // example, 5 addresses with 2 rejections adds 3.
                wynik.WyslanoAdresow += Math.Max(0, doWysylki.Count - failures.Length);
            }
            catch (Exception ex) when (!CzyBladCalejWysylki(ex))
            {
                //nie dowiemy się, do którego adresu doszła wiadomość – uznajemy wszystkie za niewysłane
                wynik.NieWyslano.Add($"{numer}: " + string.Join(", ", doWysylki) + $" – {OpisBledu(ex)}");
            }
        }

        /// <summary>
        /// Zwraca powód odrzucenia adresu przed wysyłką lub null, gdy adres wygląda poprawnie.
        /// </summary>
        private static string PowodOdrzuceniaAdresu(string adres, bool wiele)
        {
            // Returns null when every address parses and its local part is ASCII; otherwise it
            // returns a Polish message that is shown in the summary.
            try
            {
                var wszystkie = new List<MailAddress>();
                if (wiele)
                {
                    //to samo parsowanie, którego używa klasa MailMessage dla DW
                    var kolekcja = new MailAddressCollection();
                    // MailAddressCollection.Add splits a comma-separated string into several
                    // addresses and throws FormatException if any of them is malformed.
                    kolekcja.Add(adres);
                    wszystkie.AddRange(kolekcja);
                }
                else wszystkie.Add(new MailAddress(adres));

                foreach (var mailAddress in wszystkie)
                {
                    if (mailAddress.User.Any(z => z > 127))
                        return "polskie litery lub inne znaki spoza ASCII przed znakiem @ nie są obsługiwane";
                    // A non-ASCII host is only run through IDN conversion so that an invalid
                    // domain throws ArgumentException; the converted value is discarded.
                    if (mailAddress.Host.Any(z => z > 127))
                        new IdnMapping().GetAscii(mailAddress.Host);
                }
                return null;
            }
            catch (FormatException) { return "nieprawidłowy adres e-mail"; }
            catch (ArgumentException) { return "nieprawidłowa nazwa domeny"; }
        }

        /// <summary>
        /// Klasyfikuje wyjątek wysyłki: odrzucenie pojedynczego adresu pomijamy i posiew jedzie
        /// dalej, a awarie dotyczące całej wysyłki przerywają posiew.
        /// </summary>
        private static bool CzyBladCalejWysylki(Exception ex)
        {
            //odrzucenie pojedynczego adresu – nie dotyczy to reszty posiewu
            if (ex is SmtpFailedRecipientException) return false;
            //awarie całej sesji: uwierzytelnianie, TLS, serwer lub połączenie niedostępne
            for (var e = ex; e != null; e = e.InnerException)
                if (e is System.Security.Authentication.AuthenticationException) return true;
            // Checks run in a fixed order: recipient rejection is always non-fatal, then any
            // AuthenticationException in the inner chain is fatal, then SMTP status codes, then
            // the remaining types. Moving the first check down would let recipient rejections be
            // classed as fatal by later rules.
            var smtpEx = ex as SmtpException;
            if (smtpEx != null)
            {
                // Service not available, client not permitted and STARTTLS required all affect
                // every recipient in the session, so they abort the run.
                switch (smtpEx.StatusCode)
                {
                    case SmtpStatusCode.ServiceNotAvailable:
                    case SmtpStatusCode.ClientNotPermitted:
                    case SmtpStatusCode.MustIssueStartTlsFirst:
                        return true;
                    // GeneralFailure counts as fatal only when the inner chain shows a socket
                    // error or a connect, name-resolution, secure-channel or trust failure; any
                    // other general failure is treated as specific to one send.
                    case SmtpStatusCode.GeneralFailure: //brak połączenia z serwerem
                        // The walk starts at the inner exception, because the outer exception is
                        // the SmtpException itself.
                        for (var e = ex.InnerException; e != null; e = e.InnerException)
                        {
                            if (e is System.Net.Sockets.SocketException) return true;
                            var webEx = e as System.Net.WebException;
                            if (webEx != null && (
                                    webEx.Status == System.Net.WebExceptionStatus.ConnectFailure ||
                                    webEx.Status == System.Net.WebExceptionStatus.NameResolutionFailure ||
                                    webEx.Status == System.Net.WebExceptionStatus.ProxyNameResolutionFailure ||
                                    webEx.Status == System.Net.WebExceptionStatus.SecureChannelFailure ||
                                    webEx.Status == System.Net.WebExceptionStatus.TrustFailure)) return true;
                        }
                        return false;
                    default:
                        return smtpEx.StatusCode == (SmtpStatusCode)535; //błąd uwierzytelnienia
                }
            }
            // A SecurityException at the top level also aborts the run.
            if (ex is System.Security.SecurityException) return true;
            // The Exchange Web Services request failure is matched by its full type name, so this
            // check needs no compile-time reference to that type; any other exception type is
            // treated as non-fatal.
            return ex.GetType().FullName == "Microsoft.Exchange.WebServices.Data.ServiceRequestException";
        }

        /// <summary>
        /// Przyjazny opis błędu wysyłki.
        /// </summary>
        private static string OpisBledu(Exception ex)
        {
            // The checks run from most to least specific. A recipient rejection and a
            // FormatException get a Polish prefix; otherwise, when there is an inner exception,
            // the innermost message is appended in parentheses after the outer one.
            if (ex is SmtpFailedRecipientException) return "serwer poczty odrzucił adres (" + ex.Message + ")";
            if (ex is FormatException) return "błąd ustawień poczty lub danych wiadomości: " + ex.Message;
            if (ex.InnerException != null) return ex.Message + " (" + ex.GetBaseException().Message + ")";
            return ex.Message;
        }

        /// <summary>Podsumowuje wysyłkę komunikatem z listą adresów i przyczyn odrzucenia.</summary>
        private static void PokazPodsumowanieWysylki(WynikWysylki w)
        {
            var sb = new StringBuilder();
            // A non-null Przerwano means a session-wide failure stopped the run; the message then
            // leads with its reason and uses the error icon instead of the warning icon.
            if (w.Przerwano != null)
            {
                sb.AppendLine("Wysyłka powiadomień e-mail została przerwana.");
                sb.AppendLine("Przyczyna: " + w.Przerwano);
                sb.AppendLine("Sprawdź ustawienia powiadomień konta pocztowego w Parametrach programu.");
                sb.AppendLine();
                // The count of addresses already reached is shown only when it is above zero.
                if (w.WyslanoAdresow > 0)
                    sb.AppendLine("Przed przerwaniem wysłano do adresatów: " + w.WyslanoAdresow + ".");
            }
            else
            {
                sb.AppendLine("Nie wszystkie powiadomienia e-mail zostały wysłane.");
                sb.AppendLine("Wysłano do adresatów: " + w.WyslanoAdresow + ". Nie wysłano: " + w.NieWyslano.Count + ".");
                sb.AppendLine();
            }
            // At most 20 failure lines are listed; with 27 entries, 20 are shown, followed by "…
            // oraz 7 kolejnych pozycji."
            foreach (var pozycja in w.NieWyslano.Take(20)) sb.AppendLine(pozycja);
            if (w.NieWyslano.Count > 20) sb.AppendLine("… oraz " + (w.NieWyslano.Count - 20) + " kolejnych pozycji.");
            // The hint to fix the employee's address and resend is shown only for per-address
            // failures, not after an abort.
            if (w.Przerwano == null)
                sb.AppendLine("Popraw adres e-mail w karcie pracownika (Pracownicy) i wyślij powiadomienie ponownie – trafi ono wtedy do wszystkich adresatów korespondencji.");
            // TrimEnd drops the trailing line break left by the last AppendLine.
            XtraMessageBox.Show(sb.ToString().TrimEnd(), "Powiadomienia e-mail", MessageBoxButtons.OK,
                w.Przerwano != null ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Changes the status of one item through whichever handler matches typ, saves it, and only
        /// then records a "Zmiana statusu:" entry under the item's Guid in the change log and saves
        /// the log. At most one branch runs, because typ holds a single value.
        /// </summary>
        private void ZmianaStatusu(string Status, KorespondencjaData korespondencja)
        {
            if (typ == TypEwidencji.Otrzymana)
            {                
                otrzymana.ZmianaStatusu(Status, korespondencja);
                otrzymana.Save();
                ZmianyObiektow.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Zmiana statusu:"+ Status, korespondencja.Guid);
                ZmianyObiektow.Save();
            }
            if (typ == TypEwidencji.Wyslana)
            {
                wyslana.ZmianaStatusu(Status, korespondencja);
                wyslana.Save();
                ZmianyObiektow.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Zmiana statusu:" + Status, korespondencja.Guid);
                ZmianyObiektow.Save();
            }
        }
        /// <summary>
        /// Returns the view's data rows in their current order, using row handles 0 to
        /// DataRowCount−1, so group rows are not included. Each row is cast to T, which throws if a
        /// row is of another type.
        /// </summary>
        public List<T> GetFilteredData<T>(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            List<T> filteredValues = new List<T>();

            for (int i = 0; i < view.DataRowCount; i++)
                filteredValues.Add((T)view.GetRow(i));

            return filteredValues;
        }
        /// <summary>
        /// Builds the envelope preview for the selected rows. Only records that have a Kontrahent
        /// value are passed on, and the report class is chosen by its name.
        /// </summary>
        private void WydrukKopert(string wydruk)
        {
            List<KorespondencjaData> _Lista = new List<KorespondencjaData>();
            int[] selectedRowsHandles = this.ListaKorespondencjigridView.GetSelectedRows();
            
            foreach (int i in selectedRowsHandles)
            {
                KorespondencjaData row = (KorespondencjaData)this.ListaKorespondencjigridView.GetRow(i);
                _Lista.Add(row);
            }
            // WczytajWyslane turns the selected rows into Wyslana records, and records with no
            // Kontrahent are dropped, so they get no envelope.
            List<Wyslana> Odbiorcy = KorespondencjaData
                .WczytajWyslane(_Lista)
                .Where(w=>w.Kontrahent.HasValue)
                .ToList();
            // Every case builds its report from the same recipient list and opens a preview; a new
            // envelope format needs its own case here.
            switch (wydruk)
            {
                case "Koperta10Report":
                    {
                        Koperta10Report k = new Koperta10Report(Odbiorcy);                        
                        k.ShowPreview();
                    }
                    break;
                case "Koperta11Report":
                    {
                        Koperta11Report k = new Koperta11Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "Koperta12Report":
                    {
                        Koperta12Report k = new Koperta12Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "Koperta14Report":
                    {
                        Koperta14Report k = new Koperta14Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "Koperta9Report":
                    {
                        Koperta9Report k = new Koperta9Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4B5Report":
                    {
                        KopertaA4B5Report k = new KopertaA4B5Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4B6Report":
                    {
                        KopertaA4B6Report k = new KopertaA4B6Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4C5Report":
                    {
                        KopertaA4C5Report k = new KopertaA4C5Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4C65Report":
                    {
                        KopertaA4C65Report k = new KopertaA4C65Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4C6Report":
                    {
                        KopertaA4C6Report k = new KopertaA4C6Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaA4DLReport":
                    {
                        KopertaA4DLReport k = new KopertaA4DLReport(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaB4Report":
                    {
                        KopertaB4Report k = new KopertaB4Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaB5Report":
                    {
                        KopertaB5Report k = new KopertaB5Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaB6Report":
                    {
                        KopertaB6Report k = new KopertaB6Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaC3Report":
                    {
                        KopertaC3Report k = new KopertaC3Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaC4Report":
                    {
                        KopertaC4Report k = new KopertaC4Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaC5Report":
                    {
                        KopertaC5Report k = new KopertaC5Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaC65Report":
                    {
                        KopertaC65Report k = new KopertaC65Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaC6Report":
                    {
                        KopertaC6Report k = new KopertaC6Report(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                case "KopertaDLReport":
                    {
                        KopertaDLReport k = new KopertaDLReport(Odbiorcy);
                        k.ShowPreview();
                    }
                    break;
                default:
                    // Any name without a case raises an InfoException instead of printing.
                    throw new InfoException("Brak definicji wydruku");
            }
        }
        /// <summary>
        /// Passes the selected rows to whichever of otrzymana or wyslana is set, then refreshes the
        /// grid so the changed flags appear. Convert.ToBoolean on a bool returns the same value.
        /// </summary>
        private void oznaczJako(bool status)
        {
            List<KorespondencjaData> _Lista= new List<KorespondencjaData>();
            int[] selectedRowsHandles = this.ListaKorespondencjigridView.GetSelectedRows();
            
            foreach (int i in selectedRowsHandles)
            {
                KorespondencjaData row = (KorespondencjaData)this.ListaKorespondencjigridView.GetRow(i);
                _Lista.Add(row);
            }
            if (otrzymana != null)
            {
                otrzymana.OznaczJako(Convert.ToBoolean(status), _Lista);
            }
            if (wyslana != null)
            {
                wyslana.OznaczJako(Convert.ToBoolean(status), _Lista);
            }
            this.gridControl.RefreshDataSource();            
        }
        /// <summary>
        /// Adds one menu item under the status menu for each extra status entry. All of these items
        /// share one click handler, which uses the item text as the status name.
        /// </summary>
        private void wczytajDodatkoweStatusy()
        {
            if (otrzymana != null)
            {
                List<Slowniki> Statusy = otrzymana.GetDodatkoweStatusy();
                foreach (Slowniki s in Statusy)
                {
                    ToolStripMenuItem DodatkowyStatus_item = new ToolStripMenuItem(s.Nazwa, null, this.DodatkowyStatus_item_Click);
                    statusToolStripMenuItem.DropDownItems.Add(DodatkowyStatus_item);
                }
            }
            if (wyslana != null)
            {
                List<Slowniki> Statusy = wyslana.GetDodatkoweStatusy();
                foreach (Slowniki s in Statusy)
                {
                    ToolStripMenuItem DodatkowyStatus_item = new ToolStripMenuItem(s.Nazwa, null, this.DodatkowyStatus_item_Click);
                    statusToolStripMenuItem.DropDownItems.Add(DodatkowyStatus_item);
                }
            }
        }
        /// <summary>
        /// Shows the first attachment of the focused row whose name, in lower case, contains
        /// ".pdf", so "skan.PDF" matches. Stored bytes are preferred; without bytes the name is
        /// used as a file path.
        /// </summary>
        private void wczytajPdf()
        {
            try
            {
                KorespondencjaData Korespondencja = (KorespondencjaData)ListaKorespondencjigridView.GetFocusedRow();

                if (typ == TypEwidencji.Otrzymana)
                {
                    if (Korespondencja != null)
                    {
                        Otrzymana otrzymana = (Otrzymana)Korespondencja;
                        if (otrzymana != null)
                        {
                            // No matching attachment closes the viewer; a name that has no bytes
                            // and no existing file leaves the viewer unchanged.
                            ZalacznikiOtrzymane z = otrzymana.ZalacznikiOtrzymanes.Where(w => w.Nazwa.ToLower().Contains(".pdf")).FirstOrDefault();
                            if (z != null)
                            {
                                if (z.Zalacznik != null)
                                {
                                    // The bytes are loaded from a memory stream, so no temporary
                                    // file is written.
                                    MemoryStream ms = new MemoryStream(z.Zalacznik);
                                    pdfViewer1.LoadDocument(ms);
                                    pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
                                }
                                else
                                {
                                    if (File.Exists(z.Nazwa))
                                    {
                                        pdfViewer1.LoadDocument(z.Nazwa);
                                        pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
                                    }
                                }
                            }
                            else
                            {
                                pdfViewer1.CloseDocument();
                            }
                        }
                    }
                }
                if (typ == TypEwidencji.Wyslana)
                {
                    if (Korespondencja != null)
                    {
                        Wyslana Wyslana = (Wyslana)Korespondencja;
                        if (Wyslana != null)
                        {
                            // Same lookup as for received items, but over the sent item's
                            // attachments.
                            ZalacznikiWyslane z = Wyslana.ZalacznikiWyslanes.Where(w => w.Nazwa.ToLower().Contains(".pdf")).FirstOrDefault();
                            if (z != null)
                            {
                                if (z.Zalacznik != null)
                                {
                                    MemoryStream ms = new MemoryStream(z.Zalacznik);
                                    pdfViewer1.LoadDocument(ms);
                                    pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
                                }
                                else
                                {
                                    if (File.Exists(z.Nazwa))
                                    {
                                        pdfViewer1.LoadDocument(z.Nazwa);
                                        pdfViewer1.ZoomMode = PdfZoomMode.FitToWidth;
                                    }
                                }
                            }
                            else
                            {
                                pdfViewer1.CloseDocument();
                            }
                        }
                    }
                }

            }
            catch
            {
                // Any error while loading closes and redraws the viewer instead of showing a
                // dialog.
                pdfViewer1.CloseDocument();
                pdfViewer1.Refresh();
            }
        }
        /// <summary>
        /// The menu item's text is the status name. Each selected row is changed and saved
        /// separately, so rows processed before an error keep their new status, and the grid is
        /// refreshed only if the loop finishes.
        /// </summary>
        private void DodatkowyStatus_item_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)sender;
                if (statusToolStripMenuItem != null)
                {
                    int[] selectedRowsHandles = this.ListaKorespondencjigridView.GetSelectedRows();
                    foreach (int i in selectedRowsHandles)
                    {
                        KorespondencjaData row = (KorespondencjaData)this.ListaKorespondencjigridView.GetRow(i);
                        ZmianaStatusu(statusToolStripMenuItem.Text, row);
                    }
                    this.gridControl.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// The licence is checked first; a new editor form is then opened as an MDI child of the
        /// main window, with the current typ and this list form passed to it.
        /// </summary>
        private void NowaksimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (main._licencja.LicencjaWygasla) throw new InfoException("Brak aktywnej licencji.");
                KorespondencjaFRM f = new KorespondencjaFRM(this.main, this.typ, this);
                f.MdiParent = this.main;
                f.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
    }
}
