/*
 * Serializes, clones and creates CatBehavior instances for the engine's static serialization
 * through three interfaces. SerializeHeader declares five properties: Talk, Invesed,
 * AnimatorOptions, AnimationControllerEnabled and Loaded. Serialize, Deserialize and CloneMembers
 * handle those members in that same order. Clone builds a fresh instance and hands member copying
 * to CloneMembers. Deserialize fills an instance it is given rather than creating one; Instanciate
 * can supply that instance.
 */
using System;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using Ivan.Gui;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiCatBehavior : Engine.StaticSerialization.IExtensionSerializer,  Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator
	{
	public object Instanciate()
	{
		return new CatBehavior();
	}

	public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e)
	{
		// Entries are listed in stream order, so a new member must be added here and at the
		// matching position in Serialize and Deserialize.
		e.AddProperty("Talk", "System.Boolean", typeof(System.Boolean));
		e.AddProperty("Invesed", "System.Boolean", typeof(System.Boolean));
		e.AddProperty("AnimatorOptions", "Ivan.Gui.CatAnimatorOptions", typeof(Ivan.Gui.CatAnimatorOptions));
		e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean));
		e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean));
	}

	public object Clone(
				object value, 
				Engine.StaticSerialization.CloneArgs e)
	{
	if (value == null)
		return null;
		
		var p = new CatBehavior();
	 
	 CloneMembers(value, p, e);

		return p;	
		}
		

	/// <summary>
	/// Copies members only when both source and target are CatBehavior. Otherwise it returns
	/// without registering or copying anything, so Clone would hand back a default instance.
	/// </summary>
	public void CloneMembers(
		object source, 
		object target, 
		Engine.StaticSerialization.CloneArgs e)
	{
		var ob = source as CatBehavior;
        var nb = target as CatBehavior;

		if (ob == null)
			return;

		if (nb == null)
			return;	 
		// The source-to-clone pairing is recorded before AnimatorOptions goes through CloneRef, so
		// the pairing already exists while that reference is cloned.
		e.RegisterClone(source, nb); 
		 nb.Talk = ob.Talk;
		 nb.Invesed = ob.Invesed;
		 ((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(nb)).AnimatorOptions = e.CloneRef<Ivan.Gui.CatAnimatorOptions>(((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(ob)).AnimatorOptions);
		 ((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(nb)).AnimationControllerEnabled = ((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(ob)).AnimationControllerEnabled;
		 ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(nb)).Loaded = ((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(ob)).Loaded;
		 			 }
	 
	public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e)
	{
		// The cast throws for any type other than CatBehavior. The booleans go through Write and
		// the AnimatorOptions reference through WriteRef.
		var p = (CatBehavior)value;
			e.Write(p.Talk);
			e.Write(p.Invesed);
			// The cast to the base type binds the access to the member as that base type declares
			// it.
			e.WriteRef<Ivan.Gui.CatAnimatorOptions>(((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(p)).AnimatorOptions);
			e.Write(((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(p)).AnimationControllerEnabled);
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(p)).Loaded);		
		}
		
	public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e)
	{
		var p = (CatBehavior)value;
			// Each Read takes no name, so the reads must follow Serialize's order exactly;
			// swapping two bool reads would silently exchange their values.
			p.Talk = e.Read<bool>();
			p.Invesed = e.Read<bool>();
			((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(p)).AnimatorOptions = e.ReadRef<Ivan.Gui.CatAnimatorOptions>();
			((Ivan.IvanIndependentAnimatorBehaviorBase<Ivan.Gui.CatSharedOptions,Ivan.Gui.CatInternalOptions,Ivan.Gui.CatAnimatorOptions>)(p)).AnimationControllerEnabled = e.Read<bool>();
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Abstracts.BasicSceneObject>)(p)).Loaded = e.Read<bool>();		
		}
	}
}
