/*
 * Credentials for the game service that expose which login mode they use.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
	public interface IMobileObnorixServicesCredentials
	{
		LoginMode LoginMode { get; }

	
	}
}
