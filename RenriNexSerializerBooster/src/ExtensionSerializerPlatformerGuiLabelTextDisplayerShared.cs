/*
 * Handles Platformer.Gui.LabelTextDisplayerShared for the static serialization engine. Its one
 * member, LootKey, is a plain string rather than a reference. Clone creates an instance and
 * CloneMembers assigns LootKey directly. Serialize uses the writer's Write overload and
 * Deserialize uses ReadString, so the string travels by value in the stream, and the header, write
 * and read cover only that member.
 */
#pragma warning disable
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiLabelTextDisplayerShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.LabelTextDisplayerShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("LootKey", "System.String", typeof(global::System.String), null);
        }
        /// <summary>
        /// Null returns null. A value of another type returns a new LabelTextDisplayerShared with
        /// LootKey left as the constructor sets it.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.LabelTextDisplayerShared;
            var result = new global::Platformer.Gui.LabelTextDisplayerShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.LabelTextDisplayerShared;
            var dest = target as global::Platformer.Gui.LabelTextDisplayerShared;
            if (src == null || dest == null)
            {
                return;
            }

            e.RegisterClone(source, dest);
            // Sharing the reference is enough here, because .NET strings are immutable; a null
            // LootKey stays null.
            dest.LootKey = src.LootKey;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.LabelTextDisplayerShared)value;
            e.Write(src.LootKey);
        }
        /// <summary>
        /// Must call ReadString to match the string Write overload used in Serialize. The cast
        /// throws for any other type.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.LabelTextDisplayerShared)value;
            obj.LootKey = e.ReadString();
        }

    }
}
