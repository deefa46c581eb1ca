/*
 * Gives the static serialization engine create, describe, clone, write and read operations for
 * PlayerPositionData. Its fields are two vectors (Position, Velocity) followed by two floats
 * (Time, Len). Instances of this type are the elements of the Value array handled by the
 * ObjectsMetaDataPlayerPositionData serializer.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.PlayerPositionData class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsPlayerPositionData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new PlayerPositionData();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The four declarations follow the write order, and all pass null as the last
			// argument.
			e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Velocity", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Time", "System.Single", typeof(System.Single), null);
			e.AddProperty("Len", "System.Single", typeof(System.Single), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			// A null source returns before reaching this allocation.
			var valueTyped = new PlayerPositionData();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as PlayerPositionData;
			var target_ = target as PlayerPositionData;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			// This runs before the four plain assignments below; if either cast failed, it is
			// skipped as well.
			e.RegisterClone(source, target_);
			target_.Position = source_.Position;
			target_.Velocity = source_.Velocity;
			target_.Time = source_.Time;
			target_.Len = source_.Len;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (PlayerPositionData)value;
			
			// The order is Position, Velocity, Time, Len, and Deserialize reads two Vector values
			// and then two Single values in the same sequence.
			e.Write(valueTyped.Position);
			e.Write(valueTyped.Velocity);
			e.Write(valueTyped.Time);
			e.Write(valueTyped.Len);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			// Fields are set on the instance passed in; nothing is allocated here.
			var valueTyped = (PlayerPositionData)value;
			
			valueTyped.Position = e.Read<RenriNex.Mathematics.Vector>();
			valueTyped.Velocity = e.Read<RenriNex.Mathematics.Vector>();
			valueTyped.Time = e.Read<System.Single>();
			valueTyped.Len = e.Read<System.Single>();
		}
	}
}
