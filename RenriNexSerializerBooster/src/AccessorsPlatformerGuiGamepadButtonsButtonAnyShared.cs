/*
 * Registers a getter and setter under the name InpuFilter. They read and write the InpuFilter
 * member of a ButtonAnyShared, and the setter casts the incoming object to InputFilter; that cast
 * throws when the value is of another type.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.GamepadButtons;
using Platformer.Players;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiGamepadButtonsButtonAnyShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiGamepadButtonsButtonAnyShared()
      {
         AddAccessor("InpuFilter", GetInpuFilter, SetInpuFilter);
      }

      private Object GetInpuFilter(Object instance)
      {
         return (instance as ButtonAnyShared).InpuFilter;
      }

      private void SetInpuFilter(Object instance, object value)
      {
         (instance as ButtonAnyShared).InpuFilter = (InputFilter)value;
      }
   }
}
