// Stands in for gg.Mesh: gg.Mesh.Vertex, a point of the triangulation (Z is carried, not used).

namespace gg.Mesh
{
    public class Vertex
    {
        public float X;
        public float Y;
        public float Z;

        public Vertex(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
