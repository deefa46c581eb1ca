/*
 * Stores a normalized plane whose A, B and C read from Normal.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Mathematics.Geometry
{
    [GenerateBooster]
    public class Plane
    {

        [BranoniaPropertyIgnore]
        public Vector Normal { get; private set; }

        public float A { get { return Normal.x; } }

        public float B { get { return Normal.y; } }

        public float C { get { return Normal.z; } }

        [BranoniaPropertyIgnore]
        public float D { get; private set; }

        public Plane()
        {
            
        }

        /// <summary>
        /// Dividing all four by the normal's length makes A*x+B*y+C*z+D a signed distance:
        /// (0,0,2,4) becomes normal (0,0,1) and D 2.
        /// </summary>
        public Plane(float a, float b, float c, float d)
        {
            var n = new Vector(a, b, c);
            var len = 1.0f/ n.GetLength();
            Normal = new Vector(a * len, b * len, c * len);
            D = d * len;
        }
    }
}
