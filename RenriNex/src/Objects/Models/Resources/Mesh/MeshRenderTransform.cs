/*
 * Turns a sprite's settings into a drawable mesh. Setup copies the sprite's full transform, tint,
 * tile counts, image size and tile offsets into public fields and returns the same instance. Apply
 * then fills a target ResourceMesh from those fields, so Setup (or direct field writes) must come
 * first. When either tile count is above one, Apply builds a shared grid of transformed corner
 * points and emits one textured quad per tile. Otherwise it copies the source mesh, moved by pivot
 * and transform and tinted. Every output position is passed to bounds.Test.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Resources.Mesh
{
    /// <summary>
    /// Mesh transform matrix
    /// </summary>
    [GenerateBooster]
    public class MeshRenderTransform
    {
        public const bool DrawTilesBinary = true;

        /// <summary>
        /// Tile counts below 1 are clamped to 1, so a sprite with TilesCountX 0 yields one column.
        /// Returning this lets the call be chained straight into Apply.
        /// </summary>
        public MeshRenderTransform Setup(MeshSpriteItem sprite)
        {
            Transform = sprite.GetFullTransform(true);
            Tint = sprite.GetFullColor();
            TilesCountX = sprite.TilesCountX < 1 ? 1 : sprite.TilesCountX;
            TilesCountY = sprite.TilesCountY < 1 ? 1 : sprite.TilesCountY;
            Width = sprite.Image.Width;
            Height = sprite.Image.Height;
            TilesOffsetX = sprite.TilesOffsetX;
            TilesOffsetY = sprite.TilesOffsetY;

            return this;
        }

        /// <summary>
        /// A count of up to 127 fits the shared 128x128 grid, because the grid needs count+1
        /// entries per axis; 128 or more gets a private grid.
        /// </summary>
        private static int MaxTiles = 128;
        /// <summary>
        /// Grid for including drawn coordinates without memory release.
        /// The drawing is performed in one thread with the necessary synchronization.
        /// </summary>
        private static readonly Vector[,] VerticesGrid = new Vector[MaxTiles, MaxTiles];


        /// <summary>
        /// Apply binary grid layout
        /// </summary>
        public void Apply(Vector pivot, ResourceMesh source, ref ResourceMesh target, Bounds bounds)
        {
            // target is passed by ref, so a mesh created here is handed back to the caller.
            if (target == null)
                target = new ResourceMesh();


            if (TilesCountX > 1 || TilesCountY > 1)
            {
                // Arrays are reallocated only when their length differs, so repeated calls with
                // the same counts reuse them. For example, 3x2 tiles need 24 vertices and 36
                // indices.
                if (target.Vertices == null || target.Vertices.Length != 4 * TilesCountX * TilesCountY)
                    target.Vertices = new RenderVertex[4 * TilesCountX * TilesCountY];
                if (target.Indices == null || target.Indices.Length != 6 * TilesCountX * TilesCountY)
                    target.Indices = new ushort[6 * TilesCountX * TilesCountY];

                var grid = VerticesGrid;

                // Counts too large for the shared grid fall back to a freshly allocated grid sized
                // to exactly (countX+1) by (countY+1).
                if (TilesCountX >= MaxTiles || TilesCountY >= MaxTiles)
                    grid = new Vector[TilesCountX + 1, TilesCountY + 1];

                for (var i = 0; i <= TilesCountX; i++)
                {
                    for (var j = 0; j <= TilesCountY; j++)
                    {
                        // Corner (i,j) sits at (Width*i, -Height*j), so rows grow downward. The
                        // pivot is subtracted before the transform. TilesOffsetX/Y take no part in
                        // this branch.
                        grid[i, j] = (new Vector(Width * i, -Height * j) - pivot) * Transform;
                        bounds.Test(grid[i, j]);
                    }
                }


                ushort ti = 0;
                ushort vi = 0;
                for (var i = 0; i < TilesCountX; i++)
                {
                    for (var j = 0; j < TilesCountY; j++)
                    {

                        // Each tile is two triangles, (vi, vi+1, vi+2) and (vi, vi+2, vi+3),
                        // sharing the diagonal from the top-left to the bottom-right corner.
                        target.Indices[ti] = vi;
                        target.Indices[ti + 1] = (ushort)(vi + 1);
                        target.Indices[ti + 2] = (ushort)(vi + 2);
                        target.Indices[ti + 3] = vi;
                        target.Indices[ti + 4] = (ushort)(vi + 2);
                        target.Indices[ti + 5] = (ushort)(vi + 3);

                        ti += 6;

                        // The vertices run top-left, bottom-left, bottom-right, top-right. Texture
                        // coordinates span 0..1 on every tile, so each tile shows the whole
                        // texture.
                        target.Vertices[vi] = new RenderVertex(grid[i, j], Tint.Value, 0, 0);
                        target.Vertices[vi + 1] = new RenderVertex(grid[i, j + 1], Tint.Value, 0, 1);
                        target.Vertices[vi + 2] = new RenderVertex(grid[i + 1, j + 1], Tint.Value, 1, 1);
                        target.Vertices[vi + 3] = new RenderVertex(grid[i + 1, j], Tint.Value, 1, 0);

                        vi += 4;
                    }
                }
            }
            else
            {
                // Here both counts are normally 1, so the target arrays simply match the source
                // lengths.
                if (target.Vertices == null || target.Vertices.Length != source.Vertices.Length * TilesCountX * TilesCountY)
                    target.Vertices = new RenderVertex[source.Vertices.Length * TilesCountX * TilesCountY];
                if (target.Indices == null || target.Indices.Length != source.Indices.Length * TilesCountX * TilesCountY)
                    target.Indices = new ushort[source.Indices.Length * TilesCountX * TilesCountY];

                ushort addVerticesCount = 0;
                for (var i = 0; i < TilesCountX; i++)
                {
                    for (var j = 0; j < TilesCountY; j++)
                    {

                        for (var k = 0; k < source.Indices.Length; k++)
                            target.Indices[k] = (ushort)(source.Indices[k] + addVerticesCount);

                        for (var k = 0; k < source.Vertices.Length; k++)
                        {
                            // The offset spaces tiles by image size plus TilesOffset. For tile
                            // (0,0) it is zero, so the source is placed unshifted.
                            var offset = new Vector(i * (Width + TilesOffsetX), -j * (Height + TilesOffsetY));
                            var v = source.Vertices[k];
                            // The order is subtract pivot, add tile offset, then transform. The
                            // source vertex's texture coordinates are kept, and only position and
                            // color change.
                            v.Position = (v.Position - pivot + offset) * Transform;
                            v.Color = Tint.Value;

                            target.Vertices[k + addVerticesCount] = v;
                            bounds.Test(v.Position);
                        }
                        // Advances the base index by one source mesh's vertex count per tile.
                        addVerticesCount += (ushort)source.Vertices.Length;
                    }
                }
            }
        }

        /// <summary>
        /// Full transform matrix
        /// </summary>
        public Matrix Transform;

        /// <summary>
        /// Final tint color for all vertices
        /// </summary>
        public Color Tint;

        /// <summary>
        /// Tile data count
        /// </summary>
        public int TilesCountX, TilesCountY;

        /// <summary>
        /// Tiling offset
        /// </summary>
        public float TilesOffsetX, TilesOffsetY;

        /// <summary>
        /// Width data container
        /// </summary>
        public float Width;

        /// <summary>
        /// Height data container
        /// </summary>
        public float Height;

        /// <summary>
        /// Default transform
        /// </summary>
        public static MeshRenderTransform Default = new MeshRenderTransform();

    }
}
