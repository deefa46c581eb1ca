/*
 * Parameters for the effect named WaterEffect: view, projection and normal matrices plus diffuse,
 * normal and reflection textures, each tagged with its parameter name.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;
    using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

    [EffectName("WaterEffect")]
    public class WaterEffectParameters
    {
        /// <summary>
        /// All six keep the attribute's default isRequired, so each one is required.
        /// </summary>
        [EffectParameter("View", ParameterType.Matrix)]
        public Matrix View { get; set; }
        [EffectParameter("Projection", ParameterType.Matrix)]
        public Matrix Projection { get; set; }
        [EffectParameter("Normals", ParameterType.Matrix)]
        public Matrix Normals { get; set; }
        [EffectParameter("DiffuseMap", ParameterType.Texture)]
        public ITexture DiffuseMap { get; set; }
        [EffectParameter("NormalMap", ParameterType.Texture)]
        public ITexture NormalMap { get; set; }
        [EffectParameter("ReflectionMap", ParameterType.Texture)]
        public ITexture ReflectionMap { get; set; }

    }
}
