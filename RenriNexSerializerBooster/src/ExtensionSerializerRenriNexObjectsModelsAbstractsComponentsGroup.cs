/*
 * Creates, copies, writes and reads ComponentsGroup objects for the engine's static serialization.
 * Serialize writes a name, a flag and a list of INamed references, and Deserialize reads them back
 * in that same order. Cloning registers the new group and then copies the name and flag directly.
 * The list is rebuilt through CloneRefList.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsComponentsGroup : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.ComponentsGroup();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Declares Name, Expanded and ComponentsItems in the order used by Serialize and
			// Deserialize.
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("ComponentsItems", "System.Collections.Generic.List<RenriNex.Core.INamed>", typeof(System.Collections.Generic.List<RenriNex.Core.INamed>), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null instead of an empty group.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.ComponentsGroup();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.ComponentsGroup;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.ComponentsGroup;if (t == null) { return; }
			e.RegisterClone(source, t);

			// Name is a string and is assigned directly, so the source and the clone hold the same
			// string instance.
			t.Name = s.Name;
			t.Expanded = s.Expanded;
			// The items list goes through CloneRefList, so the clone receives the list that call
			// returns, not the source's list object.
			t.ComponentsItems = e.CloneRefList<RenriNex.Core.INamed>(s.ComponentsItems);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.ComponentsGroup)value;
			e.Write(v.Name);
			e.Write(v.Expanded);
			e.WriteRefList<RenriNex.Core.INamed>(v.ComponentsItems);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.ComponentsGroup)value;
			// Reads back in the Serialize order: the Name string, the Expanded bool, then the
			// INamed reference list.
			v.Name = e.ReadString();
			v.Expanded = e.Read<bool>();
			v.ComponentsItems = e.ReadRefList<RenriNex.Core.INamed>();
		}
	}
	
}
