/*
 * Carries the client id and scope passed to the VK login and API calls.
 */
namespace RenriNex.Social
{
	public class ServiceData
	{
		public string ClientId;

		public string Scope;
	}
}
