namespace Obnorix.Mobile.Backend.Domain
{
	/// <summary>
	/// Denotes OAuth providers.
	/// 
	/// Impottant: do not chane constats, otherwise storage schema should be migrated to actual values!
	/// </summary>
	public enum OAuthProviderType
	{
		/// <summary>
		/// Facebook OAuth Provider.
		/// </summary>
		Facebook=1,	

		/// <summary>
		/// VK OAuth provider.
		/// </summary>
		Vkontakte=2,	

		/// <summary>
		/// No external provider: the service's own account.
		/// </summary>
		Unknown=0,
	}
}
