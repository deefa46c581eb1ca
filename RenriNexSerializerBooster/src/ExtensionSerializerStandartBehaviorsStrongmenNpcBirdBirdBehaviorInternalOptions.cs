/*
 * Lets the serialization engine create, describe, clone, write and read
 * BirdBehaviorInternalOptions objects, whose five members mix object references, plain floats and
 * an enum. The header, the clone, the writer and the reader all walk the members in one order:
 * BirdObject, Velocity, PlayerSensorRadius, SoundSource, Trajectory. Deserialize depends on that
 * order matching Serialize exactly, since its reads take no member names. Reference members pass
 * through CloneRef, WriteRef and ReadRef; the rest are copied or written as values.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Objects.Models.Entities;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BirdObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Velocity", "System.Single", typeof(float), null);
			e.AddProperty("PlayerSensorRadius", "System.Single", typeof(float), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("Trajectory", "StandartBehaviors.Strongmen.Npc.Bird.Trajectory", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.Trajectory), null);
		}

		/// <summary>
		/// Null input gives null; any other value gets a new BirdBehaviorInternalOptions filled by
		/// CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions);
			// When either object is not a BirdBehaviorInternalOptions, the as casts yield null and
			// the method returns without registering or copying anything.
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions);
			if (src == null)
				return;
			if (dst == null)
				return;
			// Registered before the member copies, so the source-to-clone pairing is in place when
			// BirdObject and SoundSource are cloned by reference; Velocity, PlayerSensorRadius and
			// Trajectory are plain values copied straight across.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)dst).BirdObject = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)src).BirdObject));
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)dst).Velocity = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)src).Velocity);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)dst).PlayerSensorRadius = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)src).PlayerSensorRadius);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)dst).SoundSource = e.CloneRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)src).SoundSource));
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)dst).Trajectory = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)src).Trajectory);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)value;
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).BirdObject));
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).Velocity));
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).PlayerSensorRadius));
			e.WriteRef((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).SoundSource));
			// Trajectory is written as an int, so Deserialize must read an int at this position
			// and convert it back.
			e.Write((int)(((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).Trajectory));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads in exactly the order Serialize wrote. Trajectory comes back as an int that is
			// narrowed to byte and then cast to the enum, so a written 2 returns as Trajectory 2.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).BirdObject = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).Velocity = e.Read<float>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).PlayerSensorRadius = e.Read<float>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).SoundSource = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions)v).Trajectory = (global::StandartBehaviors.Strongmen.Npc.Bird.Trajectory)((byte)e.Read<int>());
		}
	}
}
