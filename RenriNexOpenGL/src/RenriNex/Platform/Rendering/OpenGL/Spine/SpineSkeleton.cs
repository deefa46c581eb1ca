/*
 * Wraps a native Spine skeleton for drawing, posing and queries. Bone wrappers are built once at
 * construction, while bounds are re-read from the native skeleton on each request. Matrices are
 * written into one static float buffer, which is then pinned and passed to the native call.
 * Rendering goes into a Batcher's native batch with one of three effect structs. Geometry can be
 * exported either as the bounds quad or as the skeleton's own triangles.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Spine;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
  public class SpineSkeleton : ISpineSkeleton
  {
    #region Fields

    /// <summary>
    /// Shared by all skeletons and by SpineSkeletonData.CreateSkeleton. Its contents matter only
    /// for the native call that directly follows each write. SetRgbTransform also writes Matrix3
    /// values into it.
    /// </summary>
    public static readonly float[] TransformBuffer = new float[16];
    public global::llge.SpineSkeleton Skeleton;
    /// <summary>
    /// These effect structs are shared by every skeleton. Render updates only the fields it sets on
    /// them.
    /// </summary>
    private  static global::llge.EffectConfig _effectConfig;
    private  static global::llge.LightingConfig _lightConfig;
    private  static global::llge.HighlightConfig _highlightConfig;
    /// <summary>
    /// Both min and max z come from GetZ, so the bounds have no depth.
    /// </summary>
    public void UpdateBounds()
    {
      _bounds.Min.x = Skeleton.GetMinX();
      _bounds.Min.y = Skeleton.GetMinY();
      _bounds.Min.z = Skeleton.GetZ();
      _bounds.Max.x = Skeleton.GetMaxX();
      _bounds.Max.y = Skeleton.GetMaxY();
      _bounds.Max.z = Skeleton.GetZ();
    }

    private Bounds _bounds = new Bounds();
    private List<SpineSkeletonBone> _bones = new List<SpineSkeletonBone>();

    #endregion
    #region ClassLifeCycle

    /// <summary>
    /// Bones are read once here. GetBone and BonesCount use this list, not the native skeleton.
    /// </summary>
    public SpineSkeleton(global::llge.SpineSkeleton skeleton)
    {
      Skeleton = skeleton;
      _bones = new List<SpineSkeletonBone>();
      for (int i = 0; i < skeleton.GetBonesCount(); i++)
      {
        _bones.Add(new SpineSkeletonBone(skeleton.GetBone(i)));
      }
    }
    ~SpineSkeleton()
    {
      Dispose();
    }

    #endregion
    #region Methods

    /// <summary>
    /// Only the first call disposes. IsDisposed becomes true at the same time Skeleton becomes
    /// null. Members without a null check, such as GetZ or SetColor, need an undisposed skeleton.
    /// </summary>
    public void Dispose()
    {
      if (Skeleton == null)
        return;
      Skeleton.Dispose();
      Skeleton = null;
      IsDisposed = true;
    }

    public float GetZ()
    {
      return Skeleton.GetZ();
    }

    public Bounds GetBounds()
    {
      UpdateBounds();
      return _bounds;
    }

    public unsafe void SetTransform(Matrix transform)
    {
      if (Skeleton == null)
        return;
      transform.ToArray(TransformBuffer);
      fixed (float* transformBufferPtr = TransformBuffer)
      {
        Skeleton.SetTransform(new IntPtr(transformBufferPtr));
      }
    }

    public void RenderWithoutBatcher()
    {
      Skeleton.RenderWithoutBatch();
    }

    /// <summary>
    /// Draws into the Batcher's native batch; any other renderer, or a disposed skeleton, draws
    /// nothing. The texture ids stay 0 in the static configs: the skeleton's atlas pages are bound
    /// by the native side. The effect is chosen like the Batcher's: Highlight, lighting, default.
    /// </summary>
    public unsafe void Render(object renderer, RenderEffects effect, Color highlightColor)
    {
      var batcher = renderer as Drawing.Batcher;
      if (batcher == null || Skeleton == null)
        return;
      // Unlike Batcher there is no Inverted branch, so Inverted falls through to the lighting or
      // default effect.
      if (effect == RenderEffects.Highlight)
      {
        _highlightConfig.highlightColor = highlightColor.Value;
        fixed (global::llge.HighlightConfig* highlightConfigPtr = &_highlightConfig)
        {
          Skeleton.RenderEx(batcher.Batch, new IntPtr(highlightConfigPtr), global::llge.GraphicsEffects.EffectTextureColorHighlight, 128);
        }
      }
      else if (RenderFactory.UseLighting && RenderDriver.Lighting)
      {
        var lightmap = batcher.GetLightmap();
        _lightConfig.lightmap = lightmap != null ? (uint)lightmap.GetId() : 0;
        fixed (global::llge.LightingConfig* lightConfigPtr = &_lightConfig)
        {
          Skeleton.RenderEx(batcher.Batch, new IntPtr(lightConfigPtr), global::llge.GraphicsEffects.EffectTextureLightmapColor, 128);
        }
      }
      else
      {
        fixed (global::llge.EffectConfig* effectConfigPtr = &_effectConfig)
        {
          Skeleton.RenderEx(batcher.Batch, new IntPtr(effectConfigPtr), global::llge.GraphicsEffects.EffectTextureColor, 128);
        }
      }
    }

    /// <summary>
    /// With useBounds, it writes four bounds corners (min-min, min-max, max-max, max-min, all at
    /// min z) and two triangles, 0,1,2 and 0,2,3, then returns 6. In that case verticesOut needs at
    /// least 4 slots and indicesOut at least 6. Otherwise the native skeleton fills temporary
    /// arrays sized like the outputs, every slot is copied back, and the native count is returned.
    /// </summary>
    public unsafe int GetGeometry(RenderVertex[] verticesOut, ushort[] indicesOut, bool useBounds)
    {
      if (useBounds)
      {
        UpdateBounds();
        verticesOut[0] = new RenderVertex(_bounds.Min.x, _bounds.Min.y, _bounds.Min.z, 0, 0, 0);
        verticesOut[1] = new RenderVertex(_bounds.Min.x, _bounds.Max.y, _bounds.Min.z, 0, 0, 0);
        verticesOut[2] = new RenderVertex(_bounds.Max.x, _bounds.Max.y, _bounds.Min.z, 0, 0, 0);
        verticesOut[3] = new RenderVertex(_bounds.Max.x, _bounds.Min.y, _bounds.Min.z, 0, 0, 0);
        indicesOut[0] = 0; indicesOut[1] = 1; indicesOut[2] = 2; indicesOut[3] = 0; indicesOut[4] = 2; indicesOut[5] = 3;
        return 6;
      }
      else
      {
        // These temporary arrays are allocated on every call.
        var verticesNative = new RenderVertex[verticesOut.Length];
        var indicesNative = new ushort[indicesOut.Length];
        int count = 0;
        fixed (RenderVertex* verticesPtr = verticesNative)
        {
          fixed (ushort* indicesPtr = indicesNative)
          {
            count = Skeleton.GetGeometry(new IntPtr(verticesPtr), verticesOut.Length, new IntPtr(indicesPtr), indicesOut.Length);
          }
        }
        for (int i = 0; i < verticesOut.Length; i++)
        {
          verticesOut[i] = verticesNative[i];
        }
        for (int i = 0; i < indicesOut.Length; i++)
        {
          indicesOut[i] = indicesNative[i];
        }
        return count;
      }
    }

    public void UpdateWorldTransform()
    {
      if (Skeleton == null)
        return;
      Skeleton.UpdateWorldTransform();
    }

    public void SetBonesToSetupPose()
    {
      if (Skeleton == null)
        return;
      Skeleton.SetBonesToSetupPose();
    }

    public void SetSlotsToSetupPose()
    {
      if (Skeleton == null)
        return;
      Skeleton.SetSlotsToSetupPose();
    }

    /// <summary>
    /// Set only by Dispose.
    /// </summary>
    public bool IsDisposed { get; private set; }

    public void SetColor(Color color)
    {
      Skeleton.SetColor(color.Value);
    }

    public void ApplySkin(ISpineSkin skin)
    {
      Skeleton.ApplySkin(skin.NativeInstance);
    }

    public void SetDefaultRgbTransform(int index)
    {
      Skeleton.SetDefaultRgbTransform(index);
    }

    public ISpineSkeletonBone GetBone(int index)
    {
      return _bones[index];
    }

    public int BonesCount
    {
      get { return _bones.Count; }
    }

    public float GetBoundsVertexX(int boundsIndex, int vertexIndex)
    {
      return Skeleton.GetBoundsVertexX(boundsIndex, vertexIndex);
    }

    public float GetBoundsVertexY(int boundsIndex, int vertexIndex)
    {
      return Skeleton.GetBoundsVertexY(boundsIndex, vertexIndex);
    }

    public int GetBoundsVerticesCount(int boundsIndex)
    {
      return Skeleton.GetBoundsVerticesCount(boundsIndex);
    }

    public unsafe void SetRgbTransform(int index, Matrix3 m)
    {
      // Writes into the shared TransformBuffer before pinning it for the native call.
      m.ToArray(TransformBuffer);
      fixed (float* transformBufferPtr = TransformBuffer)
      {
        Skeleton.SetRgbTransform(index,new IntPtr(transformBufferPtr));
      }
    }

    public int BoundsCount
    {
      get { return Skeleton.GetBoundsCount(); }
    }

    /// <summary>
    /// Becomes false once Dispose has run.
    /// </summary>
    public bool IsValid
    {
      get { return Skeleton != null && !IsDisposed; }
    }

    #endregion
  }
}
