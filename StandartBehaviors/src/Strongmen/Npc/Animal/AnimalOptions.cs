/*
 * Holds the names of the animal's run and idle animations.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
	public class AnimalOptions : BasicNativeDataModel
	{
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationRun { get; set; }

		[BranoniaTypeConverter("AnimationName")]
		public string AnimationIdle { get; set; }

		/// <summary>
		/// When created for a visual object, picks the first animation whose name appears in the
		/// matching Constants list. If none matches, the property keeps its current value. For
		/// example, an object with animations "a" and "b" where only "b" is listed as a run name
		/// gets AnimationRun = "b".
		/// </summary>
		public override void OnCreate(VisualObject sender)
		{
			var animations = sender.Components.OfType<BasicAnimation>().ToArray();
			var anim = animations.FirstOrDefault(a => Constants.PossibleRunAnimationNames.Contains(a.Name));
			var animIdle = animations.FirstOrDefault(
				a => Constants.PossibleIdleAnimationNames.Contains(a.Name));
			if (anim != null)
			{
				AnimationRun = anim.Name;
			}
			if (animIdle != null)
			{
				this.AnimationIdle = animIdle.Name;
			}
		}
	}
}
