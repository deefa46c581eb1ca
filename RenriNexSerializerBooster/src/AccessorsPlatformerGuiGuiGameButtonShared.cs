/*
 * Registers one accessor pair for the Mode member of GuiGameButtonShared, converting values to
 * GuiGameButtonMode on write.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiGameButtonShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiGameButtonShared()
        {
            this.AddAccessor("Mode", GetMode, SetMode);
        }

        /// <summary>
        /// The getter reads Mode directly; because of the as cast, a wrong instance type surfaces
        /// as NullReferenceException.
        /// </summary>
        object GetMode(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGameButtonShared).@Mode;
        }

        void SetMode(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGameButtonShared).@Mode = (global::Platformer.Gui.GuiGameButtonMode)value;
        }
    }
}
