/*
 * Provides the static serialization engine with a hand-written path for the attack state.
 * Instanciate builds an empty instance, and SerializeHeader describes eight fields. Serialize and
 * Deserialize move those fields through a writer and a reader, and Clone with CloneMembers copies
 * them into a fresh instance. Deserialize does not create an object; it fills the one it is given,
 * such as one from Instanciate. The header, the writer and the reader all list the fields in the
 * same order, and the stream is read back by that position.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects;

namespace RenriNex.SerializerBooster {
	//ExtensionSerializerClass
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyWithGunStaticEnemyWithGunStateAttack : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack();
		}

		/// <summary>
		/// Entries follow the same order that Serialize writes and Deserialize reads, so a new
		/// field has to be added at the same position in all three places.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("EventDataEnemyAttack", "StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack", typeof(StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// A null value returns null; otherwise a new attack state is built and CloneMembers fills
		/// it.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) return null;
			var v = new StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack();
			CloneMembers(value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack;
			var trgt = target as StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack;
			// A null or wrongly typed source or target turns the copy into a silent no-op.
			if (src == null) return;
			if (trgt == null) return;
			// The target is registered for this source before Controller and EventDataEnemyAttack
			// go through CloneRef, so a reference that leads back to this source can be matched
			// with trgt.
			e.RegisterClone(source, trgt);
			trgt.Controller = e.CloneRef(src.Controller);
			// The remaining fields are values or strings and are assigned directly, so the clone
			// shares the same string instance.
			trgt.TimeOffset = src.TimeOffset;
			trgt.Normalize = src.Normalize;
			trgt.EventDataEnemyAttack = e.CloneRef(src.EventDataEnemyAttack);
			trgt.SoundType = src.SoundType;
			trgt.AnimationName = src.AnimationName;
			trgt.AnimationCircled = src.AnimationCircled;
			trgt.SoundLooped = src.SoundLooped;
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			// This is a direct cast, so a value of another type throws InvalidCastException rather
			// than being skipped as in CloneMembers.
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			e.WriteRef(v.EventDataEnemyAttack);
			// The enum is stored as its int value; Deserialize casts that int back without
			// checking that it names a defined SoundType.
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			var v = (StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunStateAttack)value;
			v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun.StaticEnemyWithGunController>();
			v.TimeOffset = e.Read<float>();
			v.Normalize = e.Read<bool>();
			v.EventDataEnemyAttack = e.ReadRef<StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack>();
			v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// AnimationName is read with ReadString, which pairs with the string overload of Write
			// used in Serialize.
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<bool>();
			v.SoundLooped = e.Read<bool>();
		}
	}
}
