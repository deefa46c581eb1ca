/*
 * Describes OAuth authorization endpoints: two shared static instances hold the VK and Facebook
 * authorize URL, redirect URL and display mode, and Init later fills in the client id and scope.
 */
namespace RenriNex.Social.Services
{
	public class AutorizationService
	{
		public string Scope;

		public string ClientID;

		public static AutorizationService ServiceVk = new AutorizationService
		{
			AuthUrl = "https://oauth.vk.com/authorize",
			Redirect = "https://oauth.vk.com/blank.html",
			Display = "mobile"
		};

		public static AutorizationService ServiceFb = new AutorizationService
		{
			AuthUrl = "https://www.facebook.com/v2.10/dialog/oauth",
			Redirect = "https://www.facebook.com/connect/login_success.html",
			Display = "popup"
		};

		/// <summary>
		/// These field defaults are the VK values, so an instance built without an initializer
		/// points at VK.
		/// </summary>
		public string AuthUrl = "https://oauth.vk.com/authorize";

		public string Redirect = "https://oauth.vk.com/blank.html";

		public string Display = "mobile";

		/// <summary>
		/// ServiceVk and ServiceFb are static, so Init changes that instance for all code that
		/// shares it.
		/// </summary>
		public void Init(string clientID, string scope)
		{
			ClientID = clientID;
			Scope = scope;
		}
	}
}
