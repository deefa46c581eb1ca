/*
 * Lets the static serialization engine create, describe, deep-copy and binary-encode FishBehavior
 * objects. SerializeHeader lists the two persisted properties, Loaded and AnimatorOptions.
 * Serialize writes them and Deserialize reads them in that same order, so all three methods must
 * change together. Clone builds a fresh instance and hands it to CloneMembers. CloneMembers copies
 * the boolean directly and sends the options object through CloneArgs.CloneRef.
 */
using RenriNex.Content;
using RenriNex.Engine.Physics2D.Shapes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Behaviors.StateSets.Npc;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.EntityComponents;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Manipulators;
using RenriNex.Objects.Models.Scripting;
using StandartBehaviors.Strongmen.Npc.Fish;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new FishBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the property name, its full type name as text and its runtime Type.
            // The last argument is null for both properties here.
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnimatorOptions", "StandartBehaviors.Strongmen.Npc.Fish.FishAnimatorOptions", typeof(FishAnimatorOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            FishBehavior result = new FishBehavior();
            // The new result is always a FishBehavior, so only a non-FishBehavior value can make
            // CloneMembers return early. That case gives back an empty, uncopied instance.
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            FishBehavior content_source = source as FishBehavior;
            FishBehavior content_target = target as FishBehavior;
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
            content_target.Loaded = content_source.Loaded;
            // AnimatorOptions is an object reference, so it goes through CloneRef rather than
            // plain assignment. Registration happens first, so the source-to-target pair is
            // already recorded while it is cloned.
            content_target.AnimatorOptions = e.CloneRef<FishAnimatorOptions>(content_source.AnimatorOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, not as. A value of another type throws InvalidCastException,
            // and null throws NullReferenceException on the next line.
            FishBehavior content = (FishBehavior)value;
            e.Write(content.Loaded);
            e.WriteRef<FishAnimatorOptions>(content.AnimatorOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            FishBehavior content = (FishBehavior)value;
            // Reads must follow the write order in Serialize: the boolean first, then the
            // reference.
            content.Loaded = e.Read<System.Boolean>();
            content.AnimatorOptions = e.ReadRef<FishAnimatorOptions>();
        }
    }
}
