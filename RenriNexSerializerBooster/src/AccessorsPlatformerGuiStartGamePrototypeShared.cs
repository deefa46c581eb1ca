/*
 * Registers three members of StartGamePrototypeShared under string keys: Logo and PlayButton, both
 * held as strings, and RunGameScript, an Event. Each getter returns the member as object, and each
 * setter casts the object to the member's type.
 */
using RenriNex;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of StartGamePrototypeShared.
	/// </summary>
	public class AccessorsPlatformerGuiStartGamePrototypeShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiStartGamePrototypeShared ()
		{
			AddAccessor ("Logo", GetLogo, SetLogo);
			AddAccessor ("PlayButton", GetPlayButton, SetPlayButton);
			AddAccessor ("RunGameScript", GetRunGameScript, SetRunGameScript);
		}

		private object GetLogo (object instance)
		{
			return (instance as StartGamePrototypeShared).Logo;
		}

		private void SetLogo (object instance, object value)
		{
			(instance as StartGamePrototypeShared).Logo = (string)value;
		}

		private object GetPlayButton (object instance)
		{
			return (instance as StartGamePrototypeShared).PlayButton;
		}

		private void SetPlayButton (object instance, object value)
		{
			(instance as StartGamePrototypeShared).PlayButton = (string)value;
		}

		private object GetRunGameScript (object instance)
		{
			return (instance as StartGamePrototypeShared).RunGameScript;
		}

		/// <summary>
		/// Unlike the two string setters, this one needs an Event or null. A string passed here by
		/// mistake throws InvalidCastException.
		/// </summary>
		private void SetRunGameScript (object instance, object value)
		{
			(instance as StartGamePrototypeShared).RunGameScript = (Event)value;
		}
	}
}
