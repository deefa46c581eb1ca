/*
 * Adapts VkService to the ISocialService and ISocialServiceVk interfaces and turns raw VK
 * responses into the app's VkUser, VkFriend and leaderboard result objects. The constructor fills
 * the shared static AutorizationService.ServiceVk with the same client id and scope, then creates
 * the one VkService that all members use. Most data calls log in on their own, while
 * CheckUserInstall and AddAppEvent rely on an account already being held. PostAsync turns any
 * exception into a Failed result; no other method here catches exceptions.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using RenriNex.Platform;
using RenriNex.Social.VkApi;
using RenriNex.Utilities;

namespace RenriNex.Social.Services
{
	public class SocialServiceVk : ISocialServiceVk, ISocialService
	{
		private readonly VkService _service;

		public SocialServiceVk(ServiceData serviceData, IVkProvidersFactory providersFactory)
		{
			AutorizationService.ServiceVk.Init(serviceData.ClientId, serviceData.Scope);
			_service = new VkService(serviceData, providersFactory.CreateValidationProvider(), providersFactory.CreatePlatformProvider());
		}

		public async Task Authentication()
		{
			bool succes = await _service.Login();

			// A false login means neither a saved nor a provider-supplied account was obtained,
			// and it is reported as a plain Exception.
			if (!succes)
			{
				throw new Exception("Vk login failed");
			}

			// Runs only after a successful login because visitor tracking builds its request from
			// the account token; TrackVisitorSilent is async void, so this line does not wait for
			// it and its errors are only logged.
			_service.TrackVisitorSilent();
		}

		/// <summary>
		/// Always reports Ok; any failure from PostOnWall surfaces as an exception instead.
		/// </summary>
		public async Task<PostResult> WallPost(PostItemLink item)
		{
			await _service.PostOnWall(item.Text, item.Url, item.ImageUrl);

			return PostResult.Ok;
		}

		public async Task<VkUser> GetUser()
		{
			Response<UserResponse[]> users = await _service.GetUser();

			// Only the first returned user is used, since the request names only the logged-in
			// user's id; a null Photo200 falls back to the default camera image URL.
			return new VkUser
			{
				Id = users.Value[0].id,
				FirstName = users.Value[0].FirstName,
				LastName = users.Value[0].LastName,
				Photo200 = users.Value[0].Photo200 ?? "http://vk.com/images/camera_a.gif"
			};
		}

		public Task<string> AddAppEvent(int activityId, int value)
		{
			return _service.AddAppEvent(activityId, value);
		}

		public async Task<PostResult> PostAsync(PostItem item)
		{
			bool result = false;

			try
			{
				// A missing image gives a post without an image.
				result = await _service.ShareItemAsync(item.Text, item.Link?.ToString(), item.Image?.ToByteArray());
			}
			catch (Exception ex)
			{
				// The exception is logged and reported as Failed rather than rethrown, so callers
				// only see the enum.
				Log.Instance.Exception(ex);
			}

			return result ? PostResult.Ok : PostResult.Failed;
		}

		public async Task<VkFriendsResult> GetFriends()
		{
			Response<FriendsResponse> friends = await _service.GetInviteFriends();

			FriendValue[] fs = friends.Value.Items;

			// Sorted by the joined "FirstName LastName" string, so "Anna Z" comes before "Boris
			// A".
			return new VkFriendsResult
			{
				Items = fs.Select(f => new VkFriend
				{
					Id = f.Id,
					FirstName = f.FirstName,
					LastName = f.LastName,
					Photo50 = f.Photo50
				}
				).OrderBy(f => f.FirstName + " " + f.LastName).ToArray()
			};
		}

		/// <summary>
		/// Fetches the leaderboard, keeps the first top user ids in leaderboard order and loads
		/// their profiles with one users.get call; with top 3 and five entries, only the first
		/// three users are looked up. Items come out in the order users.get returns them.
		/// </summary>
		public async Task<VkLeaderboardFriendsResult> GetLeaderBoard(string type, int global, int top)
		{
			Response<LeaderboardResponse> friends = await _service.GetLeaderboard(type, global);
			VkLeaderboardFriendsResult result = new VkLeaderboardFriendsResult();
			var frs = friends.Value.Items;
			var items = new System.Collections.Generic.List<VkLeaderboardFriend>();
			var top_friends = frs.Select(x => x.UserId).Take(top).ToArray();

			Response<UserResponse[]> users = await _service.GetUsers(top_friends);
			foreach(var u in users.Value)
			{
				// Level, Points and Score are joined by user id and stay null when no leaderboard
				// entry matches.
				var fri = frs.FirstOrDefault(x => x.UserId == u.id);
				// Photo50 is filled from the profile's Photo200 value.
				items.Add(new VkLeaderboardFriend
				{
					Id = u.id, 
					FirstName = u.FirstName, 
					LastName = u.LastName,
					Level = fri?.Level,
					Points = fri?.Points,
					Score = fri?.Score,					
					Photo50 = u.Photo200,
				});
			}
			result.Items = items.ToArray();
			return result;
		}

		public async Task<bool> SendInvite(string userId, string inviteText)
		{
			return await _service.SendRequest(userId, inviteText);
		}

		/// <summary>
		/// This can load a saved account from the platform provider as a side effect, but it does
		/// not start a new login.
		/// </summary>
		public bool HasToken => _service.HasToken();

		public void RemoveToken()
		{
			_service.RemoveToken();
		}

		public async Task Logout()
		{
			// Hands the service logout to ActivityEvents.Main.InvokeInUIThreadAsync instead of
			// awaiting it directly.
			await ActivityEvents.Main.InvokeInUIThreadAsync(_service.Logout);
		}

		public async Task<bool> Join(string groupId)
		{
			return await _service.Join(groupId);
		}

		public async Task<bool> IsMember(string groupId)
		{
			return await _service.IsMember(groupId);
		}

		public async Task<VkCheckUserInstallAnswer> CheckUserInstall()
		{
			// Does not log in first; it uses whatever account the service already holds.
			return await _service.CheckUserInstall();
		}
	}
}
