/*
 * Lets the serialization engine create, describe, clone, write and read BirdBehaviorSharedOptions
 * objects, which carry a ReverseDirection flag and an InternalOptions object. InternalOptions is
 * reached through the generic PrefabBehaviorOptions base typed on BirdBehaviorInternalOptions. It
 * is passed by reference through CloneRef, WriteRef and ReadRef rather than copied field by field
 * here. Every method keeps the order ReverseDirection, then InternalOptions.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects.Models.Abstracts;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("ReverseDirection", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions), null);
		}

		/// <summary>
		/// Returns null for null; otherwise a new BirdBehaviorSharedOptions is filled by
		/// CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions);
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions);
			if (src == null)
				return;
			if (dst == null)
				return;
			// Recorded before InternalOptions is cloned, so that reference clone runs with this
			// pairing already registered; the bool is copied as a value.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)dst).ReverseDirection = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)src).ReverseDirection);
			((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions>)dst).InternalOptions = e.CloneRef((((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions>)src).InternalOptions));
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)value;
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)v).ReverseDirection));
			// The base-type cast selects InternalOptions as named on PrefabBehaviorOptions;
			// because the bool was written just before it, the reader must take the bool first.
			e.WriteRef((((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions>)v).InternalOptions));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads the bool and then the reference, mirroring Serialize; swapping the two reads
			// would misread the stream.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorSharedOptions)v).ReverseDirection = e.Read<bool>();
			((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions>)v).InternalOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdBehaviorInternalOptions>();
		}
	}
}
