/*
 * Samples a cubic spline through control points into a dense polyline and answers arc-length
 * queries on it. Each constructor sets the sample count per segment and the per-point tension,
 * then BuildSpline fills the samples, the cumulative length at every sample, and the cumulative
 * length at each control point. Every GetPointByDist overload ends in the four-output version,
 * which binary-searches the cumulative lengths and interpolates linearly between neighbouring
 * samples. Calling BuildSpline again replaces all three lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.Mathematics.Geometry
{
    public class SplineGeometry
    {
        /// <summary>
        /// Both constructors overwrite this initializer with 1 / count, the step in the curve
        /// parameter u.
        /// </summary>
        private readonly float _detail = 1f / 16f;  //Шаг прорисовки сплайна
        private readonly List<Vector> _splinePoints = new List<Vector>();
        private readonly List<float> _distances = new List<float>();
        /// <summary>
        /// Cumulative length at each control point, starting with 0, with one entry per sample
        /// index divisible by count, which is where each segment ends.
        /// </summary>
        private readonly List<float> _basicPointsDistances = new List<float>();
        private readonly bool _closed;
        private readonly float[] _tension;
        private readonly int _count;

        private static float Eps
        {
            get { return 0.00000001f; }
        }

        public List<float> BasicPointsDistances
        {
            get { return _basicPointsDistances; }
        }

        public float Length
        {
            get { return _distances.Last(); }
        }

        public bool Closed
        {
            get { return _closed; }
        }

        public SplineGeometry(List<Vector> vectors, float tension = 0.5f, int count = 16, bool closed = false) //Конструктор сплайна
        {
            _count = count;
            _detail = 1.0f / _count;
            _tension = new float[vectors.Count];
            for (int i = 0; i < _tension.Length; i++)
            {
                _tension[i] = tension;
            }
            _closed = closed;
            BuildSpline(vectors, _tension);
        }

        public SplineGeometry(List<Vector> vectors, float[] tension, int count, bool closed = false) //Конструктор сплайна
        {
            _count = count;
            _detail = 1.0f / _count;
            // The array is kept as given, not copied, and must hold at least one value per control
            // point, because BuildSpline reads tension[j + 1] up to the last point.
            _tension = tension;
            _closed = closed;
            BuildSpline(vectors, _tension);
        }

        private int FindElement(float dist, int from, int to)
        {
            // Looks for the index split with _distances[split - 1] < dist <= _distances[split] by
            // halving the range [from, to). Callers keep dist strictly inside (0, Length), as
            // GetPointByDist does.
            var split = from + (to - from)/2;
            if ((_distances[split] >= dist) && (_distances[split - 1] < dist))
            {
                return split;
            }

            return (_distances[split] >= dist) ? FindElement(dist, from, split) : FindElement(dist, split, to);
        }

        public Vector GetPointByDist(float dist)
        {
            float tmp;
            return GetPointByDist(dist, out tmp);
        }

        public Vector GetPointByDist(float dist, out int index)
        {
            Vector tmp;
            return GetPointByDist(dist, out tmp, out index);
        }

        public Vector GetPointByDist(float dist, out Vector tangent)
        {
            int tmp;
            return GetPointByDist(dist, out tangent, out tmp);
        }

        public Vector GetPointByDist(float dist, out Vector tangent, out int index)
        {
            // The end cases return the raw first or last chord as the tangent, while the interior
            // case returns a normalized direction.
            if (dist < Eps)
            {
                tangent = _splinePoints[1] - _splinePoints[0];
                index = 0;
                return _splinePoints.First();
            }

            if (dist >= _distances.Last() - Eps)
            {
                tangent = _splinePoints[_splinePoints.Count - 1] - _splinePoints[_splinePoints.Count - 2];
                index = _splinePoints.Count - 1;
                return _splinePoints.Last();
            }

            var i = FindElement(dist, 0, _distances.Count);
            index = i;
            Vector dir = (_splinePoints[i] - _splinePoints[i - 1]).Normalize();
            tangent = dir;
            // Example: with distances [0, 2, 5] and dist 3, FindElement gives 2, and the point
            // lies 1 unit from sample 1 toward sample 2.
            return _splinePoints[i - 1] + dir*(dist - _distances[i - 1]);
        }

        public Vector GetPointByDist(float dist, out float angle)
        {
            Vector tanget;
            var result = GetPointByDist(dist, out tanget);
            angle = tanget.Angle2D(new Vector(0, 1));
            return result;
        }

        float Interpolate(float p1, float p2, float p3, float p4, float u, float w)
        {
            var tau = w;
            return p1*(tau*u*u*u*(-1) + 2.0f*tau*u*u - tau*u) + p2*((2.0f - tau)*u*u*u + (tau - 3.0f)*u*u + 1) +
                   p3*((tau - 2.0f)*u*u*u + (3.0f - 2.0f*tau)*u*u + tau*u) + p4*(tau*u*u*u - tau*u*u);
        }

        float Interpolate(float p1, float p2, float p3, float p4, float u, float w2, float w3)
        {
            return GetValue(p1, p2, p3, p4, u, w2, w3);
        }

        /// <summary>
        /// Интерполяция с задачей натяжения
        /// </summary>
        /// <param name="p1">Координата точки 1</param>
        /// <param name="p2">Координата точки 2</param>
        /// <param name="p3">Координата точки 3</param>
        /// <param name="p4">Координата точки 4</param>
        /// <param name="u">0..1</param>
        /// <param name="w2">Натяжение</param>
        /// <param name="w3">Натяжение</param>
        /// <returns>Координата результирующей точки</returns>
        public static float GetValue(float p1, float p2, float p3, float p4, float u, float w2, float w3)
        {
            // v0 and v3 are the segment's own points p2 and p3, and v1 and v2 are pushed off them
            // by a third of the neighbouring chord times the tension. Example: p = 0, 1, 2, 3 with
            // tension 0.5 gives v1 ≈ 1.33 and v2 ≈ 1.67.
            float v0 = p2;
            float v3 = p3;
            float v1 = p2 + GetTangent(p1, p3) * w2;
            float v2 = p3 + GetTangent(p4, p2) * w3;

            return MathF.Cubic(v0, v1, v2, v3, u);
        }

        public static float GetTangent(float p1, float p3)
        {
            return (p3 - p1) / 3.0f;
        }

        public void BuildSpline(List<Vector> vectors, float[] tension)
        {
            _splinePoints.Clear();

            // An empty list leaves no samples, and only the leading 0 remains in both distance
            // lists.
            if (vectors.Count > 0)
            {
                _splinePoints.Add(vectors[0]);
            }

            for (int j = 0; j < vectors.Count - 1; ++j)
            {
                Vector p1, p2, p3, p4;
                float w1, w2;
                p1 = vectors[j];
                p2 = vectors[j];
                w1 = tension[j];
                // Open ends reuse the segment's own endpoint as the missing neighbour, while
                // closed splines wrap to the opposite end instead.
                if (j > 0)
                {
                    p1 = vectors[j - 1];
                }
                else if (_closed)
                {
                    p1 = vectors[vectors.Count - 1];
                }
                p3 = vectors[j + 1];
                w2 = tension[j + 1];
                p4 = vectors[j + 1];
                if (j < vectors.Count - 2)
                {
                    p4 = vectors[j + 2];
                }
                else if (_closed)
                {
                    p4 = vectors[0];
                }
                // Samples u = detail, 2·detail, …, 1, so each segment adds count points and never
                // repeats its start. The half-step margin keeps u = 1 despite float rounding, so
                // an open spline of n points with count 16 ends with 1 + 16(n − 1) samples.
                for (var i = _detail; i < 1.0f + _detail*0.5f; i += _detail)
                {
                    Vector v1 = new Vector();
                    v1.x = Interpolate(p1.x, p2.x, p3.x, p4.x, i, w1, w2);
                    v1.y = Interpolate(p1.y, p2.y, p3.y, p4.y, i, w1, w2);
                    v1.z = Interpolate(p1.z, p2.z, p3.z, p4.z, i, w1, w2);
                    _splinePoints.Add(v1);
                }
            }

            // The closing segment runs from the last control point back to the first and needs at
            // least two control points.
            if (_closed)
            {
                var p1 = vectors[vectors.Count - 2];
                var p2 = vectors[vectors.Count - 1];
                var p3 = vectors[0];
                var p4 = vectors[1];
                var w1 = tension[vectors.Count - 1];
                var w2 = tension[0];
                for (float i = _detail; i < 1.0 + _detail*0.5f; i += _detail)
                {
                    Vector v1 = new Vector();
                    v1.x = Interpolate(p1.x, p2.x, p3.x, p4.x, i, w1, w2);
                    v1.y = Interpolate(p1.y, p2.y, p3.y, p4.y, i, w1, w2);
                    v1.z = Interpolate(p1.z, p2.z, p3.z, p4.z, i, w1, w2);
                    _splinePoints.Add(v1);
                }
            }

            //Инициализируем растояния
            _distances.Clear();
            _distances.Add(0.0f);

            _basicPointsDistances.Clear();
            _basicPointsDistances.Add(0.0f);
            var currentDist = 0.0f;
            for (int i = 1; i < _splinePoints.Count; i++)
            {
                currentDist += (_splinePoints[i] - _splinePoints[i - 1]).GetLength(); //Дистанция между двумя точками
                // Example: with count 4 and three open points there are 9 samples, and lengths are
                // recorded at indices 4 and 8, the two later control points.
                if (i % _count == 0)
                {
                    _basicPointsDistances.Add(currentDist);
                }
                _distances.Add(currentDist);
            }
        }

        public Vector[] GetVertexes()
        {
            return _splinePoints.ToArray();
        }
    }
}
