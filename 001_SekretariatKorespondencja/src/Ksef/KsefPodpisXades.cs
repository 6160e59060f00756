/*
 * Signs a KSeF authentication request in XAdES-BES form and appends the signature to the
 * document's root. Sign first has Kwalifikujace build an unattached QualifyingProperties tree
 * holding SigningTime and the certificate's digest, issuer and serial. It then hands that tree's
 * SignedProperties element to PodpisXml, because SignedXml would not find it by Id: the tree sits
 * in a ds:Object, not in the document. Two references are signed: the whole document with the
 * signature enveloped out, and the SignedProperties. ECDSA keys work only because the static
 * constructor registers OpisPodpisuEcdsa under the ecdsa-sha256 URI before any signature is
 * computed.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Sekretariat.Korespondencja.Ksef
{
    /// <summary>
    /// Podpis XAdES-BES (enveloped) żądania uwierzytelnienia KSeF certyfikatem skrzynki:
    /// RSA-SHA256 albo ECDSA-SHA256, SHA-256 w referencjach, kanonikalizacja wyłączna.
    /// </summary>
    public static class KsefPodpisXades
    {
        /// <summary>Certyfikat ważny od chwili nie dalszej niż ten zapas jest przyjmowany; czas podpisu nie jest wtedy wcześniejszy niż początek ważności.</summary>
        public static readonly TimeSpan CertificateTimeBuffer = TimeSpan.FromMinutes(5);

        private const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
        private const string TypSignedProperties = "http://uri.etsi.org/01903#SignedProperties";
        private const string EcdsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256";

        static KsefPodpisXades()
        {
            // SignedXml resolves the SignatureMethod URI through CryptoConfig, so without this
            // mapping an ECDsa key would get no formatter; the static constructor runs before Sign
            // is first used.
            CryptoConfig.AddAlgorithm(typeof(OpisPodpisuEcdsa), EcdsaSha256);
        }

        /// <summary>Dopisuje podpis na końcu elementu głównego dokumentu.</summary>
        public static void Sign(XmlDocument dokument, X509Certificate2 certyfikat, AsymmetricAlgorithm klucz)
        {
            // One GUID in N form (32 hex digits, no hyphens) ties together the Signature Id, the
            // QualifyingProperties Target and the SignedProperties Id that the second reference
            // points to.
            string id = Guid.NewGuid().ToString("N");
            XmlElement wlasciwosci;
            XmlElement kwalifikujace = Kwalifikujace(dokument, certyfikat, "Signature-" + id, "SignedProperties-" + id, out wlasciwosci);

            PodpisXml podpis = new PodpisXml(dokument, wlasciwosci) { SigningKey = klucz };
            podpis.Signature.Id = "Signature-" + id;
            podpis.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            // Any key that is not ECDsa is signed as RSA-SHA256.
            podpis.SignedInfo.SignatureMethod = klucz is ECDsa ? EcdsaSha256 : SignedXml.XmlDsigRSASHA256Url;

            // An empty URI covers the whole document; the enveloped transform drops the Signature
            // element from that digest, so appending it at the end does not change the value.
            Reference calosc = new Reference("") { DigestMethod = SignedXml.XmlDsigSHA256Url };
            calosc.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            calosc.AddTransform(new XmlDsigExcC14NTransform());
            podpis.AddReference(calosc);

            // Resolved by PodpisXml.GetIdElement, since SignedProperties is not in the document
            // itself.
            Reference doWlasciwosci = new Reference("#SignedProperties-" + id) { DigestMethod = SignedXml.XmlDsigSHA256Url, Type = TypSignedProperties };
            doWlasciwosci.AddTransform(new XmlDsigExcC14NTransform());
            podpis.AddReference(doWlasciwosci);

            KeyInfo informacja = new KeyInfo();
            informacja.AddClause(new KeyInfoX509Data(certyfikat));
            podpis.KeyInfo = informacja;
            // The QualifyingProperties tree was never appended to dokument; it reaches the output
            // only inside this ds:Object.
            podpis.AddObject(new DataObject(null, null, null, kwalifikujace));

            podpis.ComputeSignature();
            // This signature is appended only after ComputeSignature, as the root's last child.
            dokument.DocumentElement.AppendChild(dokument.ImportNode(podpis.GetXml(), true));
        }

        /// <summary>QualifyingProperties z czasem podpisu i skrótem SHA-256 oraz wystawcą i numerem certyfikatu.</summary>
        private static XmlElement Kwalifikujace(XmlDocument dokument, X509Certificate2 certyfikat, string idPodpisu, string idWlasciwosci, out XmlElement wlasciwosci)
        {
            XmlElement kwalifikujace = Xades(dokument, "QualifyingProperties", null);
            kwalifikujace.SetAttribute("Target", "#" + idPodpisu);
            wlasciwosci = Xades(dokument, "SignedProperties", kwalifikujace);
            wlasciwosci.SetAttribute("Id", idWlasciwosci);
            XmlElement podpisu = Xades(dokument, "SignedSignatureProperties", wlasciwosci);

            // SigningTime is the current UTC time, raised to NotBefore when the certificate is not
            // yet valid: now 10:00:00Z with NotBefore 10:03:00Z writes 10:03:00Z.
            DateTime czas = DateTime.UtcNow;
            DateTime waznyOd = certyfikat.NotBefore.ToUniversalTime();
            if (waznyOd > czas) czas = waznyOd;
            // Whole seconds with a literal Z; fractions are dropped, and the invariant culture
            // keeps the separators fixed.
            Xades(dokument, "SigningTime", podpisu).InnerText = czas.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

            XmlElement cert = Xades(dokument, "Cert", Xades(dokument, "SigningCertificate", podpisu));
            XmlElement skrot = Xades(dokument, "CertDigest", cert);
            Ds(dokument, "DigestMethod", skrot).SetAttribute("Algorithm", SignedXml.XmlDsigSHA256Url);
            using (SHA256 sha = SHA256.Create())
                Ds(dokument, "DigestValue", skrot).InnerText = Convert.ToBase64String(sha.ComputeHash(certyfikat.RawData));
            XmlElement wystawca = Xades(dokument, "IssuerSerial", cert);
            Ds(dokument, "X509IssuerName", wystawca).InnerText = certyfikat.IssuerName.Name;
            // SerialNumber is a hex string; it is read as base 16 and written in decimal, so 0A1F
            // becomes 2591.
            Ds(dokument, "X509SerialNumber", wystawca).InnerText = new Org.BouncyCastle.Math.BigInteger(certyfikat.SerialNumber, 16).ToString();
            return kwalifikujace;
        }

        private static XmlElement Xades(XmlDocument dokument, string nazwa, XmlElement rodzic)
        {
            // With a null parent the element stays unattached, which is how the
            // QualifyingProperties root is built.
            XmlElement element = dokument.CreateElement("xades", nazwa, XadesNamespace);
            if (rodzic != null) rodzic.AppendChild(element);
            return element;
        }

        private static XmlElement Ds(XmlDocument dokument, string nazwa, XmlElement rodzic)
        {
            // Unlike Xades, this always appends, so rodzic must not be null.
            return (XmlElement)rodzic.AppendChild(dokument.CreateElement("ds", nazwa, SignedXml.XmlDsigNamespaceUrl));
        }

        /// <summary>SignedXml szuka elementów po Id tylko w dokumencie; SignedProperties leży w obiekcie podpisu.</summary>
        private sealed class PodpisXml : SignedXml
        {
            private readonly XmlElement _wlasciwosci;

            public PodpisXml(XmlDocument dokument, XmlElement wlasciwosci) : base(dokument)
            {
                _wlasciwosci = wlasciwosci;
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                return idValue == _wlasciwosci.GetAttribute("Id") ? _wlasciwosci : base.GetIdElement(document, idValue);
            }
        }

        /// <summary>ECDSA-SHA256 dla SignedXml: podpis r||s z KsefEcdsaSignatureFormatter. Publiczna, bo CryptoConfig przyjmuje tylko typy widoczne spoza biblioteki.</summary>
        public sealed class OpisPodpisuEcdsa : SignatureDescription
        {
            public OpisPodpisuEcdsa()
            {
                KeyAlgorithm = typeof(ECDsa).AssemblyQualifiedName;
            }

            public override HashAlgorithm CreateDigest()
            {
                return SHA256.Create();
            }

            public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
            {
                // The key is cast to ECDsa; any other key type throws InvalidCastException here.
                return new KsefEcdsaSignatureFormatter((ECDsa)key);
            }

            public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
            {
                return new KsefEcdsaSignatureDeformatter((ECDsa)key);
            }
        }
    }
}
