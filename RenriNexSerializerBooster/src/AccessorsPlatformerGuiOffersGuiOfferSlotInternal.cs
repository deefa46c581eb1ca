/*
 * Exposes eleven members of a GuiOfferSlotInternal as named pairs of object-typed getter and
 * setter delegates, all registered in the constructor. Seven are UILabel members; the other four
 * are a mesh sprite item, a text pack, a text resource and a VisualObject. Every getter reaches
 * its member through an as cast, so an instance of another type throws NullReferenceException.
 * Every setter casts the value to the member's declared type and throws InvalidCastException on a
 * mismatch.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using Platformer.Gui.Offers;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiOffersGuiOfferSlotInternal : ReflectionAccessors
   {
      public AccessorsPlatformerGuiOffersGuiOfferSlotInternal()
      {
         AddAccessor("Title", GetTitle, SetTitle);
         AddAccessor("Icon", GetIcon, SetIcon);
         AddAccessor("Price", GetPrice, SetPrice);
         AddAccessor("SubTitle1", GetSubTitle1, SetSubTitle1);
         AddAccessor("SubTitle2", GetSubTitle2, SetSubTitle2);
         AddAccessor("Detail1", GetDetail1, SetDetail1);
         AddAccessor("Detail2", GetDetail2, SetDetail2);
         // Count is a UILabel member of the slot, not a number. Its getter returns the label
         // reference, and its setter rejects a boxed integer with InvalidCastException.
         AddAccessor("Count", GetCount, SetCount);
         AddAccessor("StatsTitles", GetStatsTitles, SetStatsTitles);
         AddAccessor("Gift", GetGift, SetGift);
         AddAccessor("Strip", GetStrip, SetStrip);
      }

      private Object GetTitle(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Title;
      }

      /// <summary>
      /// The seven UILabel setters accept any UILabel, so swapping two labels such as SubTitle1 and
      /// Detail1 passes every type check. A null value is stored as is.
      /// </summary>
      private void SetTitle(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Title = (UILabel)value;
      }
      private Object GetIcon(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Icon;
      }

      /// <summary>
      /// Icon takes a MeshSpriteItem, so a plain sprite or mesh image of an unrelated type throws
      /// InvalidCastException here.
      /// </summary>
      private void SetIcon(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Icon = (MeshSpriteItem)value;
      }
      private Object GetPrice(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Price;
      }

      private void SetPrice(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Price = (UILabel)value;
      }
      private Object GetSubTitle1(Object instance)
      {
         return (instance as GuiOfferSlotInternal).SubTitle1;
      }

      private void SetSubTitle1(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).SubTitle1 = (UILabel)value;
      }
      private Object GetSubTitle2(Object instance)
      {
         return (instance as GuiOfferSlotInternal).SubTitle2;
      }

      private void SetSubTitle2(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).SubTitle2 = (UILabel)value;
      }
      private Object GetDetail1(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Detail1;
      }

      private void SetDetail1(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Detail1 = (UILabel)value;
      }
      private Object GetDetail2(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Detail2;
      }

      private void SetDetail2(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Detail2 = (UILabel)value;
      }
      private Object GetCount(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Count;
      }

      private void SetCount(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Count = (UILabel)value;
      }
      private Object GetStatsTitles(Object instance)
      {
         return (instance as GuiOfferSlotInternal).StatsTitles;
      }

      /// <summary>
      /// StatsTitles takes a ResourceTextPack, while Gift takes a ResourceText. Passing one where
      /// the other is expected throws InvalidCastException, unless one type derives from the other.
      /// </summary>
      private void SetStatsTitles(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).StatsTitles = (ResourceTextPack)value;
      }
      private Object GetGift(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Gift;
      }

      private void SetGift(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Gift = (ResourceText)value;
      }
      private Object GetStrip(Object instance)
      {
         return (instance as GuiOfferSlotInternal).Strip;
      }

      /// <summary>
      /// Strip is typed as VisualObject, so an instance of any type deriving from VisualObject
      /// passes this cast.
      /// </summary>
      private void SetStrip(Object instance, object value)
      {
         (instance as GuiOfferSlotInternal).Strip = (VisualObject)value;
      }
   }
}
