/*
 * Creates, copies, writes and reads EditablePoint objects for the engine's static serialization. A
 * point has a Vector position, handled as a value, and an Attributes member typed only as object,
 * handled as a reference. Serialize writes the position before the attributes, and Deserialize
 * reads them back in the same order.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsEditablePoint : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.EditablePoint();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			// Attributes is declared as System.Object, so this header gives no narrower type for
			// it.
			e.AddProperty("Attributes", "System.Object", typeof(object), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.EditablePoint();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.EditablePoint;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.EditablePoint;if (t == null) { return; }
			e.RegisterClone(source, t);

			// Position is a Vector and is assigned directly. Attributes goes through CloneRef
			// because it may hold any reference.
			t.Position = s.Position;
			t.Attributes = e.CloneRef<object>(s.Attributes);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.EditablePoint)value;
			// Position is written with the generic Write<Vector>, and Deserialize reads it back
			// with Read<Vector>.
			e.Write<RenriNex.Mathematics.Vector>(v.Position);
			e.WriteRef<object>(v.Attributes);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.EditablePoint)value;
			v.Position = e.Read<RenriNex.Mathematics.Vector>();
			// Attributes is read as a plain object reference. Its concrete type depends on what
			// ReadRef returns.
			v.Attributes = e.ReadRef<object>();
		}
	}
	
}
