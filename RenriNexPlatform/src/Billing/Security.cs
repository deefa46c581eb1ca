/*
 * Signature and nonce helpers for billing. GeneratePublicKey decodes a Base64 X.509 RSA public
 * key. Verify checks a Base64 SHA1withRSA signature over the UTF-8 bytes of the signed data.
 * Caught errors are logged and passed to BillingConfigurator.Exception; key generation then
 * rethrows, while verification reports false. Nonces are random longs kept in a static set until
 * they are removed.
 */
using Java.Security;
using Java.Security.Spec;
using System;
using System.Collections.Generic;
using System.Text;

namespace RenriNex.Platform.Billing
{
    public static class Security
    {
        private static readonly SecureRandom Random = new SecureRandom();

        /// <summary>
        /// Static, so it is shared by every caller in the process; values stay until RemoveNonce is
        /// called.
        /// </summary>
        private static readonly HashSet<long?> Nonces = new HashSet<long?>();

        public static long GenerateNonce()
        {
            // If the value is already present, HashSet.Add leaves the set unchanged.
            var nonce = Random.NextLong();
            Nonces.Add(nonce);
            return nonce;
        }

        public static void RemoveNonce(long nonce)
        {
            Nonces.Remove((long?)nonce);
        }

        public static bool ContainsNonce(long nonce)
        {
            return Nonces.Contains((long?)nonce);
        }

        private const string KeyFactoryAlgorithm = "RSA";

        private const string SignatureAlgorithm = "SHA1withRSA";

        public static IPublicKey GeneratePublicKey(string encodedPublicKey)
        {
            try
            {
                // A string that is not Base64 raises FormatException, which is logged and rethrown
                // as is; the other two caught failures are wrapped in Java exceptions.
                var decodedKey = Convert.FromBase64String(encodedPublicKey);
                var keyFactory = KeyFactory.GetInstance(KeyFactoryAlgorithm);
                return keyFactory.GeneratePublic(new X509EncodedKeySpec(decodedKey));
            }
            catch (NoSuchAlgorithmException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  keyFactory.GeneratePublic");
                BillingConfigurator.Exception(e);
                throw new Java.Lang.RuntimeException(e);
            }
            catch (FormatException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  keyFactory.GeneratePublic");
                BillingConfigurator.Exception(e);
                throw;
            }
            catch (InvalidKeySpecException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  keyFactory.GeneratePublic");
                BillingConfigurator.Exception(e);
                throw new Java.Lang.IllegalArgumentException(e);
            }
        }

        public static bool Verify(IPublicKey publicKey, string signedData, string signature)
        {
            try
            {
                var sig = Java.Security.Signature.GetInstance(SignatureAlgorithm);
                sig.InitVerify(publicKey);
                sig.Update(Encoding.UTF8.GetBytes(signedData));
                // A well-formed signature that does not match returns false without logging; only
                // exceptions are logged.
                if (!sig.Verify(Convert.FromBase64String(signature)))
                {
                    return false;
                }
                return true;
            }
            catch (NoSuchAlgorithmException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  Verify");
                BillingConfigurator.Exception(e);
            }
            catch (Java.Security.InvalidKeyException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  Verify");
                BillingConfigurator.Exception(e);
            }
            catch (SignatureException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  Verify");
                BillingConfigurator.Exception(e);
            }
            catch (FormatException e)
            {
                RenriNex.Utilities.Log.Instance.Message("Exception  Verify");
                BillingConfigurator.Exception(e);
            }
            // Reached only after one of the four caught exceptions; other exception types
            // propagate.
            return false;
        }
    }
}
