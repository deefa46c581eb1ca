/*
 * Loads Spine atlas and skeleton data into one native resource and creates skeletons,
 * animation-state data and skins from it. The _isValid flag gates every query: it is set from the
 * resource after Load or LoadPng and cleared by Unload. While it is false, getters return null or
 * 0. Each Get call wraps the native item in a new object, while dynamic skins are cached by name.
 * DynamicSkin merges added skins into one native dynamic skin.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering.OpenGL.Content;
using RenriNex.Platform.Resources;
using RenriNex.Platform.Spine;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{

  public class SpineSkeletonData : ISpineSkeletonData
  {
    private bool _isValid = false;
    private global::llge.SpineResource _resource;
    private SpineSkin _defaultSkin;
    private Dictionary<string, ISpineDynamicSkin> _dynamicSkins = new Dictionary<string, ISpineDynamicSkin>();

    public SpineSkeletonData()
    {
      _resource = global::llge.llge.CreateSpineResource();
      _isValid = false;
    }
    ~SpineSkeletonData()
    {
      Dispose();
    }

    public void Dispose()
    {
      if (_resource == null)
        return;
      _resource.Dispose();
      _resource = null;

    }

    public void Load(string atlas, string json, string dir,
      TextureFormat format, TextureCmpressionQuality quality, float applyedCompression,
      IResourceTextures textures)
    {
      // textures must be a ResourceTextures. Any other type gives null from the as-cast, and the
      // call then throws.
      var nativeTextures = (textures as ResourceTextures).GetNativeManager();
      if (nativeTextures == null)
        return;
      _resource.Load(atlas, json, dir, TextureImageContentEntry.GetTextureQueryFormat(format), applyedCompression, nativeTextures);
      _isValid = _resource.IsValid();
      // A failed load leaves _defaultSkin as it was after any earlier successful load.
      if (_isValid)
      {
        _defaultSkin = new SpineSkin(_resource.GetDefaultSkin());
      }
    }
    public unsafe void LoadPng(string atlas, string json, byte[] pngData)
    {
      fixed (byte* pngDataPtr = pngData)
      {
        _resource.LoadWithPngImage(atlas, json, string.Empty, new IntPtr(pngDataPtr));
      }
      _isValid = _resource.IsValid();
      if (_isValid)
      {
        _defaultSkin = new SpineSkin(_resource.GetDefaultSkin());
      }
    }
    /// <summary>
    /// Does nothing when nothing is loaded. Cached dynamic skins are kept either way.
    /// </summary>
    public void Unload()
    {
      if (!_isValid)
        return;
      _resource.UnLoad();
      _isValid = false;
      _defaultSkin = null;
    }
    public ISpineAnimation GetSpineAnimation(int i)
    {
      if (!_isValid)
        return null;
      return new SpineAnimation(_resource.GetSpineAnimation(i));
    }
    public int SpineAnimationsCount
    {
      get
      {
        if (!_isValid)
          return 0;
        return _resource.GetSpineAnimationsCount();
      }
    }
    public ISpineSkin GetSpineSkin(int i)
    {
      if (!_isValid)
        return null;
      return new SpineSkin(_resource.GetSpineSkin(i));
    }
    public int SpineSkinsCount
    {
      get
      {
        if (!_isValid)
          return 0;
        return _resource.GetSpineSkinsCount();
      }
    }
    public ISpineEvent GetSpineEvent(int i)
    {
      if (!_isValid)
        return null;
      return new SpineEvent(_resource.GetSpineEvent(i));
    }
    public int SpineEventsCount
    {
      get
      {
        if (!_isValid)
          return 0;
        return _resource.GetSpineEventsCount();
      }
    }
    public unsafe ISpineSkeleton CreateSkeleton(Matrix transform)
    {
      if (!_isValid)
        return null;
      // Uses the static buffer shared with SpineSkeleton, which is pinned only for the native
      // CreateSkeleton call.
      transform.ToArray(SpineSkeleton.TransformBuffer);
      fixed (float* transformBufferPtr = SpineSkeleton.TransformBuffer)
      {
        return new SpineSkeleton(_resource.CreateSkeleton(new IntPtr(transformBufferPtr)));
      }
    }
    public ISpineAnimationStateData CreateStateData()
    {
      if (!_isValid)
        return null;
      return new SpineAnimationStateData(_resource.CreateStateData());
    }
    public ISpineSkin GetDefaultSkin()
    {
      return _defaultSkin;
    }
    /// <summary>
    /// A known name returns its cached skin, so each name maps to one instance. This method does
    /// not check _isValid.
    /// </summary>
    public ISpineDynamicSkin CreateDynamicSkin(string name)
    {
      if(_dynamicSkins.ContainsKey(name))
        return _dynamicSkins[name];
      var newSkin = new DynamicSkin(_resource.CreateDynamicSkin());
      _dynamicSkins.Add(name, newSkin);
      return newSkin;
    }
    public string GetErrorMessage()
    {
      // Null means there is no error. Otherwise the native ANSI message is copied into a managed
      // string.
      if (_resource.IsValid())
        return null;
      return Marshal.PtrToStringAnsi(_resource.ErrorMessage());
    }
  }

  public class DynamicSkin : ISpineDynamicSkin
  {
    private global::llge.SpineDynamicSkin _spineDynamicSkin;
    public DynamicSkin(global::llge.SpineDynamicSkin spineDynamicSkin)
    {
      _spineDynamicSkin = spineDynamicSkin;
    }
    public ISpineSkin SkinValue
    {
      get
      {
        // Each read wraps the native skin value in a new SpineSkin.
        return new SpineSkin(_spineDynamicSkin.SkinValue());
      }
    }
    public void AddSkin(ISpineSkin skin)
    {
      // Skins that are not native SpineSkin wrappers are ignored.
      var nativeSkin = skin as SpineSkin;
      if (nativeSkin != null)
      {
        _spineDynamicSkin.AddSkin(nativeSkin.SkinNativeInstance);
      }
    }
  }
}
