/*
 * Provides an array of snap vertices.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts {
    public interface ISnapVertices {
        Vector[] GetSnapVertexes();
    }
}
