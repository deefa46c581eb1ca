/*
 * Handles Platformer.Traps.HiveShared for the static serialization engine: instance creation, a
 * header with two members, deep copying and streaming. Both members, TimerOptions and
 * InternalOptions, are references. CloneMembers registers the source and target pair and then
 * passes each member through CloneRef, and the stream methods use WriteRef and ReadRef.
 * TimerOptions comes before InternalOptions in the header, the copy and the stream.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsHiveShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Shared</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.HiveShared();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Both entries pass null as the last argument and name a nested options type.
            e.AddProperty("TimerOptions", "Platformer.Traps.TimerOptionsInternal", typeof(Platformer.Traps.TimerOptionsInternal), null);
            e.AddProperty("InternalOptions", "Platformer.Traps.HiveInternal", typeof(Platformer.Traps.HiveInternal), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.HiveShared();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.HiveShared sourceT = source as Platformer.Traps.HiveShared;
            Platformer.Traps.HiveShared targetT = target as Platformer.Traps.HiveShared;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            e.RegisterClone(source, targetT);

            // Both nested objects are cloned after RegisterClone, so the pair is on record while
            // they are copied.
            targetT.TimerOptions = e.CloneRef<Platformer.Traps.TimerOptionsInternal>(sourceT.TimerOptions);
            targetT.InternalOptions = e.CloneRef<Platformer.Traps.HiveInternal>(sourceT.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.HiveShared v = (Platformer.Traps.HiveShared)value;

            // Swapping these two WriteRef calls without also swapping the ReadRef calls in
            // Deserialize would misalign the two slots.
            e.WriteRef<Platformer.Traps.TimerOptionsInternal>(v.TimerOptions);
            e.WriteRef<Platformer.Traps.HiveInternal>(v.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The value must be a non-null HiveShared that already exists; this method only
            // assigns its two members.
            Platformer.Traps.HiveShared v = (Platformer.Traps.HiveShared)value;

            v.TimerOptions = e.ReadRef<Platformer.Traps.TimerOptionsInternal>();
            v.InternalOptions = e.ReadRef<Platformer.Traps.HiveInternal>();
        }
    }
}
