/*
 * Holds the id VK returns for a new wall post, read from post_id; EmptyResponse is what PostOnWall
 * returns when login fails.
 */
using Newtonsoft.Json;

namespace RenriNex.Social.VkApi
{
	public class WallPost
	{
		[JsonProperty("post_id")]
		public string Id {
			get;
			set;
		}

		public static Response<WallPost> EmptyResponse = new Response<WallPost> ();
	}
}
