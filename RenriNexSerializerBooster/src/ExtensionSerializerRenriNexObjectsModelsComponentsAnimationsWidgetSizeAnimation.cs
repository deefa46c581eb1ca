/*
 * Lets the static serialization engine create, describe, clone and stream WidgetSizeAnimation,
 * which carries twenty-three properties: flags, a time scale, strings, single referenced objects,
 * two lists and a string-keyed dictionary. The header, CloneMembers, Serialize and Deserialize
 * walk these properties in one shared order, and Deserialize relies on that order to know which
 * property the next value in the stream belongs to. Value members are copied or written directly,
 * while referenced objects, lists and the dictionary go through the Ref, RefList and
 * StringRefDictionary calls on the clone args, writer and reader.
 */
using System;
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using System.Collections.Generic;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster 
{ 
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsWidgetSizeAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() 
		{
			return new WidgetSizeAnimation();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BlockInteractions", "System.Boolean", typeof(bool), null);
			e.AddProperty("TimeScale", "System.Single", typeof(float), null);
			e.AddProperty("AutoPlay", "System.Boolean", typeof(bool), null);
			// Selected is a single BasicAnimationFrame handled by the reference calls; Frames,
			// with the same element type, is declared later as a list.
			e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(BasicAnimationFrame), null);
			e.AddProperty("Circled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Reversed", "System.Boolean", typeof(bool), null);
			e.AddProperty("UpdateInvisible", "System.Boolean", typeof(bool), null);
			e.AddProperty("AllowStartPaused", "System.Boolean", typeof(bool), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
			e.AddProperty("Behavior", "System.String", typeof(string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(List<BasicAnimationFrame>), null);
			e.AddProperty("StaticTime", "System.Boolean", typeof(bool), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(BasicSceneObject), null);
			// Components is the only property given a factory; it yields a new empty
			// List<ObjectComponent> where every other entry passes null.
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => new List<ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
		}
		
		public object Clone(object value, CloneArgs e) 
		{
			if(value == null)
				return null;
				
			var target = new WidgetSizeAnimation();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as WidgetSizeAnimation;
			var _target = target as WidgetSizeAnimation;
				
			if(_source == null)
				return;
				
			if(_target == null)
				return;
				
			// Registered before any nested CloneRef, CloneRefList or CloneStringRefDictionary
			// call, so the pairing exists while those run.
			e.RegisterClone(source, _target);
			_target.BlockInteractions = _source.BlockInteractions;
			_target.TimeScale = _source.TimeScale;
			_target.AutoPlay = _source.AutoPlay;
			_target.Selected = e.CloneRef<BasicAnimationFrame>(_source.Selected);
			_target.Circled = _source.Circled;
			_target.Reversed = _source.Reversed;
			_target.UpdateInvisible = _source.UpdateInvisible;
			_target.AllowStartPaused = _source.AllowStartPaused;
			_target.Expanded = _source.Expanded;
			_target.Visible = _source.Visible;
			_target.Locked = _source.Locked;
			// Behavior, Id and Name are strings, assigned directly rather than through a clone
			// call.
			_target.Behavior = _source.Behavior;
			_target.BehaviorOptions = e.CloneRef<BehaviorOptions>(_source.BehaviorOptions);
			_target.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(_source.NativeDataModel);
			_target.EnableBehavior = _source.EnableBehavior;
			_target.MetaData = e.CloneRef<ObjectsMetaData>(_source.MetaData);
			_target.Id = _source.Id;
			_target.Name = _source.Name;
			// Frames and Components are rebuilt with CloneRefList, while Selected was cloned on
			// its own through CloneRef above.
			_target.Frames = e.CloneRefList<BasicAnimationFrame>(_source.Frames);
			_target.StaticTime = _source.StaticTime;
			_target.Object = e.CloneRef<BasicSceneObject>(_source.Object);
			_target.Components = e.CloneRefList<ObjectComponent>(_source.Components);
			// The dictionary is keyed by strings, hence the StringRef variant.
			_target.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(_source.ComponentsGroups);
		}
		
		public void Serialize(object value, SerializeWriter e) 
		{
			// Casts without a type check, so anything other than a WidgetSizeAnimation throws
			// InvalidCastException.
			var _value = (WidgetSizeAnimation)value;
			e.Write(_value.BlockInteractions);
			e.Write(_value.TimeScale);
			e.Write(_value.AutoPlay);
			e.WriteRef<BasicAnimationFrame>(_value.Selected);
			e.Write(_value.Circled);
			e.Write(_value.Reversed);
			e.Write(_value.UpdateInvisible);
			e.Write(_value.AllowStartPaused);
			e.Write(_value.Expanded);
			e.Write(_value.Visible);
			e.Write(_value.Locked);
			// Strings go through the plain Write overload, and Deserialize reads them back with
			// ReadString, not Read<string>.
			e.Write(_value.Behavior);
			e.WriteRef<BehaviorOptions>(_value.BehaviorOptions);
			e.WriteRef<ObjectNativeDataModel>(_value.NativeDataModel);
			e.Write(_value.EnableBehavior);
			e.WriteRef<ObjectsMetaData>(_value.MetaData);
			e.Write(_value.Id);
			e.Write(_value.Name);
			// Each list and the dictionary is written whole by a single call, at the same position
			// it holds in the header.
			e.WriteRefList<BasicAnimationFrame>(_value.Frames);
			e.Write(_value.StaticTime);
			e.WriteRef<BasicSceneObject>(_value.Object);
			e.WriteRefList<ObjectComponent>(_value.Components);
			e.WriteStringRefDictionary<ComponentsGroup>(_value.ComponentsGroups);
		}

		public void Deserialize(object value, SerializeReader e) 
		{
			// Twenty-three reads, one per header entry, in write order; a read out of place
			// misaligns every later property.
			var _value = (WidgetSizeAnimation)value;
			_value.BlockInteractions = e.Read<bool>();
			_value.TimeScale = e.Read<float>();
			_value.AutoPlay = e.Read<bool>();
			_value.Selected = e.ReadRef<BasicAnimationFrame>();
			_value.Circled = e.Read<bool>();
			_value.Reversed = e.Read<bool>();
			_value.UpdateInvisible = e.Read<bool>();
			_value.AllowStartPaused = e.Read<bool>();
			_value.Expanded = e.Read<bool>();
			_value.Visible = e.Read<bool>();
			_value.Locked = e.Read<bool>();
			// ReadString pairs with Write(_value.Behavior) above; Id and Name follow the same
			// pattern.
			_value.Behavior = e.ReadString();
			_value.BehaviorOptions = e.ReadRef<BehaviorOptions>();
			_value.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
			_value.EnableBehavior = e.Read<bool>();
			_value.MetaData = e.ReadRef<ObjectsMetaData>();
			_value.Id = e.ReadString();
			_value.Name = e.ReadString();
			_value.Frames = e.ReadRefList<BasicAnimationFrame>();
			_value.StaticTime = e.Read<bool>();
			_value.Object = e.ReadRef<BasicSceneObject>();
			// Components is set to whatever ReadRefList returns, replacing any list already on the
			// object.
			_value.Components = e.ReadRefList<ObjectComponent>();
			_value.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
		}
	}
}
