// Stand-in for an Exchange server's EWS endpoint (see Program.cs), as the replacement EWS client
// (stubs/ExchangeWebServices) posts to it: CreateItem with MessageDisposition SendOnly, Basic authentication.
// The message is handed on, as the authenticated mailbox and with its login, to the local SMTP server
// (konta.json "Smtp", stubs/Poczta), which checks the login and delivers it to the mailbox that IMAP serves.
using System.Text;
using System.Xml.Linq;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace Uslugi
{
    public static class Ews
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";
        private static readonly XNamespace M = "http://schemas.microsoft.com/exchange/services/2006/messages";

        public static async Task Obsluz(HttpContext ctx, Dane dane)
        {
            string naglowek = ctx.Request.Headers.Authorization.ToString();
            string[] login = naglowek.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(naglowek.Substring(6))).Split(':', 2) : null;
            string tresc = await Program.Tresc(ctx.Request);
            if (login == null || login.Length != 2)
            {
                Odmowa(ctx);
                return;
            }
            XElement wywolanie = XDocument.Parse(tresc).Root.Element(Soap + "Body").Elements().First();
            // EWS serves many operations and message dispositions, but this stub answers every
            // call other than CreateItem with SendOnly with ErrorInvalidOperation.
            if (wywolanie.Name != M + "CreateItem" || (string)wywolanie.Attribute("MessageDisposition") != "SendOnly")
            {
                await Odpowiedz(ctx, wywolanie.Name.LocalName, "ErrorInvalidOperation", "Only CreateItem with MessageDisposition SendOnly is served.");
                return;
            }
            var wiadomosci = new List<MimeMessage>();
            foreach (XElement element in wywolanie.Element(M + "Items").Elements(T + "Message"))
            {
                var wiadomosc = new MimeMessage { Subject = (string)element.Element(T + "Subject") ?? "" };
                try
                {
                    // The sender is always the Basic login name, parsed as an address. A From
                    // element in the item is not read here, unlike EWS, which honours a From given
                    // in the item.
                    wiadomosc.From.Add(Adres(login[0]));
                    foreach (var (pole, lista) in new[] { ("ToRecipients", wiadomosc.To), ("CcRecipients", wiadomosc.Cc), ("BccRecipients", wiadomosc.Bcc), ("ReplyTo", wiadomosc.ReplyTo) })
                        foreach (XElement adres in element.Element(T + pole)?.Descendants(T + "EmailAddress") ?? Enumerable.Empty<XElement>())
                            lista.Add(Adres(adres.Value.Trim()));
                }
                catch (FormatException ex)
                {
                    await Odpowiedz(ctx, "CreateItem", "ErrorInvalidRecipients", ex.Message);
                    return;
                }
                if (!wiadomosc.GetRecipients().Any())
                {
                    await Odpowiedz(ctx, "CreateItem", "ErrorInvalidRecipients", "At least one recipient isn't valid.");
                    return;
                }
                if ((string)element.Element(T + "IsDeliveryReceiptRequested") == "true")
                    wiadomosc.Headers.Add(HeaderId.DispositionNotificationTo, login[0]);
                XElement cialo = element.Element(T + "Body");
                var budowa = new BodyBuilder();
                if ((string)cialo?.Attribute("BodyType") == "HTML") budowa.HtmlBody = cialo.Value; else budowa.TextBody = cialo?.Value ?? "";
                // Only FileAttachment elements are read. ItemAttachment elements, which EWS also
                // accepts, are skipped.
                foreach (XElement plik in element.Element(T + "Attachments")?.Elements(T + "FileAttachment") ?? Enumerable.Empty<XElement>())
                    budowa.Attachments.Add((string)plik.Element(T + "Name"), Convert.FromBase64String((string)plik.Element(T + "Content")));
                wiadomosc.Body = budowa.ToMessageBody();
                wiadomosci.Add(wiadomosc);
            }
            string[] smtp = ((string)dane.Konta["Smtp"]).Split(':');
            using var klient = new SmtpClient();
            try
            {
                await klient.ConnectAsync(smtp[0], int.Parse(smtp[1]), SecureSocketOptions.None);
                await klient.AuthenticateAsync(login[0], login[1]);
                foreach (var wiadomosc in wiadomosci) await klient.SendAsync(wiadomosc);
                await klient.DisconnectAsync(true);
            }
            catch (AuthenticationException)
            {
                Odmowa(ctx);
                return;
            }
            catch (SmtpCommandException ex)
            {
                await Odpowiedz(ctx, "CreateItem", "ErrorMessageSubmissionBlocked", ex.Message);
                return;
            }
            await Odpowiedz(ctx, "CreateItem", null, null);
        }

        private static MailboxAddress Adres(string tekst)
        {
            var adres = MailboxAddress.Parse(tekst);
            return string.IsNullOrEmpty(adres.Domain) ? throw new FormatException("The e-mail address " + tekst + " isn't valid.") : adres;
        }

        private static void Odmowa(HttpContext ctx)
        {
            ctx.Response.Headers.WWWAuthenticate = "Basic realm=\"EWS\"";
            ctx.Response.StatusCode = 401;
        }

        private static Task Odpowiedz(HttpContext ctx, string operacja, string kod, string komunikat)
        {
            // One response message is written whatever the number of items sent, while EWS returns
            // one response message per item.
            var wynik = new XElement(M + (operacja + "ResponseMessage"), new XAttribute("ResponseClass", kod == null ? "Success" : "Error"),
                kod == null ? null : new XElement(M + "MessageText", komunikat),
                new XElement(M + "ResponseCode", kod ?? "NoError"), new XElement(M + "Items"));
            var koperta = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XAttribute(XNamespace.Xmlns + "m", M), new XAttribute(XNamespace.Xmlns + "t", T),
                new XElement(Soap + "Body", new XElement(M + (operacja + "Response"), new XElement(M + "ResponseMessages", wynik))));
            return Program.Odpowiedz(ctx, 200, "text/xml; charset=utf-8", koperta.ToString(SaveOptions.DisableFormatting));
        }
    }
}
