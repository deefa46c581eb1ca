/*
 * Registers a single "CurrencyCode" accessor that reads and writes the int CurrencyCode of
 * GuiShopPriceBackgroundShared through object-typed delegates.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;

    using Platformer.Gui.Shop;

    public class AccessorsPlatformerGuiShopGuiShopPriceBackgroundShared :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiShopGuiShopPriceBackgroundShared() :
            base()
        {
            AddAccessor("CurrencyCode",
                (Instance) => GetCurrencyCode(Instance),
                (Instance, Value) => SetCurrencyCode(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        private object GetCurrencyCode(object Instance)
        {
            return ((GuiShopPriceBackgroundShared)Instance).CurrencyCode;
        }

        /// <summary>
        /// Unboxing needs an exact boxed int: a boxed 3 is stored, but a boxed 3L (long), a boxed
        /// (short)3 or a null Value throws.
        /// </summary>
        private void SetCurrencyCode(object Instance, object Value)
        {
            ((GuiShopPriceBackgroundShared)Instance).CurrencyCode = (int)Value;
        }

        #endregion
    }
}
