/*
 * Lets the static serializer create, describe, clone and stream CameraScrollerBehavior, handling
 * two bool members, Loaded and _startExecuting. Each path touches them in the same order, Loaded
 * first, and Clone fills a fresh instance through CloneMembers.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.CameraBehaviors;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenCameraBehaviorsCameraScrollerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new CameraScrollerBehavior();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
            e.AddProperty("_startExecuting", "System.Boolean", typeof(bool), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new CameraScrollerBehavior();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as CameraScrollerBehavior;
			var t = target as CameraScrollerBehavior;
			
			// If either argument is not a CameraScrollerBehavior the method returns without
			// registering the pair, so Clone then returns a new instance with default member
			// values.
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.Loaded = s.Loaded;
            t._startExecuting = s._startExecuting;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (CameraScrollerBehavior)value;

            e.Write(target.Loaded);
            e.Write(target._startExecuting);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
            var target = (CameraScrollerBehavior)value;

            // Reads must follow the Serialize order exactly; two bools swapped here would silently
            // trade values.
            target.Loaded = e.Read<bool>();
            target._startExecuting = e.Read<bool>();
		}
	}
}
