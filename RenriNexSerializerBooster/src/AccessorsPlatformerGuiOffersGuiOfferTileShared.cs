/*
 * Registers accessors for two members of a GuiOfferTileShared: its GuiOfferTileInternal
 * InternalOptions, whose own members AccessorsPlatformerGuiOffersGuiOfferTileInternal exposes, and
 * its Boolean Standalone flag. Both are read and written through object-typed delegates.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Offers;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiOffersGuiOfferTileShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiOffersGuiOfferTileShared()
      {
         AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
         AddAccessor("Standalone", GetStandalone, SetStandalone);
      }

      private Object GetInternalOptions(Object instance)
      {
         return (instance as GuiOfferTileShared).InternalOptions;
      }

      /// <summary>
      /// The value must be a GuiOfferTileInternal or null. A GuiOfferSlotInternal or any other type
      /// throws InvalidCastException.
      /// </summary>
      private void SetInternalOptions(Object instance, object value)
      {
         (instance as GuiOfferTileShared).InternalOptions = (GuiOfferTileInternal)value;
      }

      private Object GetStandalone(Object instance)
      {
         return (instance as GuiOfferTileShared).Standalone;
      }

      /// <summary>
      /// Unboxing needs a boxed bool: true sets Standalone, while a boxed 1 or a null value throws.
      /// </summary>
      private void SetStandalone(Object instance, object value)
      {
         (instance as GuiOfferTileShared).Standalone = (Boolean)value;
      }
   }
}
