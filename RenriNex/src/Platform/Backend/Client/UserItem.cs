/*
 * One inventory entry: an item key with its integer quantity.
 */
namespace RenriNex.Platform.Backend.Client
{
	public class UserItem
	{
		public string Key { get; set; }

		public int Quantity { get; set; }
	}
}
