/*
 * Gives the static serializer what it needs for StaticEnemyWithGunStateIdle: a new instance, seven
 * described properties, a cloner, and a writer and reader that use a fixed field order. Only
 * Controller is a reference, and it goes through CloneRef, WriteRef and ReadRef. The other six
 * fields are copied and written as values. SoundType is stored as its underlying int and cast back
 * on read, so saved data keeps the enum's number rather than its name.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateIdle:
        RenriNex.Engine.StaticSerialization.IExtensionSerializer,
        RenriNex.Engine.StaticSerialization.IExtensionCloner,
        RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Produces a default state for the serializer to fill; Deserialize relies on receiving
        /// such an existing object.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value yields null; any other value is copied into a newly created state by
			// CloneMembers.
			if (value == null) { return null; }
			var s = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle();
            CloneMembers(value, s, e);
            return s;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
            var s = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle;
            var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle;
            // Input of the wrong type on either side makes the copy a silent no-op instead of an
            // exception.
            if (s == null) { return; }
            if (t == null) { return; }
            // Registration comes before Controller is cloned, so the source already maps to t
            // while the controller's references are followed.
            e.RegisterClone(source, t);
		    t.Controller = e.CloneRef(s.Controller);
		    t.TimeOffset = s.TimeOffset;
		    t.Normalize = s.Normalize;
		    t.SoundType = s.SoundType;
		    // Strings are immutable, so sharing one AnimationName instance between the source and
		    // the clone is enough.
		    t.AnimationName = s.AnimationName;
		    t.AnimationCircled = s.AnimationCircled;
		    t.SoundLooped = s.SoundLooped;
		}

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle)value;
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>(f.Controller);
			e.Write(f.TimeOffset);
			e.Write(f.Normalize);
		    // The enum is written as an int. A SoundType member whose value is 2 is stored as 2
		    // and restored by the cast in Deserialize, so renumbering the enum changes how
		    // existing data reads.
		    e.Write((int)f.SoundType);
			e.Write(f.AnimationName);
			e.Write(f.AnimationCircled);
			e.Write(f.SoundLooped);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // The direct cast requires value to already be a StaticEnemyWithGunStateIdle; anything
            // else throws before a byte is read.
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateIdle)value;
			f.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
			f.TimeOffset = e.Read<float>();
			f.Normalize = e.Read<bool>();
		    f.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// ReadString pairs with the string Write at the same position in Serialize.
			f.AnimationName = e.ReadString();
			f.AnimationCircled = e.Read<bool>();
			f.SoundLooped = e.Read<bool>();
        }
    }
}
