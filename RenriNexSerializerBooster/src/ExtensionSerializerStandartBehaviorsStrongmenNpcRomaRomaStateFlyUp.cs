/*
 * Copies, saves and loads a RomaStateFlyUp. Its seven members are a RomaController reference, a
 * Single time offset, an enum sound type, an animation name and three flags. Clone builds a fresh
 * instance and lets CloneMembers copy each member. Serialize and Deserialize use one fixed order,
 * which SerializeHeader also follows. Only Controller takes the reference paths, and SoundType
 * travels as an Int32.
 */
using System;
using System.Linq;
using StandartBehaviors.Strongmen.Npc.Roma;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaStateFlyUp : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp();
        }

        /// <summary>
        /// Lists the members in Serialize's write order, so adding or moving one means editing both
        /// places.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Roma.RomaController", typeof(StandartBehaviors.Strongmen.Npc.Roma.RomaController));
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single));
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(System.String));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean));
        }

        /// <summary>
        /// Null stays null. Any other value gets a new RomaStateFlyUp filled through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null)) {
                return null;
            }
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp result = new StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp();
            this.CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// The as casts make a null or non-RomaStateFlyUp argument end the method with nothing
        /// copied.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp src = source as StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp;
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp dest = target as StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp;
            if ((src == null)) {
                return;
            }
            if ((dest == null)) {
                return;
            }
            // Registered before Controller goes through CloneRef.
            e.RegisterClone(source, dest);
            dest.Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(src.Controller);
            // Value-type members copy directly. AnimationName keeps the same immutable string
            // instance.
            dest.TimeOffset = src.TimeOffset;
            dest.Normalize = src.Normalize;
            dest.SoundType = src.SoundType;
            dest.AnimationName = src.AnimationName;
            dest.AnimationCircled = src.AnimationCircled;
            dest.SoundLooped = src.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp)(value));
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(x.Controller);
            e.Write(x.TimeOffset);
            e.Write(x.Normalize);
            // SoundType goes out as its Int32 number, so changing the numbers behind enum members
            // changes how earlier data loads.
            e.Write(((System.Int32)(x.SoundType)));
            e.Write(x.AnimationName);
            e.Write(x.AnimationCircled);
            e.Write(x.SoundLooped);
        }

        /// <summary>
        /// Reads mirror the writes in Serialize one by one and in the same order.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyUp)(value));
            x.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
            x.TimeOffset = e.Read<System.Single>();
            x.Normalize = e.Read<System.Boolean>();
            // Any stored Int32 casts to SoundType, even one that matches no named member.
            x.SoundType = ((RenriNex.Objects.Behaviors.States.SoundType)(e.Read<System.Int32>()));
            // ReadString pairs with the Write(string) call in Serialize.
            x.AnimationName = e.ReadString();
            x.AnimationCircled = e.Read<System.Boolean>();
            x.SoundLooped = e.Read<System.Boolean>();
        }

    }

}
