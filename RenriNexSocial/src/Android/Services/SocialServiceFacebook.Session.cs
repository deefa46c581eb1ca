using System.Threading.Tasks;

namespace RenriNex.Social.Android.Services
{
	public partial class SocialServiceFacebook : ISocialServiceFb
	{
		/// <summary>
		/// Signs in: the stored account when there is one, otherwise the log-in screen.
		/// </summary>
		public async Task Authentication()
		{
			await GetAccount();
		}

		/// <summary>
		/// Forgets the stored account, so the next call signs in again.
		/// </summary>
		public Task Logout()
		{
			RemoveToken();
			return Task.CompletedTask;
		}

		/// <summary>
		/// The signed-in user's Facebook id (signs in first when needed).
		/// </summary>
		public async Task<string> GetUserId()
		{
			var account = await GetAccount();
			return account == null ? null : account.Username;
		}
	}
}
