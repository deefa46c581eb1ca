/*
 * Culls geometry against four planes built from the projection matrix: each plane combines array
 * entries 3, 7, 11 and 15 with entries 0, 4, 8, 12 or 1, 5, 9, 13, then Plane normalizes it.
 * Point, edge, polyline and box tests evaluate A*x+B*y+C*z+D at their points and reject only when
 * no point is strictly positive for some plane. There is no near or far plane, so depth is never
 * tested. Triangles instead go through the matrix and are tested against the square from -1 to 1
 * in x and y.
 */
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
    public class Frustum
    {
        private readonly Matrix _projection;

        public Frustum(Matrix projection)
        {
            _projection = projection;

            var projectionArray = projection.ToArray();

            _planes[0] = new Plane(
                projectionArray[3] - projectionArray[0],
                projectionArray[7] - projectionArray[4],
                projectionArray[11] - projectionArray[8],
                projectionArray[15] - projectionArray[12]
                );
            _planes[1] = new Plane(
                projectionArray[3] + projectionArray[0],
                projectionArray[7] + projectionArray[4],
                projectionArray[11] + projectionArray[8],
                projectionArray[15] + projectionArray[12]
                );
            _planes[2] = new Plane(
                projectionArray[3] + projectionArray[1],
                projectionArray[7] + projectionArray[5],
                projectionArray[11] + projectionArray[9],
                projectionArray[15] + projectionArray[13]
                );
            _planes[3] = new Plane(
                projectionArray[3] - projectionArray[1],
                projectionArray[7] - projectionArray[5],
                projectionArray[11] - projectionArray[9],
                projectionArray[15] - projectionArray[13]
                );

        }

        /// <summary>
        /// Field initializers run before the constructor body, so these four slots exist when the
        /// constructor overwrites them.
        /// </summary>
        private readonly Plane[] _planes = 
        {
            new Plane(),
            new Plane(),
            new Plane(),
            new Plane()
        };

        /// <summary>
        /// An empty polyline fails the first plane and returns false; one passing outside near a
        /// corner can still pass.
        /// </summary>
        public bool Include(Vector[] polyline)
        {
            for (var i = 0; i < _planes.Length; i++)
            {
                var include = false;
                foreach (var point in polyline)
                {
                    if (_planes[i].A * point.x + _planes[i].B * point.y +
                        _planes[i].C * point.z + _planes[i].D > 0)
                    {
                        include = true;
                        break;
                    }
                }
                if (!include)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Rejected only when both ends fail the same plane.
        /// </summary>
        public bool Include(Edge e)
        {
            for (var i = 0; i < _planes.Length; i++)
            {
                if (
                    !(_planes[i].A * e.A.x + _planes[i].B * e.A.y + _planes[i].C * e.A.z + _planes[i].D >
                      0) &&
                    !(_planes[i].A * e.B.x + _planes[i].B * e.B.y + _planes[i].C * e.B.z + _planes[i].D >
                      0))
                    return false;
            }

            return true;
        }

        public bool Include(Triangle t)
        {
            // Vertices are multiplied by the matrix, then compared in x and y only.
            var tri = new Triangle(t.A*_projection, t.B * _projection, t.C * _projection);

            return Cross(tri);
        }

        private bool Cross(Vector v)
        {
            return v.x >= -1 && v.x <= 1 && v.y >= -1 && v.y <= 1;
        }

        /// <summary>
        /// Accepts if any vertex lies in the square, rejects if all lie beyond one side, and
        /// otherwise treats each triangle edge as a possible separating line.
        /// </summary>
        private bool Cross(Triangle t)
        {

            if (Cross(t.A)) return true;
            if (Cross(t.B)) return true;
            if (Cross(t.C)) return true;


            if (t.A.x < -1 && t.B.x < -1 && t.C.x < -1) return false;
            if (t.A.x >  1 && t.B.x >  1 && t.C.x >  1) return false;
            if (t.A.y < -1 && t.B.y < -1 && t.C.y < -1) return false;
            if (t.A.y >  1 && t.B.y >  1 && t.C.y >  1) return false;

            // The winding sign decides which side of each edge line counts as the triangle's
            // inside.
            var inverse = Vector.CrossProduct(t.B - t.A, t.C - t.A).z < 0;


            for (var i = 0; i < 3; i++)
            {
                var e = t.GetEdge(i);

                // a*x+b*y+c is the negated cross product of the edge direction with the point's
                // offset from its start. The four sums test corners (-1,-1), (-1,1), (1,1),
                // (1,-1); if none lies strictly inside, the square is outside this edge. A square
                // wholly inside a large triangle passes every edge.
                var a = e.B.y - e.A.y;
                var b = e.A.x - e.B.x;
                var c = e.B.x * e.A.y - e.A.x * e.B.y;



                if (inverse)
                {
                    if ((-a - b + c) > 0) continue;
                    if ((-a + b + c) > 0) continue;
                    if ((a + b + c) > 0) continue;
                    if ((a - b + c) > 0) continue;
                }
                else
                {
                    if ((-a - b + c) < 0) continue;
                    if ((-a + b + c) < 0) continue;
                    if ((a + b + c) < 0) continue;
                    if ((a - b + c) < 0) continue;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// A point lying exactly on a plane fails.
        /// </summary>
        public bool Include(Vector v)
        {
            for (var i = 0; i < _planes.Length; i++)
            {
                if (
                    !(_planes[i].A * v.x + _planes[i].B * v.y + _planes[i].C * v.z + _planes[i].D >
                      0))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Null counts as excluded. The eight sums are the box corners built from Min and Max.
        /// </summary>
        public bool Include(Bounds b)
        {
            if (b == null)
                return false;
            for (var i = 0; i < _planes.Length; i++)
            {
                if (!(_planes[i].A * b.Min.x + _planes[i].B * b.Min.y + _planes[i].C * b.Min.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Max.x + _planes[i].B * b.Min.y + _planes[i].C * b.Min.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Min.x + _planes[i].B * b.Max.y + _planes[i].C * b.Min.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Max.x + _planes[i].B * b.Max.y + _planes[i].C * b.Min.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Min.x + _planes[i].B * b.Min.y + _planes[i].C * b.Max.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Max.x + _planes[i].B * b.Min.y + _planes[i].C * b.Max.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Min.x + _planes[i].B * b.Max.y + _planes[i].C * b.Max.z + _planes[i].D > 0) &&
                    !(_planes[i].A * b.Max.x + _planes[i].B * b.Max.y + _planes[i].C * b.Max.z + _planes[i].D > 0))
                    return false;
            }
            return true;
        }
    }
}
