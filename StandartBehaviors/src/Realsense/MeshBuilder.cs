/*
 * Builds triangle meshes from line segments. CreateSegment turns two endpoints into a six-point
 * hexagon outline, and CreateSegmentIndices splits that outline into four triangles. AddSegment
 * appends each segment's white vertices and shifted indices to growing lists, carrying the
 * previous segment's end offset into the next segment's start. Apply then hands the collected
 * arrays to a Mesh2D and signals the change.
 */
namespace StandartBehaviors.Realsense
{
    using System.Collections.Generic;
    using System.Linq;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Platform.Rendering;

    public class MeshBuilder
    {
        private readonly List<RenderVertexModel> _vertices = new List<RenderVertexModel>();
        private readonly List<ushort> _indices = new List<ushort>();
        private float _prevOffsetX;
        private ushort _index = 0;
        private Bounds _bounds = new Bounds();

        public static ushort[] CreateSegmentIndices()
        {
            // Points 0 and 3 are the tips, and 1-2 and 4-5 are the shoulders on each side. These
            // four triangles fill the hexagon without overlap.
            return new ushort[]
            {
                0, 1, 5,
                1, 2, 5,
                2, 4, 5,
                2, 3, 4
            };
        }

        public static Vector[] CreateSegment(Vector v0, Vector v1, float offsetX0, float offsetX1, float sizeY)
        {
            Vector direction = v1 - v0;
            Vector direction2 =
                direction.Normalize();


            // Perpendicular to the segment, used to push shoulder points out to both sides.
            Vector angle = direction2.RotateZ90CW();



            // Points run around the outline: v0, the shoulder near v0, the shoulder near v1, v1,
            // and then the opposite shoulders back. For (0,0)-(40,0) with offsets 16 and sizeY 32,
            // the shoulders sit at x=16 and x=24, 32 units to either side.
            return new[]
            {
                v0,
                v0 + direction2 * offsetX0 + angle * sizeY,
                v1 - direction2 * offsetX1 + angle * sizeY,
                v1,
                v1 - direction2 * offsetX1 - angle * sizeY,
                v0 + direction2 * offsetX0 - angle * sizeY
            };
        }

        public void AddSegment(Vector v0, Vector v1, float offsetX, float sizeY)
        {
            // On the first segment there is no previous end offset, so the start offset equals
            // this segment's offset.
            if (this._index == 0)
            {
                this._prevOffsetX = offsetX;
            }

            uint color = Color.White.Value;

            Vector[] vertices = CreateSegment(v0, v1, this._prevOffsetX, offsetX, sizeY);

            var verts = vertices.Select(v => new RenderVertexModel(v, color, 0, 0)).ToArray();

            ushort[] indices = CreateSegmentIndices();

            foreach (ushort index in indices)
            {
                // Indices are shifted by the number of vertices already stored, so they point at
                // this segment's own six vertices.
                this._indices.Add((ushort)(index + this._index));
            }

            this._vertices.AddRange(verts);
            this._index = (ushort)this._vertices.Count;
            this._prevOffsetX = offsetX;

            this._bounds.Test(vertices);
        }

        public void Apply(Mesh2D mesh)
        {
            mesh.SetMeshData(this._vertices.ToArray(), this._indices.ToArray());
            mesh.RiseChanged();
        }
    }
}
