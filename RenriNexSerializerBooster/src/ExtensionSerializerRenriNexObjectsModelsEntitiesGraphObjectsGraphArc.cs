/*
 * Serializes, deserializes and deep-clones RenriNex GraphArc objects, one property at a time.
 * SerializeHeader declares 35 properties. Serialize, Deserialize and CloneMembers each handle
 * those same properties in the same order. Value-like members are written or assigned directly.
 * Object references, lists, string arrays and string-keyed dictionaries go through dedicated ref
 * helpers on the writer, reader or clone args. Any property added to GraphArc has to be added at
 * the same position in all four lists, or stored data and headers stop lining up.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Linq;
using System.Linq.Expressions;

using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// One class supplies three roles for GraphArc: creating blank instances, cloning them, and
	/// streaming their properties.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesGraphObjectsGraphArc : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a GraphArc in its constructor state. Deserialize fills an existing object rather
		/// than creating one.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.GraphObjects.GraphArc();
		}
		/// <summary>
		/// Each entry gives the property name, its type name as a string, the runtime Type, and an
		/// optional factory for a default value. The entries run in the same order that Serialize
		/// writes the values.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("StartNode", "RenriNex.Objects.Models.Entities.GraphObjects.GraphNode", typeof(RenriNex.Objects.Models.Entities.GraphObjects.GraphNode), null);
			e.AddProperty("EndNode", "RenriNex.Objects.Models.Entities.GraphObjects.GraphNode", typeof(RenriNex.Objects.Models.Entities.GraphObjects.GraphNode), null);
			e.AddProperty("Weight", "System.Single", typeof(System.Single), null);
			// Only four entries supply a factory: Tags (an empty array), Transform, Childs and
			// Components. Every other entry passes null.
			e.AddProperty("Tags", "System.String[]", typeof(System.String[]), new Func<object>(() => new System.String[0]));
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorLeft", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorTop", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorRight", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AnchorBottom", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("AdditiveBlend", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("OptimizeTransform", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("UserInteractions", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility), null);
			e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("StaticRendering", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
			e.AddProperty("Enabled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("HighLighted", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("DynamicBody", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("FixedRotation", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Behavior", "System.String", typeof(System.String), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		/// <summary>
		/// Produces a new GraphArc and copies the members from value into it. A null value yields
		/// null without touching e.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if((object)value == null)
			{
				return null;
			}
			RenriNex.Objects.Models.Entities.GraphObjects.GraphArc p = new RenriNex.Objects.Models.Entities.GraphObjects.GraphArc();
			CloneMembers(value, p, e);
			return p;
		}
		/// <summary>
		/// Both objects must be GraphArc instances. Otherwise the method returns quietly, and
		/// nothing is registered or copied.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Entities.GraphObjects.GraphArc p = source as RenriNex.Objects.Models.Entities.GraphObjects.GraphArc;
			RenriNex.Objects.Models.Entities.GraphObjects.GraphArc t = target as RenriNex.Objects.Models.Entities.GraphObjects.GraphArc;
			if((object)p == null)
			{
				return;
			}
			if((object)t == null)
			{
				return;
			}
			// The source-to-target pair is registered before any nested CloneRef call runs. Those
			// calls therefore run while e already holds t, and moving this line below them would
			// change that.
			e.RegisterClone(source, t);
			// Reference members such as StartNode, EndNode, Layer, Transform, MetaData and Parent
			// go through e.CloneRef instead of being assigned. This keeps the target from sharing
			// those objects directly through this assignment.
			t.StartNode = e.CloneRef(p.StartNode);
			t.EndNode = e.CloneRef(p.EndNode);
			// Plain members are assigned as they stand: the float, the bools, the enum, both
			// Colors and the strings. Sharing a string between source and clone is harmless
			// because .NET strings are immutable.
			t.Weight = p.Weight;
			t.Tags = e.CloneStringArray(p.Tags);
			t.Expanded = p.Expanded;
			t.AnchorLeft = p.AnchorLeft;
			t.AnchorTop = p.AnchorTop;
			t.AnchorRight = p.AnchorRight;
			t.AnchorBottom = p.AnchorBottom;
			t.AdditiveBlend = p.AdditiveBlend;
			t.OptimizeTransform = p.OptimizeTransform;
			t.UserInteractions = p.UserInteractions;
			t.ChildsVisibility = p.ChildsVisibility;
			t.Layer = e.CloneRef(p.Layer);
			t.Color = p.Color;
			t.Visible = p.Visible;
			t.Locked = p.Locked;
			t.StaticRendering = p.StaticRendering;
			t.Transform = e.CloneRef(p.Transform);
			t.Enabled = p.Enabled;
			t.HighLighted = p.HighLighted;
			t.HighLightColor = p.HighLightColor;
			t.DynamicBody = p.DynamicBody;
			t.FixedRotation = p.FixedRotation;
			t.Behavior = p.Behavior;
			t.BehaviorOptions = e.CloneRef(p.BehaviorOptions);
			t.NativeDataModel = e.CloneRef(p.NativeDataModel);
			t.EnableBehavior = p.EnableBehavior;
			t.MetaData = e.CloneRef(p.MetaData);
			t.Id = p.Id;
			t.Name = p.Name;
			t.Parent = e.CloneRef(p.Parent);
			// Childs and Components are cloned as reference lists, and ComponentsGroups as a
			// dictionary keyed by string.
			t.Childs = e.CloneRefList(p.Childs);
			t.Components = e.CloneRefList(p.Components);
			t.ComponentsGroups = e.CloneStringRefDictionary(p.ComponentsGroups);
		}
		/// <summary>
		/// The value must be a non-null GraphArc. The direct cast throws InvalidCastException for
		/// any other type, and a null value fails on the first property read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Entities.GraphObjects.GraphArc p = (RenriNex.Objects.Models.Entities.GraphObjects.GraphArc)value;
			e.WriteRef(p.StartNode);
			e.WriteRef(p.EndNode);
			e.Write(p.Weight);
			e.WriteStringArray(p.Tags);
			e.Write(p.Expanded);
			e.Write(p.AnchorLeft);
			e.Write(p.AnchorTop);
			e.Write(p.AnchorRight);
			e.Write(p.AnchorBottom);
			e.Write(p.AdditiveBlend);
			e.Write(p.OptimizeTransform);
			e.Write(p.UserInteractions);
			// The enum is stored as its int value, and Deserialize casts it back the same way.
			// Renumbering ChildsVisibility members would therefore change what existing data
			// means. For example, a stored 2 maps to whichever member then has the value 2.
			e.Write((int)p.ChildsVisibility);
			e.WriteRef(p.Layer);
			e.Write(p.Color);
			e.Write(p.Visible);
			e.Write(p.Locked);
			e.Write(p.StaticRendering);
			e.WriteRef(p.Transform);
			e.Write(p.Enabled);
			e.Write(p.HighLighted);
			e.Write(p.HighLightColor);
			e.Write(p.DynamicBody);
			e.Write(p.FixedRotation);
			e.Write(p.Behavior);
			e.WriteRef(p.BehaviorOptions);
			e.WriteRef(p.NativeDataModel);
			e.Write(p.EnableBehavior);
			e.WriteRef(p.MetaData);
			e.Write(p.Id);
			e.Write(p.Name);
			e.WriteRef(p.Parent);
			e.WriteRefList(p.Childs);
			e.WriteRefList(p.Components);
			e.WriteStringRefDictionary(p.ComponentsGroups);
		}
		/// <summary>
		/// Overwrites every listed property on an existing GraphArc from the reader. The reads must
		/// mirror Serialize call for call, because nothing is read by name here. If one field were
		/// added after Weight in Serialize only, Tags would start reading the bytes written for
		/// that new field.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Entities.GraphObjects.GraphArc p = (RenriNex.Objects.Models.Entities.GraphObjects.GraphArc)value;
			// Reference members are read with the matching generic ReadRef, just as Serialize
			// wrote them with WriteRef.
			p.StartNode = e.ReadRef<RenriNex.Objects.Models.Entities.GraphObjects.GraphNode>();
			p.EndNode = e.ReadRef<RenriNex.Objects.Models.Entities.GraphObjects.GraphNode>();
			p.Weight = e.Read<System.Single>();
			// The result of ReadStringArray1 is cast to string[] before it is assigned to Tags.
			p.Tags = (System.String[])e.ReadStringArray1();
			p.Expanded = e.Read<System.Boolean>();
			p.AnchorLeft = e.Read<System.Boolean>();
			p.AnchorTop = e.Read<System.Boolean>();
			p.AnchorRight = e.Read<System.Boolean>();
			p.AnchorBottom = e.Read<System.Boolean>();
			p.AdditiveBlend = e.Read<System.Boolean>();
			p.OptimizeTransform = e.Read<System.Boolean>();
			p.UserInteractions = e.Read<System.Boolean>();
			// The int read here is the one written by Write((int)p.ChildsVisibility). Casting it
			// back to the enum does not check that a member with that value exists.
			p.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)e.Read<int>();
			p.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			p.Color = e.Read<RenriNex.Mathematics.Color>();
			p.Visible = e.Read<System.Boolean>();
			p.Locked = e.Read<System.Boolean>();
			p.StaticRendering = e.Read<System.Boolean>();
			p.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			p.Enabled = e.Read<System.Boolean>();
			p.HighLighted = e.Read<System.Boolean>();
			p.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			p.DynamicBody = e.Read<System.Boolean>();
			p.FixedRotation = e.Read<System.Boolean>();
			// Behavior, Id and Name were written with the plain Write overload and come back
			// through ReadString, at the same positions in the sequence.
			p.Behavior = e.ReadString();
			p.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			p.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			p.EnableBehavior = e.Read<System.Boolean>();
			p.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			p.Id = e.ReadString();
			p.Name = e.ReadString();
			p.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			// The two lists and the dictionary are read last, in the same order Serialize wrote
			// them: Childs, then Components, then ComponentsGroups.
			p.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			p.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			p.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
