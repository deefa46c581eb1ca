/*
 * Lets the integer SlotIndex of a GuiWheelSlotShared be read and written through object-typed
 * delegates that are registered under the name SlotIndex. The getter boxes the Int32 value.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.FortuneWheel;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiFortuneWheelGuiWheelSlotShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiFortuneWheelGuiWheelSlotShared()
      {
         AddAccessor("SlotIndex", GetSlotIndex, SetSlotIndex);
      }

      private Object GetSlotIndex(Object instance)
      {
         return (instance as GuiWheelSlotShared).SlotIndex;
      }

      /// <summary>
      /// Unboxing needs an exact boxed Int32. A boxed 3 sets SlotIndex to 3, but a boxed 3L or a
      /// null value throws.
      /// </summary>
      private void SetSlotIndex(Object instance, object value)
      {
         (instance as GuiWheelSlotShared).SlotIndex = (Int32)value;
      }
   }
}
