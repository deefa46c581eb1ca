/*
 * Lets the static serialization engine create, clone and round-trip a
 * Platformer.Gui.PotionsSlotsInGameShared. It holds a string array, SlotsNames, and a string,
 * PathMeshResourcesContainer, both handled by value rather than as references. The header,
 * Serialize and Deserialize list them array first, then string, and reading must mirror writing in
 * that order and with matching methods. Clone creates the target, and CloneMembers registers the
 * pair on e before copying the two members.
 */
#pragma warning disable
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiPotionsSlotsInGameShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.PotionsSlotsInGameShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("SlotsNames", "System.String[]", typeof(global::System.String[]), null);
            e.AddProperty("PathMeshResourcesContainer", "System.String", typeof(global::System.String), null);
        }
        /// <summary>
        /// Returns null for null input. Wrongly typed input gives a new, unfilled
        /// PotionsSlotsInGameShared.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.PotionsSlotsInGameShared;
            var result = new global::Platformer.Gui.PotionsSlotsInGameShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.PotionsSlotsInGameShared;
            var dest = target as global::Platformer.Gui.PotionsSlotsInGameShared;
            if (src == null || dest == null)
            {
                return;
            }

            e.RegisterClone(source, dest);
            // The array goes through e.CloneStringArray instead of plain assignment. The single
            // string below is assigned directly, since strings are immutable.
            dest.SlotsNames = e.CloneStringArray(src.SlotsNames);
            dest.PathMeshResourcesContainer = src.PathMeshResourcesContainer;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.PotionsSlotsInGameShared)value;
            // Array first, then the string. The array written with WriteStringArray must be read
            // back with ReadStringArray1, and the string written with Write must be read back with
            // ReadString, in that order.
            e.WriteStringArray(src.SlotsNames);
            e.Write(src.PathMeshResourcesContainer);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.PotionsSlotsInGameShared)value;
            obj.SlotsNames = e.ReadStringArray1();
            obj.PathMeshResourcesContainer = e.ReadString();
        }

    }
}
