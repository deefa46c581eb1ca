/*
 * Turns a sequence of points into a polyline measured by arc length in XY. The constructor drops
 * consecutive near-duplicate points and precomputes each segment length and each point's
 * cumulative distance. GetPositionOnDistance maps a distance to a position along the path, and
 * GetDistanceOfPosition maps a position back to a distance.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Algorithms;
using RenriNex.Mathematics.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Engine.Graphics.Trails
{
	public class TrailPath
	{
        /// <summary>
        /// For points (0,0), (3,4), (3,10): _edgesLength is [5, 6] and _distances is [0, 5, 11].
        /// </summary>
        private readonly float[] _edgesLength;
        private readonly float[] _distances;
        private readonly List<Vector> _path = new List<Vector>();

        public TrailPath(IEnumerable<Vector> path)
        {
            foreach (var p in path)
            {
                // Points within 1e-8 in XY of the previous kept point are skipped, so no segment
                // has zero length to divide by later.
                if (_path.Count == 0 || !Vector.EqualXY(_path.Last(), p, 1e-8f))
                    _path.Add(p);
            }

            // An empty path makes this length −1, so construction throws.
            _edgesLength = new float[_path.Count - 1];

            for (int i = 0; i < _edgesLength.Length; i++)
            {
                var len = ((_path[i] - _path[i + 1]).GetLengthXY());
                _edgesLength[i] = len;
            }

            _distances = new float[_path.Count];
            float dst = 0;

            for (int i = 0; i < _distances.Length; i++)
            {
                _distances[i] = dst;
                if (i < _edgesLength.Length) dst += _edgesLength[i];
            }
        }

        /// <summary>
        /// Interpolates inside the segment at the index from FindDistance. If that gives 1 for d =
        /// 8 on the example path, len = 3 and t = 3/6, giving (3,7); at the last point that point
        /// is returned.
        /// </summary>
        public Vector GetPositionOnDistance(float d)
        {
            int edgeIndex = DistanceFinder.FindDistance(_distances, d);
            float len = d - _distances[edgeIndex];

            if (edgeIndex + 1 < _distances.Length)
            {
                return Vector.Lerp(_path[edgeIndex], _path[edgeIndex + 1], len / _edgesLength[edgeIndex]);
            }

            return _path[edgeIndex];
        }

        /// <summary>
        /// The cumulative distance of the last point; a single-point path has length 0.
        /// </summary>
        public float GetLength()
        {
            return _distances.Last();
        }

        /// <summary>
        /// Returns the distance for the first segment from the start onto which Edge.GetProjection
        /// succeeds, even if a later segment is closer. If none succeeds, it snaps to 0 or the full
        /// length by nearer endpoint, and a tie gives the full length.
        /// </summary>
        public float GetDistanceOfPosition(Vector value)
        {
            for (int i = 1; i < _path.Count; i++)
            {
                var a = _path[i - 1];
                var b = _path[i];
                Vector projection;

                if (Edge.GetProjection(a, b, value, out projection))
                {
                    return _distances[i - 1] + (projection - a).GetLengthXY();
                }
            }

            var firstDst = (value - _path.First()).GetLengthXY();
            var finalDst = (value - _path.Last()).GetLengthXY();

            if (firstDst < finalDst) return 0;
            return _distances.Last();
        }

        public Vector StartPosition()
        {
            return _path[0];
        }

        public Vector FinishPosition()
        {
            return _path.Last();
        }
    }
}
