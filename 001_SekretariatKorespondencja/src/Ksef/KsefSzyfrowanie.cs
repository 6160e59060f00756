using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Sekretariat.Korespondencja.Ksef
{
    /// <summary>
    /// Szyfrowanie eksportu KSeF: losowy klucz AES-256 i IV, klucz AES zaszyfrowany kluczem publicznym MF
    /// (RSA-OAEP, SHA-256), odszyfrowanie części paczki (AES-256-CBC, PKCS#7).
    /// </summary>
    public static class KsefSzyfrowanie
    {
        /// <summary>Przeznaczenie certyfikatu MF do szyfrowania klucza symetrycznego.</summary>
        private const string UzycieSzyfrowanieKlucza = "SymmetricKeyEncryption";

        public static byte[] LosoweBajty(int liczba)
        {
            byte[] wynik = new byte[liczba];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
                generator.GetBytes(wynik);
            return wynik;
        }

        /// <summary>Ważny dziś certyfikat MF do szyfrowania klucza symetrycznego, najnowszy; brak takiego daje null.</summary>
        public static KsefKluczPublicznyMf WybierzKluczMf(IEnumerable<KsefKluczPublicznyMf> klucze)
        {
            if (klucze == null) return null;
            DateTimeOffset teraz = DateTimeOffset.UtcNow;
            return klucze
                .Where(k => k != null && !string.IsNullOrWhiteSpace(k.Certificate) && k.Usage != null
                    && k.Usage.Contains(UzycieSzyfrowanieKlucza, StringComparer.OrdinalIgnoreCase))
                .Where(k => Data(k.ValidFrom, DateTimeOffset.MinValue) <= teraz && teraz <= Data(k.ValidTo, DateTimeOffset.MaxValue))
                .OrderByDescending(k => Data(k.ValidFrom, DateTimeOffset.MinValue))
                .FirstOrDefault();
        }

        /// <summary>Dane szyfrowania do zadania eksportu: klucz AES zaszyfrowany RSA-OAEP (SHA-256) kluczem MF i IV, w base64.</summary>
        public static KsefSzyfrowanieInfo InformacjaOSzyfrowaniu(byte[] klucz, byte[] iv, KsefKluczPublicznyMf kluczMf)
        {
            X509Certificate certyfikat = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(kluczMf.Certificate));
            OaepEncoding oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(true, new ParametersWithRandom(certyfikat.GetPublicKey(), new SecureRandom()));
            return new KsefSzyfrowanieInfo
            {
                EncryptedSymmetricKey = Convert.ToBase64String(oaep.ProcessBlock(klucz, 0, klucz.Length)),
                InitializationVector = Convert.ToBase64String(iv),
                PublicKeyId = kluczMf.PublicKeyId
            };
        }

        /// <summary>Odszyfrowuje całą część paczki i dopisuje ją do celu; zły klucz albo uszkodzona część daje CryptographicException.</summary>
        public static void OdszyfrujAes(Stream zrodlo, Stream cel, byte[] klucz, byte[] iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform deszyfrator = aes.CreateDecryptor(klucz, iv))
                using (CryptoStream odszyfrowany = new CryptoStream(zrodlo, deszyfrator, CryptoStreamMode.Read))
                    odszyfrowany.CopyTo(cel);
            }
        }

        private static DateTimeOffset Data(string wartosc, DateTimeOffset brak)
        {
            DateTimeOffset wynik;
            return DateTimeOffset.TryParse(wartosc, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out wynik) ? wynik : brak;
        }
    }
}
