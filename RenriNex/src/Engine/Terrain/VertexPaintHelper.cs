/*
 * Looks up the scene's vertex-paint component and computes a vertex colour from it, optionally
 * brightened by nearby lights.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using Color = RenriNex.Mathematics.Color;


namespace RenriNex.Engine.Terrain
{
    public class VertexPaintHelper
    {
        public static VertexPaint GetVertexPaint(IStaticDataContainer container)
        {
            VertexPaint vertexPaint = container.ActualScene.Components.OfType<VertexPaint>().FirstOrDefault();

            IVertexPaintOptions vpOptions = container.GetVertexPaintOptions();
            // A configured name overrides the default first component; if no component has that
            // name, the result is null rather than the first one.
            if (!string.IsNullOrEmpty(vpOptions?.VertexPaintName))
            {
                vertexPaint = container.ActualScene.Components.OfType<VertexPaint>()
                    .FirstOrDefault(vp => vp.Name == vpOptions.VertexPaintName);
            }

            return vertexPaint;
        }

        public static Color GetVertexColor(List<Light> lights, Color ambient, VertexPaint vertexPaint, Vector position)
        {
            // Without a vertex paint, the colour is white scaled through Color.ScaleRgb with 128,
            // and lighting is skipped because UseLighting is then treated as false.
            uint vertexPaintColor = Color.ScaleRgb(new Color(uint.MaxValue), 128).Value; //base vertex color
            if (vertexPaint != null)
            {
                vertexPaintColor = vertexPaint.GetPixel(position.x, position.y);
            }

            bool means = vertexPaint?.UseLighting ?? false;
            Vector ambLight = ambient.ToVector();

            if (means)
            {
                //使用光照
                foreach (Light light in lights)
                {
                    if (light != null && light.Visible)
                    {
                        Vector color = light.GetFullColor().ToVector() * light.Intensity;
                        float len = (light.GetPosition() - position).GetLengthXY();
                        // Linear falloff: a light of radius 100 at distance 25 contributes 0.75 of
                        // its colour times intensity, and nothing at 100 or beyond.
                        float att = 1 - MathF.Clamp(len / light.Radius, 0, 1);

                        color *= att;
                        ambLight += color;
                    }
                }
            }

            // The summed light, starting from ambient, multiplies the paint colour.
            return new Color(vertexPaintColor) * ambLight;
        }
    }
}
