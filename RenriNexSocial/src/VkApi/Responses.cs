using Newtonsoft.Json;

namespace RenriNex.Social.VkApi
{
	/// <summary>
	/// The error part of a VK API answer; RedirectUri is set when VK asks the user to confirm the
	/// call in a browser (validation).
	/// </summary>
	public class VkError
	{
		[JsonProperty("error_code")]
		public int Code { get; set; }

		[JsonProperty("error_msg")]
		public string Message { get; set; }

		[JsonProperty("redirect_uri")]
		public string RedirectUri { get; set; }
	}

	/// <summary>
	/// A VK API answer without a value, or the error it carries.
	/// </summary>
	public class BasicResponse
	{
		[JsonProperty("error")]
		public VkError Error { get; set; }

		/// <summary>
		/// The token was refused (5) or the call came too fast (6): worth one more try.
		/// </summary>
		public bool NeedRevoke()
		{
			return Error != null && (Error.Code == 5 || Error.Code == 6);
		}

		/// <summary>
		/// Throws the VK exception for the error, with the answer's text; does nothing without an
		/// error.
		/// </summary>
		public void ThrowIfError(string originResponseText)
		{
			if (Error == null)
				return;

			string message = Error.Message + ". origin: " + originResponseText;
			switch (Error.Code)
			{
				case 1:
					throw new VkUnknownError(message);
				case 2:
					throw new VkApplicationDisabled(message);
				case 3:
					throw new VkUnknownMethodPassed(message);
				case 4:
					throw new VkIncorrectSignature(message);
				case 5:
					throw new VkAuthorizationFailed(message);
				case 6:
					throw new VkTooManyRequests(message);
				case 7:
				case 15:
					throw new VkPermissionDenied(message);
				default:
					throw new VkException(message);
			}
		}
	}

	/// <summary>
	/// A VK API answer with its value.
	/// </summary>
	public class Response<T> : BasicResponse
	{
		[JsonProperty("response")]
		public T Value { get; set; }
	}

	/// <summary>
	/// users.get; the photo is the one the requests ask for (photo_100).
	/// </summary>
	public class UserResponse
	{
		[JsonProperty("id")]
		public string id { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("photo_100")]
		public string Photo200 { get; set; }
	}

	/// <summary>
	/// friends.get and apps.getFriendsList: the total and one page of friends.
	/// </summary>
	public class FriendsResponse
	{
		[JsonProperty("count")]
		public int Count { get; set; }

		[JsonProperty("items")]
		public FriendValue[] Items { get; set; }
	}

	public class FriendValue
	{
		[JsonProperty("id")]
		public string Id { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("photo_100")]
		public string Photo50 { get; set; }
	}

	/// <summary>
	/// apps.getLeaderboard (not extended): the friends' results by user id.
	/// </summary>
	public class LeaderboardResponse
	{
		[JsonProperty("count")]
		public int Count { get; set; }

		[JsonProperty("items")]
		public LeaderboardItem[] Items { get; set; }
	}

	public class LeaderboardItem
	{
		[JsonProperty("user_id")]
		public string UserId { get; set; }

		[JsonProperty("level")]
		public string Level { get; set; }

		[JsonProperty("points")]
		public string Points { get; set; }

		[JsonProperty("score")]
		public string Score { get; set; }
	}

	/// <summary>
	/// photos.getWallUploadServer.
	/// </summary>
	public class UploadUrlValue
	{
		[JsonProperty("upload_url")]
		public string UploadUrl { get; set; }
	}

	/// <summary>
	/// The upload server's answer, handed on to photos.saveWallPhoto.
	/// </summary>
	public class UploadImageResponse
	{
		[JsonProperty("server")]
		public string Server { get; set; }

		[JsonProperty("photo")]
		public string Photo { get; set; }

		[JsonProperty("hash")]
		public string Hash { get; set; }
	}

	/// <summary>
	/// A saved photo, attached to a post as photo{OwnerId}_{Id}.
	/// </summary>
	public class ImageResponse
	{
		[JsonProperty("owner_id")]
		public string OwnerId { get; set; }

		[JsonProperty("id")]
		public string Id { get; set; }

		/// <summary>
		/// Shared answer with no photos, returned when login fails; callers must not change it.
		/// </summary>
		public static Response<ImageResponse[]> EmptyResponse = new Response<ImageResponse[]> { Value = new ImageResponse[0] };
	}
}
