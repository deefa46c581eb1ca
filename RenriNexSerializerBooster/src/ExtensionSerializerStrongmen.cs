/*
 * Six extension serializer classes each handle one Strongmen enemy type: a trap's options, the
 * thorns behavior, the thorns shared and internal options, the thorns skeleton options and the
 * thorns state. For its type, each class can create a blank instance, copy an instance, and write
 * or read its members. SerializeHeader lists each member's name and types in the same order that
 * Serialize writes and Deserialize reads them, so the header, the writer and the reader form one
 * fixed layout per type. Clone builds a fresh object and passes it to CloneMembers, which
 * registers the source and copy pair with the CloneArgs before copying. Plain values and strings
 * are assigned or written directly, while members holding other engine objects go through
 * CloneRef, WriteRef and ReadRef. None of the classes keeps state of its own between calls.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handles SimpleTrapBehaviorInternalOptions, whose layout is one Dummy reference followed by
	/// three floats.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesSimpleTrapBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns whatever the parameterless constructor produces; no members are filled here.
		/// </summary>
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions();
		}

		/// <summary>
		/// Declares the four members in stream order, passing null as the last AddProperty argument
		/// for each. Reordering these without reordering Serialize and Deserialize would make the
		/// header list members in a different order from the data.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SizeX", "System.Single", typeof(float), null);
			e.AddProperty("SizeY", "System.Single", typeof(float), null);
			e.AddProperty("DamagePeriod", "System.Single", typeof(float), null);
		}

		/// <summary>
		/// A null source gives null without creating anything. Otherwise the result is always a new
		/// object and never the source itself, even when CloneMembers returns early and leaves it
		/// at its constructor defaults.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions p = new StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Fills an existing target from source. If either argument is not this type, the method
		/// returns without copying or registering anything, and the caller gets no error.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions p = source as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions;
			StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions x = target as StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions;
			if (p == null) return;
			if (x == null) return;
			// The pair is registered before any CloneRef call below, so the copy is already known
			// to e while the nested reference is being cloned.
			e.RegisterClone(source, x);
			// The Dummy goes through CloneRef rather than plain assignment, so e decides what the
			// copy ends up referencing.
			x.SoundSource = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
			// Floats are value types, so plain assignment gives the copy its own value.
			x.SizeX = p.SizeX;
			x.SizeY = p.SizeY;
			x.DamagePeriod = p.DamagePeriod;
			return;
		}

		/// <summary>
		/// Uses a direct cast, so a value of another type throws InvalidCastException, and a null
		/// value throws NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions p = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions)value;
			// The reference goes through WriteRef and the three floats follow in header order. For
			// example, if SizeX and SizeY were written in swapped order here but not in
			// Deserialize, a saved SizeX of 2 would load back as SizeY.
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSource);
			e.Write(p.SizeX);
			e.Write(p.SizeY);
			e.Write(p.DamagePeriod);
		}

		/// <summary>
		/// Fills an object that already exists rather than creating one. Members are read in
		/// exactly the order Serialize wrote them, and each read takes the next value in the
		/// stream.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions p = (StandartBehaviors.Strongmen.Enemies.SimpleTrapBehaviorInternalOptions)value;
			p.SoundSource = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			p.SizeX = e.Read<float>();
			p.SizeY = e.Read<float>();
			p.DamagePeriod = e.Read<float>();
		}

	}

    /// <summary>
    /// Handles ThornsBehavior: two flags, then two object references, then a third flag.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.ThornsBehavior();
		}

		/// <summary>
		/// Five entries, matching one for one the five values that Serialize writes.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnimatorOptions", "StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions", typeof(StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions), null);
			e.AddProperty("BehaviorMetaData", "RenriNex.Objects.BehaviorMetaData", typeof(StandartBehaviors.BehaviorMetaData), null);
			e.AddProperty("IsPlayerDead", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.ThornsBehavior p = new StandartBehaviors.Strongmen.Enemies.ThornsBehavior();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Follows the same rule as the other cloners: mismatched types end the call silently.
		/// Otherwise the pair is registered first, the three bools are assigned, and the two object
		/// members go through CloneRef.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehavior p = source as StandartBehaviors.Strongmen.Enemies.ThornsBehavior;
			StandartBehaviors.Strongmen.Enemies.ThornsBehavior x = target as StandartBehaviors.Strongmen.Enemies.ThornsBehavior;
			if (p == null) return;
			if (x == null) return;
			e.RegisterClone(source, x);
			x.Enabled = p.Enabled;
			x.Loaded = p.Loaded;
			// ThornsSkeletonOptions has its own serializer class in this file, so the options
			// object is handed to e rather than copied inline.
			x.AnimatorOptions = e.CloneRef<StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions>(p.AnimatorOptions);
			x.BehaviorMetaData = e.CloneRef<StandartBehaviors.BehaviorMetaData>(p.BehaviorMetaData);
			x.IsPlayerDead = p.IsPlayerDead;
			return;
		}

		/// <summary>
		/// Mixes value writes and reference writes. Deserialize must call Read&lt;bool&gt; and
		/// ReadRef in this same sequence, because a bool read where a reference was written would
		/// misalign every later member.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehavior p = (StandartBehaviors.Strongmen.Enemies.ThornsBehavior)value;
			e.Write(p.Enabled);
			e.Write(p.Loaded);
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions>(p.AnimatorOptions);
			e.WriteRef<StandartBehaviors.BehaviorMetaData>(p.BehaviorMetaData);
			e.Write(p.IsPlayerDead);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Mirrors Serialize exactly: two bools, two references, one bool.
			StandartBehaviors.Strongmen.Enemies.ThornsBehavior p = (StandartBehaviors.Strongmen.Enemies.ThornsBehavior)value;
			p.Enabled = e.Read<bool>();
			p.Loaded = e.Read<bool>();
			p.AnimatorOptions = e.ReadRef<StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions>();
			p.BehaviorMetaData = e.ReadRef<StandartBehaviors.BehaviorMetaData>();
			p.IsPlayerDead = e.Read<bool>();
		}

	}

	/// <summary>
	/// Handles ThornsBehaviorSharedOptions, which pairs one flag with a
	/// ThornsBehaviorInternalOptions object described by the class below.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions p = new StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Registers the pair, copies the flag by value and passes the nested options object to
		/// CloneRef.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions p = source as StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions;
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions x = target as StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions;
			if (p == null) return;
			if (x == null) return;
			e.RegisterClone(source, x);
			x.Enabled = p.Enabled;
			// The internal options object is not duplicated here; CloneRef is given it and its
			// result is stored.
			x.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions>(p.InternalOptions);
			return;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// Writes the flag first and then the reference, the order Deserialize expects.
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions)value;
			e.Write(p.Enabled);
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions>(p.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsBehaviorSharedOptions)value;
			p.Enabled = e.Read<bool>();
			p.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions>();
		}

	}

    /// <summary>
    /// Handles ThornsBehaviorInternalOptions. Every member of this type is a reference: one
    /// Skeleton, three Dummy sound sources and two Polygon zones.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Skeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(RenriNex.Objects.Models.Entities.Skeleton), null);
			e.AddProperty("SoundSourceTopToBottom", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SoundSourceBottomToTop", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SoundSourceDamage", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("DamageZoneTop", "RenriNex.Objects.Models.Entities.Polygon", typeof(RenriNex.Objects.Models.Entities.Polygon), null);
			e.AddProperty("DamageZoneBottom", "RenriNex.Objects.Models.Entities.Polygon", typeof(RenriNex.Objects.Models.Entities.Polygon), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions p = new StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Because there are no value members, the copy holds only what CloneRef returns for each
		/// of the six references after registration.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions p = source as StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions;
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions x = target as StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions;
			if (p == null) return;
			if (x == null) return;
			e.RegisterClone(source, x);
			x.Skeleton = e.CloneRef<RenriNex.Objects.Models.Entities.Skeleton>(p.Skeleton);
			x.SoundSourceTopToBottom = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceTopToBottom);
			x.SoundSourceBottomToTop = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceBottomToTop);
			x.SoundSourceDamage = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceDamage);
			x.DamageZoneTop = e.CloneRef<RenriNex.Objects.Models.Entities.Polygon>(p.DamageZoneTop);
			x.DamageZoneBottom = e.CloneRef<RenriNex.Objects.Models.Entities.Polygon>(p.DamageZoneBottom);
			return;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions)value;
			// The three Dummy references are written back to back. Because they share a type,
			// nothing in the types separates them, so swapping two in only one of Serialize or
			// Deserialize would load, for example, SoundSourceDamage into SoundSourceTopToBottom.
			e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(p.Skeleton);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceTopToBottom);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceBottomToTop);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundSourceDamage);
			e.WriteRef<RenriNex.Objects.Models.Entities.Polygon>(p.DamageZoneTop);
			e.WriteRef<RenriNex.Objects.Models.Entities.Polygon>(p.DamageZoneBottom);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads the six references in the same order they were written: skeleton, three sound
			// sources, then top and bottom zones.
			StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsBehaviorInternalOptions)value;
			p.Skeleton = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
			p.SoundSourceTopToBottom = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			p.SoundSourceBottomToTop = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			p.SoundSourceDamage = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			p.DamageZoneTop = e.ReadRef<RenriNex.Objects.Models.Entities.Polygon>();
			p.DamageZoneBottom = e.ReadRef<RenriNex.Objects.Models.Entities.Polygon>();
		}

	}

	/// <summary>
	/// Handles ThornsSkeletonOptions, four animation name strings and no references.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsSkeletonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameTopToBottom", "System.String", typeof(string), null);
			e.AddProperty("AnimationNameBottomToTop", "System.String", typeof(string), null);
			e.AddProperty("AnimationNameTopIdle", "System.String", typeof(string), null);
			e.AddProperty("AnimationNameBottomIdle", "System.String", typeof(string), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions p = new StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Strings need no CloneRef; the pair is still registered before the names are assigned.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions p = source as StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions;
			StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions x = target as StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions;
			if (p == null) return;
			if (x == null) return;
			e.RegisterClone(source, x);
			// Strings are immutable in .NET, so the copy can share the same instances without any
			// later change leaking between them. A null name stays null.
			x.AnimationNameTopToBottom = p.AnimationNameTopToBottom;
			x.AnimationNameBottomToTop = p.AnimationNameBottomToTop;
			x.AnimationNameTopIdle = p.AnimationNameTopIdle;
			x.AnimationNameBottomIdle = p.AnimationNameBottomIdle;
			return;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions)value;
			// Each name is written with Write and read back with ReadString in Deserialize, not
			// with Read<T>, so both sides must keep using the string-specific pair.
			e.Write(p.AnimationNameTopToBottom);
			e.Write(p.AnimationNameBottomToTop);
			e.Write(p.AnimationNameTopIdle);
			e.Write(p.AnimationNameBottomIdle);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads the four names in the written order: top to bottom, bottom to top, top idle,
			// bottom idle.
			StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions p = (StandartBehaviors.Strongmen.Enemies.ThornsSkeletonOptions)value;
			p.AnimationNameTopToBottom = e.ReadString();
			p.AnimationNameBottomToTop = e.ReadString();
			p.AnimationNameTopIdle = e.ReadString();
			p.AnimationNameBottomIdle = e.ReadString();
		}

	}

	/// <summary>
	/// Handles ThornsState. Its only reference is the Controller; the rest are floats, flags, one
	/// string and one enum.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesThornsState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.ThornsState();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.ThornsController", typeof(StandartBehaviors.Strongmen.Enemies.ThornsController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			StandartBehaviors.Strongmen.Enemies.ThornsState p = new StandartBehaviors.Strongmen.Enemies.ThornsState();
			CloneMembers(value, p, e);
			return p;
		}

		/// <summary>
		/// Registers the pair, clones the Controller through e and copies the six remaining members
		/// by plain assignment.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsState p = source as StandartBehaviors.Strongmen.Enemies.ThornsState;
			StandartBehaviors.Strongmen.Enemies.ThornsState x = target as StandartBehaviors.Strongmen.Enemies.ThornsState;
			if (p == null) return;
			if (x == null) return;
			e.RegisterClone(source, x);
			x.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.ThornsController>(p.Controller);
			x.TimeOffset = p.TimeOffset;
			x.Normalize = p.Normalize;
			// An enum is a value type, so assignment copies the value itself.
			x.SoundType = p.SoundType;
			x.AnimationName = p.AnimationName;
			x.AnimationCircled = p.AnimationCircled;
			x.SoundLooped = p.SoundLooped;
			return;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// Writes the Controller reference first and then the six values in header order.
			StandartBehaviors.Strongmen.Enemies.ThornsState p = (StandartBehaviors.Strongmen.Enemies.ThornsState)value;
			e.WriteRef<StandartBehaviors.Strongmen.Enemies.ThornsController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// The enum is written as its int value, and Deserialize casts that int back, so the
			// stored number persists rather than the member name. For example, a SoundType stored
			// as 2 loads as whichever member has the value 2 at load time, so renumbering
			// SoundType changes how saved data loads.
			e.Write((int)p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}

		/// <summary>
		/// Reads the Controller first, then the values, mirroring Serialize one for one.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			StandartBehaviors.Strongmen.Enemies.ThornsState p = (StandartBehaviors.Strongmen.Enemies.ThornsState)value;
			p.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.ThornsController>();
			p.TimeOffset = e.Read<float>();
			p.Normalize = e.Read<bool>();
			p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// Uses ReadString to match the Write(string) call in Serialize, not Read<T>.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<bool>();
			p.SoundLooped = e.Read<bool>();
		}

	}
}
