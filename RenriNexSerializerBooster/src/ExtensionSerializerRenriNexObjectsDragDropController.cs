/*
 * Supports the static serializer for DragDropController by making new instances, declaring the
 * stored members, cloning them, and writing and reading them. Draggable is handled as a reference
 * through CloneRef, WriteRef and ReadRef. TargetPosition is handled as a plain value through
 * assignment, Write and Read<Vector>.
 */
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsDragDropController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new DragDropController();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Draggable", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(VisualControl), null);
		e.AddProperty("TargetPosition", "RenriNex.Mathematics.Vector", typeof(Vector), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			var result = new DragDropController();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as DragDropController;
			var t = target as DragDropController;
			if (s == null)
				return;
			if (t == null)
				return;
			
			e.RegisterClone(source, t);
			t.Draggable = e.CloneRef(s.Draggable);
		t.TargetPosition = s.TargetPosition;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (DragDropController)value;
			e.WriteRef(v.Draggable);
		e.Write(v.TargetPosition);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The read order must match Serialize exactly, with the reference first and the vector
			// second. Swapping the two reads would misread the stream.
			var v = (DragDropController)value;
			v.Draggable = e.ReadRef<VisualControl>();
		v.TargetPosition = e.Read<Vector>();
		}
	}
}
