/*
 * Registers one accessor pair named InternalOptions, handing GetInternalOptions and
 * SetInternalOptions to the inherited AddAccessor method.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.FortuneWheel;

namespace RenriNex.SerializerBooster
{
   public partial class AccessorsPlatformerGuiFortuneWheelGuiWheelShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiFortuneWheelGuiWheelShared()
      {
         AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
      }
   }
}
