/*
 * Describes Spline's properties to the static serialization engine, creates and deep-copies Spline
 * instances, and writes and reads them as a flat positional sequence. SerializeHeader names each
 * property with its type, Serialize writes the same fields one after another, and Deserialize
 * reads them back into an existing instance in that same order, so the three lists must stay
 * aligned. Cloning goes through Clone, which allocates a target, and CloneMembers, which registers
 * the pair on the CloneArgs before copying. Plain fields are assigned directly, while
 * object-valued members, lists and the dictionary go through helpers on CloneArgs, SerializeWriter
 * and SerializeReader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Acts as serializer, cloner and instantiator for one concrete type and holds no fields, so
	/// one instance can serve any number of calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesSpline : IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a Spline built by its parameterless constructor; Deserialize only assigns to an
		/// instance it is handed, so the object has to be created beforehand like this.
		/// </summary>
		public object Instanciate()
				{
					return new RenriNex.Objects.Models.Entities.Spline();
				}
		/// <summary>
		/// Each AddProperty call gives the property name, its type's full name as text and the Type
		/// itself, in the order Serialize writes the values.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
				{
					e.AddProperty ("Width","System.Single",typeof(System.Single));
					e.AddProperty ("Closed","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("Tension","System.Single",typeof(System.Single));
					// Tags, Transform, Childs and Components also pass a delegate that builds an
					// empty value: a zero-length array here, and a new ObjectTransform and new
					// empty lists below; each call creates a separate object.
					e.AddProperty ("Tags","System.String[]",typeof(System.String[]),delegate{
							return new System.String[ 0 ];
						});
					e.AddProperty ("Expanded","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("AnchorLeft","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("AnchorTop","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("AnchorRight","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("AnchorBottom","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("AdditiveBlend","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("OptimizeTransform","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("UserInteractions","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("ChildsVisibility","RenriNex.Objects.Models.Abstracts.ChildsVisibility",typeof(RenriNex.Objects.Models.Abstracts.ChildsVisibility));
					e.AddProperty ("Layer","RenriNex.Objects.Models.Layer",typeof(RenriNex.Objects.Models.Layer));
					e.AddProperty ("Color","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color));
					e.AddProperty ("Visible","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("Locked","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("StaticRendering","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("Transform","RenriNex.Objects.Models.ObjectTransform",typeof(RenriNex.Objects.Models.ObjectTransform),delegate{
							return new RenriNex.Objects.Models.ObjectTransform();
						});
					e.AddProperty ("Enabled","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("HighLighted","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("HighLightColor","RenriNex.Mathematics.Color",typeof(RenriNex.Mathematics.Color));
					e.AddProperty ("DynamicBody","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("FixedRotation","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("Behavior","System.String",typeof(System.String));
					e.AddProperty ("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions));
					e.AddProperty ("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
					e.AddProperty ("EnableBehavior","System.Boolean",typeof(System.Boolean));
					e.AddProperty ("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData));
					e.AddProperty ("Id","System.String",typeof(System.String));
					e.AddProperty ("Name","System.String",typeof(System.String));
					// Points is a list of Vector values, while PointsAttributes, Childs and
					// Components are lists of objects; the same split appears as ValuesList versus
					// RefList in the clone, write and read methods.
					e.AddProperty ("Points","System.Collections.Generic.List<RenriNex.Mathematics.Vector>",typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>));
					e.AddProperty ("PointsAttributes","System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SplinePointAttribute>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.SplinePointAttribute>));
					e.AddProperty ("Parent","RenriNex.Objects.Models.Abstracts.VisualObject",typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
					e.AddProperty ("Childs","System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>),delegate{
							return new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>();
						});
					e.AddProperty ("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),delegate{
							return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
						});
					e.AddProperty ("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
				}
		/// <summary>
		/// A null value returns null without touching e; otherwise a fresh Spline is filled by
		/// CloneMembers and returned, and if value was not a Spline the clone keeps its constructor
		/// defaults.
		/// </summary>
		public object Clone(object value, CloneArgs e)
				{
					if(value == null)
					{
						return null;
					}
					var i = new RenriNex.Objects.Models.Entities.Spline();
					CloneMembers(value,i,e);					return i; 
				}
		/// <summary>
		/// Both arguments are typed as object; if either is not a Spline the method returns before
		/// registering anything, leaving the target unchanged.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
				{
					var s = source as RenriNex.Objects.Models.Entities.Spline;
					var t = target as RenriNex.Objects.Models.Entities.Spline;
					if(s == null)
								{ 
										return; 
								}
					if(t == null)
							{ 
									return; 
							}
					// The source-to-clone pairing is recorded before any member is copied, so it
					// is already in e when the CloneRef and CloneRefList calls below run,
					// including those for Parent and Childs.
					e.RegisterClone(source, t); 
					// Floats, booleans, the ChildsVisibility enum and both Color values are
					// assigned as they are; Behavior, Id and Name are immutable strings, so
					// sharing them with the source is enough.
					t.Width = s.Width;
					t.Closed = s.Closed;
					t.Tension = s.Tension;
					// Tags goes through CloneStringArray instead of sharing the source's array
					// reference.
					t.Tags = e.CloneStringArray(s.Tags);
					t.Expanded = s.Expanded;
					t.AnchorLeft = s.AnchorLeft;
					t.AnchorTop = s.AnchorTop;
					t.AnchorRight = s.AnchorRight;
					t.AnchorBottom = s.AnchorBottom;
					t.AdditiveBlend = s.AdditiveBlend;
					t.OptimizeTransform = s.OptimizeTransform;
					t.UserInteractions = s.UserInteractions;
					t.ChildsVisibility = s.ChildsVisibility;
					// Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent go
					// through CloneRef with the same CloneArgs that holds the registered pairs.
					t.Layer = e.CloneRef(s.Layer);
					t.Color = s.Color;
					t.Visible = s.Visible;
					t.Locked = s.Locked;
					t.StaticRendering = s.StaticRendering;
					t.Transform = e.CloneRef(s.Transform);
					t.Enabled = s.Enabled;
					t.HighLighted = s.HighLighted;
					t.HighLightColor = s.HighLightColor;
					t.DynamicBody = s.DynamicBody;
					t.FixedRotation = s.FixedRotation;
					t.Behavior = s.Behavior;
					t.BehaviorOptions = e.CloneRef(s.BehaviorOptions);
					t.NativeDataModel = e.CloneRef(s.NativeDataModel);
					t.EnableBehavior = s.EnableBehavior;
					t.MetaData = e.CloneRef(s.MetaData);
					t.Id = s.Id;
					t.Name = s.Name;
					t.Points = e.CloneValuesList(s.Points);
					t.PointsAttributes = e.CloneRefList(s.PointsAttributes);
					t.Parent = e.CloneRef(s.Parent);
					t.Childs = e.CloneRefList(s.Childs);
					t.Components = e.CloneRefList(s.Components);
					t.ComponentsGroups = e.CloneStringRefDictionary(s.ComponentsGroups);
				}
		/// <summary>
		/// Writes every field with no names or tags, so the position of each Write is the only
		/// thing that tells Deserialize which property a value belongs to; inserting, removing or
		/// reordering a line here without the same change in Deserialize makes every later field
		/// land in the wrong property.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
				{
					// A direct cast: passing anything but a Spline throws InvalidCastException,
					// and a null value throws NullReferenceException at the first property access.
					var i = (RenriNex.Objects.Models.Entities.Spline)value;
					e.Write(i.Width);
					e.Write(i.Closed);
					e.Write(i.Tension);
					e.WriteStringArray(i.Tags);
					e.Write(i.Expanded);
					e.Write(i.AnchorLeft);
					e.Write(i.AnchorTop);
					e.Write(i.AnchorRight);
					e.Write(i.AnchorBottom);
					e.Write(i.AdditiveBlend);
					e.Write(i.OptimizeTransform);
					e.Write(i.UserInteractions);
					// The enum is stored as its int value, so a member whose numeric value is 2 is
					// written as 2 and read back as that member; renumbering the enum changes what
					// already written data means.
					e.Write((int)i.ChildsVisibility); // uses a cast
					e.WriteRef(i.Layer);
					e.Write(i.Color);
					e.Write(i.Visible);
					e.Write(i.Locked);
					e.Write(i.StaticRendering);
					e.WriteRef(i.Transform);
					e.Write(i.Enabled);
					e.Write(i.HighLighted);
					e.Write(i.HighLightColor);
					e.Write(i.DynamicBody);
					e.Write(i.FixedRotation);
					e.Write(i.Behavior);
					e.WriteRef(i.BehaviorOptions);
					e.WriteRef(i.NativeDataModel);
					e.Write(i.EnableBehavior);
					e.WriteRef(i.MetaData);
					e.Write(i.Id);
					e.Write(i.Name);
					e.WriteValuesList(i.Points);
					e.WriteRefList(i.PointsAttributes);
					e.WriteRef(i.Parent);
					e.WriteRefList(i.Childs);
					e.WriteRefList(i.Components);
					e.WriteStringRefDictionary(i.ComponentsGroups);
				}
		/// <summary>
		/// Fills an existing Spline, such as one from Instanciate, reading fields in exactly the
		/// order Serialize wrote them.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
				{
					var i = (RenriNex.Objects.Models.Entities.Spline)value;
					i.Width =e.Read<System.Single>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Closed =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Tension =e.Read<System.Single>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Tags = e.ReadStringArray1(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadStringArray1
					i.Expanded =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.AnchorLeft =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.AnchorTop =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.AnchorRight =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.AnchorBottom =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.AdditiveBlend =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.OptimizeTransform =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.UserInteractions =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					// C# does not check this cast, so an int that matches no member still becomes
					// a ChildsVisibility value.
					i.ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)e.Read<System.Int32>(); // cast of RenriNex.Engine.StaticSerialization.SerializeReader.Read<T> where T is `System.Int32` 
					i.Layer = e.ReadRef<RenriNex.Objects.Models.Layer>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.Color =e.Read<RenriNex.Mathematics.Color>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Visible =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Locked =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.StaticRendering =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Transform = e.ReadRef<RenriNex.Objects.Models.ObjectTransform>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.Enabled =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.HighLighted =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.HighLightColor =e.Read<RenriNex.Mathematics.Color>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.DynamicBody =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.FixedRotation =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.Behavior = e.ReadString(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadString
					i.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.EnableBehavior =e.Read<System.Boolean>(); // RenriNex.Engine.StaticSerialization.SerializeReader.Read<T>
					i.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.Id = e.ReadString(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadString
					i.Name = e.ReadString(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadString
					// The element types given to the generic reads must match what Serialize wrote
					// at the same position, Vector values for Points and SplinePointAttribute
					// references for PointsAttributes.
					i.Points = e.ReadValuesList<RenriNex.Mathematics.Vector>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadValuesList<T>
					i.PointsAttributes = e.ReadRefList<RenriNex.Objects.Models.Entities.SplinePointAttribute>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRefList<T>
					i.Parent = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRef<T>
					i.Childs = e.ReadRefList<RenriNex.Objects.Models.Abstracts.VisualObject>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRefList<T>
					i.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadRefList<T>
					i.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(); // RenriNex.Engine.StaticSerialization.SerializeReader.ReadStringRefDictionary<T>
				}
	}


}
