/*
 * Lets the static serializer create, describe, deep-copy and stream BoxBehavior objects, whose
 * only handled member is the Loaded flag. SerializeHeader declares that one property, Serialize
 * and Deserialize move it as a single bool, and Clone builds a fresh BoxBehavior and hands it to
 * CloneMembers to fill.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Realsense;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsRealsenseBoxBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new BoxBehavior();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new BoxBehavior();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as BoxBehavior;
			var t = target as BoxBehavior;
			
			// A source or target of another type ends the copy silently, leaving target untouched
			// and unregistered.
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.Loaded = s.Loaded;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (BoxBehavior)value;

            e.Write(target.Loaded);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
			var target = (BoxBehavior)value;

            target.Loaded = e.Read<bool>();
		}
	}
}
