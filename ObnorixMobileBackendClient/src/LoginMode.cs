/*
 * Three login modes, AsDevice, AsUser and AsExtOAuthUser, exposed by credentials.
 */
namespace Obnorix.Mobile.Backend.Client
{
	public enum LoginMode { AsDevice, AsUser, AsExtOAuthUser }
}
