/*
 * Holds two serializer classes, one for FlyingCreatureShared and one for FlyingCreatureAnimator;
 * each declares its properties, clones an instance, and writes or reads its fields. Each class
 * keeps one field order across SerializeHeader, Serialize and Deserialize: ReverseDirection then
 * InternalOptions, and Idle then FlyAway. The shared type's InternalOptions reference goes through
 * WriteRef, ReadRef and CloneRef. The boolean and the animator's strings are written, read and
 * copied as plain values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Npc.Fly;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerNpcFlyFlyingCreatureShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new FlyingCreatureShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("ReverseDirection", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("InternalOptions", "Platformer.Npc.Fly.FlyingCreatureInternal", typeof(Platformer.Npc.Fly.FlyingCreatureInternal), default(Platformer.Npc.Fly.FlyingCreatureInternal));
		}

		public object Clone(object value, CloneArgs e) {
			// A null input returns null; otherwise CloneMembers fills a blank
			// FlyingCreatureShared.
			if (value==null) return null;
			FlyingCreatureShared valueE = new FlyingCreatureShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			FlyingCreatureShared sourceE = source as FlyingCreatureShared;
			FlyingCreatureShared targetE = target as FlyingCreatureShared;
			// If either argument is not a FlyingCreatureShared, the method returns without
			// registering or copying anything.
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			targetE.ReverseDirection = sourceE.ReverseDirection;
			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			FlyingCreatureShared valueE = (FlyingCreatureShared)value;

			e.Write(valueE.ReverseDirection);
			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			FlyingCreatureShared valueE = (FlyingCreatureShared)value;

			// Read<System.Boolean> pairs with the Write of ReverseDirection, so the value type
			// must match on both sides.
			valueE.ReverseDirection = e.Read<System.Boolean>();
			valueE.InternalOptions = e.ReadRef<Platformer.Npc.Fly.FlyingCreatureInternal>();
		}
	}

	public class ExtensionSerializerPlatformerNpcFlyFlyingCreatureAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new FlyingCreatureAnimator();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Idle", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("FlyAway", "System.String", typeof(System.String), default(System.String));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			FlyingCreatureAnimator valueE = new FlyingCreatureAnimator();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			FlyingCreatureAnimator sourceE = source as FlyingCreatureAnimator;
			FlyingCreatureAnimator targetE = target as FlyingCreatureAnimator;
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			// Strings are immutable, so the source and the copy can share the same string objects.
			targetE.Idle = sourceE.Idle;
			targetE.FlyAway = sourceE.FlyAway;
		}

		public void Serialize(object value, SerializeWriter e) {
			FlyingCreatureAnimator valueE = (FlyingCreatureAnimator)value;

			e.Write(valueE.Idle);
			e.Write(valueE.FlyAway);
		}

		public void Deserialize(object value, SerializeReader e) {
			FlyingCreatureAnimator valueE = (FlyingCreatureAnimator)value;

			// Fields are read in the order they were written, Idle first and then FlyAway;
			// changing the order on only one side would swap the two values.
			valueE.Idle = e.ReadString();
			valueE.FlyAway = e.ReadString();
		}
	}

}
