/*
 * Copies, saves and loads a RomaStateIdle, made up of a RomaController reference and six value or
 * string members for timing, animation and sound. Clone creates the copy and CloneMembers fills
 * it. Serialize and Deserialize use the member order that SerializeHeader declares. The controller
 * takes the reference path, SoundType is stored as its Int32 number, and the rest are written
 * directly.
 */
using System;
using System.Linq;
using StandartBehaviors.Strongmen.Npc.Roma;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaStateIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle();
        }

        /// <summary>
        /// Must stay in the same order as Serialize and Deserialize, because each entry describes
        /// one written member.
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
        /// Gives null for null, and otherwise a fresh RomaStateIdle copied through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if ((value == null)) {
                return null;
            }
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle result = new StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle();
            this.CloneMembers(value, result, e);
            return result;
        }

        /// <summary>
        /// A null or mismatched source or target makes the as casts yield null, and the method
        /// returns with nothing copied.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle src = source as StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle;
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle dest = target as StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle;
            if ((src == null)) {
                return;
            }
            if ((dest == null)) {
                return;
            }
            // The pair is registered before the Controller reference is cloned.
            e.RegisterClone(source, dest);
            dest.Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(src.Controller);
            // Float, booleans and enum copy by value. AnimationName shares the string, which
            // cannot be changed in place.
            dest.TimeOffset = src.TimeOffset;
            dest.Normalize = src.Normalize;
            dest.SoundType = src.SoundType;
            dest.AnimationName = src.AnimationName;
            dest.AnimationCircled = src.AnimationCircled;
            dest.SoundLooped = src.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle)(value));
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(x.Controller);
            e.Write(x.TimeOffset);
            e.Write(x.Normalize);
            // Written as Int32, so an enum member valued 3 is stored as 3. Renumbering the enum
            // shifts what old data means.
            e.Write(((System.Int32)(x.SoundType)));
            e.Write(x.AnimationName);
            e.Write(x.AnimationCircled);
            e.Write(x.SoundLooped);
        }

        /// <summary>
        /// Deserialize fills the given instance in exactly the order Serialize wrote.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle x = ((StandartBehaviors.Strongmen.Npc.Roma.RomaStateIdle)(value));
            x.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
            x.TimeOffset = e.Read<System.Single>();
            x.Normalize = e.Read<System.Boolean>();
            // The number read back is not checked against SoundType's defined members before the
            // cast.
            x.SoundType = ((RenriNex.Objects.Behaviors.States.SoundType)(e.Read<System.Int32>()));
            // ReadString matches the Write(string) used for AnimationName in Serialize.
            x.AnimationName = e.ReadString();
            x.AnimationCircled = e.Read<System.Boolean>();
            x.SoundLooped = e.Read<System.Boolean>();
        }

    }

}
