/*
 * String encrypt and decrypt pair.
 */
namespace RenriNex.Platform
{
    public interface ICrypto
    {
        string Encrypt(string textToEncrypt);

        string Decrypt(string encryptedText);
    }
}
