/*
 * Wraps a loaded Spine skeleton as a scene item that plays animations and raises their events,
 * plays sounds tied to those events, and renders itself. LoadAssets builds the native skeleton and
 * animation state from the resource. It also creates or prunes the SkeletonAnimation components,
 * gathers the known event names and groups the SoundComponents by event. Each frame, Updated
 * pushes the full transform and colour into the native skeleton, and UpdateState advances the
 * animation, sets sound volume and dispatches events through RiseSkeletonEvent. UnloadAssets
 * releases the native objects; Updated reloads them when it finds no skeleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batch.Support;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Adapters;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Spine;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Utilities;
using RenriNex.Engine.Serialization.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace RenriNex.Objects.Models.Entities
{
	[GenerateBooster]
	public class Skeleton
		:
		ImmediateRenderItem,
		ISelectRenderItem,
		ISkinsContainer, IColliderUpdater, RenriNex.Objects.Models.Components.IApplyRgbTransform
	{
		/// <summary>
		/// Raised for every dispatched skeleton event, before any sound handling. The args object
		/// passed is a single static instance shared by all skeletons, so its EventName changes on
		/// the next event.
		/// </summary>
		public System.EventHandler<RenriNex.Objects.Adapters.AnimationEventArgs> AnimationEventFired;

		/// <summary>
		/// Set through SetForceLazy and read by the IsLazy override.
		/// </summary>
		private System.Boolean _forceLazy;

		private SkeletonResourceData _spineResourceData;
		private ISpineAnimationState _animationState;
		private ISpineSkeleton _spineSkeleton;
		private ISpineSkeletonBone _rootBone;
		/// <summary>
		/// Keys are event names; each list holds the sounds whose name, cut at the first '#',
		/// equals that event name.
		/// </summary>
		private Dictionary<System.String, List<SoundComponent>> _sounds;
		/// <summary>
		/// Holds the known event names, with each key mapped to itself. It is rebuilt by LoadAssets
		/// and used by LoadSounds to decide which sounds to keep in play mode.
		/// </summary>
		private Dictionary<System.String, System.String> _events;

		public void SetForceLazy(System.Boolean value)
		{
			_forceLazy = value;
		}

		[RenriNex.Core.BranoniaBrowsable(false)]
		public override System.Boolean IsLazy
		{
			get
			{
				// Forcing lazy mode makes IsLazy true whatever the base returns.
				return
					_forceLazy ||
						base.IsLazy;
			}
		}

		[RenriNex.Engine.Serialization.Attributes.BranoniaPropertyIgnore]
		internal RenriNex.Objects.Models.Components.Animations.SkeletonAnimation ActualSkeletalAnimation { get; set; }

		public Vector2[][] CreateBoundingPolygons(Vector scale, Vector ofset, System.Single rotation)
		{
			// Refreshes world positions first so the bounding vertices match the current pose.
			_spineSkeleton.UpdateWorldTransform();

			var spineSkeleton = _spineSkeleton;
			var pr = new Vector2[spineSkeleton.BoundsCount][];
			for (int i = 0; i < spineSkeleton.BoundsCount; i++)
			{
				var verticesCount = spineSkeleton.GetBoundsVerticesCount(i);
				var points = new Vector2[verticesCount];
				for (int j = 0; j < verticesCount; j++)
				{
					var pointX = spineSkeleton.GetBoundsVertexX(i, j);
					var pointY = spineSkeleton.GetBoundsVertexY(i, j);
					// Each vertex is scaled by the item's own scale and the given scale, then
					// offset, then rotated. The offset is therefore rotated too. Example: raw x 2,
					// ScaleX 1, scale.x 3, ofset.x 4 gives x = 4 + 2*1*3 = 10 before rotation.
					points[j].x = ofset.x + pointX * ScaleX * scale.x;
					points[j].y = ofset.y + pointY * ScaleY * scale.y;
					points[j] = Vector2.Rotate(points[j], rotation);
				}
				pr[i] = points;
			}

			return pr;
		}

		System.Boolean _setupSlotsToStartapPose = true;

		[RenriNex.Core.BranoniaBrowsable(false)]
		public System.Boolean SetupSlotsToStartapPose
		{
			get { return _setupSlotsToStartapPose; }
		}

		public void SetSetupSlotsToStartapPose(System.Boolean value)
		{
			_setupSlotsToStartapPose = value;
		}

		private System.String _idleAnimation;

		[RenriNex.Core.BranoniaBrowsable(true)]
		[RenriNex.Core.BranoniaDisplayName("IdleAnimation")]
		[RenriNex.Core.BranoniaDescription("IdleAnimation description")]
		[RenriNex.Core.BranoniaTypeConverter("SkeletonAnimation")]
		[RenriNex.Core.BranoniaCategory("Skeleton")]
		public System.String IdleAnimation
		{
			get { return _idleAnimation; }
			// StopIdle must run before _idleAnimation changes, because GetIdle looks the idle up
			// by the current name and would otherwise miss the old one.
			set
			{
				var old = IdleAnimation;
				if (Scene != null)
				{
					StopIdle();
				}
				_idleAnimation = value;
				if (Scene != null)
				{
					// Restarts idle only if nothing else is playing or the playing animation was
					// the old idle, so a running non-idle animation is not interrupted.
					if (ActualSkeletalAnimation == null || ActualSkeletalAnimation.Name == old)
					{
						StartIdle();
					}
				}
			}
		}

		[RenriNex.Core.BranoniaCategory("Skeleton Animation")]
		[RenriNex.Core.BranoniaDescription("Skin description")]
		[RenriNex.Core.BranoniaDisplayName("Skin")]
		[RenriNex.Core.BranoniaBrowsable(true)]
		[RenriNex.Core.BranoniaTypeConverter("SkeletonSkin")]
		public System.String Skin
		{
			get { return _skin; }
			set
			{
				_skin = value;
				// This is true only when a Package exists and is not in play mode. Otherwise the
				// skin is applied when LoadAssets calls ApplySkin.
				if (Package?.PlayMode == false)
				{
					ApplySkin();
				}
			}
		}

		public void ApplySkin()
		{
			// Looks the skin up by exact name in the loaded resource. Nothing happens if no
			// resource is loaded or no skin has that name.
			var skiinn = _spineResourceData?.Skins.FirstOrDefault(s => s.Name == _skin);
			if (skiinn != null)
			{
				_spineSkeleton?.ApplySkin(skiinn);
			}
		}

		public void ApplySkins(System.String[] skins)
		{
			if (skins == null)
			{
				return;
			}

			// Builds one combined skin, named by the comma-joined names, from the default skin
			// plus each requested skin in order. For example, {"hat","coat"} gives the name
			// "hat,coat".
			var dynamicSkin = GetData()?.SkeletonData?.CreateDynamicSkin(string.Join(",", skins));
			if (dynamicSkin == null)
			{
				return;
			}
			dynamicSkin.AddSkin(GetData().DefaultSkin);
			foreach (var skin in skins)
			{
				dynamicSkin.AddSkin(_spineResourceData?.Skins.FirstOrDefault(s => s.Name == skin));
			}

			_spineSkeleton?.ApplySkin(dynamicSkin.SkinValue);
		}

		public SkeletonResourceData GetData()
		{
			return _spineResourceData;
		}

		private RootBoneMode _rootBoneMode;

		public RootBoneMode GetRootBoneMode()
		{
			return _rootBoneMode;
		}

		public void ChangeRootBoneMode(RootBoneMode mode)
		{
			_rootBoneMode = mode;
		}

		private Vector _rootBoneStartPosition;

		public void SetRootBoneStartPosition(Vector p)
		{
			_rootBoneStartPosition = p;
		}

		/// <summary>
		/// Records the bone's current position as the reference point for later root-bone offsets.
		/// </summary>
		public void GrabRootBone(ISpineSkeletonBone bone)
		{
			_rootBone = bone;
			_rootBoneStartPosition = bone.GetPosition();
		}

		/// <summary>
		/// Same as GrabRootBone, but it also sets the mode that Updated uses to cancel root motion.
		/// </summary>
		public void ConfigureRootBone(
			ISpineSkeletonBone bone, RootBoneMode mode)
		{
			_rootBone = bone;
			_rootBoneMode = mode;
			_rootBoneStartPosition = bone.GetPosition();
		}

		/// <summary>
		/// Gives how far the root bone has moved since it was grabbed. With start (0,0) and current
		/// (10,5) it returns (10,5).
		/// </summary>
		public Vector GetRootBoneOffset()
		{
			if (_rootBone == null)
			{
				return Vector.Empty;
			}
			return _rootBone.GetPosition() - _rootBoneStartPosition;
		}

		public ISpineSkeleton GetSpineSkeleton()
		{
			return _spineSkeleton;
		}

		public ISpineAnimationState GetState()
		{
			return _animationState;
		}

		[RenriNex.Core.BranoniaBrowsable(true)]
		[RenriNex.Core.BranoniaDescription("RiseTransformOnUpdateState description")]
		[RenriNex.Core.BranoniaCategory("Skeleton")]
		[RenriNex.Core.BranoniaDisplayName("RiseTransformOnUpdateState")]
		public System.Boolean RiseTransformOnUpdateState { get; set; }

		/// <summary>
		/// Reads the fired event indices into the shared static buffer. Only the negative codes are
		/// used: -1 maps to AnimationEnd, -2 to AnimationComplete and -3 to AnimationStart. The
		/// flags are combined, so several can be set at once.
		/// </summary>
		public SpineAnimationEvents GetSpineEvents()
		{
			var r = SpineAnimationEvents.None;
			var count = _animationState.GetEventsIndices(EventsFired);
			for (int i = 0; i < count; i++)
			{
				if (EventsFired[i] < 0)
				{
					if (EventsFired[i] == -1)
					{
						r |= SpineAnimationEvents.AnimationEnd;
					}
					if (EventsFired[i] == -2)
					{
						r |= SpineAnimationEvents.AnimationComplete;
					}
					if (EventsFired[i] == -3)
					{
						r |= SpineAnimationEvents.AnimationStart;
					}
				}
			}

			return r;
		}

		public void UpdateState(System.Single delta)
		{
			if (_animationState == null)
			{
				return;
			}
			// Order matters: the state advances, its pose is applied to the skeleton, and the
			// world transform is refreshed before sounds and events read from it.
			_animationState?.Update(delta);
			_animationState?.Apply(_spineSkeleton);
			_spineSkeleton.UpdateWorldTransform();
			UpdateSoundsVolume();
			if (RiseTransformOnUpdateState)
			{
				ImmediateRiseTransformChanged();
			}
			if (EventsMode == SkeletonEventsMode.AllEvents ||
				EventsMode == SkeletonEventsMode.ResourceEvents)
			{
				// Non-negative indices index into the resource's event list. Negative codes are
				// lifecycle signals handled by GetSpineEvents and are skipped here.
				var count = _animationState.GetEventsIndices(EventsFired);
				for (int i = 0; i < count; i++)
				{
					if (EventsFired[i] >= 0)
					{
						var ev = _spineResourceData.Events[EventsFired[i]];
						RiseSkeletonEvent(ev.Name);
					}
				}
			}
			if (EventsMode == SkeletonEventsMode.AllEvents ||
				EventsMode == SkeletonEventsMode.ComponetsEvents)
			{
				// Custom events come from the animation state itself and are dispatched by name
				// like resource events.
				var pVents = _animationState.GetCustomEvents();
				foreach (var ev in pVents)
				{
					RiseSkeletonEvent(ev.Name);
				}
			}
		}

		public void InvokeSkeletonEvent(System.String name)
		{
			RiseSkeletonEvent(name);
		}

		[RenriNex.Core.BranoniaDefaultValue("RenriNex.Objects.Models.Entities.SkeletonEventsMode.AllEvents")]
		public SkeletonEventsMode EventsMode { get; set; } = SkeletonEventsMode.AllEvents;

		private void RiseSkeletonEvent(System.String name)
		{
			SpineEventArgs.EventName = name;
			AnimationEventFired?.Invoke(this, SpineEventArgs);
			// If OnSoundEvent returns true, the built-in sound playback is skipped; a null handler
			// or false lets it run.
			var pr = OnSoundEvent?.Invoke(name);
			if (pr != null && (Boolean)pr)
			{
				return;
			}

			if (_sounds != null)
			{
				if (_sounds.ContainsKey(name))
				{
					var valueList = _sounds[name];
					// Picks one of the sounds registered for this event name, so variants such as
					// "step#1" and "step#2" play at random.
					var ind = MathF.Random(0, valueList.Count - 1);
					valueList[ind].Play(false);
				}
			}
		}

		private void InvalidateSoundsCahce()
		{
		}

		/// <summary>
		/// Holds one AnimationState per name, created by StartParalelAnimation and disposed by
		/// DisposeDynamicStates.
		/// </summary>
		private Dictionary<System.String, AnimationState> _dynamicStates = new Dictionary<System.String, AnimationState>();

		public override void LoadAssets(ContentBundle content)
		{
			if (SkeletonResource == null)
			{
				return;
			}
			// Loading returns early, leaving _spineSkeleton null, if there is no resource or no
			// data. Updated then calls LoadAssets again on the next update.
			_spineResourceData = content.LoadSkeletonData(Scene, SkeletonResource);
			if (_spineResourceData == null)
			{
				return;
			}
			_spineSkeleton = _spineResourceData.SkeletonData.CreateSkeleton(GetFullTransform(true));
			_animationState = _spineResourceData.StateData.CreateState();
			// Removes animation components whose names no longer exist in the resource. The array
			// copy lets Components be modified while looping.
			var toRemove = Components.OfType<SkeletonAnimation>().ToArray();
			foreach (var ita in toRemove)
			{
				if (_spineResourceData.Find(ita.Name) == null)
				{
					Components.Remove(ita);
				}
			}
			_events = new Dictionary<String, String>();
			foreach (var anim in _spineResourceData.Animations)
			{
				// Reuses an existing component for each resource animation so its saved settings
				// survive, creating one only if none exists. It then rebinds the component to the
				// freshly loaded native animation.
				var comp = this.FindComponent<SkeletonAnimation>(anim.Name);
				var skAnim = comp ?? new SkeletonAnimation
				{
					Name = anim.Name,
					Object = this
				};
				if (comp == null)
				{
					Components.Add(skAnim);
				}
				skAnim.NativeAnimation = anim;
				skAnim.AdapterAnimationName = anim.Name;
				skAnim.InvlidateCustomEvents();
				foreach (var ev in anim.CustomEvents)
				{
					if (!_events.ContainsKey(ev.Name))
					{
						_events.Add(ev.Name, ev.Name);
					}
				}
			}
			// Event names are merged from the animations' custom events and the resource events,
			// with duplicates added once.
			foreach (var ev in _spineResourceData.Events)
			{
				if (!_events.ContainsKey(ev.Name))
				{
					_events.Add(ev.Name, ev.Name);
				}
			}

			// _events must be filled before this point, because LoadSounds returns without
			// registering anything when no event names are known.
			_sounds = new Dictionary<System.String, List<SoundComponent>>();
			var sounds = Components?.OfType<SoundComponent>().ToList();
			LoadSounds(sounds);
			ApplySkin();
		}

		public void LoadExternalSounds(List<SoundComponent> soundComponents)
		{
			if (soundComponents == null)
			{
				return;
			}

			List<SoundComponent> sounds = new List<SoundComponent>();
			foreach (var sound in soundComponents)
			{
				// Skips any sound whose base name is already registered and logs it. Duplicates
				// within the given list are not checked against each other here.
				var name = sound.Name.Split(new Char[] { '#' })[0];
				if (_sounds.ContainsKey(name))
				{
					Log.Instance.Error($"Skeleton {Name} has duplicate sound for scene sound with name {sound.Name}");
				}
				else
				{
					sounds.Add(sound);
				}
			}

			LoadSounds(sounds);
		}

		private void LoadSounds(List<SoundComponent> soundComponents)
		{
			if (!_events.Any() ||
				soundComponents == null ||
				_sounds == null)
			{
				return;
			}
			foreach (var st in soundComponents)
			{
				var sname = st.Name.Split(new Char[] { '#' })[0];
				// Outside play mode every sound is kept, whatever its name. In play mode only
				// sounds whose base name matches a known event are registered.
				if (!Package.PlayMode || _events.ContainsKey(sname))
				{
					if (_sounds.ContainsKey(sname))
					{
						_sounds[sname].Add(st);
					}
					else
					{
						var valueList = new List<SoundComponent>();
						valueList.Add(st);
						_sounds.Add(sname, valueList);
					}
				}
			}
		}

		public System.Func<System.String, System.Boolean> OnSoundEvent { get; set; }

		public System.Action<System.Single> OnVolumeUpdate { get; set; }

		/// <summary>
		/// Disposes every parallel animation state and empties the cache, so later
		/// StartParalelAnimation calls create new ones.
		/// </summary>
		public void DisposeDynamicStates()
		{
			foreach (var dynamicStates in _dynamicStates)
			{
				dynamicStates.Value.Dispose();
			}
			_dynamicStates.Clear();
		}

		/// <summary>
		/// Creates and caches a state on first use, then starts it. Names not found in the resource
		/// are ignored.
		/// </summary>
		public void StartParalelAnimation(System.String name)
		{
			if (!_dynamicStates.ContainsKey(name))
			{
				var animation = _spineResourceData.Find(name);
				if (animation == null)
				{
					return;
				}
				_dynamicStates.Add(name, new AnimationState(this, animation));
			}
			_dynamicStates[name].Start();
		}

		public void StopParalelAnimation(System.String name)
		{
			if (!_dynamicStates.ContainsKey(name))
			{
				return;
			}
			_dynamicStates[name].Stop();
		}

		private Collider _collider = new CompoundCollider();
		private readonly RenriNex.Core.Patterns.DoubleBuffer<RenriNex.Engine.Graphics.RenderNodes.RenderSkeletonNode> _renderNode = new RenriNex.Core.Patterns.DoubleBuffer<RenriNex.Engine.Graphics.RenderNodes.RenderSkeletonNode>();

		public override void UnloadAssets(ContentBundle content)
		{
			// Runs before the resource check, so parallel states are released even when no
			// resource is set.
			DisposeDynamicStates();

			if (SkeletonResource == null)
			{
				return;
			}
			content.UnLoadSkeletonData(Scene, SkeletonResource);

			if (_spineSkeleton != null)
			{
				_spineSkeleton.Dispose();
				// Setting the fields to null makes ImmediateRender, GetBounds and the other
				// members that check for null skip or return defaults, and lets Updated reload.
				_spineSkeleton = null;
			}
			if (_animationState != null)
			{
				_animationState.Dispose();
				_animationState = null;
			}

			_rootBone = null;
			_sounds = null;
		}

		/// <summary>
		/// Finds the first SkeletonAnimation component whose name equals IdleAnimation, or null.
		/// </summary>
		public SkeletonAnimation GetIdle()
		{
			return
				Components.FirstOrDefault(c => c is SkeletonAnimation && c.Name == _idleAnimation)
					as SkeletonAnimation;
		}

		public void StartIdle()
		{
			var idle = GetIdle();
			if (idle != null)
			{
				// Idle runs only in play mode. It is set to loop, and it is started from time 0
				// only if it is not already running.
				if (Package == null || !Package.PlayMode) return;
				idle.Circled = true;
				if (!idle.Executing)
				{
					idle.Start(0f);
				}
			}
		}

		public void StopIdle()
		{
			var idle = GetIdle();
			if (idle != null)
			{
				// Like StartIdle, this does nothing outside play mode.
				if (Package == null) return;
				if (!Package.PlayMode) return;
				if (idle.Executing)
				{
					idle.Stop();
				}
			}

		}

		private readonly List<SpriteItem> _sprites = new List<SpriteItem>();

		[RenriNex.Core.BranoniaBrowsable(false)]
		public List<SpriteItem> Sprites
		{
			get { return _sprites; }
		}

		public Skeleton() : base()
		{

		}

		public Skeleton(
			Layer layer,
			System.String name) : base(layer, name)
		{
		}

		private RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation _skeletonResource;

		[RenriNex.Core.BranoniaCategory("Skeleton")]
		[RenriNex.Core.BranoniaDescription("SkeletonResource description")]
		[RenriNex.Core.BranoniaDisplayName("SkeletonResource")]
		[RenriNex.Core.BranoniaBrowsable(true)]
		[RenriNex.Core.BranoniaLink]
		[RenriNex.Engine.StaticSerialization.BranoniaUrl]
		public RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation SkeletonResource
		{
			get
			{
				return _skeletonResource;
			}

			set
			{
				_skeletonResource = value;
			}
		}

		protected override Collider GetCollider()
		{
			return _collider;
		}

		[RenriNex.Engine.Serialization.Attributes.BranoniaPropertyIgnore]
		Collider IColliderUpdater.ColliderValue
		{
			get
			{
				return _collider;
			}

			set
			{
				_collider = value;
			}
		}
		protected override void UpdateCollider()
		{
			// The final flag passes whether the package is in play mode.
			Collider.UpdateCollider(
				this,
				Components,
				Package != null && Package.PlayMode);
		}

		public override void Load()
		{
			base.Load();
			StartIdle();
		}

		public override Bounds GetSelfBounds()
		{
			return GetBounds();
		}

		public override IEnumerable<Resource> GetResources()
		{
			// Renews the resource reference against the current Package before it is reported with
			// the base resources.
			Resource.Renew(ref _skeletonResource, Package);
			return new List<Resource>(base.GetResources())
			{
				SkeletonResource
			};
		}

		public void SetInternalBounds(RenriNex.Mathematics.Geometry.Bounds bounds)
		{
			InternalBounds = bounds;
		}

		public String[] GetBonesNames()
		{
			return new String[] { };
		}

		public Vector GetBonePosition(String name, Single offset)
		{
			return Vector.Empty;
		}

		[RenriNex.Engine.Serialization.Attributes.BranoniaPropertyIgnore]
		private Bounds InternalBounds { get; set; }

		/// <summary>
		/// The read side of the double buffer, while ClearRenderSprites and GetMeshSprite work on
		/// the write side.
		/// </summary>
		public RenriNex.Engine.Graphics.RenderNodes.RenderSkeletonNode GetRenderNode()
		{
			return _renderNode.Read();
		}

		public void ClearRenderSprites()
		{
			_renderNode.Write()
				.Clear();
		}

		public RenriNex.Engine.Graphics.Batcher.SkeletonSprite GetMeshSprite()
		{
			return _renderNode.Write()
				.GetSprite();
		}

		public override void ImmediateRender(
			RenriNex.Engine.Graphics.CameraBase camera,
			RenriNex.Engine.Graphics.Batcher.IAbstractRenderer batchRenderer)
		{
			if (_spineSkeleton == null)
			{
				return;
			}

			// Draws straight into the proxy's underlying renderer, with the highlight effect and
			// colour when the item is highlighted.
			if (_spineSkeleton.IsDisposed) return;

			var proxy = batchRenderer as ProxyAbstractRenderer;
			_spineSkeleton?.Render(
				proxy.Args.Renderer,
                IsHighLighted ? RenderEffects.Highlight : RenderEffects.Texture,
				HighLightColor);
		}

		public override Bounds GetBounds()
		{
			if (_spineSkeleton == null)
			{
				return Bounds.Empty;
			}

			return _spineSkeleton.GetBounds();
		}

		private void SyncLocalCache(RenriNex.Engine.Graphics.RenderNodes.RenderSkeletonNode node)
		{
		}

		public Boolean CacheTransform;
		private Bounds _cachedBounds;

		[RenriNex.Core.BranoniaBrowsable(false)]
		public override Single ZOrder
		{
			get
			{
				if (_spineSkeleton == null)
				{
					// An unloaded skeleton sorts with the largest possible Z.
					return Single.MaxValue;
				}

				return _spineSkeleton.GetZ();
			}
		}

		public static Boolean OnePageAtlas;
		private Bounds _staticBounds;
		private Boolean _useStaticBounds;

		public void SetStaticBounds(Boolean value)
		{
			_useStaticBounds = value;
		}

		public override void Updated(UpdatedArgs e)
		{
			if (_spineSkeleton == null)
			{
				// Loads lazily on the first update with no native skeleton, and applies the
				// transform from the next update onward.
				LoadAssets(e.Content);
				return;
			}
			var transform = GetFullTransform(true);
			if (_rootBone != null)
			{
				// Ignore cancels all root-bone motion by translating by start minus current. With
				// start (0,0) and current (10,5), the translation is (-10,-5).
				if (_rootBoneMode == RootBoneMode.Ignore)
				{
					transform = Matrix.CreateTranslate(_rootBoneStartPosition - _rootBone.GetPosition()) * transform;
				}
				else if (_rootBoneMode == RootBoneMode.IgnoreX)
				{
					// IgnoreX zeroes the y part of the compensation, so only horizontal motion is
					// cancelled. In the same example the translation becomes (-10,0).
					var offset = _rootBoneStartPosition - _rootBone.GetPosition();
					offset.y = 0;
					transform = Matrix.CreateTranslate(offset) * transform;
				}
			}

			_spineSkeleton?.SetTransform(transform);
			_spineSkeleton?.SetColor(GetFullColor());
		}

		private String _skin;

		public Boolean UseBoundsForSelection { get; set; }
		/// <summary>
		/// These static buffers are shared by all skeletons. SelectRender and the event readers
		/// fill and consume them within one call.
		/// </summary>
		private static readonly RenderVertex[] SelectVertices = new RenderVertex[1024];
		private static readonly UInt16[] SelectIndices = new UInt16[1024];
		private static readonly Int32[] EventsFired = new Int32[256];
		private static readonly AnimationEventArgs SpineEventArgs = new AnimationEventArgs();

		public void SelectRender(RenriNex.Engine.Graphics.CameraBase camera, RenriNex.Engine.Graphics.Batch.GeometrySelectRenderer batchRenderer)
		{
			if (_spineSkeleton == null)
			{
				return;
			}
			// Fills the shared buffers with selection geometry, or only its bounds when
			// UseBoundsForSelection is set, and returns the count that RenderMesh should draw.
			var count = _spineSkeleton.GetGeometry(SelectVertices,
				SelectIndices,
				UseBoundsForSelection);
			batchRenderer.RenderMesh(SelectVertices, SelectIndices, count);
		}

		[RenriNex.Core.BranoniaBrowsable(false)]
		public IEnumerable<System.String> Skins
		{
			get
			{
				if (_spineResourceData == null)
				{
					return new System.String[] { };
				}
				return _spineResourceData.Skins.Select(s =>
				  s.Name);
			}
		}

		internal RenriNex.Engine.Graphics.GeometryTree.BatchItem[] SkeletonBatchItems;
		internal ResourceImage[] Textures;
		internal RenderVertex[] Vertices;
		internal UInt16[] Indicies;
		internal ResourceImage Texture;

		/// <summary>
		/// Cuts the name at the first "_tint", ignoring case, and drops everything after it. For
		/// example, "Arm_TINT_left" becomes "Arm".
		/// </summary>
		public System.String RemoveTintFromName(System.String name)
		{
			var indx = name.IndexOf("_tint", StringComparison.OrdinalIgnoreCase);
			if (indx < 0)
			{
				return name;
			}
			return name.Remove(indx);
		}

		/// <summary>
		/// Compares each bone's name with its tint suffix removed against the given name, and
		/// returns the first match or null.
		/// </summary>
		public ISpineSkeletonBone FindBone(System.String name)
		{
			if (_spineSkeleton == null)
			{
				return null;
			}

			var n = _spineSkeleton.BonesCount;
			for (int i = 0; i < n; i++)
			{
				var bone = _spineSkeleton.GetBone(i);
				var bname = RemoveTintFromName(bone.Name);
				if (bname == name)
				{
					return bone;
				}
			}

			return null;
		}

		[RenriNex.Core.BranoniaDisplayName("VolumeInterpolation")]
		[RenriNex.Core.BranoniaDescription("VolumeInterpolation description")]
		[RenriNex.Core.BranoniaCategory("Sound source")]
		[RenriNex.Core.BranoniaBrowsable(true)]
		public VolumeInterpolation VolumeInterpolation { get; set; }

		[RenriNex.Core.BranoniaDisplayName("StableVolume")]
		[RenriNex.Core.BranoniaDescription("StableVolume description")]
		[RenriNex.Core.BranoniaCategory("Sound source")]
		[RenriNex.Core.BranoniaBrowsable(true)]
		public System.Single StableVolume { get; set; }
		[RenriNex.Core.BranoniaDisplayName("Radius")]
		[RenriNex.Core.BranoniaDescription("Radius description")]
		[RenriNex.Core.BranoniaCategory("Sound source")]

		[RenriNex.Core.BranoniaBrowsable(true)]
		public System.Single SoundRadius { get; set; }
		[RenriNex.Core.BranoniaCategory("Sound source")]
		[RenriNex.Core.BranoniaBrowsable(true)]
		public System.Single SoundRadiusOffsetY { get; set; }

		/// <summary>
		/// Turns the listener distance into a volume from 0 to 1 and applies it to every registered
		/// sound. With dist 50 and SoundRadius 100: Linear gives 0.5, Quadric gives 0.25 and Cubic
		/// gives 0.125. Stable ignores distance and uses StableVolume.
		/// </summary>
		private void SetVolume(System.Single dist)
		{
			Single volume = 0;
			switch (VolumeInterpolation)
			{
				case VolumeInterpolation.Stable:
					{
						volume = StableVolume;
						break;
					}
				case VolumeInterpolation.Linear:
					{
						volume = 1.0f -
							(dist / SoundRadius);
						break;
					}
				case VolumeInterpolation.Cubic:
					{
						volume = 1.0f -
							(dist / SoundRadius);
						volume *= volume * volume;
						break;
					}
				case VolumeInterpolation.Quadric:
					{
						volume = 1.0f -
							(dist / SoundRadius);
						volume *= volume;
						break;
					}
			}
			// Clamping keeps the value in 0..1, so beyond the radius Linear and Cubic fall to 0
			// and StableVolume above 1 is capped.
			volume = MathF.Clamp(volume, 0.0f, 1.0f);
			OnVolumeUpdate?.Invoke(volume);
			foreach (var kvp in _sounds.Values)
			{
				foreach (var sound in kvp)
				{
					sound.SetVolume(volume);
				}
			}
		}

		private void UpdateSoundsVolume()
		{
			if (_sounds == null || !_sounds.Any())
				return;
			// Takes the sound origin at SoundRadiusOffsetY above the item's local origin, moves it
			// into world space and measures the camera distance in the XY plane only.
			var soundRadiusOffset = new Vector(0, SoundRadiusOffsetY, 0);
			soundRadiusOffset *= GetFullTransform(true);
			var vect = Scene.Camera.Transform.Position;
			var dist = (vect - soundRadiusOffset).GetLengthXY();
			SetVolume(dist);
		}
		public Collider ColliderValue { get; set; }

		public void ApplyRgbTransform(
			RenriNex.Objects.Models.Components.RgbTransform transform)
		{
			// Applies at most 16 entries, in slots 0 through 15. Any entries beyond those are
			// ignored.
			Int32 i = 0;
			foreach (RgbTransformEntry tform in transform.Entries)
			{
				if (i > 15)
				{
					return;
				}
				_spineSkeleton?.SetRgbTransform(i, tform.ToMatrix3());
				i++;
			}
		}
	}
}
