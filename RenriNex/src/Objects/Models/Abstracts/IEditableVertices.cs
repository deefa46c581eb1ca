/*
 * Reads and replaces an object's vertices as a whole Vector array.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IEditableVertices {
        Vector[] GetVertexes();
        void SetVertexes(Vector[] value);
    }
}
