namespace RenriNex.CrospromoView.Core;

/// <summary>
/// Creates opaque texture objects from PNG bytes and draws them as sprites.
/// </summary>
public interface IRenderProvider
{
	object CreateTexture(byte[] pngBytes);
	void DrawSprite(object texture, CrossPromoSprite sprite);
}
