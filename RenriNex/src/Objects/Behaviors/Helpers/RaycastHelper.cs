/*
 * Runs physics ray queries against a BranoniaWorld and draws a shadow mesh that follows the ground
 * under a caster. Each query fills a new BranoniaCollision list, sorts it by hit height and takes
 * the first entry: the highest hit for downward probes, the lowest for RaycastTop. UpdateShadow
 * takes three ground points from GetBottomShadowPoints, bends two quads along them and uploads the
 * vertices to the Mesh2D. ObjectCategory values are cast directly to BranoniaCollisionGroup, so
 * their numeric flags carry the filter.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.Helpers;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;
using RenriNex.Platform.Rendering;
using Color = RenriNex.Mathematics.Color;
using Math = System.Math;

namespace RenriNex.Objects.Behaviors.Helpers
{
    public static class RaycastHelper
    {
        public const float BottomCollisionsRaycastYOffset = 150;
        /// <summary>
        /// This is a depth below position, not a ray length. GetBottomCollisions casts from 150
        /// above position to 1000 below it, 1150 units in all.
        /// </summary>
        public const float BottomCollisionsRaycastYDistance = 150 + 850;
        /// <summary>
        /// GetFrontCollisions uses this as the height of its top ray above position.
        /// FrontCollisionsRaycastXDistance is both that ray's length and the start height of the
        /// middle ray.
        /// </summary>
        public const float FrontCollisionsRaycastXOffset = 200;
        public const float FrontCollisionsRaycastXDistance = 100;
        
        public const float FrontCollisionsRaycastXOffset0 = 1;
        public const float FrontCollisionsRaycastXOffset1 = 0.5f;
        public const float FrontCollisionsRaycastXOffset2 = 0.25f;
        public const float FrontCollisionsRaycastXDistance0 = 1;
        public const float FrontCollisionsRaycastXDistance1 = 0.5f;
        public const float FrontCollisionsRaycastXDistance2 = 0.25f;
        
        /// <summary>
        /// Casts from position to position + direction and returns the y of the highest hit. If
        /// nothing in the category is hit, it returns defaultValue (-1e10).
        /// </summary>
        public static float RaycastBottom(BranoniaWorld world, ObjectCategory category, Vector position, Vector direction, float defaultValue = -1e+10f)
        {
            List<BranoniaCollision> collisions = new List<BranoniaCollision>();
            world.RayCast(position, position + direction, (BranoniaCollisionGroup) category, collisions);
            collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);
            BranoniaCollision collision = collisions.FirstOrDefault();
            return collision != null ? collision.Position.y : defaultValue;
        }

        /// <summary>
        /// Same query, but it also reports the hit's collision group as an ObjectCategory.
        /// </summary>
        public static float RaycastBottom(BranoniaWorld world, ObjectCategory category, Vector position, Vector direction, out ObjectCategory group, float defaultValue = -1e+10f)
        {
            // Stays Ground when nothing is hit, so a miss must be detected from the return value,
            // not from group.
            group = ObjectCategory.Ground;
            List<BranoniaCollision> collisions = new List<BranoniaCollision>();
            world.RayCast(position, position + direction, (BranoniaCollisionGroup) category, collisions);
            collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);
            BranoniaCollision collision = collisions.FirstOrDefault();
            if(collision != null)
            {
                group = (ObjectCategory) collision.CollisionGroup;
            }
            return collision != null ? collision.Position.y : defaultValue;
        }

        /// <summary>
        /// Mirror of RaycastBottom: the ascending sort picks the lowest hit, and a miss returns
        /// 1e10.
        /// </summary>
        public static float RaycastTop(BranoniaWorld world, ObjectCategory category, Vector position, Vector direction, float defaultValue = 1e+10f)
        {
            List<BranoniaCollision> collisions = new List<BranoniaCollision>();
            world.RayCast(position, position + direction, (BranoniaCollisionGroup) category, collisions);
            collisions.Sort((c1, c2) => c1.Position.y < c2.Position.y ? -1 : 1);
            BranoniaCollision collision = collisions.FirstOrDefault();
            return collision != null ? collision.Position.y : defaultValue;
        }

        /// <summary>
        /// Returns three ground hits under the caster, with null where a ray finds nothing. Rays
        /// start centerOffset above position and sit at shadowOffset minus, plus zero and plus half
        /// of shadowSize. With shadowOffset 0 and shadowSize 100 they are at x offsets -50, 0 and
        /// 50.
        /// </summary>
        public static Vector?[] GetBottomShadowPoints(BranoniaWorld world, Vector position, float centerOffset, float shadowOffset, float shadowSize)
        {
            Vector from = position;
            from.y += centerOffset;
            Vector?[] res = new Vector?[3];
            for (int i = 0; i < 3; i++)
            {
                float k = shadowOffset - shadowSize * 0.5f + i * shadowSize / 2;
                from.x = position.x + k;
                List<BranoniaCollision> collisions = new List<BranoniaCollision>();
                Vector dir = Vector.AxisY;
                // Each ray points 400 units straight down and only sees groups G01 and G07.
                world.RayCast(from, from - dir * 400, BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G07, collisions);
                collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);
                if (collisions.Any())
                {
                    res[i] = collisions.First().Position;
                }
                else
                {
                    res[i] = null;
                }
            }
            return res;
        }

        public static void UpdateShadow(IShadowCaster shadowCaster)
        {
            UpdateShadow(shadowCaster.ShadowMesh, shadowCaster.PhisicalWorld, shadowCaster.CasterPosition, shadowCaster.CenterOffset, shadowCaster.ShadowOffset, shadowCaster.ShadowSize, shadowCaster.ShadowWeight, shadowCaster.Time, shadowCaster.ReverseDirection);
        }
        
        public static void UpdateShadow(Mesh2D shadow, BranoniaWorld world, Vector position, float centerOffset, float shadowOffset, float shadowSize, float shadowWeight, float time, bool reverseDirection)
        {
            // Pulse factor with period 0.25, ranging from 1 to 1.25. Time 0 gives |0 - 0.5| * 0.5
            // + 1 = 1.25, and time 0.125 gives 1. It scales both shadow arms.
            float calcK = MathF.Abs(((time % 0.25f) * 4) - 0.5f) * 0.5f + 1;
            if (shadow == null)
            {
                return;
            }
            Vector?[] points = GetBottomShadowPoints(world, position, centerOffset, shadowOffset, shadowSize);
            // Needs the middle hit and at least one side hit; otherwise the shadow is hidden.
            if (points[1] != null && (points[0] != null || points[2] != null))
            {
                Vector frontBottomPosition = position;
                Vector backBottomPosition = position;
                frontBottomPosition.z += 0.01f;
                // Vertices subtract this copy, whose z is 0, so their x and y become offsets from
                // the caster while the hit's own z is kept. The mesh itself is placed at the
                // caster with z raised by 0.01.
                backBottomPosition.z = 0;
                shadow.AbsolutePosition = frontBottomPosition;
                // Mirrors the mesh for reverseDirection by the sign of ScaleX only, keeping its
                // magnitude.
                shadow.ScaleX = reverseDirection ? -MathF.Abs(shadow.ScaleX) : MathF.Abs(shadow.ScaleX);
                RenderVertexModel[] vertexes = new RenderVertexModel[8];
                // Index buffer for 8 vertices in quad order, which makes two quads of four
                // vertices each.
                ushort[] indexes = new ushort[Engine.Graphics.Batcher.Indexer.Quads.GetIndexesCount(vertexes.Length)];
                Engine.Graphics.Batcher.Indexer.Quads.DoIndexing(indexes, 0, vertexes.Length, 0);
                Vector actualPoint = points[1].Value;
                int index = 0;
                // Half of shadowSize. Before the pulse factor, the first arm is this long and the
                // second arm is half as long.
                float hhs = shadowSize * 0.5f;
                Vector addon = Vector.AxisX * -hhs;
                // A side hit more than hhs above or below the middle hit is dropped, so a step
                // does not bend the shadow. With shadowSize 100, a 60-unit step discards that
                // side.
                if (points[0] != null && MathF.Abs(points[0].Value.y - points[1].Value.y) > hhs)
                {
                    points[0] = null;
                }
                if (points[2] != null && MathF.Abs(points[2].Value.y - points[1].Value.y) > hhs)
                {
                    points[2] = null;
                }
                // The first arm points toward the lower-x side hit. If only the higher-x hit
                // remains, the arm points directly away from it.
                if (points[0] != null)
                {
                    addon = (points[0].Value - points[1].Value).Normalize() * hhs;
                }
                else if (points[2] != null)
                {
                    addon = (points[2].Value - points[1].Value).Normalize() * -hhs;
                }
                if (addon.y > hhs)
                {
                    addon.y = hhs;
                }
                if (addon.y < -hhs)
                {
                    addon.y = -hhs;
                }
                addon *= calcK;
                // First quad: two vertices at the middle hit and two at the arm's end, each pair
                // shadowWeight above and below. Its u coordinate runs from 0.5 at the middle to 0
                // at the end.
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition - Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 0);
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition + Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 1);
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition + addon + Vector.AxisY * shadowWeight, Color.White.Value, 0, 1);
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition + addon - Vector.AxisY * shadowWeight, Color.White.Value, 0, 0);
                // The second arm points toward the higher-x side hit, or away from the lower-x
                // one, and defaults to +X.
                addon = Vector.AxisX * hhs * 0.5f;
                if (points[2] != null)
                {
                    addon = (points[2].Value - points[1].Value).Normalize() * hhs * 0.5f;
                }
                else if (points[0] != null)
                {
                    addon = (points[0].Value - points[1].Value).Normalize() * -hhs * 0.5f;
                }
                if (addon.y > hhs)
                {
                    addon.y = hhs;
                }
                if (addon.y < -hhs)
                {
                    addon.y = -hhs;
                }
                addon *= calcK;
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition - Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 0);
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition + Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 1);
                // On this quad u runs from 0.5 to 1, so the texture's two halves meet at the
                // middle hit.
                vertexes[index++] = new RenderVertexModel(actualPoint - backBottomPosition + addon + Vector.AxisY * shadowWeight, Color.White.Value, 1, 1);
                vertexes[index] = new RenderVertexModel(actualPoint - backBottomPosition + addon - Vector.AxisY * shadowWeight, Color.White.Value, 1, 0);
                shadow.Visible = true;
                shadow.SetMeshData(vertexes, indexes);
                shadow.RiseChanged();
            }
            else
            {
                shadow.Visible = false;
            }
        }

        /// <summary>
        /// Returns the y of the highest hit among groups G01, G05 and G07 between 150 above and
        /// 1000 below position, or null on a miss.
        /// </summary>
        public static float? GetBottomCollisions(BranoniaWorld world, Vector position)
        {
            List<BranoniaCollision> collisions = new List<BranoniaCollision>();
            world.RayCast(position + Vector.AxisY * BottomCollisionsRaycastYOffset, position - Vector.AxisY * BottomCollisionsRaycastYDistance, BranoniaCollisionGroup.G01 | BranoniaCollisionGroup.G05 | BranoniaCollisionGroup.G07, collisions);
            collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);
            if (collisions.Any())
            {
                return collisions.FirstOrDefault().Position.y;
            }
            return null;
        }
        
        /// <summary>
        /// Casts three horizontal rays into one list, pointing toward -X when reverseDirection is
        /// set: 100 long at 200 above position, 50 long at 100 above, and 25 long at 50 above.
        /// </summary>
        public static bool GetFrontCollisions(BranoniaWorld world, Vector position, bool reverseDirection, ObjectCategory category = ObjectCategory.None | ObjectCategory.Ground | ObjectCategory.Player | ObjectCategory.Obstacle)
        {
            float mult = reverseDirection ? -1 : 1;
            List<BranoniaCollision> collisions = new List<BranoniaCollision>();
            world.RayCast(position + Vector.AxisY * FrontCollisionsRaycastXOffset, position + Vector.AxisY * FrontCollisionsRaycastXOffset + Vector.AxisX * mult * FrontCollisionsRaycastXDistance, (BranoniaCollisionGroup) category, collisions);
            world.RayCast(position + Vector.AxisY * FrontCollisionsRaycastXDistance, position + Vector.AxisY * FrontCollisionsRaycastXDistance + Vector.AxisX * mult * 50, (BranoniaCollisionGroup) category, collisions);
            world.RayCast(position + Vector.AxisY * 50, position + Vector.AxisY * 50 + Vector.AxisX * mult * 25, (BranoniaCollisionGroup) category, collisions);
            collisions.Sort((c1, c2) => c1.Position.y > c2.Position.y ? -1 : 1);
            // True on any hit from the three rays; the sort order does not affect the answer.
            return collisions.Any();
        }
    }
}
