/*
 * Contract that produces an HMAC signature string from a secret key and input text.
 */
namespace Obnorix.Mobile.Backend.Client
{
	public interface IHMACSignProvider
	{
		string Sign(string secretKey, string stringToSign);
	}
}
