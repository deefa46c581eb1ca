/*
 * Handles Ivan.Npc.VasilisaDummyBehavior for the static serialization engine, whose only
 * serialized member is the bool Loaded inherited from the scripting Behavior base. The header
 * declares it, CloneMembers copies it by value, and Serialize and Deserialize write and read that
 * one bool.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcVasilisaDummyBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		/// <summary>
		/// Returns a default VasilisaDummyBehavior with Loaded untouched.
		/// </summary>
		public object Instanciate() 
		{
			return new Ivan.Npc.VasilisaDummyBehavior();
		}
		
		/// <summary>
		/// The header has a single entry, matching the single value in the stream.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Null gives null. A non-null value of another type gives an unfilled instance.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.VasilisaDummyBehavior();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.VasilisaDummyBehavior sourceCasted = source as Ivan.Npc.VasilisaDummyBehavior;
			Ivan.Npc.VasilisaDummyBehavior targetCasted = target as Ivan.Npc.VasilisaDummyBehavior;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// Registration comes first, then the bool is copied. No reference members exist here,
			// so CloneRef is not needed.
			e.RegisterClone(source, targetCasted);
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)targetCasted).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)sourceCasted).Loaded;
		}

		/// <summary>
		/// A non-VasilisaDummyBehavior value fails the cast, and a null value fails at the member
		/// access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.VasilisaDummyBehavior)value;
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)casted).Loaded);
		}

		/// <summary>
		/// Reads back the one bool written by Serialize.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var casted = (Ivan.Npc.VasilisaDummyBehavior)value;
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)casted).Loaded = e.Read<bool>();
		}					
	}
}
