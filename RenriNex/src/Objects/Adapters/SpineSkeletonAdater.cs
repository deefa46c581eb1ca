/*
 * Connects Spine skeleton data to the engine's skeleton model. SpineSkeletonAdater loads a
 * skeleton from an .atlas and .json file pair, keeps parsed SkeletonData in a static cache keyed
 * by path, and builds its own Skeleton, AnimationStateData and AnimationState. Its Apply then
 * matches the model's SkeletonAnimation components to the Spine animations and gives each one a
 * SpineSkeletonAnimationAdapter. Every such adapter poses the one shared Skeleton for a given
 * time, can crossfade from the adapter stored in LastAnimation, and writes mesh sprites into the
 * model. Load must run before Apply, and Finish records the adapter that the next animation mixes
 * from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using Spine;
using Color = RenriNex.Mathematics.Color;
using EventItem = Spine.Event;
using Log = RenriNex.Utilities.Log;
using Skeleton = Spine.Skeleton;

namespace RenriNex.Objects.Adapters
{
  /// <summary>
  /// Parsed skeleton data shared by every adapter that loads the same resource path; SkeletonData
  /// stays null until a load through this entry succeeds.
  /// </summary>
  public class SpineSkeletonCache
  {
    public SkeletonData SkeletonData;
  }

  public class SpineSkeletonAdater : ISkeletonModelAdapter, ISceneManagerAdapter
  {
    /// <summary>
    /// Keyed by ResourceFile combined with FilesName, so each resource in a folder has its own entry.
    /// Static and never pruned.
    /// </summary>
    public static Dictionary<string, SpineSkeletonCache> Cache = new Dictionary<string, SpineSkeletonCache>();
    public static float MixTime = 0.5f;

    /// <summary>
    /// Pose shared by all animation adapters created in Apply, so each adapter's Apply overwrites
    /// it; set to null when Load receives a null resource.
    /// </summary>
    public Skeleton Skeleton;
    public AnimationStateData StateData;
    public AnimationState State;
    /// <summary>
    /// Adapter of the most recently finished animation, which the next animation can blend from;
    /// Finish sets it, and Load and the non-mixing Apply paths clear it.
    /// </summary>
    private SpineSkeletonAnimationAdapter _lastAnimation;

    /// <summary>
    /// Adds an empty entry on the first request for a name, so the result is never null; filling
    /// SkeletonData is left to the caller.
    /// </summary>
    public static SpineSkeletonCache GetCache(string name)
    {

      if (!Cache.ContainsKey(name))
        Cache.Add(name, new SpineSkeletonCache());
      return Cache[name];
    }

    public SceneManager SceneManager { get; set; }

    [BranoniaPropertyIgnore]
    internal SpineSkeletonAnimationAdapter LastAnimation { get { return _lastAnimation; } set { _lastAnimation = value; } }

    public string[] GetBonesNames()
    {

      // Returns an empty array rather than null when nothing is loaded.
      if (Skeleton == null)
        return new string[] {};
      return Skeleton.Bones.Select(b => b.Data.Name).ToArray();
    }
    
    /// <summary>
    /// Returns the world position of the first bone with this name, moved offset units along the
    /// bone's world x axis (M00, M10). Example: a bone at (10,5) with M00 = 0 and M10 = 1, and
    /// offset 3, gives (10,8). Returns Vector.Empty when there is no skeleton or no matching bone.
    /// </summary>
    public Vector GetBonesPosition(string name, float offset)
    {

      if (Skeleton == null)
        return Vector.Empty;
      // Refreshes world transforms first, so the result reflects the current pose and not the last
      // computed one.
      Skeleton.UpdateWorldTransform();
      var bone = Skeleton.Bones.FirstOrDefault(b => b.Data.Name == name);
      if (bone == null)
        return Vector.Empty;
      return new Vector(bone.WorldX,bone.WorldY)
        + new Vector(bone.M00 * offset, bone.M10 * offset);
    }

    /// <summary>
    /// Needs a prior successful Load, because StateData is null before it.
    /// </summary>
    public void SetMix(string from, string to, float duration)
    {

      StateData.SetMix(from, to, duration);
    }

    /// <summary>
    /// Clears the last animation first, so no mix can start from an animation of a previously
    /// loaded skeleton.
    /// </summary>
    public void Load(ResourceSkeletonAnimation sceletonResource)
    {

      _lastAnimation = null;
      if (sceletonResource == null)
      {
        Skeleton = null;
        StateData = null;
        State = null;
        return;
      }

      // On a cache hit, a new Skeleton is built from the shared data, so each adapter gets its own
      // pose without parsing the files again.
      var cache = GetCache(Path.Combine(sceletonResource.ResourceFile, sceletonResource.FilesName));
      if (cache.SkeletonData != null)
      {
        var skeletonData = cache.SkeletonData;
        Skeleton = new Skeleton(skeletonData);
        // Uses the second skin when there is more than one, otherwise the first; with skins
        // [default, hero] the hero skin is set.
        if (Skeleton.Data.Skins.Count > 1)
          Skeleton.SetSkin(Skeleton.Data.Skins[1]);
        else if (Skeleton.Data.Skins.Count>0)
          Skeleton.SetSkin(Skeleton.Data.Skins[0]);
        // Slots are reset to the setup pose only after the skin is chosen.
        Skeleton.SetSlotsToSetupPose();
        StateData = new AnimationStateData(Skeleton.Data);
        State = new AnimationState(StateData);
        Skeleton.UpdateWorldTransform();
        return;
      }

      var stream =
        SceneManager.Content.OpenStream(Path.Combine(sceletonResource.ResourceFile,
          sceletonResource.FilesName + ".atlas"));
      // When the atlas cannot be opened, the method returns and leaves Skeleton and State as they
      // were.
      if (stream == null)
        return;
      using (var atlasReader = new StreamReader(stream))
      {
        // Textures are resolved by BranoniaTextureLoader against the resource's sub-resources, not
        // loaded from disk.
        var atlas = new Atlas(atlasReader, "", new BranoniaTextureLoader(sceletonResource));
        // The JSON reader resolves attachment regions through this atlas, so each region's page
        // carries the ResourceImage set by BranoniaTextureLoader.
        var json = new SkeletonJson(atlas);

        using (var jsonReader =
          new StreamReader(SceneManager.Content.OpenStream(Path.Combine(sceletonResource.ResourceFile,
            sceletonResource.FilesName + ".json"))))
        {
          var skeletonData = json.ReadSkeletonData(jsonReader);
          Skeleton = new Skeleton(skeletonData);
          if (Skeleton.Data.Skins.Count > 1)
            Skeleton.SetSkin(Skeleton.Data.Skins[1]);
          else if (Skeleton.Data.Skins.Count>0)
            Skeleton.SetSkin(Skeleton.Data.Skins[0]);
          Skeleton.SetSlotsToSetupPose();
          StateData = new AnimationStateData(Skeleton.Data);
          State = new AnimationState(StateData);
          Skeleton.UpdateWorldTransform();

          // The cache entry is filled only after parsing succeeds, so if reading throws, the entry
          // stays empty and the next Load parses the files again.
          cache.SkeletonData = skeletonData;
        }
      }
    }

    /// <summary>
    /// Rebuilds model.Animations from scratch. Components whose names match no Spine animation are
    /// removed, components whose names match are reused with their settings, and missing ones are
    /// created; each then gets a fresh adapter.
    /// </summary>
    public void Apply(RenriNex.Objects.Models.Entities.Skeleton model)
    {
      model.Animations.Clear();
      // With no skeleton loaded, the animation list is left empty, but the components are kept.
      if (Skeleton == null)
        return;
      // ToArray materializes the matches before removal, so the component collection is not
      // changed while it is being enumerated.
      foreach (var animation in (from animation in model.Components
                                 where animation is SkeletonAnimation
                                 let a = Skeleton.Data.Animations.FirstOrDefault(a => a.Name == animation.Name)
                                 where a == null
                                 select animation).ToArray())
        model.Components.Remove(animation);
      foreach (var a in Skeleton.Data.Animations)
      {
        var ma = model.FindComponent<SkeletonAnimation>(a.Name);
        var ska = ma ?? new SkeletonAnimation()
        {
          Name = a.Name,
          Object = model
        };
        if (ma == null)
          model.Components.Add(ska);
        ska.AdapterAnimationName = a.Name;
        var adapter = new SpineSkeletonAnimationAdapter(this, ska, a);
        ska.SetAdapter(adapter);
        adapter.CreateCache(model);
        model.Animations.Add(ska);
      }
      // Puts the model into the first animation's frame-0 pose.
      if (model.Animations.Count > 0)
        model.Animations[0].ApplyFrame(0, true);
      model.ActualSkeletalAnimation = null;
    }
  }

  internal class BranoniaTextureLoader : TextureLoader
  {
    private readonly ResourceSkeletonAnimation _sceletonResource;

    public BranoniaTextureLoader(ResourceSkeletonAnimation sceletonResource)
    {

      _sceletonResource = sceletonResource;
    }

    /// <summary>
    /// Matches the atlas page file name, without its extension, to a sub-resource name; for
    /// example, "hero.png" looks for "hero". When nothing matches, rendererObject becomes null and
    /// the page size keeps the atlas values.
    /// </summary>
    public void Load(AtlasPage page, String path)
    {
      var fileName = Path.GetFileNameWithoutExtension(path);
      var resource = _sceletonResource.SubResources.FirstOrDefault(i => i.Name == fileName) as ResourceImage;
      page.rendererObject = resource;
      if (resource != null)
      {
        resource.ResourceFile = resource.ResourceFile;
        page.width = (int)resource.SourceWidth;
        page.height = (int)resource.SourceHeight;
      }
    }

    /// <summary>
    /// Does nothing, because the images belong to the skeleton resource and not to the atlas.
    /// </summary>
    public void Unload(Object texture)
    {
    }
  }

  /// <summary>
  /// Plays one Spine Animation on the Skeleton owned by its SpineSkeletonAdater, and can mix it
  /// with that adapter's last animation.
  /// </summary>
  public class SpineSkeletonAnimationAdapter : ISkeletonAnimationAdapter
  {
    private readonly SpineSkeletonAdater _skeletonAdater;

    private readonly Animation _animation;

    private readonly SkeletonAnimation _skeletonAnimation;

    /// <summary>
    /// Per-slot batch items and textures, indexed by draw order and handed to the model by _Apply.
    /// </summary>
    private BatchItem[] _batch;

    public bool BackToStartPose { get; set; }

    /// <summary>
    /// Time reached when Finish was last called; the next animation reads it to keep this one
    /// running during a mix.
    /// </summary>
    internal float LastTime;
    /// <summary>
    /// Time passed to the latest Apply, which sets it before any other work.
    /// </summary>
    internal float PrevTime;
    private int _prevTimeIndex;
    private int _prevEventIndex;

    internal Bounds Bounds = new Bounds();

    /// <summary>
    /// Scratch buffer for a region attachment's four corners, stored as x and y pairs, and reused
    /// on every call.
    /// </summary>
    private readonly float[] _vertices = new float[8];

    private ResourceImage[] _textures;

    public SpineSkeletonAnimationAdapter(SpineSkeletonAdater skeletonAdater, SkeletonAnimation skeletonAnimation,
      Animation animation)
    {

      _skeletonAnimation = skeletonAnimation;
      _skeletonAdater = skeletonAdater;
      _animation = animation;
    }

    public Skeleton Skeleton
    {
      get
      {

        return _skeletonAdater.Skeleton;
      }
    }

    class EventContatiner
    {
      public int TimeIndex;
      public float Time;
      public EventItem Event;
    }

    private List<EventContatiner> _eventsContatiners = new List<EventContatiner>();
    /// <summary>
    /// Reused list that is cleared at the start of each Apply and collects the Spine events fired
    /// during that call.
    /// </summary>
    private List<EventItem> _events = new List<EventItem>();

    public void Start()
    {

      // Resets the time and puts the shared skeleton back into its setup pose, so bone transforms
      // left by the previous animation do not carry over.
      PrevTime = 0;
      _prevEventIndex = -1;
      _prevTimeIndex = 0;
      _skeletonAdater.Skeleton.SetToSetupPose();
    }

    public void Finish()
    {

      _skeletonAdater.LastAnimation = this;
      // Marks this adapter as the one to mix from, unless it stopped exactly at its duration
      // (within 1e-8) without looping. LastTime is read here before the next line refreshes it, so
      // the test sees the value stored by the previous Finish.
      if (LastTime.Equal(Duration, 1e-08f) && !Circled)
        _skeletonAdater.LastAnimation = null;
      LastTime = PrevTime;
    }

    /// <summary>
    /// Turns the current world pose into model mesh sprites. It clears the old sprites and adds one
    /// sprite per draw-order slot that has a skinned mesh, mesh or region attachment; other slots
    /// are skipped.
    /// </summary>
    public void FillModelSprites(RenriNex.Objects.Models.Entities.Skeleton model, int timeIndex)
    {
      var skeleton = Skeleton;
      var drawOrder = Skeleton.DrawOrder;
      // The arrays are reallocated only when the draw-order count changes; this method does not
      // fill them.
      if (_batch == null)
      {
        _batch = new BatchItem[drawOrder.Count];
        _textures = new ResourceImage[drawOrder.Count];
      }
      else if (_batch.Length != drawOrder.Count)
      {
        _batch = new BatchItem[drawOrder.Count];
        _textures = new ResourceImage[drawOrder.Count];
      }
      model.ClearRenderSprites();
      var skeletonR = skeleton.R;
      var skeletonG = skeleton.G;
      var skeletonB = skeleton.B;
      var skeletonA = skeleton.A;
      for (int i = 0, n = drawOrder.Count; i < n; i++)
      {
        var slot = drawOrder[i];
        if (slot.Attachment == null)
          continue;
        var meshAttachment = slot.Attachment as MeshAttachment;
        var skinnedMeshAttachment = slot.Attachment as SkinnedMeshAttachment;
        var regionAttachment = slot.Attachment as RegionAttachment;
        float[] vertices;
        float[] uvs;
        ushort[] triangles;
        object rendererObject;
        // Colour is the skeleton tint multiplied by the slot tint; skeleton alpha 1 with slot
        // alpha 0.5 gives 0.5.
        var a = skeletonA * slot.A;
        var color = new Color(skeletonR * slot.R,
          skeletonG * slot.G,
          skeletonB * slot.B, a);
        // Additive slots map to BlendMode value 1, all others to 0.
        var blend = (BlendMode)(slot.Data.AdditiveBlending ? 1 : 0);
        if (skinnedMeshAttachment != null)
        {
          // The world-position array is sized from UVs, two floats per vertex.
          vertices = new float[skinnedMeshAttachment.UVs.Length];
          skinnedMeshAttachment.ComputeWorldVertices(slot, vertices);
          skinnedMeshAttachment.UpdateUVs();
          var attachment = (AtlasRegion)skinnedMeshAttachment.RendererObject;
          rendererObject = attachment.page.rendererObject;
          uvs = skinnedMeshAttachment.UVs;
          triangles = skinnedMeshAttachment.Triangles;
        }
        else if (meshAttachment != null)
        {
          vertices = new float[meshAttachment.Vertices.Length];
          meshAttachment.ComputeWorldVertices(slot, vertices);
          meshAttachment.UpdateUVs();
          var attachment = (AtlasRegion)meshAttachment.RendererObject;
          rendererObject = attachment.page.rendererObject;
          uvs = meshAttachment.UVs;
          triangles = meshAttachment.Triangles;
        }
        else if (regionAttachment != null)
        {
          // A region is drawn as a quad from the shared 8-float buffer, using the common quad
          // indices.
          vertices = _vertices;
          regionAttachment.ComputeWorldVertices(slot.Bone, _vertices);
          regionAttachment.UpdateOffset();
          var attachment = (AtlasRegion)regionAttachment.RendererObject;
          rendererObject = attachment.page.rendererObject;
          uvs = regionAttachment.UVs;
          triangles = MeshSpriteBase<SpritesEffectHighlightParameters>.QuadIndices;
        }
        else
          continue;
        // Positions are x,y pairs, so 8 floats give 4 vertices.
        var vertextsCount = vertices.Length / 2;

        var meshSprite = model.GetMeshSprite();
        meshSprite.BlendMode = blend;
        meshSprite.UserData = rendererObject;
        meshSprite.Indices = triangles;
        meshSprite.SetVerticesCount(vertextsCount);
        var vertIndex = 0;
        // Positions and UVs share the same interleaved layout, so one index walks both arrays; z
        // is always 0.
        for (int ii = 0; ii < vertextsCount; ii += 1)
        {
          meshSprite.Points[ii].Position.x = vertices[vertIndex];
          meshSprite.Points[ii].TexturePosition.X = uvs[vertIndex++];
          meshSprite.Points[ii].Position.y = vertices[vertIndex];
          meshSprite.Points[ii].TexturePosition.Y = uvs[vertIndex++];
          meshSprite.Points[ii].Position.z = 0;
          meshSprite.Points[ii].Color = color.Value;
          // Keeps a copy of the untransformed position next to the working point.
          meshSprite.SourcePoints[ii] = meshSprite.Points[ii].Position;
        }
      }
    }

    public void CreateCache(RenriNex.Objects.Models.Entities.Skeleton model)
    {
    }

    /// <summary>
    /// Main per-frame path: poses the shared skeleton for the given time, with or without a
    /// crossfade, refills the model's sprites, and forwards any fired events.
    /// </summary>
    public void Apply(float time, RenriNex.Objects.Models.Entities.Skeleton model)
    {
      var prevTime = PrevTime;
      // When time goes backward, for example a loop restart from 1.9 to 0.1, events are taken from
      // 0 to 0.1 instead of over an inverted range.
      if (prevTime > time)
        prevTime = 0;
      _events.Clear();
      var events = _events;
      // PrevTime is updated before the null-skeleton check, so time still advances when nothing is
      // loaded.
      PrevTime = time;

      if (_skeletonAdater.Skeleton == null)
        return;

      // A one-shot animation snaps to its ends: with Duration 2, time 1.9995 becomes 2 and 0.0008
      // becomes 0.
      if (!BackToStartPose && !Circled)
      {
        if (time >= Duration - 0.001f)
          time = Duration;
        if (time <= 0.001f)
          time = 0f;
      }

      var lastAnimationAdapter = _skeletonAdater.LastAnimation;
      if (!_skeletonAnimation.UseMix)
        lastAnimationAdapter = null;
      // Временный фикс: добавлел проверку, что animation.UseMix == true, иначе ставил null у анимации
      var mixtime = _skeletonAnimation.StartMix;
      if (mixtime < 0.01)
        mixtime = 0.1f;
      if (Duration < mixtime)
        mixtime = Duration * 0.9f;
      // PrevTime already equals time here, so the crossfade lasts while time is below mixtime, and
      // pt runs from 0 to 1.
      if (lastAnimationAdapter != null && PrevTime < mixtime)
      {
        var pt = PrevTime/mixtime;
        // The previous animation keeps playing from its LastTime, backward if it is reversed;
        // LastTime 1.2 and time 0.03 give 1.23.
        var tm = lastAnimationAdapter.LastTime + (lastAnimationAdapter.Reverse ? -time : time);
        // When a non-looping previous animation would run past its end, mixing stops and only this
        // animation is applied.
        if (tm > lastAnimationAdapter.Duration && !lastAnimationAdapter.Circled)
        {
          _skeletonAdater.LastAnimation = null;
          _animation.Apply(_skeletonAdater.Skeleton, prevTime, time, true, events);
        }
        else
        {
          // The dominant animation is applied fully and the other is mixed on top. At pt 0.3, the
          // previous one is applied and this one is mixed at weight 0.3; at pt 0.7, this one is
          // applied and the previous is mixed at 0.3.
          if (pt > 0.5f)
          {
            _animation.Apply(_skeletonAdater.Skeleton, prevTime, time, true, events);
            lastAnimationAdapter._animation.Mix(_skeletonAdater.Skeleton, prevTime, tm, true, null, 1 - pt);
          }
          else
          {
            lastAnimationAdapter._animation.Apply(_skeletonAdater.Skeleton, 0, tm, true, null);
            _animation.Mix(_skeletonAdater.Skeleton, prevTime, time, true, null, pt);
          }
        }
        // Root offset is zeroed, so world vertices are relative to the skeleton origin.
        _skeletonAdater.Skeleton.X = 0;
        _skeletonAdater.Skeleton.Y = 0;
        _skeletonAdater.Skeleton.UpdateWorldTransform();
        FillModelSprites(model, 0);
      }
      else
      {
        _skeletonAdater.LastAnimation = null;
        // Frame index at 30 per second; time 0.5 gives 15.
        var ix = (int) MathF.Round(time*30);
        // This branch poses and refills sprites only when AllowCache is false.
        if (!_skeletonAnimation.AllowCache)
        {
          _skeletonAdater.LastAnimation = null;
          // Circled is passed as the loop flag, so Spine wraps time for looping animations.
          _animation.Apply(_skeletonAdater.Skeleton, prevTime, time, Circled, events);
          _skeletonAdater.Skeleton.X = 0;
          _skeletonAdater.Skeleton.Y = 0;
          _skeletonAdater.Skeleton.UpdateWorldTransform();
          FillModelSprites(model, ix);
        }
      }


      // One argument object is reused for every event, with only EventName changed between calls.
      if (_skeletonAnimation.AnimatedObject.AnimationEventFired!=null)
      {
        var ev = new AnimationEventArgs();
        foreach (var e in events)
        {
          ev.EventName = e.Data.Name;
          _skeletonAnimation.AnimatedObject.AnimationEventFired(_skeletonAnimation.AnimatedObject, ev);
        }
      }
    }

    public bool Circled { get; set; }

    public float Duration
    {
      get
      {

        return _animation.Duration;
      }
    }

    public bool Reverse { get; set; }

    /// <summary>
    /// Alternative path that builds batch items instead of mesh sprites. Each call restarts from
    /// the setup pose and applies from time 0 without events, with a fixed mix time of 0.1, or 25%
    /// of Duration when that is shorter. It hands the batch items, textures and bounds to the
    /// model.
    /// </summary>
    public void _Apply(float time, RenriNex.Objects.Models.Entities.Skeleton model)
    {

      PrevTime = time;

      if (_skeletonAdater.Skeleton == null)
        return;

      if (!BackToStartPose && !Circled)
      {
        if (time >= Duration - 0.001f)
          time = Duration;
        if (time <= 0.001f)
          time = 0;
      }

      var lastAnimationAdapter = _skeletonAdater.LastAnimation;

      var mixtime = 0.1f;
      if (Duration < mixtime)
        mixtime = Duration*0.25f;
      if (lastAnimationAdapter!=null && PrevTime < mixtime)
      {
        _skeletonAdater.Skeleton.SetToSetupPose();
        float pt = PrevTime/mixtime;
        float tm = lastAnimationAdapter.LastTime + (lastAnimationAdapter.Reverse ? -time : time);
        if (tm > lastAnimationAdapter.Duration && !lastAnimationAdapter.Circled)
        {
          _skeletonAdater.LastAnimation = null;
          _animation.Apply(_skeletonAdater.Skeleton, 0, time, true, null);
        }
        else
        {
          _animation.Apply(_skeletonAdater.Skeleton, 0, time, true, null);
          // The previous animation is mixed over this one at weight 1 - pt; at pt 0.4 it gets 0.6.
          lastAnimationAdapter._animation.Mix(_skeletonAdater.Skeleton, 0, tm, true, null, 1 - pt);
        }
      }
      else
      {
        _skeletonAdater.LastAnimation = null;
        _skeletonAdater.Skeleton.SetToSetupPose();
        _animation.Apply(_skeletonAdater.Skeleton, 0, time, Circled, null);
      }
      _skeletonAdater.Skeleton.X = 0;
      _skeletonAdater.Skeleton.Y = 0;
      _skeletonAdater.Skeleton.UpdateWorldTransform();

      var skeleton = Skeleton;
      var drawOrder = Skeleton.DrawOrder;
      if (_batch == null)
      {
        _batch = new BatchItem[drawOrder.Count];
        _textures = new ResourceImage[drawOrder.Count];
      }
      else if (_batch.Length != drawOrder.Count)
      {
        _batch = new BatchItem[drawOrder.Count];
        _textures = new ResourceImage[drawOrder.Count];
      }
      if (Bounds == null)
        Bounds = new Bounds();
      // Bounds are rebuilt from every vertex emitted this call.
      Bounds.Clear();
      var skeletonR = skeleton.R;
      var skeletonG = skeleton.G;
      var skeletonB = skeleton.B;
      var skeletonA = skeleton.A;
      for (int i = 0, n = drawOrder.Count; i < n; i++)
      {
        var slot = drawOrder[i];
        // Batch items are reused by draw-order index between calls.
        if (_batch[i] == null)
          _batch[i] = new BatchItem();
        var batch = _batch[i];
        var meshAttachment = slot.Attachment as MeshAttachment;
        var skinnedMeshAttachment = slot.Attachment as SkinnedMeshAttachment;
        var regionAttachment = slot.Attachment as RegionAttachment;
        if (skinnedMeshAttachment != null)
        {
          var vertices = new float[skinnedMeshAttachment.UVs.Length];
          skinnedMeshAttachment.ComputeWorldVertices(slot, vertices);
          skinnedMeshAttachment.UpdateUVs();
          batch.AdditiveBlend = slot.Data.AdditiveBlending;
          var attachment = (AtlasRegion)skinnedMeshAttachment.RendererObject;
          _textures[i] = (ResourceImage) attachment.page.rendererObject;
          var a = skeletonA*slot.A;
          var color = new Color(skeletonR*slot.R,
            skeletonG*slot.G,
            skeletonB*slot.B, a);
          var uvs = skinnedMeshAttachment.UVs;
          var indices = skinnedMeshAttachment.Triangles;
          batch.Vertices = new SpriteBatchedVertex[indices.Length*4];
          // Each triangle becomes four vertices, with the fourth repeating the first; 6 indices
          // give 2 triangles and 8 vertices.
          for (var ii = 0; ii < indices.Length/3; ii++)
          {
            var v1 = indices[ii*3];
            var v2 = indices[ii*3 + 1];
            var v3 = indices[ii*3 + 2];
            var v4 = indices[ii*3];
            batch.Vertices[ii*4] = new SpriteBatchedVertex(vertices[v1*2], vertices[v1*2 + 1],
              0, color, uvs[v1*2], uvs[v1*2 + 1], false);
            batch.Vertices[ii*4 + 1] = new SpriteBatchedVertex(vertices[v2*2], vertices[v2*2 + 1],
              0, color, uvs[v2*2], uvs[v2*2 + 1], false);
            batch.Vertices[ii*4 + 2] = new SpriteBatchedVertex(vertices[v3*2], vertices[v3*2 + 1],
              0, color, uvs[v3*2], uvs[v3*2 + 1], false);
            batch.Vertices[ii*4 + 3] = new SpriteBatchedVertex(vertices[v4*2], vertices[v4*2 + 1],
              0, color, uvs[v4*2], uvs[v4*2 + 1], false);
            Bounds.Test(batch.Vertices[ii*4].Position);
            Bounds.Test(batch.Vertices[ii*4 + 1].Position);
            Bounds.Test(batch.Vertices[ii*4 + 2].Position);
            Bounds.Test(batch.Vertices[ii*4 + 3].Position);
          }
          _batch[i].Visible = true;
        }
        else if (meshAttachment != null)
        {
          var vertices = new float[meshAttachment.Vertices.Length];
          meshAttachment.ComputeWorldVertices(slot, vertices);
          meshAttachment.UpdateUVs();
          batch.AdditiveBlend = slot.Data.AdditiveBlending;
          var attachment = (AtlasRegion) meshAttachment.RendererObject;
          _textures[i] = (ResourceImage) attachment.page.rendererObject;
          var a = skeletonA*slot.A;
          var color = new Color(skeletonR*slot.R,
            skeletonG*slot.G,
            skeletonB*slot.B, a);
          var uvs = meshAttachment.UVs;
          var indices = meshAttachment.Triangles;
          batch.Vertices = new SpriteBatchedVertex[indices.Length*4];
          for (int ii = 0, nn = indices.Length/3; ii < nn; ii++)
          {
            var v1 = indices[ii*3];
            var v2 = indices[ii*3 + 1];
            var v3 = indices[ii*3 + 2];
            var v4 = indices[ii*3];
            batch.Vertices[ii*4] = new SpriteBatchedVertex(vertices[v1*2], vertices[v1*2 + 1],
              0, color, uvs[v1*2], uvs[v1*2 + 1], false);
            batch.Vertices[ii*4 + 1] = new SpriteBatchedVertex(vertices[v2*2], vertices[v2*2 + 1],
              0, color, uvs[v2*2], uvs[v2*2 + 1], false);
            batch.Vertices[ii*4 + 2] = new SpriteBatchedVertex(vertices[v3*2], vertices[v3*2 + 1],
              0, color, uvs[v3*2], uvs[v3*2 + 1], false);
            batch.Vertices[ii*4 + 3] = new SpriteBatchedVertex(vertices[v4*2], vertices[v4*2 + 1],
              0, color, uvs[v4*2], uvs[v4*2 + 1], false);
            Bounds.Test(batch.Vertices[ii*4].Position);
            Bounds.Test(batch.Vertices[ii*4 + 1].Position);
            Bounds.Test(batch.Vertices[ii*4 + 2].Position);
            Bounds.Test(batch.Vertices[ii*4 + 3].Position);
          }
          _batch[i].Visible = true;
        }
        else if (regionAttachment != null)
        {
          regionAttachment.ComputeWorldVertices(slot.Bone, _vertices);
          regionAttachment.UpdateOffset();
          batch.AdditiveBlend = slot.Data.AdditiveBlending;
          var attachment = (AtlasRegion) regionAttachment.RendererObject;
          _textures[i] = (ResourceImage) attachment.page.rendererObject;
          var a = skeletonA*slot.A;
          var color = new Color(skeletonR*slot.R,
            skeletonG*slot.G,
            skeletonB*slot.B, a);
          var uvs = regionAttachment.UVs;

          // The four region corners are copied in the order ComputeWorldVertices wrote them.
          batch.Vertices = new[]
          {
            new SpriteBatchedVertex(_vertices[0], _vertices[1],
              0, color, uvs[0], uvs[1], false),
            new SpriteBatchedVertex(_vertices[2], _vertices[3],
              0, color, uvs[2], uvs[3], false),
            new SpriteBatchedVertex(_vertices[4], _vertices[5],
              0, color, uvs[4], uvs[5], false),
            new SpriteBatchedVertex(_vertices[6], _vertices[7],
              0, color, uvs[6], uvs[7], false)
          };
          Bounds.Test(batch.Vertices[0].Position);
          Bounds.Test(batch.Vertices[1].Position);
          Bounds.Test(batch.Vertices[2].Position);
          Bounds.Test(batch.Vertices[3].Position);
          _batch[i].Visible = true;
        }
        else
        {
          // Slots without a supported attachment are hidden, and their texture is cleared, so
          // entries from earlier frames are not drawn.
          _batch[i].Visible = false;
          _textures[i] = null;
        }
      }
      // The model receives these same arrays, which later calls overwrite in place.
      model.SkeletonBatchItems = _batch;
      model.Textures = _textures;
      model.SetInternalBounds(Bounds);
    }
  }

  public class SkeletonAnimationCache
  {
    public List<SkeletonSprite> Sprites = new List<SkeletonSprite>();
  }
}
