/*
 * Describes, creates, copies and stores ParticlesEmitter objects for the StaticSerialization
 * framework. SerializeHeader lists each property as a name, a type name, a CLR type and an
 * optional factory. Serialize writes the same properties as unnamed values in the same order, and
 * Deserialize reads them back in that order onto an existing instance, so the three sequences must
 * stay aligned. Clone builds a new emitter and hands it to CloneMembers, which registers the
 * source and target pair with CloneArgs and then copies each property. References go through
 * CloneRef, CloneUrl and the list, array and dictionary helpers. Instanciate supplies an empty
 * emitter for callers that need one.
 */
using System;
using System.Collections.Generic;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Graphics.Particles.Areas;

namespace RenriNex.SerializerBooster
{	
	/// <summary>
	/// Holds no fields, so one instance can serve any number of calls; all working state lives in
	/// the args, writer and reader objects passed to each method.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesParticlesEmitter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an emitter built by its parameterless constructor, with whatever defaults that
		/// constructor sets; nothing is read or copied here.
		/// </summary>
		public object Instanciate()
		{
			return new ParticlesEmitter();
		}

		/// <summary>
		/// Declares 93 properties in the same order that Serialize writes them and Deserialize
		/// reads them. Each entry pairs the property name with its full type name as a string and
		/// the matching typeof, so the string and the CLR type must be edited together whenever a
		/// property's type changes.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Floats are described as System.Single, the CLR name behind the C# float keyword; the
			// same holds for System.Boolean and System.Int32 below.
			e.AddProperty("GenerationSpeed", "System.Single", typeof(float), null);
			e.AddProperty("Duration", "System.Single", typeof(float), null);
			e.AddProperty("FixedTransform", "System.Boolean", typeof(bool), null);
			// AreaType is declared here by its enum type, though Serialize stores it as an int and
			// Deserialize casts the int back.
			e.AddProperty("AreaType", "RenriNex.Engine.Graphics.Particles.Areas.AreaType", typeof(AreaType), null);
			e.AddProperty("SizeX", "System.Single", typeof(float), null);
			e.AddProperty("SizeY", "System.Single", typeof(float), null);
			// Path is a reference-typed Spline; Serialize writes it with WriteRef and CloneMembers
			// passes it through CloneRef, unlike the plain value properties around it.
			e.AddProperty("Path", "RenriNex.Objects.Models.Entities.Spline", typeof(Spline), null);
			e.AddProperty("Emit", "System.Boolean", typeof(bool), null);
			e.AddProperty("VelocityXMin", "System.Single", typeof(float), null);
			e.AddProperty("VelocityXMax", "System.Single", typeof(float), null);
			e.AddProperty("VelocityYMin", "System.Single", typeof(float), null);
			e.AddProperty("VelocityYMax", "System.Single", typeof(float), null);
			e.AddProperty("AngleMin", "System.Single", typeof(float), null);
			e.AddProperty("AngleMax", "System.Single", typeof(float), null);
			e.AddProperty("AngleVelocityMin", "System.Single", typeof(float), null);
			e.AddProperty("AngleVelocityMax", "System.Single", typeof(float), null);
			e.AddProperty("SizeMin", "System.Single", typeof(float), null);
			e.AddProperty("SizeMax", "System.Single", typeof(float), null);
			e.AddProperty("LifeTimeMin", "System.Single", typeof(float), null);
			e.AddProperty("LifeTimeMax", "System.Single", typeof(float), null);
			e.AddProperty("AccelerationXMin", "System.Single", typeof(float), null);
			e.AddProperty("AccelerationXMax", "System.Single", typeof(float), null);
			e.AddProperty("AccelerationYMin", "System.Single", typeof(float), null);
			e.AddProperty("AccelerationYMax", "System.Single", typeof(float), null);
			e.AddProperty("StartTimeOut", "System.Single", typeof(float), null);
			e.AddProperty("StartTime", "System.Single", typeof(float), null);
			e.AddProperty("ParticlesCount", "System.Int32", typeof(int), null);
			e.AddProperty("SpriteImage", "System.String", typeof(string), null);
			// Image and the eight event properties from Move to LeaveReceiver are the members
			// handled by CloneUrl, WriteUrl and ReadUrl rather than by the Ref helpers.
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("LeftTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("RightTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("LeftBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("RightBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("ImageLeftTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("ImageRightTop", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("ImageLeftBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("ImageRightBottom", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("IgnoreLighting", "System.Boolean", typeof(bool), null);
			e.AddProperty("DragMode", "RenriNex.Objects.Models.Abstracts.DragMode", typeof(Objects.Models.Abstracts.DragMode), null);
			e.AddProperty("Move", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("Down", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("Up", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("Drag", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("DragStart", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("DragEnd", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("EnterReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("LeaveReceiver", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
			e.AddProperty("DragRestriction", "System.Boolean", typeof(bool), null);
			e.AddProperty("DragFromX", "System.Single", typeof(float), null);
			e.AddProperty("DragFromY", "System.Single", typeof(float), null);
			e.AddProperty("DragToX", "System.Single", typeof(float), null);
			e.AddProperty("DragToY", "System.Single", typeof(float), null);
			e.AddProperty("Draggable", "System.Boolean", typeof(bool), null);
			e.AddProperty("AllowDragRotation", "System.Boolean", typeof(bool), null);
			e.AddProperty("AllowDragScale", "System.Boolean", typeof(bool), null);
			e.AddProperty("MinDragScale", "System.Single", typeof(float), null);
			e.AddProperty("MaxDragScale", "System.Single", typeof(float), null);
			e.AddProperty("BackAfterDrag", "System.Boolean", typeof(bool), null);
			e.AddProperty("PassThrough", "System.Boolean", typeof(bool), null);
			// Tags is one of only four entries with a factory. The lambda runs new string[0] each
			// time it is invoked, so every call yields its own empty array rather than a shared
			// one.
			e.AddProperty("Tags", "System.String[]", typeof(string[]), new Func<object>(() => new string[0]));
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
			e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
			e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
			e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
			e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
			// ChildsVisibility, like AreaType and DragMode, is an enum that Serialize stores as an
			// int.
			e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(Objects.Models.Abstracts.ChildsVisibility), null);
			e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Objects.Models.Layer), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
			e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
			e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
			// Transform's factory builds a new ObjectTransform per call, the only factory in the
			// schema that does not create a collection.
			e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(Objects.Models.ObjectTransform), new Func<object>(() => new Objects.Models.ObjectTransform()));
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
			e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
			e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
			e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
			e.AddProperty("Behavior", "System.String", typeof(string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("ForceNoLazy", "System.Boolean", typeof(bool), null);
			e.AddProperty("DragReceiversData", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>", typeof(List<Objects.Models.Abstracts.DragReceiver>), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(Objects.Models.Abstracts.VisualObject), null);
			// Childs and Components get factories that create new empty lists, while
			// DragReceiversData and ComponentsGroups pass null like the scalar entries.
			e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new List<Objects.Models.Abstracts.VisualObject>()));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<Objects.Models.Components.ObjectComponent>), new Func<object>(() => new List<Objects.Models.Components.ObjectComponent>()));
			// ComponentsGroups is the only dictionary, keyed by string; it pairs with
			// WriteStringRefDictionary and ReadStringRefDictionary.
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, Objects.Models.Abstracts.ComponentsGroup>), null);
		}

		/// <summary>
		/// Produces a copy of value as a new ParticlesEmitter and returns it. The copy's members
		/// are filled by CloneMembers using the same CloneArgs, so all nested reference copies
		/// share one cloning context.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			// A null source short-circuits to null without creating a target or touching e.
			if(value == null)
			{
				return null;
			}

			// The target is always a ParticlesEmitter. If value is some other type, CloneMembers
			// returns early and the caller gets this freshly constructed emitter with its
			// constructor's defaults.
			var l_Target = new Objects.Models.Entities.ParticlesEmitter();
			
			CloneMembers(value, l_Target, e);

			return l_Target;
		}

		/// <summary>
		/// Copies every property from source onto an existing target. Both parameters are typed as
		/// object, so it serves a target created elsewhere as well as the one built in Clone.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as casts yield null on a type mismatch instead of throwing, and the two checks
			// below turn that into a silent no-op.
			Objects.Models.Entities.ParticlesEmitter l_Source = source as Objects.Models.Entities.ParticlesEmitter;
			Objects.Models.Entities.ParticlesEmitter l_Target = target as Objects.Models.Entities.ParticlesEmitter;

			// Casting to object makes this a reference comparison, so any == operator defined on
			// ParticlesEmitter is bypassed.
			if((object)l_Source == null)
			{
				return;
			}
			if((object)l_Target == null)
			{
				return;
			}
			
			// Registration happens before any member is copied, so the source and target pair is
			// already known to e when the CloneRef and CloneRefList calls below run.
			e.RegisterClone(source, l_Target);

			// Plain assignments copy values directly. Strings such as SpriteImage, Behavior, Id
			// and Name are assigned as is, so the clone keeps the source's Id and Name unchanged.
			l_Target.GenerationSpeed = l_Source.GenerationSpeed;
			l_Target.Duration = l_Source.Duration;
			l_Target.FixedTransform = l_Source.FixedTransform;
			l_Target.AreaType = l_Source.AreaType;
			l_Target.SizeX = l_Source.SizeX;
			l_Target.SizeY = l_Source.SizeY;
			// Reference members go through e.CloneRef rather than direct assignment, which leaves
			// it to the clone context to decide what the target's Path points to.
			l_Target.Path = e.CloneRef(l_Source.Path);
			l_Target.Emit = l_Source.Emit;
			l_Target.VelocityXMin = l_Source.VelocityXMin;
			l_Target.VelocityXMax = l_Source.VelocityXMax;
			l_Target.VelocityYMin = l_Source.VelocityYMin;
			l_Target.VelocityYMax = l_Source.VelocityYMax;
			l_Target.AngleMin = l_Source.AngleMin;
			l_Target.AngleMax = l_Source.AngleMax;
			l_Target.AngleVelocityMin = l_Source.AngleVelocityMin;
			l_Target.AngleVelocityMax = l_Source.AngleVelocityMax;
			l_Target.SizeMin = l_Source.SizeMin;
			l_Target.SizeMax = l_Source.SizeMax;
			l_Target.LifeTimeMin = l_Source.LifeTimeMin;
			l_Target.LifeTimeMax = l_Source.LifeTimeMax;
			l_Target.AccelerationXMin = l_Source.AccelerationXMin;
			l_Target.AccelerationXMax = l_Source.AccelerationXMax;
			l_Target.AccelerationYMin = l_Source.AccelerationYMin;
			l_Target.AccelerationYMax = l_Source.AccelerationYMax;
			l_Target.StartTimeOut = l_Source.StartTimeOut;
			l_Target.StartTime = l_Source.StartTime;
			l_Target.ParticlesCount = l_Source.ParticlesCount;
			l_Target.SpriteImage = l_Source.SpriteImage;
			// Image uses CloneUrl, the same helper as the event properties further down, rather
			// than CloneRef.
			l_Target.Image = e.CloneUrl(l_Source.Image);
			l_Target.LeftTop = l_Source.LeftTop;
			l_Target.RightTop = l_Source.RightTop;
			l_Target.LeftBottom = l_Source.LeftBottom;
			l_Target.RightBottom = l_Source.RightBottom;
			l_Target.ImageLeftTop = l_Source.ImageLeftTop;
			l_Target.ImageRightTop = l_Source.ImageRightTop;
			l_Target.ImageLeftBottom = l_Source.ImageLeftBottom;
			l_Target.ImageRightBottom = l_Source.ImageRightBottom;
			l_Target.IgnoreLighting = l_Source.IgnoreLighting;
			l_Target.DragMode = l_Source.DragMode;
			// Each event reference is copied through CloneUrl. The eight calls run in header
			// order, with Move first and LeaveReceiver last.
			l_Target.Move = e.CloneUrl(l_Source.Move);
			l_Target.Down = e.CloneUrl(l_Source.Down);
			l_Target.Up = e.CloneUrl(l_Source.Up);
			l_Target.Drag = e.CloneUrl(l_Source.Drag);
			l_Target.DragStart = e.CloneUrl(l_Source.DragStart);
			l_Target.DragEnd = e.CloneUrl(l_Source.DragEnd);
			l_Target.EnterReceiver = e.CloneUrl(l_Source.EnterReceiver);
			l_Target.LeaveReceiver = e.CloneUrl(l_Source.LeaveReceiver);
			l_Target.DragRestriction = l_Source.DragRestriction;
			l_Target.DragFromX = l_Source.DragFromX;
			l_Target.DragFromY = l_Source.DragFromY;
			l_Target.DragToX = l_Source.DragToX;
			l_Target.DragToY = l_Source.DragToY;
			l_Target.Draggable = l_Source.Draggable;
			l_Target.AllowDragRotation = l_Source.AllowDragRotation;
			l_Target.AllowDragScale = l_Source.AllowDragScale;
			l_Target.MinDragScale = l_Source.MinDragScale;
			l_Target.MaxDragScale = l_Source.MaxDragScale;
			l_Target.BackAfterDrag = l_Source.BackAfterDrag;
			l_Target.PassThrough = l_Source.PassThrough;
			// Tags is passed through CloneStringArray instead of being assigned, so the array the
			// target receives comes from the clone helper.
			l_Target.Tags = e.CloneStringArray(l_Source.Tags);
			l_Target.Expanded = l_Source.Expanded;
			l_Target.AnchorLeft = l_Source.AnchorLeft;
			l_Target.AnchorTop = l_Source.AnchorTop;
			l_Target.AnchorRight = l_Source.AnchorRight;
			l_Target.AnchorBottom = l_Source.AnchorBottom;
			l_Target.AdditiveBlend = l_Source.AdditiveBlend;
			l_Target.OptimizeTransform = l_Source.OptimizeTransform;
			l_Target.UserInteractions = l_Source.UserInteractions;
			l_Target.ChildsVisibility = l_Source.ChildsVisibility;
			l_Target.Layer = e.CloneRef(l_Source.Layer);
			l_Target.Color = l_Source.Color;
			l_Target.Visible = l_Source.Visible;
			l_Target.Locked = l_Source.Locked;
			l_Target.StaticRendering = l_Source.StaticRendering;
			// Transform goes through CloneRef like Layer and MetaData, even though the header
			// gives it a default factory.
			l_Target.Transform = e.CloneRef(l_Source.Transform);
			l_Target.Enabled = l_Source.Enabled;
			l_Target.HighLighted = l_Source.HighLighted;
			l_Target.HighLightColor = l_Source.HighLightColor;
			l_Target.DynamicBody = l_Source.DynamicBody;
			l_Target.FixedRotation = l_Source.FixedRotation;
			l_Target.Behavior = l_Source.Behavior;
			l_Target.BehaviorOptions = e.CloneRef(l_Source.BehaviorOptions);
			l_Target.NativeDataModel = e.CloneRef(l_Source.NativeDataModel);
			l_Target.EnableBehavior = l_Source.EnableBehavior;
			l_Target.MetaData = e.CloneRef(l_Source.MetaData);
			l_Target.Id = l_Source.Id;
			l_Target.Name = l_Source.Name;
			l_Target.ForceNoLazy = l_Source.ForceNoLazy;
			// The list members DragReceiversData, Childs and Components go through CloneRefList,
			// which takes the whole list in one call.
			l_Target.DragReceiversData = e.CloneRefList(l_Source.DragReceiversData);
			l_Target.Parent = e.CloneRef(l_Source.Parent);
			l_Target.Childs = e.CloneRefList(l_Source.Childs);
			l_Target.Components = e.CloneRefList(l_Source.Components);
			// The last member copied, matching the last header entry and the last value written by
			// Serialize.
			l_Target.ComponentsGroups = e.CloneStringRefDictionary(l_Source.ComponentsGroups);
		}

		/// <summary>
		/// Writes the emitter's properties as a bare sequence with no names or count, in header
		/// order. The reader recovers each value only by its position, so inserting, removing or
		/// reordering a write here without the same change in Deserialize shifts every later value.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			// A direct cast, so a value of another type throws InvalidCastException. A null value
			// passes the cast and then fails with NullReferenceException on the first property
			// read.
			var l_Value = (ParticlesEmitter)value;

			e.Write(l_Value.GenerationSpeed);
			e.Write(l_Value.Duration);
			e.Write(l_Value.FixedTransform);
			// Enums are written as their int values. For example, an AreaType whose underlying
			// value is 2 is stored as the int 2, and Deserialize casts that 2 back to AreaType.
			e.Write((int)l_Value.AreaType);
			e.Write(l_Value.SizeX);
			e.Write(l_Value.SizeY);
			// WriteRef, WriteUrl, WriteStringArray, WriteRefList and WriteStringRefDictionary are
			// used for the same members that CloneMembers routes through the matching clone
			// helpers.
			e.WriteRef(l_Value.Path);
			e.Write(l_Value.Emit);
			e.Write(l_Value.VelocityXMin);
			e.Write(l_Value.VelocityXMax);
			e.Write(l_Value.VelocityYMin);
			e.Write(l_Value.VelocityYMax);
			e.Write(l_Value.AngleMin);
			e.Write(l_Value.AngleMax);
			e.Write(l_Value.AngleVelocityMin);
			e.Write(l_Value.AngleVelocityMax);
			e.Write(l_Value.SizeMin);
			e.Write(l_Value.SizeMax);
			e.Write(l_Value.LifeTimeMin);
			e.Write(l_Value.LifeTimeMax);
			e.Write(l_Value.AccelerationXMin);
			e.Write(l_Value.AccelerationXMax);
			e.Write(l_Value.AccelerationYMin);
			e.Write(l_Value.AccelerationYMax);
			e.Write(l_Value.StartTimeOut);
			e.Write(l_Value.StartTime);
			e.Write(l_Value.ParticlesCount);
			// SpriteImage, Behavior, Id and Name go through the plain Write overload for strings
			// and come back with ReadString.
			e.Write(l_Value.SpriteImage);
			e.WriteUrl(l_Value.Image);
			e.Write(l_Value.LeftTop);
			e.Write(l_Value.RightTop);
			e.Write(l_Value.LeftBottom);
			e.Write(l_Value.RightBottom);
			e.Write(l_Value.ImageLeftTop);
			e.Write(l_Value.ImageRightTop);
			e.Write(l_Value.ImageLeftBottom);
			e.Write(l_Value.ImageRightBottom);
			e.Write(l_Value.IgnoreLighting);
			e.Write((int)l_Value.DragMode);
			e.WriteUrl(l_Value.Move);
			e.WriteUrl(l_Value.Down);
			e.WriteUrl(l_Value.Up);
			e.WriteUrl(l_Value.Drag);
			e.WriteUrl(l_Value.DragStart);
			e.WriteUrl(l_Value.DragEnd);
			e.WriteUrl(l_Value.EnterReceiver);
			e.WriteUrl(l_Value.LeaveReceiver);
			e.Write(l_Value.DragRestriction);
			e.Write(l_Value.DragFromX);
			e.Write(l_Value.DragFromY);
			e.Write(l_Value.DragToX);
			e.Write(l_Value.DragToY);
			e.Write(l_Value.Draggable);
			e.Write(l_Value.AllowDragRotation);
			e.Write(l_Value.AllowDragScale);
			e.Write(l_Value.MinDragScale);
			e.Write(l_Value.MaxDragScale);
			e.Write(l_Value.BackAfterDrag);
			e.Write(l_Value.PassThrough);
			// Tags is written with WriteStringArray and read back with ReadStringArray1, so those
			// two calls must be changed together.
			e.WriteStringArray(l_Value.Tags);
			e.Write(l_Value.Expanded);
			e.Write(l_Value.AnchorLeft);
			e.Write(l_Value.AnchorTop);
			e.Write(l_Value.AnchorRight);
			e.Write(l_Value.AnchorBottom);
			e.Write(l_Value.AdditiveBlend);
			e.Write(l_Value.OptimizeTransform);
			e.Write(l_Value.UserInteractions);
			e.Write((int)l_Value.ChildsVisibility);
			e.WriteRef(l_Value.Layer);
			e.Write(l_Value.Color);
			e.Write(l_Value.Visible);
			e.Write(l_Value.Locked);
			e.Write(l_Value.StaticRendering);
			e.WriteRef(l_Value.Transform);
			e.Write(l_Value.Enabled);
			e.Write(l_Value.HighLighted);
			e.Write(l_Value.HighLightColor);
			e.Write(l_Value.DynamicBody);
			e.Write(l_Value.FixedRotation);
			e.Write(l_Value.Behavior);
			e.WriteRef(l_Value.BehaviorOptions);
			e.WriteRef(l_Value.NativeDataModel);
			e.Write(l_Value.EnableBehavior);
			e.WriteRef(l_Value.MetaData);
			e.Write(l_Value.Id);
			e.Write(l_Value.Name);
			e.Write(l_Value.ForceNoLazy);
			// Parent is written between two list writes, and its position must match the ReadRef
			// call in Deserialize exactly.
			e.WriteRefList(l_Value.DragReceiversData);
			e.WriteRef(l_Value.Parent);
			e.WriteRefList(l_Value.Childs);
			e.WriteRefList(l_Value.Components);
			e.WriteStringRefDictionary(l_Value.ComponentsGroups);
		}
		
		/// <summary>
		/// Overwrites each property of an existing emitter from the reader. It creates nothing
		/// itself, so the caller provides the object, which Instanciate can supply.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			// The same direct cast as in Serialize, with the same failures on a wrong type or
			// null.
			var l_Value = (ParticlesEmitter)value;

			// Each Read consumes the next value in the stream, so the generic type argument must
			// match what Serialize wrote at this position; the first is the float written from
			// GenerationSpeed.
			l_Value.GenerationSpeed = e.Read<float>();
			l_Value.Duration = e.Read<float>();
			l_Value.FixedTransform = e.Read<bool>();
			// The int is cast to AreaType without any range check, so a stored number that matches
			// no named member still becomes an AreaType value, as C# enum casts allow; DragMode
			// and ChildsVisibility are read the same way.
			l_Value.AreaType = (AreaType)e.Read<int>();
			l_Value.SizeX = e.Read<float>();
			l_Value.SizeY = e.Read<float>();
			l_Value.Path = e.ReadRef<Spline>();
			l_Value.Emit = e.Read<bool>();
			l_Value.VelocityXMin = e.Read<float>();
			l_Value.VelocityXMax = e.Read<float>();
			l_Value.VelocityYMin = e.Read<float>();
			l_Value.VelocityYMax = e.Read<float>();
			l_Value.AngleMin = e.Read<float>();
			l_Value.AngleMax = e.Read<float>();
			l_Value.AngleVelocityMin = e.Read<float>();
			l_Value.AngleVelocityMax = e.Read<float>();
			l_Value.SizeMin = e.Read<float>();
			l_Value.SizeMax = e.Read<float>();
			l_Value.LifeTimeMin = e.Read<float>();
			l_Value.LifeTimeMax = e.Read<float>();
			l_Value.AccelerationXMin = e.Read<float>();
			l_Value.AccelerationXMax = e.Read<float>();
			l_Value.AccelerationYMin = e.Read<float>();
			l_Value.AccelerationYMax = e.Read<float>();
			l_Value.StartTimeOut = e.Read<float>();
			l_Value.StartTime = e.Read<float>();
			l_Value.ParticlesCount = e.Read<int>();
			l_Value.SpriteImage = e.ReadString();
			l_Value.Image = e.ReadUrl<Objects.Models.Resources.ResourceImage>();
			// Vector and Color values are read with the generic Read, matching the plain Write
			// overloads used for them in Serialize.
			l_Value.LeftTop = e.Read<Vector>();
			l_Value.RightTop = e.Read<Vector>();
			l_Value.LeftBottom = e.Read<Vector>();
			l_Value.RightBottom = e.Read<Vector>();
			l_Value.ImageLeftTop = e.Read<Vector>();
			l_Value.ImageRightTop = e.Read<Vector>();
			l_Value.ImageLeftBottom = e.Read<Vector>();
			l_Value.ImageRightBottom = e.Read<Vector>();
			l_Value.IgnoreLighting = e.Read<bool>();
			l_Value.DragMode = (Objects.Models.Abstracts.DragMode)e.Read<int>();
			l_Value.Move = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.Down = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.Up = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.Drag = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.DragStart = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.DragEnd = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.EnterReceiver = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.LeaveReceiver = e.ReadUrl<Objects.Models.Events.Event>();
			l_Value.DragRestriction = e.Read<bool>();
			l_Value.DragFromX = e.Read<float>();
			l_Value.DragFromY = e.Read<float>();
			l_Value.DragToX = e.Read<float>();
			l_Value.DragToY = e.Read<float>();
			l_Value.Draggable = e.Read<bool>();
			l_Value.AllowDragRotation = e.Read<bool>();
			l_Value.AllowDragScale = e.Read<bool>();
			l_Value.MinDragScale = e.Read<float>();
			l_Value.MaxDragScale = e.Read<float>();
			l_Value.BackAfterDrag = e.Read<bool>();
			l_Value.PassThrough = e.Read<bool>();
			l_Value.Tags = e.ReadStringArray1();
			l_Value.Expanded = e.Read<bool>();
			l_Value.AnchorLeft = e.Read<bool>();
			l_Value.AnchorTop = e.Read<bool>();
			l_Value.AnchorRight = e.Read<bool>();
			l_Value.AnchorBottom = e.Read<bool>();
			l_Value.AdditiveBlend = e.Read<bool>();
			l_Value.OptimizeTransform = e.Read<bool>();
			l_Value.UserInteractions = e.Read<bool>();
			l_Value.ChildsVisibility = (Objects.Models.Abstracts.ChildsVisibility)e.Read<int>();
			l_Value.Layer = e.ReadRef<Objects.Models.Layer>();
			l_Value.Color = e.Read<Color>();
			l_Value.Visible = e.Read<bool>();
			l_Value.Locked = e.Read<bool>();
			l_Value.StaticRendering = e.Read<bool>();
			l_Value.Transform = e.ReadRef<Objects.Models.ObjectTransform>();
			l_Value.Enabled = e.Read<bool>();
			l_Value.HighLighted = e.Read<bool>();
			l_Value.HighLightColor = e.Read<Color>();
			l_Value.DynamicBody = e.Read<bool>();
			l_Value.FixedRotation = e.Read<bool>();
			l_Value.Behavior = e.ReadString();
			l_Value.BehaviorOptions = e.ReadRef<Objects.Models.Abstracts.BehaviorOptions>();
			l_Value.NativeDataModel = e.ReadRef<Objects.Models.Abstracts.ObjectNativeDataModel>();
			l_Value.EnableBehavior = e.Read<bool>();
			l_Value.MetaData = e.ReadRef<Objects.Models.ObjectsMetaData>();
			l_Value.Id = e.ReadString();
			l_Value.Name = e.ReadString();
			l_Value.ForceNoLazy = e.Read<bool>();
			// The generic arguments of the ReadRefList and ReadRef calls from here down give the
			// same element types that the header declares for these properties.
			l_Value.DragReceiversData = e.ReadRefList<Objects.Models.Abstracts.DragReceiver>();
			l_Value.Parent = e.ReadRef<Objects.Models.Abstracts.VisualObject>();
			l_Value.Childs = e.ReadRefList<Objects.Models.Abstracts.VisualObject>();
			l_Value.Components = e.ReadRefList<Objects.Models.Components.ObjectComponent>();
			// The final read consumes the value written by the final WriteStringRefDictionary, so
			// no part of this emitter's data remains unread.
			l_Value.ComponentsGroups = e.ReadStringRefDictionary<Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
