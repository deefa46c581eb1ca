/*
 * Supports Ivan.Npc.VasilisaDummyInternalOptions in the static serialization engine for a type
 * with no serialized members. The header is empty, Serialize and Deserialize write and read
 * nothing, and cloning only creates a new instance and registers the source and target pair.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcVasilisaDummyInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		public object Instanciate() 
		{
			return new Ivan.Npc.VasilisaDummyInternalOptions();
		}
		
		/// <summary>
		/// Declares no members, which matches the empty Serialize and Deserialize.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.VasilisaDummyInternalOptions();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.VasilisaDummyInternalOptions sourceCasted = source as Ivan.Npc.VasilisaDummyInternalOptions;
			Ivan.Npc.VasilisaDummyInternalOptions targetCasted = target as Ivan.Npc.VasilisaDummyInternalOptions;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// With nothing to copy, registering the pair is the only effect of a successful call.
			e.RegisterClone(source, targetCasted);
		}

		/// <summary>
		/// Writes nothing, so an instance occupies no member data in the stream.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}					
	}
}
