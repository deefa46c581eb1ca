/*
 * Gives Dummy objects a hand-written serializer, cloner and instantiator through the RenriNex
 * static serialization interfaces. SerializeHeader declares each property with its name, full type
 * name, runtime type and an optional default factory. Serialize writes the members in one fixed
 * sequence and Deserialize reads them back in that same sequence, so the two methods must be
 * edited together or every later field is read at the wrong position. Clone creates a new Dummy
 * and hands it to CloneMembers, which registers the source/target pair with CloneArgs and then
 * copies each member.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesDummy : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a Dummy holding only what its parameterless constructor sets; no member is
		/// filled in here.
		/// </summary>
		public object Instanciate()
		{
			return new Dummy();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The properties are declared in the same order that Serialize writes them. Only Tags,
			// Transform, Childs and Components get a default factory (an empty array, a new
			// ObjectTransform and two empty lists); every other entry passes null.
			e.AddProperty("Tags", "System.String[]", typeof (string[]), () => new string[0]);
			e.AddProperty("Expanded", "System.Boolean", typeof (bool), null);
			e.AddProperty("AnchorLeft", "System.Boolean", typeof (bool), null);
			e.AddProperty("AnchorTop", "System.Boolean", typeof (bool), null);
			e.AddProperty("AnchorRight", "System.Boolean", typeof (bool), null);
			e.AddProperty("AnchorBottom", "System.Boolean", typeof (bool), null);
			e.AddProperty("AdditiveBlend", "System.Boolean", typeof (bool), null);
			e.AddProperty("OptimizeTransform", "System.Boolean", typeof (bool), null);
			e.AddProperty("UserInteractions", "System.Boolean", typeof (bool), null);
			e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof (ChildsVisibility), null);
			e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof (Layer), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof (Color), null);
			e.AddProperty("Visible", "System.Boolean", typeof (bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof (bool), null);
			e.AddProperty("StaticRendering", "System.Boolean", typeof (bool), null);
			e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof (ObjectTransform), () => new ObjectTransform());
			e.AddProperty("Enabled", "System.Boolean", typeof (bool), null);
			e.AddProperty("HighLighted", "System.Boolean", typeof (bool), null);
			e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof (Color), null);
			e.AddProperty("DynamicBody", "System.Boolean", typeof (bool), null);
			e.AddProperty("FixedRotation", "System.Boolean", typeof (bool), null);
			e.AddProperty("Behavior", "System.String", typeof (string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof (BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof (ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof (bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof (ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof (string), null);
			e.AddProperty("Name", "System.String", typeof (string), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof (VisualObject), null);
			e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof (List<VisualObject>), () => new List<VisualObject>());
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof (List<ObjectComponent>), () => new List<ObjectComponent>());
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof (Dictionary<string, ComponentsGroup>), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null clone, so no Dummy is allocated for it.
			if (value == null) return null;
			var result = new Dummy();
			CloneMembers(value, result, e);
			return result;			
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as Dummy;
			var t = target as Dummy;
			// If either object is not a Dummy, the method returns without registering or copying
			// anything, and the target is left unchanged.
			if (s == null) return;
			if (t == null) return;
			// The pair is registered before any member is copied, so the mapping is already in
			// CloneArgs when CloneRef and CloneRefList run on members such as Parent and Childs.
			e.RegisterClone(source, t);
			// Tags goes through CloneStringArray rather than a plain assignment of the array
			// reference.
			t.Tags = e.CloneStringArray(s.Tags);
			// Booleans, the ChildsVisibility enum, Color values and strings are assigned directly,
			// and only object-typed members go through CloneArgs.
			t.Expanded = s.Expanded;
			t.AnchorLeft = s.AnchorLeft;
			t.AnchorTop = s.AnchorTop;
			t.AnchorRight = s.AnchorRight;
			t.AnchorBottom = s.AnchorBottom;
			t.AdditiveBlend = s.AdditiveBlend;
			t.OptimizeTransform = s.OptimizeTransform;
			t.UserInteractions = s.UserInteractions;
			t.ChildsVisibility = s.ChildsVisibility;
			// Members that hold other model objects go through CloneRef, which gives CloneArgs
			// control over how each reference is resolved in the copy.
			t.Layer = e.CloneRef<Layer>(s.Layer);
			t.Color = s.Color;
			t.Visible = s.Visible;
			t.Locked = s.Locked;
			t.StaticRendering = s.StaticRendering;
			t.Transform = e.CloneRef<ObjectTransform>(s.Transform);
			t.Enabled = s.Enabled;
			t.HighLighted = s.HighLighted;
			t.HighLightColor = s.HighLightColor;
			t.DynamicBody = s.DynamicBody;
			t.FixedRotation = s.FixedRotation;
			t.Behavior = s.Behavior;
			t.BehaviorOptions = e.CloneRef<BehaviorOptions>(s.BehaviorOptions);
			t.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(s.NativeDataModel);
			t.EnableBehavior = s.EnableBehavior;
			t.MetaData = e.CloneRef<ObjectsMetaData>(s.MetaData);
			t.Id = s.Id;
			t.Name = s.Name;
			t.Parent = e.CloneRef<VisualObject>(s.Parent);
			// Both lists and the ComponentsGroups dictionary go through their CloneArgs helpers,
			// one per collection shape.
			t.Childs = e.CloneRefList<VisualObject>(s.Childs);
			t.Components = e.CloneRefList<ObjectComponent>(s.Components);
			t.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(s.ComponentsGroups);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The explicit cast requires a Dummy; any other type throws InvalidCastException.
			var o = (Dummy)value;
			// This write order is the stream layout. Each Write here pairs with the Read at the
			// same position in Deserialize, so inserting or moving one field means changing both
			// methods.
			e.WriteStringArray(o.Tags);
			e.Write(o.Expanded);
			e.Write(o.AnchorLeft);
			e.Write(o.AnchorTop);
			e.Write(o.AnchorRight);
			e.Write(o.AnchorBottom);
			e.Write(o.AdditiveBlend);
			e.Write(o.OptimizeTransform);
			e.Write(o.UserInteractions);
			// The enum is written as its int value, and Deserialize casts it back.
			e.Write((int)o.ChildsVisibility);
			// Object-typed members use WriteRef, while plain values use Write.
			e.WriteRef(o.Layer);
			e.Write(o.Color);
			e.Write(o.Visible);
			e.Write(o.Locked);
			e.Write(o.StaticRendering);
			e.WriteRef(o.Transform);
			e.Write(o.Enabled);
			e.Write(o.HighLighted);
			e.Write(o.HighLightColor);
			e.Write(o.DynamicBody);
			e.Write(o.FixedRotation);
			// Strings are written with Write and read back with ReadString.
			e.Write(o.Behavior);
			e.WriteRef(o.BehaviorOptions);
			e.WriteRef(o.NativeDataModel);
			e.Write(o.EnableBehavior);
			e.WriteRef(o.MetaData);
			e.Write(o.Id);
			e.Write(o.Name);
			e.WriteRef(o.Parent);
			e.WriteRefList(o.Childs);
			e.WriteRefList(o.Components);
			// ComponentsGroups is written with a helper for dictionaries with string keys, which
			// matches ReadStringRefDictionary on the read side.
			e.WriteStringRefDictionary(o.ComponentsGroups);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Deserialize fills an instance that already exists rather than creating one, and it
			// overwrites every member it reads.
			var o = (Dummy)value;
			o.Tags = e.ReadStringArray();
			o.Expanded = e.Read<bool>();
			o.AnchorLeft = e.Read<bool>();
			o.AnchorTop = e.Read<bool>();
			o.AnchorRight = e.Read<bool>();
			o.AnchorBottom = e.Read<bool>();
			o.AdditiveBlend = e.Read<bool>();
			o.OptimizeTransform = e.Read<bool>();
			o.UserInteractions = e.Read<bool>();
			// The int is cast back without a range check, so a value that matches no
			// ChildsVisibility member is still stored as is.
			o.ChildsVisibility = (ChildsVisibility)e.Read<int>();
			o.Layer = e.ReadRef<Layer>();
			o.Color = e.Read<Color>();
			o.Visible = e.Read<bool>();
			o.Locked = e.Read<bool>();
			o.StaticRendering = e.Read<bool>();
			o.Transform = e.ReadRef<ObjectTransform>();
			o.Enabled = e.Read<bool>();
			o.HighLighted = e.Read<bool>();
			o.HighLightColor = e.Read<Color>();
			o.DynamicBody = e.Read<bool>();
			o.FixedRotation = e.Read<bool>();
			o.Behavior = e.ReadString();
			o.BehaviorOptions = e.ReadRef<BehaviorOptions>();
			o.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
			o.EnableBehavior = e.Read<bool>();
			o.MetaData = e.ReadRef<ObjectsMetaData>();
			o.Id = e.ReadString();
			o.Name = e.ReadString();
			o.Parent = e.ReadRef<VisualObject>();
			// Childs, Components and ComponentsGroups are replaced by the collections read from
			// the stream, not merged into any existing ones.
			o.Childs = e.ReadRefList<VisualObject>();
			o.Components = e.ReadRefList<ObjectComponent>();
			o.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
		}
	} 
 }
