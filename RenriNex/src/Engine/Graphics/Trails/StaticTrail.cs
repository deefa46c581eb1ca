/*
 * Builds a quad strip of the given width along a path between two distances. Each segment adds
 * four vertices. Joints use the averaged normal of the neighbouring segments so adjacent quads
 * share an edge. u runs from 0 to 0.75 across the inner quads and reaches 1 on the last.
 */
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Trails
{
    /// <summary>
    ///класс для построения статичного следа
    /// по указанному пути
    /// </summary>
    public class StaticTrail
    {
        public RenderVertex[] Vertices;
        public int VerticesCount;

        private TrailPath _path;
        private int _segmentsLimit;

        /// <param name="path">путь следа</param>
        /// <param name="segmentsLimit"> максимальное количество сегментов</param>
        public StaticTrail(Vector[] path, int segmentsLimit)
        {
            _path = new TrailPath(path);
            _segmentsLimit = segmentsLimit;
            // One quad per segment plus one spare.
            Vertices = new RenderVertex[(_segmentsLimit+1)*4];
        }

        /// <summary>
        /// протяжённость пути следа
        /// </summary>
        /// <returns></returns>
        public float Length()
        {
            return _path.GetLength();
        }


        /// <summary>
        /// Обновить след
        /// </summary>
        /// <param name="from">длина с которой начинается отстчет номер сегмента</param>
        /// <param name="to">длина, на которой заканчивается след</param>
        public void Update(float from, float to, float width)
        {
            // Example: from 0, to 12 and width 4 give 3 segments. The loop writes quads for i = 2
            // and 3, then the tail quad, for 12 vertices in all. Results below 1 become 2.
            var segments = (int) MathF.Round((to - from)/width);
            if (segments > _segmentsLimit) segments = _segmentsLimit;
            if (segments < 1) segments = 2;

            var a = _path.GetPositionOnDistance(MathF.Lerp(from, to,0));
            var b = _path.GetPositionOnDistance(MathF.Lerp(from, to, 1f / segments));

            Vector h, h0;
            var normlize0 = (b - a).RotateZ90CW();

            h = normlize0.Normalize();
            h0 = h;
            var count = 0;
            var half = width*0.5f;
            var u0 =0f;


            for (int i = 2; i <=segments; i++)
            {
                var c = _path.GetPositionOnDistance(MathF.Lerp(from, to, (float) i/segments));

                // With 3 segments, u1 is 0 at i = 2 and 0.75 at i = 3; with 2 segments it stays 0.
                var u1 = MathF.Lerp(0,0.75f, segments > 2 ? (float) (i-2)/(segments-2) : 0f);

                // h0 becomes the normalised sum of the normals of segments a-b and b-c, the miter
                // direction at b. It then becomes h, the start edge of the next quad.
                h0 = (c - b).RotateZ90CW();
                h0 = h0.Normalize();

                normlize0 = h0 + h;
                h0 = normlize0.Normalize();

                Vertices[count++] = new RenderVertex(a - h*half, 0xffffffff, u0, 0);
                Vertices[count++] = new RenderVertex(a + h*half, 0xffffffff, u0, 1);
                Vertices[count++] = new RenderVertex(b + h0*half, 0xffffffff, u1, 1);
                Vertices[count++] = new RenderVertex(b - h0*half, 0xffffffff, u1, 0);

                u0 = u1;
                h = h0;

                a = b;
                b = c;
            }

            var my = 1f;

            // The tail quad ends at u = 1 and reuses the last joint normal, or the first segment's
            // normal when the loop did not run.
            Vertices[count++] = new RenderVertex(a - h*half, 0xffffffff, u0, 0);
            Vertices[count++] = new RenderVertex(a + h*half, 0xffffffff, u0, 1);
            Vertices[count++] = new RenderVertex(b + h0*half, 0xffffffff, my, 1);
            Vertices[count++] = new RenderVertex(b - h0*half, 0xffffffff, my, 0);

            VerticesCount = count;
        }
    }
}
