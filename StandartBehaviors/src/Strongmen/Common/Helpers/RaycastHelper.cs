/*
 * Probes the physics world with ray casts to find ground heights below a point and obstacles ahead
 * of it, and builds a character's ground shadow from such probes. Hits are ordered by y, so
 * callers get either the highest or the lowest surface on a ray. The shadow casts three downward
 * rays under the caster. It keeps the centre hit and nearby side hits, then writes an
 * eight-vertex, two-quad mesh that bends along the slope between them and pulses slightly over
 * time. If the centre ray or both side rays miss, the mesh is hidden instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;
using RenriNex.Platform.Rendering;

namespace StandartBehaviors.Strongmen.Common.Helpers
{
    public static class RaycastHelper
    {
        /// <summary>
        /// Bottom probes start this far above the position.
        /// </summary>
        public const float BottomCollisionsRaycastYOffset = 150f;

        /// <summary>
        /// Bottom probes end this far below the position, so each ray spans 1150 units.
        /// </summary>
        public const float BottomCollisionsRaycastYDistance = 1000f;

        /// <summary>
        /// The highest front ray is cast at this height above the position, and this distance is
        /// its horizontal length.
        /// </summary>
        public const float FrontCollisionsRaycastXOffset = 200f;
        public const float FrontCollisionsRaycastXDistance = 100f;

        public const float FrontCollisionsRaycastXOffset0 = 1f;
        public const float FrontCollisionsRaycastXOffset1 = 0.5f;
        public const float FrontCollisionsRaycastXOffset2 = 0.25f;

        public const float FrontCollisionsRaycastXDistance0 = 1f;
        public const float FrontCollisionsRaycastXDistance1 = 0.5f;
        public const float FrontCollisionsRaycastXDistance2 = 0.25f;

        /// <summary>
        /// Casts from position to position + direction and returns the y of the highest hit, or
        /// defaultValue when nothing in the category is hit.
        /// </summary>
        public static float RaycastBottom(BranoniaWorld world, ObjectCategory category, Vector position, Vector direction, float defaultValue = -1e10f)
        {
            var cols = new List<BranoniaCollision>();
            world.RayCast(position, position + direction, (BranoniaCollisionGroup)category, cols);
            cols.Sort((c1, c2) => (c1.Position.y > c2.Position.y ? -1 : 1));
            var col = cols.FirstOrDefault();
            if (col == null)
                return defaultValue;
            return col.Position.y;
        }

        /// <summary>
        /// Mirrors RaycastBottom but returns the y of the lowest hit; it defaults to a very large
        /// value when nothing is hit.
        /// </summary>
        public static float RaycastTop(BranoniaWorld world, ObjectCategory category, Vector position, Vector direction, float defaultValue = 1e10f)
        {
            var cols = new List<BranoniaCollision>();
            world.RayCast(position, position + direction, (BranoniaCollisionGroup)category, cols);
            cols.Sort((c1, c2) => (c1.Position.y < c2.Position.y ? -1 : 1));
            var col = cols.FirstOrDefault();
            if (col == null)
                return defaultValue;
            return col.Position.y;
        }

        /// <summary>
        /// Casts three rays 400 units straight down from centerOffset above the position. For
        /// example, shadowOffset 0 and shadowSize 100 put them at x offsets -50, 0 and 50. Each
        /// entry holds the highest Ground or Platform hit for its ray, or null.
        /// </summary>
        public static Vector?[] GetBottomShadowPoints(BranoniaWorld world, Vector position, float centerOffset, float shadowOffset, float shadowSize)
        {
            var point = position;
            point.y += centerOffset;

            var result = new Vector?[3];

            for (var i = 0; i < 3; i++ )
            {
                var offsetX = shadowOffset - shadowSize / 2 + i * shadowSize / 2;
                point.x = position.x + offsetX;
                var cols = new List<BranoniaCollision>();
                world.RayCast(point, point - Vector.AxisY * 400f, (BranoniaCollisionGroup)(ObjectCategory.Ground | ObjectCategory.Platform), cols);
                cols.Sort((c1, c2) => (c1.Position.y > c2.Position.y ? -1 : 1));

                if (cols.Any())
                    result[i] = cols.First().Position;
                else
                    result[i] = null;
            }
 
            return result;
        }

        /// <summary>
        /// Unpacks an IShadowCaster into the full overload.
        /// </summary>
        public static void UpdateShadow(IShadowCaster shadowCaster)
        {
            UpdateShadow(shadowCaster.ShadowMesh, shadowCaster.PhisicalWorld, shadowCaster.CasterPosition, shadowCaster.CenterOffset, shadowCaster.ShadowOffset, shadowCaster.ShadowSize, shadowCaster.ShadowWeight, shadowCaster.Time, shadowCaster.ReverseDirection);
        }

        /// <summary>
        /// Pulse factor: time % 0.25 * 4 runs from 0 to 1, so the factor cycles between 1 and 1.25
        /// every 0.25 time units. It is 1.125 at time 0 and 1.0 at time 0.125.
        /// </summary>
        public static void UpdateShadow(Mesh2D shadow, BranoniaWorld world, Vector position, float centerOffset, float shadowOffset, float shadowSize, float shadowWeight, float time, bool reverseDirection)
        {
            var addEffScale = (MathF.Abs((time % 0.25f) * 4 - 0.5f) * 0.5f + 1f);
            if (shadow == null)
                return;
            var bottomShadowPoints = GetBottomShadowPoints(world, position, centerOffset, shadowOffset, shadowSize);

            // The shadow is drawn only when the centre ray hit and at least one side ray hit. This
            // test runs before side points are filtered by height, so a side hit dropped later
            // still lets the mesh draw as a flat arm.
            if (bottomShadowPoints[1] != null)
            {
                if (bottomShadowPoints[0] != null || bottomShadowPoints[2] != null)
                {
                    // The mesh sits just in front of the caster in z. posX, with z zeroed, turns
                    // world hit points into offsets from the caster.
                    var posZ = position;
                    var posX = position;
                    posZ.z += 0.01f;
                    posX.z = 0f;
                    shadow.AbsolutePosition = posZ;
                    // Mirrors the mesh to match the facing direction while keeping its scale
                    // magnitude.
                    shadow.ScaleX = reverseDirection ? -MathF.Abs(shadow.ScaleX) : MathF.Abs(shadow.ScaleX);

                    // Eight vertices make two quads, the left and the right arm. Quad indexing
                    // supplies the index buffer for them.
                    var vertexes = new RenderVertexModel[8];
                    var indexes = new ushort[RenriNex.Engine.Graphics.Batcher.Indexer.Quads.GetIndexesCount(vertexes.Length)];
                    RenriNex.Engine.Graphics.Batcher.Indexer.Quads.DoIndexing(indexes, 0, vertexes.Length, 0);

                    var center = bottomShadowPoints[1].Value;

                    var count = 0;

                    // With no usable side point, the left arm lies flat along -X with length hw.
                    var hw = shadowSize / 2;
                    var prevEndPos = Vector.AxisX * -hw;

                    // Side points whose height differs from the centre by more than hw are
                    // ignored. With hw = 50, a left hit 60 units lower is dropped.
                    if (bottomShadowPoints[0] != null && MathF.Abs(bottomShadowPoints[0].Value.y - bottomShadowPoints[1].Value.y) > hw)
                        bottomShadowPoints[0] = null;

                    if (bottomShadowPoints[2] != null && MathF.Abs(bottomShadowPoints[2].Value.y - bottomShadowPoints[1].Value.y) > hw)
                        bottomShadowPoints[2] = null;

                    // The left arm points from the centre toward the left hit. When only the right
                    // hit remains, it points opposite the right direction.
                    if (bottomShadowPoints[0] != null)
                        prevEndPos = (bottomShadowPoints[0].Value - bottomShadowPoints[1].Value).Normalize() * hw;
                    else if (bottomShadowPoints[2] != null)
                        prevEndPos = (bottomShadowPoints[2].Value - bottomShadowPoints[1].Value).Normalize() * -hw;

                    // Clamps the arm's vertical part to ±hw.
                    if (prevEndPos.y > hw)
                        prevEndPos.y = hw;

                    if (prevEndPos.y < -hw)
                        prevEndPos.y = -hw;

                    prevEndPos *= addEffScale;
 
                    // Left quad: a strip 2 * shadowWeight tall from the centre (u 0.5) out to the
                    // arm end (u 0).
                    vertexes[count++] = new RenderVertexModel(center - posX - Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 0f);
                    vertexes[count++] = new RenderVertexModel(center - posX + Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 1f);
                    vertexes[count++] = new RenderVertexModel(center - posX + prevEndPos + Vector.AxisY * shadowWeight, Color.White.Value, 0f, 1f);
                    vertexes[count++] = new RenderVertexModel(center - posX + prevEndPos - Vector.AxisY * shadowWeight, Color.White.Value, 0f, 0f);

                    // The right arm is half as long: shadowSize 100 gives a 50-unit left arm and a
                    // 25-unit right arm. It prefers the right hit and otherwise mirrors the left
                    // one.
                    var hhw = hw * 0.5f;
                    prevEndPos = Vector.AxisX * hhw;

                    if (bottomShadowPoints[2] != null)
                        prevEndPos = (bottomShadowPoints[2].Value - bottomShadowPoints[1].Value).Normalize() * hhw;
                    else if (bottomShadowPoints[0] != null)
                        prevEndPos = (bottomShadowPoints[0].Value - bottomShadowPoints[1].Value).Normalize() * -hhw;

                    if (prevEndPos.y > hhw)
                        prevEndPos.y = hhw;

                    if (prevEndPos.y < -hhw)
                        prevEndPos.y = -hhw;

                    prevEndPos *= addEffScale;

                    // Right quad: same strip height, u running from 0.5 at the centre to 1 at the
                    // arm end.
                    vertexes[count++] = new RenderVertexModel(center - posX - Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 0f);
                    vertexes[count++] = new RenderVertexModel(center - posX + Vector.AxisY * shadowWeight, Color.White.Value, 0.5f, 1f);
                    vertexes[count++] = new RenderVertexModel(center - posX + prevEndPos + Vector.AxisY * shadowWeight, Color.White.Value, 1f, 1f);
                    vertexes[count] = new RenderVertexModel(center - posX + prevEndPos - Vector.AxisY * shadowWeight, Color.White.Value, 1f, 0f);

                    shadow.Visible = true;
                    // The new geometry is set first, and RiseChanged then signals the change.
                    shadow.SetMeshData(vertexes, indexes);
                    shadow.RiseChanged();

                    return;
                }
            }

            shadow.Visible = false;
        }


        /// <summary>
        /// Returns the y of the highest Ground, Platform or Player surface along the 1150-unit
        /// vertical probe, or null when there is no hit.
        /// </summary>
        public static float? GetBottomCollisions(BranoniaWorld world, Vector position)
        {
            var cols = new List<BranoniaCollision>();
            world.RayCast(position + Vector.AxisY*BottomCollisionsRaycastYOffset, position - Vector.AxisY * BottomCollisionsRaycastYDistance, (BranoniaCollisionGroup)(ObjectCategory.Ground | ObjectCategory.Platform | ObjectCategory.Player), cols);
            cols.Sort((c1, c2) => (c1.Position.y > c2.Position.y ? -1 : 1));
            if (cols.Any())
            {
                var col = cols.FirstOrDefault();
                return col.Position.y;
            }
            return null;
        }

        /// <summary>
        /// Casts three horizontal rays in the facing direction: at height 200 of length 100, at
        /// height 100 of length 50, and at height 50 of length 25. It reports whether any of them
        /// hit something in the category.
        /// </summary>
        public static bool GetFrontCollisions(BranoniaWorld world, Vector position, bool reverseDirection, ObjectCategory category = ObjectCategory.None | ObjectCategory.Ground | ObjectCategory.Platform)
        {
            var scaleX = reverseDirection ? -1f : 1f;
            var cols = new List<BranoniaCollision>();            
 
            world.RayCast(position + Vector.AxisY * FrontCollisionsRaycastXOffset, position + Vector.AxisY * FrontCollisionsRaycastXOffset + Vector.AxisX * scaleX * FrontCollisionsRaycastXDistance, (BranoniaCollisionGroup)category, cols);
            world.RayCast(position + Vector.AxisY * FrontCollisionsRaycastXDistance, position + Vector.AxisY * FrontCollisionsRaycastXDistance + Vector.AxisX * scaleX * 50f, (BranoniaCollisionGroup)category, cols);
            world.RayCast(position + Vector.AxisY * 50f, position + Vector.AxisY * 50f + Vector.AxisX * scaleX * 25f, (BranoniaCollisionGroup)category, cols);

            cols.Sort((c1, c2) => (c1.Position.y > c2.Position.y ? -1 : 1));
            return cols.Any();
        }
    }
}
