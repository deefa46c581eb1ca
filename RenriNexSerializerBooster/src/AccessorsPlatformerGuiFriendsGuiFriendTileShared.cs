/*
 * Registers one accessor pair named InternalOptions, handing GetInternalOptions and
 * SetInternalOptions to the inherited AddAccessor method.
 */
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Friends;

namespace RenriNex.SerializerBooster
{
   public partial class AccessorsPlatformerGuiFriendsGuiFriendTileShared : ReflectionAccessors
   {
      public AccessorsPlatformerGuiFriendsGuiFriendTileShared()
      {
         AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
      }
   }
}
