/*
 * Connects Platformer.Powerups.HealthPotionShared to the static serialization engine. It creates
 * blank instances, declares its one member, InternalOptions, in the header, makes deep copies and
 * writes or reads that member. Clone makes a fresh object and passes it to CloneMembers, which
 * registers the source and target pair with the CloneArgs before cloning the nested
 * HealthPotionInternal reference. Serialize and Deserialize move that same member as a reference
 * through WriteRef and ReadRef.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerPowerupsHealthPotionShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Shared</summary>
        public object Instanciate()
        {
            return new Platformer.Powerups.HealthPotionShared();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Platformer.Powerups.HealthPotionInternal", typeof(Platformer.Powerups.HealthPotionInternal), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and no instance is created.
            if (value==null)
                return null;

            var clone = new Platformer.Powerups.HealthPotionShared();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either argument is not a HealthPotionShared, the method returns silently. The
            // target is left untouched and nothing is registered.
            Platformer.Powerups.HealthPotionShared sourceT = source as Platformer.Powerups.HealthPotionShared;
            Platformer.Powerups.HealthPotionShared targetT = target as Platformer.Powerups.HealthPotionShared;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // The pairing is registered before CloneRef runs, so it already exists while the
            // nested object is cloned.
            e.RegisterClone(source, targetT);

            targetT.InternalOptions = e.CloneRef<Platformer.Powerups.HealthPotionInternal>(sourceT.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The value must be a non-null HealthPotionShared. The direct cast throws
            // InvalidCastException for any other type, and a null passes the cast but throws
            // NullReferenceException at the member access.
            Platformer.Powerups.HealthPotionShared v = (Platformer.Powerups.HealthPotionShared)value;

            e.WriteRef<Platformer.Powerups.HealthPotionInternal>(v.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Platformer.Powerups.HealthPotionShared v = (Platformer.Powerups.HealthPotionShared)value;

            v.InternalOptions = e.ReadRef<Platformer.Powerups.HealthPotionInternal>();
        }
    }
}
