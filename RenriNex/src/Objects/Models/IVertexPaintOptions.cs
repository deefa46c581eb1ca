/*
 * Options naming a vertex paint through a settable string.
 */
using System;

namespace RenriNex.Objects.Models  {
    public interface IVertexPaintOptions {
        String VertexPaintName { get; set; }
    }
}
