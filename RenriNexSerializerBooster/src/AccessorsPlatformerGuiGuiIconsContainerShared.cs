/*
 * Exposes two members of GuiIconsContainerShared: InternalOptions, typed as
 * GuiIconsContainerInternal, which has its own accessor class, and a bool PreloadResources. This
 * class declares its InternalOptions getter and setter in the same body as the constructor that
 * registers them.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiIconsContainerShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiIconsContainerShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            this.AddAccessor("PreloadResources", GetPreloadResources, SetPreloadResources);
        }

        object GetInternalOptions(object instance)
        {
            return (instance as global::Platformer.Gui.GuiIconsContainerShared).@InternalOptions;
        }

        void SetInternalOptions(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiIconsContainerShared).@InternalOptions = (global::Platformer.Gui.GuiIconsContainerInternal)value;
        }

        object GetPreloadResources(object instance)
        {
            return (instance as global::Platformer.Gui.GuiIconsContainerShared).@PreloadResources;
        }

        /// <summary>
        /// Unboxing to bool throws NullReferenceException for null and InvalidCastException for any
        /// non-bool, so the string "true" is rejected.
        /// </summary>
        void SetPreloadResources(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiIconsContainerShared).@PreloadResources = (bool)value;
        }
    }
}
