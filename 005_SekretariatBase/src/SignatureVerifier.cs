using System;
using System.Security.Cryptography;
using System.Text;

namespace Sekretariat.Base
{
    public static class SignatureVerifier
    {
        /// <summary>
        /// Checks a licence signature against the maker's public key. That key is not part of
        /// this program, so no signature can be verified and every one is refused.
        /// </summary>
        public static bool VerifyDigitalSignature(string dane, string podpis)
        {
            return false;
        }

        /// <summary>
        /// Encrypts a secret for storing in the database; only this machine can read it back.
        /// </summary>
        public static string Encrypt(string tekst)
        {
            byte[] zaszyfrowane = ProtectedData.Protect(Encoding.UTF8.GetBytes(tekst), null, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(zaszyfrowane);
        }

        /// <summary>
        /// Reads back a secret written by Encrypt; throws when the text was not encrypted on this
        /// machine.
        /// </summary>
        public static string Decrypt(string zaszyfrowany)
        {
            byte[] dane = ProtectedData.Unprotect(Convert.FromBase64String(zaszyfrowany), null, DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(dane);
        }
    }
}
