/*
 * Holds the plain result classes behind the COM interfaces, a certificate check, and Crypt.
 * Crypt.Encrypt prefixes a random four-digit number, encrypts with Rijndael using a 256-bit block
 * and key, and writes the result as uppercase hex. Decrypt reverses those steps and drops the
 * prefix, so only text produced by Encrypt with the same key round-trips. Md5SumGet hashes UTF-16
 * text to hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Net;

namespace SMSAPI
{
   internal class SMSCommon
   {
      #region CertificateValidator
      #endregion CertificateValidator
   }

   #region ReturnClasses
   public class GenericRetObject : iGenericRetObject
   {
      int statusField;
      string descriptionField;
      string valField;

      public int Status 
      {
         get { return this.statusField; }
         set { this.statusField = value; }
      }

      public string Description
      {
         get { return this.descriptionField; }
         set { this.descriptionField = value; }
      }

      public string val
      {
         get { return this.valField; }
         set { this.valField = value; }
      }
   }

   public class RetObject : iRetObject
   {
      int statusField;
      string descriptionField;
      string smsidField;
      string refidField;

      public int Status
      {
         get { return this.statusField; }
         set { this.statusField = value; }
      }

      public string Description
      {
         get { return this.descriptionField; }
         set { this.descriptionField = value; }
      }

      public string smsid
      {
         get { return this.smsidField; }
         set { this.smsidField = value; }
      }

      public string refid
      {
         get { return this.refidField; }
         set { this.refidField = value; }
      }
   }

   public class SMSObject : iSMSObject
   {
      string smsidField;
      string fromField;
      string toField;
      string txtField;
      string delivdateField;

      public string smsid
      {
         get { return this.smsidField; }
         set { this.smsidField = value; }
      }

      public string from
      {
         get { return this.fromField; }
         set { this.fromField = value; }
      }

      public string to
      {
         get { return this.toField; }
         set { this.toField = value; }
      }

      public string txt
      {
         get { return this.txtField; }
         set { this.txtField = value; }
      }

      public string delivdate
      {
         get { return this.delivdateField; }
         set { this.delivdateField = value; }
      }
   }

   public class Row : iRow
   {
      string[] fieldsField;
      string[] itemsField;

      public string[] fields
      {
         get { return this.fieldsField; }
         set { this.fieldsField = value; }
      }

      public string[] items
      {
         get { return this.itemsField; }
         set { this.itemsField = value; }
      }
   }
   #endregion // ReturnClasses


   /// <summary>
   /// Installed by Globals.SMS_ssl as the process-wide check on server certificates.
   /// </summary>
   internal class CheckIsTrustedCertificate : System.Net.ICertificatePolicy
   {
      public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, WebRequest req, int problem)
      {
         // Accepts a certificate only when its SHA-1 hash string equals this fixed value, whatever
         // problem code the framework reports. Any other certificate makes the request fail.
         if (cert.GetCertHashString() == "ED3F683B259F929BE724BDF31CD3485683F658B2")
            return true;
			
         return false;
      }	
   }

    class Crypt
    {
        public static string Encrypt(string txt)
        {
            return Encrypt(txt, "KEY_PLACEHOLDER");
        }

        public static string Encrypt(string txt, string key)
        {
            Random r = new Random();

            // Next(1000, 9999) excludes its upper bound, so the prefix is always four digits from
            // 1000 to 9998. Decrypt relies on that width when it removes the first four
            // characters.
            txt = r.Next(1000, 9999).ToString() + txt;
            string salt = "SALT_PLACEHOLDER";
            byte[] enc;

            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            // A 256-bit block needs a 32-byte IV, which is why the salt also goes through
            // To32Bytes.
            RijndaelCipher.BlockSize = 256;
            RijndaelCipher.KeySize = 256;

            MemoryStream memoryStream = new MemoryStream();
            ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor(To32Bytes(key), To32Bytes(salt));
            CryptoStream cryptoStream = new CryptoStream(memoryStream,  encryptor, CryptoStreamMode.Write);
            StreamWriter streamWriter = new StreamWriter(cryptoStream);

            streamWriter.Write(txt);
            // Flush moves the buffered text into the crypto stream, and FlushFinalBlock then pads
            // and writes the last block. Without both, the tail of the ciphertext would be
            // missing.
            streamWriter.Flush();
            cryptoStream.FlushFinalBlock();

            // The ciphertext length is a multiple of 32 bytes. For example, a prefix plus 10 ASCII
            // characters is 14 bytes, which is padded to 32 and gives 64 hex characters.
            enc = new byte[memoryStream.Length];
            memoryStream.Position = 0;
            memoryStream.Read(enc, 0, enc.Length);

            RijndaelCipher = null;
            memoryStream.Close();
            memoryStream = null;
            encryptor = null;
            cryptoStream.Close();
            cryptoStream = null;
            streamWriter.Close();
            streamWriter = null;

            return DecToHex(enc);
        }

        public static string Decrypt(string txt)
        {
            return Decrypt(txt, "KEY_PLACEHOLDER");
        }




        public static string Decrypt(string txt, string key)
        {
            try
            {
                string salt = "SALT_PLACEHOLDER";

                RijndaelManaged RijndaelCipher = new RijndaelManaged();
                RijndaelCipher.BlockSize = 256;
                RijndaelCipher.KeySize = 256;
                MemoryStream memoryStream = new MemoryStream(HexToDec(txt));
                ICryptoTransform encryptor = RijndaelCipher.CreateDecryptor(To32Bytes(key), To32Bytes(salt));
                memoryStream.Position = 0;
                CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Read);
                StreamReader srDecrypted = new StreamReader(cryptoStream);

                // The reader decodes the bytes as UTF-8, matching the writer's default in Encrypt.
                string decr = srDecrypted.ReadToEnd();

                RijndaelCipher = null;
                memoryStream.Close();
                memoryStream = null;
                encryptor = null;
                cryptoStream.Close();
                cryptoStream = null;
                srDecrypted.Close();
                srDecrypted = null;

                // Drops the four-digit prefix, e.g. "4821secret" becomes "secret". Text shorter
                // than four characters throws here and surfaces as the second wrapped exception.
                decr = decr.Substring(4, decr.Length - 4);
                return decr;
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // Both handlers wrap the failure in a plain Exception and keep the original as
                // InnerException, so bad hex, a wrong key and corrupt text all look alike to
                // callers.
                throw new Exception("błąd w deszyfrowaniu" + ex.Message, ex);
            }
            catch (System.Exception ex)
            {
                throw new Exception("błąd w deszyfrowaniu inny", ex);
            }
        }

        private static byte[] To32Bytes(string val)
        {
            // Character codes are copied into a zero-filled 32-byte array, and codes of 255 and
            // above become 255. For example, "ab" gives 97, 98 and thirty zeros.
            byte[] salt = new byte[32];
            for (int i = 0; i < val.Length; i++)
            {
                int a = Convert.ToInt32(val[i]);
                salt[i] = (a < 255) ? Convert.ToByte(val[i]) : Convert.ToByte(255);
            }

            return salt;
        }

        public static string DecToHex(byte[] decarray)
        {
            string ret = "";
            for (int i = 0; i < decarray.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, e.g. 10 gives "0A" and 255 gives
                // "FF".
                ret += string.Format("{0:x2}", Convert.ToUInt32(decarray[i])).ToUpper();
            }
            return ret;
        }

        public static byte[] HexToDec(string hexstring)
        {
            // Reads two characters per byte. An odd length makes the last Substring fail, and that
            // failure is rethrown as the wrapped conversion exception, as is any non-hex pair.
            byte[] ret = new byte[hexstring.Length / 2];

            for (int i = 0; i < hexstring.Length; )
            {
                try
                {
                    ret[i / 2] = Convert.ToByte(hexstring.Substring(i, 2), 16);
                }
                catch (System.Exception ex)
                {
                    throw new Exception("Błąd konwersji Hex2Dec", ex);
                }
                i = i + 2;
            }

            return ret;
        }

        public static string Md5SumGet(string str)
        {
            System.Text.Encoder enc = System.Text.Encoding.Unicode.GetEncoder();
 
            // Encoding.Unicode gives exactly two bytes per char, e.g. "a" becomes 61 00, which is
            // why the buffer has Length * 2 bytes.
            byte[] unicodeText = new byte[str.Length * 2];
            enc.GetBytes(str.ToCharArray(), 0, str.Length, unicodeText, 0, true);
             
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(unicodeText);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                // The 16-byte digest becomes 32 uppercase hex characters.
                sb.Append(result[i].ToString("X2"));
            }
             
            return sb.ToString();
        }
    }
}
