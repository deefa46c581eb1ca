/*
 * Lets the static serialization engine create, describe, deep-copy, write and read
 * PositionAnimation objects. SerializeHeader, CloneMembers, Serialize and Deserialize all walk the
 * same properties in the same order, from BlockInteractions to ComponentsGroups. Value properties
 * such as booleans, the float TimeScale and strings are handled directly. Reference properties go
 * through the Ref, RefList or StringRefDictionary calls of the CloneArgs, SerializeWriter or
 * SerializeReader argument. Clone builds a new instance and hands it to CloneMembers, while
 * Deserialize fills an instance it is given.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements all three extension interfaces for PositionAnimation, so one object can serve the
	/// engine as serializer, cloner and instantiator for that type.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsPositionAnimation: IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new PositionAnimation with its constructor defaults and no fields copied or
		/// read.
		/// </summary>
		public object Instanciate()
		{
			return new PositionAnimation();
		}
			
		/// <summary>
		/// Declares each property with its name, full type name as text, runtime Type and an
		/// optional default factory. The listing order matches the order used by Serialize and
		/// Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BlockInteractions", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("TimeScale", "System.Single", typeof(System.Single), null);;
			e.AddProperty("AutoPlay", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty ("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame",typeof(BasicAnimationFrame), null);
			e.AddProperty("Circled", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("Reversed", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("UpdateInvisible", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("AllowStartPaused", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty("Behavior", "System.String", typeof(System.String), null);;
			e.AddProperty ("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(BehaviorOptions), null);
			e.AddProperty ("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty ("MetaData", "RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);;
			e.AddProperty("Name", "System.String", typeof(System.String), null);;
			e.AddProperty ("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>",typeof(List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>), null);
			e.AddProperty("StaticTime", "System.Boolean", typeof(System.Boolean), null);;
			e.AddProperty ("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject",typeof(BasicSceneObject), null);
			// Components is the only property here with a factory, which builds an empty
			// ObjectComponent list. Every other property passes null.
			e.AddProperty ("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new List<RenriNex.Objects.Models.Components.ObjectComponent>()));
			e.AddProperty ("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(Dictionary<System.String, ComponentsGroup>), null);
		}

		/// <summary>
		/// A null value returns null. A value that is not a PositionAnimation still returns a new
		/// default PositionAnimation, because CloneMembers then returns without copying anything.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			var v = new PositionAnimation();

			CloneMembers(value, v, e);

			return v;
		}

		/// <summary>
		/// Copies every listed property from source to target. If either argument is not a
		/// PositionAnimation, it returns at once, before registering or copying anything.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as PositionAnimation;
			var dst = target as PositionAnimation;

			if (src == null) return;
			if (dst == null) return;

			// The source-to-clone pair is recorded before any member is copied, so it is already
			// registered while the nested CloneRef and CloneRefList calls below run.
			e.RegisterClone(source, dst);

			// Booleans, the float TimeScale and the strings Behavior, Id and Name are assigned
			// directly. Every reference-typed member is routed through e.
			dst.BlockInteractions = src.BlockInteractions;
			dst.TimeScale = src.TimeScale;
			dst.AutoPlay = src.AutoPlay;
			dst.Selected = e.CloneRef<BasicAnimationFrame>(src.Selected);
			dst.Circled = src.Circled;
			dst.Reversed = src.Reversed;
			dst.UpdateInvisible = src.UpdateInvisible;
			dst.AllowStartPaused = src.AllowStartPaused;
			dst.Expanded = src.Expanded;
			dst.Visible = src.Visible;
			dst.Locked = src.Locked;
			dst.Behavior = src.Behavior;
			dst.BehaviorOptions = e.CloneRef<BehaviorOptions>(src.BehaviorOptions);
			dst.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(src.NativeDataModel);
			dst.EnableBehavior = src.EnableBehavior;
			dst.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
			dst.Id = src.Id;
			dst.Name = src.Name;
			// Lists are cloned with CloneRefList and the string-keyed ComponentsGroups dictionary
			// with CloneStringRefDictionary, so their elements also pass through e.
			dst.Frames = e.CloneRefList<BasicAnimationFrame>(src.Frames);
			dst.StaticTime = src.StaticTime;
			dst.Object = e.CloneRef<BasicSceneObject>(src.Object);
			dst.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(src.Components);
			dst.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(src.ComponentsGroups);
		}

		/// <summary>
		/// Writes fields positionally in the header order, and Deserialize must read them back in
		/// exactly that order. The direct cast throws if value is another type, and a null value
		/// fails on the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (PositionAnimation)value;
			    
			e.Write(v.BlockInteractions);
			    
			e.Write(v.TimeScale);
			    
			e.Write(v.AutoPlay);
			    
			e.WriteRef<BasicAnimationFrame> (v.Selected);
			    
			e.Write(v.Circled);
			    
			e.Write(v.Reversed);
			    
			e.Write(v.UpdateInvisible);
			    
			e.Write(v.AllowStartPaused);
			    
			e.Write(v.Expanded);
			    
			e.Write(v.Visible);
			    
			e.Write(v.Locked);
			    
			e.Write(v.Behavior);
			    
			e.WriteRef<BehaviorOptions> (v.BehaviorOptions);
			    
			e.WriteRef<ObjectNativeDataModel> (v.NativeDataModel);
			    
			e.Write(v.EnableBehavior);
			    
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData> (v.MetaData);
			    
			e.Write(v.Id);
			    
			e.Write(v.Name);
			    
			e.WriteRefList<BasicAnimationFrame> (v.Frames);
			    
			e.Write(v.StaticTime);
			    
			e.WriteRef<BasicSceneObject> (v.Object);
			    
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent> (v.Components);
			    
			e.WriteStringRefDictionary<ComponentsGroup> (v.ComponentsGroups);
		}

		/// <summary>
		/// Fills the PositionAnimation passed in instead of creating one. Each read consumes the
		/// next field Serialize wrote, so adding or reordering a property must change both methods
		/// and the header together.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (PositionAnimation)value;
			    
			v.BlockInteractions = e.Read<System.Boolean> ();
			    
			v.TimeScale = e.Read<System.Single> ();
			    
			v.AutoPlay = e.Read<System.Boolean> ();
			    
			v.Selected = e.ReadRef<BasicAnimationFrame> ();
			    
			v.Circled = e.Read<System.Boolean> ();
			    
			v.Reversed = e.Read<System.Boolean> ();
			    
			v.UpdateInvisible = e.Read<System.Boolean> ();
			    
			v.AllowStartPaused = e.Read<System.Boolean> ();
			    
			v.Expanded = e.Read<System.Boolean> ();
			    
			v.Visible = e.Read<System.Boolean> ();
			    
			v.Locked = e.Read<System.Boolean> ();
			    
			// String properties are read with ReadString, while booleans and the float use the
			// generic Read.
			v.Behavior = e.ReadString ();
			    
			v.BehaviorOptions = e.ReadRef<BehaviorOptions> ();
			    
			v.NativeDataModel = e.ReadRef<ObjectNativeDataModel> ();
			    
			v.EnableBehavior = e.Read<System.Boolean> ();
			    
			v.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData> ();
			    
			v.Id = e.ReadString ();
			    
			v.Name = e.ReadString ();
			    
			v.Frames = e.ReadRefList<BasicAnimationFrame> ();
			    
			v.StaticTime = e.Read<System.Boolean> ();
			    
			v.Object = e.ReadRef<BasicSceneObject> ();
			    
			v.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent> ();
			    
			v.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup> ();
		}

	}
}
