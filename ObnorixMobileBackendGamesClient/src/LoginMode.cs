/*
 * Ways a client can log in: as a device, a user, or an external OAuth user.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
	public enum LoginMode
	{
		AsDevice,
        AsUser,
        AsExtOAuthUser

	}
}
