/*
 * Names two tap kinds, left and right, stored in a byte.
 */
namespace StandartBehaviors.Strongmen.Misc
{
	public enum UserAction:byte
	{
		LeftTap,
		RightTap
	}
}
