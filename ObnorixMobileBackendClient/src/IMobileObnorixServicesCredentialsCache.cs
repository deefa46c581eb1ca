/*
 * Credentials cache contract with async Set and RestoreLast, plus a synchronous Current getter.
 */
using System.Threading.Tasks;

namespace Obnorix.Mobile.Backend.Client  
{
	public interface IMobileObnorixServicesCredentialsCache
	{
		Task Set(IMobileObnorixServicesCredentials credentials);
		Task RestoreLast();
		IMobileObnorixServicesCredentials Current { get;  }
	}
}
