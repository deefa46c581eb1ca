
/*
 * Declares a public class that has no fields, properties or methods.
 */
namespace RenriNex.Engine.Content
{
	public class SkeletonContent
	{
	}
}
