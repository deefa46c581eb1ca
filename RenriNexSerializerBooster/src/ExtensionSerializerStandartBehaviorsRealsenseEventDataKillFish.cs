/*
 * Lets the static serializer create, describe, clone and stream EventDataKillFish, which carries
 * one Vector member, Position. Unlike the reference members elsewhere, Position is assigned
 * directly when cloning, written with the generic Write<Vector> and read back with Read<Vector>,
 * so it travels as a plain value rather than through the Ref calls.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Realsense;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsRealsenseEventDataKillFish : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new EventDataKillFish();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source yields a null clone without creating an instance.
			if (value == null) return null;
			
			var target = new EventDataKillFish();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as EventDataKillFish;
			var t = target as EventDataKillFish;
			
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.Position = s.Position;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (EventDataKillFish)value;

            e.Write<RenriNex.Mathematics.Vector>(target.Position);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
            var target = (EventDataKillFish)value;

            target.Position = e.Read<RenriNex.Mathematics.Vector>();
		}
	}
}
