/*
 * Render-list light whose position, radius, color and intensity are read through methods.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderLightItem : IRenderListItem
    {
        Vector GetPosition();
        float GetRadius();
        Color GetColor();
        float GetIntensity();
    }
}
