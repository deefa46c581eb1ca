/*
 * Credentials contract whose only member reports which LoginMode applies.
 */
using Newtonsoft.Json;

namespace Obnorix.Mobile.Backend.Client
{
	public interface IMobileObnorixServicesCredentials 
	{
		LoginMode LoginMode { get; }
	}
}
