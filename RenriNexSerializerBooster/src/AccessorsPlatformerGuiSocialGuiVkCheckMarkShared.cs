/*
 * Exposes only Mode of Platformer.Gui.Social.GuiVkCheckMarkShared, typed GuiVkButtonMode as on
 * GuiVkButtonShared.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiSocialGuiVkCheckMarkShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiSocialGuiVkCheckMarkShared()
	    {
            AddAccessor("Mode", GetMode, SetMode);
	    }
	
        private object GetMode(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkCheckMarkShared).Mode;
        }

        /// <summary>
        /// The cast to GuiVkButtonMode is the only check on the incoming value before it is
        /// assigned.
        /// </summary>
        private void SetMode(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkCheckMarkShared).Mode = (Platformer.Gui.Social.GuiVkButtonMode) value;
        }
	}
}
