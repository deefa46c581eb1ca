/*
 * Registers one accessor pair for the FaderType member of GuiFaderShared, typed as GuiFaderType.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiFaderShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiFaderShared()
        {
            this.AddAccessor("FaderType", GetFaderType, SetFaderType);
        }

        /// <summary>
        /// An instance of another type makes as return null, so reading FaderType throws
        /// NullReferenceException.
        /// </summary>
        object GetFaderType(object instance)
        {
            return (instance as global::Platformer.Gui.GuiFaderShared).@FaderType;
        }

        void SetFaderType(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiFaderShared).@FaderType = (global::Platformer.Gui.GuiFaderType)value;
        }
    }
}
