/*
 * Adapts the engine's geometry-rendering and render-parameter interfaces to a native 2D batch.
 * Setters store the current texture, lightmap, blend mode and effect in fields. Each draw call
 * then checks the texture and pins the caller's vertex and index arrays. It fills a static batcher
 * config plus one effect-specific struct and passes their addresses to the native batch. Lights
 * and the projection use the same pattern of pinning and passing by address. ExecuteRenderCommands
 * runs the batch and copies its vertex and primitive counts into the engine statistics.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering.OpenGL.Content;
using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;
using RenriNex.Platform.RenderingSystem;
using RenriNex.Utilities;
using LightingMode = RenriNex.Engine.Graphics.Batch.LightingMode;

namespace RenriNex.Platform.Rendering.OpenGL.Drawing
{
  public class Batcher : IGeometryRenderer, IStandartRenderParameters
  {
    /// <summary>
    /// Native batch created once in the constructor. SpineSkeleton.Render also draws into it
    /// directly through this field.
    /// </summary>
    public readonly global::llge.Batch2d Batch;
    /// <summary>
    /// These config structs are static, so every Batcher instance shares them. Each draw rewrites
    /// only the fields its branch needs before passing their address, and any field a branch skips
    /// keeps the value from an earlier draw.
    /// </summary>
    private static global::llge.EffectConfig _effectConfig;
    private static global::llge.BatcherConfig _batcherConfig;
    private static global::llge.LightingConfig _lightConfig;
    private static global::llge.HighlightConfig _highlightConfig;


    private global::llge.BlendMode _blendMode;
    private RenderEffects _effect;
    private ITexture _texture;
    private ITexture _lightmap = null;
    /// <summary>
    /// A one-element array, so the lighting config can be pinned with fixed and passed by address.
    /// </summary>
    private global::llge.Lighting2dConfig[] _lighting2DConfig = new global::llge.Lighting2dConfig[1];
    /// <summary>
    /// Fixed pool of 1024 lights. SetupLights fills it from the front and ignores any light beyond
    /// that count.
    /// </summary>
    private global::llge.Light2d[] _lights = new global::llge.Light2d[1024];

    private readonly float[] _projMatrix = new float[16];
    /// <summary>
    /// Shared index table for RenderSprite. Its 0x4000 entries hold 2730 whole quads (16380
    /// indices), and the last four entries stay zero.
    /// </summary>
    private readonly ushort[] _quadIndices = new ushort[0x4000];

    public Batcher()
    {
      Batch = global::llge.llge.CreateBatch2d();

      // Each quad's four vertices become two triangles. For example, quad 1 uses vertices 4 to 7
      // and gets indices 4,5,6 and 4,6,7. The highest vertex index written, 10919, fits in a
      // ushort.
      for (int i = 0; i < _quadIndices.Length / 6; i++)
      {
        _quadIndices[(i * 6) + 0] = (ushort)((i * 4) + 0);
        _quadIndices[(i * 6) + 1] = (ushort)((i * 4) + 1);
        _quadIndices[(i * 6) + 2] = (ushort)((i * 4) + 2);
        _quadIndices[(i * 6) + 3] = (ushort)((i * 4) + 0);
        _quadIndices[(i * 6) + 4] = (ushort)((i * 4) + 2);
        _quadIndices[(i * 6) + 5] = (ushort)((i * 4) + 3);
      }
    }

    public void SetRendererMode(GeometryRendererMode mode)
    {
      // A direct cast, so it depends on the engine enum having the same numeric values as the
      // native enum. The same holds for the lighting mode below.
      Batch.SetBatcherMode((global::llge.BatcherMode)mode);
    }

    public void SetupLightingMode(LightingMode mode)
    {
      Batch.SetLightingMode((global::llge.BatcherLightingMode)mode);
    }

    public unsafe void SetupLights(IEnumerable<IRenderLightItem> lights, Color ambient, Bounds renderBounds)
    {
      // After the loop, i is the number of lights actually copied, capped at the pool size.
      int i = 0;
      foreach (var item in lights)
      {
        if (i >= _lights.Length)
          break;
        // Slots past i keep data from earlier calls, but LightsCount excludes them.
        _lights[i].x = item.GetPosition().x;
        _lights[i].y = item.GetPosition().y;
        _lights[i].r = item.GetRadius();
        _lights[i].i = item.GetIntensity();
        _lights[i].color = item.GetColor().Value;
        i++;
      }
      // Both arrays are pinned only inside these blocks, so the pointers are guaranteed valid only
      // while SetupLighting runs.
      fixed (global::llge.Lighting2dConfig* configPtr = _lighting2DConfig)
      {
        fixed (global::llge.Light2d* lightsPtr = _lights)
        {
          (*configPtr).LightsPtr = new IntPtr(lightsPtr);
          (*configPtr).LightsCount = i;
          (*configPtr).x = renderBounds.Min.x;
          (*configPtr).y = renderBounds.Min.y;
          (*configPtr).w = renderBounds.GetWidth();
          (*configPtr).h = renderBounds.GetHeight();
          (*configPtr).ambient = ambient.Value;
          Batch.SetupLighting(new IntPtr(configPtr));
        }
      }
    }

    public void Start()
    {
      Batch.StartBatch();
    }

    public void Finish()
    {
      Batch.FinishBatch();
    }

    public void SetMask(byte mask)
    {
      Batch.SetMask(mask);
    }

    public unsafe void RenderMask(byte mask, Vector[] points, int pointsCount, ushort[] indices, int indicesCount)
    {
      fixed (Vector* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = indices)
        {
          Batch.DrawMask(mask, new IntPtr(pointsPtr), pointsCount, new IntPtr(indicesPtr), indicesCount);
        }
      }
    }

    /// <summary>
    /// Shared draw path for RenderSprite and both RenderMesh overloads. It fills the batcher config
    /// from the caller's pinned buffers and the current blend mode. It then picks one effect in
    /// priority order: Inverted, then Highlight, then lighting (only when both global lighting
    /// flags are on), otherwise plain texture color. Each branch pins the batcher config and its
    /// effect struct together for the single Draw call.
    /// </summary>
    private unsafe void Render(Color highlightColor, global::llge.Texture texture, RenderVertex* pointsPtr, int pointsCount, ushort* indicesPtr, int indicesCount, byte colorScale)
    {


      _batcherConfig.blendMode = (int)_blendMode;
      _batcherConfig.vertices = new IntPtr(pointsPtr);
      _batcherConfig.verticesCount = pointsCount;
      _batcherConfig.indices = new IntPtr(indicesPtr);
      _batcherConfig.indicesCount = indicesCount;
      _batcherConfig.colorScale = colorScale;
      _batcherConfig.texture = texture.GetTextureInstance();
      if (_effect == RenderEffects.Inverted)
      {
        // Inverted replaces the caller's colorScale with 255. Only the texture id of the shared
        // effect config is updated here, so its alpha id keeps whatever value was last written.
        _batcherConfig.effect = 8;
        _batcherConfig.colorScale = 255;
        _effectConfig.texture = texture.GetId();
        fixed (global::llge.EffectConfig* effectConfigPtr = &_effectConfig)
        {
          fixed (global::llge.BatcherConfig* batcherConfigPtr = &_batcherConfig)
          {
            Batch.Draw(new IntPtr(batcherConfigPtr), new IntPtr(effectConfigPtr));
          }
        }
      }
      else if (_effect == RenderEffects.Highlight)
      {
        _batcherConfig.effect = (int)global::llge.GraphicsEffects.EffectTextureColorHighlight;
        _highlightConfig.texture = texture.GetId();
        _highlightConfig.highlightColor = highlightColor.Value;
        fixed (global::llge.HighlightConfig* highlightConfigPtr = &_highlightConfig)
        {
          fixed (global::llge.BatcherConfig* batcherConfigPtr = &_batcherConfig)
          {
            Batch.Draw(new IntPtr(batcherConfigPtr), new IntPtr(highlightConfigPtr));
          }
        }
      }
      else if (RenderFactory.UseLighting&&RenderDriver.Lighting)
      {
        _batcherConfig.effect = (int)global::llge.GraphicsEffects.EffectTextureLightmapColor;
        _lightConfig.texture = texture.GetId();
        // Lightmap id 0 is sent when no lightmap is set.
        if (_lightmap != null)
        {
          _lightConfig.lightmap = (uint)_lightmap.GetId();
        }
        else
        {
          _lightConfig.lightmap = 0;
        }
        fixed (global::llge.BatcherConfig* batcherConfigPtr = &_batcherConfig)
        {
          fixed (global::llge.LightingConfig* lightConfigPtr = &_lightConfig)
          {
            Batch.Draw(new IntPtr(batcherConfigPtr), new IntPtr(lightConfigPtr));
          }
        }
      }
      else
      {
        _batcherConfig.effect = (int)global::llge.GraphicsEffects.EffectTextureColor;
        // Only this default path also passes the texture's separate alpha id.
        _effectConfig.texture = texture.GetId();
        _effectConfig.alpha = texture.GetAlphaId();
        fixed (global::llge.BatcherConfig* batcherConfigPtr = &_batcherConfig)
        {
          fixed (global::llge.EffectConfig* effectConfigPtr = &_effectConfig)
          {
            Batch.Draw(new IntPtr(batcherConfigPtr), new IntPtr(effectConfigPtr));
          }
        }
      }
    }

    /// <summary>
    /// Draws quads, so pointsCount should be a multiple of 4. The index count is pointsCount * 3 /
    /// 2; for example, 8 vertices give 12 indices. The shared quad table covers up to 10920
    /// vertices.
    /// </summary>
    public unsafe void RenderSprite(Color highlightColor, RenderVertex[] points, int pointsCount)
    {
      // A missing, disposed or non-native texture, or one without a native instance, makes the
      // call a silent no-op. The same guard opens every draw method below.
      if (_texture == null)
        return;
      if (_texture.IsDisposed())
        return;
      var texture = _texture as INativeTexture;
      if (texture == null)
        return;
      var nativeTexture = texture.GetNativeTexture();
      if (nativeTexture == null)
        return;
      fixed (RenderVertex* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = _quadIndices)
        {
          Render(highlightColor, nativeTexture, pointsPtr, pointsCount, indicesPtr, ((pointsCount * 3) / 2), 128);
        }
      }
    }

    /// <summary>
    /// The caller supplies its own index buffer, and colorScale is fixed at 128.
    /// </summary>
    public unsafe void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount)
    {
      if (_texture == null)
        return;
      if (_texture.IsDisposed())
        return;
      var texture = _texture as INativeTexture;
      if (texture == null)
        return;
      var nativeTexture = texture.GetNativeTexture();
      if (nativeTexture == null)
        return;
      fixed (RenderVertex* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = indices)
        {
          Render(highlightColor, nativeTexture, pointsPtr, pointsCount, indicesPtr, indicesCount, 128);
        }
      }
    }

    /// <summary>
    /// Same as the overload above, but the caller chooses colorScale.
    /// </summary>
    public unsafe void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
    {
      if (_texture == null)
        return;
      if (_texture.IsDisposed())
        return;
      var texture = _texture as INativeTexture;
      if (texture == null)
        return;
      var nativeTexture = texture.GetNativeTexture();
      if (nativeTexture == null)
        return;
      fixed (RenderVertex* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = indices)
        {
          Render(highlightColor, nativeTexture, pointsPtr, pointsCount, indicesPtr, indicesCount, colorScale);
        }
      }
    }

    /// <summary>
    /// Bypasses Render and passes z and the native texture straight to DrawSolid. The current
    /// effect, blend mode and lightmap are therefore not applied.
    /// </summary>
    public unsafe void RenderSolidMesh(int z, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
    {
      if (_texture == null)
        return;
      if (_texture.IsDisposed())
        return;
      var texture = _texture as INativeTexture;
      if (texture == null)
        return;
      var nativeTexture = texture.GetNativeTexture();
      if (nativeTexture == null)
        return;
      fixed (RenderVertex* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = indices)
        {
          Batch.DrawSolid(z, nativeTexture, 0, new IntPtr(pointsPtr), pointsCount, new IntPtr(indicesPtr), indicesCount, colorScale);
        }
      }
    }

    /// <summary>
    /// Ignores the current effect and blend mode and always uses alpha blending with the plain
    /// texture-color effect. It writes the shared static configs, which the next Render call
    /// overwrites.
    /// </summary>
    public unsafe void RenderStaticMesh(RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
    {

      if (_texture == null)
        return;
      if (_texture.IsDisposed())
        return;
      var texture = _texture as INativeTexture;
      if (texture == null)
        return;
      var nativeTexture = texture.GetNativeTexture();
      if (nativeTexture == null)
        return;
      fixed (RenderVertex* pointsPtr = points)
      {
        fixed (ushort* indicesPtr = indices)
        {
          _batcherConfig.blendMode = (int)global::llge.BlendMode.Alpha;
          _batcherConfig.vertices = new IntPtr(pointsPtr);
          _batcherConfig.verticesCount = pointsCount;
          _batcherConfig.indices = new IntPtr(indicesPtr);
          _batcherConfig.indicesCount = indicesCount;
          _batcherConfig.colorScale = colorScale;
          _batcherConfig.effect = (int)global::llge.GraphicsEffects.EffectTextureColor;
          _batcherConfig.texture = nativeTexture.GetTextureInstance();
          _effectConfig.texture = nativeTexture.GetId();
          _effectConfig.alpha = nativeTexture.GetAlphaId();
          fixed (global::llge.EffectConfig* effectConfigPtr = &_effectConfig)
          {
            fixed (global::llge.BatcherConfig* batcherConfigPtr = &_batcherConfig)
            {
              Batch.Draw(new IntPtr(batcherConfigPtr), new IntPtr(effectConfigPtr));
            }
          }
        }
      }
    }

    /// <summary>
    /// MultiplicativeBlend and Alpha map directly. Every other value becomes Additive.
    /// </summary>
    public void SetBlendMode(BlendMode blendMode)
    {
      if (blendMode == BlendMode.MultiplicativeBlend)
      {
        _blendMode = global::llge.BlendMode.Multiplicative;
      }
      else
      {
        // The engine's Alpha becomes the native Normal mode.
        _blendMode = blendMode == BlendMode.Alpha ?
            global::llge.BlendMode.Normal : global::llge.BlendMode.Additive;
      }
    }

    public unsafe void SetProjection(Matrix projection)
    {
      // Reuses the same 16-float buffer on every call. The pinned pointer is valid only during
      // AddProjection.
      projection.ToArray(_projMatrix);
      fixed (float* projMatrixPtr = _projMatrix)
      {
        Batch.AddProjection(new IntPtr(projMatrixPtr));
      }
    }

    public void SetTexture(ITexture texture)
    {
      _texture = texture;
    }

    public void SetLightmap(ITexture lightmap)
    {
      _lightmap = lightmap;
    }

    public void SetCameraTexture(ITexture cameraTexture)
    {
    }

    public void SetStandartEffect(RenderEffects effect)
    {
      _effect = effect;
    }

    public void SetAlphamask(ITexture alphamask)
    {
    }

    public void SetAlphamaskMix(float mix)
    {
    }

    public ITexture GetLightmap()
    {
      return _lightmap;
    }

    public void ExecuteRenderCommands(bool usePostProcess)
    {
      Batch.Execute(usePostProcess);
      // The counters are read only after Execute has run.
      Statistics.Instance.RenderedVerticesCount = Batch.GetRenderedVerticesCount();
      Statistics.Instance.RenderedPrimitivesCount = Batch.GetRenderedPrimitivesCount();
    }

    /// <summary>
    /// Returns the same value as GetLightmap.
    /// </summary>
    public ITexture Lightmap { get { return _lightmap; } }

    public void SetToneMap(uint id)
    {
      Batch.SetToneMap(id);
    }
  }
}
