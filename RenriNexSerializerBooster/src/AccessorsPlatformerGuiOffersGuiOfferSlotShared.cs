using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Offers;

namespace RenriNex.SerializerBooster
{
   public partial class AccessorsPlatformerGuiOffersGuiOfferSlotShared : ReflectionAccessors
   {
      /// <summary>
      /// Only the constructor appears here; the InternalOptions get and set handlers it passes come
      /// from another part of this partial class.
      /// </summary>
      public AccessorsPlatformerGuiOffersGuiOfferSlotShared()
      {
         AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
      }
   }
}
