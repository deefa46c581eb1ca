/*
 * Script commands that drive frame animations on sprite objects found by name. Play switches the
 * sprite's current animation, stopping the previous one. Pause, Resume and Stop act on that
 * current animation and do nothing when there is none. SetFrame jumps a named animation to a given
 * frame without making it current, then raises the sprite's change notification.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class SpriteAnimation:ScriptExecutor
	{
		public SpriteAnimation(ScriptFacade scriptFacade) : base(scriptFacade)
		{
		}


		[BranoniaBrowsable(true)]
		public ScriptCommandState Play(string objectName, string animationName, bool reversed, bool loop)
		{
			var sprite = ScriptFacade.GetObject<SpriteItem>(objectName);

			var frameAnimation = ScriptFacade.FindComponent<FrameAnimation>(sprite, animationName);
			// Loop and direction must be set before StartAsync.
			frameAnimation.Circled = loop;
			frameAnimation.Reversed = reversed;

			// A sprite tracks only one current animation, so the old one is stopped before it is
			// replaced.
			if (sprite.ActualFrameAnimation!= null)
				sprite.ActualFrameAnimation.Stop();
			sprite.ActualFrameAnimation = frameAnimation;

			// The state from StartAsync is returned to the script as the command's result.
			return frameAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public void Pause(string objectName)
		{
			var sprite = ScriptFacade.GetObject<SpriteItem>(objectName);
			if (sprite.ActualFrameAnimation!= null)
				sprite.ActualFrameAnimation.Pause();
		}

		[BranoniaBrowsable(true)]
		public void Resume(string objectName)
		{
			var sprite = ScriptFacade.GetObject<SpriteItem>(objectName);
			if (sprite.ActualFrameAnimation!= null)
				sprite.ActualFrameAnimation.Resume();
		}

		[BranoniaBrowsable(true)]
		public void Stop(string objectName)
		{
			var sprite = ScriptFacade.GetObject<SpriteItem>(objectName);
			if (sprite.ActualFrameAnimation!= null)
			{
				sprite.ActualFrameAnimation.Stop();
				// Clearing the reference makes later Pause and Resume calls do nothing.
				sprite.ActualFrameAnimation = null;
			}
		}

		[BranoniaBrowsable(true)]
		public void SetFrame(string objectName, string animationName, int num)
		{
			var sprite = ScriptFacade.GetObject<SpriteItem>(objectName);

			var frameAnimation = ScriptFacade.FindComponent<FrameAnimation>(sprite, animationName);
			// The frame is applied and then RiseChanged is raised so the change is picked up.
			frameAnimation.FrameIndex = num;
			frameAnimation.ApplyFrame();
			sprite.RiseChanged();
		}
	}
}
