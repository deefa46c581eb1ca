/*
 * Provides the static serialization engine with a hand-written path for the defeat state, covering
 * seven fields. Instanciate gives an empty object, and Deserialize fills in that object rather
 * than making its own. Serialize writes the fields in the same order as the SerializeHeader
 * entries, and Deserialize must read them in that same order. Clone builds a fresh instance, and
 * CloneMembers copies every field, passing only Controller through CloneRef.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects;

namespace RenriNex.SerializerBooster {
	//ExtensionSerializerClass
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateDefeat : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat();
		}

		/// <summary>
		/// This entry order is the stream layout: Serialize and Deserialize walk the same seven
		/// fields in the same sequence.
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
		/// Returns null for null input; otherwise the new instance is populated by CloneMembers.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) return null;
			var v = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat();
			CloneMembers(value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat;
			var trgt = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat;
			// If either object is null or not a defeat state, the method returns without copying
			// anything.
			if (src == null) return;
			if (trgt == null) return;
			// Registration happens before Controller is cloned, so a reference back to this source
			// met during CloneRef can map to trgt.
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
			// A value of another type throws here, unlike the silent return in CloneMembers.
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			// SoundType travels as an int, and reading it back is an unchecked cast, so any int
			// comes back as a SoundType.
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}

		/// <summary>
		/// Reads must mirror the writes in Serialize one for one; a skipped or reordered read
		/// shifts every later field.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateDefeat)value;
			v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
			v.TimeOffset = e.Read<float>();
			v.Normalize = e.Read<bool>();
			v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<bool>();
			v.SoundLooped = e.Read<bool>();
		}
	}
}
