/*
 * Registers one accessor pair for the Mesh member of GuiHighlighterInternal, whose type is
 * MeshSpriteItem.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiHighlighterInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiHighlighterInternal()
        {
            this.AddAccessor("Mesh", GetMesh, SetMesh);
        }

        object GetMesh(object instance)
        {
            return (instance as global::Platformer.Gui.GuiHighlighterInternal).@Mesh;
        }

        /// <summary>
        /// Any value that cannot be cast to MeshSpriteItem throws InvalidCastException before Mesh
        /// changes.
        /// </summary>
        void SetMesh(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiHighlighterInternal).@Mesh = (global::RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
        }
    }
}
