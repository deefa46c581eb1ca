/*
 * Serializes Ivan.Npc.VasilisaDummySharedOptions for the static serialization engine through its
 * single member, InternalOptions, inherited from PrefabBehaviorOptions. That member holds a
 * VasilisaDummyInternalOptions reference, so CloneMembers uses CloneRef, Serialize uses WriteRef
 * and Deserialize uses ReadRef. The nested object is handled by the engine as a reference rather
 * than copied inline.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcVasilisaDummySharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		public object Instanciate() 
		{
			return new Ivan.Npc.VasilisaDummySharedOptions();
		}
		
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The single header entry names the reference member and its
			// VasilisaDummyInternalOptions type.
			e.AddProperty("InternalOptions", "Ivan.Npc.VasilisaDummyInternalOptions", typeof(Ivan.Npc.VasilisaDummyInternalOptions), null);
		}

		/// <summary>
		/// Null gives null. A non-null value of another type gives a blank instance, because
		/// CloneMembers stops on the failed cast.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.VasilisaDummySharedOptions();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.VasilisaDummySharedOptions sourceCasted = source as Ivan.Npc.VasilisaDummySharedOptions;
			Ivan.Npc.VasilisaDummySharedOptions targetCasted = target as Ivan.Npc.VasilisaDummySharedOptions;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// The pair is registered before CloneRef clones the nested InternalOptions.
			e.RegisterClone(source, targetCasted);
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaDummyInternalOptions>)targetCasted).InternalOptions = e.CloneRef<Ivan.Npc.VasilisaDummyInternalOptions>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaDummyInternalOptions>)sourceCasted).InternalOptions);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.VasilisaDummySharedOptions)value;
			// A non-VasilisaDummySharedOptions value throws at the cast, and null throws at the
			// member access.
			e.WriteRef<Ivan.Npc.VasilisaDummyInternalOptions>(((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaDummyInternalOptions>)casted).InternalOptions);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reads the one reference written by Serialize through the matching ReadRef.
			var casted = (Ivan.Npc.VasilisaDummySharedOptions)value;
			((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Ivan.Npc.VasilisaDummyInternalOptions>)casted).InternalOptions = e.ReadRef<Ivan.Npc.VasilisaDummyInternalOptions>();
		}					
	}
}
