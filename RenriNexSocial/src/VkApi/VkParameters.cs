/*
 * Holds the query parameter names that VkService passes to VkRequest.Parmeter.
 */
namespace RenriNex.Social.VkApi
{
	public class VkParameters
	{
		/// <summary>
		/// Carries the API version; VkService sends its ApiVersion constant under this name.
		/// </summary>
		public const string Version = "v";

		public const string UserId = "user_id";

		public const string Extended = "extended";

		public const string Count = "count";

		public const string Offset = "offset";

		public const string Type = "type";

		/// <summary>
		/// Takes one id or several ids joined by commas, as GetUsers builds them.
		/// </summary>
		public const string UserIds = "user_ids";

		public const string Fields = "fields";

		public const string Key = "key";

		public const string Separate = "separate";

		public const string AccessToken = "access_token";

		public const string Text = "text";

		public const string Name = "name";

		public const string GroupId = "group_id";

		public const string Platform = "platform";

		public const string AppId = "app_id";

		public const string DeviceId = "device_id";

		public const string Order = "order";

		public const string Server = "server";

		public const string Photo = "photo";

		public const string Hash = "hash";

		public const string Message = "message";

		public const string Attachments = "attachments";

		/// <summary>
		/// GetLeaderboard sends its integer argument here as text, for example 1 as "1".
		/// </summary>
		public const string Global = "global";

	}
}
