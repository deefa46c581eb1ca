/*
 * Copies, saves and loads the state of a RatBehavior. Clone makes a new RatBehavior and
 * CloneMembers fills it field by field. Serialize and Deserialize move the same six members in one
 * fixed order, and SerializeHeader lists them in that order too. Booleans pass as plain values,
 * while Run, RatOptions and the Contacts entries take the reference paths of CloneArgs,
 * SerializeWriter and SerializeReader. Deserialize fills an object it is given and does not create
 * one.
 */
using System;
using StandartBehaviors.Strongmen.Npc.Rat;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Gives a RatBehavior from its parameterless constructor, with no members set here.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Rat.RatBehavior();
        }

        /// <summary>
        /// Names each member with its type name and Type, in the order Serialize writes them. A
        /// member added here also needs matching lines in CloneMembers, Serialize and Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("Run", "RenriNex.Objects.Models.Components.Animations.BasicAnimation", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimation));
            e.AddProperty("HasFrontCollision", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("HasBackCollision", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("RatOptions", "StandartBehaviors.Strongmen.Npc.Rat.RatOptions", typeof(StandartBehaviors.Strongmen.Npc.Rat.RatOptions));
            e.AddProperty("Contacts", "System.Collections.Generic.Dictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>", typeof(System.Collections.Generic.Dictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>));
        }

        /// <summary>
        /// A null value gives null. Any other value gets a fresh RatBehavior, filled by
        /// CloneMembers with the same CloneArgs.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null)) {
                return null;
            }
            StandartBehaviors.Strongmen.Npc.Rat.RatBehavior result = new StandartBehaviors.Strongmen.Npc.Rat.RatBehavior();
            this.CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// Both arguments are cast with as, so a null or non-RatBehavior source or target returns
        /// with nothing copied.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Rat.RatBehavior src = source as StandartBehaviors.Strongmen.Npc.Rat.RatBehavior;
            StandartBehaviors.Strongmen.Npc.Rat.RatBehavior dest = target as StandartBehaviors.Strongmen.Npc.Rat.RatBehavior;
            if ((src == null)) {
                return;
            }
            if ((dest == null)) {
                return;
            }
            // The source and copy are registered before any CloneRef call below.
            e.RegisterClone(source, dest);
            // Booleans copy as values. Run and RatOptions are not assigned directly but go through
            // CloneRef.
            dest.Loaded = src.Loaded;
            dest.Run = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>(src.Run);
            dest.HasFrontCollision = src.HasFrontCollision;
            dest.HasBackCollision = src.HasBackCollision;
            dest.RatOptions = e.CloneRef<StandartBehaviors.Strongmen.Npc.Rat.RatOptions>(src.RatOptions);
            // The Int64 keys are copied as values while each BranoniaContact goes through the
            // reference-cloning path.
            dest.Contacts = e.CloneValueRefDictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>(src.Contacts);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for another type, and a null value fails
            // at the first member access.
            StandartBehaviors.Strongmen.Npc.Rat.RatBehavior x = ((StandartBehaviors.Strongmen.Npc.Rat.RatBehavior)(value));
            // Order: Loaded, Run, HasFrontCollision, HasBackCollision, RatOptions, Contacts.
            // Deserialize must read in exactly this order.
            e.Write(x.Loaded);
            e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>(x.Run);
            e.Write(x.HasFrontCollision);
            e.Write(x.HasBackCollision);
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Rat.RatOptions>(x.RatOptions);
            // Keys are written as Int64 values and each BranoniaContact through the reference path,
            // matching ReadValueRefDictionary on load.
            e.WriteValueRefDictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>(x.Contacts);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Each read mirrors one write in Serialize. Reading out of order would take data that
            // belongs to another member.
            StandartBehaviors.Strongmen.Npc.Rat.RatBehavior x = ((StandartBehaviors.Strongmen.Npc.Rat.RatBehavior)(value));
            x.Loaded = e.Read<System.Boolean>();
            x.Run = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimation>();
            x.HasFrontCollision = e.Read<System.Boolean>();
            x.HasBackCollision = e.Read<System.Boolean>();
            x.RatOptions = e.ReadRef<StandartBehaviors.Strongmen.Npc.Rat.RatOptions>();
            x.Contacts = e.ReadValueRefDictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>();
        }

    }

}
