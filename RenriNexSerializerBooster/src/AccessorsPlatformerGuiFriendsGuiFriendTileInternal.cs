/*
 * Exposes five members of a GuiFriendTileInternal through pairs of object-typed getter and setter
 * delegates registered by name in the constructor: a button, two sprite items, a label and a float
 * padding. Each getter casts the instance with as, so an instance of another type becomes null and
 * the member access throws NullReferenceException. Each setter casts the value to the member's
 * declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using Platformer.Gui.Friends;
using System;

namespace RenriNex.SerializerBooster
{
   public class AccessorsPlatformerGuiFriendsGuiFriendTileInternal : ReflectionAccessors
   {
      public AccessorsPlatformerGuiFriendsGuiFriendTileInternal()
      {
         AddAccessor("Slot", GetSlot, SetSlot);
         AddAccessor("Icon", GetIcon, SetIcon);
         AddAccessor("Frame", GetFrame, SetFrame);
         AddAccessor("Title", GetTitle, SetTitle);
         AddAccessor("ImagePadding", GetImagePadding, SetImagePadding);
      }

      private Object GetSlot(Object instance)
      {
         return (instance as GuiFriendTileInternal).Slot;
      }

      /// <summary>
      /// A null value passes the UIButton cast and is stored in Slot. A value of another reference
      /// type, such as a UILabel, throws InvalidCastException before anything is written.
      /// </summary>
      private void SetSlot(Object instance, object value)
      {
         (instance as GuiFriendTileInternal).Slot = (UIButton)value;
      }
      private Object GetIcon(Object instance)
      {
         return (instance as GuiFriendTileInternal).Icon;
      }

      private void SetIcon(Object instance, object value)
      {
         (instance as GuiFriendTileInternal).Icon = (SpriteItem)value;
      }
      /// <summary>
      /// Icon and Frame are both SpriteItem members, so either setter accepts the other's sprite
      /// without error, and only the registered name decides which member is written.
      /// </summary>
      private Object GetFrame(Object instance)
      {
         return (instance as GuiFriendTileInternal).Frame;
      }

      private void SetFrame(Object instance, object value)
      {
         (instance as GuiFriendTileInternal).Frame = (SpriteItem)value;
      }
      private Object GetTitle(Object instance)
      {
         return (instance as GuiFriendTileInternal).Title;
      }

      private void SetTitle(Object instance, object value)
      {
         (instance as GuiFriendTileInternal).Title = (UILabel)value;
      }
      private Object GetImagePadding(Object instance)
      {
         return (instance as GuiFriendTileInternal).ImagePadding;
      }

      /// <summary>
      /// ImagePadding is the only value-type member here. Its getter boxes the Single, and this
      /// setter needs a boxed float: 2.0f is stored, while a boxed double 2.0 or int 2 throws
      /// InvalidCastException.
      /// </summary>
      private void SetImagePadding(Object instance, object value)
      {
         (instance as GuiFriendTileInternal).ImagePadding = (Single)value;
      }
   }
}
