/*
 * Describes shader inputs as plain parameter classes. EffectName links each class to an effect,
 * and EffectParameter maps each property to a named shader parameter of a given type. Derived
 * classes add inputs to the sprite parameter set. MatrixLink wraps a matrix in a reference object,
 * so a parameter set keeps the same link while its owner updates Value.
 */
using RenriNex.Platform.Rendering.Effects.ParameterAttributes;

namespace RenriNex.Platform.Rendering.Effects
{
	public class MatrixLink
	{
		public Mathematics.Matrix Value;
		
		public MatrixLink()
		{
			Value = Mathematics.Matrix.Identity;
		}
		
		public MatrixLink(Mathematics.Matrix value)
		{
			Value = value;
		}
		
		/// <summary>
		/// Is a public static field with a public Value, so any code that changes Identity.Value
		/// changes it for every parameter set holding this link, such as a mesh's Normals.
		/// </summary>
		public static MatrixLink Identity = new MatrixLink(Mathematics.Matrix.Identity);
	}


	/// <summary>
	/// Holds the inputs of the basic sprite shader: the view-projection link, the main texture and
	/// an optional shadow map.
	/// </summary>
	[EffectName("SpritesEffect")]
	public class SpritesEffectParameters
	{
		#region Vertex shader

		[EffectParameter("ViewProjection", ParameterAttributes.ParameterType.MatrixLink, true)]
		public MatrixLink ViewProjection { get; set; }
		#endregion

		#region PixelShader

		[EffectParameter("Texture", ParameterType.Texture, true)]
		public ITexture Texture { get; set; }

		[EffectParameter("ShadowMap", ParameterType.Texture, false)]
		public ITexture ShadowMap { get; set; }
		#endregion
	}

	#region Derived Effects

	[EffectName("SpritesEffectSkeleton")]
	public class SpritesEffectSkeletonParameters : SpritesEffectParameters
	{
		[EffectParameter("Model", ParameterAttributes.ParameterType.MatrixLink, true)]
		public MatrixLink Model { get; set; }
	}

	/// <summary>
	/// Adds no parameters; it differs from its base only in the effect name it is bound to.
	/// </summary>
	[EffectName("SpritesFontEffect")]
	public class SpritesFontEffectParameters : SpritesEffectParameters
	{
	}

	/// <summary>
	/// Stands apart from the sprite hierarchy, with separate view and projection links plus normals
	/// and a light power.
	/// </summary>
	[EffectName("MeshEffect")]
	public class MeshEffectParameters
	{
		#region Vertex shader
		[EffectParameter("View", ParameterAttributes.ParameterType.MatrixLink, true)]
		public MatrixLink View { get; set; }

		[EffectParameter("Projection", ParameterAttributes.ParameterType.MatrixLink, true)]
		public MatrixLink Projection { get; set; }

		[EffectParameter("Normals", ParameterAttributes.ParameterType.MatrixLink, true)]
		public MatrixLink Normals { get; set; }

		[EffectParameter("LightPower", ParameterAttributes.ParameterType.Float, true)]
		public float LightPower { get; set; }
		#endregion

		#region PixelShader

		[EffectParameter("Texture", ParameterType.Texture, true)]
		public ITexture Texture { get; set; }
		#endregion
	}

	[EffectName("SpritesEffectCamera")]
	public class SpritesEffectCameraParameters : SpritesEffectParameters
	{
		[EffectParameter("CameraStreamTexture", ParameterType.Texture, false)]
		public ITexture CameraStreamTexture { get; set; }
	}

	[EffectName("SpritesEffectAlphaMask")]
	public class SpritesEffectAlphaMaskParameters : SpritesEffectParameters
	{
		[EffectParameter("MixLevel", ParameterType.Float, true)]
		public float MixLevel { get; set; }

		[EffectParameter("AlphaMask", ParameterType.Texture, true)]
		public ITexture AlphaMask { get; set; }
	}
	#endregion
}
