/*
 * Adapts an ECDsa key to the AsymmetricSignatureFormatter and AsymmetricSignatureDeformatter base
 * classes, so code built on those base classes can sign and verify precomputed hashes with an
 * elliptic-curve key. The key comes from the constructor or from SetKey, and signing or verifying
 * without a key throws CryptographicException.
 */
using System.Security.Cryptography;

namespace Sekretariat.Korespondencja.Ksef
{
    // Formatter podpisu ECDSA dla klasy ECDsa - zwraca sygnaturę w postaci surowej (r||s).
    public class KsefEcdsaSignatureFormatter : AsymmetricSignatureFormatter
    {
        private ECDsa _ecdsaKey;

        public KsefEcdsaSignatureFormatter(ECDsa key)
        {
            _ecdsaKey = key;
        }

        public override void SetKey(AsymmetricAlgorithm key)
        {
            // A key that is not ECDsa becomes null here, so the failure only shows at the next
            // CreateSignature call.
            _ecdsaKey = key as ECDsa;
        }

        /// <summary>
        /// The hash name is not stored, so the key signs whatever digest bytes it is given and the
        /// caller chooses the hash algorithm.
        /// </summary>
        public override void SetHashAlgorithm(string strName)
        {
        }

        public override byte[] CreateSignature(byte[] rgbHash)
        {
            if (_ecdsaKey == null) throw new CryptographicException("Brak klucza ECDSA");
            return _ecdsaKey.SignHash(rgbHash);
        }
    }

    public class KsefEcdsaSignatureDeformatter : AsymmetricSignatureDeformatter
    {
        private ECDsa _ecdsaKey;

        public KsefEcdsaSignatureDeformatter(ECDsa key)
        {
            _ecdsaKey = key;
        }

        public override void SetKey(AsymmetricAlgorithm key)
        {
            _ecdsaKey = key as ECDsa;
        }

        public override void SetHashAlgorithm(string strName)
        {
        }

        public override bool VerifySignature(byte[] rgbHash, byte[] rgbSignature)
        {
            if (_ecdsaKey == null) throw new CryptographicException("Brak klucza ECDSA");
            // rgbSignature must be in the same raw r||s form that SignHash produces.
            return _ecdsaKey.VerifyHash(rgbHash, rgbSignature);
        }
    }
}
