using System.Collections.Generic;
using RenriNex.CrospromoView;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Platform;

namespace RenriNex.Engine.Graphics
{
	/// <summary>
	/// Спрайт который необходимо отобразить при кросс-промоушне 
	/// </summary>
	public class CrossPromoRendererSprite
	{
		/// <summary>
		///  позиция спрайта на экране
		/// </summary>
		public float x, y, w, h;

		/// <summary>
		/// область его отрисовки на текстуре
		/// </summary>
		public float tx, ty, tw, th;

		/// <summary>
		/// цвет спрайта
		/// </summary>
		public uint color;

		/// <summary>
		/// текстура с которой этот спрайт отображается
		/// </summary>
		public ITextureImage image;
	}

	/// <summary>
	/// Queues cross-promo sprites and draws them all in one Apply pass.
	/// </summary>
	public class CrossPromoRenderer
	{
		public float? Z;

		Queue<CrossPromoRendererSprite> _sprites = new Queue<CrossPromoRendererSprite>();

		public CrossPromoController CrossPromoController;

		/// <summary>
		/// Z is allowed when there is no controller, or when its parental view is not visible.
		/// </summary>
		public bool UseZ()
		{
			if (CrossPromoController == null)
				return true; //if no cross-promo, but cross print to renderer, we allow using z
			return !CrossPromoController.IsParentalVisible();
		}

		/// <summary>
		/// Добавление спрайта на отрисовку
		/// </summary>
		/// <param name="sprite"></param>
		public void DrawSprite(CrossPromoRendererSprite sprite)
		{
			// Keeps at most 1000 queued sprites by dropping the oldest, so a missing Apply cannot
			// grow the queue without bound.
			_sprites.Enqueue(sprite);

			while (_sprites.Count > 1000)
				_sprites.Dequeue();
		}

		public bool isEmpty()
		{
			return _sprites.Count == 0;
		}

		
		/// <summary>
		/// отображение всего содержимого буфера
		/// </summary>
		/// <param name="batchRenderer"></param>
		public void Apply(IAbstractRenderer batchRenderer)
		{
			RenderVertex[] vertexes = new RenderVertex[4];
			ushort[] indexes = new ushort[] { 0, 1, 2, 0, 2, 3 };

			while (_sprites.Count > 0)
			{
				var sprite = _sprites.Dequeue();

                vertexes[0] = new RenderVertex(sprite.x, sprite.y, 0.5f, sprite.color, sprite.tx, sprite.ty);
                vertexes[1] = new RenderVertex(sprite.x, sprite.y + sprite.h, 0.5f, sprite.color, sprite.tx, sprite.ty + sprite.th);
                vertexes[2] = new RenderVertex(sprite.x + sprite.w, sprite.y + sprite.h, 0.5f, sprite.color, sprite.tx + sprite.tw, sprite.ty + sprite.th);
                vertexes[3] = new RenderVertex(sprite.x + sprite.w, sprite.y, 0.5f, sprite.color, sprite.tx + sprite.tw, sprite.ty);

				batchRenderer.RenderMesh(vertexes, indexes, sprite.image);
			}
		}
	}
}
