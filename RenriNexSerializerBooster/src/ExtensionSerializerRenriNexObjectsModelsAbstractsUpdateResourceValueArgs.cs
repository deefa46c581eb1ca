/*
 * Creates, copies, writes and reads UpdateResourceValueArgs objects for the engine's static
 * serialization. The three members are all references: a ContentBundle and two Resource values.
 * They are cloned through CloneRef and serialized through WriteRef and ReadRef. Resource and
 * NewResource share a type, so only their position in the fixed order Content, Resource,
 * NewResource tells them apart in the written data.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsUpdateResourceValueArgs : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Content", "RenriNex.Engine.Content.ContentBundle", typeof(RenriNex.Engine.Content.ContentBundle), null);
			// Resource and NewResource have the same declared type, so swapping their order in any
			// one of these lists would silently exchange them.
			e.AddProperty("Resource", "RenriNex.Objects.Models.Resources.Resource", typeof(RenriNex.Objects.Models.Resources.Resource), null);
			e.AddProperty("NewResource", "RenriNex.Objects.Models.Resources.Resource", typeof(RenriNex.Objects.Models.Resources.Resource), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Returns null for null input, and otherwise a new instance filled by CloneMembers.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs;if (t == null) { return; }
			// The clone is registered before its references are cloned.
			e.RegisterClone(source, t);

			// Each of the three references is cloned separately, in header order.
			t.Content = e.CloneRef<RenriNex.Engine.Content.ContentBundle>(s.Content);
			t.Resource = e.CloneRef<RenriNex.Objects.Models.Resources.Resource>(s.Resource);
			t.NewResource = e.CloneRef<RenriNex.Objects.Models.Resources.Resource>(s.NewResource);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs)value;
			// Content comes first, then Resource, then NewResource, and Deserialize must read them
			// in that order.
			e.WriteRef<RenriNex.Engine.Content.ContentBundle>(v.Content);
			e.WriteRef<RenriNex.Objects.Models.Resources.Resource>(v.Resource);
			e.WriteRef<RenriNex.Objects.Models.Resources.Resource>(v.NewResource);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.UpdateResourceValueArgs)value;
			// Mirrors the Serialize order. If Resource and NewResource were read in the other
			// order, the two values would be exchanged.
			v.Content = e.ReadRef<RenriNex.Engine.Content.ContentBundle>();
			v.Resource = e.ReadRef<RenriNex.Objects.Models.Resources.Resource>();
			v.NewResource = e.ReadRef<RenriNex.Objects.Models.Resources.Resource>();
		}
	}
	
}
