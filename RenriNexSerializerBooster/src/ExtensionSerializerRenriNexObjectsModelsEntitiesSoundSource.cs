/*
 * Handles SoundSource objects for a static serialization engine: it creates empty instances, lists
 * the property schema, deep-copies objects through a CloneArgs context, and writes and reads their
 * members in binary form. SerializeHeader, CloneMembers, Serialize and Deserialize all visit the
 * same members in the same order. The reader consumes values by position, so that order is the
 * stream format. Clone builds a new target and hands it to CloneMembers. CloneMembers registers
 * the source/target pair before any reference member is cloned.
 */
using RenriNex.Engine.StaticSerialization;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements the serializer, cloner and instantiator roles for exactly one concrete type.
	/// Every member is named explicitly, so adding a property to SoundSource means editing all four
	/// member lists here in the same position.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesSoundSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a default-constructed SoundSource with no members set. Deserialize fills an
		/// existing object rather than creating one, so an instance has to come from somewhere
		/// first.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.SoundSource();
		}
		/// <summary>
		/// Registers each property with its name, full type name, runtime Type and an optional
		/// default factory. A null factory means no default is supplied. The entries follow the
		/// same order that Serialize writes.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
					e.AddProperty("SoundComponent", "RenriNex.Objects.Models.Components.SoundComponent", typeof(RenriNex.Objects.Models.Components.SoundComponent), null);
					e.AddProperty("Fading", "System.Single", typeof(System.Single), null);
					e.AddProperty("TimeOut", "System.Single", typeof(System.Single), null);
					e.AddProperty("RepeatCount", "System.Int32", typeof(System.Int32), null);
					e.AddProperty("Mode", "RenriNex.Objects.Models.Entities.SoundSourceMode", typeof(RenriNex.Objects.Models.Entities.SoundSourceMode), null);
					e.AddProperty("Randome", "System.Boolean", typeof(System.Boolean), null);
					e.AddProperty("VolumeInterpolation", "RenriNex.Objects.Models.Entities.VolumeInterpolation", typeof(RenriNex.Objects.Models.Entities.VolumeInterpolation), null);
					e.AddProperty("StableVolume", "System.Single", typeof(System.Single), null);
					e.AddProperty("Radius", "System.Single", typeof(System.Single), null);
					// The factory builds a new empty array on each call, so a default is never
					// shared between objects.
					e.AddProperty("Tags", "System.String[]", typeof(System.String[]), new Func<object>(() => { return new System.String[0]; }));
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
					// Transform is the only non-collection reference member given a default
					// factory; it gets a freshly constructed ObjectTransform.
					e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => { return new RenriNex.Objects.Models.ObjectTransform(); }));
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
					// Childs and Components get a new empty list per call. ComponentsGroups below
					// has no factory even though it is a collection.
					e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>(); }));
					e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
					e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);

		}
		/// <summary>
		/// A null input gives null without creating anything. Otherwise the copy is a new
		/// SoundSource filled by CloneMembers, so both Clone and direct CloneMembers calls share
		/// one copying path.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			var result = new RenriNex.Objects.Models.Entities.SoundSource();
			CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Uses `as` casts, so a source or target that is not a SoundSource makes the method return
		/// quietly with nothing copied and nothing registered.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Entities.SoundSource src = source as RenriNex.Objects.Models.Entities.SoundSource;
			RenriNex.Objects.Models.Entities.SoundSource tar = target as RenriNex.Objects.Models.Entities.SoundSource;
			if ((object)src == null)
			{
				return;
			}
			if ((object)tar == null)
			{
				return;
			}

			// Registration comes before the first CloneRef call. The context therefore already
			// maps source to tar when nested objects such as Parent, Childs or Components lead
			// back to this object during their own cloning.
			e.RegisterClone(source, tar);
			// Plain values, enums, colors and strings are assigned directly. Object references go
			// through e.CloneRef so the context decides how each referenced object is copied.
			tar.SoundComponent = e.CloneRef<RenriNex.Objects.Models.Components.SoundComponent> (src.SoundComponent);
			tar.Fading = src.Fading;
			tar.TimeOut = src.TimeOut;
			tar.RepeatCount = src.RepeatCount;
			tar.Mode = src.Mode;
			tar.Randome = src.Randome;
			tar.VolumeInterpolation = src.VolumeInterpolation;
			tar.StableVolume = src.StableVolume;
			tar.Radius = src.Radius;
			// Tags goes through the context instead of plain assignment, unlike the scalar members
			// around it.
			tar.Tags = e.CloneStringArray ( src.Tags);
			tar.Expanded = src.Expanded;
			tar.AnchorLeft = src.AnchorLeft;
			tar.AnchorTop = src.AnchorTop;
			tar.AnchorRight = src.AnchorRight;
			tar.AnchorBottom = src.AnchorBottom;
			tar.AdditiveBlend = src.AdditiveBlend;
			tar.OptimizeTransform = src.OptimizeTransform;
			tar.UserInteractions = src.UserInteractions;
			tar.ChildsVisibility = src.ChildsVisibility;
			tar.Layer = e.CloneRef<RenriNex.Objects.Models.Layer> (src.Layer);
			tar.Color = src.Color;
			tar.Visible = src.Visible;
			tar.Locked = src.Locked;
			tar.StaticRendering = src.StaticRendering;
			tar.Transform = e.CloneRef<RenriNex.Objects.Models.ObjectTransform> (src.Transform);
			tar.Enabled = src.Enabled;
			tar.HighLighted = src.HighLighted;
			tar.HighLightColor = src.HighLightColor;
			tar.DynamicBody = src.DynamicBody;
			tar.FixedRotation = src.FixedRotation;
			tar.Behavior = src.Behavior;
			tar.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> (src.BehaviorOptions);
			tar.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> (src.NativeDataModel);
			tar.EnableBehavior = src.EnableBehavior;
			tar.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData> (src.MetaData);
			tar.Id = src.Id;
			tar.Name = src.Name;
			// Parent is cloned through the context as well, not copied as the original reference.
			tar.Parent = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject> (src.Parent);
			// Lists and the string-keyed dictionary use the context's collection helpers, which
			// take each element as a reference.
			tar.Childs = e.CloneRefList<RenriNex.Objects.Models.Abstracts.VisualObject> (src.Childs);
			tar.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent> (src.Components);
			tar.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> (src.ComponentsGroups);
		}
		/// <summary>
		/// A hard cast is used here, so a value of another type throws InvalidCastException. A null
		/// value passes the cast and then fails on the first member access. Each Write below must
		/// stay in step with the matching Read in Deserialize.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Entities.SoundSource target = (RenriNex.Objects.Models.Entities.SoundSource ) value;
			e.WriteRef<RenriNex.Objects.Models.Components.SoundComponent> (target.SoundComponent);
			e.Write(target.Fading);
			e.Write(target.TimeOut);
			e.Write(target.RepeatCount);
			// Enums are written as a full Int32; Deserialize narrows them to a byte when reading.
			e.Write((System.Int32)target.Mode);
			e.Write(target.Randome);
			e.Write((System.Int32)target.VolumeInterpolation);
			e.Write(target.StableVolume);
			e.Write(target.Radius);
			// Paired with ReadStringArray1 on the reading side.
			e.WriteStringArray (target.Tags);
			e.Write(target.Expanded);
			e.Write(target.AnchorLeft);
			e.Write(target.AnchorTop);
			e.Write(target.AnchorRight);
			e.Write(target.AnchorBottom);
			e.Write(target.AdditiveBlend);
			e.Write(target.OptimizeTransform);
			e.Write(target.UserInteractions);
			e.Write((System.Int32)target.ChildsVisibility);
			e.WriteRef<RenriNex.Objects.Models.Layer> (target.Layer);
			// Color goes through the generic Write<T>, matching Read<Color> in Deserialize.
			e.Write<RenriNex.Mathematics.Color> (target.Color);
			e.Write(target.Visible);
			e.Write(target.Locked);
			e.Write(target.StaticRendering);
			e.WriteRef<RenriNex.Objects.Models.ObjectTransform> (target.Transform);
			e.Write(target.Enabled);
			e.Write(target.HighLighted);
			e.Write<RenriNex.Mathematics.Color> (target.HighLightColor);
			e.Write(target.DynamicBody);
			e.Write(target.FixedRotation);
			// String members use the Write overload chosen by the compiler and are read back with
			// ReadString.
			e.Write(target.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions> (target.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> (target.NativeDataModel);
			e.Write(target.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData> (target.MetaData);
			e.Write(target.Id);
			e.Write(target.Name);
			// Parent is written as a reference like the other object members, in the same position
			// it holds in the schema.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject> (target.Parent);
			e.WriteRefList<RenriNex.Objects.Models.Abstracts.VisualObject> (target.Childs);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent> (target.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup> (target.ComponentsGroups);
		}
		/// <summary>
		/// Fills an already created SoundSource in place, reading values in exactly the order
		/// Serialize wrote them. A member inserted, removed or reordered on only one side shifts
		/// every value after it.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Entities.SoundSource target = (RenriNex.Objects.Models.Entities.SoundSource ) value;
			target.SoundComponent = e.ReadRef<RenriNex.Objects.Models.Components.SoundComponent>();
			target.Fading = e.Read<System.Single>();
			target.TimeOut = e.Read<System.Single>();
			target.RepeatCount = e.Read<System.Int32>();
			// The stored Int32 is cast to byte and then widened back before the enum cast. Values
			// 0 to 255 come back unchanged. A stored 258 becomes 2, and -1 becomes 255.
			target.Mode = (RenriNex.Objects.Models.Entities.SoundSourceMode)(System.Int32)(System.Byte) e.Read<System.Int32>();
			target.Randome = e.Read<System.Boolean>();
			// Same byte narrowing as Mode, so only the low eight bits of the stored value reach
			// VolumeInterpolation.
			target.VolumeInterpolation = (RenriNex.Objects.Models.Entities.VolumeInterpolation)(System.Int32)(System.Byte) e.Read<System.Int32>();
			target.StableVolume = e.Read<System.Single>();
			target.Radius = e.Read<System.Single>();
			// Counterpart of WriteStringArray in Serialize.
			target.Tags = e.ReadStringArray1();
			target.Expanded = e.Read<System.Boolean>();
			target.AnchorLeft = e.Read<System.Boolean>();
			target.AnchorTop = e.Read<System.Boolean>();
			target.AnchorRight = e.Read<System.Boolean>();
			target.AnchorBottom = e.Read<System.Boolean>();
			target.AdditiveBlend = e.Read<System.Boolean>();
			target.OptimizeTransform = e.Read<System.Boolean>();
			target.UserInteractions = e.Read<System.Boolean>();
			// ChildsVisibility goes through the same Int32-to-byte narrowing as the other enums.
			target.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(System.Int32)(System.Byte) e.Read<System.Int32>();
			target.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			target.Color = e.Read<RenriNex.Mathematics.Color>();
			target.Visible = e.Read<System.Boolean>();
			target.Locked = e.Read<System.Boolean>();
			target.StaticRendering = e.Read<System.Boolean>();
			target.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
			target.Enabled = e.Read<System.Boolean>();
			target.HighLighted = e.Read<System.Boolean>();
			target.HighLightColor = e.Read<RenriNex.Mathematics.Color>();
			target.DynamicBody = e.Read<System.Boolean>();
			target.FixedRotation = e.Read<System.Boolean>();
			// Behavior, Id and Name are all read with ReadString, matching their plain Write
			// calls.
			target.Behavior = e.ReadString();
			target.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			target.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			target.EnableBehavior = e.Read<System.Boolean>();
			target.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			target.Id = e.ReadString();
			target.Name = e.ReadString();
			// References are read in the same sequence they were written, so Parent has to stay
			// between Name and Childs.
			target.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
			target.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			// ComponentsGroups is the last member in the stream; anything read after it would
			// belong to the next object.
			target.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
