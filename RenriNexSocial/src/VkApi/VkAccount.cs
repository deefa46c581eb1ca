/*
 * Holds a VK access token with its expiry and user id, checks that the needed fields are present,
 * and round-trips through JSON for storage.
 */
using Newtonsoft.Json;

namespace RenriNex.Social.VkApi
{
	public class VkAccount
	{
		public string Token;
		public string Expires;
		public string UserId;

		/// <summary>
		/// Only null checks are made: Expires is never compared with the clock, and with testUserId
		/// false an account without UserId still passes.
		/// </summary>
		public static bool IsValid(VkAccount account, bool testUserId)
		{
			if (account == null)
				return false;

			if (account.Token == null)
				return false;

			if (account.Expires == null)
				return false;

			if (account.UserId == null && testUserId)
				return false;

			return true;
		}

		public string ToJsonString()
		{
			return JsonConvert.SerializeObject(this);
		}

		public static VkAccount FromJsonString(string jsonString)
		{
			return JsonConvert.DeserializeObject<VkAccount>(jsonString);
		}
	}
}
