using System.Threading.Tasks;

namespace RenriNex.Social.Android.Services
{
	public partial class SocialServiceVk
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
	}
}
