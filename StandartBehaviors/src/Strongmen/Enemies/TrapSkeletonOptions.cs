/*
 * Names the two skeleton animations the trap looks up on load: the one played when it fires, and
 * its idle animation.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;


namespace StandartBehaviors.Strongmen.Enemies
{
	public class TrapSkeletonOptions : EnemyNativeDataBase
	{
		public TrapSkeletonOptions()
		{
			
		}

		[RenriNex.Core.BranoniaTypeConverter("AnimationName")]
		public string AnimationName { get; set; }

		[RenriNex.Core.BranoniaTypeConverter("AnimationName")]
		public string AnimationNameIdle { get; set; }
	}
}
