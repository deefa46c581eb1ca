/*
 * Carries every member that GraphNode exposes to the static serializer and cloner, thirty-three in
 * all, through three parallel lists that must stay in the same order: the names and types in
 * SerializeHeader, the writes in Serialize and the reads in Deserialize. The reads name no member,
 * so reordering or inserting an entry in one list shifts every later field. Clone builds an empty
 * GraphNode and fills it through CloneMembers, which copies value-type and string members directly
 * and routes object members, the string array, the lists and the dictionary through the CloneArgs
 * helpers.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.GraphObjects;
using System;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesGraphObjectsGraphNode : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		

		public object Instanciate ()
		{
			return new GraphNode ();
		}
		public void SerializeHeader (SerializeHeaderArgs  e)
		{
			e.AddProperty ("Radius", "System.Single", typeof(Single));
			// Tags is one of four properties given a factory lambda, here returning an empty
			// string array; the other three are Transform, Childs and Components.
			e.AddProperty ("Tags", "System.String[]", typeof(String[]), () => new String[0]);
			e.AddProperty ("Expanded", "System.Boolean", typeof(Boolean));
			e.AddProperty ("AnchorLeft", "System.Boolean", typeof(Boolean));
			e.AddProperty ("AnchorTop", "System.Boolean", typeof(Boolean));
			e.AddProperty ("AnchorRight", "System.Boolean", typeof(Boolean));
			e.AddProperty ("AnchorBottom", "System.Boolean", typeof(Boolean));
			e.AddProperty ("AdditiveBlend", "System.Boolean", typeof(Boolean));
			e.AddProperty ("OptimizeTransform", "System.Boolean", typeof(Boolean));
			e.AddProperty ("UserInteractions", "System.Boolean", typeof(Boolean));
			// ChildsVisibility is declared with its enum type, but Serialize writes it as an Int32
			// through an explicit cast.
			e.AddProperty ("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));
			e.AddProperty ("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer));
			e.AddProperty ("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
			e.AddProperty ("Visible", "System.Boolean", typeof(Boolean));
			e.AddProperty ("Locked", "System.Boolean", typeof(Boolean));
			e.AddProperty ("StaticRendering", "System.Boolean", typeof(Boolean));
			// The Transform factory returns a new ObjectTransform, while the other object members
			// such as Layer or MetaData are declared with no factory.
			e.AddProperty ("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), () => new RenriNex.Objects.Models.ObjectTransform ());
			e.AddProperty ("Enabled", "System.Boolean", typeof(Boolean));
			e.AddProperty ("HighLighted", "System.Boolean", typeof(Boolean));
			e.AddProperty ("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color));
			e.AddProperty ("DynamicBody", "System.Boolean", typeof(Boolean));
			e.AddProperty ("FixedRotation", "System.Boolean", typeof(Boolean));
			e.AddProperty ("Behavior", "System.String", typeof(String));
			e.AddProperty ("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
			e.AddProperty ("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
			e.AddProperty ("EnableBehavior", "System.Boolean", typeof(Boolean));
			e.AddProperty ("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
			e.AddProperty ("Id", "System.String", typeof(String));
			e.AddProperty ("Name", "System.String", typeof(String));
			e.AddProperty ("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty ("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<RenriNex.Objects.Models.Abstracts.VisualObject>), () => new List<RenriNex.Objects.Models.Abstracts.VisualObject>());
			e.AddProperty ("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<RenriNex.Objects.Models.Components.ObjectComponent>), () => new List<RenriNex.Objects.Models.Components.ObjectComponent>());
			// ComponentsGroups is keyed by string with ComponentsGroup values, handled by the
			// StringRef dictionary helpers in clone, write and read alike.
			e.AddProperty ("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
		}
		public object Clone (object value, CloneArgs  e)
		{
			// A null source returns null without creating a GraphNode.
			if (value == null) {
				return null;
			}
			GraphNode output = new GraphNode ();
			CloneMembers (value, output, e);
			return output;
		}
		public void CloneMembers (object source, object target, CloneArgs  e)
		{
			GraphNode sourceObj = source as GraphNode;
			GraphNode targetObj = target as GraphNode;
			if (sourceObj == null) {
				return;
			}
			if (targetObj == null) {
				return;
			}
			// The pair is registered before any member is copied, so it is already in the context
			// when Parent, Childs and the other object members are cloned through it.
			e.RegisterClone (source, targetObj);
			// Radius, the Boolean flags, ChildsVisibility and both Colors are plain value copies;
			// Behavior, Id and Name are strings assigned directly, which is enough because .NET
			// strings cannot be changed in place.
			targetObj.Radius = sourceObj.Radius;
			// Tags goes through CloneStringArray rather than a plain assignment of the array
			// reference.
			targetObj.Tags = e.CloneStringArray (sourceObj.Tags);
			targetObj.Expanded = sourceObj.Expanded;
			targetObj.AnchorLeft = sourceObj.AnchorLeft;
			targetObj.AnchorTop = sourceObj.AnchorTop;
			targetObj.AnchorRight = sourceObj.AnchorRight;
			targetObj.AnchorBottom = sourceObj.AnchorBottom;
			targetObj.AdditiveBlend = sourceObj.AdditiveBlend;
			targetObj.OptimizeTransform = sourceObj.OptimizeTransform;
			targetObj.UserInteractions = sourceObj.UserInteractions;
			targetObj.ChildsVisibility = sourceObj.ChildsVisibility;
			// Class-typed members such as Layer are cloned through CloneRef, so the clone context
			// decides what each reference becomes in the copy.
			targetObj.Layer = e.CloneRef <RenriNex.Objects.Models.Layer>(sourceObj.Layer);
			targetObj.Color = sourceObj.Color;
			targetObj.Visible = sourceObj.Visible;
			targetObj.Locked = sourceObj.Locked;
			targetObj.StaticRendering = sourceObj.StaticRendering;
			targetObj.Transform = e.CloneRef <RenriNex.Objects.Models.ObjectTransform>(sourceObj.Transform);
			targetObj.Enabled = sourceObj.Enabled;
			targetObj.HighLighted = sourceObj.HighLighted;
			targetObj.HighLightColor = sourceObj.HighLightColor;
			targetObj.DynamicBody = sourceObj.DynamicBody;
			targetObj.FixedRotation = sourceObj.FixedRotation;
			targetObj.Behavior = sourceObj.Behavior;
			targetObj.BehaviorOptions = e.CloneRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions>(sourceObj.BehaviorOptions);
			targetObj.NativeDataModel = e.CloneRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(sourceObj.NativeDataModel);
			targetObj.EnableBehavior = sourceObj.EnableBehavior;
			targetObj.MetaData = e.CloneRef <RenriNex.Objects.Models.ObjectsMetaData>(sourceObj.MetaData);
			targetObj.Id = sourceObj.Id;
			targetObj.Name = sourceObj.Name;
			targetObj.Parent = e.CloneRef <RenriNex.Objects.Models.Abstracts.VisualObject>(sourceObj.Parent);
			// Lists of references use CloneRefList, the list counterpart of CloneRef.
			targetObj.Childs = e.CloneRefList <RenriNex.Objects.Models.Abstracts.VisualObject>(sourceObj.Childs);
			targetObj.Components = e.CloneRefList <RenriNex.Objects.Models.Components.ObjectComponent>(sourceObj.Components);
			targetObj.ComponentsGroups = e.CloneStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceObj.ComponentsGroups);
		}
		public void Serialize (object value, SerializeWriter  e)
		{
			// The direct cast throws InvalidCastException for a non-GraphNode value, unlike
			// CloneMembers, which returns quietly.
			GraphNode instance = (GraphNode)value;
			// Each write below sits at the same position as its matching AddProperty in
			// SerializeHeader and its read in Deserialize.
			e.Write (instance.Radius);
			e.WriteStringArray (instance.Tags);
			e.Write (instance.Expanded);
			e.Write (instance.AnchorLeft);
			e.Write (instance.AnchorTop);
			e.Write (instance.AnchorRight);
			e.Write (instance.AnchorBottom);
			e.Write (instance.AdditiveBlend);
			e.Write (instance.OptimizeTransform);
			e.Write (instance.UserInteractions);
			// The enum is written as its Int32 value.
			e.Write ((int)instance.ChildsVisibility);
			e.WriteRef <RenriNex.Objects.Models.Layer>(instance.Layer);
			// Color is written through the generic Write<T>, and Deserialize reads it back with
			// Read<Color>.
			e.Write <RenriNex.Mathematics.Color>(instance.Color);
			e.Write (instance.Visible);
			e.Write (instance.Locked);
			e.Write (instance.StaticRendering);
			e.WriteRef <RenriNex.Objects.Models.ObjectTransform>(instance.Transform);
			e.Write (instance.Enabled);
			e.Write (instance.HighLighted);
			e.Write <RenriNex.Mathematics.Color>(instance.HighLightColor);
			e.Write (instance.DynamicBody);
			e.Write (instance.FixedRotation);
			// Behavior, Id and Name use the plain Write overload for strings and are read back
			// with ReadString.
			e.Write (instance.Behavior);
			e.WriteRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions>(instance.BehaviorOptions);
			e.WriteRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(instance.NativeDataModel);
			e.Write (instance.EnableBehavior);
			e.WriteRef <RenriNex.Objects.Models.ObjectsMetaData>(instance.MetaData);
			e.Write (instance.Id);
			e.Write (instance.Name);
			e.WriteRef <RenriNex.Objects.Models.Abstracts.VisualObject>(instance.Parent);
			// Childs and Components are written as reference lists and ComponentsGroups as a
			// string-keyed reference dictionary; Deserialize reads them with the matching
			// ReadRefList and ReadStringRefDictionary.
			e.WriteRefList <RenriNex.Objects.Models.Abstracts.VisualObject>(instance.Childs);
			e.WriteRefList <RenriNex.Objects.Models.Components.ObjectComponent>(instance.Components);
			e.WriteStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>(instance.ComponentsGroups);
		}
		public void Deserialize (object value, SerializeReader  e)
		{
			// Fills the passed instance in place, reading fields strictly in the order Serialize
			// wrote them.
			GraphNode instance = (GraphNode)value;
			instance.Radius = e.Read<Single>();
			// ReadStringArray1 is the counterpart of WriteStringArray for Tags.
			instance.Tags = e.ReadStringArray1 ();
			instance.Expanded = e.Read<Boolean>();
			instance.AnchorLeft = e.Read<Boolean>();
			instance.AnchorTop = e.Read<Boolean>();
			instance.AnchorRight = e.Read<Boolean>();
			instance.AnchorBottom = e.Read<Boolean>();
			instance.AdditiveBlend = e.Read<Boolean>();
			instance.OptimizeTransform = e.Read<Boolean>();
			instance.UserInteractions = e.Read<Boolean>();
			// The Int32 is narrowed to Byte before becoming the enum, so only its low 8 bits
			// survive: a stored 3 reads back as 3, but a stored 258 would read back as 2.
			instance.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(Int32)(Byte)e.Read<Int32>();
			instance.Layer = e.ReadRef <RenriNex.Objects.Models.Layer>();
			instance.Color = e.Read<RenriNex.Mathematics.Color>();
			instance.Visible = e.Read<Boolean>();
			instance.Locked = e.Read<Boolean>();
			instance.StaticRendering = e.Read<Boolean>();
			instance.Transform = e.ReadRef <RenriNex.Objects.Models.ObjectTransform>();
			instance.Enabled = e.Read<Boolean>();
			instance.HighLighted = e.Read<Boolean>();
			instance.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			instance.DynamicBody = e.Read<Boolean>();
			instance.FixedRotation = e.Read<Boolean>();
			instance.Behavior = e.ReadString ();
			instance.BehaviorOptions = e.ReadRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			instance.NativeDataModel = e.ReadRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			instance.EnableBehavior = e.Read<Boolean>();
			instance.MetaData = e.ReadRef <RenriNex.Objects.Models.ObjectsMetaData>();
			instance.Id = e.ReadString ();
			instance.Name = e.ReadString ();
			instance.Parent = e.ReadRef <RenriNex.Objects.Models.Abstracts.VisualObject>();
			// Each assignment replaces whatever list or dictionary the instance held before the
			// read.
			instance.Childs = e.ReadRefList <RenriNex.Objects.Models.Abstracts.VisualObject>();
			instance.Components = e.ReadRefList <RenriNex.Objects.Models.Components.ObjectComponent>();
			instance.ComponentsGroups = e.ReadStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
