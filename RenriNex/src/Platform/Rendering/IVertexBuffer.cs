/*
 * Vertex buffer typed by vertex struct T, with partial update, empty binding and declaration.
 */
namespace RenriNex.Platform.Rendering
{
    using RenriNex.Platform.Rendering.Effects;

    public interface IVertexBuffer<in T> : IEffectVertexBuffer where T : struct
    {
		void Update(int offset, T[] vertices, int count);
		void BindEmpty();
		object GetDeclaration();
    }
}
