/*
 * Builds and sends e-mail messages, and reads from the database the addresses that correspondence
 * notices should go to. Each SendMail overload sends the message one of two ways, chosen by the
 * EWS flag: it builds a System.Net.Mail message and sends it over SMTP, or it builds an
 * EmailMessage and sends it through Exchange Web Services. The overloads differ in how recipients
 * are given (one string or a list), in the attachment record type, and in the extras they support:
 * read/delivery receipts, a copy to the sender, and a blind copy. On the SMTP path every message
 * gets a plain-text alternate view made by HtmlNaTekst through DodajWidokTekstowy, and then the
 * HTML view. On the EWS path the smtp argument holds the service URL, the kind of value AdresEWS
 * returns from Autodiscover. The only state shared between calls is the set of precompiled static
 * regexes used for the HTML-to-text conversion.
 */
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using Sekretariat.Base.DataBase;
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Data.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text.RegularExpressions;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Stateless static helpers, so every call creates and configures its own client, message and
    /// service objects.
    /// </summary>
    public static class Mail
    {
        /// <summary>
        /// Tag names are matched case-insensitively and without regard to the current culture, so
        /// &lt;BR&gt;, &lt;Br&gt; and &lt;br&gt; are all treated the same.
        /// </summary>
        private const RegexOptions HtmlNaTekstOpcje = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>
        /// Removes HTML comments. Singleline lets the dot cross newlines, so multi-line comments
        /// are removed too, and the lazy .*? stops at the first closing marker. Each regex below
        /// has a 2-second timeout. A timeout exception escapes HtmlNaTekst and is caught in
        /// DodajWidokTekstowy, so the mail is then sent without a text view.
        /// </summary>
        private static readonly Regex HtmlNaTekstKomentarz = new Regex("<!--.*?-->", RegexOptions.Singleline, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Removes a whole head, style, script or title element together with its content. The
        /// backreference \1 makes the closing tag match the opening name. The \b keeps
        /// &lt;header&gt; from matching as head, because no word boundary falls between "head" and
        /// "er".
        /// </summary>
        private static readonly Regex HtmlNaTekstNaglowek = new Regex(@"<(head|style|script|title)\b[^>]*>.*?</\1\s*>", HtmlNaTekstOpcje | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Collapses each run of CR, LF and tab characters from the source into a single space.
        /// </summary>
        private static readonly Regex HtmlNaTekstKonceLinii = new Regex(@"[\r\n\t]+", RegexOptions.None, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Matches &lt;br&gt;, &lt;br/&gt;, &lt;/br&gt; and spaced forms such as &lt; br / &gt;;
        /// HtmlNaTekst turns each one into a newline.
        /// </summary>
        private static readonly Regex HtmlNaTekstBr = new Regex(@"<\s*/?\s*br\b[^>]*>", HtmlNaTekstOpcje, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Closing td or th tags become tabs, so the cells of one table row stay separated on a
        /// single line.
        /// </summary>
        private static readonly Regex HtmlNaTekstKoniecKomorki = new Regex(@"</\s*(td|th)\s*>", HtmlNaTekstOpcje, TimeSpan.FromSeconds(2));
        /// <summary>
        /// A closing tr ends a table row and becomes a newline. Opening tr tags are left for the
        /// generic tag regex to remove.
        /// </summary>
        private static readonly Regex HtmlNaTekstKoniecWiersza = new Regex(@"</\s*tr\s*>", HtmlNaTekstOpcje, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Opening or closing block-level tags become newlines. The \b keeps &lt;pre&gt; from
        /// matching as p, and &lt;hr&gt; and h1–h6 are included.
        /// </summary>
        private static readonly Regex HtmlNaTekstBlok = new Regex(@"<\s*/?\s*(p|div|table|h[1-6]|li|ul|ol|blockquote|hr|center)\b[^>]*>", HtmlNaTekstOpcje, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Matches an anchor whose href is in double or single quotes and captures the address and
        /// the inner content. Whitespace must come before href. Anchors with an unquoted href do
        /// not match; the generic tag regex strips them later and only their text remains.
        /// </summary>
        private static readonly Regex HtmlNaTekstLink = new Regex(@"<a\b[^>]*?\shref\s*=\s*(?:""(?<adres>[^""]*)""|'(?<adres>[^']*)')[^>]*>(?<tekst>.*?)</a\s*>", HtmlNaTekstOpcje | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Any opening or closing tag that starts with a letter, plus declarations such as
        /// &lt;!DOCTYPE&gt;. A bare "&lt;" followed by a space, as in "a &lt; b", is not treated as
        /// a tag.
        /// </summary>
        private static readonly Regex HtmlNaTekstZnacznik = new Regex(@"</?[a-zA-Z][^>]*>|<![^>]*>", RegexOptions.None, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Runs of two or more spaces, which HtmlNaTekst reduces to one space within each line.
        /// </summary>
        private static readonly Regex HtmlNaTekstSpacje = new Regex(" {2,}", RegexOptions.None, TimeSpan.FromSeconds(2));
        /// <summary>
        /// A tab together with any spaces or tabs around it becomes one tab. For example " \t \t "
        /// reduces to "\t".
        /// </summary>
        private static readonly Regex HtmlNaTekstTabulator = new Regex(@"[ \t]*\t[ \t]*", RegexOptions.None, TimeSpan.FromSeconds(2));
        /// <summary>
        /// Three or more consecutive CRLF pairs, which HtmlNaTekst cuts back to two so that at most
        /// one blank line remains.
        /// </summary>
        private static readonly Regex HtmlNaTekstPusteLinie = new Regex(@"(\r\n){3,}", RegexOptions.None, TimeSpan.FromSeconds(2));

        /// <summary>
        /// Callback for Autodiscover redirects used by AdresEWS: a redirect is accepted only when
        /// its target uses the https scheme.
        /// </summary>
        private static bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            bool result = false;

            // new Uri throws UriFormatException if the redirect string is not an absolute URI, so
            // a malformed redirect ends the Autodiscover call with an exception instead of
            // returning false.
            Uri redirectionUri = new Uri(redirectionUrl);

            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }

            return result;
        }
        /// <summary>
        /// Returns the distinct e-mail addresses of operators linked to a received document in any
        /// of three ways: their department owns the document, the document was forwarded
        /// (Przekazano with Typ 'Otrzymana') to their group, or it was forwarded to them directly.
        /// Empty addresses are dropped by len(email)&gt;0, and group by removes duplicates.
        /// </summary>
        public static List<string> GetAdresyKorespondencjiOtrzymanej(BazaDataContext dc, KorespondencjaData Korespondencja)
        {
            List<string> adresy = new List<string>();
            // ExecuteQuery turns {0} into a SQL parameter holding Korespondencja.Id, so each IN
            // list compares against that one id.
            System.Collections.Generic.IEnumerable<string> mailAdresy = dc.ExecuteQuery<string>(
                        @"select email from operatorzy 
                        where (Operatorzy.Dzial in (Select ot.dzial from otrzymana as ot
                        where ot.id in ({0})) or 
                        Operatorzy.Dzial in (Select Przekazano.Grupa FROM         Otrzymana  as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        WHERE  ot.Id in ({0}) and Przekazano.Typ='Otrzymana' ) or 
                        operatorzy.Id in (Select Przekazano.Operator FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        WHERE  ot.Id in ({0}) and Przekazano.Typ='Otrzymana' )) and len(email)>0
                        group by email", Korespondencja.Id);
            // The query is enumerated here, so the database is read inside this method and not
            // later by the caller.
            adresy = new List<string>(mailAdresy.ToList());
            return adresy;
        }
        /// <summary>
        /// Same as the received variant, but it reads the Wyslana table and forwarding rows with
        /// Typ 'Wyslana'. It gives the operators responsible for an outgoing document, with
        /// duplicates and empty addresses removed.
        /// </summary>
        public static List<string> GetAdresyKorespondencjiWysylanej(BazaDataContext dc, KorespondencjaData Korespondencja)
        {
            List<string> adresy = new List<string>();
            System.Collections.Generic.IEnumerable<string> mailAdresy = dc.ExecuteQuery<string>(
                        @"select email from operatorzy 
                        where (Operatorzy.Dzial in (Select ot.dzial from wyslana as ot
                        where ot.id in ({0})) or 
                        Operatorzy.Dzial in (Select Przekazano.Grupa FROM         Wyslana  as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        WHERE  ot.Id in ({0}) and Przekazano.Typ='Wyslana') or 
                        operatorzy.Id in (Select Przekazano.Operator FROM         Wyslana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        WHERE  ot.Id in ({0}) and Przekazano.Typ='Wyslana')) and len(email)>0
                        group by email", Korespondencja.Id);
            adresy = new List<string>(mailAdresy.ToList());
            return adresy;
        }
        /// <summary>
        /// Builds the external recipient list for an outgoing document. It starts with its
        /// contractor's trimmed contact e-mail, followed by Email1 and Email2 of each contact
        /// person of that contractor. No duplicates are removed.
        /// </summary>
        public static List<string> GetAdresyKorespondencjiWysylanejKontrahent(BazaDataContext dc, KorespondencjaData Korespondencja)
        {
            List<string> adresy = new List<string>();
            // FirstOrDefault gives null when no Wyslana row has this id, and the method then
            // returns an empty list.
            Wyslana wys = dc.Wyslanas.Where(w => w.Id == Korespondencja.Id).FirstOrDefault();
            if (wys != null)
            {
                // A document without a contractor or without a contact address gives an
                // empty list.
                if (wys.Kontrahenci != null && wys.Kontrahenci.KontaktEmail != null && wys.Kontrahenci.KontaktEmail.ToString().Trim() != "")
                {
                    adresy.Add(wys.Kontrahenci.KontaktEmail.ToString().Trim());
                    // Contact person addresses are added only when the contractor's own contact
                    // e-mail is present. They are added untrimmed and only null values are
                    // skipped, so each person adds zero, one or two entries.
                    foreach (OsobyKontaktowe o in wys.Kontrahenci.OsobyKontaktowes)
                    {
                        if(o.Email1 != null)
                            adresy.Add(o.Email1);
                        if(o.Email2 != null)
                            adresy.Add(o.Email2);
                    }

                }
            }
            return adresy;
        }

        /// <summary>
        /// Sends an HTML message without attachments. On the SMTP path Do may hold several
        /// addresses separated by ';' or ','. On the EWS path Do is passed on as one recipient.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, String Do, String Od, String Haslo, string smtp,
            String Nazwa, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (!EWS)
            {
                var recipients = ParseEmailAddresses(Do);
                if (recipients == null || !recipients.Any())
                    throw new ArgumentException("Lista odbiorców jest pusta.");
                // Od is both the From address and the SMTP login name, with Nazwa as the display
                // name. MailAddress throws FormatException when Od is not a valid address.
                MailAddress From = new MailAddress(Od, Nazwa);

                MailMessage mMailMessage = new MailMessage();
                mMailMessage.From = From;

                // A Reply-To header is added only when OdpowiedzDo has non-whitespace content;
                // otherwise replies go to From.
                if (!string.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    MailAddress replyTo = new MailAddress(OdpowiedzDo);
                    mMailMessage.ReplyToList.Add(replyTo);
                }

                foreach (string email in recipients)
                {
                    mMailMessage.To.Add(email);
                }
                // The host and port come straight from the caller. Because the host is given here,
                // the SmtpClient does not rely on configuration for the server name.
                SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                mMailMessage.Subject = Temat;
                // The HTML is carried as a text/html alternate view and not as Body, which is
                // never set here. The null encoding leaves the choice of charset to the framework.
                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                // Widok tekstowy zawsze przed HTML - wg RFC 2046 ostatni alternatywny widok
                // jest widokiem preferowanym, nie chcemy zeby klient wyswietlil go zamiast HTML.
                DodajWidokTekstowy(mMailMessage, Wiadomosc);
                // The HTML view is added after the text view, because the last alternative is the
                // preferred one. If DodajWidokTekstowy added nothing, this is the only view.
                mMailMessage.AlternateViews.Add(htmlView);
                mMailMessage.IsBodyHtml = true;
                // The sender address and password authenticate against the server, so the SMTP
                // account must match Od.
                SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                SmtpServer.EnableSsl = EnableSsl;
                // Sends synchronously. SMTP failures, such as refused recipients or rejected
                // authentication, surface as exceptions to the caller.
                SmtpServer.Send(mMailMessage);
            }
            else
            {
                // The EWS client requests the Exchange 2007 SP1 schema, and Od and Haslo are used
                // as the mailbox credentials.
                ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                // Provide login credentials that are used for 
                // authentication with the server.
                service.Credentials = new WebCredentials(Od, Haslo);
                // Enable event tracing.
                service.TraceEnabled = true;
                // With TraceEnabled and TraceFlags.All, each EWS call produces trace output of
                // every traced kind, including request and response content.
                service.TraceFlags = TraceFlags.All;

                // On this path smtp holds the EWS endpoint URL, such as the value AdresEWS
                // returns. A plain host name is not an absolute URI, so new Uri throws
                // UriFormatException.
                service.Url = new Uri(smtp);

                EmailMessage email = new EmailMessage(service);

                // Do is not split here, unlike in the SMTP branch, so a list of addresses in one
                // string is passed to EWS as a single recipient.
                email.ToRecipients.Add(Do);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    email.ReplyTo.Add(OdpowiedzDo);
                }
                    email.Subject = Temat;
                // EWS gets only the HTML body; the plain-text alternative is built only on the
                // SMTP path.
                email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                  // EmailMessage.Send sends without keeping a copy in the sender's Sent Items
                  // folder.
                  email.Send();

            }

        }
        /// <summary>
        /// Sends to a single address with attachments of type ZalacznikiOtrzymane. It can request
        /// read and delivery notifications and can copy the sender through CC.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, String Do, String Od, String Haslo, string smtp,
         String Nazwa, List<ZalacznikiOtrzymane> zalaczniki, bool PotwierdzenieEmail, bool WyslijDwMaila, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (!EWS)
            {

                MailAddress From = new MailAddress(Od, Nazwa);
                // Here Do must be exactly one address; MailAddress throws FormatException for
                // anything it cannot parse as one.
                MailAddress To = new MailAddress(Do);
                MailMessage mMailMessage = new MailMessage(From, To);

                SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    MailAddress replyTo = new MailAddress(OdpowiedzDo);
                    mMailMessage.ReplyToList.Add(replyTo);
                }

                if (PotwierdzenieEmail)
                {
                    // Two separate requests, both answered to Od: the Disposition-Notification-To
                    // header asks the recipient's client for a read notification, and OnSuccess
                    // asks the SMTP server for a delivery status notification.
                    mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                    mMailMessage.DeliveryNotificationOptions =
                        DeliveryNotificationOptions.OnSuccess;
                }
                mMailMessage.Subject = Temat;
                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                // With WyslijDwMaila set, the sender is also a CC recipient and so receives a copy
                // of what was sent.
                if (WyslijDwMaila)
                    mMailMessage.CC.Add(Od);
                // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                DodajWidokTekstowy(mMailMessage, Wiadomosc);
                mMailMessage.AlternateViews.Add(htmlView);
                mMailMessage.IsBodyHtml = true;

                // An entry that carries bytes is attached from memory under the name Nazwa.
                // Otherwise Nazwa is read as a file path. On this SMTP path a missing file makes
                // File.ReadAllBytes throw, so nothing is sent.
                foreach (ZalacznikiOtrzymane TmpZal in zalaczniki)
                {
                    if (TmpZal.Zalacznik != null)
                    {             
                        MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                        // A new ContentType defaults to application/octet-stream. Only its name
                        // parameter is set, and that becomes the file name the recipient sees.
                        System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                        TmpContentType.Name = TmpZal.Nazwa;
                        System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                        mMailMessage.Attachments.Add(TmpAl);
                    }
                    else
                    {
                        FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                        MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                        System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                        TmpContentType.Name = TmpFI.Name;
                        System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                        mMailMessage.Attachments.Add(TmpAl);
                    }
                }
                // 300000 ms is five minutes, three times the SmtpClient default of 100 seconds,
                // which gives large attachments time to upload.
                SmtpServer.Timeout = 300000;
                SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                SmtpServer.EnableSsl = EnableSsl;
                SmtpServer.Send(mMailMessage);
            }
            else
            {
                // EWS branch of the same overload: same endpoint, credentials and tracing as the
                // first overload, with attachments added through the EWS API.
                ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                // Provide login credentials that are used for 
                // authentication with the server.
                service.Credentials = new WebCredentials(Od, Haslo);
                // Enable event tracing.
                service.TraceEnabled = true;
                service.TraceFlags = TraceFlags.All;

                service.Url = new Uri(smtp);
                
                EmailMessage email = new EmailMessage(service);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    email.ReplyTo.Add(OdpowiedzDo);
                }

                if (PotwierdzenieEmail)
                {
                    // Only a delivery receipt is requested here; unlike the SMTP branch, no read
                    // notification is asked for.
                    email.IsDeliveryReceiptRequested = true;
                }
                if (WyslijDwMaila)
                    email.CcRecipients.Add(Od);
                email.ToRecipients.Add(Do);
                email.Subject = Temat;
                email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                foreach (ZalacznikiOtrzymane TmpZal in zalaczniki)
                {
                    if (TmpZal.Zalacznik != null)
                    {
                        MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                        // Bytes held in memory are attached under Nazwa, with the stream passed as
                        // the attachment content.
                        email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                    }
                    else
                    {
                        // Unlike the SMTP branch, a path-based attachment whose file is missing is
                        // skipped silently, and the message is still sent without it.
                        if (File.Exists(TmpZal.Nazwa))
                        {
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                        }
                    }
                }

                email.Send();

            }
        }
        /// <summary>
        /// List form of the ZalacznikiOtrzymane overload. Each list entry becomes a separate To
        /// recipient in both branches.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, List<string> Do, String Od, String Haslo, string smtp,
                String Nazwa, List<ZalacznikiOtrzymane> zalaczniki, bool PotwierdzenieEmail, bool WyslijDwMaila, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            // When the list is empty the method returns without sending and without raising
            // anything, unlike the first overload, which throws.
            if (Do.Count > 0)
            {
                if (!EWS)
                {
                    MailAddress From = new MailAddress(Od, Nazwa);
                    MailMessage mMailMessage = new MailMessage();
                    SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                    mMailMessage.From = From;
                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        MailAddress replyTo = new MailAddress(OdpowiedzDo);
                        mMailMessage.ReplyToList.Add(replyTo);
                    }

                    if (PotwierdzenieEmail)
                    {
                        mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                        mMailMessage.DeliveryNotificationOptions =
                            DeliveryNotificationOptions.OnSuccess;
                    }
                    mMailMessage.Subject = Temat;
                    // Each entry is passed to To.Add one at a time. An entry that cannot be parsed
                    // as an address throws, so the whole send stops.
                    foreach (string Adr in Do)
                    {
                        mMailMessage.To.Add(Adr);
                    }
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                    if (WyslijDwMaila)
                        mMailMessage.CC.Add(Od);
                    // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                    DodajWidokTekstowy(mMailMessage, Wiadomosc);
                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;

                    foreach (ZalacznikiOtrzymane TmpZal in zalaczniki)
                    {
                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpZal.Nazwa;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);
                        }
                        else
                        {
                            FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                            MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpFI.Name;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);
                        }
                    }
                    // Same five-minute timeout as the single-recipient overloads, which leaves
                    // time for the attachments read above.
                    SmtpServer.Timeout = 300000;
                    SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                    SmtpServer.EnableSsl = EnableSsl;
                    SmtpServer.Send(mMailMessage);
                }else
                {
                    // EWS branch: the same steps as in the single-recipient overload, except that
                    // every list entry is added as a To recipient.
                    ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                    // Provide login credentials that are used for 
                    // authentication with the server.
                    service.Credentials = new WebCredentials(Od, Haslo);
                    // Enable event tracing.
                    service.TraceEnabled = true;
                    service.TraceFlags = TraceFlags.All;

                    service.Url = new Uri(smtp);
                    
                    EmailMessage email = new EmailMessage(service);

                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        email.ReplyTo.Add(OdpowiedzDo);
                    }

                    if (PotwierdzenieEmail)
                    {
                        email.IsDeliveryReceiptRequested = true;
                    }
                    if (WyslijDwMaila)
                        email.CcRecipients.Add(Od);
                    // Entries are added as given, without the validation that ParseEmailAddresses
                    // applies elsewhere.
                    foreach (string Adr in Do)
                    {
                        email.ToRecipients.Add(Adr);
                    }
                    email.Subject = Temat;
                    email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                    foreach (ZalacznikiOtrzymane TmpZal in zalaczniki)
                    {
                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                        }
                        else
                        {
                            if (File.Exists(TmpZal.Nazwa))
                            {
                                email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                            }
                        }
                    }

                    email.Send();

                }
            }
        }
        /// <summary>
        /// Single-recipient overload for ZalacznikiWyslane attachments, which can carry an HTML
        /// field. It supports read and delivery receipts and a CC copy to the sender.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, String Do, String Od, String Haslo, string smtp,
                  String Nazwa, List<ZalacznikiWyslane> zalaczniki, bool PotwierdzenieEmail, bool WyslijDwMaila, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (!EWS)
            {

                MailAddress From = new MailAddress(Od, Nazwa);
                MailAddress To = new MailAddress(Do);
                MailMessage mMailMessage = new MailMessage(From, To);
                SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                if (PotwierdzenieEmail)
                {
                    mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                    mMailMessage.DeliveryNotificationOptions =
                        DeliveryNotificationOptions.OnSuccess;
                }

                mMailMessage.Subject = Temat;
                if (WyslijDwMaila)
                    mMailMessage.CC.Add(Od);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    MailAddress replyTo = new MailAddress(OdpowiedzDo);
                    mMailMessage.ReplyToList.Add(replyTo);

                }

                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                DodajWidokTekstowy(mMailMessage, Wiadomosc);
                mMailMessage.AlternateViews.Add(htmlView);
                mMailMessage.IsBodyHtml = true;

                foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                {
                    // Entries whose HTML field is set are not attached on the SMTP path; only
                    // entries with null HTML become attachments.
                    if (TmpZal.HTML == null)
                    {
                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpZal.Nazwa;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);

                        }
                        else
                        {
                            FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                            MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpFI.Name;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);
                        }
                    }
                }
                SmtpServer.Timeout = 300000;
                SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                SmtpServer.EnableSsl = EnableSsl;
                SmtpServer.Send(mMailMessage);
            }
            else
            {
                ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                // Provide login credentials that are used for 
                // authentication with the server.
                service.Credentials = new WebCredentials(Od, Haslo);
                // Enable event tracing.
                service.TraceEnabled = true;
                service.TraceFlags = TraceFlags.All;

                service.Url = new Uri(smtp);
                
                EmailMessage email = new EmailMessage(service);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    email.ReplyTo.Add(OdpowiedzDo);
                }

                if (PotwierdzenieEmail)
                {
                    email.IsDeliveryReceiptRequested = true;
                }
                if (WyslijDwMaila)
                    email.CcRecipients.Add(Od);
                email.ToRecipients.Add(Do);
                email.Subject = Temat;
                email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                
                // The EWS branch has no HTML filter, so every entry, including those that carry
                // HTML, is attached from its bytes or from its file path.
                foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                {
                    if (TmpZal.Zalacznik != null)
                    {
                        MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                        email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                    }
                    else
                    {
                        if (File.Exists(TmpZal.Nazwa))
                        {
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                        }
                    }
                }
                email.Send();
            }
        }
        /// <summary>
        /// List-recipient form of the ZalacznikiWyslane overload. It does nothing when the list is
        /// empty, and it skips HTML entries only on the SMTP path.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, List<string> Do, String Od, String Haslo, string smtp,
                 String Nazwa, List<ZalacznikiWyslane> zalaczniki, bool PotwierdzenieEmail, bool WyslijDwMaila, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (Do.Count > 0)
            {
                if (!EWS)
                {

                    MailAddress From = new MailAddress(Od, Nazwa);
                    MailMessage mMailMessage = new MailMessage();
                    SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                    mMailMessage.From = From;
                    if (PotwierdzenieEmail)
                    {
                        mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                        mMailMessage.DeliveryNotificationOptions =
                            DeliveryNotificationOptions.OnSuccess;
                    }

                    foreach (string Adr in Do)
                    {
                        mMailMessage.To.Add(Adr);
                    }
                    mMailMessage.Subject = Temat;
                    if (WyslijDwMaila)
                        mMailMessage.CC.Add(Od);
                    AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");

                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        MailAddress replyTo = new MailAddress(OdpowiedzDo);
                        mMailMessage.ReplyToList.Add(replyTo);

                    }
                    // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                    DodajWidokTekstowy(mMailMessage, Wiadomosc);
                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;

                    foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                    {
                        // The same HTML filter as the single-recipient version: entries with HTML
                        // content are left out of the SMTP attachments.
                        if (TmpZal.HTML == null)
                        {
                            if (TmpZal.Zalacznik != null)
                            {
                                MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                                System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                                TmpContentType.Name = TmpZal.Nazwa;
                                System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                                mMailMessage.Attachments.Add(TmpAl);

                            }
                            else
                            {
                                FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                                MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                                System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                                TmpContentType.Name = TmpFI.Name;
                                System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                                mMailMessage.Attachments.Add(TmpAl);
                            }
                        }
                    }
                    SmtpServer.Timeout = 300000;
                    SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                    SmtpServer.EnableSsl = EnableSsl;
                    SmtpServer.Send(mMailMessage);
                }else
                {
                    ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                    // Provide login credentials that are used for 
                    // authentication with the server.
                    service.Credentials = new WebCredentials(Od, Haslo);
                    // Enable event tracing.
                    service.TraceEnabled = true;
                    service.TraceFlags = TraceFlags.All;

                    service.Url = new Uri(smtp);
                    
                    EmailMessage email = new EmailMessage(service);

                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        email.ReplyTo.Add(OdpowiedzDo);
                    }

                    if (PotwierdzenieEmail)
                    {
                        email.IsDeliveryReceiptRequested = true;
                    }
                    if (WyslijDwMaila)
                        email.CcRecipients.Add(Od);
                    foreach (string Adr in Do)
                    {
                        email.ToRecipients.Add(Adr);
                    }
                    email.Subject = Temat;
                    email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                    // As in the other EWS branches, all entries are attached whatever their HTML
                    // field holds, and missing files are skipped.
                    foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                    {

                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                        }
                        else
                        {
                            if (File.Exists(TmpZal.Nazwa))
                            {
                                email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                            }
                        }
                    }
                    email.Send();

                }
            }
        }

        /// <summary>
        /// Variant that takes a blind-copy address (UDW) instead of the copy-to-sender flag, for a
        /// single To recipient and ZalacznikiWyslane attachments.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, String Do, String Od, String Haslo, string smtp,
            String Nazwa, List<ZalacznikiWyslane> zalaczniki, bool PotwierdzenieEmail, String UDW, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (!EWS)
            {

                MailAddress From = new MailAddress(Od, Nazwa);
                MailAddress To = new MailAddress(Do);
                MailMessage mMailMessage = new MailMessage(From, To);
                SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                // The blind copy is added whenever UDW is not the empty string. It is treated as
                // one address and not split.
                if (UDW != "")
                    mMailMessage.Bcc.Add(UDW);
                if (PotwierdzenieEmail)
                {
                    mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                    mMailMessage.DeliveryNotificationOptions =
                        DeliveryNotificationOptions.OnSuccess;
                }


                mMailMessage.Subject = Temat;


                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    MailAddress replyTo = new MailAddress(OdpowiedzDo);
                    mMailMessage.ReplyToList.Add(replyTo);

                }

                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                DodajWidokTekstowy(mMailMessage, Wiadomosc);
                mMailMessage.AlternateViews.Add(htmlView);
                mMailMessage.IsBodyHtml = true;

                foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                {
                    // Only entries without HTML content are attached, which matches the other SMTP
                    // branches for ZalacznikiWyslane.
                    if (TmpZal.HTML == null)
                    {
                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpZal.Nazwa;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);
                        }
                        else
                        {
                            FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                            MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                            System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                            TmpContentType.Name = TmpFI.Name;
                            System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                            mMailMessage.Attachments.Add(TmpAl);
                        }
                    }
                }
                SmtpServer.Timeout = 300000;
                SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                SmtpServer.EnableSsl = EnableSsl;
                SmtpServer.Send(mMailMessage);
            }
            else
            {
                ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                // Provide login credentials that are used for 
                // authentication with the server.
                service.Credentials = new WebCredentials(Od, Haslo);
                // Enable event tracing.
                service.TraceEnabled = true;
                service.TraceFlags = TraceFlags.All;

                service.Url = new Uri(smtp);

                EmailMessage email = new EmailMessage(service);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    email.ReplyTo.Add(OdpowiedzDo);
                }

                if (PotwierdzenieEmail)
                {
                    email.IsDeliveryReceiptRequested = true;
                }
                // On the EWS path the same check on UDW decides whether a Bcc recipient is added.
                if (UDW != "")
                    email.BccRecipients.Add(UDW);
                email.ToRecipients.Add(Do);
                email.Subject = Temat;
                email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                {
                    if (TmpZal.Zalacznik != null)
                    {
                        MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                        email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                    }
                    else
                    {
                        if (File.Exists(TmpZal.Nazwa))
                        {
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                        }
                    }
                }
                email.Send();
            }
        }
        /// <summary>
        /// List-recipient form of the blind-copy overload. It returns without sending when Do is
        /// empty, and otherwise adds UDW as Bcc in both branches.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, List<string> Do, String Od, String Haslo, string smtp,
           String Nazwa, List<ZalacznikiWyslane> zalaczniki, bool PotwierdzenieEmail, String UDW, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (Do.Count > 0)
            {
                if (!EWS)
                {

                    MailAddress From = new MailAddress(Od, Nazwa);
                    MailMessage mMailMessage = new MailMessage();
                    SmtpClient SmtpServer = new SmtpClient(smtp, Port);
                    mMailMessage.From = From;
                    // The Bcc address is added before the To recipients. Order does not matter to
                    // the message, because each collection is kept separately.
                    if (UDW != "")
                        mMailMessage.Bcc.Add(UDW);
                    if (PotwierdzenieEmail)
                    {
                        mMailMessage.Headers.Add("Disposition-Notification-To", Od);
                        mMailMessage.DeliveryNotificationOptions =
                            DeliveryNotificationOptions.OnSuccess;
                    }

                    foreach (string Adr in Do)
                    {
                        mMailMessage.To.Add(Adr);
                    }
                    mMailMessage.Subject = Temat;

                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        MailAddress replyTo = new MailAddress(OdpowiedzDo);
                        mMailMessage.ReplyToList.Add(replyTo);

                    }

                        AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                    // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                    DodajWidokTekstowy(mMailMessage, Wiadomosc);
                    mMailMessage.AlternateViews.Add(htmlView);
                    mMailMessage.IsBodyHtml = true;

                    foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                    {
                        // HTML entries are skipped here as in every SMTP branch for
                        // ZalacznikiWyslane; the EWS branch below attaches them all.
                        if (TmpZal.HTML == null)
                        {
                            if (TmpZal.Zalacznik != null)
                            {
                                MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                                System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                                TmpContentType.Name = TmpZal.Nazwa;
                                System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                                mMailMessage.Attachments.Add(TmpAl);
                            }
                            else
                            {
                                FileInfo TmpFI = new FileInfo(TmpZal.Nazwa);
                                MemoryStream TmpMemStream = new MemoryStream(System.IO.File.ReadAllBytes(TmpZal.Nazwa));
                                System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                                TmpContentType.Name = TmpFI.Name;
                                System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                                mMailMessage.Attachments.Add(TmpAl);
                            }
                        }
                    }
                    SmtpServer.Timeout = 300000;
                    SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                    SmtpServer.EnableSsl = EnableSsl;
                    SmtpServer.Send(mMailMessage);
                }else
                {
                    ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                    // Provide login credentials that are used for 
                    // authentication with the server.
                    service.Credentials = new WebCredentials(Od, Haslo);
                    // Enable event tracing.
                    service.TraceEnabled = true;
                    service.TraceFlags = TraceFlags.All;

                    service.Url = new Uri(smtp);

                    EmailMessage email = new EmailMessage(service);

                    if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                    {
                        email.ReplyTo.Add(OdpowiedzDo);
                    }

                    if (PotwierdzenieEmail)
                    {
                        email.IsDeliveryReceiptRequested = true;
                    }
                    // The same empty-string check as the SMTP branch; a non-empty UDW becomes one
                    // Bcc recipient.
                    if (UDW != "")
                        email.BccRecipients.Add(UDW);
                    foreach (string Adr in Do)
                    {
                        email.ToRecipients.Add(Adr);
                    }
                    email.Subject = Temat;
                    email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                    foreach (ZalacznikiWyslane TmpZal in zalaczniki)
                    {

                        if (TmpZal.Zalacznik != null)
                        {
                            MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                        }
                        else
                        {
                            if (File.Exists(TmpZal.Nazwa))
                            {
                                email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                            }
                        }
                    }
                    email.Send();

                }
            }
        }

        /// <summary>
        /// Single-recipient overload for MailZalaczniki attachments, with no receipts, CC or Bcc
        /// options.
        /// </summary>
        public static void SendMail(String Temat, String Wiadomosc, String Do, String Od, String Haslo, string smtp,
          String Nazwa, List<MailZalaczniki> Zalaczniki, bool EnableSsl, int Port, bool EWS, String OdpowiedzDo)
        {
            if (!EWS)
            {

                MailAddress From = new MailAddress(Od, Nazwa);
                MailAddress To = new MailAddress(Do);
                MailMessage mMailMessage = new MailMessage(From, To);
                SmtpClient SmtpServer = new SmtpClient(smtp, Port);

                mMailMessage.Subject = Temat;
                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    MailAddress replyTo = new MailAddress(OdpowiedzDo);
                    mMailMessage.ReplyToList.Add(replyTo);

                }
                AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Wiadomosc, null, "text/html");
                // Widok tekstowy przed HTML - patrz komentarz w SendMail(Temat,Wiadomosc,Do,...).
                DodajWidokTekstowy(mMailMessage, Wiadomosc);
                mMailMessage.AlternateViews.Add(htmlView);
                mMailMessage.IsBodyHtml = true;

                // Every entry must carry bytes on this path. A null Zalacznik makes the
                // MemoryStream constructor throw ArgumentNullException, while the EWS branch falls
                // back to reading Nazwa as a file path.
                foreach (MailZalaczniki TmpZal in Zalaczniki)
                {
                    MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                    System.Net.Mime.ContentType TmpContentType = new System.Net.Mime.ContentType();
                    TmpContentType.Name = TmpZal.Nazwa;
                    System.Net.Mail.Attachment TmpAl = new System.Net.Mail.Attachment(TmpMemStream, TmpContentType);
                    mMailMessage.Attachments.Add(TmpAl);
                }
                SmtpServer.Timeout = 300000;
                SmtpServer.Credentials = new NetworkCredential(Od, Haslo);
                SmtpServer.EnableSsl = EnableSsl;
                SmtpServer.Send(mMailMessage);
            }
            else
            {                 ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
                // Provide login credentials that are used for 
                // authentication with the server.
                service.Credentials = new WebCredentials(Od, Haslo);
                // Enable event tracing.
                service.TraceEnabled = true;
                // Tracing and credentials are set up as in the other EWS branches before the
                // endpoint URL is taken from smtp.
                service.TraceFlags = TraceFlags.All;

                service.Url = new Uri(smtp);

                EmailMessage email = new EmailMessage(service);

                if (!String.IsNullOrWhiteSpace(OdpowiedzDo))
                {
                    email.ReplyTo.Add(OdpowiedzDo);
                }
                email.ToRecipients.Add(Do);
                email.Subject = Temat;
                email.Body = new MessageBody(BodyType.HTML, Wiadomosc);
                // Bytes are attached under Nazwa. Entries without bytes are read from the path in
                // Nazwa only if that file exists.
                foreach (MailZalaczniki TmpZal in Zalaczniki)
                {
                    if (TmpZal.Zalacznik != null)
                    {
                        MemoryStream TmpMemStream = new MemoryStream(TmpZal.Zalacznik);
                        email.Attachments.AddFileAttachment(TmpZal.Nazwa, TmpMemStream);
                    }
                    else
                    {
                        if (File.Exists(TmpZal.Nazwa))
                        {
                            email.Attachments.AddFileAttachment(TmpZal.Nazwa);
                        }
                    }
                }
                email.Send();

            }
        }
        /// <summary>
        /// Finds the EWS endpoint for a mailbox through Autodiscover and returns it as an absolute
        /// URL string, the form that the EWS branches of SendMail read from their smtp parameter.
        /// </summary>
        public static string AdresEWS(string Od, string Haslo)
        {
            ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);

            // Provide login credentials that are used for 
            // authentication with the server.
            service.Credentials = new WebCredentials(Od, Haslo);
            // AutodiscoverUrl searches by the e-mail address and follows only redirects that
            // RedirectionUrlValidationCallback accepts, that is https ones. On success it sets
            // service.Url; when no endpoint is found it throws.
            service.AutodiscoverUrl(Od, RedirectionUrlValidationCallback);
            return service.Url.AbsoluteUri;
        }

        /// <summary>
        /// Parses semicolon separated mail recepients
        /// </summary>
        /// <param name="input">semicolon, or comma separated emails list</param>
        /// <returns>list of valid mail address</returns>
        public static List<string> ParseEmailAddresses(string input)
        {
            // Null, empty or whitespace-only input gives an empty list, never null.
            if (string.IsNullOrWhiteSpace(input))
                return new List<string>();
            char[] separator = new char[] { ';', ',' };

            var emails = input.Split(separator, StringSplitOptions.RemoveEmptyEntries)
                              .Select(email => email.Trim())
                              .Where(email => IsValidEmail(email))
                              .ToList();

            return emails;
        }

        private static bool IsValidEmail(string email)
        {
            try
            {
                var mail = new System.Net.Mail.MailAddress(email);
                return mail.Address == email;
            }
            catch { return false; }
        }

        /// <summary>
        /// Zrzuca zawartosc HTML do czytelnego tekstu na potrzeby widoku
        /// tekstowego (alternatywy do HTML) wysylanych maili.
        /// </summary>
        private static string HtmlNaTekst(string html)
        {
            // Null or empty HTML gives an empty string, and DodajWidokTekstowy then adds no text
            // view.
            if (string.IsNullOrEmpty(html))
                return "";

            // 1. komentarze i zawartosci niewidoczne (naglowek, style, skrypty, tytul)
            string tekst = HtmlNaTekstKomentarz.Replace(html, "");
            // Comments are removed before the head, style and script elements, so a commented-out
            // "<!-- <style> -->" cannot start a match that would swallow text up to a later real
            // </style>.
            tekst = HtmlNaTekstNaglowek.Replace(tekst, "");

            // 2. biale znaki ze zrodla sa w HTML nieistotne - zastepujemy je spacja,
            //    a istotne podzialy robi ponizszy <br>/blok/</td>/</tr>
            tekst = HtmlNaTekstKonceLinii.Replace(tekst, " ");

            // 3. podzialy i blokotworcze znaczniki -> znaki nowej linii / tabulatory
            //    zanim zdejmujemy reszte znacznikow
            tekst = HtmlNaTekstBr.Replace(tekst, "\n");
            // Cell and row ends are turned into tabs and newlines before the generic tag removal,
            // which would otherwise delete them without trace. For example
            // "<tr><td>A</td><td>B</td></tr>" ends up as the line "A\tB".
            tekst = HtmlNaTekstKoniecKomorki.Replace(tekst, "\t");
            // The source's own line breaks were already turned into spaces, so the newlines added
            // from here on are the only line structure in the result.
            tekst = HtmlNaTekstKoniecWiersza.Replace(tekst, "\n");
            // Block tags give newlines on both sides. For example "<p>Witaj<br>Jan</p>" becomes
            // "\nWitaj\nJan\n", which the steps below turn into "Witaj\r\nJan". Links are
            // rewritten only after this point, so their captured text may already contain such
            // newlines.
            tekst = HtmlNaTekstBlok.Replace(tekst, "\n");

            // 4. link z widocznym adresem zostaje "widoczny jako tekst"
            tekst = HtmlNaTekstLink.Replace(tekst, HtmlNaTekstLinkZAdresem);

            // 5. reszta znacznikow
            tekst = HtmlNaTekstZnacznik.Replace(tekst, "");

            // 6. encje HTML, twarde spacje, powrot karetki Windows
            tekst = System.Net.WebUtility.HtmlDecode(tekst).Replace('\u00A0', ' ').Replace("\r", "");

            // 7. porzadki w wierszach: spacje na krawedziach, tabulatory uciete do pojedynczych
            string[] wiersze = tekst.Split('\n');
            // Entities were decoded after all tags were removed, so an escaped "&lt;b&gt;" stays
            // visible as "<b>" instead of being stripped. For each line, runs of spaces become one
            // space, tabs with surrounding blanks become one tab, and leading and trailing spaces
            // and tabs are cut.
            for (int i = 0; i < wiersze.Length; i++)
                wiersze[i] = HtmlNaTekstTabulator.Replace(HtmlNaTekstSpacje.Replace(wiersze[i], " "), "\t").Trim(' ', '\t');
            // Lines are joined with CRLF, the line ending used in mail bodies. Carriage returns
            // were removed earlier, so no CR is doubled here.
            tekst = string.Join("\r\n", wiersze);

            // 8. bez dlugich pustych przerw i na brzegach
            tekst = HtmlNaTekstPusteLinie.Replace(tekst, "\r\n\r\n");

            // After the reduction to at most one blank line, Trim removes the blank lines and
            // whitespace left at the start and end. For example, a trailing "\r\n" produced by a
            // closing </p> disappears here.
            return tekst.Trim();
        }

        // link z opisem "tekst (adres)" - tylko gdy adres jest pelnym URL-em http(s) i opis
        // nie jest juz tym adresem; inne linki zostaja bez zmian
        private static string HtmlNaTekstLinkZAdresem(Match m)
        {
            // Only absolute http or https addresses get the "text (address)" form. Anchors such as
            // mailto: are returned unchanged, and the generic tag regex later leaves only their
            // text.
            string adres = m.Groups["adres"].Value;
            if (!adres.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                !adres.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                return m.Value;

            string tekst = m.Groups["tekst"].Value;
            string bezTagow = System.Net.WebUtility.HtmlDecode(HtmlNaTekstZnacznik.Replace(tekst, "")).Trim();
            // When the visible text already is the address, the anchor is kept as it is, so the
            // address is not printed twice.
            if (string.Equals(bezTagow, System.Net.WebUtility.HtmlDecode(adres).Trim(), StringComparison.Ordinal))
                return m.Value;

            return tekst + " (" + adres + ")";
        }

        // Dodaje do maila odpowiednik contentu `html` jako widok tekstowy. Bledy przy
        // tworzeniu widoku tekstowego nie powinny przerywac wysylki maila.
        private static void DodajWidokTekstowy(MailMessage mail, string html)
        {
            try
            {
                // Any exception from the conversion, including a regex timeout, is caught below.
                // The message is then sent with only its HTML view.
                string tekst = HtmlNaTekst(html);
                // An HTML body with no visible text, such as one holding only images or comments,
                // gets no text view at all.
                if (tekst.Length == 0)
                    return;
                // The text/plain view must be added before the HTML view, which each SendMail
                // caller adds right after this method returns.
                mail.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(tekst, null, "text/plain"));
            }
            catch (Exception)
            {
                // celowo pusty - brak widoku tekstowego nie blokuje wysylki maila HTML
            }
        }
    }
}
