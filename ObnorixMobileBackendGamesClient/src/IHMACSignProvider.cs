/*
 * Produces a signature string for the given text using a secret key.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
	public interface IHMACSignProvider
	{
		string Sign(string secretKey, string stringToSign);
	}

}
