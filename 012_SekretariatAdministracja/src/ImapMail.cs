using System;
using System.Collections.Generic;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using Sekretariat.Base.DataBase;
using System.Net.Mail;
using System.Net.Mime;
using MimeKit;
using Sekretariat.Base;

namespace Sekretariat.Administracja
{
    public static class ImapMail
    {
        /// <summary>
        /// Wykonuje autoryzację użytkownika na serwerze. W przypadku powodzenia nie wykonywuje nic,
        /// a w przypadku niemożliwości połączenia i nazwa uwierzytelnienia zwraca wyjątek tego połączenia.
        /// </summary>
        public static void TestLogin(string Server, int Port, bool SSL, string Login, string Haslo)
        {
            // Returns quietly when the login succeeds; a connection or authentication failure
            // propagates as the MailKit exception. Disposing the client closes the connection.
            using (ImapClient client = new ImapClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);
            }
        }

        public static List<string> GetSubfolders(string Server, int Port, bool SSL, string Login, string Haslo)
        {
            List<string> lista = new List<string>();

            using (ImapClient client = new ImapClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);
                // Lists only the first personal namespace, with names and no paths, so folders
                // with the same name in different branches show up twice.
                foreach (var item in client.GetFolders(client.PersonalNamespaces[0]))
                {
                    lista.Add(item.Name);
                }
            }

            return lista;
        }

        public static List<MimeMessage> GetEmails(string Server, int Port, bool SSL, string Login, string Haslo, string Folder)
        {
            List<MimeMessage> lista = new List<MimeMessage>();

            using (ImapClient client = new ImapClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);

                MailKit.IMailFolder folderMail = null;
                try
                {
                    // A missing folder is rethrown as a plain Exception with a user-facing
                    // message, so callers cannot tell it apart from other failures by type.
                    folderMail = client.GetFolder(Folder);
                }
                catch (MailKit.FolderNotFoundException)
                {
                    throw new Exception("Nie odnaleziono folderu poczty.");
                }

                // Read-write access is required because each fetched message is flagged as Seen.
                folderMail.Open(MailKit.FolderAccess.ReadWrite);

                var listMessages = folderMail.Search(SearchQuery.NotSeen);


                foreach (var uid in listMessages)
                {
                    var message = folderMail.GetMessage(uid);
                    lista.Add(message);
                    // The Seen flag is set right after each download, so a failure part way leaves
                    // earlier messages read and later ones unread; the next call picks up only the
                    // rest.
                    folderMail.SetFlags(uid, MailKit.MessageFlags.Seen, true);
                }

                return lista;
            }
        }

        public static List<MimeMessage> GetEmails(string Server, int Port, bool SSL, string Login, string Haslo, string Folder, IProgress<int> progress)
        {
            List<MimeMessage> lista = new List<MimeMessage>();
            
            using (ImapClient client = new ImapClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);

                MailKit.IMailFolder folderMail = null;
                try
                {
                    folderMail = client.GetFolder(Folder);
                }
                catch (MailKit.FolderNotFoundException)
                {
                    throw new Exception("Nie odnaleziono folderu poczty.");
                }

                folderMail.Open(MailKit.FolderAccess.ReadWrite);

                var listMessages = folderMail.Search(SearchQuery.NotSeen);
                // When there are no unread messages the loop does not run, so the division below
                // never sees zero.
                int ileWiadomosci = listMessages.Count;
                int iter = 1, progressValue = 0;
                foreach (var uid in listMessages)
                {
                    var message = folderMail.GetMessage(uid);
                    lista.Add(message);
                    folderMail.SetFlags(uid, MailKit.MessageFlags.Seen, true);
                    // Integer percentage of messages done, e.g. message 1 of 3 gives 33 and
                    // message 3 of 3 gives 100.
                    progressValue = (iter * 100) / ileWiadomosci;
                    if (progress != null)
                        progress.Report(progressValue);
                    iter++;
                    
                }

                return lista;
            }
        }

        /// <summary>
        /// Pobiera wiadomości z podanej do parametrów pobierania, wszystkich wiadomości nieprzeczytanych,
        /// oznacza je jako przetworzone i przenosi do folderu Sekretariat
        /// </summary>
        public static List<MimeMessage> GetEmailsKorespondencjiOtrzymanej(string Server, int Port, bool SSL, string Login, string Haslo)
        {
            List<MimeMessage> lista = new List<MimeMessage>();

            using (ImapClient client = new ImapClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);

                client.Inbox.Open(MailKit.FolderAccess.ReadWrite);

                // Root of the personal namespace, used only to create the Sekretariat folder when
                // it is missing.
                MailKit.IMailFolder korzenSkrzynek = client.GetFolder(client.PersonalNamespaces[0]);
                MailKit.IMailFolder skrzynkaSpecjalna = null;
                try
                {
                    skrzynkaSpecjalna = client.GetFolder("Sekretariat");
                }
                catch (MailKit.FolderNotFoundException)
                {
                    // Created as a folder that holds messages (false means it is not just a
                    // container for subfolders).
                    skrzynkaSpecjalna = korzenSkrzynek.Create("Sekretariat", false);
                }



                var listMessages = client.Inbox.Search(SearchQuery.NotSeen);


                foreach (var uid in listMessages)
                {
                      
                    var message = client.Inbox.GetMessage(uid);
                    lista.Add(message);
                    // Flagged as Seen before the move so the copy that lands in Sekretariat is
                    // already marked read.
                    client.Inbox.SetFlags(uid, MailKit.MessageFlags.Seen, true);
                    if (skrzynkaSpecjalna != null)
                        client.Inbox.MoveTo(uid, skrzynkaSpecjalna);
                }

                return lista;
            }
        }
    }
}
