/*
 * The outcome of an item update: an error code and the resulting user items.
 */
namespace RenriNex.Platform.Backend.Client
{
	public class UserItemsUpdateResponse
	{
		public UserItemsUpdateErrorCode ErrorCode;
		public UserItem[] UserItems;
	}
}
