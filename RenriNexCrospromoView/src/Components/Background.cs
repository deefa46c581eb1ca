/*
 * Turns raw image bytes into a texture on the first update that has them, then on every update
 * eases its alpha toward TargetAlpha and draws the texture, tinted, over the entity's scaled
 * transform bounds.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Components;

public class Background : Component
{
	public string Id;
	public byte[] ImageBytes;
	public object Texture;
	public uint Color = 0xffffffff;
	public float Alpha = 1;
	public float TargetAlpha = 1;

	public Background()
	{
	}

	public Background(object texture)
	{
		Texture = texture;
	}

	public override void Update(CrossPromoUpdateArgs e)
	{
		if (Texture == null && ImageBytes != null)
		{
			try
			{
				Texture = e.Render.CreateTexture(Id, ImageBytes);
			}
			catch (System.Exception ex)
			{
				e.Errors.Provider?.Exception(ex);
			}

			// Bytes are dropped even when creation threw, so a failing image is tried only once
			// and never drawn.
			ImageBytes = null;
		}

		if (Texture == null)
		{
			return;
		}

		var bounds = Entity.Component<Transform>().GetScaledBounds();
		Alpha = CrossPromoUtils.Lerp(Alpha, TargetAlpha, e.DTime * 8);
		var color = CrossPromoUtils.Blend(Alpha, Color);
		e.Render.Provider.DrawSprite(Texture, new CrossPromoSprite { Color = color, X = bounds.X, Y = bounds.Y, W = bounds.Width, H = bounds.Height });
	}
}
