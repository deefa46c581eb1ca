/*
 * Registers one accessor pair for the AllIcons member of GuiIconsContainerInternal, whose type is
 * ResourceFolder.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiIconsContainerInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiIconsContainerInternal()
        {
            this.AddAccessor("AllIcons", GetAllIcons, SetAllIcons);
        }

        /// <summary>
        /// A non-matching instance yields null from as, and the member read then throws
        /// NullReferenceException.
        /// </summary>
        object GetAllIcons(object instance)
        {
            return (instance as global::Platformer.Gui.GuiIconsContainerInternal).@AllIcons;
        }

        void SetAllIcons(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiIconsContainerInternal).@AllIcons = (global::RenriNex.Objects.Models.Resources.ResourceFolder)value;
        }
    }
}
