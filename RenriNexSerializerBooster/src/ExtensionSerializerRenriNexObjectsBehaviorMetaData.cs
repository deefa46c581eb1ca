/*
 * Creates, describes, deep-copies, writes and reads BehaviorMetaData objects for the engine's
 * static serializer through three extension interfaces. SerializeHeader declares Name and then
 * BehaviorType, and Serialize and Deserialize handle the same two members in the same order, so
 * all three lists have to change together.
 */
using RenriNex.Engine;
using System;
using RenriNex.Objects;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsBehaviorMetaData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new BehaviorMetaData();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Name", "System.String", typeof(string), null);
		e.AddProperty("BehaviorType", "System.Type", typeof(Type), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			var result = new BehaviorMetaData();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as BehaviorMetaData;
			var t = target as BehaviorMetaData;
			if (s == null)
				return;
			if (t == null)
				return;
			
			// The pairing is recorded before BehaviorType goes through CloneRef. Name is a string
			// and is shared as it is.
			e.RegisterClone(source, t);
			t.Name = s.Name;
		t.BehaviorType = e.CloneRef(s.BehaviorType);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (BehaviorMetaData)value;
			e.Write(v.Name);
		e.WriteRef(v.BehaviorType);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (BehaviorMetaData)value;
			v.Name = e.ReadString();
		v.BehaviorType = e.ReadRef<Type>();
		}
	}
}
