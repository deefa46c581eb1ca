/*
 * Connects Platformer.Traps.TimerOptionsShared to the static serialization engine, covering
 * instance creation, a two-member header, deep copying and streaming. ObjectToActivate is a string
 * handled with Write, ReadString and direct assignment. InternalOptions is a nested
 * TimerOptionsInternal handled with WriteRef, ReadRef and CloneRef. The string comes before the
 * reference in the header, the copy and the stream.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsTimerOptionsShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Shared</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.TimerOptionsShared();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ObjectToActivate", "System.String", typeof(string), null);
            e.AddProperty("InternalOptions", "Platformer.Traps.TimerOptionsInternal", typeof(Platformer.Traps.TimerOptionsInternal), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.TimerOptionsShared();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.TimerOptionsShared sourceT = source as Platformer.Traps.TimerOptionsShared;
            Platformer.Traps.TimerOptionsShared targetT = target as Platformer.Traps.TimerOptionsShared;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            e.RegisterClone(source, targetT);

            // The string is shared with the source; strings are immutable, so this is a complete
            // copy.
            targetT.ObjectToActivate = sourceT.ObjectToActivate;
            // The nested options are cloned only after RegisterClone above has recorded this pair.
            targetT.InternalOptions = e.CloneRef<Platformer.Traps.TimerOptionsInternal>(sourceT.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.TimerOptionsShared v = (Platformer.Traps.TimerOptionsShared)value;

            // Order matters here: Deserialize reads the string first and the reference second.
            e.Write(v.ObjectToActivate);
            e.WriteRef<Platformer.Traps.TimerOptionsInternal>(v.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The value must be a non-null TimerOptionsShared; the cast throws for any other type.
            Platformer.Traps.TimerOptionsShared v = (Platformer.Traps.TimerOptionsShared)value;

            v.ObjectToActivate = e.ReadString();
            v.InternalOptions = e.ReadRef<Platformer.Traps.TimerOptionsInternal>();
        }
    }
}
