using MailKit.Net.Smtp;

namespace Sekretariat.Administracja
{
    public static class SmtpMail
    {
        /// <summary>
        /// Wykonuje autoryzację użytkownika na serwerze. W przypadku powodzenia nie wykonywuje nic,
        /// a w przypadku niemożliwości połączenia i nazwa uwierzytelnienia zwraca wyjątek tego połączenia.
        /// </summary>
        public static void TestLogin(string Server, int Port, bool SSL, string Login, string Haslo)
        {
            // Same contract as the IMAP test: success returns nothing, failure throws the MailKit
            // exception.
            using (var client = new SmtpClient())
            {
                client.Connect(Server, Port, SSL);
                client.Authenticate(Login, Haslo);
            }
        }


        
    }

}
