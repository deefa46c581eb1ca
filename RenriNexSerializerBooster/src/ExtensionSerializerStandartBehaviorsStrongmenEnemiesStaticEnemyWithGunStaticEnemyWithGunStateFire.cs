/*
 * Provides the static serialization engine with a hand-written path for the fire state. Its seven
 * fields are the same set and order as the defeat state's, with Controller as the only reference.
 * Instanciate supplies the empty object that Deserialize then fills. Serialize, Deserialize and
 * SerializeHeader share one field order, and a change to one must be made in all three. Clone
 * creates the target and hands it to CloneMembers for the per-field copy.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Engine;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects;

namespace RenriNex.SerializerBooster {
	//ExtensionSerializerClass
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateFire : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire();
		}

		/// <summary>
		/// The order of these entries matches the positional order used by Serialize and
		/// Deserialize.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// A null value yields null; any other value gets a new fire state filled by CloneMembers.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) return null;
			var v = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire();
			CloneMembers(value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire;
			var trgt = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire;
			// A null or mistyped argument ends the copy quietly, leaving the target untouched.
			if (src == null) return;
			if (trgt == null) return;
			// The target is registered before Controller passes through CloneRef, so a reference
			// back to this source can resolve to trgt.
			e.RegisterClone(source, trgt);
			trgt.Controller = e.CloneRef(src.Controller);
			trgt.TimeOffset = src.TimeOffset;
			trgt.Normalize = src.Normalize;
			trgt.SoundType = src.SoundType;
			trgt.AnimationName = src.AnimationName;
			trgt.AnimationCircled = src.AnimationCircled;
			trgt.SoundLooped = src.SoundLooped;
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			// This cast throws for a value of another type.
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			// The enum is written as an int and cast back on read without any range check.
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateFire)value;
			v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
			v.TimeOffset = e.Read<float>();
			v.Normalize = e.Read<bool>();
			v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// The string is read with ReadString to pair with the string Write call in Serialize.
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<bool>();
			v.SoundLooped = e.Read<bool>();
		}
	}
}
