/*
 * Script-graph operations on scene objects, each taking its target as an argument and acting on it
 * through the object model and the ScriptFacade, which supplies the current scene, package and
 * object lookups. Lifecycle operations (Clone, Delete, SetParent, SetName) keep the scene's name
 * and path caches and its behavior lists in step with the object tree, so the order of their inner
 * steps matters. Timed color and opacity changes either apply at once or start an animation and
 * return its ScriptCommandState for the caller to wait on. Talk and StopTalk share the static
 * TalkCopmonent, and the focus methods act on the gamepad selector found through the platform
 * service locator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Platform;
using RenriNex.Utilities;
using RenriNex.Script;
namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
	/// <summary>
	/// Groups the entity nodes for the script graph; the Branonia attributes on each member give
	/// its editor name, description, category and visibility. Most public methods first throw
	/// ArgumentException when a required argument is null, before touching any state, so a rejected
	/// call leaves the object unchanged.
	/// </summary>
	[GenerateReflection]
	[BranoniaDisplayName("Entity category")]
	public class Entity : ScriptExecutor
	{
		/// <summary>
		/// Sound of the talk now in progress, shared by every Entity instance because it is static.
		/// Talk stops whatever it holds before replacing it, StopTalk stops it, and the completion
		/// callback set up by Talk sets it back to null.
		/// </summary>
		public static SoundComponent TalkCopmonent = null;
 
		public Entity(ScriptFacade scriptFacade)
			: base(scriptFacade)
		{
		}
		

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Invalidate")]
		[BranoniaDescription("Invalidate description")]
		public void Invalidate(VisualObject entity)
		{
			// Pending change actions are dropped first, then the transform-changed notification is
			// raised immediately instead of being queued, so listeners see the current transform
			// at once.
			entity.ClearChangeActions();
			entity.ImmediateRiseTransformChanged();
		}

		[BranoniaDescription("SetTimerInterval description")]
		[BranoniaDisplayName("SetTimerInterval")]
		[BranoniaBrowsable(true)]
		public void SetTimerInterval(Timer timer, [BranoniaBrowsable(true)]float seconds)
		{
			if(timer == null) { throw new ArgumentException("Parameter \"timer\" is invalid"); }
			
			// The value is stored as given; no range check is made here, so zero or negative
			// values reach Timer unchanged.
			timer.Interval = seconds;
		}
		
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetTimerInterval")]
		[BranoniaDescription("GetTimerInterval description")]
		public float GetTimerInterval(Timer timer)
		{
			if(timer == null) { throw new ArgumentException("Parameter \"timer\" is invalid"); }
			
			return timer.Interval;
		}

		[BranoniaDescription("SetCameraTargets description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetCameraTargets")]
		public void SetCameraTargets(Camera camera, List<object> targets)
		{
			if(camera == null) { throw new ArgumentException("Parameter \"camera\" is invalid"); }
			if(targets == null) { throw new ArgumentException("Parameter \"targets\" is invalid"); }

			// Accumulates one bounding box around all targets. Entries that are not VisualObject
			// instances are skipped, so a list holding only such entries leaves the box as
			// constructed.
			Bounds bounds = new Bounds();
			foreach(object target in targets)
			{
				var entity = target as VisualObject;
				if (entity == null) continue;
				
				var entityBounds = entity.GetFullBounds();
				// When an object's full bounds are invalid, a Dummy contributes only its absolute
				// position as a single point, and any other object falls back to its self bounds,
				// contributing nothing if those are invalid too.
				if (!entityBounds.IsValid())
				{
					if (entity is Dummy)
					{
						bounds.Test(entity.AbsolutePosition);
						continue;
					}
					
					entityBounds = entity.GetSelfBounds();
					if (entityBounds.IsValid())
						bounds.Test(entityBounds);
					continue;
				}
				
				// Testing both corners grows the accumulated box until it covers this object's
				// box.
				bounds.Test(entityBounds.Min);
				bounds.Test(entityBounds.Max);
			}
			
			// Only x and y move to the box center; z is recomputed below as the distance that fits
			// the box into the view.
			Vector position = camera.AbsolutePosition;
			Vector target1 = bounds.GetCenter();
			position.x = target1.x;
			position.y = target1.y;
			float width = camera.Width;
			float height = camera.Height;
			float screenWidth = bounds.GetSize().x;
			float screenHeight = bounds.GetSize().y;
			float screenRatio = width / height;
			// Each distance is half the box extent divided by the tangent of half the field of
			// view, the horizontal one also scaled by the aspect ratio. Example: a box 10 wide and
			// 4 high, a 16:9 camera (ratio about 1.778) and tan(Fov/2) = 1 give distY = -2 and
			// distX = -10 * 0.5 / 1.778, about -2.81.
			float distY = -screenHeight * 0.5f / MathF.Tan(camera.Fov / 2f);
			float distX = -screenWidth * 0.5f / (MathF.Tan(camera.Fov / 2f) * screenRatio);
			// Min takes the more negative value, the larger of the two distances, so both
			// dimensions fit; in the example z becomes about -2.81, set by the width.
			position.z = MathF.Min(distY, distX);
			camera.AbsolutePosition = position;
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetRenderTargetFilter")]
		[BranoniaDescription("SetRenderTargetFilter description")]
		public void SetRenderTargetFilter(Camera camera, List<object> filter)
		{
			if(camera == null) { throw new ArgumentException("Parameter \"camera\" is invalid"); }
			if(filter == null) { throw new ArgumentException("Parameter \"filter\" is invalid"); }
			
			// The list is handed to the camera unchanged; how its entries are read is up to
			// Camera.SetFilter.
			camera.SetFilter(filter);
		}

		[BranoniaDescription("SetFrontCamera description")]
		[BranoniaDisplayName("SetFrontCamera")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Devices")]
		public void SetFrontCamera(
			DeviceCameraPreview entity,
			[BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// value is passed straight to SelectCamera on the preview.
			entity.SelectCamera(value);
		}
		

		[BranoniaCategory("Drawing category")]
		[BranoniaDescription("SetCanvasMask description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetCanvasMask")]
		public void SetCanvasMask(
			[BranoniaBrowsable(true)]SpriteImage image)
		{
			if(image == null) { throw new ArgumentException("Parameter \"image\" is invalid"); }
			
			// The image must be a component owned by an InteractiveCanvas, found through
			// image.Object. Any other owner raises a plain Exception rather than
			// ArgumentException, and RiseChanged then tells the canvas its mask changed.
			InteractiveCanvas interractiveCanvas = image.Object as InteractiveCanvas;
			if (interractiveCanvas == null)
				throw new Exception(string.Format("image {0} does not belong to any canvas", image.Name));

			interractiveCanvas.MaskImage = image;
			interractiveCanvas.RiseChanged();
		}
		
		[BranoniaCategory("Devices")]
		[BranoniaDisplayName("SwapCamera")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SwapCamera description")]
		public void SwapCamera(
			DeviceCameraPreview entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// Swapping is delegated entirely to the preview; nothing else changes here.
			entity.SwapCameras();
		}

		[BranoniaCategory("Devices")]
		[BranoniaDisplayName("StartPreview")]
		[BranoniaDescription("StartPreview description")]
		[BranoniaBrowsable(true)]
		public void StartPreview(
			DeviceCameraPreview entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.StartPreview();
		}

		[BranoniaBrowsable(true)]
		[BranoniaCategory("Devices")]
		[BranoniaDescription("StopPreview description")]
		[BranoniaDisplayName("StopPreview")]
		public void StopPreview(
			DeviceCameraPreview entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			entity.StopPreview();
		}

		[BranoniaDisplayName("MakePhoto")]
		[BranoniaCategory("Devices")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("MakePhoto description")]
		public Task MakePhoto(DeviceCameraPreview entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// The task from the preview is returned without awaiting, so the script decides
			// whether to wait for the photo.
			return entity.MakePhoto();
		}

		/// <summary>
		/// Tears down one object the way Delete does, but without Delete's argument check and
		/// without MarkAsDeleted; Delete uses it for each direct child. Unlike Delete, it
		/// unregisters the update behavior before reading the path.
		/// </summary>
		private void DeleteSilent(VisualObject entity)
		{
			// Requires entity.Scene to be set whenever UpdateBehavior is set, because the behavior
			// is removed from that scene's list.
			if(entity.UpdateBehavior != null)
				entity.Scene.UpdateBehaviors.Remove(entity.UpdateBehavior);

			// Store the path of the object before we remove it from the cache, so the scene has no idea 
			//of this object AFTER the scene manager event is called.
			string path = entity.Path;
			// Component animations and sounds stop first, then the five built-in tween animations,
			// so nothing keeps driving the object once it leaves the tree.
			StopAnimationsAndSounds(entity);
			entity.TranslateAnimation.Stop();
			entity.RotateAnimation.Stop();
			entity.ScaleAnimation.Stop();
			entity.AlphaAnimation.Stop();
			entity.ColorAnimation.Stop();

			// Passing null clears every tag, the same call RemoveTags makes for an empty parameter
			// list.
			entity.RemoveTags(null);
			entity.Remove();

			// Cache entries are dropped only while a scene is still reachable; the name cache is
			// keyed by Name and the path cache by the path captured before removal.
			if(entity.Scene != null)
			{
				entity.Scene.RemoveCache(entity.Name);
				entity.Scene.RemovePathCache(path);
			}

			// Parent and Layer are cleared last, after the caches were updated with the old path.
			entity.Parent = null;
			entity.Layer = null;
		}

		private void StopAnimationsAndSounds(VisualObject entity)
		{
			// Iterates a snapshot of Components, so the loop is unaffected by changes to the list
			// while components stop. Each component is tried as both kinds; sounds stop with
			// argument 0, as in Talk.
			foreach(var component in entity.Components.ToArray())
			{
				(component as BasicAnimation)?.Stop();
				(component as SoundComponent)?.Stop(0);
			}
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Entity.Remove")]
		[BranoniaDescription("Entity.Remove description")]
		public void Delete(VisualObject entity)
		{
			// && binds tighter than ||, so this throws for null and for an object that has neither
			// a layer nor a parent, that is, one not attached to the tree.
			if (entity == null || entity.Layer == null && entity.Parent == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			//Каскадное удаление
			foreach (VisualObject child in entity.Childs.ToArray())
			{
				// A snapshot of Childs keeps the loop valid while each child is detached. Only
				// direct children are passed to DeleteSilent, and none of them is marked as
				// deleted.
				DeleteSilent(child);
			}
			
			// Store the path of the object before we remove it from the cache, so the scene has no idea 
			//of this object AFTER the scene manager event is called.
			string path = entity.Path;
			
			// Same teardown as DeleteSilent, except that here the path was captured before the
			// update behavior is removed.
			if(entity.UpdateBehavior != null)
				entity.Scene.UpdateBehaviors.Remove(entity.UpdateBehavior);
			
			StopAnimationsAndSounds(entity);
			entity.TranslateAnimation.Stop();
			entity.RotateAnimation.Stop();
			entity.ScaleAnimation.Stop();
			entity.AlphaAnimation.Stop();
			entity.ColorAnimation.Stop();
			
			entity.RemoveTags(null);
			entity.Remove();

			if(entity.Scene != null)
			{
				entity.Scene.RemoveCache(entity.Name);
				entity.Scene.RemovePathCache(path);
			}

			entity.Parent = null;
			entity.Layer = null;
			
			// Marking comes last, after the object is out of the tree and out of the caches.
			entity.MarkAsDeleted();
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetDragLimits")]
		[BranoniaDescription("SetDragLimits description")]
		public void SetDragLimits(
			VisualControl entity, float minX, float minY, float maxX, float maxY)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid");}

			// Arguments arrive as minX, minY, maxX, maxY and map onto the From/To pair of each
			// axis; no check is made that min is below max.
			entity.DragFromX = minX;
			entity.DragToX = maxX;
			entity.DragFromY = minY;
			entity.DragToY = maxY;
		}
		
		[BranoniaDescription("GetBounds description")]
		[BranoniaDisplayName("GetBounds")]
		[BranoniaBrowsable(true)]
		[BranoniaGraphNode(BranoniaGraphNodeType.Calculation)]
		public void GetBounds(VisualObject entity, out float x, out float y, out float w, out float h)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// Only objects that implement IGeometryTreeItem have geometry bounds; others raise
			// ArgumentException naming the object.
			var geometryTreeItem = entity as IGeometryTreeItem;
			if(geometryTreeItem == null) { throw new ArgumentException($"{entity.Name} does not support GetBounds method"); }
			Bounds boundingRect = geometryTreeItem.GetBounds();
			// Converts the min/max box into origin plus size: Min (2, 3) and Max (7, 11) give x =
			// 2, y = 3, w = 5, h = 8.
			x = boundingRect.Min.x;
			y = boundingRect.Min.y;
			w = boundingRect.Max.x - x;
			h = boundingRect.Max.y - y;
		}

		[BranoniaDescription("Entity.Clone description")]
		[BranoniaDisplayName("Entity.Clone")]
		[BranoniaBrowsable(true)]
		public VisualObject Clone(VisualObject entity, [BranoniaBrowsable(true)]bool cloneEvents)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// AddClone creates the copy; the remaining steps wire it into the scene in a fixed
			// order: events, behavior creation and load, behavior registration, cache, change
			// index, and ApplyClone last.
			VisualObject copy = entity.AddClone();
			copy.RiseChanged();

			// Events are paired by position, so the i-th event of the copy takes the name of the
			// i-th event of the original. The script is copied only when cloneEvents is true and
			// cleared otherwise, and null slots in the copy are skipped.
			Event[] copyEvents   = copy.GetEvents().ToArray();
			Event[] originEvents = entity.GetEvents().ToArray();
			for(int i = 0; i < copyEvents.Length; i++)
			{
				Event copyEvent = copyEvents[i];
				Event originEvent = originEvents[i];
				if(copyEvent != null)
				{
					copyEvent.Name = originEvent.Name;
					copyEvent.Script = cloneEvents ? originEvent.Script : null;
				}
			}

			// The behavior is created after the events are set, and its load step runs with empty
			// arguments before the update and gesture behaviors join the scene's lists; Delete
			// later removes the update behavior from that list.
			copy.InstanciateBehavior();
			if(copy.LoadBehavior != null)
				copy.LoadBehavior.Load(LoadArgs.Empty);
			IUpdateBehavior updateBehavior = copy.UpdateBehavior;
			if(updateBehavior != null)
				copy.Scene.UpdateBehaviors.Add(updateBehavior);
			IGesturesBehavior gesturesBehavior = copy.GesturesBehavior;
			if(gesturesBehavior != null)
				copy.Scene.GesturesBehaviors.Add(gesturesBehavior);
			// Adding to the cache makes the copy findable by name; ChangeIndex is reset to 0
			// before ApplyClone completes the clone.
			copy.Scene.AddCache(copy);
			copy.ChangeIndex = 0UL;
			copy.ApplyClone();
			return copy;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Talk")]
		[BranoniaDescription("Talk description")]
		public ScriptCommandState Talk(
			SoundComponent sound, BasicAnimation animation)
		{
			if(sound == null) { throw new ArgumentException("Parameter \"sound\" is invalid"); }

			// Only one talk plays at a time: a sound still held in the static field is stopped
			// with argument 0 before this one takes its place.
			if(TalkCopmonent != null)
				TalkCopmonent.Stop(0f);

			TalkCopmonent = sound;

			if(animation != null)
			{
				// The animation is set to loop so it keeps running for the whole sound. For a
				// skeleton, its current skeletal animation and its idle are stopped first so they
				// don't run alongside it.
				animation.Circled = true;
				if(animation is SkeletonAnimation)
				{
					var skeleton = animation.Object as Skeleton;
					if(skeleton != null)
					{
						if(skeleton.ActualSkeletalAnimation != null)
							skeleton.ActualSkeletalAnimation.Stop(true);
						skeleton.StopIdle();
					}
				}

				animation.Start(0f);
			}

			// Play(false) returns the state the script waits on; the start events are raised after
			// playback begins.
			ScriptCommandState result = sound.Play(false);

			if (ScriptFacade.Scene != null && ScriptFacade.Scene.StartTalk != null)
				ScriptFacade.Scene.StartTalk.Rise(ScriptFacade.ScriptScene);

			// The GUI scene is either the current scene itself or, for a GameScene, its Gui;
			// StartGameTalk is raised only when one is found.
			var gui = ScriptFacade.Scene as GuiScene;
			if (gui == null)
			{
				var game = ScriptFacade.Scene as GameScene;
				if (game != null)
					gui = game.Gui;
			}
			if (gui != null && gui.StartGameTalk != null)
				gui.StartGameTalk.Rise(gui);

			// The animation travels as UserData, and the completion callback reads it back from
			// its userdata argument.
			result.UserData = animation;
			result.Callback += delegate(object userdata)
			{
				// On completion the shared field is cleared, the end events mirror the start
				// events, and the looping animation is stopped; a skeleton then resumes its idle.
				TalkCopmonent = null;

				if (ScriptFacade.Scene != null && ScriptFacade.Scene.EndTalk != null)
					ScriptFacade.Scene.EndTalk.Rise(ScriptFacade.ScriptScene);

				var gui1 = ScriptFacade.Scene as GuiScene;
				if (gui1 == null)
				{
					var game = ScriptFacade.Scene as GameScene;
					if (game != null)
						gui1 = game.Gui;
				}
				if (gui1 != null && gui1.EndGameTalk != null)
					gui1.EndGameTalk.Rise(gui1);


				var animation1 = userdata as BasicAnimation;
				if(animation1 != null)
				{
					animation1.Stop(true);
					if(animation1 is SkeletonAnimation)
					{
						var skeleton = animation1.Object as Skeleton;
						if(skeleton != null)
							skeleton.StartIdle();
					}
				}
			};
			return result;
		}

		[BranoniaDescription("Entity.SetParent description")]
		[BranoniaDisplayName("Entity.SetParent")]
		[BranoniaBrowsable(true)]
		public void SetParent(
			VisualObject entity,
			[BranoniaBrowsable(true)][BranoniaTypeEditor("CustomObject")]VisualObject parent)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			if(parent == null) { throw new ArgumentException("Parameter \"parent\" is invalid"); }
			
			// The entity is taken out of its old parent's Childs and its layer's Objects before
			// AddObject attaches it, so it ends up only in the new parent's list. Either old
			// container may be absent.
			if(entity.Parent != null)
			{
				entity.Parent.Childs.Remove(entity);
			}
			if(entity.Layer != null)
				entity.Layer.Objects.Remove(entity);
			parent.AddObject(entity);
			// The immediate transform notification lets dependents see the position under the new
			// parent at once.
			entity.ImmediateRiseTransformChanged();
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetFromComponent")]
		[BranoniaDescription("GetFromComponent description")]
		[BranoniaCategory("Component category")]
		public VisualObject GetFromComponent(
			[BranoniaTypeConverter("Component")]ObjectComponent component)
		{
			if(component == null) { throw new ArgumentException("Parameter \"component\" is invalid"); }
			
			// Returns null when the component's owner is not a VisualObject.
			return component.Object as VisualObject;
		}
		
		[BranoniaCategory("Component category")]
		[BranoniaDisplayName("GetComponentName")]
		[BranoniaDescription("GetComponentName description")]
		[BranoniaBrowsable(true)]
		public string GetComponentName(
			[BranoniaTypeConverter("Component")]ObjectComponent component)
		{
			if(component == null) { throw new ArgumentException("Parameter \"component\" is invalid"); }
			
			return component.Name;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetParent")]
		[BranoniaDescription("GetParent description")]
		public VisualObject GetParent(VisualObject entity)
		{			
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			return entity.Parent;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetInteractive")]
		[BranoniaDescription("SetInteractive description")]
		public void SetInteractive(
			VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.UserInteractions = value;
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetPathThrough")]
		[BranoniaDescription("SetPathThrough description")]
		public void SetPathThrough(
			VisualControl entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.PassThrough = value;
		}
		
		[BranoniaDisplayName("SetEnableBehavior")]
		[BranoniaDescription("SetEnableBehavior description")]
		[BranoniaBrowsable(true)]
		public void SetEnableBehavior(
			VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.EnableBehavior = value;
		}
		
		[BranoniaDescription("SetEnableDragRotation description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetEnableDragRotation")]
		public void SetEnableDragRotation(VisualControl entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.AllowDragRotation = value;
		}
		
		[BranoniaDescription("SetEnableDragScale description")]		
		[BranoniaDisplayName("SetEnableDragScale")]
		[BranoniaBrowsable(true)]
		public void SetEnableDragScale(VisualControl entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.AllowDragScale = value;
		}
		
		[BranoniaDisplayName("SetSkeletonSkin")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetSkeletonSkin description")]
		public void SetSkeletonSkin(Skeleton skeleton, string skinName)
		{
			if(skeleton == null) { throw new ArgumentException("Parameter \"skeleton\" is invalid"); }
			// skinName is not checked; null or an unknown name goes straight to Skeleton.Skin.
			skeleton.Skin = skinName;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetDraggable")]
		[BranoniaDescription("SetDraggable description")]
		public void SetDraggable(VisualControl entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			entity.Draggable = value;
		}
		
		[BranoniaCategory("Experimental")]
		[BranoniaDescription("SetFlipX description")]
		[BranoniaDisplayName("SetFlipX")]
		[BranoniaBrowsable(true)]
		public void SetFlipX(VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// The sign of ScaleX encodes the flip and its magnitude is kept, so repeated calls
			// give the same result: ScaleX 2 becomes -2 for true, and -2 becomes 2 for false.
			entity.ScaleX = value ? -Math.Abs(entity.ScaleX) : Math.Abs(entity.ScaleX);
		}
		
		[BranoniaDisplayName("SetControllersEnabled")]
		[BranoniaCategory("Experimental")]
		[BranoniaDescription("SetControllersEnabled description")]
		[BranoniaBrowsable(true)]
		public void SetControllersEnabled(VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			entity.EnableControllers = value;
		}

		[NodesFilter(NodesFilter.All)]

		[BranoniaBrowsable(true)]
		[BranoniaCategory("Component category")]
		[BranoniaDisplayName("Entity.GetVariable")]
		[BranoniaDescription("Entity.GetVariable description")]
		public object GetVariable([BranoniaBrowsable(true)][BranoniaTypeEditor("CustomObject")]VisualObject entity, [BranoniaBrowsable(true)]string name)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// name is passed through unchecked; the lookup belongs to VisualObject.GetVariable.
			return entity.GetVariable(name);
		}
		
		[BranoniaCategory("Component category")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		[BranoniaDisplayName("Entity.SetVariable")]
		[BranoniaDescription("Entity.SetVariable description")]
		public void SetVariable(
			VisualObject entity, [BranoniaBrowsable(true)]string name, [BranoniaBrowsable(true)]object value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.SetVariable(name, value);
		}

		[BranoniaDescription("FindComponent description")]
		[BranoniaDisplayName("FindComponent")]
		[BranoniaCategory("Component category")]
		[BranoniaBrowsable(true)]
		public ObjectComponent FindComponent(BasicSceneObject entity, [BranoniaBrowsable(true)]string name)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Returns the first component whose name matches exactly, or null; with duplicate
			// names the earliest in Components wins.
			return entity.Components.FirstOrDefault(e => e.Name == name);
		}

		[BranoniaDescription("FindObject description")]
		[BranoniaDisplayName("FindObject")]
		[BranoniaBrowsable(true)]
		public VisualObject FindObject([BranoniaBrowsable(true)] string name)
		{
			// No null check here; the name goes straight to ScriptFacade.GetObject.
			return ScriptFacade.GetObject(name);
		}
		
		[BranoniaDisplayName("FindObjectByPath")]
		[BranoniaDescription("FindObjectByPath description")]
		[BranoniaBrowsable(true)]
		public VisualObject FindObjectByPath([BranoniaBrowsable(true)]string path)
		{
			if(path == null) { throw new ArgumentException("Parameter \"path\" is null"); }
			// The prefix picks the scene and is stripped before lookup, so "gui:menu/ok" becomes
			// GetGuiObjectByPath("menu/ok"). Prefixes are matched case-sensitively in the order
			// game, gui, splash, and any other string throws.
			if(path.StartsWith("game:"))
			{
				return ScriptFacade.GetGameObjectByPath(path.Remove(0, "game:".Length));
			}
			if(path.StartsWith("gui:"))
			{
				return ScriptFacade.GetGuiObjectByPath(path.Remove(0, "gui:".Length));
			}
			if(path.StartsWith("splash:"))
			{
				return ScriptFacade.GetSplashObjectByPath(path.Remove(0, "splash:".Length));
			}
			throw new ArgumentException("Parameter \"path\" must start with 'game:' or 'gui:'");
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetName")]
		[BranoniaDescription("GetName description")]
		public string GetName(INamed entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			return entity.Name;
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetName")]
		[BranoniaDescription("SetName description")]
		public void SetName(
			VisualObject entity, 
			[BranoniaBrowsable(true)]string name)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }

			// With unique names enforced, the name must not belong to another object the facade's
			// lookup can reach. Renaming an object to its current name passes, because the match
			// found is the entity itself.
			if(entity.Scene.ControlUniqueNames)
			{
				VisualObject similarNamedObject = ScriptFacade.GetObjectSilent(name);

				// Если объект с таким именем уже есть и он НЕ тот, которым мы управляем
				if(similarNamedObject != null &&
				   similarNamedObject != entity)
				{
					throw new ArgumentException(string.Format("Object with name {0} already exists", name));
				}
			}

			// The path check runs whether or not unique names are enforced: ParentPath is joined
			// directly to the new name, so ParentPath P and name n give the candidate P + n, which
			// must be free or belong to this entity.
			string path = entity.ParentPath;
			VisualObject similarPathObject = entity.Scene.FindObjectByPath(path + name);
			if(similarPathObject != null &&
			   similarPathObject != entity)
			{
				throw new ArgumentException(string.Format("Object with path {0} already exists", path + name));

			}

			// Old name and path are read before Name changes, and the new path after, because Path
			// follows the name. Both caches are then renamed in place rather than having entries
			// removed and added again.
			string oldName = entity.Name;
			string oldPath = entity.Path;

			entity.Name = name;

			string newPath = entity.Path;

			entity.Scene.RenameCache(entity, oldName, name);

			//  Не удаляем и не добавляем объект в PathCache, а только изменяем его имя
			entity.Scene.RenamePathCache(entity, oldPath, newPath);
		}
		
		[BranoniaDescription("Exists description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("Exists")]
		public bool Exists(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// An object counts as existing only while GetLayer returns a non-null layer.
			return entity.GetLayer() == null ? false : true;
		}

		[BranoniaBrowsable(true)]
		[BranoniaCategory("Component category")]
		[BranoniaDisplayName("GetComponentsCount")]
		[BranoniaDescription("GetComponentsCount description")]
		public int GetComponentsCount(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Counts all components, whatever their type.
			return entity.Components.Count;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetChild")]
		[BranoniaDescription("GetChild description")]
		public VisualObject GetChild(VisualObject entity, [BranoniaBrowsable(true)]string name)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Searches direct children only and returns the first exact name match, or null.
			return entity.Childs.FirstOrDefault(e => e.Name == name);
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetChilds")]
		[BranoniaDescription("GetChilds description")]
		public List < object > GetChilds(VisualObject entity, [BranoniaBrowsable(true)] bool recursive)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }

			// Direct children come first, then each child's own result is appended in turn. If A
			// has children B and C, B has D, and D has F, the recursive result for A is [B, C, D,
			// F]; without recursion it is [B, C].
			List<object> result = new List<object>(entity.Childs);

			if(recursive)
			{
				foreach(VisualObject child in entity.Childs)
				{
					result.AddRange(GetChilds(child, true));
				}
			}

			return result;
		}
		
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("StopTalk")]
		[BranoniaDescription("StopTalk description")]
		public void StopTalk()
		{
			// Stops the current talk sound but leaves TalkCopmonent set; only Talk's completion
			// callback clears the field.
			if(TalkCopmonent != null)
				TalkCopmonent.Stop(0.0f);
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetGroundLeftDirection")]
		[BranoniaCategory("Experimental")]
		[BranoniaDescription("GetGroundLeftDirection description")]
		public Vector GetGroundLeftDirection(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Left is the normal turned a quarter turn in the x-y plane, (x, y) to (-y, x), with z
			// kept. A flat normal (0, 1, 0) gives (-1, 0, 0), the same as the fallback used when
			// the terrain normal is empty.
			Vector normal = entity.TerrainNormal;
			if(normal.IsEmpty)
				return Vector.AxisX * -1f;
			return new Vector(-normal.y, normal.x, normal.z);
		}

		[BranoniaDescription("GetGroundRightDirection description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetGroundRightDirection")]
		[BranoniaCategory("Experimental")]
		public Vector GetGroundRightDirection(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			Vector normal = entity.TerrainNormal;
			// The opposite turn, (x, y) to (y, -x): (0, 1, 0) gives (1, 0, 0), matching the AxisX
			// fallback.
			if(normal.IsEmpty)
				return Vector.AxisX;
			return new Vector(normal.y, -normal.x, normal.z);
		}

		[BranoniaDescription("GetGroundNormal description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetGroundNormal")]
		[BranoniaCategory("Experimental")]
		public Vector GetGroundNormal(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			return entity.TerrainNormal;
		}
		
		
		[BranoniaDisplayName("IsPlayingAnimation")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Animation Category")]
		[BranoniaDescription("IsPlayingAnimation description")]
		public bool IsPlayingAnimation(VisualObject entity, [BranoniaBrowsable(true)]bool loop)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// loop selects which kind is asked about: false reports a current non-looping
			// animation, true a current looping one, and with no current animation both report
			// false.
			if(!loop)
				return IsPlayingAnimation(entity);
			return IsPlayingAnimationLoop(entity);
		}

		private bool IsPlayingAnimation(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// Sprite frame animation is checked first, then skeletal, then mesh animation; the
			// first kind that has a current animation decides the result.
			SpriteItem spriteObject = entity as SpriteItem;
			Skeleton skeleton = entity as Skeleton;
			if(spriteObject != null && spriteObject.ActualFrameAnimation != null)
				return !spriteObject.ActualFrameAnimation.Circled;
			if(skeleton != null && skeleton.ActualSkeletalAnimation != null)
				return !skeleton.ActualSkeletalAnimation.Circled;
			MeshSpriteItem meshSpriteItem = entity as MeshSpriteItem;
			return meshSpriteItem?.ActualAnimation != null && !meshSpriteItem.ActualAnimation.Circled;
		}

		private bool IsPlayingAnimationLoop(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			SpriteItem spriteObject = entity as SpriteItem;
			Skeleton skeleton = entity as Skeleton;
			if(spriteObject != null && spriteObject.ActualFrameAnimation != null)
				return spriteObject.ActualFrameAnimation.Circled;
			if(skeleton != null && skeleton.ActualSkeletalAnimation != null)
				return skeleton.ActualSkeletalAnimation.Circled;
			MeshSpriteItem meshSpriteItem = entity as MeshSpriteItem;
			return meshSpriteItem?.ActualAnimation != null && meshSpriteItem.ActualAnimation.Circled;
		}

		[BranoniaDescription("SetOpacity description")]
		[BranoniaDisplayName("SetOpacity")]
		[BranoniaBrowsable(true)]
		public ScriptCommandState SetOpacity(VisualObject entity, [BranoniaBrowsable(true)]float value, [BranoniaBrowsable(true)]float time)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
						
			// A time within 1e-08 of zero applies the alpha immediately and returns
			// ScriptCommandState.Empty; any other time starts the alpha animation and returns its
			// state.
			if(MathF.Equal(time, 0.0f, 1e-08f))
			{
				SetOpacity(entity, value);
				return ScriptCommandState.Empty;
			}

			return AnimateOpacity(entity, value, time);
		}

		[BranoniaCategory("Drawing category")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetBrushColor description")]
		[BranoniaDisplayName("SetBrushColor")]
		public void SetBrushColor(
			InteractiveCanvas entity, [BranoniaTypeEditor("Color")][BranoniaBrowsable(true)]Vector value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
						
			// Channels are expected in 0..1 and scaled to bytes by truncation: 0.5 gives 127.5,
			// stored as 127, and 1 gives 255.
			entity.BrushRgb = new Color((byte)(value.x * 255.0f), (byte)(value.y * 255.0f), (byte)(value.z * 255.0f));
		}

		[BranoniaDisplayName("SetBrushAlpha")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Drawing category")]
		[BranoniaDescription("SetBrushAlpha description")]
		public void SetBrushAlpha(InteractiveCanvas entity, [BranoniaBrowsable(true)]float value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
						
			entity.BrushColorA = value;
		}

		[BranoniaBrowsable(true)]
		[BranoniaCategory("Drawing category")]
		[BranoniaDisplayName("SetBrushScale")]
		[BranoniaDescription("SetBrushScale description")]
		public void SetBrushScale(
			InteractiveCanvas entity, [BranoniaBrowsable(true)]float scale)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.BrushScale = scale;
		}

		[BranoniaBrowsable(true)]
		[BranoniaCategory("Drawing category")]
		[BranoniaDisplayName("SetBrushMix")]
		[BranoniaDescription("SetBrushMix description")]
		public void SetBrushMix(
			InteractiveCanvas entity, [BranoniaBrowsable(true)]float mixlevel)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			entity.MixLevel = mixlevel;
		}

		[BranoniaDescription("SetBrushTimeout description")]
		[BranoniaDisplayName("SetBrushTimeout")]
		[BranoniaCategory("Drawing category")]
		[BranoniaBrowsable(true)]
		public void SetBrushTimeout(InteractiveCanvas entity, [BranoniaBrowsable(true)]float timeout)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.Timeout = timeout;
		}

		[BranoniaDisplayName("SetBrushRandomAngle")]
		[BranoniaDescription("SetBrushRandomAngle description")]
		[BranoniaCategory("Drawing category")]
		[BranoniaBrowsable(true)]
		public void SetBrushRandomAngle(
			InteractiveCanvas entity, [BranoniaBrowsable(true)]bool enable)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.RandomBrushRotation = enable;
		}

		[BranoniaDescription("GetImage description")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Component category")]
		[BranoniaDisplayName("GetImage")]
		public ObjectComponent GetImage(SpriteItem entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// The sprite names its image as a string; the component with that name is returned, or
			// null when none has it.
			return entity.Components.FirstOrDefault(e => e.Name == entity.SpriteImage);
		}

		[BranoniaCategory("Drawing category")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetBrushImage description")]
		[BranoniaDisplayName("SetBrushImage")]
		public void SetBrushImage(
			[BranoniaBrowsable(true)]SpriteImage image)
		{
			if(image == null) { throw new ArgumentException("Parameter \"image\" is invalid"); }
			
			InteractiveCanvas interractiveCanvas = image.Object as InteractiveCanvas;
			if (interractiveCanvas == null)
				throw new Exception(string.Format("image {0} does not belong to any canvas", image.Name));

			// Same ownership rule as SetCanvasMask, but the image becomes the canvas brush instead
			// of its mask.
			interractiveCanvas.BrushImage = image;
			interractiveCanvas.RiseChanged();
		}

		[BranoniaDescription("SetColor description")]
		[BranoniaDisplayName("SetColor")]
		[BranoniaBrowsable(true)]
		public ScriptCommandState SetColor(
			VisualObject entity, [BranoniaBrowsable(true) ][BranoniaTypeEditor("Color")]Vector value, [BranoniaBrowsable(true)]float time)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// Converted to bytes as in SetBrushColor. The immediate path sets the RGB and raises
			// Changed; the timed path starts the color animation toward the color over time and
			// returns its state.
			Color color = new Color((byte)(value.x * 255.0f), (byte)(value.y * 255.0f), (byte)(value.z * 255.0f));
			if(MathF.Equal(time, 0.0f, 1e-08f))
			{
				entity.SetColorRgb(color);
				entity.RiseChanged();
				return ScriptCommandState.Empty;
			}

			entity.ColorAnimation.SetColor(color, time);
			return entity.ColorAnimation.StartAsync();
		}
		
		private void SetOpacity(VisualObject entity, [BranoniaBrowsable(true)]float value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// value is stored in ColorA directly, while GetOpacity reads Color.A back scaled by
			// 1/255.
			entity.ColorA = value;
			entity.RiseChanged();
		}

		private ScriptCommandState AnimateOpacity(VisualObject entity, [BranoniaBrowsable(true)]float value, [BranoniaBrowsable(true)]float time)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.AlphaAnimation.SetAlpha(value, time);
			return entity.AlphaAnimation.StartAsync();
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("AddDragReceiver")]
		[BranoniaDescription("AddDragReceiver description")]
		public void AddDragReceiver(
			VisualObject entity,
			[BranoniaBrowsable(true)][BranoniaTypeEditor("CustomObject")]VisualObject receiver)
		{		
			
			var control = entity as VisualControl;
			// Both a null entity and an entity that is not a VisualControl fail this type test.
			if(!(entity is VisualControl)) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			if(receiver == null) { throw new ArgumentException("Parameter \"receiver\" is invalid"); }

			// The receiver is stored by name only, and no duplicate check is made, so adding the
			// same receiver twice stores two entries.
			control.DragReceivers.Add(new DragReceiver() { ObjectName = receiver.Name });
		}

		[BranoniaDisplayName("RemoveDragReceiver")]
		[BranoniaDescription("RemoveDragReceiver description")]
		[BranoniaBrowsable(true)]
		public void RemoveDragReceiver(
			VisualObject entity,
			[BranoniaBrowsable(true)][BranoniaTypeEditor("CustomObject")]VisualObject receiver)
		{		
			var control = entity as VisualControl;
			
			if(control == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			if(receiver == null) { throw new ArgumentException("Parameter \"receiver\" is invalid"); }

			// Removes only the first entry with the receiver's name and does nothing when none
			// matches.
			DragReceiver dragReceiver = control.DragReceivers.FirstOrDefault(e => e.ObjectName == receiver.Name);

			if(dragReceiver != null)
			{
				control.DragReceivers.Remove(dragReceiver);
			}
		}

		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetVisible")]
		[BranoniaDescription("SetVisible description")]
		public void SetVisible(VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }

			if(!value)
				entity.Visible = false;
			entity.Visible = value;
			entity.RiseChanged();
		}

		[BranoniaDescription("GetEnabled description")]
		[BranoniaDisplayName("GetEnabled")]
		[BranoniaBrowsable(true)]
		public bool GetEnabled(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			return entity.Enabled;
		}

		[BranoniaDescription("SetEnabled description")]
		[BranoniaDisplayName("SetEnabled")]
		[BranoniaBrowsable(true)]
		[NodesFilter(NodesFilter.All)]
		public void SetEnabled(VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.Enabled = value;
			entity.RiseChanged();
		}

		[BranoniaDescription("SetText description")]
		[BranoniaDisplayName("SetText")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Controls category")]
		public void SetText(TextItem entity, [BranoniaBrowsable(true)]string value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid");}
			
			entity.Text = value;
			entity.RiseChanged();
		}

		[BranoniaCategory("Component category")]
		[BranoniaDescription("SetTextComponent description")]
		[BranoniaDisplayName("SetTextComponent")]
		[BranoniaBrowsable(true)]
		public void ApplyText(TextComponent textComponent)
		{
			if(textComponent == null) { throw new ArgumentException("Parameter \"textComponent\" is invalid"); }

			// The component's owner must implement ITextComponentContatiner; it is made that
			// owner's active text component and a change is raised.
			ITextComponentContatiner entity = textComponent.Object as ITextComponentContatiner;
			if (entity == null)
				throw new Exception(string.Format("Text component {0} does not belong to any text", textComponent.Name));

			entity.TextComponent = textComponent;
			entity.RiseChanged();
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDescription("GetComponentText description")]
		[BranoniaDisplayName("GetComponentText")]
		[BranoniaCategory("Component category")]
		public string GetComponentText(TextComponent textComponent)
		{
			if(textComponent == null) { throw new ArgumentException("Parameter \"textComponent\" is invalid"); }
			
			// Returns null when the component has no text; otherwise the value for the last
			// selected locale in the settings.
			return textComponent.Text?.GetValue(Settings.Default.LastSelectedLocale);
		}

		[BranoniaDisplayName("SetHighlighted")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetHighlighted description")]
		public void SetHighlighted(VisualObject entity, [BranoniaBrowsable(true)]bool value)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			entity.HighLighted = value;
			entity.RiseChanged();
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetOpacity")]
		[BranoniaDescription("GetOpacity description")]
		public float GetOpacity(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Byte alpha mapped to 0..1: A = 255 gives 1, A = 51 gives 0.2.
			return entity.Color.A / 255.0f;
		}
		
		[BranoniaDescription("GetColor description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetColor")]
		public Vector GetColor(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// Same 1/255 scaling per channel, the inverse of the byte conversion in SetColor up to
			// truncation.
			return new Vector(entity.Color.R / 255f, entity.Color.G / 255f, entity.Color.B / 255f);
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetPrefabName")]
		[BranoniaDescription("GetPrefabName description")]
		public string GetPrefabName(VisualObject entity)
		{
			// Walks from the entity up through Parent and returns the scene name of the nearest
			// Prefab, which may be the entity itself; a null entity or a chain with no Prefab
			// yields an empty string.
			VisualObject rootObject = entity;
			while(rootObject != null)
			{
				var prefab = rootObject as Prefab;
				if(prefab != null)
					return prefab.PrefabSceneName;
				rootObject = rootObject.Parent;
			}

			return string.Empty;
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("BindScript")]
		[BranoniaDescription("BindScript description")]
		public void BindScript(
			VisualObject entity, [BranoniaBrowsable(true)]string eventName, [BranoniaBrowsable(true)]string scriptName)
		{
			var visualControl = entity as VisualControl;
			if(visualControl == null)
				throw new ArgumentException("entity does not support events binding");

			// Shared package scripts take precedence; the scene's own event bus is searched only
			// when no shared entry has that name.
			BusEvent busEvent = 
				ScriptFacade.Scene.Package.SharedScriptsContainer.GetEventBus().FirstOrDefault(e => e.Name == scriptName) ??
			    ScriptFacade.Scene.GetEventBus().FirstOrDefault(e => e.Name == scriptName);

			if(busEvent == null)
			{
				throw new ArgumentException(string.Format("script '{0}' not found", scriptName));
			}
			
			// Event names match case-insensitively. Only touchdown and touchup bind, and any other
			// name returns without a change after a successful script lookup.
			switch (eventName.ToLower())
			{
				case "touchdown":
					visualControl.Down = busEvent.Event;
					break;
				
				case "touchup":
					visualControl.Up = busEvent.Event;
					break;
			}
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("BindBehaviorScript")]
		[BranoniaDescription("BindBehaviorScript description")]
		public void BindBehaviorScript(
			VisualObject entity, [BranoniaBrowsable(true)]string eventName, [BranoniaBrowsable(true)]string scriptName)
		{
			// Objects whose behavior instance doesn't implement IScriptsBinderBehavior are left
			// alone without an error, while BindScript throws for unsupported entities.
			var scriptsBinderBehavior = entity.BehaviorInstance as IScriptsBinderBehavior;
			
			if(scriptsBinderBehavior == null)
				return;
			
			BusEvent busEvent = 
				ScriptFacade.Scene.Package.SharedScriptsContainer.GetEventBus().FirstOrDefault(e => e.Name == scriptName) ??
			    ScriptFacade.Scene.GetEventBus().FirstOrDefault(e => e.Name == scriptName);
			

			if(busEvent == null)
			{
				throw new ArgumentException(string.Format("script '{0}' not found", scriptName));
			}
			
			scriptsBinderBehavior.BindBehaviorScript(eventName, busEvent.Event);
		}

		[BranoniaDescription("GetObjectsByLayerName description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetObjectsByLayerName")]
		public List<object> GetObjectsByLayerName([BranoniaBrowsable(true)]string layerName)
		{
			// layerName is resolved as a layer path in the facade's scene; the returned list is a
			// new copy, so changing it leaves the layer's objects untouched.
			Layer layer = ScriptFacade.Scene.FindLayerByPath(layerName);

			if(layer == null) { throw new ArgumentException("Parameter \"layer\" is invalid"); }
			return new List<object>(layer.Objects);
		}


		[BranoniaDisplayName("SetLayerVisibility")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetLayerVisibility description")]
		public void SetLayerVisibility([BranoniaBrowsable(true)]string layerName, [BranoniaBrowsable(true)]bool visible)
		{
			Layer layer = ScriptFacade.Scene.FindLayerByPath(layerName);

			if(layer == null) { throw new ArgumentException("Parameter \"layer\" is invalid"); }
			
			// Sets only the layer's own flag; the objects' Visible values are not touched.
			layer.Visible = visible;
		}
		
		[BranoniaDisplayName("IsVisible")]
		[BranoniaDescription("IsVisible description")]
		[BranoniaBrowsable(true)]
		public bool IsVisible(VisualObject entity)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			return entity.Visible;
		}

		[BranoniaDescription("AreCollided description")]
		[BranoniaDisplayName("AreCollided")]
		[BranoniaBrowsable(true)]
		public bool AreCollided(
			VisualObject entity1, [BranoniaBrowsable(true)][BranoniaTypeEditor("CustomObject")]VisualObject entity2)
		{
			if(entity1 == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			if(entity2 == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Both colliders are refreshed first so the test reflects the objects' current state.
			entity1.DoUpdateCollider();
			entity2.DoUpdateCollider();
			return entity1.Collider.HasColision(entity2.Collider);
		}

		[BranoniaDisplayName("Contains")]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("Contains description")]
		public bool Contains(VisualObject entity, [BranoniaTypeConverter("Vector")][BranoniaBrowsable(true)]Vector position)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			// The collider is refreshed before the point test, as in AreCollided.
			entity.DoUpdateCollider();
			return entity.Collider.Include(position);
		}

		[BranoniaDescription("SetScrollerPages description")]
		[BranoniaDisplayName("SetScrollerPages")]
		[BranoniaCategory("Controls category")]
		[BranoniaBrowsable(true)]
		public void SetScrollerPages(Scroller scroller, List < object > array)
		{
			if(scroller == null) { throw new ArgumentException("Parameter \"scroller\" is invalid"); }
			if(array == null) { throw new ArgumentException("Parameter \"array\" is invalid"); }
			
			scroller.SetPages(array);
		}

		[BranoniaBrowsable(true)]
		[BranoniaDescription("SetScrollerPageIndex description")]
		[BranoniaDisplayName("SetScrollerPageIndex")]
		[BranoniaCategory("Controls category")]
		public void SetScrollerPageIndex(
			Scroller scroller, [BranoniaBrowsable(true)]int pageIndex)
		{
			if(scroller == null) { throw new ArgumentException("Parameter \"scroller\" is invalid"); }
			
			scroller.SetPageIndex(pageIndex);
		}

		[BranoniaCategory("Controls category")]
		[BranoniaDescription("GetScrollerPagesCount description")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("GetScrollerPagesCount")]
		public int GetScrollerPagesCount(Scroller scroller)
		{
			if(scroller == null) { throw new ArgumentException("Parameter \"scroller\" is invalid"); }
			
			return scroller.GetPagesCount();
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Controls category")]
		[BranoniaDisplayName("GetScrollerPageIndex")]
		[BranoniaDescription("GetScrollerPageIndex description")]
		public int GetScrollerPageIndex(Scroller scroller)
		{
			if(scroller == null) { throw new ArgumentException("Parameter \"scroller\" is invalid"); }
			
			return scroller.GetPageIndex();
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("AddTags")]
		[BranoniaDescription("AddTags description")]
		public void AddTags(
			VisualObject entity, [BranoniaBrowsable(true)][BranoniaDisplayName("Parameter")]params string[] array)
		{
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			if(array == null) { throw new ArgumentException("Parameter \"array\" is invalid"); }
			
			// params lets a script pass tags one by one; they arrive together as one array.
			entity.AddTags(array);
		}

		[Obsolete("")]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("FindByTagsInActualScene")]
		[BranoniaDescription("FindByTagsInActualScene description")]
		public List<object> FindByTags(
			[BranoniaBrowsable(true)][BranoniaDisplayName("Parameter")]params string[] array)
		{
			if(array == null) { throw new ArgumentException("Parameter \"array\" is invalid"); }
			// Searches only the facade's scene; FindByTagsWithSceneFilter lets the caller choose
			// scenes.
			return ScriptFacade.Scene.FindObjectsByTags(array);
		}

		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("FindByTags")]
		[BranoniaDescription("FindByTags description")]
		public List<object> FindByTagsWithSceneFilter(
			[BranoniaBrowsable(true)]ScenesFilter scenesFilter,
			[BranoniaBrowsable(true)][BranoniaDisplayName("Parameter")]params string[] array)
		{
			if(array == null) { throw new ArgumentException("Parameter \"array\" is invalid"); }
			var res = new List<object>();
			// Each flag adds its scene's matches in the order game, GUI, splash. Several flags may
			// be set, and results are concatenated without removing duplicates.
			if (scenesFilter.HasFlag(ScenesFilter.Game))
			{
				var scene = ScriptFacade.Package.CurrentScene;
				if (scene != null)
					res.AddRange(scene.FindObjectsByTags(array));
			}
			if (scenesFilter.HasFlag(ScenesFilter.Gui))
			{
				var scene = (ScriptFacade.Package.CurrentScene as GameScene)?.Gui;
				if (scene != null)
					res.AddRange(scene.FindObjectsByTags(array));
			}
			if (scenesFilter.HasFlag(ScenesFilter.Splash))
			{
				// The splash scene comes from the current GameScene when it has one, else from the
				// facade's scene when that is itself a SplashScene.
				var scene = (ScriptFacade.Package.CurrentScene as GameScene)?.Splash;
				if(scene == null)
					scene = ScriptFacade.Scene as SplashScene;
				if (scene != null)
					res.AddRange(scene.FindObjectsByTags(array));
			}
			return res;
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("RemoveTags")]
		[BranoniaDescription("RemoveTags description")]
		public void RemoveTags(
			VisualObject entity, [BranoniaBrowsable(true)][BranoniaDisplayName("Parameter")]params string[] array)
		{
			if(array == null) { throw new ArgumentException("Parameter \"array\" is invalid"); }
			if(entity == null) { throw new ArgumentException("Parameter \"entity\" is invalid"); }
			
			// Если никаких параметров не передано, то очищаем список тагов
			if(array.Length == 0)
			{
				// Null is the clear-all value for VisualObject.RemoveTags; a call with no tag
				// arguments gets an empty params array and ends here.
				entity.RemoveTags(null);
				return;
			}
			entity.RemoveTags(array);
		}

		[BranoniaCategory("Component category")]
		[BranoniaBrowsable(true)]
		public void SetEnabledComponent([BranoniaBrowsable(true)] IEnable component, [BranoniaBrowsable(true)]bool value)
		{
			component.Enabled = value;
		}
		
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Component category")]
		public void SetFocusGroup([BranoniaBrowsable(true)]List<object> focusGroups)
		{
			// Returns without changes when the selector has no component list.
			var allFocusComponents = RenriNex.Platform.Services.Locate<BranoniaContext>().SceneManager.GamepadSelector.Components;
			if (allFocusComponents == null) return;
			
			// Set holds the focus component of each listed object; entries that aren't
			// VisualObject instances, and objects without a SceneFocusComponent, are logged and
			// skipped. Dictionary.Add throws for a key already present, so listing the same object
			// twice raises ArgumentException.
			var Set = new Dictionary<SceneFocusComponent, SceneFocusComponent>();
			foreach (var focusObject in focusGroups)
			{
				var visObject = focusObject as VisualObject;
				if (visObject == null)
				{
					RenriNex.Utilities.Log.Instance.Warning("SetFocusGroup: focusGroups array has non VisualObject or null entry");
				}
				else
				{
					var component = visObject.Components?.OfType<SceneFocusComponent>().FirstOrDefault();
					if (component != null)
					{
						Set.Add(component, component);
					}
					else
					{
						RenriNex.Utilities.Log.Instance.Warning(string.Format("SetFocusGroup: object {0} has no SceneFocusComponent", visObject.Name));
					}
				}
			}

			// Each selector component is enabled exactly when it appears in Set, so components of
			// unlisted objects are disabled and an empty list disables them all.
			foreach (var focusComponent in allFocusComponents)
				focusComponent.Enabled = Set.ContainsKey(focusComponent);
		}
		
		[BranoniaBrowsable(true)]
		public void SetFocus([BranoniaBrowsable(true)]VisualObject vo)
		{
			// A null object clears the focus instead of failing; a non-null one must carry a
			// SceneFocusComponent, and the first one found is selected.
			if (vo == null)
			{
				RenriNex.Platform.Services.Locate<BranoniaContext>().SceneManager.GamepadSelector.ClearFocus();
				return;
			}

			var component = vo.Components.OfType<SceneFocusComponent>().FirstOrDefault();
			if (component == null)
			{
				throw new Exception(string.Format("Can't set focus to {0}. Missing SceneFocusComponent", vo.Name));
			}
			
			RenriNex.Platform.Services.Locate<BranoniaContext>().SceneManager.GamepadSelector.Select(component);
		}

		[BranoniaBrowsable(true)]
		public bool IsFocused([BranoniaBrowsable(true)]VisualObject vo)
		{
			var component = vo.Components.OfType<SceneFocusComponent>().FirstOrDefault();
			if (component == null)
			{
				return false;
			}

			var focusedComponent = RenriNex.Platform.Services.Locate<BranoniaContext>().SceneManager.GamepadSelector.FocusedComponent;
			if (focusedComponent == null)
				return false;
			
			// Compares the ids of the owning objects, so the result is true whenever the focused
			// component belongs to the same object as this object's first focus component.
			if (focusedComponent.Object.Id == component.Object.Id)
				return true;
			return false;
		}
	}
}
