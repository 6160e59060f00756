/*
 * Hands out two lazily built, shared SOAP clients for the SMS gateway: one for the plain address
 * and one for the secure address, both taken from the application settings. Each client is probed
 * once with a Balance call when it is first built. ProxyCheck then moves from a direct connection
 * to the system proxy, and then to the stored proxy login, which it decrypts with Crypt. If that
 * fails and no login is stored, it sets ApplicationEnd and returns the client unchanged.
 */
using System;
using System.Collections;
using System.Net;
using SMSAPI.SMSSend;
using System.Windows.Forms;

namespace SMSAPI
{
   public class Globals
   {
      public static string Username = "";
      public static string Password = "";
      public static bool SSLRequired = false;

      private static SMSSender l_s;
      private static SMSSender l_s_ssl;

      private static string ws_url = Properties.Settings.Default.SMSAPI_SMSSend_SMSSender;
      private static string ws_url_ssl = Properties.Settings.Default.SMSAPI_SMSSend_SMSSenderSsl;

      public static SMSSender SMS()
      {
         if (l_s == null)
         {
            l_s = new SMSSender();
            l_s.Url = ws_url;
            ProxyCheck(l_s);
         }

         return l_s;
      }

      public static SMSSender SMS_ssl()
      {
         if (l_s_ssl == null)
         {
            l_s_ssl = new SMSSender();
            // ServicePointManager.CertificatePolicy is process-wide, so after the first SMS_ssl
            // call it applies to every web request the program makes.
            System.Net.ServicePointManager.CertificatePolicy = new CheckIsTrustedCertificate();
            l_s_ssl.Url = ws_url_ssl;
            ProxyCheck(l_s_ssl);
         }

         return l_s_ssl;
      }

      private static void ProxyCheck(SMSSender s)
      {
         try
         {
            // Probes with fixed demo credentials. Only a WebException moves on to proxy setup; any
            // other exception reaches the caller of SMS or SMS_ssl.
            s.Balance("demo", "demo");
            return;
         }
         catch(WebException)
         {
            s.Proxy = WebProxy.GetDefaultProxy();
            s.Proxy.Credentials = CredentialCache.DefaultCredentials;
         }

         try
         {
            s.Balance("demo", "demo");
         }
         catch(WebException)
         {
            // Proxy_username and Proxy_password hold Crypt hex text and are decrypted at each use.
            // When they are empty, the loop below returns on its first check.
            if (Proxy_username == string.Empty)
            {
               bool suc = false;

               while (suc == false)
               {
                  if (Proxy_username == string.Empty)
                  {
                     MessageBox.Show("Nie podano danych do serwera PROXY", "Logowanie do Proxy");
                     ApplicationEnd = true;
                     return;
                  }

                  try
                  {
                     s.Proxy.Credentials = new NetworkCredential(Crypt.Decrypt(Proxy_username), Crypt.Decrypt(Proxy_password));
                     s.Balance("demo", "demo");
                     suc = true;
                  }
                  catch
                  {
                     // Any exception lands here, including a Crypt.Decrypt failure.
                     MessageBox.Show("Niepoprawny login lub hasło do serwera PROXY", "Logowanie do Proxy");
                     suc = false;
                  }
               }
            }
            // Reached only with a non-empty stored login, because the empty case returns inside
            // the loop.
            s.Proxy.Credentials = new NetworkCredential(Crypt.Decrypt(Proxy_username), Crypt.Decrypt(Proxy_password));
         }
      }

      public static Hashtable global_objects = new Hashtable();

      public static string Proxy_username = "";
      public static string Proxy_password = "";
      public static bool ApplicationEnd = false;

      public static void ProgressBarShow(int p)
      {
      }

      

      public static void ProgressBarHide()
      {
      }

      public static void SetStatusText(string s)
      {
      }

      public static void Log(System.Exception ex)
      {
         Log(ex.ToString());
      }

      public static void Log(string txt)
      {
      }
   }
}
