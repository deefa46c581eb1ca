/*
 * Describes, clones, writes and reads the five members of Ivan.Npc.VasilisaBehavior for the static
 * serialization engine. Three members are inherited from IvanAnimatorBehaviorBase, Loaded comes
 * from the scripting Behavior base, and Screaming is accessed on VasilisaBehavior itself.
 * AnimatorOptions is the only reference member, so it alone goes through CloneRef, WriteRef and
 * ReadRef. The header, Serialize and Deserialize all use the same member order, and that order has
 * to be kept in step when any of them changes.
 */
namespace RenriNex.SerializerBooster
{	
	public class ExtensionSerializerIvanNpcVasilisaBehavior : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
	{		
		/// <summary>
		/// Produces a VasilisaBehavior with constructor defaults only.
		/// </summary>
		public object Instanciate() 
		{
			return new Ivan.Npc.VasilisaBehavior();
		}
		
		/// <summary>
		/// Five entries in stream order, each giving a name, a full type name and a runtime type,
		/// with a null final argument.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("PlayersMovement", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnimatorOptions", "Ivan.Npc.VasilisaAnimatorOptions", typeof(Ivan.Npc.VasilisaAnimatorOptions), null);
			e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Screaming", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// A null value gives null. A non-null value of the wrong type gives a blank
		/// VasilisaBehavior, because CloneMembers copies nothing in that case.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			
			var target = new Ivan.Npc.VasilisaBehavior();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		/// <summary>
		/// A failed as-cast on either argument returns without registering or copying.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			Ivan.Npc.VasilisaBehavior sourceCasted = source as Ivan.Npc.VasilisaBehavior;
			Ivan.Npc.VasilisaBehavior targetCasted = target as Ivan.Npc.VasilisaBehavior;
			
			if (sourceCasted == null)
				return;
			
			if (targetCasted == null)
				return;
			
			// The pair is registered before AnimatorOptions is cloned through CloneRef, and the
			// three bools are copied by value. Each cast to a generic base selects the member
			// declared there.
			e.RegisterClone(source, targetCasted);
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)targetCasted).PlayersMovement = ((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)sourceCasted).PlayersMovement;
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)targetCasted).AnimatorOptions = e.CloneRef<Ivan.Npc.VasilisaAnimatorOptions>(((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)sourceCasted).AnimatorOptions);
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)targetCasted).AnimationControllerEnabled = ((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)sourceCasted).AnimationControllerEnabled;
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)targetCasted).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)sourceCasted).Loaded;
			// Screaming needs no cast because it is reached directly on VasilisaBehavior.
			targetCasted.Screaming = sourceCasted.Screaming;
		}

		/// <summary>
		/// value must be a non-null VasilisaBehavior, or the cast or the first member access
		/// throws.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var casted = (Ivan.Npc.VasilisaBehavior)value;
			e.Write(((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).PlayersMovement);
			// AnimatorOptions is written as a reference, between the first two bools, and
			// Deserialize reads it back with ReadRef at the same position.
			e.WriteRef<Ivan.Npc.VasilisaAnimatorOptions>(((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).AnimatorOptions);
			e.Write(((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).AnimationControllerEnabled);
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)casted).Loaded);
			e.Write(casted.Screaming);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Reading follows the write order: bool, reference, bool, bool, bool. Swapping any two
			// reads would misassign values, even where the types happen to match.
			var casted = (Ivan.Npc.VasilisaBehavior)value;
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).PlayersMovement = e.Read<bool>();
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).AnimatorOptions = e.ReadRef<Ivan.Npc.VasilisaAnimatorOptions>();
			((Ivan.IvanAnimatorBehaviorBase<Ivan.Npc.VasilisaSharedOptions, Ivan.Npc.VasilisaInternalOptions, Ivan.Npc.VasilisaAnimatorOptions>)casted).AnimationControllerEnabled = e.Read<bool>();
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)casted).Loaded = e.Read<bool>();
			// Screaming is the last value in the stream.
			casted.Screaming = e.Read<bool>();
		}					
	}
}
