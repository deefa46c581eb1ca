/*
 * Connects Platformer.Gui.StartGamePrototypeShared to the static serialization engine. It has two
 * string members, Logo and PlayButton, passed by value, and an Event member, RunGameScript.
 * RunGameScript goes through the Url variants CloneUrl, WriteUrl and ReadUrl rather than the Ref
 * variants. The header, Serialize and Deserialize list the three members in one order (Logo,
 * PlayButton, RunGameScript), and the reader depends on that order. Clone builds the target and
 * CloneMembers fills it after registering the pair on e.
 */
#pragma warning disable
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerGuiStartGamePrototypeShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::Platformer.Gui.StartGamePrototypeShared();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Logo", "System.String", typeof(global::System.String), null);
            e.AddProperty("PlayButton", "System.String", typeof(global::System.String), null);
            e.AddProperty("RunGameScript", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), null);
        }
        /// <summary>
        /// Null returns null. A value of another type returns a blank StartGamePrototypeShared,
        /// because CloneMembers exits on the failed cast.
        /// </summary>
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var source = value as global::Platformer.Gui.StartGamePrototypeShared;
            var result = new global::Platformer.Gui.StartGamePrototypeShared();
            CloneMembers(source, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::Platformer.Gui.StartGamePrototypeShared;
            var dest = target as global::Platformer.Gui.StartGamePrototypeShared;
            if (src == null || dest == null)
            {
                return;
            }

            e.RegisterClone(source, dest);
            dest.Logo = src.Logo;
            dest.PlayButton = src.PlayButton;
            // RunGameScript is cloned with CloneUrl, matching WriteUrl and ReadUrl on the stream
            // side. Switching only one of the three to the Ref variant would break the pairing.
            dest.RunGameScript = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(src.RunGameScript);
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var src = (global::Platformer.Gui.StartGamePrototypeShared)value;
            e.Write(src.Logo);
            e.Write(src.PlayButton);
            e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(src.RunGameScript);
        }
        /// <summary>
        /// Reads two strings, then the Event, in the order Serialize wrote them. Logo and
        /// PlayButton are both strings, so swapping them on one side runs without error but
        /// exchanges their values.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var obj = (global::Platformer.Gui.StartGamePrototypeShared)value;
            obj.Logo = e.ReadString();
            obj.PlayButton = e.ReadString();
            obj.RunGameScript = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
        }

    }
}
