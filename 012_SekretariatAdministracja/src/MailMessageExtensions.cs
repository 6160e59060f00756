using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using MimeKit;

namespace Sekretariat.Administracja
{
    public static class MailMessageExtensions
    {
        /// <summary>
        /// Serializes the email into the .eml format.
        /// An .eml file is the mime-format for an e-mail and 
        /// supported by all major e-mail clients, like Outlook, 
        /// Thunderbird, etc...
        ///
        /// It thus allows you to store a copy of an email locally
        /// without requiring a PST file.
        /// </summary>
        /// <param name="message">The message to save as an .eml file.</param>
        /// <returns>The content of the .eml file.</returns>
        public static byte[] ToEml(this MailMessage message)
        {
            // Get the MailMessage.Send method binding flags
            var sendMethodFlags = BindingFlags.NonPublic | BindingFlags.Instance;

            // Get the MailWriter type, the first parameter of the sending method
            Assembly assembly = typeof(System.Net.Mail.SmtpClient).Assembly;
            // Builds the message through internal System.Net.Mail members found by reflection; if
            // a framework build renames them, GetType, GetConstructor or GetMethod return null and
            // the later Invoke throws NullReferenceException.
            Type mailWriterType = assembly.GetType("System.Net.Mail.MailWriter");

            // Create a proper stream to write the mail into
            using (var stream = new MemoryStream())
            {
                // Invoke the "private" MailWriter constructor
                var mailWriterConstructor = mailWriterType
                    .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic,
                          null, new Type[] { typeof(Stream) }, null);

                var mailWriter = mailWriterConstructor.Invoke(new object[] { stream });

                // Invoke the "private" MailMessage.Send(MailWriter) method
                var sendMethod = typeof(MailMessage)
                    .GetMethod("Send", sendMethodFlags);

                // The two true arguments are passed to the internal Send method as given by its
                // internal signature.
                sendMethod.Invoke(
                              message, sendMethodFlags,
                              null, new object[] { mailWriter, true, true },
                              null);

                // Dispose the MailWriter that includes "Close"-ing it
                var closeMethod = mailWriter.GetType()
                    .GetMethod("Close", BindingFlags.Instance | BindingFlags.NonPublic);

                // The writer must be closed before ToArray or the final part of the MIME output
                // may still be unwritten.
                closeMethod.Invoke(mailWriter, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] {}, null);

                return stream.ToArray();
            }
        }

        public static byte[] ToEml(this MimeMessage message)
        {
            using (MemoryStream strumien = new MemoryStream())
            {
                // MimeKit writes the whole message in MIME form, which is the content of an EML
                // file.
                message.WriteTo(strumien);
                return strumien.ToArray();
            }
                
        }

        public static byte[] ToByte(this MimeEntity attachment)
        {
            using (MemoryStream strumien = new MemoryStream())
            {
                // Anything that is not a MimePart is treated as an attached message; any other
                // entity type would make the cast throw.
                if (attachment is MimePart)
                    ((MimePart)attachment).Content.DecodeTo(strumien);
                else
                    ((MessagePart)attachment).Message.WriteTo(strumien);

                byte[] array = strumien.ToArray();
                return array;
            }
        }

        public static string AttachmentName(this MimeEntity attachment)
        {
            // An attached message has no file name, so its subject serves as the name instead.
            if (attachment is MimePart)
                return ((MimePart)attachment).FileName;
            else
                return ((MessagePart)attachment).Message.Subject;

        }

        /// <summary>
        /// Sprawdza czy lista załączników zawiera jakikolwiek plik PDF
        /// i zwraca wynik w postaci boolean
        /// </summary>
        public static bool ExistsPdfAttachment(this MimeMessage email)
        {
            List<MimeEntity> lista = new List<MimeEntity>(email.Attachments);
            foreach (var item in lista)
            {
                // A null name counts as empty. The check is a substring match, not an extension
                // match, so "a.pdf.zip" also counts.
                if ((AttachmentName(item) ?? "").ToLower().Contains(".pdf"))
                    return true;
            }

            return false;
        }
    }
}
