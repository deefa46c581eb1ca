/*
 * Bundles the content and scene manager for loading; Empty has both unset.
 */
using RenriNex.Engine.Content;

namespace RenriNex.Objects
{
	public partial class LoadArgs
	{
		public static LoadArgs Empty = new LoadArgs();

		public ContentBundle Content;
		public SceneManager SceneManager;
	}
}
