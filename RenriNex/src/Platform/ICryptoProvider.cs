/*
 * Signs a string with a secret key and returns the signature as a string.
 */
namespace RenriNex.Platform
{
    public interface ICryptoProvider
    {
        string Sign(string secretKey, string stringToSign);
    }
}
