using System.Threading.Tasks;

namespace RenriNex.Social.VkApi
{
	/// <summary>
	/// The platform's VK log-in: gets an account (token) for the app, signs out, and lets the user
	/// confirm a call VK wants validated.
	/// </summary>
	public interface IVkValidationProvider
	{
		/// <summary>
		/// Null when the user cancels.
		/// </summary>
		Task<VkAccount> Login(string clientId, string scope);

		Task Logout();

		Task<bool> Validate(string redirectUri);
	}

	/// <summary>
	/// Where the platform keeps the account, and how it names itself to VK.
	/// </summary>
	public interface IVkPlatformProvider
	{
		VkAccount LoadAccount();

		/// <summary>
		/// Null forgets the stored account.
		/// </summary>
		void SaveAccount(VkAccount account);

		string PlatformName { get; }

		string DeviceId { get; }
	}

	public interface IVkProvidersFactory
	{
		IVkValidationProvider CreateValidationProvider();

		IVkPlatformProvider CreatePlatformProvider();
	}
}
