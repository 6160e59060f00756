/*
 * Turns a string into an encrypted, URL-safe token and back. EncodeURL encrypts the UTF-8 text
 * with DES, using the first 8 characters of the key string and a fixed IV, then applies Base64 and
 * URL encoding. DecodeURL reverses only the DES and Base64 steps, so its input must already be
 * URL-decoded. Both methods return the literal text "error" on failure, so callers have to compare
 * against it.
 */
using System;
using System.Web;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Sekretariat.Base
{
    public static class QueryString
    {
        public static string EncodeURL(string url)
        {
            byte[] key = new byte[0];
            string keyString = "KEY_PLACEHOLDER";
            byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
            try
            {
                // DES needs an 8-byte key. Eight characters give 8 UTF-8 bytes only when they are
                // ASCII, and both methods must use the same key and IV.
                key = System.Text.Encoding.UTF8.GetBytes(keyString.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(url);
                MemoryStream memStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memStream, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block, and ToArray is read only after it.
                cryptoStream.FlushFinalBlock();
                return HttpUtility.UrlEncode(Convert.ToBase64String(memStream.ToArray()));
            }
            catch
            {
                // Every exception is swallowed here and reported as "error".
                return "error";
            }
        }

        public static string DecodeURL(string url)
        {
            byte[] key = new byte[0];
            string keyString = "KEY_PLACEHOLDER";
            byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
            // This line runs before the try, so a null url throws NullReferenceException instead
            // of returning "error".
            byte[] inputByteArray = new byte[url.Length];

            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(keyString.Substring(0, 8));

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();

                
                // Invalid Base64, or bytes that fail DES unpadding with this key, land in the
                // catch and yield "error".
                inputByteArray = Convert.FromBase64String(url);


                MemoryStream memStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memStream, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cryptoStream.Write(inputByteArray, 0, inputByteArray.Length);
                cryptoStream.FlushFinalBlock();
                Encoding encoding = Encoding.UTF8;
                return encoding.GetString(memStream.ToArray());
            }
            catch
            {
                return "error";
            }
        }
    }
}
