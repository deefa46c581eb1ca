/*
 * Logout scopes; None is zero and so the default value.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	public enum LogoutType
	{
		None,

		AllApps,

		OnlyCurrentApp,	

		AllAppsExceptCurrentApp,	
	}
}
