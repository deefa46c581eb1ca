/*
 * Curve with keys, position and value ranges and a default value. FillMap fills a float array,
 * whose size is given by MapSize.
 */
using System.Collections.Generic;

namespace RenriNex.Mathematics.Geometry
{
    public interface ICurveModel
    {
        IList<CurveKey> Keys { get; }

        float MinPosition { get; }
        float MaxPosition { get; }

        float MinValue { get; }
        float MaxValue { get; }
        float DefaultValue { get; }

        int MapSize { get; }
        void FillMap(float[] map);
    }
}
