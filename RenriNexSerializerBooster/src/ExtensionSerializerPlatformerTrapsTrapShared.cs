/*
 * Handles Platformer.Traps.TrapShared for the static serialization engine: instance creation, a
 * three-member header, deep copying and streaming. TimerOptions and InternalOptions are nested
 * references handled with CloneRef, WriteRef and ReadRef. TriggerMode is an enum, copied by
 * assignment and streamed as an integer. The header, the copy and the stream all keep the order
 * TimerOptions, TriggerMode, InternalOptions.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsTrapShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Shared</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.TrapShared();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("TimerOptions", "Platformer.Traps.TimerOptionsInternal", typeof(Platformer.Traps.TimerOptionsInternal), null);
            // TriggerMode is declared with its enum type even though the stream carries it as an
            // int.
            e.AddProperty("TriggerMode", "Platformer.Traps.TriggerMode", typeof(Platformer.Traps.TriggerMode), null);
            e.AddProperty("InternalOptions", "Platformer.Traps.TrapInternal", typeof(Platformer.Traps.TrapInternal), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.TrapShared();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.TrapShared sourceT = source as Platformer.Traps.TrapShared;
            Platformer.Traps.TrapShared targetT = target as Platformer.Traps.TrapShared;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // Registration comes before both CloneRef calls, so the pairing already exists while
            // TimerOptions and InternalOptions are cloned.
            e.RegisterClone(source, targetT);

            targetT.TimerOptions = e.CloneRef<Platformer.Traps.TimerOptionsInternal>(sourceT.TimerOptions);
            // An enum is a value type, so assignment gives the clone its own copy.
            targetT.TriggerMode = sourceT.TriggerMode;
            targetT.InternalOptions = e.CloneRef<Platformer.Traps.TrapInternal>(sourceT.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.TrapShared v = (Platformer.Traps.TrapShared)value;

            e.WriteRef<Platformer.Traps.TimerOptionsInternal>(v.TimerOptions);
            // The enum is written as its int value, and Deserialize reads it back between the two
            // references.
            e.Write((int)v.TriggerMode);
            e.WriteRef<Platformer.Traps.TrapInternal>(v.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Platformer.Traps.TrapShared v = (Platformer.Traps.TrapShared)value;

            v.TimerOptions = e.ReadRef<Platformer.Traps.TimerOptionsInternal>();
            // The int read back is narrowed to a byte before it becomes the enum, so only its low
            // eight bits survive. A stored 3 comes back as 3, while a stored 258 would come back
            // as 2.
            v.TriggerMode = (Platformer.Traps.TriggerMode)(int)(byte)e.Read<int>();
            v.InternalOptions = e.ReadRef<Platformer.Traps.TrapInternal>();
        }
    }
}
