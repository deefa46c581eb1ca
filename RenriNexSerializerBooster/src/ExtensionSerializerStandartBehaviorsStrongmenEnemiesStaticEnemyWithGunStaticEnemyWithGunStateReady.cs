/*
 * Lets the static serializer create, describe, clone, write and read StaticEnemyWithGunStateReady.
 * It uses the same seven fields, in the same order, as the idle state's serializer. The Controller
 * reference is cloned and written by reference. TimeOffset, Normalize, AnimationName and the two
 * looping flags are copied as values. SoundType goes through an int in both directions. Serialize
 * and Deserialize must stay in step field by field, because the reader has no names to realign on.
 */
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateReady:
        RenriNex.Engine.StaticSerialization.IExtensionSerializer,
        RenriNex.Engine.StaticSerialization.IExtensionCloner,
        RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Creates a default ready state for a caller such as Deserialize or CloneMembers to fill.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady();
        }

        /// <summary>
        /// The property descriptions follow the same order as the Write calls in Serialize.
        /// </summary>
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
			// Null maps to null; otherwise a fresh ready state is filled by CloneMembers and
			// returned.
			if (value == null) { return null; }
			var s = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady();
            CloneMembers(value, s, e);
            return s;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
            var s = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady;
            var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady;
            // When source or target is not a ready state, nothing is registered or copied.
            if (s == null) { return; }
            if (t == null) { return; }
            // The pair is recorded before CloneRef runs on Controller, so the source already has a
            // clone assigned while its controller is cloned.
            e.RegisterClone(source, t);
		    // Controller is the only member passed through CloneRef; the remaining six are
		    // assigned directly.
		    t.Controller = e.CloneRef(s.Controller);
		    t.TimeOffset = s.TimeOffset;
		    t.Normalize = s.Normalize;
		    t.SoundType = s.SoundType;
		    t.AnimationName = s.AnimationName;
		    t.AnimationCircled = s.AnimationCircled;
		    t.SoundLooped = s.SoundLooped;
		}

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady)value;
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>(f.Controller);
			e.Write(f.TimeOffset);
			e.Write(f.Normalize);
		    // Writes SoundType's numeric value; Deserialize casts the int back, so an enum member
		    // with value 3 round-trips as 3.
		    e.Write((int)f.SoundType);
			e.Write(f.AnimationName);
			e.Write(f.AnimationCircled);
			e.Write(f.SoundLooped);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // value must already be a ready state; another type makes the cast throw.
            var f = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateReady)value;
			f.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
			f.TimeOffset = e.Read<float>();
			f.Normalize = e.Read<bool>();
		    f.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// AnimationName is read with ReadString, matching the string Write in Serialize;
			// reading it at another position would shift every later field.
			f.AnimationName = e.ReadString();
			f.AnimationCircled = e.Read<bool>();
			f.SoundLooped = e.Read<bool>();
        }
    }
}
