/*
 * Lets the static serializer create, describe, clone and stream FishBehavior, covering six
 * members: Loaded, the Head body, _isDead, the two force values and Size. Head is a BranoniaBody
 * handled by reference through CloneRef, WriteRef and ReadRef, while the flags and floats are
 * copied or written as plain values. The header, CloneMembers, Serialize and Deserialize all list
 * the members in the same order.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Realsense;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsRealsenseFishBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new FishBehavior();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Head", "RenriNex.Physics.Portable.BranoniaBody", typeof(RenriNex.Physics.Portable.BranoniaBody), null);
            e.AddProperty("_isDead", "System.Boolean", typeof(bool), null);
            e.AddProperty("xForce", "System.Single", typeof(float), null);
            e.AddProperty("yForce", "System.Single", typeof(float), null);
            e.AddProperty("Size", "System.Single", typeof(float), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new FishBehavior();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as FishBehavior;
			var t = target as FishBehavior;
			
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.Loaded = s.Loaded;
            // Head is the only member cloned through the context; the rest are plain value copies.
            t.Head = e.CloneRef<RenriNex.Physics.Portable.BranoniaBody>(s.Head);
            t._isDead = s._isDead;
            t.xForce = s.xForce;
            t.yForce = s.yForce;
            t.Size = s.Size;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (FishBehavior)value;

            // The write order here is the stream layout: Deserialize must read the same six values
            // in the same order, or every member after the first mismatch is read from the wrong
            // position.
            e.Write(target.Loaded);
            e.WriteRef<RenriNex.Physics.Portable.BranoniaBody>(target.Head);
            e.Write(target._isDead);
            e.Write(target.xForce);
            e.Write(target.yForce);
            e.Write(target.Size);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
			var target = (FishBehavior)value;

            target.Loaded = e.Read<bool>();
            target.Head = e.ReadRef<RenriNex.Physics.Portable.BranoniaBody>();
            target._isDead = e.Read<bool>();
            target.xForce = e.Read<float>();
            target.yForce = e.Read<float>();
            target.Size = e.Read<float>();
		}
	}
}
