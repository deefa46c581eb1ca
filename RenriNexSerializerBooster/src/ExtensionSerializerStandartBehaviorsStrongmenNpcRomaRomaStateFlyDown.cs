/*
 * Copies, saves and loads a RomaStateFlyDown, which holds a RomaController reference plus timing,
 * animation and sound settings. Clone creates an instance and fills it through CloneMembers.
 * Serialize and Deserialize carry the seven members in the order SerializeHeader lists them.
 * Controller takes the reference paths, SoundType is stored as an Int32, and the rest are plain
 * values.
 */
using System;
using System.Linq;
using StandartBehaviors.Strongmen.Npc.Roma;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaStateFlyDown : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown();
        }

        /// <summary>
        /// The property order here matches the write order in Serialize, so the two lists must
        /// change together.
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
        /// A null value gives null. Otherwise a new RomaStateFlyDown is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null)) {
                return null;
            }
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown result = new StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown();
            this.CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// Returns with nothing copied if either argument is null or not a RomaStateFlyDown.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown src = source as StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown;
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown dest = target as StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown;
            if ((src == null)) {
                return;
            }
            if ((dest == null)) {
                return;
            }
            // The pair is registered before Controller is cloned with CloneRef.
            e.RegisterClone(source, dest);
            dest.Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(src.Controller);
            // TimeOffset, the flags and SoundType are value types and copy directly. AnimationName
            // shares the same string instance, and .NET strings cannot change in place.
            dest.TimeOffset = src.TimeOffset;
            dest.Normalize = src.Normalize;
            dest.SoundType = src.SoundType;
            dest.AnimationName = src.AnimationName;
            dest.AnimationCircled = src.AnimationCircled;
            dest.SoundLooped = src.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown)(value));
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(x.Controller);
            e.Write(x.TimeOffset);
            e.Write(x.Normalize);
            // The enum is stored as its number, so a member valued 2 is written as 2. Renumbering
            // SoundType members changes how stored data reads back.
            e.Write(((System.Int32)(x.SoundType)));
            e.Write(x.AnimationName);
            e.Write(x.AnimationCircled);
            e.Write(x.SoundLooped);
        }

        /// <summary>
        /// Reads must keep Serialize's order: Controller, TimeOffset, Normalize, SoundType,
        /// AnimationName, AnimationCircled, SoundLooped.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateFlyDown)(value));
            x.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
            x.TimeOffset = e.Read<System.Single>();
            x.Normalize = e.Read<System.Boolean>();
            // The cast from Int32 does not check against defined members, so a number with no
            // named member still becomes a SoundType value.
            x.SoundType = ((RenriNex.Objects.Behaviors.States.SoundType)(e.Read<System.Int32>()));
            // The string is read with ReadString, the counterpart of Write(string) in Serialize.
            x.AnimationName = e.ReadString();
            x.AnimationCircled = e.Read<System.Boolean>();
            x.SoundLooped = e.Read<System.Boolean>();
        }

    }

}
