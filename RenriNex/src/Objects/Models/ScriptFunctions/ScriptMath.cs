/*
 * Math functions exposed to scripts; attributes give each method and parameter its display name
 * and description. Most are stateless arithmetic on floats and ints. Rand is the exception: it
 * keeps a pool per range, so repeated draws over one range return each value once before any value
 * repeats.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.ScriptFunctions
{
        [GenerateReflection]
        [BranoniaDisplayName("Math Category")]
        public class ScriptMath : ScriptExecutor
        {
                /// <summary>
                /// One generator shared by every Rand call on this instance.
                /// </summary>
                public Random Random = new Random();

                /// <summary>
                /// Values not yet drawn, keyed by range. A pool emptied by Rand is refilled on the
                /// next draw for that range.
                /// </summary>
                private Dictionary<string, List<int>> _randoms = new Dictionary<string, List<int>>();

                public ScriptMath(ScriptFacade scriptFacade) : base(scriptFacade)
                {
                }

                [BranoniaBrowsable(true)]
                [BranoniaCategory("Experimental")]
                [BranoniaDisplayName("CalcTime")]
                [BranoniaDescription("CalcTime description")]
                public float CalcTime([BranoniaTypeConverter("Vector")]
                [BranoniaBrowsable(true)]
                Vector p1, [BranoniaTypeConverter("Vector")]
                [BranoniaBrowsable(true)]
                Vector p2, [BranoniaBrowsable(true)]
                float velocity)
                {
                        // The length from GetLengthXY of the offset between the points is divided
                        // by velocity. Float division means a zero velocity gives infinity, or NaN
                        // when the points coincide, rather than an exception.
                        return (p1 - p2).GetLengthXY() / velocity;
                }

                /// <summary>
                /// The key is from, an underscore, then to. Rand orders the bounds first, so
                /// Rand(4, 1) and Rand(1, 4) share one key and one pool.
                /// </summary>
                private string GetRandomKey(int from, int to) => from + "_" + to;

                /// <summary>
                /// Creates the pool for a range on first use and refills it whenever it is empty,
                /// with values from up to but excluding to. Example: (1, 4) refills with 1, 2 and
                /// 3.
                /// </summary>
                private List<int> GetRandomList(int from, int to)
                {
                        var key = GetRandomKey(from, to);
                        if (!_randoms.ContainsKey(key))
                        {
                                _randoms.Add(key, new List<int>());
                        }
                        var randoms = _randoms[key];
                        if (randoms.Count > 0)
                        {
                                return randoms;
                        }
                        for (int z = from; z < to; z++)
                        {
                                randoms.Add(z);
                        }
                        return randoms;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Rand")]
                [NodesFilter(NodesFilter.All)]
                [BranoniaDescription("Rand description")]
                public int Rand([BranoniaBrowsable(true)]
                int from, [BranoniaBrowsable(true)]
                int to)
                {
                        // Equal bounds skip the pool entirely, so Rand(3, 3) returns 3 even though
                        // to is otherwise excluded.
                        if (from == to)
                        {
                                return from;
                        }

                        if (from > to)
                        {
                                var tmp = to;
                                to = from;
                                from = tmp;
                        }

                        // Draws without replacement, because the picked value is removed from the
                        // pool. Example: Rand(1, 4) returns 1, 2 and 3 in some order over three
                        // calls, and the fourth call refills the pool.
                        var c = GetRandomList(from, to);
                        var k = Random.Next(c.Count);
                        var value = c[k];
                        c.Remove(value);
                        return value;
                }

                [BranoniaDescription("Abs description")]
                [BranoniaDisplayName("Abs")]
                [BranoniaBrowsable(true)]
                public float Abs([BranoniaBrowsable(true)]
                float a)
                {
                        return MathF.Abs(a);
                }

                [BranoniaDescription("Floor description")]
                [BranoniaDisplayName("Floor")]
                [BranoniaBrowsable(true)]
                public int Floor([BranoniaBrowsable(true)]
                float a)
                {
                        // Math.Floor rounds down before the cast, so Floor(-1.5) is -2 rather than
                        // the -1 a bare cast would give.
                        return (int)Math.Floor(a);
                }

                [BranoniaDisplayName("Ceiling")]
                [BranoniaBrowsable(true)]
                [BranoniaDescription("Ceiling description")]
                public int Ceiling([BranoniaBrowsable(true)]
                float a)
                {
                        // Rounds up before the cast: Ceiling(-1.5) is -1 and Ceiling(1.2) is 2.
                        return (int)Math.Ceiling(a);
                }

                [BranoniaBrowsable(true)]
                [BranoniaDescription("Clamp description")]
                [BranoniaDisplayName("Clamp")]
                public float Clamp([BranoniaBrowsable(true)]
                float a, [BranoniaBrowsable(true)]
                float min, [BranoniaBrowsable(true)]
                float max)
                {
                        // min is tested before max, so when min exceeds max a low value returns
                        // min. Clamp(5, 10, 3) is 10, while Clamp(20, 10, 3) is 3.
                        if (a < min) return min;
                        if (a > max) return max;
                        return a;
                }

                [BranoniaDisplayName("Add")]
                [BranoniaBrowsable(true)]
                [BranoniaDescription("Add description")]
                public float Add([BranoniaBrowsable(true)] params float[] p)
                {
                        // Starts from zero, so calling with no values returns 0.
                        float v = 0;
                        for (int i = 0; i < p.Length; i++)
                        {
                                v += p[i];
                        }
                        return v;
                }

                [BranoniaDisplayName("Inc")]
                [BranoniaDescription("Inc description")]
                [BranoniaBrowsable(true)]
                public int Inc([BranoniaBrowsable(true)] int a)
                {
                        return a + 1;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Dec")]
                [BranoniaDescription("Dec description")]
                public int Dec([BranoniaBrowsable(true)] int a)
                {
                        return a - 1;
                }

                [BranoniaDescription("Sub description")]
                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Sub")]
                public float Sub([BranoniaBrowsable(true)] float a, [BranoniaBrowsable(true)] float b)
                {
                        return a - b;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Mul")]
                [BranoniaDescription("Mul description")]
                public float Mul([BranoniaBrowsable(true)] params float[] p)
                {
                        // Starts from one, so calling with no values returns 1, the empty product.
                        var value = 1f;
                        for (int i = 0; i < p.Length; i++)
                        {
                                value *= p[i];
                        }
                        return value;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("IsVectorEmpty")]
                [BranoniaDescription("IsVectorEmpty description")]
                public bool IsVectorEmpty(Vector a)
                {
                        return a.IsEmpty;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("MulVector")]
                [BranoniaDescription("MulVector description")]
                public Vector MulVector(Vector a, [BranoniaBrowsable(true)] float b)
                {
                        return a * b;
                }

                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Div")]
                [BranoniaDescription("Div description")]
                public float Div([BranoniaBrowsable(true)] float a, [BranoniaBrowsable(true)] float b)
                {
                        // Float division: a zero divisor gives infinity or NaN rather than
                        // throwing.
                        return a / b;
                }

                [BranoniaDescription("Mod description")]
                [BranoniaBrowsable(true)]
                [BranoniaDisplayName("Mod")]
                public float Mod([BranoniaBrowsable(true)] float a, [BranoniaBrowsable(true)] float b)
                {
                        // The float remainder keeps the sign of a: Mod(-5, 3) is -2 and Mod(5, -3)
                        // is 2. A zero b gives NaN.
                        return a % b;
                }
        }
}
