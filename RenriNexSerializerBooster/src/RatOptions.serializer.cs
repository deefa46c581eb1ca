/*
 * Supports instantiating, describing, cloning and encoding RatOptions, whose only persisted member
 * is the string AnimationRunName. Cloning copies the string reference directly. The binary form
 * holds just that one string, written by Serialize and read back with ReadString.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Npc.Rat;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RatOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("AnimationRunName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // The result is always a RatOptions, so a foreign value yields an empty RatOptions.
            RatOptions result = new RatOptions();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Returns without copying when either argument is not a RatOptions.
            RatOptions content_source = source as RatOptions;
            RatOptions content_target = target as RatOptions;
            if (content_source == null)
            {
                return;
            }
            if (content_target == null)
            {
                return;
            }
            //Registration
            e.RegisterClone(source, content_target);
            //Copy properties
            content_target.AnimationRunName = content_source.AnimationRunName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws for a value that is not a RatOptions, and the property access throws
            // for null.
            RatOptions content = (RatOptions)value;
            e.Write(content.AnimationRunName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RatOptions content = (RatOptions)value;
            // This read and the single write in Serialize make up the whole stream for this type.
            // A new property has to be added to the header, CloneMembers, Serialize and
            // Deserialize alike.
            content.AnimationRunName = e.ReadString();
        }
    }
}
