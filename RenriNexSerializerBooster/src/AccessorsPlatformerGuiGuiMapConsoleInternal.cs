/*
 * Defines a ReflectionAccessors subclass whose constructor adds no accessors, so it registers no
 * names of its own.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiGuiMapConsoleInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiMapConsoleInternal ()
		{
		}
	}
}
