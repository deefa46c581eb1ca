/*
 * Exposes twenty-one properties of GuiShopDialogInternal as string-keyed getter and setter
 * delegates working on object. Generic code can use them to fill or read the shop dialog's
 * buttons, panels, sliders, tab styling values and sound resources without knowing the type. The
 * constructor is the only place entries are added: each AddAccessor call binds a key to lambdas
 * that call the matching private Get or Set method below. Getters cast the instance and return the
 * property, boxing value types. Setters cast both the instance and the value, so a mismatched
 * value throws InvalidCastException instead of being stored.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
    using RenriNex.Objects.Models.Resources;

    using Platformer.Gui.Shop;

    public class AccessorsPlatformerGuiShopGuiShopDialogInternal :
        ReflectionAccessors
    {
        /// <summary>
        /// Keys are registered in this order: Close, the four tab buttons, the two grid panels, the
        /// two sliders, the two tab styling values, the two visual objects, then eight sounds. Each
        /// key string is identical to the property name it reaches.
        /// </summary>
        public AccessorsPlatformerGuiShopGuiShopDialogInternal() :
            base()
        {
            // Close and the four Tab keys below it all reach UIButton properties.
            AddAccessor("Close",
                (Instance) => GetClose(Instance),
                (Instance, Value) => SetClose(Instance, Value));

            AddAccessor("TabWeapon",
                (Instance) => GetTabWeapon(Instance),
                (Instance, Value) => SetTabWeapon(Instance, Value));

            AddAccessor("TabPotions",
                (Instance) => GetTabPotions(Instance),
                (Instance, Value) => SetTabPotions(Instance, Value));

            AddAccessor("TabMoney",
                (Instance) => GetTabMoney(Instance),
                (Instance, Value) => SetTabMoney(Instance, Value));

            AddAccessor("TabOffer",
                (Instance) => GetTabOffer(Instance),
                (Instance, Value) => SetTabOffer(Instance, Value));

            // GridBoundsShop and GridBoundsOffers reach UIPanel properties, while Slider and
            // SliderOffers reach UISlider properties. Each is a separate entry with its own getter
            // and setter.
            AddAccessor("GridBoundsShop",
                (Instance) => GetGridBoundsShop(Instance),
                (Instance, Value) => SetGridBoundsShop(Instance, Value));

            AddAccessor("GridBoundsOffers",
                (Instance) => GetGridBoundsOffers(Instance),
                (Instance, Value) => SetGridBoundsOffers(Instance, Value));

            AddAccessor("Slider",
                (Instance) => GetSlider(Instance),
                (Instance, Value) => SetSlider(Instance, Value));

            AddAccessor("SliderOffers",
                (Instance) => GetSliderOffers(Instance),
                (Instance, Value) => SetSliderOffers(Instance, Value));

            // TabActiveZ is the only float entry and TabActiveColor the only Color entry; the rest
            // reach UI controls, visual objects or sound resources.
            AddAccessor("TabActiveZ",
                (Instance) => GetTabActiveZ(Instance),
                (Instance, Value) => SetTabActiveZ(Instance, Value));

            AddAccessor("TabActiveColor",
                (Instance) => GetTabActiveColor(Instance),
                (Instance, Value) => SetTabActiveColor(Instance, Value));

            // BottomPanel and OffersPlaceholder are typed as VisualObject rather than as a UI
            // control, so their setters accept any object assignable to VisualObject.
            AddAccessor("BottomPanel",
                (Instance) => GetBottomPanel(Instance),
                (Instance, Value) => SetBottomPanel(Instance, Value));

            AddAccessor("OffersPlaceholder",
                (Instance) => GetOffersPlaceholder(Instance),
                (Instance, Value) => SetOffersPlaceholder(Instance, Value));

            // All eight Sound keys from here on reach ResourceSoundEffect properties.
            AddAccessor("SoundTabChanged",
                (Instance) => GetSoundTabChanged(Instance),
                (Instance, Value) => SetSoundTabChanged(Instance, Value));

            AddAccessor("SoundShow",
                (Instance) => GetSoundShow(Instance),
                (Instance, Value) => SetSoundShow(Instance, Value));

            AddAccessor("SoundHide",
                (Instance) => GetSoundHide(Instance),
                (Instance, Value) => SetSoundHide(Instance, Value));

            AddAccessor("SoundSelectedGold",
                (Instance) => GetSoundSelectedGold(Instance),
                (Instance, Value) => SetSoundSelectedGold(Instance, Value));

            AddAccessor("SoundSelectedArmor",
                (Instance) => GetSoundSelectedArmor(Instance),
                (Instance, Value) => SetSoundSelectedArmor(Instance, Value));

            AddAccessor("SoundSelectedWeapon",
                (Instance) => GetSoundSelectedWeapon(Instance),
                (Instance, Value) => SetSoundSelectedWeapon(Instance, Value));

            AddAccessor("SoundSelectedPotion",
                (Instance) => GetSoundSelectedPotion(Instance),
                (Instance, Value) => SetSoundSelectedPotion(Instance, Value));

            AddAccessor("SoundSelectedExtra",
                (Instance) => GetSoundSelectedExtra(Instance),
                (Instance, Value) => SetSoundSelectedExtra(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        /// <summary>
        /// As with every getter in this class, an Instance that is not a GuiShopDialogInternal
        /// throws InvalidCastException, and a null Instance throws NullReferenceException on the
        /// property access.
        /// </summary>
        private object GetClose(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).Close;
        }

        /// <summary>
        /// Setters evaluate the instance cast before the value cast, so a wrong Instance is
        /// reported before a wrong Value. A failed cast leaves the property untouched.
        /// </summary>
        private void SetClose(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).Close = (UIButton)Value;
        }

        private object GetTabWeapon(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabWeapon;
        }

        private void SetTabWeapon(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabWeapon = (UIButton)Value;
        }

        private object GetTabPotions(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabPotions;
        }

        private void SetTabPotions(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabPotions = (UIButton)Value;
        }

        private object GetTabMoney(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabMoney;
        }

        private void SetTabMoney(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabMoney = (UIButton)Value;
        }

        private object GetTabOffer(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabOffer;
        }

        private void SetTabOffer(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabOffer = (UIButton)Value;
        }

        private object GetGridBoundsShop(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).GridBoundsShop;
        }

        /// <summary>
        /// Value must be assignable to UIPanel. For example, a UISlider passed here throws
        /// InvalidCastException unless UISlider derives from UIPanel.
        /// </summary>
        private void SetGridBoundsShop(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).GridBoundsShop = (UIPanel)Value;
        }

        private object GetGridBoundsOffers(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).GridBoundsOffers;
        }

        private void SetGridBoundsOffers(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).GridBoundsOffers = (UIPanel)Value;
        }

        private object GetSlider(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).Slider;
        }

        private void SetSlider(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).Slider = (UISlider)Value;
        }

        private object GetSliderOffers(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SliderOffers;
        }

        private void SetSliderOffers(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SliderOffers = (UISlider)Value;
        }

        /// <summary>
        /// The float comes back boxed, so callers must unbox it as float; unboxing it as double
        /// throws InvalidCastException.
        /// </summary>
        private object GetTabActiveZ(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabActiveZ;
        }

        /// <summary>
        /// Unboxing requires a boxed float. A boxed 0.5f is stored, but a boxed 0.5 (a double) or a
        /// boxed 1 (an int) throws InvalidCastException, and a null Value throws
        /// NullReferenceException.
        /// </summary>
        private void SetTabActiveZ(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabActiveZ = (float)Value;
        }

        private object GetTabActiveColor(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).TabActiveColor;
        }

        /// <summary>
        /// The type is written in full because RenriNex.Mathematics has no using directive in this
        /// file. Value must be of this Color type, so a Color from any other namespace throws
        /// InvalidCastException.
        /// </summary>
        private void SetTabActiveColor(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).TabActiveColor = (RenriNex.Mathematics.Color)Value;
        }

        private object GetBottomPanel(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).BottomPanel;
        }

        /// <summary>
        /// VisualObject is also written with its full namespace, because
        /// RenriNex.Objects.Models.Abstracts is not imported here.
        /// </summary>
        private void SetBottomPanel(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).BottomPanel = (RenriNex.Objects.Models.Abstracts.VisualObject)Value;
        }

        private object GetOffersPlaceholder(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).OffersPlaceholder;
        }

        private void SetOffersPlaceholder(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).OffersPlaceholder = (RenriNex.Objects.Models.Abstracts.VisualObject)Value;
        }

        private object GetSoundTabChanged(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundTabChanged;
        }

        /// <summary>
        /// Sound setters store the cast ResourceSoundEffect with no further checks in this method.
        /// When ResourceSoundEffect is a reference type, null is accepted.
        /// </summary>
        private void SetSoundTabChanged(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundTabChanged = (ResourceSoundEffect)Value;
        }

        private object GetSoundShow(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundShow;
        }

        private void SetSoundShow(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundShow = (ResourceSoundEffect)Value;
        }

        private object GetSoundHide(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundHide;
        }

        private void SetSoundHide(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundHide = (ResourceSoundEffect)Value;
        }

        /// <summary>
        /// The five SoundSelected getters and setters follow one pattern and differ only in the
        /// property they reach.
        /// </summary>
        private object GetSoundSelectedGold(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundSelectedGold;
        }

        private void SetSoundSelectedGold(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundSelectedGold = (ResourceSoundEffect)Value;
        }

        private object GetSoundSelectedArmor(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundSelectedArmor;
        }

        private void SetSoundSelectedArmor(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundSelectedArmor = (ResourceSoundEffect)Value;
        }

        private object GetSoundSelectedWeapon(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundSelectedWeapon;
        }

        private void SetSoundSelectedWeapon(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundSelectedWeapon = (ResourceSoundEffect)Value;
        }

        private object GetSoundSelectedPotion(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundSelectedPotion;
        }

        private void SetSoundSelectedPotion(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundSelectedPotion = (ResourceSoundEffect)Value;
        }

        private object GetSoundSelectedExtra(object Instance)
        {
            return ((GuiShopDialogInternal)Instance).SoundSelectedExtra;
        }

        /// <summary>
        /// SoundSelectedExtra is the last key registered. Adding a new key means adding both an
        /// AddAccessor call in the constructor and a matching Get and Set method pair here.
        /// </summary>
        private void SetSoundSelectedExtra(object Instance, object Value)
        {
            ((GuiShopDialogInternal)Instance).SoundSelectedExtra = (ResourceSoundEffect)Value;
        }

        #endregion
    }
}
