/*
 * Serializes Ivan.Npc.VasilisaSharedOptions for the static serialization engine through one
 * member, InternalOptions, inherited from PrefabBehaviorOptions and typed as
 * VasilisaInternalOptions. That reference is cloned with CloneRef, written with WriteRef and read
 * with ReadRef, so the nested object is handled by the engine rather than inline.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcVasilisaSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		public object Instanciate() 
		{
			return new Ivan.Npc.VasilisaSharedOptions();
		}
		
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// One entry, matching the single reference in the stream.
			e.AddProperty("InternalOptions", "Ivan.Npc.VasilisaInternalOptions", typeof(Ivan.Npc.VasilisaInternalOptions), null);
		}

		/// <summary>
		/// Null gives null. A wrong-typed non-null value gives an uncopied new instance.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.VasilisaSharedOptions();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.VasilisaSharedOptions sourceCasted = source as Ivan.Npc.VasilisaSharedOptions;
			Ivan.Npc.VasilisaSharedOptions targetCasted = target as Ivan.Npc.VasilisaSharedOptions;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// The pair is registered before the nested reference is cloned, so it is already
			// recorded when CloneRef runs.
			e.RegisterClone(source, targetCasted);
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaInternalOptions>)targetCasted).InternalOptions = e.CloneRef<Ivan.Npc.VasilisaInternalOptions>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaInternalOptions>)sourceCasted).InternalOptions);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.VasilisaSharedOptions)value;
			// The cast throws for other types, and a null value fails at the member access.
			e.WriteRef<Ivan.Npc.VasilisaInternalOptions>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaInternalOptions>)casted).InternalOptions);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The single ReadRef mirrors the single WriteRef in Serialize.
			var casted = (Ivan.Npc.VasilisaSharedOptions)value;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaInternalOptions>)casted).InternalOptions = e.ReadRef<Ivan.Npc.VasilisaInternalOptions>();
		}					
	}
}
