using RenriNex.Platform;

namespace WelveVo
{
    /// <summary>
    /// Request signing for the backend, done by the platform library's HMAC signer.
    /// </summary>
    public class CryptoProvider : ICryptoProvider
    {
        private readonly HmacHelper _hmac = new HmacHelper();

        public string Sign(string secretKey, string stringToSign)
        {
            return _hmac.Sign(secretKey, stringToSign);
        }
    }
}
