/*
 * Editor-facing option types for the squirrel. Shared options hold the path spline. Internal
 * options hold the animator object, sound source dummy and speed. SquirrelOptions holds the run
 * animation name, kept as native data on the animator. SquirrelBehavior reads these values in Load
 * and its Velocity property.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Npc.Squirrel {
	public class SquirrelBehaviorSharedOptions : BasicPrefabBehaviorOptions<SquirrelBehaviorInternalOptions> {
		[BranoniaTypeConverter("CustomObject")]
		[BranoniaTypeEditor("CustomVisualObject")]
		public Spline Path { set; get; }
	}

	public class SquirrelBehaviorInternalOptions : PrefabInternalOptions {
		[BranoniaNativeData(typeof (SquirrelOptions))]
		[BranoniaTypeEditor("CustomVisualObject")]
		public VisualObject Animator { set; get; }
		[BranoniaTypeConverter("CustomObject")]
		[BranoniaTypeEditor("CustomVisualObject")]
		public Dummy SoundSource { set; get; }
		/// <summary>
		/// SquirrelBehavior.Velocity replaces values below 0.01 with 100.
		/// </summary>
		public float Velocity { set; get; }
	}


	public class SquirrelOptions : BasicNativeDataModel {
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationRunName {
			set;
			get;
		}
	}
}
