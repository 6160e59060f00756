/*
 * Handles keys and tokens for the client: loading RSA private keys from PEM, signing a
 * client-assertion JWT, exchanging it at the authorization endpoint for an access token, and
 * creating new key pairs and certificate signing requests. GenerateToken runs the usual order: PEM
 * text from the configuration becomes an RSA key, and that key signs a JWT whose issuer and
 * subject are built from the ADE address and system name. The JWT is then posted to AuthUri joined
 * with the address. Each access token received is cached in a static dictionary keyed by address,
 * with its lifetime cut by 10 seconds. IsExpired and GetTokenActivityTime read that cache, and
 * keys are converted both ways between BouncyCastle parameters and .NET RSA.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.IO;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using System.Security.Claims;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using Org.BouncyCastle.X509.Extension;

namespace Sekretariat.Edoreczenia.UserAgent.Client
{
    /// <summary>
    /// All methods and the cache field are static, so every caller in the process shares one token
    /// cache keyed by address.
    /// </summary>
    public class EdoreczeniaAuthorization
    {
        // Ładowanie klucza prywatnego z pliku PEM
        public static RSA LoadPrivateKey(string privateKeyPath)
        {
            // Reads the whole file as text, then parses it exactly like LoadPrivateKeyFromPem; a
            // missing or unreadable file throws from File.ReadAllText before any PEM parsing.
            string privateKeyText = File.ReadAllText(privateKeyPath);

            using (TextReader reader = new StringReader(privateKeyText))
            {
                PemReader pemReader = new PemReader(reader);
                // ReadObject returns null when the text holds no PEM block, which is reported as a
                // format error just below.
                object pemObject = pemReader.ReadObject();

                if (pemObject == null)
                {
                    throw new Exception("Nie udało się wczytać klucza RSA. Sprawdź format.");
                }

                // Jeśli to pełna para kluczy (AsymmetricCipherKeyPair), wyciągamy klucz prywatny
                if (pemObject is AsymmetricCipherKeyPair keyPair)
                {
                    // A key pair contributes only its private half, which already carries the
                    // modulus and public exponent; the cast throws InvalidCastException if the
                    // pair holds a non-RSA key.
                    return ConvertToRSA((RsaPrivateCrtKeyParameters)keyPair.Private);
                }
                else if (pemObject is RsaPrivateCrtKeyParameters privateKey)
                {
                    return ConvertToRSA(privateKey);
                }

                // Any other PEM object, such as a public key or a certificate, ends here.
                throw new Exception("Nieznany format klucza.");
            }
        }

        /// <summary>
        /// Same parsing as LoadPrivateKey but from PEM text in memory; GenerateToken feeds it
        /// EdoreczeniaConfiguration.PrivateKey, and output of GenerateRsaKeyPairPem can be passed
        /// straight in.
        /// </summary>
        public static RSA LoadPrivateKeyFromPem(string privateKeyPem)
        {
            using (TextReader reader = new StringReader(privateKeyPem))
            {
                PemReader pemReader = new PemReader(reader);
                object pemObject = pemReader.ReadObject();

                if (pemObject == null)
                {
                    throw new Exception("Nie udało się wczytać klucza RSA. Sprawdź format.");
                }

                if (pemObject is AsymmetricCipherKeyPair keyPair)
                {
                    return ConvertToRSA((RsaPrivateCrtKeyParameters)keyPair.Private);
                }
                else if (pemObject is RsaPrivateCrtKeyParameters privateKey)
                {
                    return ConvertToRSA(privateKey);
                }

                throw new Exception("Nieznany format klucza.");
            }
        }

        // Konwersja klucza do obiektu RSA
        private static RSA ConvertToRSA(RsaPrivateCrtKeyParameters privateKey)
        {
            // Copies BouncyCastle CRT parameters into .NET RSAParameters. ToByteArrayUnsigned
            // drops leading zero bytes, but .NET's RSA import expects D to be as long as the
            // modulus and P, Q, DP, DQ and InverseQ to be half of it, so those values are
            // left-padded to fixed sizes.
            byte[] modulus = privateKey.Modulus.ToByteArrayUnsigned();
            int modulusLength = modulus.Length;
            // Half the modulus length, rounded up: a 2048-bit key has a 256-byte modulus, giving
            // 128-byte CRT values, and an odd 257 would give 129. If P happens to start with a
            // zero byte, it comes out as 127 bytes and is padded back to 128.
            int crtLength = (modulusLength + 1) / 2;

            // Modulus and public exponent stay unpadded; the modulus sets the lengths, and the
            // exponent has no fixed size.
            var rsaParams = new RSAParameters
            {
                Modulus = modulus,
                Exponent = privateKey.PublicExponent.ToByteArrayUnsigned(),
                D = PadWithLeadingZeros(privateKey.Exponent.ToByteArrayUnsigned(), modulusLength),
                P = PadWithLeadingZeros(privateKey.P.ToByteArrayUnsigned(), crtLength),
                Q = PadWithLeadingZeros(privateKey.Q.ToByteArrayUnsigned(), crtLength),
                DP = PadWithLeadingZeros(privateKey.DP.ToByteArrayUnsigned(), crtLength),
                DQ = PadWithLeadingZeros(privateKey.DQ.ToByteArrayUnsigned(), crtLength),
                InverseQ = PadWithLeadingZeros(privateKey.QInv.ToByteArrayUnsigned(), crtLength)
            };

            var rsa = RSA.Create();
            rsa.ImportParameters(rsaParams);
            return rsa;
        }

        // Uzusełnienie tablicy bajtów do żądanej długości (dopisuje zera na początek)
        private static byte[] PadWithLeadingZeros(byte[] value, int length)
        {
            // Left-pads with zero bytes to the requested length without changing the numeric
            // value. For example, {0x12, 0x34} with length 4 becomes {0x00, 0x00, 0x12, 0x34}. An
            // array already at or above the length comes back as the same array and is never
            // truncated.
            if (value.Length >= length)
            {
                return value;
            }

            byte[] result = new byte[length];
            // Copies into the tail so the value stays right-aligned; the destination offset equals
            // the number of leading zeros, 4 - 2 = 2 in the example.
            Array.Copy(value, 0, result, length - value.Length, value.Length);
            return result;
        }

        /// <summary>
        /// Builds the client-assertion JWT that the access-token methods send, signed RS256 with
        /// the given key. All three strings must be non-empty, and the ArgumentException carries
        /// the parameter name as its message.
        /// </summary>
        public static string GenerateJWT(RSA privateKey, string audience, string systemName, string systemAddress)
        {
            if (String.IsNullOrEmpty(audience))
            {
                throw new ArgumentException(nameof(audience));
            }
            if (String.IsNullOrEmpty(systemName))
            {
                throw new ArgumentException(nameof(systemName));
            }
            if (String.IsNullOrEmpty(systemAddress))
            {
                throw new ArgumentException(nameof(systemAddress));
            }

            // One identifier serves as both issuer and sub claim. For example, systemAddress "A1"
            // and systemName "SEKR" give "A1.SYSTEM.SEKR"; GenerateToken upper-cases the system
            // name first.
            string uzytkownik = systemAddress + ".SYSTEM." + systemName;

            // jti is a fresh GUID on every call, so two tokens built in the same second still
            // differ.
            Claim[] cts = new Claim[]
            {
                new Claim("jti", Guid.NewGuid().ToString()),
                new Claim("sub", uzytkownik)
            };

            // The RSA instance is wrapped directly, so signing uses the private key loaded by
            // LoadPrivateKeyFromPem.
            var signingCredentials = new SigningCredentials(new RsaSecurityKey(privateKey), SecurityAlgorithms.RsaSha256);

            signingCredentials.CryptoProviderFactory = new CryptoProviderFactory
            {
                CacheSignatureProviders = false // Ensure new instances are created
            };

            // Issued-at and not-before are set 30 seconds in the past so a server whose clock runs
            // slightly behind still accepts the token; expiry is 300 seconds after creation, a
            // valid window of 330 seconds in all.
            SecurityTokenDescriptor tokenDescriptor = new SecurityTokenDescriptor
            {
                Issuer = uzytkownik,
                Audience = audience,
                IssuedAt = DateTime.UtcNow.AddSeconds(-30),
                NotBefore = DateTime.UtcNow.AddSeconds(-30),
                Expires = DateTime.UtcNow.AddSeconds(300),//wartość sztywna
                Subject = new ClaimsIdentity(cts),
                SigningCredentials = signingCredentials
            };

            JsonWebTokenHandler handler = new JsonWebTokenHandler();
            // Produces the compact header.payload.signature form, adding iss, aud, iat, nbf and
            // exp from the descriptor to the jti and sub claims.
            string token = handler.CreateToken(tokenDescriptor);

            return token;
        }

        /// <summary>
        /// Tries to parse text as a JSON object. Text that Json.NET cannot read as an object raises
        /// JsonReaderException, which yields false with jObject null; other exception types reach
        /// the caller.
        /// </summary>
        static bool ValidateJSON(string s, out JObject jObject)
        {
            // An out parameter must be assigned on every path, including the failure path, so it
            // is set before the try.
            jObject=null;

            try
            {
                jObject = JObject.Parse(s);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }

        /// <summary>
        /// Exchanges a signed JWT for an access token through an OAuth client-credentials form
        /// POST, sending the JWT as client_assertion. The URL is authUri and adeAddress joined with
        /// no separator, so authUri must already end where the address belongs. A non-success
        /// status throws HttpRequestException from EnsureSuccessStatusCode.
        /// </summary>
        public static async Task<string> GetAccessTokenAsync(string jwtToken, string adeAddress, string authUri)
        {
            // Create the HttpClient
            HttpClient client = new HttpClient();

            // Prepare the content to send
            var requestBody = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("client_assertion_type", "urn:ietf:params:oauth:client-assertion-type:jwt-bearer"),
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_assertion", jwtToken)
            });

            // Create the request message
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, authUri + adeAddress)
            {
                Content = requestBody
            };

            // Set the Accept header to application/json
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Send the request and get the response
            HttpResponseMessage response = await client.SendAsync(request);

            // Ensure the request was successful
            response.EnsureSuccessStatusCode();

            // Read the response body as a string
            string responseBody = await response.Content.ReadAsStringAsync();

            // A body that is not a JSON object is rejected before any field lookup.
            if (!(ValidateJSON(responseBody, out var jObject)))
            {
                throw new Exception("Nieprawidłowy token Json Object");
            }

            JToken accessToken = jObject.SelectToken("access_token");
            // A missing expires_in gives a null token, which Convert.ToInt32 turns into 0; the
            // cached lifetime then becomes -10 and the entry counts as expired at once.
            int expiresIn = Convert.ToInt32(jObject.SelectToken("expires_in"));
            // Cuts 10 seconds off so the cached token is treated as expired a little before the
            // server's stated lifetime ends; expires_in 900 becomes 890.
            expiresIn -= 10;
            string textAccessToken = accessToken?.ToString();

            // With no access_token, the whole response JSON becomes the exception message, so
            // whatever the server returned is visible to the caller.
            if (textAccessToken==null) {
                throw new Exception(jObject.ToString());
            }

            // CreationTime is the local UTC time after the body is read; IsExpired and
            // GetTokenActivityTime count ExpiresIn from it.
            TokenHelper tokenHelper = new TokenHelper
            {
                Token = textAccessToken, 
                CreationTime = DateTime.UtcNow, 
                ExpiresIn = expiresIn
            };

            // Adds or overwrites the entry for this address, so the cache holds at most one token
            // per address and the newest one wins.
            if (!tokenMemory.ContainsKey(adeAddress)){
                tokenMemory.Add(adeAddress, tokenHelper);
            }
            else
            {
                tokenMemory[adeAddress] = tokenHelper;
            }

            return textAccessToken;
        }

        /// <summary>
        /// Blocking counterpart of GetAccessTokenAsync driven by a configuration. The URL is
        /// conf.AuthUri joined with conf.AdresADE, and besides caching the token it writes the
        /// shortened lifetime to conf.ExpiresIn. GetAwaiter().GetResult() holds the calling thread
        /// until the response has been read.
        /// </summary>
        public static string GetAccessToken(string jwtToken, EdoreczeniaConfiguration conf)
        {
            // Create the HttpClient
            HttpClient client = new HttpClient();

            // Prepare the content to send
            var requestBody = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("client_assertion_type", "urn:ietf:params:oauth:client-assertion-type:jwt-bearer"),
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_assertion", jwtToken)
            });

            // Create the request message
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, conf.AuthUri + conf.AdresADE)
            {
                Content = requestBody
            };

            // Set the Accept header to application/json
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // Send the request and get the response
            HttpResponseMessage response = client.SendAsync(request).GetAwaiter().GetResult();

            // Ensure the request was successful
            response.EnsureSuccessStatusCode();

            // Read the response body as a string
            string responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

            // Same validation, lifetime trimming and caching as GetAccessTokenAsync.
            if (!(ValidateJSON(responseBody, out var jObject)))
            {
                throw new Exception("Nieprawidłowy token Json Object");
            }

            JToken accessToken = jObject.SelectToken("access_token");
            int expiresIn = Convert.ToInt32(jObject.SelectToken("expires_in"));
            expiresIn -= 10;
            string textAccessToken = accessToken?.ToString();

            if (textAccessToken == null)
            {
                throw new Exception(jObject.ToString());
            }

            // This is the value that EdoreczeniaConfiguration.IsExpired adds to conf.CreationTime.
            conf.ExpiresIn = expiresIn;

            TokenHelper tokenHelper = new TokenHelper
            {
                Token = textAccessToken,
                CreationTime = DateTime.UtcNow,
                ExpiresIn = expiresIn
            };

            if (!tokenMemory.ContainsKey(conf.AdresADE))
            {
                tokenMemory.Add(conf.AdresADE, tokenHelper);
            }
            else
            {
                tokenMemory[conf.AdresADE] = tokenHelper;
            }

            return textAccessToken;
        }

        /// <summary>
        /// Cache entry holding the token text, the local UTC time of receipt, and the lifetime in
        /// seconds already reduced by 10.
        /// </summary>
        private class TokenHelper
        {
            public string Token { get; set; }
            public DateTime CreationTime { get; set; }
            public int ExpiresIn {  get; set; }
        }

        /// <summary>
        /// Process-wide cache keyed by ADE address. Both access-token methods write it, and
        /// IsExpired and GetTokenActivityTime read it; entries are replaced, never removed.
        /// </summary>
        private static Dictionary<string, TokenHelper> tokenMemory = new Dictionary<string, TokenHelper>();

        /// <summary>
        /// Reports whether the cached token for the address has expired and returns its text either
        /// way. An unknown address gives true with prevToken null. A token received at time t with
        /// ExpiresIn 890 counts as expired only once the clock passes t + 890 s, because the
        /// comparison is strict.
        /// </summary>
        internal static bool IsExpired(string adeAddress, out string prevToken)
        {
            prevToken=null;
            if (tokenMemory.ContainsKey(adeAddress))
            {
                TokenHelper token = tokenMemory[adeAddress];      
                bool isExpired = token.CreationTime.AddSeconds(token.ExpiresIn) < DateTime.UtcNow;
                prevToken = token.Token;
                return isExpired;
            }
            else return true;
        }

        /// <summary>
        /// Same check, without returning the token text.
        /// </summary>
        internal static bool IsExpired(string adeAddress)
        {
            if (tokenMemory.ContainsKey(adeAddress))
            {
                TokenHelper token = tokenMemory[adeAddress];
                bool isExpired = token.CreationTime.AddSeconds(token.ExpiresIn) < DateTime.UtcNow;
                return isExpired;
            }
            else return true;
        }

        /// <summary>
        /// Remaining lifetime of the cached token, clamped at zero. ExpiresIn 890 with 200 s
        /// elapsed since receipt gives 690 s; an expired or unknown address gives TimeSpan.Zero.
        /// </summary>
        internal static TimeSpan GetTokenActivityTime(string adeAddress)
        {
            if (tokenMemory.ContainsKey(adeAddress))
            {
                TokenHelper token = tokenMemory[adeAddress];
                DateTime creation = token.CreationTime;
                DateTime expiration = creation.AddSeconds(token.ExpiresIn);
                DateTime now = DateTime.UtcNow;
                return now < expiration ? (expiration - now) : TimeSpan.Zero;
            }
            else return TimeSpan.Zero;
        }

        /// <summary>
        /// Runs the full chain for one configuration: PEM key text to RSA, RSA to signed JWT, JWT
        /// to access token, then stores the token in conf.AccessToken. conf.NazwaSystemu must be
        /// non-null, because ToUpper runs before GenerateJWT's own checks, and ToUpper follows the
        /// current culture.
        /// </summary>
        public static void GenerateToken(EdoreczeniaConfiguration conf)
        {
            RSA rsa = LoadPrivateKeyFromPem(conf.PrivateKey);
            string jwt = GenerateJWT(rsa, conf.Audience, conf.NazwaSystemu.ToUpper(), conf.AdresADE);
            string accessToken = GetAccessToken(jwt, conf);
            conf.AccessToken = accessToken;
        }

        /// <summary>
        /// Creates a new RSA key pair, 4096 bits by default, and returns only the private key as
        /// PEM. The written key also carries the modulus and public exponent, so
        /// LoadPrivateKeyFromPem can read it back as a full pair.
        /// </summary>
        public static string GenerateRsaKeyPairPem(int keySize = 4096)
        {
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(new SecureRandom(), keySize));

            var keyPair = keyGenerator.GenerateKeyPair();

            var sb = new StringBuilder();
            using (TextWriter tw = new StringWriter(sb))
            {
                var pemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(tw);
                pemWriter.WriteObject(keyPair.Private);
                // Flushing inside the using block ensures the StringBuilder holds the complete PEM
                // before it is returned.
                pemWriter.Writer.Flush();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds a PKCS#10 certificate signing request in PEM, signed SHA-256 with RSA by the
        /// given key. The subject always lists CN, O, OU, L, ST, C and email in that order, and the
        /// request has no attributes. The key must be exportable with its private part, because it
        /// is converted to BouncyCastle form.
        /// </summary>
        public static string GenerateCSR(RSA privateKey, string commonName, string organization, string organizationalUnit,
            string locality, string state, string country, string email)
        {
            // Konwersja klucza RSA z System.Security.Cryptography na Bouncy Castle
            var bcPrivateKey = ToBouncyCastlePrivateKey(privateKey);
            // The public key placed in the request is derived from the private key's modulus and
            // exponent, so the two always match.
            var bcPublicKey = GetPublicKeyFromPrivateKey(bcPrivateKey);

            // Tworzenie nazwy podmiotu (DN)
            var subjectDN = new X509Name(
                new[]
                {
                    X509Name.CN, X509Name.O, X509Name.OU, X509Name.L, X509Name.ST, X509Name.C, X509Name.EmailAddress
                },
                new[] { commonName, organization, organizationalUnit, locality, state, country, email }
            );

            // Tworzenie CSR (Certificate Signing Request)
            var csr = new Pkcs10CertificationRequest("SHA256WITHRSA", subjectDN, bcPublicKey, null, bcPrivateKey);

            // Eksportowanie CSR do formatu PEM
            var sb = new StringBuilder();
            using (TextWriter tw = new StringWriter(sb))
            {
                var pemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(tw);
                pemWriter.WriteObject(csr);
                pemWriter.Writer.Flush();
            }

            return sb.ToString();
        }

        public static string GenerateCSR(RSA privateKey, string commonName, string organization, string organizationalUnit,
            string locality, string state, string country, string organizationIdentifier, string sanDns)
        {
            // Konwersja klucza RSA z System.Security.Cryptography na Bouncy Castle
            var bcPrivateKey = ToBouncyCastlePrivateKey(privateKey);
            var bcPublicKey = GetPublicKeyFromPrivateKey(bcPrivateKey);

            var oidList = new List<DerObjectIdentifier> { X509Name.CN, X509Name.O };
            var valList = new List<string> { commonName, organization };

            if (!string.IsNullOrEmpty(organizationalUnit))
            {
                oidList.Add(X509Name.OU);
                valList.Add(organizationalUnit);
            }

            if (!string.IsNullOrEmpty(organizationIdentifier))
            {
                oidList.Add(new DerObjectIdentifier("2.5.4.97"));
                valList.Add(organizationIdentifier);
            }

            oidList.AddRange(new[] { X509Name.L, X509Name.ST, X509Name.C });
            valList.AddRange(new[] { locality, state, country });

            var subjectDN = new X509Name(
                oidList.ToArray(),
                valList.ToArray()
            );

            // Stays null when no DNS name is given, and the CSR then carries no attributes.
            DerSet extensionAttributes = null;

            if (!string.IsNullOrEmpty(sanDns))
            {
                // A single DNS entry in a non-critical SubjectAlternativeName extension, wrapped
                // in a PKCS#9 extensionRequest attribute, which is how a CSR asks the issuer to
                // copy extensions into the certificate.
                var sanExtension = new GeneralNames(new GeneralName(GeneralName.DnsName, sanDns));
                var extensions = new X509Extensions(new Dictionary<DerObjectIdentifier, X509Extension>
                    {
                        { X509Extensions.SubjectAlternativeName, new X509Extension(false, new DerOctetString(sanExtension.GetDerEncoded())) }
                    });

                extensionAttributes = new DerSet(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extensions)));
            }

            var csr = new Pkcs10CertificationRequest(
                "SHA256WITHRSA",
                subjectDN,
                bcPublicKey,
                extensionAttributes,
                bcPrivateKey
            );


            // Eksportowanie CSR do formatu PEM
            var sb = new StringBuilder();
            using (TextWriter tw = new StringWriter(sb))
            {
                var pemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(tw);
                pemWriter.WriteObject(csr);
                pemWriter.Writer.Flush();
            }

            return sb.ToString();
        }

        // Konwersja klucza RSA z System.Security.Cryptography na Bouncy Castle
        private static RsaPrivateCrtKeyParameters ToBouncyCastlePrivateKey(RSA rsaKey)
        {
            // ExportParameters(true) needs the private part, so a key that cannot export it throws
            // here. BigInteger(1, bytes) reads each array as an unsigned big-endian value, so a
            // leading byte of 0x80 or above is not taken as a sign.
            var rsaParams = rsaKey.ExportParameters(true);
            return new RsaPrivateCrtKeyParameters(
                new BigInteger(1, rsaParams.Modulus),
                new BigInteger(1, rsaParams.Exponent),
                new BigInteger(1, rsaParams.D),
                new BigInteger(1, rsaParams.P),
                new BigInteger(1, rsaParams.Q),
                new BigInteger(1, rsaParams.DP),
                new BigInteger(1, rsaParams.DQ),
                new BigInteger(1, rsaParams.InverseQ)
            );
        }

        // Pobranie klucza publicznego z pary kluczy Bouncy Castle
        private static RsaKeyParameters GetPublicKeyFromPrivateKey(RsaPrivateCrtKeyParameters privateKey)
        {
            // Public key built from the modulus and public exponent held in the CRT parameters;
            // false marks it as not private.
            return new RsaKeyParameters(false, privateKey.Modulus, privateKey.PublicExponent);
        }
    }
}
