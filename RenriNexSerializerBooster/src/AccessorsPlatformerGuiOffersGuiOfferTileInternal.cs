/*
 * Exposes eleven members of a GuiOfferTileInternal as named pairs of object-typed getter and
 * setter delegates registered in the constructor: two buttons, four labels, a VisualObject, two
 * sound effects and two text resources. The getters cast the instance with as, so a wrong instance
 * type surfaces as NullReferenceException at the member access. The setters cast the value
 * straight to the member's type, so null is stored and any unrelated type throws
 * InvalidCastException. The name strings match the members their delegates reach, and the two must
 * be renamed together.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using Platformer.Gui.Offers;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiOffersGuiOfferTileInternal : ReflectionAccessors
   {
      public AccessorsPlatformerGuiOffersGuiOfferTileInternal()
      {
         // Slot and BtnClose are both UIButton members, so a button meant for one passes the
         // other's setter. Only the name given here decides which member a caller reaches.
         AddAccessor("Slot", GetSlot, SetSlot);
         AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
         AddAccessor("TitleLabel", GetTitleLabel, SetTitleLabel);
         AddAccessor("TimeLabel", GetTimeLabel, SetTimeLabel);
         AddAccessor("DiscountLabel", GetDiscountLabel, SetDiscountLabel);
         AddAccessor("ProfitLabel", GetProfitLabel, SetProfitLabel);
         AddAccessor("StandaloneObjects", GetStandaloneObjects, SetStandaloneObjects);
         AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
         AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
         AddAccessor("ProfitText", GetProfitText, SetProfitText);
         AddAccessor("TimerText", GetTimerText, SetTimerText);
      }


      private Object GetSlot(Object instance)
      {
         return (instance as GuiOfferTileInternal).Slot;
      }

      /// <summary>
      /// The cast accepts null and any object whose type derives from UIButton. Anything else
      /// throws InvalidCastException before Slot is assigned.
      /// </summary>
      private void SetSlot(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).Slot = (UIButton)value;
      }

      private Object GetBtnClose(Object instance)
      {
         return (instance as GuiOfferTileInternal).BtnClose;
      }

      private void SetBtnClose(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).BtnClose = (UIButton)value;
      }

      private Object GetTitleLabel(Object instance)
      {
         return (instance as GuiOfferTileInternal).TitleLabel;
      }

      /// <summary>
      /// TitleLabel, TimeLabel, DiscountLabel and ProfitLabel all take a UILabel, so their setters
      /// reject text resources even where the names sound alike.
      /// </summary>
      private void SetTitleLabel(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).TitleLabel = (UILabel)value;
      }

      private Object GetTimeLabel(Object instance)
      {
         return (instance as GuiOfferTileInternal).TimeLabel;
      }

      private void SetTimeLabel(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).TimeLabel = (UILabel)value;
      }

      private Object GetDiscountLabel(Object instance)
      {
         return (instance as GuiOfferTileInternal).DiscountLabel;
      }

      private void SetDiscountLabel(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).DiscountLabel = (UILabel)value;
      }

      private Object GetProfitLabel(Object instance)
      {
         return (instance as GuiOfferTileInternal).ProfitLabel;
      }

      private void SetProfitLabel(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).ProfitLabel = (UILabel)value;
      }

      /// <summary>
      /// StandaloneObjects holds one VisualObject reference rather than a collection, so the getter
      /// returns that single object or null.
      /// </summary>
      private Object GetStandaloneObjects(Object instance)
      {
         return (instance as GuiOfferTileInternal).StandaloneObjects;
      }

      private void SetStandaloneObjects(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).StandaloneObjects = (VisualObject)value;
      }

      private Object GetSoundShow(Object instance)
      {
         return (instance as GuiOfferTileInternal).SoundShow;
      }

      /// <summary>
      /// SoundShow and SoundHide share the ResourceSoundEffect type, so the two setters accept each
      /// other's values without error.
      /// </summary>
      private void SetSoundShow(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).SoundShow = (ResourceSoundEffect)value;
      }

      private Object GetSoundHide(Object instance)
      {
         return (instance as GuiOfferTileInternal).SoundHide;
      }

      private void SetSoundHide(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).SoundHide = (ResourceSoundEffect)value;
      }

      private Object GetProfitText(Object instance)
      {
         return (instance as GuiOfferTileInternal).ProfitText;
      }

      /// <summary>
      /// ProfitText and TimerText are ResourceText members, a different type from the ProfitLabel
      /// and TimeLabel UILabel members. Passing a label here throws InvalidCastException.
      /// </summary>
      private void SetProfitText(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).ProfitText = (ResourceText)value;
      }


      private Object GetTimerText(Object instance)
      {
         return (instance as GuiOfferTileInternal).TimerText;
      }

      private void SetTimerText(Object instance, object value)
      {
         (instance as GuiOfferTileInternal).TimerText = (ResourceText)value;
      }
   }
}
