/*
 * Gives read-only indexed access to motion infos, plus a pointers count.
 */
namespace RenriNex.Objects
{
	public interface IMotionInfos
	{
		MotionInfo this[int i]
		{
			get;
		}

		int PointersCount
		{
			get;
		}
	}
}
