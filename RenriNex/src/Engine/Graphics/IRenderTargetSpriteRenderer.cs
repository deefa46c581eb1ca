/*
 * Draws onto a render target: it clears the target, sets a brush from a scene texture region, and
 * draws sprites or circles.
 */
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Engine.Graphics
{
    public interface IRenderTargetSpriteRenderer
    {
        void ClearTarget();
        /// <summary>
        /// scaleX and scaleY default to 0.25 when omitted.
        /// </summary>
        void DrawSprite(Vector position, Color color, float angle, float scaleX = 0.25f, float scaleY = 0.25f);
        void SetBrush(BasicScene scene, ITextureSource source, ImageRegion region);
        void DrawCircle(Vector position, Color brushColor, float angle, float scaleX, float scaleY);
    }
}
