/*
 * Writes Polygon scene objects to the RenriNex static serialization stream, reads them back,
 * deep-copies them and creates empty instances, all through explicit per-property code.
 * SerializeHeader declares the property schema in the same order that Serialize writes values and
 * Deserialize reads them. When a property is added, removed or moved, all three lists must change
 * together or every later field is misread. Clone creates a fresh Polygon and passes it to
 * CloneMembers, which registers the source/target pair with CloneArgs before copying any member.
 * Booleans, strings and Color are copied or written directly, while reference members, lists,
 * arrays and the components dictionary go through the CloneArgs, writer and reader helpers.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class holds no fields, so a single instance can serve any number of Polygons and any mix
	/// of serialize, deserialize and clone calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesPolygon : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
    /// <summary>
    /// Deserialize and CloneMembers fill an object they are given rather than creating one; this
    /// parameterless factory supplies such an object.
    /// </summary>
    public object Instanciate()
    {
        // The returned Polygon carries only whatever defaults its own constructor sets; nothing
        // here assigns members.
        return new RenriNex.Objects.Models.Entities.Polygon();
    }
			/// <summary>
			/// Each AddProperty call passes the property name, its type name as text, the Type
			/// itself and an optional factory delegate. The order of the calls matches the write
			/// order in Serialize, ending with ComponentsGroups.
			/// </summary>
			public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The factory returns a new empty array on every call, so no two objects receive the
            // same Tags instance from it.
            e.AddProperty("Tags", "System.String[]",typeof(string[]),new Func<object>(delegate(){
                    // A zero-length array, not null, is what this factory produces for Tags.
                    return new string[]{};
                    }));
            // Plain booleans and the other simple values pass null as the fourth argument, so only
            // Tags, Transform, Childs and Components have factories in this schema.
            e.AddProperty("Expanded", "System.Boolean",typeof(bool),null);
            e.AddProperty("AnchorLeft", "System.Boolean",typeof(bool),null);
            e.AddProperty("AnchorTop", "System.Boolean",typeof(bool),null);
            e.AddProperty("AnchorRight", "System.Boolean",typeof(bool),null);
            e.AddProperty("AnchorBottom", "System.Boolean",typeof(bool),null);
            e.AddProperty("AdditiveBlend", "System.Boolean",typeof(bool),null);
            e.AddProperty("OptimizeTransform", "System.Boolean",typeof(bool),null);
            e.AddProperty("UserInteractions", "System.Boolean",typeof(bool),null);
            // The property is declared with its enum type, although Serialize stores it as an int
            // and Deserialize reads it back through a byte.
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility",typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility),null);
            // Layer is one of the members written with WriteRef rather than by value.
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer",typeof(RenriNex.Objects.Models.Layer),null);
            // Color is declared as a Mathematics type and written by value with Write, unlike the
            // reference members.
            e.AddProperty("Color", "RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color),null);
            e.AddProperty("Visible", "System.Boolean",typeof(bool),null);
            e.AddProperty("Locked", "System.Boolean",typeof(bool),null);
            e.AddProperty("StaticRendering", "System.Boolean",typeof(bool),null);
            // Each call creates a separate ObjectTransform, so objects built from this factory
            // never share one transform.
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform",typeof(RenriNex.Objects.Models.ObjectTransform),new Func<object>(delegate(){
                    return new RenriNex.Objects.Models.ObjectTransform();
                    }));
            e.AddProperty("Enabled", "System.Boolean",typeof(bool),null);
            e.AddProperty("HighLighted", "System.Boolean",typeof(bool),null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color),null);
            e.AddProperty("DynamicBody", "System.Boolean",typeof(bool),null);
            e.AddProperty("FixedRotation", "System.Boolean",typeof(bool),null);
            // Behavior is a string written with Write and read back with ReadString.
            e.AddProperty("Behavior", "System.String",typeof(string),null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),null);
            e.AddProperty("EnableBehavior", "System.Boolean",typeof(bool),null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
            e.AddProperty("Id", "System.String",typeof(string),null);
            e.AddProperty("Name", "System.String",typeof(string),null);
            // Points is a List of Vector and goes through the values-list helpers, while Triangles
            // on the next line is an array handled as references.
            e.AddProperty("Points", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>",typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>),null);
            e.AddProperty("Triangles", "RenriNex.Mathematics.Geometry.Triangle[]",typeof(RenriNex.Mathematics.Geometry.Triangle[]),null);
            // Parent is a reference up the tree, written with WriteRef like the other reference
            // members.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
            // Childs and Components both get factories returning new empty lists, so neither is
            // shared between objects built from them.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>),new Func<object>(delegate(){
                    return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
                    }));
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),new Func<object>(delegate(){
                    return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
                    }));
            // ComponentsGroups is a string-keyed dictionary with no factory and is the last field
            // in both the write and read sequences.
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),null);
				}

		#region IExtensionCloner implementation

		/// <summary>
		/// A null value yields null. Any other value yields a new Polygon, so a non-Polygon input
		/// comes back as an empty Polygon, because CloneMembers returns before copying anything.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}

			// The target is always a fresh instance, so the result never shares its own identity
			// with the source.
			var vTheObject = new RenriNex.Objects.Models.Entities.Polygon();
			// Every member, including the nested references and collections, is filled by
			// CloneMembers on the new target.
			CloneMembers(value, vTheObject, e);
			return vTheObject;
		}

		/// <summary>
		/// Both arguments go through as-casts; if either is not a Polygon the method returns
		/// silently and leaves the target unchanged.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var vSource = source as RenriNex.Objects.Models.Entities.Polygon;
			var vTarget = target as RenriNex.Objects.Models.Entities.Polygon;

			if(vSource == null)
			{
				return;
			}

			if(vTarget == null)
			{
				return ;
			}
			// The pair is registered before any CloneRef or CloneRefList call below, so the
			// source-to-target mapping already exists when Parent, Childs and the other nested
			// members are cloned. Id and Name are then copied unchanged, so the clone carries the
			// same Id as its source.
			e.RegisterClone(source, vTarget);
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Tags = e.CloneStringArray( ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Tags );
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Expanded = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Expanded;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).AnchorLeft = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).AnchorLeft;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).AnchorTop = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).AnchorTop;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).AnchorRight = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).AnchorRight;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).AnchorBottom = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).AnchorBottom;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).AdditiveBlend = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).AdditiveBlend;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).OptimizeTransform = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).OptimizeTransform;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).UserInteractions = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).UserInteractions;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).ChildsVisibility = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).ChildsVisibility;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Layer = e.CloneRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Layer);
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Color = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Color;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Visible = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Visible;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Locked = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Locked;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).StaticRendering = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).StaticRendering;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Transform = e.CloneRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Transform);
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Enabled = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Enabled;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).HighLighted = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).HighLighted;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).HighLightColor = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).HighLightColor;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).DynamicBody = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).DynamicBody;
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).FixedRotation = ((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).FixedRotation;
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).Behavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).Behavior;
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).BehaviorOptions = e.CloneRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).BehaviorOptions);
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).NativeDataModel = e.CloneRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).NativeDataModel);
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).EnableBehavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).EnableBehavior;
				((RenriNex.Objects.Models.Abstracts.BasicObject)vTarget).MetaData = e.CloneRef(((RenriNex.Objects.Models.Abstracts.BasicObject)vSource).MetaData);
				((RenriNex.Objects.Models.Abstracts.BasicObject)vTarget).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)vSource).Id;
				((RenriNex.Objects.Models.Abstracts.BasicObject)vTarget).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)vSource).Name;
				// Vector elements are copied with the value-list helper, while Triangles on the
				// next line use the reference-array helper, matching how Serialize treats the same
				// two members.
				vTarget.Points = e.CloneValuesList(vSource.Points);
				// Triangle entries are cloned as references through CloneArgs rather than assigned
				// directly, so the target's array is not the source array.
				vTarget.Triangles = e.CloneRefArray(vSource.Triangles);
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Parent = e.CloneRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Parent);
				((RenriNex.Objects.Models.Abstracts.VisualObject)vTarget).Childs = e.CloneRefList(((RenriNex.Objects.Models.Abstracts.VisualObject)vSource).Childs);
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).Components = e.CloneRefList(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).Components);
				((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vTarget).ComponentsGroups = e.CloneStringRefDictionary(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vSource).ComponentsGroups);

		}

		#endregion
			
			#region IExtensionSerializer implementation
			
			/// <summary>
			/// The hard cast throws InvalidCastException for a non-Polygon. A null value passes the
			/// cast and then fails with NullReferenceException on the first member access. The
			/// sequence of writes below is the binary layout that Deserialize must mirror exactly.
			/// </summary>
			public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
			{
   				// The casts to VisualObject, BasicSceneObject and BasicObject below bind each
   				// access to the member as declared on that base type.
   				var vObject = (RenriNex.Objects.Models.Entities.Polygon) value;
				// Tags uses the string-array writer; the read side pairs it with ReadStringArray1.
				e.WriteStringArray( ((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Tags );
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Expanded);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorLeft);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorTop);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorRight);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorBottom);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AdditiveBlend);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).OptimizeTransform);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).UserInteractions);
				// The enum is written as an int, but Deserialize narrows it through a byte, so
				// only 0 to 255 round-trip; a stored 258, for example, comes back as 2.
				e.Write((int)((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).ChildsVisibility);
				// Layer goes through WriteRef, as do Transform, BehaviorOptions, NativeDataModel,
				// MetaData and Parent further down.
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Layer);
				// Color is written by value and read back with Read of Color, just as the bools
				// are.
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Color);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Visible);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Locked);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).StaticRendering);
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Transform);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Enabled);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).HighLighted);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).HighLightColor);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).DynamicBody);
				e.Write(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).FixedRotation);
				e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).Behavior);
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).BehaviorOptions);
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).NativeDataModel);
				e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).EnableBehavior);
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).MetaData);
				// Id and Name are plain strings, read back in this same order with ReadString.
				e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).Id);
				e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).Name);
				// Vectors are written as values and read back with ReadValuesList of Vector.
				e.WriteValuesList(vObject.Points);
				// Triangles are written as a reference array and read back with ReadRefArray1.
				e.WriteRefArray(vObject.Triangles);
				// Parent and Childs are both written as references, so a parent and its children
				// point at each other through the reference helpers.
				e.WriteRef(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Parent);
				e.WriteRefList(((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Childs);
				e.WriteRefList(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).Components);
				// This is the last write; anything appended after it must also be appended to
				// Deserialize and SerializeHeader.
				e.WriteStringRefDictionary(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).ComponentsGroups);
			}
			
			/// <summary>
			/// The given object is filled in place by reading fields in exactly the order Serialize
			/// wrote them; a missing or reordered read shifts every later field onto the wrong
			/// bytes.
			/// </summary>
			public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
			{
                // The cast fails the same way as in Serialize: InvalidCastException for a
                // non-Polygon, and NullReferenceException on the first assignment for null.
                var vObject = (RenriNex.Objects.Models.Entities.Polygon) value;
									((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Tags = e.ReadStringArray1();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Expanded = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorLeft = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorTop = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorRight = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AnchorBottom = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).AdditiveBlend = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).OptimizeTransform = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).UserInteractions = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)(int) (byte) e.Read<int>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Layer = e.ReadRef<RenriNex.Objects.Models.Layer>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Color = e.Read<RenriNex.Mathematics.Color>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Visible = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Locked = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).StaticRendering = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Enabled = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).HighLighted = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).HighLightColor = e.Read<RenriNex.Mathematics.Color>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).DynamicBody = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).FixedRotation = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).Behavior = e.ReadString();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).EnableBehavior = e.Read<bool>();
								((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
								((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).Id = e.ReadString();
								((RenriNex.Objects.Models.Abstracts.BasicObject)vObject).Name = e.ReadString();
								// This read pairs with WriteValuesList, so the Vector elements
								// come back as values.
								vObject.Points = e.ReadValuesList<RenriNex.Mathematics.Vector>();
								// ReadRefArray1 pairs with WriteRefArray in Serialize and restores
								// the Triangles array as references.
								vObject.Triangles = e.ReadRefArray1<RenriNex.Mathematics.Geometry.Triangle>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
								((RenriNex.Objects.Models.Abstracts.VisualObject)vObject).Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
								((RenriNex.Objects.Models.Abstracts.BasicSceneObject)vObject).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
		#endregion
		}
}
