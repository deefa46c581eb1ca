/*
 * Converts RotationYAnimation objects to and from the RenriNex static serializer stream, and
 * copies them member by member. SerializeHeader declares the property list. Serialize writes the
 * values, and Deserialize reads them back into an instance that Instanciate can supply. All three
 * use one fixed property order. Clone builds a fresh instance and passes it to CloneMembers, which
 * registers the source/target pair with CloneArgs before copying. Plain values and strings are
 * assigned directly. Object references, lists and dictionaries go through the helpers on
 * CloneArgs, SerializeWriter or SerializeReader.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsRotationYAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a RotationYAnimation with only its constructor defaults; Deserialize then fills
		/// an object like this in place.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.RotationYAnimation();
		}
		
		/// <summary>
		/// Each AddProperty call gives a property name, its type as text and as a Type, and a
		/// factory for a default value. Only Components supplies a factory, which returns an empty
		/// List&lt;ObjectComponent&gt;; every other entry passes null. The 23 entries follow the
		/// same order as Serialize and Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BlockInteractions", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("TimeScale", "System.Single", typeof(Single), null);
			e.AddProperty("AutoPlay", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame), null);
			e.AddProperty("Circled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Reversed", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("UpdateInvisible", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("AllowStartPaused", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Visible", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Locked", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Behavior", "System.String", typeof(String), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(String), null);
			e.AddProperty("Name", "System.String", typeof(String), null);
			e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>), null);
			e.AddProperty("StaticTime", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(()=>{ return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		
		/// <summary>
		/// A null value returns null and creates nothing. Otherwise the new object is filled by
		/// CloneMembers with the same CloneArgs, so state held in e carries through to every nested
		/// clone made for this object.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) 
				return null;
			
			RenriNex.Objects.Models.Components.Animations.RotationYAnimation ret = new RenriNex.Objects.Models.Components.Animations.RotationYAnimation();
			CloneMembers(value, ret, e);
			
			return ret;
		}
		
		/// <summary>
		/// Uses 'as' casts, so a source or target that is null or not a RotationYAnimation makes
		/// the method return quietly, leaving the target untouched instead of throwing.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimation src = source as RenriNex.Objects.Models.Components.Animations.RotationYAnimation;
			RenriNex.Objects.Models.Components.Animations.RotationYAnimation trg = target as RenriNex.Objects.Models.Components.Animations.RotationYAnimation;
			if(src == null)
				return;
			if(trg == null)
				return;
			
			// Registers the pair before any referenced member is cloned, so the source-to-trg
			// mapping is already recorded when the CloneRef, CloneRefList and
			// CloneStringRefDictionary calls below run.
			e.RegisterClone(source, trg);
			// Booleans, the float TimeScale and the strings are assigned as they are. .NET strings
			// are immutable, so source and clone can share them without one changing the other.
			trg.BlockInteractions = src.BlockInteractions;
			trg.TimeScale = src.TimeScale;
			trg.AutoPlay = src.AutoPlay;
			// Reference-typed members are passed to CloneArgs.CloneRef rather than assigned, which
			// leaves it to CloneArgs what object the clone ends up holding.
			trg.Selected = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(src.Selected);
			trg.Circled = src.Circled;
			trg.Reversed = src.Reversed;
			trg.UpdateInvisible = src.UpdateInvisible;
			trg.AllowStartPaused = src.AllowStartPaused;
			trg.Expanded = src.Expanded;
			trg.Visible = src.Visible;
			trg.Locked = src.Locked;
			trg.Behavior = src.Behavior;
			trg.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(src.BehaviorOptions);
			trg.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(src.NativeDataModel);
			trg.EnableBehavior = src.EnableBehavior;
			trg.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
			trg.Id = src.Id;
			trg.Name = src.Name;
			// The Frames and Components lists go to CloneRefList, and the ComponentsGroups
			// dictionary goes to CloneStringRefDictionary. The clone receives whatever collection
			// those helpers return.
			trg.Frames = e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(src.Frames);
			trg.StaticTime = src.StaticTime;
			trg.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(src.Object);
			trg.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(src.Components);
			trg.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(src.ComponentsGroups);
		}
		
		/// <summary>
		/// Casts directly, so a value of another type throws InvalidCastException, and null throws
		/// NullReferenceException at the first property read. The write order here is the stream
		/// layout: Deserialize reads the same 23 values in the same sequence. Adding, removing or
		/// reordering a line in one method but not the other shifts every later value.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimation animation = (RenriNex.Objects.Models.Components.Animations.RotationYAnimation)value;
			e.Write(animation.BlockInteractions);
			e.Write(animation.TimeScale);
			e.Write(animation.AutoPlay);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(animation.Selected);
			e.Write(animation.Circled);
			e.Write(animation.Reversed);
			e.Write(animation.UpdateInvisible);
			e.Write(animation.AllowStartPaused);
			e.Write(animation.Expanded);
			e.Write(animation.Visible);
			e.Write(animation.Locked);
			// Behavior, Id and Name go through the string Write overload, which Deserialize
			// matches with ReadString.
			e.Write(animation.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(animation.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(animation.NativeDataModel);
			e.Write(animation.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(animation.MetaData);
			e.Write(animation.Id);
			e.Write(animation.Name);
			e.WriteRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(animation.Frames);
			e.Write(animation.StaticTime);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(animation.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(animation.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(animation.ComponentsGroups);
		}
		
		/// <summary>
		/// Fills the object it is given instead of creating one, so the caller supplies the
		/// instance, for example from Instanciate. The same cast rules as Serialize apply.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimation animation = (RenriNex.Objects.Models.Components.Animations.RotationYAnimation)value;
			animation.BlockInteractions = e.Read<Boolean>();
			animation.TimeScale = e.Read<Single>();
			animation.AutoPlay = e.Read<Boolean>();
			animation.Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			animation.Circled = e.Read<Boolean>();
			animation.Reversed = e.Read<Boolean>();
			animation.UpdateInvisible = e.Read<Boolean>();
			animation.AllowStartPaused = e.Read<Boolean>();
			animation.Expanded = e.Read<Boolean>();
			animation.Visible = e.Read<Boolean>();
			animation.Locked = e.Read<Boolean>();
			animation.Behavior = e.ReadString();
			animation.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			animation.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			animation.EnableBehavior = e.Read<Boolean>();
			animation.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			animation.Id = e.ReadString();
			animation.Name = e.ReadString();
			animation.Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			animation.StaticTime = e.Read<Boolean>();
			animation.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			animation.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			animation.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
