using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// An outline the editor can read and replace as a whole.
    /// </summary>
    public interface IEditablePolyline
    {
        Vector[] GetVertexes();
        void SetVertexes(Vector[] value);
    }
}
