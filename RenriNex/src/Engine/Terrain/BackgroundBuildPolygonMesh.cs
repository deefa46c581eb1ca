/*
 * Triangulates a closed polygon spline into one textured mesh, with its child splines cut out as
 * holes. RetargetSpline and Load both redirect a child spline to its parent, so a change to a hole
 * rebuilds the whole outer shape. Load keeps the outer and hole vertices, resampled through
 * SplineGeometry when a small detail setting is given. Execute runs the platform triangulator,
 * maps texture coordinates over the combined bounding box, and stores a single mesh with no
 * physics edges.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;
    using RenriNex.Platform;
    using RenriNex.Platform.Geometry;
    using RenriNex.Platform.Rendering;
    using RenriNex.Platform.Terrain;

    #endregion

    public class BackgroundBuildPolygonMesh : BackgroundBuildTask
    {
        /// <summary>
        /// Stays null when Load rejects the spline, and Execute treats null as nothing to build.
        /// </summary>
        private Vector[] _vertices;
        private Vector[][] _holes;

        /// <summary>
        /// Maps a hole to its parent outline. Returns null when the parent is not a spline, or when
        /// that spline itself has a parent, so only two levels of nesting are accepted.
        /// </summary>
        public override Spline RetargetSpline(Spline spline)
        {
            if (spline.Parent != null)
            {
                spline = spline.Parent as Spline;
            }

            if (spline == null)
            {
                return null;
            }

            if (spline.Parent != null)
            {
                return null;
            }

            return spline;
        }

        /// <summary>
        /// Repeats the retarget checks but returns silently on rejection, leaving Valid true and
        /// the vertex fields unset.
        /// </summary>
        public override void Load(Spline spline)
        {
            if (spline.Parent != null)
            {
                spline = spline.Parent as Spline;
            }

            if (spline == null)
            {
                return;
            }

            if (spline.Parent != null)
            {
                return;
            }

            if (!spline.Closed)
            {
                return;
            }

            var newPointCount = 0;
            var layer = spline.GetLayer();
            var options = layer.LayerOptions as LayerPolygonMeshOptions;

            if (options != null)
            {
                newPointCount = options.SplinesDetail;
            }

            // Resampling applies only when SplinesDetail is between 1 and 10 inclusive. Zero,
            // negative values, values above 10 and missing options use the raw vertices.
            if (newPointCount <= 0 || newPointCount > 10)
            {
                _vertices = spline.GetVertexes();
            }
            else
            {
                var geometry = new SplineGeometry(spline.GetVertexes().ToList(), spline.GetTensions(), newPointCount, true);

                _vertices = geometry.GetVertexes();
            }

            // One slot per child. Children that are not splines leave a null entry, dropped after
            // the loop.
            _holes = new Vector[spline.Childs.Count][];

            // Holes follow the same detail rule as the outer contour, so every ring is sampled the
            // same way.
            for (var i = 0; i < spline.Childs.Count; i++)
            {
                var child = spline.Childs[i] as Spline;

                if (child != null)
                {
                    if (newPointCount <= 0 || newPointCount > 10)
                    {
                        _holes[i] = child.GetVertexes();
                    }
                    else
                    {
                        var geometry = new SplineGeometry(child.GetVertexes().ToList(), child.GetTensions(), newPointCount, true);

                        _holes[i] = geometry.GetVertexes();
                    }
                }
            }

            _holes = _holes.Where(h => h != null).ToArray();
        }

        public override void Execute(ITerrainStripeBuilder builder)
        {
            // Without loaded vertices Result is left untouched, which is null on a fresh task.
            if (_vertices == null)
            {
                return;
            }

            var p2t = PlatformFacade.P2T;
            var innerPoints = _vertices.Select(v => new Vector2(v)).ToArray();
            var holesPoints = new Vector2[_holes.Length][];

            for (var i = 0; i < holesPoints.Length; i++)
            {
                holesPoints[i] = _holes[i].Select(v => new Vector2(v)).ToArray();
            }

            // The vertex list below is built in the same order, outer points first and then each
            // hole's points in turn, which the returned indices must match.
            var indices = p2t.BuildContour(innerPoints, holesPoints);

            // Bounds cover the holes as well as the outline, so texture coordinates share one
            // frame over the whole mesh.
            var bounds = new Bounds();

            foreach (var v in _vertices)
            {
                bounds.Test(v);
            }

            foreach (var v in _holes)
            {
                foreach (var vv in v)
                {
                    bounds.Test(vv);
                }
            }

            var vertices = new List<RenderVertexModel>();
            var size = bounds.GetSize();

            foreach (var v in _vertices)
            {
                // U runs left to right over the bounds and V is flipped and clamped to 0..1. With
                // bounds x 0..200 and y 0..100, the point (50, 25) gets (0.25, 0.75).
                vertices.Add(new RenderVertexModel()
                             {
                                 Position = v,
                                 TexturePosition = new Vector2(MathF.Saturate((v.X - bounds.Min.X) / size.X), 1 - MathF.Saturate((v.Y - bounds.Min.Y) / size.Y)),
                                 Color = uint.MaxValue
                             });
            }

            // Hole vertices carry a different color value, 0x0FFFFFFF, from the outline's
            // all-bits-set value.
            for (var i = 0; i < holesPoints.Length; i++)
            {
                foreach (var v in _holes[i])
                {
                    vertices.Add(new RenderVertexModel()
                                 {
                                     Position = v,
                                     TexturePosition = new Vector2(MathF.Saturate((v.X - bounds.Min.X) / size.X), 1 - MathF.Saturate((v.Y - bounds.Min.Y) / size.Y)),
                                     Color = 0x0FFFFFFF
                                 });
                }
            }

            // Indices are cast to ushort, so the combined vertex count must stay within 65536 for
            // them to address the right vertices.
            var mesh = new TerrainMesh()
                       {
                           Type = 0,
                           Vertices = vertices.ToArray(),
                           Indices = indices.Select(i => (ushort)i).ToArray(),
                           Z = 0
                       };

            // Edges are null, so no physics is produced. The image-based apply path never reads
            // edges.
            Result = new TerrainResult()
            {
                Meshes = new[] { mesh },
                Edges = null
            };
        }
    }
}
