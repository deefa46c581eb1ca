/*
 * Creates, copies, writes and reads DragReceiver objects for the engine's static serialization.
 * Each path handles an object-name string followed by a BasicScene reference, in that order. The
 * scene reference goes through CloneRef, WriteRef and ReadRef rather than being copied as a value.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsDragReceiver : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.DragReceiver();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// ObjectName comes before Scene here, matching the order used in Serialize and
			// Deserialize.
			e.AddProperty("ObjectName", "System.String", typeof(string), null);
			e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) { return null; }
			// The new DragReceiver is created here, and CloneMembers fills it. If value is not a
			// DragReceiver, this blank instance is returned unfilled.
			var r=new RenriNex.Objects.Models.Abstracts.DragReceiver();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.DragReceiver;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.DragReceiver;if (t == null) { return; }
			// The pairing is registered before Scene is cloned, so it already exists while
			// CloneRef runs.
			e.RegisterClone(source, t);

			t.ObjectName = s.ObjectName;
			// Scene is cloned through CloneRef, while ObjectName is assigned directly.
			t.Scene = e.CloneRef<RenriNex.Objects.Models.Scenes.BasicScene>(s.Scene);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.DragReceiver)value;
			e.Write(v.ObjectName);
			e.WriteRef<RenriNex.Objects.Models.Scenes.BasicScene>(v.Scene);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.DragReceiver)value;
			// The string has to be read before the scene reference, because Serialize writes them
			// in that order.
			v.ObjectName = e.ReadString();
			v.Scene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
		}
	}
	
}
