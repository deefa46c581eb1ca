using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
	/// <summary>
	/// Класс для сопоставления обёртки над текстурой и самой текстурой для графического движка
	/// экранирует ITexture в GraphicsManagerar
	/// </summary>
	public class Texture
	{
		/// <summary>
		/// Width and Height read through RenderTexture, which must be set.
		/// </summary>
		public ITexture RenderTexture;

		public float Width { get { return RenderTexture.Width; } }

		public float Height { get { return RenderTexture.Height; } }

		public Texture(ITexture texture)
		{
			RenderTexture = texture;
		}
	}
}
