using RenriNex.Serialization;

namespace RenriNex.Engine.Content
{
	public class SkeletonContent
	{
	}
}
