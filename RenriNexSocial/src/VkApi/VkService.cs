/*
 * Talks to the VK API for one user and keeps that user's account in memory. Login looks for a
 * valid account first in memory, then in the platform provider's saved copy, and last through the
 * validation provider, saving what the provider returns. Requests built with the ApiMethod or
 * ApiUserMethod helpers read _account, so an account must exist first, and most public calls start
 * with Login for that reason. Responses are deserialized, retried once when NeedRevoke asks for
 * it, then checked with CheckErrors, which throws. Sharing an image chains GetWallUploadServer,
 * UploadImage, SaveImage and PostOnWall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Utilities;
using Newtonsoft.Json;

namespace RenriNex.Social.VkApi
{
	public class VkService
	{
		/// <summary>
		/// Sent as the "v" parameter by the request helpers, and added directly by GetUser,
		/// GetUsers and IsMember.
		/// </summary>
		public const string ApiVersion = "5.50";

		/// <summary>
		/// Null until Login or HasToken fills it; Logout and RemoveToken set it back to null. The
		/// request helpers dereference it and throw NullReferenceException while it is null.
		/// </summary>
		private VkAccount _account;

		private readonly IVkValidationProvider _validationProvider;
		private readonly IVkPlatformProvider _platformProvider;
		private readonly ServiceData _serviceData;

		public VkService(ServiceData serviceData, IVkValidationProvider validationProvider, IVkPlatformProvider platformProvider)
		{
			_serviceData = serviceData;
			_validationProvider = validationProvider;
			_platformProvider = platformProvider;
		}

		/// <summary>
		/// This is async void: the caller cannot await it, and any exception from TrackVisitor is
		/// logged here instead of reaching the caller.
		/// </summary>
		public async void TrackVisitorSilent()
		{
			try
			{
				await TrackVisitor();
			}
			catch (Exception ex)
			{
				Log.Instance.Exception(ex);
			}
		}

		/// <summary>
		/// Checks three sources in turn: an in-memory account that passes IsValid, then a saved one
		/// from the platform provider, then a login through the validation provider. Only the
		/// provider's result is saved, and any non-null account from it counts as success without
		/// an IsValid check; a null result leaves _account null and returns false.
		/// </summary>
		public async Task<bool> Login()
		{
			if (VkAccount.IsValid(_account, true))
				return true;

			_account = _platformProvider.LoadAccount();    // from local

			if (VkAccount.IsValid(_account, true))
				return true;

			_account = await _validationProvider.Login(_serviceData.ClientId, _serviceData.Scope);    // from inet

			if (_account != null)
			{
				_platformProvider.SaveAccount(_account);
			}

			return _account != null;
		}

		/// <summary>
		/// Checks memory, then the saved account, without calling the validation provider; when the
		/// check fails, _account is left as whatever the platform provider returned.
		/// </summary>
		public bool HasToken()
		{
			if (VkAccount.IsValid(_account, true))
				return true;

			_account = _platformProvider.LoadAccount();    // from local
			return VkAccount.IsValid(_account, true);
		}

		/// <summary>
		/// The saved and in-memory accounts are cleared before the provider logout, so they are
		/// gone even if that call throws.
		/// </summary>
		public async Task Logout()
		{
			_platformProvider.SaveAccount(null);
			_account = null;
			await _validationProvider.Logout();
		}

		/// <summary>
		/// Requests the logged-in user's own profile, and a failed Login throws
		/// VkAuthorizationFailed. This method has no NeedRevoke retry, so any error goes straight
		/// to CheckErrors.
		/// </summary>
		public async Task<Response<UserResponse[]>> GetUser()
		{
			if (!await Login())
				throw new VkAuthorizationFailed("user cancel");

			string responseText = await VkRequest.ApiMethod("users.get")
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.UserIds, _account.UserId)
				.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.ExecuteAsync();

			Response<UserResponse[]> response = JsonConvert.DeserializeObject<Response<UserResponse[]>>(responseText);
			CheckErrors(responseText, response);
			return response;
		}

		public async Task<Response<UserResponse[]>> GetUsers(IEnumerable<string> userIds)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("user cancel");

			// For ids "1" and "2" this gives "1,2"; an empty sequence gives an empty user_ids
			// value.
			string idList = string.Join(",", userIds);
			string responseText = await VkRequest.ApiMethod("users.get")
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.UserIds, idList)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
				.ExecuteAsync();

			Response<UserResponse[]> response = JsonConvert.DeserializeObject<Response<UserResponse[]>>(responseText);
			CheckErrors(responseText, response);
			return response;
		}

		public async Task<Response<FriendsResponse>> GetFriends(bool revoke = true)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("user cancel");

			string responseText = await ApiUserMethod("friends.get")
				.Parmeter(VkParameters.Order, "mobile")
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
				.ExecuteAsync();

			Response<FriendsResponse> response = JsonConvert.DeserializeObject<Response<FriendsResponse>>(responseText);
			// When NeedRevoke is set, the whole call runs once more, Login included, with revoke
			// false; that second call skips this branch, so at most two requests are made. The
			// other methods with a revoke flag follow the same pattern.
			if (revoke && response.NeedRevoke())
			{
				return await GetFriends(false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		public async Task<Response<FriendsResponse>> GetInviteFriends(bool revoke = true)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("apps cancel");

			// Asks apps.getFriendsList for up to 5000 extended entries in a single page.
			string responseText = await ApiUserMethod("apps.getFriendsList")
				.Parmeter(VkParameters.Extended, "1")
				.Parmeter(VkParameters.Count, "5000")
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
				.ExecuteAsync();

			Response<FriendsResponse> response = JsonConvert.DeserializeObject<Response<FriendsResponse>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await GetInviteFriends(false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		public async Task<Response<LeaderboardResponse>> GetLeaderboard(string type, int global, bool revoke = true)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("apps cancel");

			string responseText = await ApiUserMethod("apps.getLeaderboard")
				.Parmeter(VkParameters.Extended, "0")
				.Parmeter(VkParameters.Type, type)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.Global, global.ToString())
				.ExecuteAsync();

			Response<LeaderboardResponse> response = JsonConvert.DeserializeObject<Response<LeaderboardResponse>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await GetLeaderboard(type, global, false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		/// <summary>
		/// Appends the user's friends to the caller's list in pages of 20 without clearing the list
		/// first; the first page also supplies the total Count used to plan the rest.
		/// </summary>
		public async Task FillInviteFriendsList(List<FriendValue> friends, bool revoke = true)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("user cancel");

			string responseText = await ApiUserMethod("friends.get")
				.Parmeter(VkParameters.Extended, "1")
				.Parmeter(VkParameters.Count, 20.ToString())
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
				.ExecuteAsync();

			Response<FriendsResponse> response = JsonConvert.DeserializeObject<Response<FriendsResponse>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				await FillInviteFriendsList(friends, false);
				return;
			}

			CheckErrors(responseText, response);

			// This is the ceiling of Count / 20: Count 45 gives 2 plus a remainder of 5, so 3
			// pages, and the loop fetches offsets 20 and 40; Count 40 gives exactly 2 pages; Count
			// 0 gives 0 pages and the loop does not run.
			int pagesCount = response.Value.Count / 20;
			if (response.Value.Count - pagesCount * 20 > 0)
			{
				pagesCount += 1;
			}

			// The first page, at offset 0, is added before the loop, which is why the loop starts
			// at 1.
			friends.AddRange(response.Value.Items);

			for (int i = 1; i < pagesCount; i++)
			{
				responseText = await ApiUserMethod("friends.get")
					.Parmeter(VkParameters.Extended, "1")
					.Parmeter(VkParameters.Offset, (i * 20).ToString())
					.Parmeter(VkParameters.AccessToken, _account.Token)
					.Parmeter(VkParameters.Count, (20).ToString())
					.Parmeter(VkParameters.Fields, "id,first_name,last_name,photo_100")
					.ExecuteAsync();

				response = JsonConvert.DeserializeObject<Response<FriendsResponse>>(responseText);
				// Later pages get no NeedRevoke retry; an error throws from CheckErrors and leaves
				// the pages already added in the list.
				CheckErrors(responseText, response);

				friends.AddRange(response.Value.Items);
			}
		}

		/// <summary>
		/// Does not call Login, so _account must already be set; the result is true only when the
		/// API value is exactly 1, and no error check is made.
		/// </summary>
		public async Task<bool> TrackVisitor()
		{
			string responseText = await ApiUserMethod("stats.trackVisitor")
				.ExecuteAsync();

			Response<int> trackResponse = JsonConvert.DeserializeObject<Response<int>>(responseText);
			return trackResponse.Value == 1;
		}

		/// <summary>
		/// Returns false instead of throwing when login fails. An error that carries a RedirectUri
		/// goes to the validation provider, and after a successful validation the same request is
		/// sent again.
		/// </summary>
		public async Task<bool> SendRequest(string userId, string requestText, bool revoke = true)
		{
			if (!await Login())
				return false;

			// The name and key values are fixed strings sent with each invite.
			VkRequest request = ApiMethod("apps.sendRequest")
				.Parmeter(VkParameters.UserId, userId)
				.Parmeter(VkParameters.Type, "invite")
				.Parmeter(VkParameters.Text, requestText)
				.Parmeter(VkParameters.Name, "branonia_request")
				.Parmeter(VkParameters.Key, "branonia_request_key")
				.Parmeter(VkParameters.AccessToken, _account.Token);

			string responseText = await request.ExecuteAsync();
			BasicResponse response = JsonConvert.DeserializeObject<BasicResponse>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await SendRequest(userId, requestText, false);
			}

			if (response.Error?.RedirectUri != null)
			{
				bool validate = await _validationProvider.Validate(response.Error.RedirectUri);
				if (validate)
				{
					// Runs the unchanged request object again, so the same URL and parameters go
					// out; any non-zero value counts as success.
					responseText = await request.ExecuteAsync();
					Response<int> value = JsonConvert.DeserializeObject<Response<int>>(responseText);
					return value.Value != 0;
				}
				return false;
			}

			// Throws on any other error; reaching the return means no error and reports
			// success.
			response.ThrowIfError(responseText);
			return true;
		}

		/// <summary>
		/// Returns false when login fails; otherwise the result is true only when VK answers 1, and
		/// errors throw.
		/// </summary>
		public async Task<bool> Join(string groupId, bool revoke = true)
		{
			if (!await Login())
				return false;

			VkRequest request = ApiMethod("groups.join")
				.Parmeter(VkParameters.GroupId, groupId)
				.Parmeter(VkParameters.AccessToken, _account.Token);

			string responseText = await request.ExecuteAsync();
			Response<int> response = JsonConvert.DeserializeObject<Response<int>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await Join(groupId, false);
			}

			CheckErrors(responseText, response);
			return response.Value == 1;
		}

		/// <summary>
		/// Does not call Login and reads _account.Token directly, so an account must already be
		/// held; the app id and device details come from ServiceData and the platform provider.
		/// </summary>
		public async Task<VkCheckUserInstallAnswer> CheckUserInstall()
		{
			string responseText = await VkRequest.ApiMethod("apps.checkUserInstall")
				.Parmeter(VkParameters.AppId, _serviceData.ClientId)
				.Parmeter(VkParameters.Platform, _platformProvider.PlatformName)
				.Parmeter("force", "1")
				.Parmeter(VkParameters.DeviceId, _platformProvider.DeviceId)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.ExecuteAsync();

			Response<int> response = JsonConvert.DeserializeObject<Response<int>>(responseText);
			// Errors map to the Unknown answer instead of throwing; otherwise the integer maps
			// straight onto the enum.
			if (HasErrors(responseText, response))
				return VkCheckUserInstallAnswer.Unknown;

			// A value outside the enum's defined members is still cast and returned as it is.
			return (VkCheckUserInstallAnswer)response.Value;
		}

		/// <summary>
		/// First step of posting an image: asks VK where the image bytes should be uploaded.
		/// </summary>
		public async Task<Response<UploadUrlValue>> GetWallUploadServer(bool revoke = true)
		{
			if (!await Login())
				throw new VkAuthorizationFailed("user cancel");

			string responseText = await ApiMethod("photos.getWallUploadServer")
				.Parmeter(VkParameters.UserId, _account.UserId)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.ExecuteAsync();

			Response<UploadUrlValue> response = JsonConvert.DeserializeObject<Response<UploadUrlValue>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await GetWallUploadServer(false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		/// <summary>
		/// Posts the bytes to the upload URL from GetWallUploadServer, not to the API base, as one
		/// part named "photo" labelled image.png with type image/png whatever the bytes are. No
		/// login or error check is made here.
		/// </summary>
		public async Task<UploadImageResponse> UploadImage(string uploadUrl, byte[] imageData)
		{
			var request = VkRequest.Url(uploadUrl);

			var parts = new List<Part>
			{
				new Part
				{
					Data = imageData,
					Name = VkParameters.Photo,
					MimeType = "image/png",
					Filename = "image.png"
				}
			};

			request.Parts = parts;
			string responseText = await request.ExecutePostWithPartsAsync();
			return JsonConvert.DeserializeObject<UploadImageResponse>(responseText);
		}

		/// <summary>
		/// Registers the uploaded image using the server, photo and hash from the upload result. A
		/// failed login returns ImageResponse.EmptyResponse, and this response is not passed to
		/// CheckErrors.
		/// </summary>
		public async Task<Response<ImageResponse[]>> SaveImage(UploadImageResponse imageResponse, bool revoke = true)
		{
			if (!await Login())
				return ImageResponse.EmptyResponse;

			string responseText = await ApiMethod("photos.saveWallPhoto")
				.Parmeter(VkParameters.UserId, _account.UserId)
				.Parmeter(VkParameters.Server, imageResponse.Server)
				.Parmeter(VkParameters.Photo, imageResponse.Photo)
				.Parmeter(VkParameters.Hash, imageResponse.Hash)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.ExecuteAsync();

			Response<ImageResponse[]> response = JsonConvert.DeserializeObject<Response<ImageResponse[]>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await SaveImage(imageResponse, false);
			}

			return response;
		}

		public string CreateImageAttachment(ImageResponse imageResponse)
		{
			// For OwnerId 123 and Id 456 this gives "photo123_456".
			return "photo" + imageResponse.OwnerId + "_" + imageResponse.Id;
		}

		/// <summary>
		/// Builds the attachments from what is present: an image and a link give
		/// "photo123_456,link", a link alone gives the link, and neither leaves the parameter out.
		/// The message is URL-encoded here.
		/// </summary>
		public async Task<Response<WallPost>> PostOnWall(string message, string link, ImageResponse imageResponse, bool revoke = true)
		{
			if (!await Login())
				return WallPost.EmptyResponse;

			string attachment = null;
			if (imageResponse != null)
			{
				if (link != null)
				{
					attachment = CreateImageAttachment(imageResponse) + "," + link;
				}
				else
				{
					attachment = CreateImageAttachment(imageResponse);
				}
			}
			else if (link != null)
			{
				attachment = link;
			}

			var request = ApiMethod("wall.post")
				.Parmeter(VkParameters.Message, System.Web.HttpUtility.UrlEncode(message))
				.Parmeter(VkParameters.AccessToken, _account.Token);

			if (attachment != null)
			{
				request.Parmeter(VkParameters.Attachments, attachment);
			}

			string responseText = await request.ExecuteAsync();

			Response<WallPost> response = JsonConvert.DeserializeObject<Response<WallPost>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await PostOnWall(message, link, imageResponse, false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		/// <summary>
		/// Non-throwing counterpart of CheckErrors: true for a null response or one with an Error;
		/// the response text is not used.
		/// </summary>
		private bool HasErrors(string originResponseText, BasicResponse response)
		{
			if (response == null)
				return true;

			if (response.Error != null)
				return true;

			return false;
		}

		/// <summary>
		/// Throws a plain Exception carrying the raw text when deserialization gave null; otherwise
		/// ThrowIfError decides.
		/// </summary>
		private void CheckErrors(string originResponseText, BasicResponse response)
		{
			if (response == null)
				throw new Exception("response is null. origin: " + originResponseText);

			response.ThrowIfError(originResponseText);
		}

		/// <summary>
		/// Follows the same attachment rules as the ImageResponse overload, but the image comes as
		/// a ready attachment id such as "photo123_456", and the message is sent without
		/// URL-encoding.
		/// </summary>
		public async Task<Response<WallPost>> PostOnWall(string message, string url, string imageId, bool revoke = true)
		{
			if (!await Login())
				return WallPost.EmptyResponse;

			string attachment = null;
			if (imageId != null)
			{
				if (url != null)
				{
					attachment = imageId + "," + url;
				}
				else
				{
					attachment = imageId;
				}
			}
			else if (url != null)
			{
				attachment = url;
			}

			VkRequest request = ApiMethod("wall.post")
				.Parmeter(VkParameters.Message, message)
				.Parmeter(VkParameters.AccessToken, _account.Token);

			if (attachment != null)
			{
				request.Parmeter(VkParameters.Attachments, attachment);
			}

			string responseText = await request.ExecuteAsync();

			Response<WallPost> response = JsonConvert.DeserializeObject<Response<WallPost>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await PostOnWall(message, url, imageId, false);
			}

			CheckErrors(responseText, response);
			return response;
		}

		/// <summary>
		/// Does not log in: with no valid in-memory account it returns null; otherwise it forwards
		/// the user id and both numbers as text to BackendFacade.
		/// </summary>
		public async Task<string> AddAppEvent(int activityId, int value)
		{
			if (!VkAccount.IsValid(_account, true))
				return null;

			return await BackendFacade.Instance.AddAppEvent(_account.UserId, activityId.ToString(), value.ToString());
		}

		/// <summary>
		/// Returns false only when login fails; after that, any failing step surfaces as an
		/// exception, and the result of PostOnWall is not inspected.
		/// </summary>
		public async Task<bool> ShareItemAsync(string text, string link, byte[] image)
		{
			if (!await Login())
				return false;

			// Without an image nothing is uploaded; the post goes out with only the text and link.
			if (image == null)
			{
				await PostOnWall(text, link, (ImageResponse)null);
				return true;
			}

			// Upload server, upload, save and post must run in this order, because each step uses
			// the previous result.
			Response<UploadUrlValue> resUploadValue = await GetWallUploadServer();
			UploadImageResponse resUploadImage = await UploadImage(resUploadValue.Value.UploadUrl, image);
			Response<ImageResponse[]> resSaveImages = await SaveImage(resUploadImage);
			// FirstOrDefault gives null for an empty saved array, which makes PostOnWall send the
			// post without an image.
			await PostOnWall(text, link, resSaveImages.Value.FirstOrDefault());

			return true;
		}

		/// <summary>
		/// Adds the version and app id but no token, so it works without an account.
		/// </summary>
		public VkRequest ApiAppIdMethod(string apiMethod)
		{
			return VkRequest.ApiMethod(apiMethod)
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.AppId, _serviceData.ClientId);
		}

		/// <summary>
		/// Adds the version and account token, and throws while _account is null.
		/// </summary>
		public VkRequest ApiMethod(string apiMethod)
		{
			return VkRequest.ApiMethod(apiMethod)
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.AccessToken, _account.Token);
		}

		/// <summary>
		/// Like ApiMethod, plus the account's user id for methods that act on a user.
		/// </summary>
		public VkRequest ApiUserMethod(string apiMethod)
		{
			return VkRequest.ApiMethod(apiMethod)
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.AccessToken, _account.Token)
				.Parmeter(VkParameters.UserId, _account.UserId);
		}

		/// <summary>
		/// Clears the saved and in-memory account as Logout does, without calling the validation
		/// provider.
		/// </summary>
		public void RemoveToken()
		{
			_platformProvider.SaveAccount(null);
			_account = null;
		}

		/// <summary>
		/// Builds the request directly rather than through the helpers; the result is true only
		/// when VK answers 1.
		/// </summary>
		public async Task<bool> IsMember(string groupId, bool revoke = true)
		{
			if (!await Login())
				return false;

			VkRequest request = VkRequest.ApiMethod("groups.isMember")
				.Parmeter(VkParameters.Version, ApiVersion)
				.Parmeter(VkParameters.GroupId, groupId)
				.Parmeter(VkParameters.UserId, _account.UserId)
				.Parmeter(VkParameters.AccessToken, _account.Token);

			string responseText = await request.ExecuteAsync();
			Response<int> response = JsonConvert.DeserializeObject<Response<int>>(responseText);
			if (revoke && response.NeedRevoke())
			{
				return await IsMember(groupId, false);
			}

			CheckErrors(responseText, response);
			return response.Value == 1;
		}
	}
}
