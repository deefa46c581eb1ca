/*
 * Holds the current service credentials and can store new ones or restore the last stored.
 */
using System.Threading.Tasks;

namespace Obnorix.Mobile.Backend.Games.Client
{
	public interface IMobileObnorixServicesCredentialsCache
	{
		Task Set (IMobileObnorixServicesCredentials credentials);
	    Task RestoreLast();
		IMobileObnorixServicesCredentials Current { get;}


	}

}
