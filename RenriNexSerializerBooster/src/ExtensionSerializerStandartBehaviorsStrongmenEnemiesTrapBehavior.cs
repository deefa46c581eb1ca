/*
 * Five helper classes let the RenriNex static serializer create, save, load and deep-copy trap and
 * static-enemy behavior objects and their option types, one class per type. SerializeHeader
 * declares each saved member's name, type name string and Type. Serialize writes those members in
 * a fixed order, and Deserialize reads them back in the same order into an instance, typically one
 * made by Instanciate. Clone makes a fresh instance and passes it to CloneMembers, which registers
 * the source and copy pair with CloneArgs and then copies value members directly and reference
 * members through CloneRef.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;
using StandartBehaviors.Strongmen.Enemies;
using StandartBehaviors.Strongmen.Enemies.StaticEnemy;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Helper for TrapBehavior, which has four saved members: the Loaded and IsPlayerDead flags,
	/// the _sensor reference and the BehaviorMetaData reference.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesTrapBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an instance holding only constructor defaults; Deserialize or CloneMembers must
		/// fill it before it matches a saved or source object.
		/// </summary>
		public object Instanciate() {
			return new TrapBehavior();
		}

		/// <summary>
		/// Entries are declared in the same order that Serialize writes them: Loaded, _sensor,
		/// BehaviorMetaData, IsPlayerDead. Every entry passes null as the last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("_sensor", "RenriNex.Objects.Models.Components.Physics.Sensor", typeof(Sensor), null);
			e.AddProperty("BehaviorMetaData", "RenriNex.Objects.BehaviorMetaData", typeof(StandartBehaviors.BehaviorMetaData), null);
			e.AddProperty("IsPlayerDead", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone(object value, CloneArgs e) {
			// A null source gives a null copy, and CloneMembers is not reached.
			if(value == null) return null;

			var result = new TrapBehavior();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			var src = source as TrapBehavior;
			var dst = target as TrapBehavior;
			// If either object is not a TrapBehavior, the method returns quietly, nothing is
			// registered, and the target keeps its defaults.
			if(src == null) return;
			if(dst == null) return;

			// Registration comes before any CloneRef call, so the source-to-copy pair is already
			// recorded while the member references are being cloned.
			e.RegisterClone(source, dst);
			// Booleans are copied by value; the two references go through CloneRef instead of
			// being shared with the source.
			dst.Loaded = src.Loaded;
			dst._sensor = e.CloneRef<Sensor>(src._sensor);
			dst.BehaviorMetaData = e.CloneRef<StandartBehaviors.BehaviorMetaData>(src.BehaviorMetaData);
			dst.IsPlayerDead = src.IsPlayerDead;
		}

		public void Serialize(object value, SerializeWriter e) {
			// A direct cast, unlike the as-casts in CloneMembers: a value of another type throws
			// InvalidCastException, and a null value throws NullReferenceException on the first
			// member access.
			var o = (TrapBehavior)value;
			e.Write(o.Loaded);
			// Members that are object references are written with WriteRef. Plain bool values are
			// written inline.
			e.WriteRef<Sensor>(o._sensor);
			e.WriteRef<StandartBehaviors.BehaviorMetaData>(o.BehaviorMetaData);
			e.Write(o.IsPlayerDead);
		}

		/// <summary>
		/// Fills an existing instance, typically one made by Instanciate. Each read must match the
		/// write at the same position in Serialize; a swapped pair of same-typed fields would load
		/// without error but with the values exchanged.
		/// </summary>
		public void Deserialize(object value, SerializeReader e) {
			// For example, a stream written with Loaded=true and IsPlayerDead=false reads back in
			// that order, so the first Read<Boolean> sets Loaded to true.
			var o = (TrapBehavior)value;
			o.Loaded = e.Read<System.Boolean>();
			o._sensor = e.ReadRef<Sensor>();
			o.BehaviorMetaData = e.ReadRef<StandartBehaviors.BehaviorMetaData>();
			o.IsPlayerDead = e.Read<System.Boolean>();
		}
	}

	/// <summary>
	/// Save, load and deep-copy helper for TrapBehaviorSharedOptions. InternalOptions is its one
	/// saved member.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesTrapBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() {
			return new TrapBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Enemies.TrapBehaviorInternalOptions", typeof(TrapBehaviorInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e) {
			if(value == null) return null;

			var result = new TrapBehaviorSharedOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			var src = source as TrapBehaviorSharedOptions;
			var dst = target as TrapBehaviorSharedOptions;
			if(src == null) return;
			if(dst == null) return;

			e.RegisterClone(source, dst);
			// InternalOptions is cloned as a reference, so the copy gets its own options object
			// rather than sharing the source's.
			dst.InternalOptions = e.CloneRef<TrapBehaviorInternalOptions>(src.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			var o = (TrapBehaviorSharedOptions)value;
			// WriteRef here must match the ReadRef in Deserialize; the member is a reference, not
			// an inline value.
			e.WriteRef<TrapBehaviorInternalOptions>(o.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			var o = (TrapBehaviorSharedOptions)value;
			o.InternalOptions = e.ReadRef<TrapBehaviorInternalOptions>();
		}
	}

	/// <summary>
	/// Save, load and deep-copy helper for TrapBehaviorInternalOptions. It holds two references
	/// followed by three values, in this order in both Serialize and Deserialize.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesTrapBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() {
			return new TrapBehaviorInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e) {
			// The header order of Skeleton, SoundSource, AttackRadius, SensOnPlayerFixture and
			// ReturnToIdle is the order used for writing and reading.
			e.AddProperty("Skeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(Skeleton), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("AttackRadius", "System.Single", typeof(Single), null);
			e.AddProperty("SensOnPlayerFixture", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("ReturnToIdle", "System.Boolean", typeof(Boolean), null);
		}

		public object Clone(object value, CloneArgs e) {
			if(value == null) return null;

			var result = new TrapBehaviorInternalOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			var src = source as TrapBehaviorInternalOptions;
			var dst = target as TrapBehaviorInternalOptions;
			if(src == null) return;
			if(dst == null) return;

			e.RegisterClone(source, dst);
			// Skeleton and SoundSource are references cloned through CloneArgs; the float and the
			// two flags after them are plain value copies.
			dst.Skeleton = e.CloneRef<Skeleton>(src.Skeleton);
			dst.SoundSource = e.CloneRef<Dummy>(src.SoundSource);
			// AttackRadius is copied as is, with no range check, so a negative or zero radius
			// passes through unchanged.
			dst.AttackRadius = src.AttackRadius;
			dst.SensOnPlayerFixture = src.SensOnPlayerFixture;
			dst.ReturnToIdle = src.ReturnToIdle;
		}

		public void Serialize(object value, SerializeWriter e) {
			var o = (TrapBehaviorInternalOptions)value;
			e.WriteRef<Skeleton>(o.Skeleton);
			e.WriteRef<Dummy>(o.SoundSource);
			e.Write(o.AttackRadius);
			e.Write(o.SensOnPlayerFixture);
			e.Write(o.ReturnToIdle);
		}

		public void Deserialize(object value, SerializeReader e) {
			var o = (TrapBehaviorInternalOptions)value;
			o.Skeleton = e.ReadRef<Skeleton>();
			o.SoundSource = e.ReadRef<Dummy>();
			// Read<System.Single> must line up with the Write of the float AttackRadius; reading a
			// Boolean here would shift every later field.
			o.AttackRadius = e.Read<System.Single>();
			o.SensOnPlayerFixture = e.Read<System.Boolean>();
			o.ReturnToIdle = e.Read<System.Boolean>();
		}
	}

	/// <summary>
	/// Helper for TrapSkeletonOptions, which holds two animation name strings and no references.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesTrapSkeletonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() {
			return new TrapSkeletonOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("AnimationName", "System.String", typeof(String), null);
			e.AddProperty("AnimationNameIdle", "System.String", typeof(String), null);
		}

		public object Clone(object value, CloneArgs e) {
			if(value == null) return null;

			var result = new TrapSkeletonOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			var src = source as TrapSkeletonOptions;
			var dst = target as TrapSkeletonOptions;
			if(src == null) return;
			if(dst == null) return;

			e.RegisterClone(source, dst);
			// Strings in .NET are immutable, so letting the source and the copy share the same
			// string objects cannot let a change to one affect the other.
			dst.AnimationName = src.AnimationName;
			dst.AnimationNameIdle = src.AnimationNameIdle;
		}

		public void Serialize(object value, SerializeWriter e) {
			var o = (TrapSkeletonOptions)value;
			// Strings are written inline with Write, not WriteRef, and are read back with
			// ReadString rather than Read<T>.
			e.Write(o.AnimationName);
			e.Write(o.AnimationNameIdle);
		}

		public void Deserialize(object value, SerializeReader e) {
			var o = (TrapSkeletonOptions)value;
			// The first ReadString goes to AnimationName and the second to AnimationNameIdle,
			// matching the write order; swapping them would load without error but exchange the
			// two names.
			o.AnimationName = e.ReadString();
			o.AnimationNameIdle = e.ReadString();
		}
	}

	/// <summary>
	/// Save, load and deep-copy helper for StaticEnemyBehaviorSharedOptions. AllowFire is written
	/// first and InternalOptions, a StaticEnemyBehaviorInternalOptions, second.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyStaticEnemyBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() {
			return new StaticEnemyBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("AllowFire", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions", typeof(StaticEnemyBehaviorInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e) {
			if(value == null) return null;

			var result = new StaticEnemyBehaviorSharedOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			var src = source as StaticEnemyBehaviorSharedOptions;
			var dst = target as StaticEnemyBehaviorSharedOptions;
			if(src == null) return;
			if(dst == null) return;

			e.RegisterClone(source, dst);
			// AllowFire is a value copy; InternalOptions goes through CloneRef like the other
			// option references in this file.
			dst.AllowFire = src.AllowFire;
			dst.InternalOptions = e.CloneRef<StaticEnemyBehaviorInternalOptions>(src.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			var o = (StaticEnemyBehaviorSharedOptions)value;
			e.Write(o.AllowFire);
			e.WriteRef<StaticEnemyBehaviorInternalOptions>(o.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			var o = (StaticEnemyBehaviorSharedOptions)value;
			// The Boolean is read first because Serialize writes AllowFire before the
			// InternalOptions reference.
			o.AllowFire = e.Read<System.Boolean>();
			o.InternalOptions = e.ReadRef<StaticEnemyBehaviorInternalOptions>();
		}
	}
}
