/*
 * Exposes thirteen properties of Platformer.Gui.GuiDeathDialogInternal to the ReflectionAccessors
 * base, under string keys equal to the property names. Each key gets a private getter that
 * as-casts the instance and returns the property as object. It also gets a private setter that
 * casts the incoming value to the property's expected type. Buttons, their backgrounds, sounds and
 * text resources each use their own cast target.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiDeathDialogInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// A getter-setter pair is only used once it is passed to AddAccessor here. Keys are plain
        /// strings, so a typo still compiles and names no property.
        /// </summary>
        public AccessorsPlatformerGuiGuiDeathDialogInternal()
        {
            AddAccessor("PurchaseButtonSmall",GetPurchaseButtonSmall,SetPurchaseButtonSmall);
            AddAccessor("PurchaseButtonSmallBg", GetPurchaseButtonSmallBg, SetPurchaseButtonSmallBg);
            AddAccessor("PurchaseButtonBig", GetPurchaseButtonBig, SetPurchaseButtonBig);
            AddAccessor("PurchaseButtonBigBg", GetPurchaseButtonBigBg, SetPurchaseButtonBigBg);
            AddAccessor("AdButton", GetAdButton, SetAdButton);
            AddAccessor("AdButtonBg", GetAdButtonBg, SetAdButtonBg);
            AddAccessor("Restart", GetRestart, SetRestart);
            AddAccessor("Exit", GetExit, SetExit);
            AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
            AddAccessor("Free", GetFree, SetFree);
            AddAccessor("BronzeFormat", GetBronzeFormat, SetBronzeFormat);
            AddAccessor("GoldFormat", GetGoldFormat, SetGoldFormat);

        }

        /// <summary>
        /// An instance that is null, or is not a GuiDeathDialogInternal, becomes null through the
        /// as-cast, and the property read then throws NullReferenceException.
        /// </summary>
        private object GetPurchaseButtonSmall(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonSmall;
        }
        /// <summary>
        /// PurchaseButtonSmall, PurchaseButtonBig, AdButton, Restart and Exit all cast the value to
        /// UIButton. Null is assigned as null, while any non-UIButton throws InvalidCastException
        /// and leaves the property as it was.
        /// </summary>
        private void SetPurchaseButtonSmall(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonSmall = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetPurchaseButtonSmallBg(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonSmallBg;
        }
        /// <summary>
        /// Background properties are cast to VisualObject rather than UIButton, so a background can
        /// be any VisualObject. A VisualObject that is not a UIButton still fails when passed to a
        /// button setter.
        /// </summary>
        private void SetPurchaseButtonSmallBg(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonSmallBg = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetPurchaseButtonBig(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonBig;
        }
        private void SetPurchaseButtonBig(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonBig = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetPurchaseButtonBigBg(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonBigBg;
        }
        private void SetPurchaseButtonBigBg(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).PurchaseButtonBigBg = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetAdButton(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).AdButton;
        }
        private void SetAdButton(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).AdButton = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetAdButtonBg(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).AdButtonBg;
        }
        private void SetAdButtonBg(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).AdButtonBg = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetRestart(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).Restart;
        }
        /// <summary>
        /// Restart and Exit have no background keys, unlike the purchase and ad buttons.
        /// </summary>
        private void SetRestart(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).Restart = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetExit(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).Exit;
        }
        private void SetExit(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).Exit = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetSoundShow(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).SoundShow;
        }
        /// <summary>
        /// Both dialog sounds are cast to ResourceSoundEffect. Passing a VisualObject, as the drop
        /// sound setters accept, throws InvalidCastException unless it is also a
        /// ResourceSoundEffect.
        /// </summary>
        private void SetSoundShow(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).SoundShow = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        private object GetSoundHide(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).SoundHide;
        }
        private void SetSoundHide(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).SoundHide = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        private object GetFree(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).Free;
        }
        /// <summary>
        /// Free, BronzeFormat and GoldFormat take ResourceText, not string, so a plain string value
        /// throws InvalidCastException.
        /// </summary>
        private void SetFree(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).Free = (RenriNex.Objects.Models.Resources.ResourceText)value;
        }

        private object GetBronzeFormat(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).BronzeFormat;
        }
        /// <summary>
        /// A null format text is accepted and assigned as null.
        /// </summary>
        private void SetBronzeFormat(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).BronzeFormat = (RenriNex.Objects.Models.Resources.ResourceText)value;
        }

        private object GetGoldFormat(object instance)
        {
            return (instance as Platformer.Gui.GuiDeathDialogInternal).GoldFormat;
        }
        /// <summary>
        /// Uses the same ResourceText cast as BronzeFormat; only the written property differs.
        /// </summary>
        private void SetGoldFormat(object instance, object value)
        {
            (instance as Platformer.Gui.GuiDeathDialogInternal).GoldFormat = (RenriNex.Objects.Models.Resources.ResourceText)value;
        }

    }
}
