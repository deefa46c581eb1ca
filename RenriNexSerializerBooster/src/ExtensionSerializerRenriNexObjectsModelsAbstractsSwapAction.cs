/*
 * Creates, copies, writes and reads SwapAction objects for the engine's static serialization. A
 * SwapAction carries a single ImmediateRenderItem reference. That reference is passed through
 * CloneRef when cloning, and through WriteRef and ReadRef when serializing. Serialize and
 * Deserialize each handle exactly that one property.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsSwapAction : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.SwapAction();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Item is the only declared property, and it is the only value Serialize writes.
			e.AddProperty("Item", "RenriNex.Objects.Models.Abstracts.ImmediateRenderItem", typeof(RenriNex.Objects.Models.Abstracts.ImmediateRenderItem), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null. A SwapAction input gets a new instance with its Item
			// cloned.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.SwapAction();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.SwapAction;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.SwapAction;if (t == null) { return; }
			// The SwapAction is registered before Item is cloned, so the pairing exists during
			// CloneRef.
			e.RegisterClone(source, t);

			// Item goes through CloneRef instead of being assigned, so the clone's Item is
			// whatever that call returns for the source's item.
			t.Item = e.CloneRef<RenriNex.Objects.Models.Abstracts.ImmediateRenderItem>(s.Item);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.SwapAction)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ImmediateRenderItem>(v.Item);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.SwapAction)value;
			// Reads the single reference that Serialize wrote.
			v.Item = e.ReadRef<RenriNex.Objects.Models.Abstracts.ImmediateRenderItem>();
		}
	}
	
}
