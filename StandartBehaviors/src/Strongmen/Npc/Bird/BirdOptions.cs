/*
 * Holds the editor-set animation names that BirdController turns into the bird's states.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
	/// <summary>
	/// Animation names chosen in the editor and resolved on BirdObject.
	/// </summary>
	public class BirdOptions : BasicNativeDataModel
	{
        /// <summary>
        /// BirdController uses this name for the Eat state, which does not loop.
        /// </summary>
        [BranoniaTypeConverter("AnimationName")]
	    public string AnimationNameEat { get; set; }

        [BranoniaTypeConverter("AnimationName")]
	    public string AnimationNameStartFly { get; set; }

        /// <summary>
        /// BirdController uses this name for the Fly state, which loops.
        /// </summary>
        [BranoniaTypeConverter("AnimationName")]
	    public string AnimationNameFly { get; set; }
	}
}
