/*
 * Pairs an object id with an array of URL strings, both unset by default.
 */
namespace RenriNex.Engine.StaticSerialization
{
	public class BranoniaUrlsHeader
	{
		public ulong ObjectId = 0;
		public string[] Urls = null;
	}
}
