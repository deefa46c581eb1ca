/*
 * Script commands for transform animations, addressed by object name and animation name. Play and
 * PlayFromTime set looping and direction, bind the animation to the object, and start it,
 * optionally from a given time. Pause, Resume and Stop look the animation up again on each call.
 * Unlike the sprite commands, no current animation is tracked, so several can run on one object.
 */
using RenriNex.Core;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class TransformAnimation:ScriptExecutor
	{
		public TransformAnimation(ScriptFacade scriptFacade) : base(scriptFacade)
		{
		}


		[BranoniaBrowsable(true)]
		public ScriptCommandState Play(string objectName, string animationName, bool reversed, bool loop)
		{
			var obj = ScriptFacade.GetObject(objectName);

			// The component type is fully qualified because this class has the same name.
			var anim = obj.FindComponent<Components.Animations.TransformAnimation>(animationName);
			anim.Circled = loop;
			anim.Reversed = reversed;
			// The object is bound before starting so the animation acts on this object.
			anim.Object = obj;

			return anim.StartAsync();
		}
		[BranoniaBrowsable(true)]
		public ScriptCommandState PlayFromTime(string objectName, string animationName, bool reversed, bool loop, float time)
		{
			var obj = ScriptFacade.GetObject(objectName);

			var anim = obj.FindComponent<Components.Animations.TransformAnimation>(animationName);
			anim.Circled = loop;
			anim.Reversed = reversed;
			anim.Object = obj;

			return anim.StartAsync(time);
		}

		[BranoniaBrowsable(true)]
		public void Pause(string objectName, string animationName)
		{
			var sprite = ScriptFacade.GetObject(objectName);
			sprite.FindComponent<Components.Animations.TransformAnimation>(animationName).Pause();
		}

		[BranoniaBrowsable(true)]
		public void Resume(string objectName, string animationName)
		{
			var sprite = ScriptFacade.GetObject(objectName);
			sprite.FindComponent<Components.Animations.TransformAnimation>(animationName).Resume();
		}

		[BranoniaBrowsable(true)]
		public void Stop(string objectName, string animationName)
		{
			var sprite = ScriptFacade.GetObject(objectName);
			sprite.FindComponent<Components.Animations.TransformAnimation>(animationName).Stop();
		}
	}
}
