/*
 * Serves Platformer.Gui.QuestItemsInternal to the static serialization engine. Its only member,
 * PathToResourceMeshes, is a string passed by value. Its header entry is the one in these
 * serializers with a non-null fourth argument. Clone makes a new instance, and CloneMembers
 * registers the pair on e before assigning the string. Serialize writes the string and Deserialize
 * reads it back with ReadString.
 */
#pragma warning disable
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiQuestItemsInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.QuestItemsInternal();
        }
        /// <summary>
        /// Passes "gui/items" as the fourth argument where the other header entries pass null; the
        /// member's name and both type descriptions still have to match the field.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("PathToResourceMeshes", "System.String", typeof(global::System.String), "gui/items");
        }
        /// <summary>
        /// Null gives null. Input of any other type gives a new QuestItemsInternal whose
        /// PathToResourceMeshes is whatever its constructor leaves.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.QuestItemsInternal;
            var result = new global::Platformer.Gui.QuestItemsInternal();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.QuestItemsInternal;
            var dest = target as global::Platformer.Gui.QuestItemsInternal;
            if (src == null || dest == null)
            {
                return;
            }

            e.RegisterClone(source, dest);
            // A direct assignment is enough, because string is immutable.
            dest.PathToResourceMeshes = src.PathToResourceMeshes;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.QuestItemsInternal)value;
            e.Write(src.PathToResourceMeshes);
        }
        /// <summary>
        /// Reads the one string Serialize wrote. The direct cast throws when value is not a
        /// QuestItemsInternal.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.QuestItemsInternal)value;
            obj.PathToResourceMeshes = e.ReadString();
        }

    }
}
