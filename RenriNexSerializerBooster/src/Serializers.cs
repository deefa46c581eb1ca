/*
 * Serializes, clones and instantiates two model types, CameraDragDropComponent and Circle, each
 * through one class that implements the extension serializer, cloner and instanciator interfaces.
 * Instanciate creates a blank object, and Deserialize then fills in an object it is given.
 * SerializeHeader declares each property's name, type and optional default factory. Clone builds a
 * new instance and hands it to CloneMembers, which registers the source/clone pair before copying
 * any member. The format is positional: the header, CloneMembers, Serialize and Deserialize all
 * list the members in one order, so a member added or moved in one list must be matched in the
 * others.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{ 
	/// <summary>
	/// Handles CameraDragDropComponent, which has just two members: an enum state and a Camera
	/// reference.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCameraDragDropComponent : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		/// <summary>
		/// Returns an object with default members; nothing is read here, and Deserialize must fill
		/// it afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CameraDragDropComponent();
		}

		/// <summary>
		/// Declares both properties in the order Serialize writes them; null is passed as the
		/// default factory for each.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("DragDropState","RenriNex.Objects.Models.Entities.CameraDragDropState",typeof(RenriNex.Objects.Models.Entities.CameraDragDropState),null);
			e.AddProperty("Camera","RenriNex.Objects.Models.Entities.Camera",typeof(RenriNex.Objects.Models.Entities.Camera),null);
		}

		/// <summary>
		/// A null source gives null with no new object; otherwise the clone is always exactly
		/// CameraDragDropComponent, whatever the source's runtime type.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var t = new RenriNex.Objects.Models.Entities.CameraDragDropComponent();
			CloneMembers(value,t,e);
			return t;
		}

		/// <summary>
		/// Returns without doing anything if either argument is not a CameraDragDropComponent, and
		/// then RegisterClone is not called either.
		/// </summary>
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			var casted_source = source as RenriNex.Objects.Models.Entities.CameraDragDropComponent;
			var casted_target = target as RenriNex.Objects.Models.Entities.CameraDragDropComponent;
			if(casted_source == null)
			{
				return;
			}
			if(casted_target == null)
			{
				return;
			}
			// Registration comes before the Camera reference is cloned below, so the pair is
			// already known when CloneRef runs.
			e.RegisterClone(source,casted_target);
			// The enum is copied by value; the Camera reference goes through CloneRef instead of
			// being shared directly.
			casted_target.DragDropState = casted_source.DragDropState;
			casted_target.Camera = e.CloneRef<RenriNex.Objects.Models.Entities.Camera>(casted_source.Camera);
		}

		/// <summary>
		/// The hard cast throws on a value of another type, and a null value fails on the first
		/// member access, unlike CloneMembers, which skips mismatches quietly.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
			var casted_value = (RenriNex.Objects.Models.Entities.CameraDragDropComponent)value;
			// The enum is stored as its int value, which the matching Read<int> in Deserialize
			// expects.
			e.Write((int)casted_value.DragDropState);
			e.WriteRef<RenriNex.Objects.Models.Entities.Camera>(casted_value.Camera);
		}

		/// <summary>
		/// Reads the members back in the same order Serialize wrote them, into the object passed
		/// in.
		/// </summary>
		public void Deserialize(object value,SerializeReader e)
		{
			var casted_value = (RenriNex.Objects.Models.Entities.CameraDragDropComponent)value;
			// Any int is cast straight back to the enum, so a stored value with no named member
			// still loads unchanged.
			casted_value.DragDropState = (RenriNex.Objects.Models.Entities.CameraDragDropState)e.Read<int>();
			casted_value.Camera = e.ReadRef<RenriNex.Objects.Models.Entities.Camera>();
		}

	}  
	/// <summary>
	/// Handles Circle; the four member lists below keep the same order, from Radius through
	/// ComponentsGroups.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCircle : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.Circle();
		}

		/// <summary>
		/// Each property is declared with its display type name, its runtime Type and an optional
		/// factory for a default value.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Radius","System.Single",typeof(System.Single),null);
			// Tags gets a factory that produces an empty string array, rather than null.
			e.AddProperty("Tags","System.String[]",typeof(System.String[]),()=>new string[0]);
			e.AddProperty("Expanded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AnchorLeft","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AnchorTop","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AnchorRight","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AnchorBottom","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AdditiveBlend","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("OptimizeTransform","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("UserInteractions","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("ChildsVisibility","RenriNex.Objects.Models.Abstracts.ChildsVisibility",typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility),null);
			e.AddProperty("Layer","RenriNex.Objects.Models.Layer",typeof(RenriNex.Objects.Models.Layer),null);
			e.AddProperty("Color","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color),null);
			e.AddProperty("Visible","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Locked","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("StaticRendering","System.Boolean",typeof(System.Boolean),null);
			// Transform's default factory creates a new ObjectTransform.
			e.AddProperty("Transform","RenriNex.Objects.Models.ObjectTransform",typeof(RenriNex.Objects.Models.ObjectTransform),()=>new RenriNex.Objects.Models.ObjectTransform());
			e.AddProperty("Enabled","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("HighLighted","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("HighLightColor","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color),null);
			e.AddProperty("DynamicBody","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("FixedRotation","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Behavior","System.String",typeof(System.String),null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),null);
			e.AddProperty("EnableBehavior","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
			e.AddProperty("Parent","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
			// Childs and Components both default to new empty lists through their factories.
			e.AddProperty("Childs","System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>),()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>());
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>());
			// The typeof uses String, which resolves through the using System directive; this
			// dictionary has no default factory.
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),null);
		}

		/// <summary>
		/// A null source yields null; otherwise a new Circle is built and filled by CloneMembers.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var t = new RenriNex.Objects.Models.Entities.Circle();
			CloneMembers(value,t,e);
			return t;
		}

		/// <summary>
		/// Nothing is copied or registered unless both source and target are Circle instances.
		/// </summary>
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			var casted_source = source as RenriNex.Objects.Models.Entities.Circle;
			var casted_target = target as RenriNex.Objects.Models.Entities.Circle;
			if(casted_source == null)
			{
				return;
			}
			if(casted_target == null)
			{
				return;
			}
			// The pair is registered first, so every CloneRef, list and dictionary clone below
			// runs after it.
			e.RegisterClone(source,casted_target);
			// Floats, bools, enums and Color are assigned directly.
			casted_target.Radius = casted_source.Radius;
			// Tags is cloned through CloneStringArray, not shared by reference.
			casted_target.Tags = e.CloneStringArray(casted_source.Tags);
			casted_target.Expanded = casted_source.Expanded;
			casted_target.AnchorLeft = casted_source.AnchorLeft;
			casted_target.AnchorTop = casted_source.AnchorTop;
			casted_target.AnchorRight = casted_source.AnchorRight;
			casted_target.AnchorBottom = casted_source.AnchorBottom;
			casted_target.AdditiveBlend = casted_source.AdditiveBlend;
			casted_target.OptimizeTransform = casted_source.OptimizeTransform;
			casted_target.UserInteractions = casted_source.UserInteractions;
			casted_target.ChildsVisibility = casted_source.ChildsVisibility;
			// Each object-typed member goes through CloneRef instead of being assigned directly.
			casted_target.Layer = e.CloneRef<RenriNex.Objects.Models.Layer>(casted_source.Layer);
			casted_target.Color = casted_source.Color;
			casted_target.Visible = casted_source.Visible;
			casted_target.Locked = casted_source.Locked;
			casted_target.StaticRendering = casted_source.StaticRendering;
			casted_target.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform>(casted_source.Transform);
			casted_target.Enabled = casted_source.Enabled;
			casted_target.HighLighted = casted_source.HighLighted;
			casted_target.HighLightColor = casted_source.HighLightColor;
			casted_target.DynamicBody = casted_source.DynamicBody;
			casted_target.FixedRotation = casted_source.FixedRotation;
			// Strings are immutable in .NET, so Behavior, Id and Name can be shared between source
			// and clone.
			casted_target.Behavior = casted_source.Behavior;
			casted_target.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(casted_source.BehaviorOptions);
			casted_target.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(casted_source.NativeDataModel);
			casted_target.EnableBehavior = casted_source.EnableBehavior;
			casted_target.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(casted_source.MetaData);
			casted_target.Id = casted_source.Id;
			casted_target.Name = casted_source.Name;
			// Parent and Childs both go through the clone context, the first as a single reference
			// and the second as a reference list.
			casted_target.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted_source.Parent);
			casted_target.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(casted_source.Childs);
			casted_target.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(casted_source.Components);
			// The string-keyed dictionary of groups is cloned through CloneStringRefDictionary.
			casted_target.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(casted_source.ComponentsGroups);
		}

		/// <summary>
		/// The write order here defines the stream layout that Deserialize reads back.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
			var casted_value = (RenriNex.Objects.Models.Entities.Circle)value;
			e.Write(casted_value.Radius);
			e.WriteStringArray(casted_value.Tags);
			e.Write(casted_value.Expanded);
			e.Write(casted_value.AnchorLeft);
			e.Write(casted_value.AnchorTop);
			e.Write(casted_value.AnchorRight);
			e.Write(casted_value.AnchorBottom);
			e.Write(casted_value.AdditiveBlend);
			e.Write(casted_value.OptimizeTransform);
			e.Write(casted_value.UserInteractions);
			// ChildsVisibility is written as a full int.
			e.Write((int)casted_value.ChildsVisibility);
			e.WriteRef<RenriNex.Objects.Models.Layer>(casted_value.Layer);
			// Color uses Write with its type given explicitly, paired with Read<Color> when
			// reading.
			e.Write<RenriNex.Mathematics.Color>(casted_value.Color);
			e.Write(casted_value.Visible);
			e.Write(casted_value.Locked);
			e.Write(casted_value.StaticRendering);
			e.WriteRef<RenriNex.Objects.Models.ObjectTransform>(casted_value.Transform);
			e.Write(casted_value.Enabled);
			e.Write(casted_value.HighLighted);
			e.Write<RenriNex.Mathematics.Color>(casted_value.HighLightColor);
			e.Write(casted_value.DynamicBody);
			e.Write(casted_value.FixedRotation);
			// Strings are written with plain Write and read back with ReadString.
			e.Write(casted_value.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(casted_value.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(casted_value.NativeDataModel);
			e.Write(casted_value.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(casted_value.MetaData);
			e.Write(casted_value.Id);
			e.Write(casted_value.Name);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted_value.Parent);
			// The two lists are written with WriteRefList, paired with ReadRefList when reading.
			e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(casted_value.Childs);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(casted_value.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(casted_value.ComponentsGroups);
		}

		/// <summary>
		/// The hard cast throws if the object passed in is not a Circle; members are assigned in
		/// the order they were written.
		/// </summary>
		public void Deserialize(object value,SerializeReader e)
		{
			var casted_value = (RenriNex.Objects.Models.Entities.Circle)value;
			casted_value.Radius = e.Read<System.Single>();
			// Tags is read with ReadStringArray1, the counterpart of WriteStringArray above.
			casted_value.Tags = e.ReadStringArray1();
			casted_value.Expanded = e.Read<System.Boolean>();
			casted_value.AnchorLeft = e.Read<System.Boolean>();
			casted_value.AnchorTop = e.Read<System.Boolean>();
			casted_value.AnchorRight = e.Read<System.Boolean>();
			casted_value.AnchorBottom = e.Read<System.Boolean>();
			casted_value.AdditiveBlend = e.Read<System.Boolean>();
			casted_value.OptimizeTransform = e.Read<System.Boolean>();
			casted_value.UserInteractions = e.Read<System.Boolean>();
			// The int is narrowed to a byte before becoming the enum, so in an unchecked context
			// only the low eight bits remain: 5 stays 5, but 260 becomes 4.
			casted_value.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(int)(System.Byte)e.Read<int>();
			casted_value.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			casted_value.Color = e.Read<RenriNex.Mathematics.Color>();
			casted_value.Visible = e.Read<System.Boolean>();
			casted_value.Locked = e.Read<System.Boolean>();
			casted_value.StaticRendering = e.Read<System.Boolean>();
			casted_value.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			casted_value.Enabled = e.Read<System.Boolean>();
			casted_value.HighLighted = e.Read<System.Boolean>();
			casted_value.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			casted_value.DynamicBody = e.Read<System.Boolean>();
			casted_value.FixedRotation = e.Read<System.Boolean>();
			// Behavior, Id and Name are each read with ReadString, matching the plain Write calls.
			casted_value.Behavior = e.ReadString();
			casted_value.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			casted_value.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			casted_value.EnableBehavior = e.Read<System.Boolean>();
			casted_value.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			casted_value.Id = e.ReadString();
			casted_value.Name = e.ReadString();
			casted_value.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			casted_value.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			casted_value.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			// The string-keyed dictionary is the last member, matching the final write in
			// Serialize.
			casted_value.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}

	}  
}
