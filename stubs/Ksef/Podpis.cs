// The KSeF stand-in's check of a XAdES-signed AuthTokenRequest: the signature (RSA-SHA256 or ECDSA-SHA256) must
// verify with the certificate in its KeyInfo, cover the whole request and its signed properties, and name that
// same certificate in SigningCertificate; the certificate must be valid now and issued for the NIP in the request.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Ksef
{
    static class Podpis
    {
        const string Xades = "http://uri.etsi.org/01903/v1.3.2#";
        const string EcdsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#ecdsa-sha256";

        static Podpis()
        {
            CryptoConfig.AddAlgorithm(typeof(OpisEcdsa), EcdsaSha256);
        }

        /// <summary>Null, gdy podpis i certyfikat są poprawne; inaczej przyczyna odrzucenia.</summary>
        public static string Sprawdz(XmlDocument dokument, string nip)
        {
            var ns = new XmlNamespaceManager(dokument.NameTable);
            ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
            ns.AddNamespace("xades", Xades);
            if (dokument.SelectSingleNode("/*/ds:Signature", ns) is not XmlElement element)
                return "brak podpisu XAdES";
            var podpis = new SignedXml(dokument);
            try { podpis.LoadXml(element); }
            catch (CryptographicException e) { return "nieprawidłowa struktura podpisu: " + e.Message; }
            X509Certificate2 certyfikat = podpis.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            if (certyfikat == null)
                return "podpis nie zawiera certyfikatu";
            var wlasciwosci = element.SelectSingleNode("ds:Object/xades:QualifyingProperties/xades:SignedProperties", ns) as XmlElement;
            string skrot = wlasciwosci?.SelectSingleNode("xades:SignedSignatureProperties/xades:SigningCertificate/xades:Cert/xades:CertDigest/ds:DigestValue", ns)?.InnerText;
            if (skrot != Convert.ToBase64String(SHA256.HashData(certyfikat.RawData)))
                return "SigningCertificate nie wskazuje certyfikatu podpisu";
            List<string> referencje = podpis.SignedInfo.References.Cast<Reference>().Select(r => r.Uri).ToList();
            if (!referencje.Contains("") || !referencje.Contains("#" + wlasciwosci.GetAttribute("Id")))
                return "podpis nie obejmuje całego żądania i właściwości podpisu";
            AsymmetricAlgorithm klucz = (AsymmetricAlgorithm)certyfikat.GetRSAPublicKey() ?? certyfikat.GetECDsaPublicKey();
            bool poprawny;
            try { poprawny = klucz != null && podpis.CheckSignature(klucz); }
            catch (CryptographicException) { poprawny = false; }
            if (!poprawny)
                return "podpis nie zgadza się z certyfikatem";
            // The certificate is checked only for its validity dates and its NIP. This stub does
            // not check who issued it or whether it is revoked, unlike KSeF, which checks the
            // issuer and trust of the signing certificate.
            if (DateTime.Now < certyfikat.NotBefore.AddMinutes(-5) || DateTime.Now > certyfikat.NotAfter)
                return "certyfikat nie jest ważny";
            bool dlaNip = certyfikat.SubjectName.EnumerateRelativeDistinguishedNames().Any(r =>
                (r.GetSingleElementType().Value == "2.5.4.97" || r.GetSingleElementType().Value == "2.5.4.5")
                && (r.GetSingleElementValue() == nip || r.GetSingleElementValue().EndsWith("-" + nip, StringComparison.Ordinal)));
            return dlaNip ? null : "certyfikat nie jest wystawiony dla NIP " + nip;
        }
    }

    /// <summary>ECDSA-SHA256 dla SignedXml, podpis w postaci r||s.</summary>
    public sealed class OpisEcdsa : SignatureDescription
    {
        public OpisEcdsa()
        {
            KeyAlgorithm = typeof(ECDsa).AssemblyQualifiedName;
            DigestAlgorithm = typeof(SHA256).AssemblyQualifiedName;
        }

        public override HashAlgorithm CreateDigest() => SHA256.Create();

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key) => new Sprawdzenie((ECDsa)key);

        sealed class Sprawdzenie : AsymmetricSignatureDeformatter
        {
            ECDsa _klucz;
            public Sprawdzenie(ECDsa klucz) { _klucz = klucz; }
            public override void SetKey(AsymmetricAlgorithm key) { _klucz = (ECDsa)key; }
            public override void SetHashAlgorithm(string strName) { }
            public override bool VerifySignature(byte[] rgbHash, byte[] rgbSignature) => _klucz.VerifyHash(rgbHash, rgbSignature);
        }
    }
}
