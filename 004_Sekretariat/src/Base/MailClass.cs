/*
 * Sends an HTML message over SMTP, authenticating with the sender address and the given password.
 */
using System.Net.Mail;

namespace Sekretariat.Base
{
    internal class MailClass
    {
        public static void SendErrorMessage(string Subject, string Message, string To, string From, string Password, string SmtpAdress, string Name)
        {
            MailAddress fromAddress = new MailAddress(From, Name);
            MailAddress toAddress = new MailAddress(To);
            MailMessage message = new MailMessage(fromAddress, toAddress);
            SmtpClient client = new SmtpClient(SmtpAdress);
            message.Subject = Subject;
            // The body goes out both as an HTML alternate view and as the message body flagged as
            // HTML.
            AlternateView htmlView = AlternateView.CreateAlternateViewFromString(Message, null, "text/html");
            message.AlternateViews.Add(htmlView);
            message.IsBodyHtml = true;
            // 300000 ms gives the send five minutes before it times out.
            client.Timeout = 300000;
            // The sender address doubles as the SMTP login name.
            client.Credentials = new System.Net.NetworkCredential(From, Password);
            client.Send(message);
        }
    }
}
