/*
 * Script functions that act on named scene objects: each call looks the object up by name through
 * ScriptFacade, then changes or reads it. Most setters that take a time apply the change at once
 * and call RiseChanged when the time is below 0.01. Otherwise they hand the change to the object's
 * animation and return that animation's ScriptCommandState. Talk plays a sound with an optional
 * animation and raises talk start and end events on the scene and its GUI. The playing sound is
 * kept in the static TalkCopmonent, which StopTalk, SkipTalk and SkipGameTalk stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class Entity : ScriptExecutor
	{
		private readonly Dictionary<string, string> _talkObject = new Dictionary<string, string>();

		public Entity(ScriptFacade scriptFacade)
			: base(scriptFacade)
		{

		}

		[BranoniaBrowsable(true)]
		public VisualObject Get(string objectName)
		{
			return ScriptFacade.GetObject(objectName);
		}

		[BranoniaBrowsable(true)]
		public int GetImagesCount(string objectName)
		{
			return ScriptFacade
				.GetObject(objectName)
				.Components
				.Count(c => c is SpriteImage);
		}

		/// <summary>
		/// Static, so a single talk sound is tracked across every Entity instance. Talk replaces
		/// it, and Talk's completion callback sets it back to null.
		/// </summary>
		public static SoundComponent TalkCopmonent { get; set; }

		public ScriptCommandState Talk(string animationObject, string animationName, string talkObject, string talkName)
		{
			// An animation needs both names. If either one is null or empty, no animation is
			// looked up and the talk uses sound only.
			bool animationIsNull = string.IsNullOrEmpty(animationName) || string.IsNullOrEmpty(animationObject);

			var vtalkObj = ScriptFacade.GetObject(talkObject);
			var vanimObj = animationIsNull ? null : ScriptFacade.GetObject(animationObject);
			var talkSound = ScriptFacade.FindComponent<SoundComponent>(vtalkObj, talkName);
			var animationComp = animationIsNull ? null : ScriptFacade.FindComponent<BasicAnimation>(vanimObj, animationName);

			// This check comes before the previous talk is stopped, so a bad sound name throws and
			// leaves any current talk playing.
			if (talkSound == null)
				throw new ArgumentException("Parameter \"sound\" is invalid");

			// The earlier talk is stopped before the new one is recorded, so talks started here do
			// not overlap.
			if (TalkCopmonent != null)
				TalkCopmonent.Stop();

			TalkCopmonent = talkSound;

			if (animationComp != null)
			{
				// Circled is set true before Start. The animation then runs until the callback
				// below stops it.
				animationComp.Circled = true;
				animationComp.Start();
			}

			var state = talkSound.Play();


			// Start events are raised only after Play. StartTalk is raised on the current scene,
			// with ScriptScene as the argument.
			if (ScriptFacade.Scene != null && ScriptFacade.Scene.StartTalk != null)
			{
				ScriptFacade.Scene.StartTalk.Rise(ScriptFacade.ScriptScene);
			}

			// The GUI scene is the current scene when that is a GuiScene, or the Gui of a
			// GameScene. For any other scene type, no StartGameTalk is raised.
			var gameScene = ScriptFacade.Scene as GuiScene;

			if (gameScene == null)
			{
				var scene = ScriptFacade.Scene as GameScene;
				if (scene != null)
				{
					gameScene = scene.Gui;
				}
			}

			if (gameScene != null && gameScene.StartGameTalk != null)
			{
				gameScene.StartGameTalk.Rise(gameScene);
			}

			// The animation is stored on the state as UserData. The callback below stops whatever
			// BasicAnimation its argument holds, so a sound-only talk skips that step.
			state.UserData = animationComp;
			// On completion the callback clears TalkCopmonent and raises EndTalk and EndGameTalk,
			// finding the GUI scene the same way as at the start. It then stops the animation.
			state.Callback += userdata =>
			{
				TalkCopmonent = null;
				if (ScriptFacade.Scene != null && ScriptFacade.Scene.EndTalk != null)
				{
					ScriptFacade.Scene.EndTalk.Rise(ScriptFacade.ScriptScene);
				}

				var gScene = ScriptFacade.Scene as GuiScene;

				if (gScene == null)
				{
					var scene = ScriptFacade.Scene as GameScene;
					if (scene != null)
					{
						gScene = scene.Gui;
					}
				}

				if (gScene != null && gScene.EndGameTalk != null)
				{
					gScene.EndGameTalk.Rise(gScene);
				}

				var animComp = userdata as BasicAnimation;
				if (animComp != null)
				{
					animComp.Stop(true);
					// After the talk animation stops, a Skeleton that owns a SkeletonAnimation is
					// put back into idle with StartIdle.
					if (animComp is SkeletonAnimation)
					{
						var skeleton = animComp.Object as Skeleton;
						if (skeleton != null)
						{
							skeleton.StartIdle();
						}
					}
				}
			};


			return state;
		}

		[BranoniaBrowsable(true)]
		public void SkipTalk()
		{
			StopTalk(null);
		}

		[BranoniaBrowsable(true)]
		public void SkipGameTalk()
		{
			StopTalk(null);
		}

		/// <summary>
		/// Stops whatever talk sound Talk last recorded, if there is one. SkipTalk and SkipGameTalk
		/// both come here with null.
		/// </summary>
		public void StopTalk(string talkObject)
		{
            if (TalkCopmonent != null)
                TalkCopmonent.Stop();
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetOpacity(string objectName, float value, float time)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			// Below 0.01 seconds the alpha is assigned directly, RiseChanged is called, and
			// ScriptCommandState.Empty is returned. Otherwise AlphaAnimation runs over the given
			// time.
			if (time < 0.01f)
			{
				actualObject.ColorA = value;
				actualObject.RiseChanged();
				return ScriptCommandState.Empty;
			}

			actualObject.AlphaAnimation.SetAlpha(value, time);
			return actualObject.AlphaAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetPosition(string objectName, float x, float y, float z, float time)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			if (time < 0.01f)
			{
				actualObject.PositionX = x;
				actualObject.PositionY = y;
				actualObject.PositionZ = z;

				actualObject.RiseChanged();

				return ScriptCommandState.Empty;
			}
			actualObject.TranslateAnimation.SetTranslate(new Vector(x, y, z), time);
			// If TranslateAnimation is already running, the new target is set on it and its
			// current state is returned, instead of starting it a second time.
			return actualObject.TranslateAnimation.Executing ? actualObject.TranslateAnimation.GetState() : actualObject.TranslateAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public void StartEmitter(string emitterName)
		{
			var emitter = ScriptFacade.GetObject<ParticlesEmitter>(emitterName);
			// Emit is set to false before true so that the final assignment is a change even when
			// the emitter was already emitting.
			emitter.Emit = false;
			emitter.Emit = true;
		}

		[BranoniaBrowsable(true)]
		public void StoptEmitter(string emitterName)
		{
			var emitter = ScriptFacade.GetObject<ParticlesEmitter>(emitterName);
			emitter.Emit = false;
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetAbsolutePosition(string objectName, float x, float y, float z, float time)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			// With no parent the identity matrix is used, so the given point is already local.
			var parentAbsPosition = Matrix.Identity;
			if (actualObject.Parent != null)
			{
				parentAbsPosition = actualObject.Parent.GetFullTransform(true);
			}

			// Multiplying by the inverse of the parent's full transform maps the world point into
			// the parent's space. If that transform only translates by (10, 0, 0), world (15, 2,
			// 0) becomes local (5, 2, 0).
			var worldLocalPoint = new Vector(x, y, z) * parentAbsPosition.Inverse();


			if (time < 0.01f)
			{
				actualObject.PositionX = worldLocalPoint.x;
				actualObject.PositionY = worldLocalPoint.y;
				actualObject.PositionZ = worldLocalPoint.z;

				actualObject.RiseChanged();

				return ScriptCommandState.Empty;
			}
			actualObject.TranslateAnimation.SetTranslate(worldLocalPoint, time);
			return actualObject.TranslateAnimation.Executing ? actualObject.TranslateAnimation.GetState() : actualObject.TranslateAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public void AddDragReceiver(string objectName, string receiverName)
		{
			var actualControl = ScriptFacade.GetObject<VisualControl>(objectName);
			var receiverControl = ScriptFacade.GetObject(receiverName);

			// The entry is appended without checking for an existing one, so adding the same
			// receiver twice stores it twice.
			actualControl.DragReceivers.Add(new DragReceiver() { ObjectName = receiverName });
		}

        [BranoniaBrowsable(true)]
        public void SetDragReceivers(string objectName, object[] receiverNames)
        {
            var actualControl = ScriptFacade.GetObject<VisualControl>(objectName);

            // The list is replaced, not extended. An empty array leaves no receivers. Each element
            // is stored by its ToString text, so a null element throws at that point.
            actualControl.DragReceivers.Clear();

            foreach (var objReceiver in receiverNames)
            {
                var receiver = objReceiver.ToString();
                var receiverControl = ScriptFacade.GetObject(receiver);

                actualControl.DragReceivers.Add(new DragReceiver() { ObjectName = receiver });
            }
        }

		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public void SetVisible(string objectName, bool value)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			actualObject.Visible = value;
			actualObject.RiseChanged();
		}

		[BranoniaBrowsable(true)]
		public void SetParent(string objectName, string parentName)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			var parent = ScriptFacade.GetLayer(parentName);

			// The object is detached from both its current parent and its layer before it joins
			// the new layer, so it is not left in its old container.
			if (actualObject.Parent != null)
			{
				actualObject.Parent.RemoveObject(actualObject);
			}

			if (actualObject.Layer != null)
			{
				actualObject.Layer.RemoveObject(actualObject);
			}

			parent.AddObject(actualObject);
		}

		[BranoniaBrowsable(true)]
		public void SetLayer(string objectName, string layerPath)
		{
			// A parent here is a layer too, so moving to a layer is SetParent's move.
			SetParent(objectName, layerPath);
		}

		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public void SetEnabled(string objectName, bool value)
		{
			// Unlike SetVisible, no RiseChanged call follows.
			ScriptFacade.GetObject(objectName).Enabled = value;
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetScale(string objectName, float value, float time)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			if (time < 0.01f)
			{
				actualObject.ScaleX = value;
				actualObject.ScaleY = value;
				// Scale is uniform in X and Y, and Z is fixed at 1 both for the immediate change
				// and for the animation. Unlike SetPosition, StartAsync is called even if
				// ScaleAnimation is already running.
				actualObject.ScaleZ = 1;
				actualObject.RiseChanged();

				return ScriptCommandState.Empty;
			}
			actualObject.ScaleAnimation.SetScale(new Vector(value, value, 1), time);
			return actualObject.ScaleAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public void Reset(string objectName)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			actualObject.Reset(false);
			actualObject.RiseChanged();
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetScaleXY(string objectName, float x, float y, float time)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			if (time < 0.01f)
			{
				actualObject.ScaleX = x;
				actualObject.ScaleY = y;
				actualObject.ScaleZ = 1;
				actualObject.RiseChanged();

				return ScriptCommandState.Empty;
			}
			actualObject.ScaleAnimation.SetScale(new Vector(x, y, 1), time);
			return actualObject.ScaleAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetRotation(string objectName, float value, float time)
		{
			// The time is raised to at least 0.01, so a rotation always goes through
			// RotateAnimation. A time of 0 still animates, over 0.01 seconds.
			if (time < 0.01f)
			{
				time = 0.01f;
			}
			var actualObject = ScriptFacade.GetObject(objectName);
			actualObject.RotateAnimation.SetRotate(value, time);
			return actualObject.RotateAnimation.Executing ? actualObject.RotateAnimation.GetState() : actualObject.RotateAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		public void SetHighlighted(string objectName, bool value)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			actualObject.HighLighted = value;
			actualObject.RiseChanged();
		}

		[BranoniaBrowsable(true)]
		public void SetImage(string objectName, string imageComponent)
		{
			var actualSprite = ScriptFacade.GetObject<SpriteItem>(objectName);
			var actualImage = ScriptFacade.FindComponent<SpriteImage>(actualSprite, imageComponent);
			// The sprite stores the found image's Name, not the component itself.
			actualSprite.SpriteImage = actualImage.Name;
			actualSprite.RiseChanged();
		}

		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public void SetInteractive(string objectName, bool value)
		{
			var actualObject = ScriptFacade.GetObject(objectName);
			actualObject.UserInteractions = value;
			// RiseChanged is called only when interaction is turned on. Turning it off only sets
			// the flag.
			if (value)
			{
				actualObject.RiseChanged();
			}
		}

		[BranoniaBrowsable(true)]
		public float GetOpacity(string objectName)
		{
			var obj = ScriptFacade.GetObject(objectName);
			// The colour's alpha is scaled to the range 0 to 1: an A of 255 gives 1, and an A of
			// 128 gives about 0.502.
			return obj.Color.A / 255f;
		}

		[BranoniaBrowsable(true)]
		public bool IsVisible(string objectName)
		{
			var obj = ScriptFacade.GetObject(objectName);
			return obj.Visible;
		}

		[BranoniaBrowsable(true)]
		public bool AreCollided(string object1Name, string object2Name)
		{
			var object1 = ScriptFacade.GetObject(object1Name);
			var object2 = ScriptFacade.GetObject(object2Name);

			// Both colliders are refreshed first, so the test uses the objects' current state
			// rather than what the colliders held before.
			object1.DoUpdateCollider();
			object2.DoUpdateCollider();

			return object1.Collider.HasColision(object2.Collider);
		}


		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public object GetVariable(string entityName, [BranoniaBrowsable(true)] string variableName)
		{
			return ScriptFacade.GetObject(entityName).GetVariable(variableName);
		}

        [BranoniaBrowsable(true)]
        [NodesFilter(NodesFilter.All)]
        public void SetVariable(string entityName, [BranoniaBrowsable(true)] string variableName, object value)
		{
            ScriptFacade.GetObject(entityName).SetVariable(variableName, value);
		}

	}
}
