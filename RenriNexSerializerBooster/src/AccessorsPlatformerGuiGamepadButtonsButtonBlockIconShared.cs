/*
 * Exposes five members of a ButtonBlockIconShared through object-typed getter and setter delegates
 * registered by name: a combo sound effect, a resource folder, two mesh images and a float
 * animation duration. Getters cast the instance with as, so a wrong instance type fails with
 * NullReferenceException rather than InvalidCastException. Setters cast the value to the member's
 * declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
using Platformer.Gui.GamepadButtons;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiGamepadButtonsButtonBlockIconShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiGamepadButtonsButtonBlockIconShared()
      {
         AddAccessor("ComboSound", GetComboSound, SetComboSound);
         AddAccessor("ComboFramesAnimation", GetComboFramesAnimation, SetComboFramesAnimation);
         AddAccessor("Heavy", GetHeavy, SetHeavy);
         AddAccessor("Block", GetBlock, SetBlock);
         AddAccessor("AnimationDuration", GetAnimationDuration, SetAnimationDuration);
      }

      private Object GetComboSound(Object instance)
      {
         return (instance as ButtonBlockIconShared).ComboSound;
      }

      private void SetComboSound(Object instance, object value)
      {
         (instance as ButtonBlockIconShared).ComboSound = (ResourceSoundEffect)value;
      }

      private Object GetComboFramesAnimation(Object instance)
      {
         return (instance as ButtonBlockIconShared).ComboFramesAnimation;
      }

      /// <summary>
      /// ComboFramesAnimation takes a ResourceFolder. Passing a single ResourceMeshImage here
      /// throws InvalidCastException, unless that type derives from ResourceFolder.
      /// </summary>
      private void SetComboFramesAnimation(Object instance, object value)
      {
         (instance as ButtonBlockIconShared).ComboFramesAnimation = (ResourceFolder)value;
      }
      private Object GetHeavy(Object instance)
      {
         return (instance as ButtonBlockIconShared).Heavy;
      }

      /// <summary>
      /// Heavy and Block are both ResourceMeshImage members, so this setter cannot tell them apart
      /// by type, and the registered name alone decides which one is written.
      /// </summary>
      private void SetHeavy(Object instance, object value)
      {
         (instance as ButtonBlockIconShared).Heavy = (ResourceMeshImage)value;
      }
      private Object GetBlock(Object instance)
      {
         return (instance as ButtonBlockIconShared).Block;
      }

      private void SetBlock(Object instance, object value)
      {
         (instance as ButtonBlockIconShared).Block = (ResourceMeshImage)value;
      }
      private Object GetAnimationDuration(Object instance)
      {
         return (instance as ButtonBlockIconShared).AnimationDuration;
      }

      /// <summary>
      /// Unboxing to Single accepts only a boxed float: 0.5f sets the duration, while a boxed
      /// double 0.5 or int 1 throws InvalidCastException.
      /// </summary>
      private void SetAnimationDuration(Object instance, object value)
      {
         (instance as ButtonBlockIconShared).AnimationDuration = (Single)value;
      }
   }
}
