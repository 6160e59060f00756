/*
 * Loads a certificate and its private key from files, or from base64 text kept on a
 * KsefSkrzynkaData, checks them, and turns the key into a .NET signing algorithm. Wczytaj reads
 * the certificate, either as DER or from the first PEM CERTIFICATE block, then hands the key file
 * to PEM or DER parsing. Both paths end in BouncyCastle PKCS#8 decoding, with decryption first
 * when the key is encrypted. The certificate is then rejected if the key is unsupported, does not
 * match it, lacks DigitalSignature usage, or has expired. ZeSkrzynki rebuilds an instance from the
 * stored strings that UstawWSkrzynce writes, and file and format errors surface as InfoException
 * messages built by BladPliku.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Security.Certificates;
using Org.BouncyCastle.Utilities.IO.Pem;
using Org.BouncyCastle.X509;
using Sekretariat.Base;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Sekretariat.Korespondencja.Ksef
{
    /// <summary>
    /// Certyfikat KSeF z kluczem prywatnym – certyfikat DER albo PEM, klucz PKCS#8 (także szyfrowany),
    /// PEM RSA albo PEM EC. W skrzynce zapisywany jako base64 DER certyfikatu i base64 PKCS#8 klucza.
    /// </summary>
    public class KsefCertyfikat
    {
        /// <summary>
        /// Built only from certificate bytes; the private key is held separately in _klucz.
        /// </summary>
        private readonly X509Certificate2 _certyfikat;
        /// <summary>
        /// Either RsaPrivateCrtKeyParameters or ECPrivateKeyParameters on P-256, because both
        /// factories call KluczObslugiwany before the private constructor runs.
        /// </summary>
        private readonly AsymmetricKeyParameter _klucz;

        private KsefCertyfikat(X509Certificate2 certyfikat, AsymmetricKeyParameter klucz)
        {
            _certyfikat = certyfikat;
            _klucz = klucz;
        }

        public X509Certificate2 Certyfikat
        {
            get { return _certyfikat; }
        }

        public string Podmiot
        {
            get { return _certyfikat.Subject; }
        }

        public DateTime WaznyOd
        {
            get { return _certyfikat.NotBefore; }
        }

        public DateTime WaznyDo
        {
            get { return _certyfikat.NotAfter; }
        }

        /// <summary>Typ klucza do komunikatów</summary>
        public string TypKlucza
        {
            get
            {
                // Anything that is not RSA is reported as EC P-256, which holds because
                // KluczObslugiwany admits only these two types. A 2048-bit modulus gives "RSA
                // 2048".
                RsaKeyParameters rsa = _klucz as RsaKeyParameters;
                if (rsa != null) return "RSA " + rsa.Modulus.BitLength.ToString();
                return "EC P-256";
            }
        }

        public static KsefCertyfikat Wczytaj(string plikCertyfikatu, string plikKlucza, string haslo)
        {
            X509Certificate2 certyfikat = WczytajCertyfikat(plikCertyfikatu);
            // A null password becomes empty so that later ToCharArray calls do not fail.
            AsymmetricKeyParameter klucz = WczytajKlucz(plikKlucza, haslo ?? "");

            // The support check must come first: KluczPasujeDoCertyfikatu casts every non-RSA key
            // to ECPrivateKeyParameters and would throw on, say, a DSA key.
            if (!KluczObslugiwany(klucz)) throw new InfoException("Nieobsługiwany klucz - wymagany RSA (min. 2048) albo EC P-256.");
            if (!KluczPasujeDoCertyfikatu(klucz, certyfikat)) throw new InfoException("Klucz prywatny nie pasuje do certyfikatu.");

            X509KeyUsageExtension zastosowanie = certyfikat.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault();
            // A certificate without a KeyUsage extension passes; only an extension that is present
            // but lacks DigitalSignature is rejected.
            if (zastosowanie != null && (zastosowanie.KeyUsages & X509KeyUsageFlags.DigitalSignature) == 0)
                throw new InfoException("To certyfikat KSeF do trybu offline - do pobierania faktur potrzebny jest certyfikat typu „uwierzytelnianie”.");

            // Only expiry is checked against local time; a NotBefore in the future is not rejected
            // here.
            if (certyfikat.NotAfter <= DateTime.Now) throw new InfoException("Certyfikat wygasł " + certyfikat.NotAfter.ToString("dd.MM.yyyy") + ". Wygeneruj nowy w Module Certyfikatów i Uprawnień KSeF.");

            return new KsefCertyfikat(certyfikat, klucz);
        }

        /// <summary>Certyfikat z zestawu zapisanego w skrzynce – brak, nieobsługiwany albo uszkodzony zestaw daje null</summary>
        public static KsefCertyfikat ZeSkrzynki(KsefSkrzynkaData skrzynka)
        {
            // Unlike Wczytaj, this path does not check that the key matches the certificate, or
            // the key usage or expiry.
            if (skrzynka == null || !skrzynka.MaCertyfikat) return null;
            try
            {
                X509Certificate2 certyfikat = new X509Certificate2(System.Convert.FromBase64String(skrzynka.Certyfikat));
                AsymmetricKeyParameter klucz = PrivateKeyFactory.CreateKey(System.Convert.FromBase64String(skrzynka.KluczPrywatny));
                if (!KluczObslugiwany(klucz)) return null;
                KsefCertyfikat wynik = new KsefCertyfikat(certyfikat, klucz);
                // The conversion to a .NET key is run once so that a key .NET refuses shows up now
                // as a null result rather than later at signing; the object is disposed at once.
                AsymmetricAlgorithm alg = wynik.UtworzKluczDoPodpisu();
                try { } finally { if (alg != null) alg.Dispose(); }
                return wynik;
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException || e is IOException || e is InvalidCastException || e is SecurityUtilityException)
            {
                // Any of the listed format or crypto errors, including a bad base64 string, turns
                // into null instead of an exception.
                return null;
            }
        }

        /// <summary>Zestaw w skrzynce = certyfikat i klucz prywatny nieszyfrowany PKCS#8 base64</summary>
        public void UstawWSkrzynce(KsefSkrzynkaData skrzynka)
        {
            skrzynka.Certyfikat = System.Convert.ToBase64String(_certyfikat.RawData);
            // The key is always stored unencrypted as PKCS#8 DER, whatever form the source file
            // had. ZeSkrzynki reads exactly this form back.
            skrzynka.KluczPrywatny = System.Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(_klucz).GetDerEncoded());
        }

        /// <summary>Klucz do podpisu – RSACng dla RSA, ECDsa na krzywej P-256 dla EC</summary>
        public AsymmetricAlgorithm UtworzKluczDoPodpisu()
        {
            // Only CRT RSA keys can be converted; KluczObslugiwany requires the same type, so
            // other RSA forms never reach this point.
            RsaPrivateCrtKeyParameters rsa = _klucz as RsaPrivateCrtKeyParameters;
            if (rsa != null)
            {
                // parametry dopełnione zerami do długości modułu albo jego połowy
                byte[] modulus = rsa.Modulus.ToByteArrayUnsigned();
                int dlugosc = modulus.Length;
                // ToByteArrayUnsigned drops leading zeros, while RSAParameters expects D as long
                // as the modulus and the CRT values half as long. For a 2048-bit key, dlugosc is
                // 256 and polowa is 128, so a 127-byte P gets one zero byte in front; an odd
                // 257-byte modulus gives a polowa of 129.
                int polowa = (dlugosc + 1) / 2;
                RSAParameters parametry = new RSAParameters()
                {
                    Modulus = modulus,
                    Exponent = rsa.PublicExponent.ToByteArrayUnsigned(),
                    D = DopelnijZerami(rsa.Exponent.ToByteArrayUnsigned(), dlugosc),
                    P = DopelnijZerami(rsa.P.ToByteArrayUnsigned(), polowa),
                    Q = DopelnijZerami(rsa.Q.ToByteArrayUnsigned(), polowa),
                    DP = DopelnijZerami(rsa.DP.ToByteArrayUnsigned(), polowa),
                    DQ = DopelnijZerami(rsa.DQ.ToByteArrayUnsigned(), polowa),
                    InverseQ = DopelnijZerami(rsa.QInv.ToByteArrayUnsigned(), polowa)
                };
                RSA alg = RSA.Create();
                alg.ImportParameters(parametry);
                return alg;
            }

            // This cast holds because every instance holds either an RSA CRT key or an EC key.
            ECPrivateKeyParameters ec = (ECPrivateKeyParameters)_klucz;
            // The private key parameters carry no public point, so Q is computed as G·D and
            // normalized to affine coordinates for export.
            Org.BouncyCastle.Math.EC.ECPoint punkt = ec.Parameters.G.Multiply(ec.D).Normalize();
            // P-256 coordinates and scalars are 32 bytes. An X coordinate whose top byte is zero
            // comes back as 31 bytes and is padded on the left.
            ECParameters parametryEc = new ECParameters()
            {
                Curve = ECCurve.NamedCurves.nistP256,
                D = DopelnijZerami(ec.D.ToByteArrayUnsigned(), 32),
                Q = new ECPoint()
                {
                    X = DopelnijZerami(punkt.AffineXCoord.ToBigInteger().ToByteArrayUnsigned(), 32),
                    Y = DopelnijZerami(punkt.AffineYCoord.ToBigInteger().ToByteArrayUnsigned(), 32)
                }
            };
            return ECDsa.Create(parametryEc);
        }

        private static X509Certificate2 WczytajCertyfikat(string plik)
        {
            byte[] bajty = CzytajPlik(plik);
            try
            {
                string tekst = Encoding.ASCII.GetString(bajty);
                // An ASCII search for the marker decides whether the file is PEM. Only the first
                // CERTIFICATE block is used, and any other file is passed as raw DER.
                int gora = tekst.IndexOf("-----BEGIN CERTIFICATE-----", StringComparison.Ordinal);
                if (gora >= 0)
                {
                    int dol = tekst.IndexOf("-----END CERTIFICATE-----", gora, StringComparison.Ordinal);
                    if (dol < 0) throw new FormatException("brak znacznika -----END CERTIFICATE-----");
                    string wnetrze = tekst.Substring(gora + "-----BEGIN CERTIFICATE-----".Length, dol - gora - "-----BEGIN CERTIFICATE-----".Length);
                    // Convert.FromBase64String skips whitespace, so the line breaks between the
                    // markers do no harm.
                    bajty = System.Convert.FromBase64String(wnetrze);
                }
                return new X509Certificate2(bajty);
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                // Parse failures become an InfoException that names only the file.
                throw BladPliku(plik, e.Message);
            }
        }

        private static AsymmetricKeyParameter WczytajKlucz(string plik, string haslo)
        {
            byte[] bajty = CzytajPlik(plik);
            if (bajty.Length == 0) throw BladPliku(plik, "plik jest pusty");

            string tekst = Encoding.ASCII.GetString(bajty);
            // Any "-----BEGIN" marker anywhere in the file selects PEM parsing; otherwise the
            // bytes are treated as DER PKCS#8.
            if (tekst.IndexOf("-----BEGIN", StringComparison.Ordinal) >= 0) return WczytajKluczPem(plik, tekst, haslo);
            return WczytajKluczDer(plik, bajty, haslo);
        }

        private static AsymmetricKeyParameter WczytajKluczPem(string plik, string tekst, string haslo)
        {
            PemObject obiekt = null;
            try
            {
                // The first pass takes the first block whose type ends with PRIVATE KEY, such as
                // PRIVATE KEY, ENCRYPTED PRIVATE KEY, RSA PRIVATE KEY or EC PRIVATE KEY. Earlier
                // blocks, such as a certificate, are skipped.
                using (PemReader czytnik = new PemReader(new StringReader(tekst)))
                {
                    PemObject znaleziony;
                    while ((znaleziony = czytnik.ReadPemObject()) != null)
                    {
                        if (znaleziony.Type.EndsWith("PRIVATE KEY", StringComparison.Ordinal))
                        {
                            obiekt = znaleziony;
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw BladPliku(plik, e.Message);
            }
            if (obiekt == null) throw BladPliku(plik, "plik nie zawiera klucza prywatnego");

            // PKCS#8 blocks, plain or encrypted, go through this class's own ASN.1 path. Only the
            // traditional RSA and EC forms fall through to the OpenSSL reader.
            if (obiekt.Type == "ENCRYPTED PRIVATE KEY") return OdszyfrujPkcs8(plik, obiekt.Content, haslo);
            if (obiekt.Type == "PRIVATE KEY") return UtworzKlucz(plik, obiekt.Content);

            // pozostałe klucze PEM (RSA, EC): szyfrowane mają nagłówek Proc-Type z ENCRYPTED
            bool szyfrowany = obiekt.Headers != null && obiekt.Headers.Cast<PemHeader>().Any(h => h.Name == "Proc-Type" && h.Value != null && h.Value.Contains("ENCRYPTED"));
            object obiektSekwencja = null;
            try
            {
                // The OpenSSL reader parses the whole text again and asks HasloKlucza for the
                // password when it meets an encrypted block. Traditional key blocks come back as
                // key pairs.
                Org.BouncyCastle.OpenSsl.PemReader czytnikSekwencji = new Org.BouncyCastle.OpenSsl.PemReader(new StringReader(tekst), new HasloKlucza(haslo));
                object pozycja;
                while ((pozycja = czytnikSekwencji.ReadObject()) != null)
                {
                    if (pozycja is AsymmetricCipherKeyPair || pozycja is AsymmetricKeyParameter)
                    {
                        obiektSekwencja = pozycja;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                // For an encrypted block, any parse failure is reported as a wrong password,
                // whatever its cause.
                if (szyfrowany) throw new InfoException("Nieprawidłowe hasło do klucza prywatnego.");
                throw BladPliku(plik, e.Message);
            }

            AsymmetricCipherKeyPair para = obiektSekwencja as AsymmetricCipherKeyPair;
            // A pair gives its private half, and a lone parameter must itself be private. If the
            // loop found nothing, klucz is null and the "no private key" error follows.
            AsymmetricKeyParameter klucz = para != null ? para.Private : obiektSekwencja as AsymmetricKeyParameter;
            if (klucz == null || !klucz.IsPrivate) throw BladPliku(plik, "plik nie zawiera klucza prywatnego");
            return klucz;
        }

        private static AsymmetricKeyParameter WczytajKluczDer(string plik, byte[] bajty, string haslo)
        {
            // A DER key must be a top-level SEQUENCE; anything else, or an empty parse, is a
            // format error.
            Asn1Sequence sekwencja = CzytajAsn1(plik, bajty) as Asn1Sequence;
            if (sekwencja == null) throw BladPliku(plik, "nieprawidłowy format klucza prywatnego");

            // nieszyfrowany PKCS#8 zaczyna się wersją (INTEGER), zaszyfrowany – sekwencją algorytmu
            if (sekwencja.Count > 0 && sekwencja[0] is DerInteger) return UtworzKlucz(plik, bajty);
            return OdszyfrujPkcs8(plik, bajty, haslo);
        }

        private static AsymmetricKeyParameter OdszyfrujPkcs8(string plik, byte[] zaszyfrowany, string haslo)
        {
            EncryptedPrivateKeyInfo info;
            try
            {
                // EncryptedPrivateKeyInfo pairs an algorithm identifier, carrying the PBE scheme
                // with its salt and iterations, with the encrypted PKCS#8 octets.
                info = EncryptedPrivateKeyInfo.GetInstance(CzytajAsn1(plik, zaszyfrowany));
            }
            catch (Exception e) when (e is ArgumentException || e is InvalidCastException || e is IOException)
            {
                throw BladPliku(plik, e.Message);
            }

            IBufferedCipher szyfr;
            try
            {
                // The cipher is built from the algorithm identifier and set up for decryption
                // (false). An engine that is not a buffered cipher leaves szyfr null, which is
                // reported below with the algorithm OID.
                szyfr = PbeUtilities.CreateEngine(info.EncryptionAlgorithm) as IBufferedCipher;
                if (szyfr != null) szyfr.Init(false, PbeUtilities.GenerateCipherParameters(info.EncryptionAlgorithm, haslo.ToCharArray()));
            }
            catch (Exception e)
            {
                throw BladPliku(plik, "nieobsługiwany algorytm szyfrowania klucza (" + (e.Message ?? "").Trim().TrimEnd('.') + ")");
            }
            if (szyfr == null) throw BladPliku(plik, "nieobsługiwany algorytm szyfrowania klucza " + info.EncryptionAlgorithm.Algorithm.Id);

            // złe hasło zwykle daje błąd dopełnienia, a jeśli nie – wynik nie jest poprawnym PKCS#8
            byte[] jawny;
            try
            {
                // DataLengthException is a subclass of CryptoException, so it is caught first and
                // reported as damaged data. Other crypto failures, typically bad padding after a
                // wrong password, become the password message.
                jawny = szyfr.DoFinal(info.GetEncryptedData());
            }
            catch (DataLengthException e)
            {
                throw BladPliku(plik, "uszkodzony zaszyfrowany klucz (" + (e.Message ?? "").Trim().TrimEnd('.') + ")");
            }
            catch (CryptoException)
            {
                throw new InfoException("Nieprawidłowe hasło do klucza prywatnego.");
            }

            PrivateKeyInfo pkcs8 = null;
            try
            {
                // Decrypted bytes that do not parse as PrivateKeyInfo mean the password was wrong
                // even though the padding happened to pass, so every failure here gets the
                // password message.
                Asn1Object obiekt = Asn1Object.FromByteArray(jawny);
                if (obiekt != null) pkcs8 = PrivateKeyInfo.GetInstance(obiekt);
            }
            catch (Exception)
            {
                pkcs8 = null;
            }
            if (pkcs8 == null) throw new InfoException("Nieprawidłowe hasło do klucza prywatnego.");

            return UtworzKlucz(plik, pkcs8);
        }

        /// <summary>
        /// Byte overload: decodes the ASN.1 into PrivateKeyInfo and passes it to the overload
        /// below.
        /// </summary>
        private static AsymmetricKeyParameter UtworzKlucz(string plik, byte[] pkcs8)
        {
            PrivateKeyInfo info;
            try
            {
                info = PrivateKeyInfo.GetInstance(CzytajAsn1(plik, pkcs8));
            }
            catch (Exception e) when (e is ArgumentException || e is InvalidCastException || e is IOException)
            {
                throw BladPliku(plik, e.Message);
            }
            return UtworzKlucz(plik, info);
        }

        private static AsymmetricKeyParameter UtworzKlucz(string plik, PrivateKeyInfo info)
        {
            try
            {
                // SecurityUtilityException is mapped to the unsupported-key message; any other
                // failure becomes a file error.
                return PrivateKeyFactory.CreateKey(info);
            }
            catch (SecurityUtilityException)
            {
                throw new InfoException("Nieobsługiwany klucz - wymagany RSA (min. 2048) albo EC P-256.");
            }
            catch (Exception e)
            {
                throw BladPliku(plik, e.Message);
            }
        }

        private static Asn1Object CzytajAsn1(string plik, byte[] bajty)
        {
            // This shared ASN.1 entry point rejects null or empty input before decoding and
            // rejects a null result after it, so callers always get an object.
            if (bajty == null || bajty.Length == 0) throw BladPliku(plik, "pusty blok klucza");
            Asn1Object obiekt;
            try
            {
                obiekt = Asn1Object.FromByteArray(bajty);
            }
            catch (Exception e)
            {
                throw BladPliku(plik, e.Message);
            }
            if (obiekt == null) throw BladPliku(plik, "nieprawidłowy format klucza prywatnego");
            return obiekt;
        }

        private static byte[] CzytajPlik(string plik)
        {
            try
            {
                // Only the listed I/O and path exceptions are mapped; other exception types
                // propagate unchanged.
                return File.ReadAllBytes(plik);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException || e is System.Security.SecurityException)
            {
                throw BladPliku(plik, e.Message);
            }
        }

        /// <summary>Wyjątek z komunikatem o błędzie odczytu – w treści tylko nazwa pliku</summary>
        private static InfoException BladPliku(string plik, string opis)
        {
            string nazwa;
            try
            {
                // Showing only the file name keeps the directory out of the message. A path that
                // GetFileName rejects with ArgumentException is shown as given.
                nazwa = Path.GetFileName(plik);
            }
            catch (ArgumentException)
            {
                nazwa = plik;
            }
            // The description is trimmed and its trailing dots removed before one period is added.
            // For example, "plik jest pusty." in klucz.pem gives "Nie można odczytać pliku
            // klucz.pem: plik jest pusty.".
            return new InfoException("Nie można odczytać pliku " + nazwa + ": " + (opis ?? "").Trim().TrimEnd('.') + ".");
        }

        /// <summary>Obsługiwane klucze: RSA od 2048 bitów i EC P-256</summary>
        private static bool KluczObslugiwany(AsymmetricKeyParameter klucz)
        {
            RsaPrivateCrtKeyParameters rsa = klucz as RsaPrivateCrtKeyParameters;
            // Only CRT RSA keys count, so a 1024-bit key fails here.
            if (rsa != null) return rsa.Modulus.BitLength >= 2048;

            ECPrivateKeyParameters ec = klucz as ECPrivateKeyParameters;
            if (ec != null)
            {
                X9ECParameters p256 = ECNamedCurveTable.GetByName("P-256");
                // EC parameters are compared by value with the named P-256 curve, generator and
                // order, so explicit parameters equal to P-256 also pass. Any other key type
                // returns false.
                return ec.Parameters.Curve.Equals(p256.Curve) && ec.Parameters.G.Equals(p256.G) && ec.Parameters.N.Equals(p256.N);
            }

            return false;
        }

        /// <summary>Porównuje klucz publiczny certyfikatu z kluczem prywatnym; nieczytelny certyfikat daje false</summary>
        private static bool KluczPasujeDoCertyfikatu(AsymmetricKeyParameter klucz, X509Certificate2 certyfikat)
        {
            AsymmetricKeyParameter kluczCert;
            try
            {
                // The certificate is parsed again with BouncyCastle so its public key has the same
                // parameter types as the private key.
                kluczCert = new X509CertificateParser().ReadCertificate(certyfikat.RawData).GetPublicKey();
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is SecurityUtilityException || e is CertificateException || e is InvalidCastException)
            {
                return false;
            }

            RsaPrivateCrtKeyParameters rsa = klucz as RsaPrivateCrtKeyParameters;
            if (rsa != null)
            {
                RsaKeyParameters pub = kluczCert as RsaKeyParameters;
                // Both the modulus and the public exponent must match.
                return pub != null && pub.Modulus.Equals(rsa.Modulus) && pub.Exponent.Equals(rsa.PublicExponent);
            }

            // This cast relies on the caller having run KluczObslugiwany first.
            ECPrivateKeyParameters ec = (ECPrivateKeyParameters)klucz;
            ECPublicKeyParameters pubEc = kluczCert as ECPublicKeyParameters;
            if (pubEc == null) return false;
            // The public point is derived from D and compared with the certificate's point by
            // affine X and Y.
            Org.BouncyCastle.Math.EC.ECPoint punkt = ec.Parameters.G.Multiply(ec.D).Normalize();
            Org.BouncyCastle.Math.EC.ECPoint punktCert = pubEc.Q.Normalize();
            return punkt.AffineXCoord.ToBigInteger().Equals(punktCert.AffineXCoord.ToBigInteger())
                && punkt.AffineYCoord.ToBigInteger().Equals(punktCert.AffineYCoord.ToBigInteger());
        }

        private static byte[] DopelnijZerami(byte[] wartosc, int dlugosc)
        {
            // Values already as long as dlugosc or longer are returned unchanged, not cut. For
            // example, bytes 01 02 padded to 4 give 00 00 01 02.
            if (wartosc.Length >= dlugosc) return wartosc;
            byte[] wynik = new byte[dlugosc];
            System.Array.Copy(wartosc, 0, wynik, dlugosc - wartosc.Length, wartosc.Length);
            return wynik;
        }

        /// <summary>Hasło do szyfrowanego klucza prywatnego PEM</summary>
        private sealed class HasloKlucza : Org.BouncyCastle.OpenSsl.IPasswordFinder
        {
            private readonly string _haslo;

            public HasloKlucza(string haslo)
            {
                // A null password becomes empty, so GetPassword never returns null to the OpenSSL
                // reader.
                _haslo = haslo ?? "";
            }

            public char[] GetPassword()
            {
                return _haslo.ToCharArray();
            }
        }
    }
}
