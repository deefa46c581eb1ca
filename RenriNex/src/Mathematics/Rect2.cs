namespace RenriNex.Mathematics
{
    /// <summary>
    /// 2D rectangle from the corner (X, Y) spanning W along x and H along y.
    /// </summary>
    public struct Rect2
    {
        public float X;
        public float Y;
        public float W;
        public float H;

        public Rect2(float x, float y, float w, float h)
        {
            X = x;
            Y = y;
            W = w;
            H = h;
        }

        /// <summary>
        /// The rectangle of size w x h centred on (x, y).
        /// </summary>
        public static Rect2 FromCenter(float x, float y, float w, float h)
        {
            return new Rect2(x - w * 0.5f, y - h * 0.5f, w, h);
        }

        public float GetCenterX()
        {
            return X + W * 0.5f;
        }

        /// <summary>
        /// True when the two rectangles overlap; touching edges count as overlap.
        /// </summary>
        public static bool Cross(Rect2 a, Rect2 b)
        {
            return a.X <= b.X + b.W && b.X <= a.X + a.W && a.Y <= b.Y + b.H && b.Y <= a.Y + a.H;
        }

        /// <summary>
        /// True when the point lies inside or on the edge.
        /// </summary>
        public static bool Include(Rect2 r, Vector2 p)
        {
            return p.x >= r.X && p.x <= r.X + r.W && p.y >= r.Y && p.y <= r.Y + r.H;
        }
    }
}
