/*
 * Registers a single DisplayTimeout accessor for LabelTargetShared, which reads the float as
 * object and writes it back through a cast.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the label target logic.
	/// </summary>
	public class AccessorsPlatformerGuiLabelTargetShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiLabelTargetShared ()
		{
			AddAccessor ("DisplayTimeout", GetDisplayTimeout, SetDisplayTimeout);
		}

		private object GetDisplayTimeout (object instance)
		{
			return (instance as LabelTargetShared).DisplayTimeout;
		}

		/// <summary>
		/// The unboxing needs exactly a boxed float. A boxed double or int throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetDisplayTimeout (object instance, object value)
		{
			(instance as LabelTargetShared).DisplayTimeout = (float)value;
		}
	}
}
