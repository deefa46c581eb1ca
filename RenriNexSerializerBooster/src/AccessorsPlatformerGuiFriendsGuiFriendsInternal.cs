/*
 * Exposes eight members of a GuiFriendsInternal as named pairs of object-typed getter and setter
 * delegates registered in the constructor: close and invite buttons, a grid panel, a slider, three
 * sound effects and an invite text resource. All eight are reference types, so the getters return
 * the stored reference unchanged and the setters cast the incoming object to the member's type.
 * Each name string matches the member its delegates reach, and the two must be changed together
 * when a member is renamed.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;
using Platformer.Gui.Friends;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiFriendsGuiFriendsInternal : ReflectionAccessors
   {
      public AccessorsPlatformerGuiFriendsGuiFriendsInternal()
      {
         AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
         AddAccessor("BtnInvite", GetBtnInvite, SetBtnInvite);
         AddAccessor("GridBounds", GetGridBounds, SetGridBounds);
         AddAccessor("Slider", GetSlider, SetSlider);
         AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
         AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
         AddAccessor("SoundSelected", GetSoundSelected, SetSoundSelected);
         AddAccessor("InviteText", GetInviteText, SetInviteText);
      }

      /// <summary>
      /// Returns null when BtnClose is unset. Throws NullReferenceException when instance is not a
      /// GuiFriendsInternal, because the as cast yields null.
      /// </summary>
      private Object GetBtnClose(Object instance)
      {
         return (instance as GuiFriendsInternal).BtnClose;
      }

      /// <summary>
      /// A null value is accepted by the cast and assigned. An object of another type, such as a
      /// UILabel, throws InvalidCastException before BtnClose is written.
      /// </summary>
      private void SetBtnClose(Object instance, object value)
      {
         (instance as GuiFriendsInternal).BtnClose = (UIButton)value;
      }
      private Object GetBtnInvite(Object instance)
      {
         return (instance as GuiFriendsInternal).BtnInvite;
      }

      private void SetBtnInvite(Object instance, object value)
      {
         (instance as GuiFriendsInternal).BtnInvite = (UIButton)value;
      }
      private Object GetGridBounds(Object instance)
      {
         return (instance as GuiFriendsInternal).GridBounds;
      }

      /// <summary>
      /// GridBounds takes a UIPanel, so passing a button or slider here throws
      /// InvalidCastException, unless its type derives from UIPanel.
      /// </summary>
      private void SetGridBounds(Object instance, object value)
      {
         (instance as GuiFriendsInternal).GridBounds = (UIPanel)value;
      }
      private Object GetSlider(Object instance)
      {
         return (instance as GuiFriendsInternal).Slider;
      }

      private void SetSlider(Object instance, object value)
      {
         (instance as GuiFriendsInternal).Slider = (UISlider)value;
      }
      private Object GetSoundShow(Object instance)
      {
         return (instance as GuiFriendsInternal).SoundShow;
      }

      /// <summary>
      /// SoundShow, SoundHide and SoundSelected share the ResourceSoundEffect type, so a sound
      /// meant for one of them passes another's setter without error.
      /// </summary>
      private void SetSoundShow(Object instance, object value)
      {
         (instance as GuiFriendsInternal).SoundShow = (ResourceSoundEffect)value;
      }
      private Object GetSoundHide(Object instance)
      {
         return (instance as GuiFriendsInternal).SoundHide;
      }

      private void SetSoundHide(Object instance, object value)
      {
         (instance as GuiFriendsInternal).SoundHide = (ResourceSoundEffect)value;
      }
      private Object GetSoundSelected(Object instance)
      {
         return (instance as GuiFriendsInternal).SoundSelected;
      }

      private void SetSoundSelected(Object instance, object value)
      {
         (instance as GuiFriendsInternal).SoundSelected = (ResourceSoundEffect)value;
      }
      private Object GetInviteText(Object instance)
      {
         return (instance as GuiFriendsInternal).InviteText;
      }

      /// <summary>
      /// The value must be a ResourceText or a subtype of it. A plain string throws
      /// InvalidCastException, because a cast from object performs no user-defined conversion.
      /// </summary>
      private void SetInviteText(Object instance, object value)
      {
         (instance as GuiFriendsInternal).InviteText = (ResourceText)value;
      }
   }
}
