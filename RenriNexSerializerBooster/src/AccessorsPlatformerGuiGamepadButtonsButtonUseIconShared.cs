/*
 * Registers accessor pairs for the two ResourceMeshImage members of a ButtonUseIconShared, Use and
 * DestroyObstacle. Each pair reads and writes its member through object-typed delegates that cast
 * both the instance and the value.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources.Mesh;
using Platformer.Gui.GamepadButtons;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiGamepadButtonsButtonUseIconShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiGamepadButtonsButtonUseIconShared()
      {
         AddAccessor("Use", GetUse, SetUse);
         AddAccessor("DestroyObstacle", GetDestroyObstacle, SetDestroyObstacle);
      }

      private Object GetUse(Object instance)
      {
         return (instance as ButtonUseIconShared).Use;
      }

      /// <summary>
      /// Both members share one type, so a value meant for DestroyObstacle is accepted here without
      /// error. A null value is stored as null.
      /// </summary>
      private void SetUse(Object instance, object value)
      {
         (instance as ButtonUseIconShared).Use = (ResourceMeshImage)value;
      }

      private Object GetDestroyObstacle(Object instance)
      {
         return (instance as ButtonUseIconShared).DestroyObstacle;
      }

      private void SetDestroyObstacle(Object instance, object value)
      {
         (instance as ButtonUseIconShared).DestroyObstacle = (ResourceMeshImage)value;
      }
   }
}
