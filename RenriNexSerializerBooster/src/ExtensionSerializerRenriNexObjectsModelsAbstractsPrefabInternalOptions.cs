/*
 * Gives the engine's static serialization an entry for PrefabInternalOptions that has no members
 * to handle. The header declares no properties, and Serialize and Deserialize write and read
 * nothing. Cloning creates a new instance and only registers it against the source.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsPrefabInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.PrefabInternalOptions();
		}
		/// <summary>
		/// Declares no properties, which matches the empty Serialize and Deserialize bodies.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null) { return null; }
			// The clone is a fresh default instance, because no members are copied into it.
			var r=new RenriNex.Objects.Models.Abstracts.PrefabInternalOptions();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.PrefabInternalOptions;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.PrefabInternalOptions;if (t == null) { return; }
			// Registration is the only step, so the source still maps to its clone for the clone
			// bookkeeping.
			e.RegisterClone(source, t);

		}

		
		/// <summary>
		/// Nothing is written for this type, and Deserialize reads nothing, so the two stay in
		/// step.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}
	}
	
}
