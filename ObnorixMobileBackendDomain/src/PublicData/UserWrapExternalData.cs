namespace Obnorix.Mobile.Backend.Domain.PublicData
{
	/// <summary>
	/// User mere external data provider 
	/// </summary>
	public class UserWrapExternalData
	{
		/// <summary>
		/// Gets or sets the display name of external user.
		/// </summary>
		/// <value>The display name.</value>
		public string DisplayName { get; set; }

		/// <summary>
		/// Zero is not a defined provider, so an unset value matches no member.
		/// </summary>
		public OAuthProviderType OAuthProviderType { get; set; }	
	}
}
