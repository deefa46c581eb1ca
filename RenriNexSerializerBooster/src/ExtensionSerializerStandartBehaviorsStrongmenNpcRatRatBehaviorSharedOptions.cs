/*
 * Copies, saves and loads a RatBehaviorSharedOptions, which holds a ReverseDirection flag and a
 * RatBehaviorInternalOptions reference. Clone creates an instance and hands it to CloneMembers.
 * Serialize and Deserialize move both members in the order that SerializeHeader lists them.
 */
using System;
using StandartBehaviors.Strongmen.Npc.Rat;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions();
        }

        /// <summary>
        /// ReverseDirection comes first and InternalOptions second, the same order Serialize uses.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ReverseDirection", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorInternalOptions));
        }

        /// <summary>
        /// Null input gives null. Any other value gets a new instance filled through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null)) {
                return null;
            }
            StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions result = new StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions();
            this.CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// The as casts turn a null or mismatched source or target into a silent no-op.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions src = source as StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions;
            StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions dest = target as StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions;
            if ((src == null)) {
                return;
            }
            if ((dest == null)) {
                return;
            }
            // The pair is registered before InternalOptions is cloned with CloneRef.
            e.RegisterClone(source, dest);
            // The flag copies as a value, while the options object goes through CloneRef instead
            // of being shared directly.
            dest.ReverseDirection = src.ReverseDirection;
            dest.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorInternalOptions>(src.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException when given another type.
            StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions x = ((StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions)(value));
            e.Write(x.ReverseDirection);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorInternalOptions>(x.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills an existing instance. The flag is read before the reference, matching
            // Serialize.
            StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions x = ((StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorSharedOptions)(value));
            x.ReverseDirection = e.Read<System.Boolean>();
            x.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Rat.RatBehaviorInternalOptions>();
        }

    }

}
