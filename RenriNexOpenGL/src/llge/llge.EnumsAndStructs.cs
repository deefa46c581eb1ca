/*
 * Declares enums and sequential-layout structs that are passed to the native engine. Because the
 * layout is sequential, field order and types must match the native declarations, and reordering a
 * field would misalign every field after it.
 */
namespace llge
{
    using System;
    using System.Runtime.InteropServices;

    public enum BatcherLightingMode
    {
        BLMNone,
        BLMDynamicCpu,
    }

    public enum BatcherMode
    {
        BatcherModeDefault,
        BatcherModeBlur,
    }

    public enum BlendMode
    {
        None,
        Alpha,
        Additive,
        Normal,
        Multiplicative,
    }

    public enum BoneFx
    {
        BoneFxNone,
        BoneFxIgnoreLight,
        BoneFxBlur,
    }

    /// <summary>
    /// Values are implicit up to EffectSolid, which is 3, and explicit after it from 5 on, so no
    /// member has the value 4.
    /// </summary>
    public enum GraphicsEffects
    {
        EffectTextureColor,
        EffectTextureLightmapColor,
        EffectWater,
        EffectSolid,
        EffectSolidColor = 5,
        EffectBloomFilter = 6,
        EffectTextureColorHighlight = 7,
        EffectTextureAlphamaskColor = 8,
    }

    public enum GraphicsVertexFormats
    {
        FormatPositionTextureColor,
        FormatPositionNormal,
        FormatPositionTexture,
        FormatPositionColor,
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no named member.
    /// </summary>
    public enum PhysicalBodyType
    {
        Static = 1,
        Dynamic = 2,
        Kinematic = 3,
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no named member.
    /// </summary>
    public enum TerrainStripeConfigType
    {
        Left = 1,
        Right = 2,
        Top = 3,
        Bottom = 4,
    }

    /// <summary>
    /// The side values are single bits 1, 2, 4 and 8, so they can be combined with bitwise or;
    /// PhysicsAll is 255, which sets those four bits (sum 15) and the other four bits of the low
    /// byte.
    /// </summary>
    public enum TerrainStripePhysicsType
    {
        PhysicsNone,
        PhysicsTop = 1,
        PhysicsBottom = 2,
        PhysicsLeft = 4,
        PhysicsRight = 8,
        PhysicsAll = 255,
    }

    /// <summary>
    /// ContentSystem.ApplyPlatformCompression passes these values to UseCompression; TFEnumSize has
    /// the value 9, one past TFEtc1.
    /// </summary>
    public enum TextureImage2dFormat
    {
        TFRgba8888,
        TFRgb888,
        TFRgba4444,
        TFPvrtc12,
        TFPvrtc14,
        TFAtc,
        TFEtc2,
        TFDxt,
        TFEtc1,
        TFEnumSize,
    }

    /// <summary>
    /// TQFNone is the format ContentSystem records when the caller supplies no size or format.
    /// </summary>
    public enum TextureQueryFormat
    {
        TQFNone,
        TQFRgba8888,
        TQFRgba4444,
        TQFPlatformCompressed,
    }

    /// <summary>
    /// The IntPtr fields take the pointer width of the process, so the size of this struct differs
    /// between 32-bit and 64-bit processes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BatcherConfig
    {
        public int effect;
        public int blendMode;
        public IntPtr vertices;
        public int verticesCount;
        public IntPtr indices;
        public int indicesCount;
        public int colorScale;
        public IntPtr texture;
    }


    [StructLayout(LayoutKind.Sequential)]
    public struct EffectConfig
    {
        public uint texture;
        public uint alpha;
    }

    /// <summary>
    /// Each bool is marshalled as one byte with UnmanagedType.I1 instead of the default four-byte
    /// Win32 BOOL; removing an attribute would shift every field that follows it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GraphicsConfig
    {
        [MarshalAs(UnmanagedType.I1)] public bool generateMipmaps;
        [MarshalAs(UnmanagedType.I1)] public bool earlyDepthPath;
        [MarshalAs(UnmanagedType.I1)] public bool enableFog;
        [MarshalAs(UnmanagedType.I1)] public bool earlyFragmentTestsShaderCode;
        public uint texturesFilter;
        public int mipmapsLevel;
        public int bloomDownsample;

        [MarshalAs(UnmanagedType.I1)] public bool refraction;
        public float refractionScale;
        public float refractionVelocityX;
        public float refractionVelocityY;

        [MarshalAs(UnmanagedType.I1)] public bool vignetting;
        public float vignettingR0;
        public float vignettingR1;
        public float vignettingR2;
        public uint vignettingColor0;
        public uint vignettingColor1;
        public uint vignettingColor2;

        public float ellapsedTime;
        public float postEffectsScale;

        [MarshalAs(UnmanagedType.I1)] public bool useRgbTransforms;

        [MarshalAs(UnmanagedType.I1)] public bool useColorCorrection;
        public float colorCorrectionRotation;
        public float colorCorrectionScaleX;
        public float colorCorrectionScaleY;
        public float colorCorrectionOffsetY;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HighlightConfig
    {
        public uint texture;
        public uint highlightColor;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Light2d
    {
        public float x;
        public float y;
        public float r;
        public float i;
        public uint color;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct Lighting2dConfig
    {
        public IntPtr LightsPtr;
        public int LightsCount;
        public uint ambient;
        public float x;
        public float y;
        public float w;
        public float h;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LightingConfig
    {
        public uint texture;
        public uint lightmap;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PhysicsFixtureConfig
    {
        public float density;
        public float friction;
        public float bonce;
        public uint collidesWith;
        public uint collisionGroup;
        public uint isSensor;
    }

    /// <summary>
    /// body and fixture are raw native pointers that the managed side holds without owning them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RayCastResult
    {
        public float resultPositionX;
        public float resultPositionY;
        public float resultNormalX;
        public float resultNormalY;
        public uint resultColisionGroup;
        public uint resultRaycastGroup;

        public IntPtr body;
        public IntPtr fixture;
    }
}
