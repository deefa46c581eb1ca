// Stands in for java.security (Xamarin.Android's Java.Security and Java.Security.Spec): RSA public keys and SHA1withRSA signature checks, done with .NET's cryptography.

using System;
using System.Security.Cryptography;

namespace Java.Security
{
    public class GeneralSecurityException : Java.Lang.Exception
    {
        public GeneralSecurityException(string message)
            : base(message)
        {
        }

        public GeneralSecurityException(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    public class NoSuchAlgorithmException : GeneralSecurityException
    {
        public NoSuchAlgorithmException(string message)
            : base(message)
        {
        }
    }

    public class InvalidKeyException : GeneralSecurityException
    {
        public InvalidKeyException(string message)
            : base(message)
        {
        }
    }

    public class SignatureException : GeneralSecurityException
    {
        public SignatureException(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    /// <summary>
    /// A public key.
    /// </summary>
    public interface IPublicKey
    {
        /// <summary>
        /// Java's key also gives GetEncoded and Format; this stub's interface offers only the
        /// algorithm name.
        /// </summary>
        string Algorithm { get; }
    }

    /// <summary>
    /// An RSA public key, kept as its SubjectPublicKeyInfo (X.509) bytes.
    /// </summary>
    internal sealed class RsaPublicKey : Java.Lang.Object, IPublicKey
    {
        public RsaPublicKey(byte[] encoded)
        {
            Encoded = encoded;
        }

        public byte[] Encoded { get; private set; }

        public string Algorithm
        {
            get { return "RSA"; }
        }
    }

    /// <summary>
    /// Makes keys from their encoded form. Only "RSA" is offered.
    /// </summary>
    public class KeyFactory : Java.Lang.Object
    {
        private KeyFactory()
        {
        }

        public static KeyFactory GetInstance(string algorithm)
        {
            if (!string.Equals(algorithm, "RSA", StringComparison.OrdinalIgnoreCase))
            {
                throw new NoSuchAlgorithmException(algorithm + " KeyFactory not available");
            }
            return new KeyFactory();
        }

        /// <summary>
        /// Checks that the bytes hold an RSA SubjectPublicKeyInfo and returns the key.
        /// </summary>
        public IPublicKey GeneratePublic(Spec.IKeySpec keySpec)
        {
            var x509 = keySpec as Spec.X509EncodedKeySpec;
            if (x509 == null)
            {
                throw new Spec.InvalidKeySpecException("only X509EncodedKeySpec is offered");
            }
            try
            {
                using (var rsa = RSA.Create())
                {
                    rsa.ImportSubjectPublicKeyInfo(x509.GetEncoded(), out _);
                }
            }
            catch (CryptographicException e)
            {
                throw new Spec.InvalidKeySpecException(e.Message, e);
            }
            return new RsaPublicKey(x509.GetEncoded());
        }
    }

    /// <summary>
    /// Checks a signature of data. Only "SHA1withRSA" is offered; a key is given with
    /// InitVerify, the data with Update, and Verify checks the signature.
    /// </summary>
    public class Signature : Java.Lang.Object
    {
        private RsaPublicKey _key;
        private System.IO.MemoryStream _data = new System.IO.MemoryStream();

        private Signature()
        {
        }

        public static Signature GetInstance(string algorithm)
        {
            if (!string.Equals(algorithm, "SHA1withRSA", StringComparison.OrdinalIgnoreCase))
            {
                throw new NoSuchAlgorithmException(algorithm + " Signature not available");
            }
            return new Signature();
        }

        public void InitVerify(IPublicKey publicKey)
        {
            _key = publicKey as RsaPublicKey;
            if (_key == null)
            {
                throw new InvalidKeyException("not an RSA public key");
            }
            _data = new System.IO.MemoryStream();
        }

        /// <summary>
        /// Java throws SignatureException when Update comes before InitVerify; this stub takes the
        /// bytes anyway, and InitVerify then drops them by starting a fresh buffer.
        /// </summary>
        public void Update(byte[] input)
        {
            _data.Write(input, 0, input.Length);
        }

        public bool Verify(byte[] signature)
        {
            if (_key == null)
            {
                throw new SignatureException("object not initialized for verification", null);
            }
            try
            {
                using (var rsa = RSA.Create())
                {
                    rsa.ImportSubjectPublicKeyInfo(_key.Encoded, out _);
                    return rsa.VerifyData(_data.ToArray(), signature, HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                }
            }
            catch (CryptographicException e)
            {
                throw new SignatureException(e.Message, e);
            }
            finally
            {
                _data = new System.IO.MemoryStream();
            }
        }
    }

    /// <summary>
    /// Random numbers from the system's cryptographic source.
    /// </summary>
    public class SecureRandom : Java.Lang.Object
    {
        public long NextLong()
        {
            var bytes = new byte[8];
            RandomNumberGenerator.Fill(bytes);
            return BitConverter.ToInt64(bytes, 0);
        }
    }
}

namespace Java.Security.Spec
{
    public interface IKeySpec
    {
    }

    /// <summary>
    /// A key in its X.509 SubjectPublicKeyInfo encoding.
    /// </summary>
    public class X509EncodedKeySpec : Java.Lang.Object, IKeySpec
    {
        private readonly byte[] _encoded;

        public X509EncodedKeySpec(byte[] encodedKey)
        {
            _encoded = (byte[])encodedKey.Clone();
        }

        public byte[] GetEncoded()
        {
            return (byte[])_encoded.Clone();
        }
    }

    public class InvalidKeySpecException : GeneralSecurityException
    {
        public InvalidKeySpecException(string message)
            : base(message)
        {
        }

        public InvalidKeySpecException(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }
}
