/*
 * Gives a serialization engine one handler class per scripting or editor-render data type, so it
 * can create, describe, clone, write and read instances of that type. Every handler follows the
 * same pattern. Instanciate makes an empty object. SerializeHeader declares the persisted members.
 * Serialize and Deserialize write and then read those members in the same order. Clone builds a
 * fresh object and passes it to CloneMembers, which registers the source/target pair on CloneArgs
 * before copying members. Reference members go through the Ref, RefList and RefArray calls on the
 * writer, reader or CloneArgs, while booleans, floats, enums and vectors are copied or written as
 * plain values.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using System.Collections.Generic;
    using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects.Models.Scripting;
	using RenriNex.Mathematics;
	using RenriNex.Objects;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Engine.Graphics.GraphicsCanvas;
		/// <summary>
		/// Handles AsyncEventsDataContainer, whose only persisted member is the Listeners list of
		/// references.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingAsyncEventsDataContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 /// <summary>
			 /// Returns a new object built with the parameterless constructor. The engine fills it
			 /// afterwards, for example through Deserialize or CloneMembers.
			 /// </summary>
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer();
			}
			/// <summary>
			/// Declares one property per persisted member as a name, a type name in text, the
			/// runtime Type and a final null. Keep it in step with the members that Serialize
			/// writes.
			/// </summary>
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Listeners","System.Collections.Generic.List<System.Object>", typeof(System.Collections.Generic.List<System.Object>),null);
			}
			/// <summary>
			/// A null input yields null. A non-null input always yields a new container, even when
			/// value is some other type, because CloneMembers then returns without copying
			/// anything.
			/// </summary>
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				// The target is created here and filled by CloneMembers, so Clone and CloneMembers
				// share one copying path.
				RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer result = new RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer();
				CloneMembers(value,result,e);
				return result;
			}
			/// <summary>
			/// Copies members from source onto an existing target. Either argument may be of the
			/// wrong type, and the method then does nothing at all, not even the clone
			/// registration.
			/// </summary>
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer castedSource = source as RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer;
				RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer castedTarget = target as RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer;
				// The `as` casts above give null for a null or mismatched argument, so these two
				// checks are the method's only type guard.
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				// The pair is registered before any member is cloned. That way e already holds the
				// source-to-target mapping while the member references below are cloned through
				// it.
				e.RegisterClone(source,castedTarget);
				// The list goes through CloneRefList on e rather than being assigned directly, so
				// its element references are handled by the clone context instead of being shared
				// with the source.
				castedTarget.Listeners = e.CloneRefList((System.Collections.Generic.List<System.Object>)castedSource.Listeners);
			}
			/// <summary>
			/// Uses a hard cast, unlike CloneMembers. A value of another type throws
			/// InvalidCastException, and a null value fails when Listeners is read.
			/// </summary>
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer castedValue = (RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer)value;
				// This is the only member written. Deserialize must read exactly one reference
				// list in its place.
				e.WriteRefList((System.Collections.Generic.List<System.Object>)castedValue.Listeners);
			}
			/// <summary>
			/// Reads the list back into an instance that already exists, normally one made by
			/// Instanciate. The hard cast throws for any other type.
			/// </summary>
			public void Deserialize(object value, SerializeReader e)
			{
				((RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer)value).Listeners =  e.ReadRefList<System.Object>();
			}
		}
		/// <summary>
		/// Handles EventsDataContainer, which has four members: a single object reference, a
		/// boolean flag, a list of AsyncEventsDataContainer references and a list of listener
		/// references.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingEventsDataContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.EventsDataContainer();
			}
			/// <summary>
			/// The four properties are declared in the order Serialize writes them and Deserialize
			/// reads them: Data, IsAnync, AsyncMessages, Listeners.
			/// </summary>
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Data","System.Object", typeof(System.Object),null);
				e.AddProperty("IsAnync","System.Boolean", typeof(System.Boolean),null);
				e.AddProperty("AsyncMessages","System.Collections.Generic.List<RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer>),null);
				e.AddProperty("Listeners","System.Collections.Generic.List<System.Object>", typeof(System.Collections.Generic.List<System.Object>),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				// As with every handler here, a mismatched non-null value still produces an empty
				// EventsDataContainer.
				RenriNex.Objects.Models.Scripting.EventsDataContainer result = new RenriNex.Objects.Models.Scripting.EventsDataContainer();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.EventsDataContainer castedSource = source as RenriNex.Objects.Models.Scripting.EventsDataContainer;
				RenriNex.Objects.Models.Scripting.EventsDataContainer castedTarget = target as RenriNex.Objects.Models.Scripting.EventsDataContainer;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				// Registered first, so that Data and the two lists below are cloned with this pair
				// already known to e.
				e.RegisterClone(source,castedTarget);
				// Data is typed only as object, so it is cloned as a reference and cast back to
				// object.
				castedTarget.Data = (System.Object)e.CloneRef(castedSource.Data);
				// The flag is a value type and is copied directly, with no call into e.
				castedTarget.IsAnync = (System.Boolean)castedSource.IsAnync;
				// AsyncMessages holds AsyncEventsDataContainer items, which have their own handler
				// above.
				castedTarget.AsyncMessages = e.CloneRefList(castedSource.AsyncMessages);
				castedTarget.Listeners = e.CloneRefList((System.Collections.Generic.List<System.Object>)castedSource.Listeners);
			}
			/// <summary>
			/// Writes Data, IsAnync, AsyncMessages and Listeners in that order. Changing the order
			/// here without changing Deserialize the same way would make every following read take
			/// the wrong field.
			/// </summary>
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.EventsDataContainer castedValue = (RenriNex.Objects.Models.Scripting.EventsDataContainer)value;
				// The object reference is written with its generic argument set to object, because
				// the member's static type is object.
				e.WriteRef<System.Object>(castedValue.Data);
				e.Write(castedValue.IsAnync);
				e.WriteRefList(castedValue.AsyncMessages);
				e.WriteRefList((System.Collections.Generic.List<System.Object>)castedValue.Listeners);
			}
			/// <summary>
			/// Reads exactly the four members Serialize wrote, in the same order.
			/// </summary>
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Scripting.EventsDataContainer castedValue = (RenriNex.Objects.Models.Scripting.EventsDataContainer)value;
				castedValue.Data = (System.Object)e.ReadRef<System.Object>();
				// The boolean is read as a plain value, mirroring the plain Write of IsAnync.
				castedValue.IsAnync = e.Read<System.Boolean>();
				castedValue.AsyncMessages = e.ReadRefList<RenriNex.Objects.Models.Scripting.AsyncEventsDataContainer>();
				castedValue.Listeners = e.ReadRefList<System.Object>();
			}
		}
		/// <summary>
		/// Handles BehaviorEventsManager. Its layout is the same as AsyncEventsDataContainer's: a
		/// single Listeners reference list.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingBehaviorEventsManager : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.BehaviorEventsManager();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Listeners","System.Collections.Generic.List<System.Object>", typeof(System.Collections.Generic.List<System.Object>),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Scripting.BehaviorEventsManager result = new RenriNex.Objects.Models.Scripting.BehaviorEventsManager();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.BehaviorEventsManager castedSource = source as RenriNex.Objects.Models.Scripting.BehaviorEventsManager;
				RenriNex.Objects.Models.Scripting.BehaviorEventsManager castedTarget = target as RenriNex.Objects.Models.Scripting.BehaviorEventsManager;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// Same rule as the other Listeners copies: the list goes through CloneRefList on
				// e, not a direct assignment.
				castedTarget.Listeners = e.CloneRefList((System.Collections.Generic.List<System.Object>)castedSource.Listeners);
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.BehaviorEventsManager castedValue = (RenriNex.Objects.Models.Scripting.BehaviorEventsManager)value;
				e.WriteRefList((System.Collections.Generic.List<System.Object>)castedValue.Listeners);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				((RenriNex.Objects.Models.Scripting.BehaviorEventsManager)value).Listeners =  e.ReadRefList<System.Object>();
			}
		}
		/// <summary>
		/// Handles GestureArgs, whose only member is the DetectedGesture enum value.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingGestureArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.GestureArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				// Declared with the enum type itself, even though the stream holds the value as an
				// Int32.
				e.AddProperty("DetectedGesture","RenriNex.Objects.Gestures", typeof(RenriNex.Objects.Gestures),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Scripting.GestureArgs result = new RenriNex.Objects.Models.Scripting.GestureArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.GestureArgs castedSource = source as RenriNex.Objects.Models.Scripting.GestureArgs;
				RenriNex.Objects.Models.Scripting.GestureArgs castedTarget = target as RenriNex.Objects.Models.Scripting.GestureArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// The enum is a value, so it is copied directly without using e.
				castedTarget.DetectedGesture = (RenriNex.Objects.Gestures)castedSource.DetectedGesture;
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.GestureArgs castedValue = (RenriNex.Objects.Models.Scripting.GestureArgs)value;
				// The enum is written as its int value. For example, a gesture whose numeric value
				// is 3 is stored as the Int32 3.
				e.Write((int)castedValue.DetectedGesture);
			}
			/// <summary>
			/// Reverses the write by reading an Int32 and casting it to Gestures. A stored 3 comes
			/// back as (Gestures)3, and an out-of-range number still casts without any check.
			/// </summary>
			public void Deserialize(object value, SerializeReader e)
			{
				((RenriNex.Objects.Models.Scripting.GestureArgs)value).DetectedGesture = (RenriNex.Objects.Gestures)e.Read<System.Int32>();
			}
		}
		/// <summary>
		/// Handles MotionArgs. Its members are a single MotionInfo reference, an array of
		/// MotionInfo references and a Handled flag.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingMotionArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.MotionArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("MotionInfo","RenriNex.Objects.MotionInfo", typeof(RenriNex.Objects.MotionInfo),null);
				e.AddProperty("MotionInfos","RenriNex.Objects.MotionInfo[]", typeof(RenriNex.Objects.MotionInfo[]),null);
				e.AddProperty("Handled","System.Boolean", typeof(System.Boolean),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Scripting.MotionArgs result = new RenriNex.Objects.Models.Scripting.MotionArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.MotionArgs castedSource = source as RenriNex.Objects.Models.Scripting.MotionArgs;
				RenriNex.Objects.Models.Scripting.MotionArgs castedTarget = target as RenriNex.Objects.Models.Scripting.MotionArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// The single MotionInfo is cloned as a reference and cast back from the object
				// that CloneRef returns.
				castedTarget.MotionInfo = (RenriNex.Objects.MotionInfo)e.CloneRef(castedSource.MotionInfo);
				// The array goes through CloneRefArray and is cast back to MotionInfo[]. Handled,
				// the value-type member, is copied on the next line.
				castedTarget.MotionInfos = (RenriNex.Objects.MotionInfo[])e.CloneRefArray(castedSource.MotionInfos);
				castedTarget.Handled = (System.Boolean)castedSource.Handled;
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.MotionArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionArgs)value;
				// Written order is MotionInfo, then MotionInfos, then Handled. Deserialize follows
				// that order.
				e.WriteRef<RenriNex.Objects.MotionInfo>(castedValue.MotionInfo);
				e.WriteRefArray<RenriNex.Objects.MotionInfo>(castedValue.MotionInfos);
				e.Write(castedValue.Handled);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Scripting.MotionArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionArgs)value;
				castedValue.MotionInfo = (RenriNex.Objects.MotionInfo)e.ReadRef<RenriNex.Objects.MotionInfo>();
				// The array written by WriteRefArray is read back with ReadRefArray1 and cast to
				// MotionInfo[].
				castedValue.MotionInfos = (RenriNex.Objects.MotionInfo[])e.ReadRefArray1<RenriNex.Objects.MotionInfo>();
				castedValue.Handled = e.Read<System.Boolean>();
			}
		}
		/// <summary>
		/// Handles MotionScaleArgs, which holds a float Scale and a Vector Center.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingMotionScaleArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.MotionScaleArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Scale","System.Single", typeof(System.Single),null);
				e.AddProperty("Center","RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Scripting.MotionScaleArgs result = new RenriNex.Objects.Models.Scripting.MotionScaleArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.MotionScaleArgs castedSource = source as RenriNex.Objects.Models.Scripting.MotionScaleArgs;
				RenriNex.Objects.Models.Scripting.MotionScaleArgs castedTarget = target as RenriNex.Objects.Models.Scripting.MotionScaleArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				castedTarget.Scale = (System.Single)castedSource.Scale;
				// Center is assigned directly, not cloned through e, so the target gets whatever
				// plain assignment of a Vector gives.
				castedTarget.Center = castedSource.Center;
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.MotionScaleArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionScaleArgs)value;
				e.Write(castedValue.Scale);
				// The Vector is written with the generic Write rather than WriteRef, so it is
				// stored as a value. Deserialize reads it the same way.
				e.Write<RenriNex.Mathematics.Vector>(castedValue.Center);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Scripting.MotionScaleArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionScaleArgs)value;
				castedValue.Scale = e.Read<System.Single>();
				// Scale is read before Center, matching the write order in Serialize.
				castedValue.Center = e.Read<RenriNex.Mathematics.Vector>();
			}
		}
		/// <summary>
		/// Handles MotionRotationArgs. Its handling matches MotionScaleArgs, with a float Rotation
		/// in place of Scale.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsScriptingMotionRotationArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Scripting.MotionRotationArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Rotation","System.Single", typeof(System.Single),null);
				e.AddProperty("Center","RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Scripting.MotionRotationArgs result = new RenriNex.Objects.Models.Scripting.MotionRotationArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Scripting.MotionRotationArgs castedSource = source as RenriNex.Objects.Models.Scripting.MotionRotationArgs;
				RenriNex.Objects.Models.Scripting.MotionRotationArgs castedTarget = target as RenriNex.Objects.Models.Scripting.MotionRotationArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// Rotation is copied as a plain float, and Center is assigned directly like the
				// Center of MotionScaleArgs.
				castedTarget.Rotation = (System.Single)castedSource.Rotation;
				castedTarget.Center = castedSource.Center;
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Scripting.MotionRotationArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionRotationArgs)value;
				e.Write(castedValue.Rotation);
				// Rotation is written first and Center second. Deserialize reads them in that
				// order.
				e.Write<RenriNex.Mathematics.Vector>(castedValue.Center);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Scripting.MotionRotationArgs castedValue = (RenriNex.Objects.Models.Scripting.MotionRotationArgs)value;
				castedValue.Rotation = e.Read<System.Single>();
				castedValue.Center = e.Read<RenriNex.Mathematics.Vector>();
			}
		}
		/// <summary>
		/// Handles EditorRenderArgs, which has three reference members: a BasicSceneObject, a
		/// VisualObject and a graphics Canvas.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsAbstractsEditorRenderArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Abstracts.EditorRenderArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("SenderSceneObject","RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),null);
				e.AddProperty("Sender","RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject),null);
				e.AddProperty("Canvas","RenriNex.Engine.Graphics.GraphicsCanvas.Canvas", typeof(RenriNex.Engine.Graphics.GraphicsCanvas.Canvas),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Abstracts.EditorRenderArgs result = new RenriNex.Objects.Models.Abstracts.EditorRenderArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Abstracts.EditorRenderArgs castedSource = source as RenriNex.Objects.Models.Abstracts.EditorRenderArgs;
				RenriNex.Objects.Models.Abstracts.EditorRenderArgs castedTarget = target as RenriNex.Objects.Models.Abstracts.EditorRenderArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// Each of the three references is cloned separately through e and then cast back
				// to its declared type.
				castedTarget.SenderSceneObject = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)e.CloneRef(castedSource.SenderSceneObject);
				castedTarget.Sender = (RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef(castedSource.Sender);
				castedTarget.Canvas = (RenriNex.Engine.Graphics.GraphicsCanvas.Canvas)e.CloneRef(castedSource.Canvas);
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Abstracts.EditorRenderArgs castedValue = (RenriNex.Objects.Models.Abstracts.EditorRenderArgs)value;
				// Written order is SenderSceneObject, Sender, Canvas. Deserialize reads them in
				// that order.
				e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedValue.SenderSceneObject);
				e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(castedValue.Sender);
				e.WriteRef<RenriNex.Engine.Graphics.GraphicsCanvas.Canvas>(castedValue.Canvas);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Abstracts.EditorRenderArgs castedValue = (RenriNex.Objects.Models.Abstracts.EditorRenderArgs)value;
				castedValue.SenderSceneObject = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
				castedValue.Sender = (RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
				castedValue.Canvas = (RenriNex.Engine.Graphics.GraphicsCanvas.Canvas)e.ReadRef<RenriNex.Engine.Graphics.GraphicsCanvas.Canvas>();
			}
		}
		/// <summary>
		/// Handles PrefabOptionsEditorRenderArgs. Here Sender is typed as BasicSceneObject, and the
		/// only other member is Canvas.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsAbstractsPrefabOptionsEditorRenderArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				e.AddProperty("Sender","RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),null);
				e.AddProperty("Canvas","RenriNex.Engine.Graphics.GraphicsCanvas.Canvas", typeof(RenriNex.Engine.Graphics.GraphicsCanvas.Canvas),null);
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs result = new RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs castedSource = source as RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs;
				RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs castedTarget = target as RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				e.RegisterClone(source,castedTarget);
				// Both members are references and both are cloned through e, keeping the pairing
				// registered just above.
				castedTarget.Sender = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)e.CloneRef(castedSource.Sender);
				castedTarget.Canvas = (RenriNex.Engine.Graphics.GraphicsCanvas.Canvas)e.CloneRef(castedSource.Canvas);
			}
			public void Serialize(object value, SerializeWriter e)
			{
				RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs castedValue = (RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs)value;
				// Sender is written before Canvas. The header and Deserialize use the same order.
				e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedValue.Sender);
				e.WriteRef<RenriNex.Engine.Graphics.GraphicsCanvas.Canvas>(castedValue.Canvas);
			}
			public void Deserialize(object value, SerializeReader e)
			{
				RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs castedValue = (RenriNex.Objects.Models.Abstracts.PrefabOptionsEditorRenderArgs)value;
				castedValue.Sender = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
				castedValue.Canvas = (RenriNex.Engine.Graphics.GraphicsCanvas.Canvas)e.ReadRef<RenriNex.Engine.Graphics.GraphicsCanvas.Canvas>();
			}
		}
		/// <summary>
		/// Handles BehaviorOptions, which is declared with no persisted members.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsAbstractsBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Abstracts.BehaviorOptions();
			}
			/// <summary>
			/// Declares no properties, which matches Serialize and Deserialize writing and reading
			/// nothing.
			/// </summary>
			public void SerializeHeader(SerializeHeaderArgs e)
			{
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Abstracts.BehaviorOptions result = new RenriNex.Objects.Models.Abstracts.BehaviorOptions();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Abstracts.BehaviorOptions castedSource = source as RenriNex.Objects.Models.Abstracts.BehaviorOptions;
				RenriNex.Objects.Models.Abstracts.BehaviorOptions castedTarget = target as RenriNex.Objects.Models.Abstracts.BehaviorOptions;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				// Registration is the only work done here. The clone is therefore a freshly
				// constructed BehaviorOptions paired with its source.
				e.RegisterClone(source,castedTarget);
			}
			/// <summary>
			/// Writes nothing, so a deserialized instance holds only what its parameterless
			/// constructor set.
			/// </summary>
			public void Serialize(object value, SerializeWriter e)
			{
			}
			public void Deserialize(object value, SerializeReader e)
			{
			}
		}
		/// <summary>
		/// Handles ObjectNativeDataModel. Like BehaviorOptions, it has no declared members and no
		/// stream content.
		/// </summary>
		public class ExtensionSerializerRenriNexObjectsModelsAbstractsObjectNativeDataModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			 public object Instanciate()
			{
				return  new RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel();
			}
			public void SerializeHeader(SerializeHeaderArgs e)
			{
			}
			public object Clone(object value, CloneArgs e)
			{
				if (value==null)
				{
					return null;
				}
				RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel result = new RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel();
				CloneMembers(value,result,e);
				return result;
			}
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel castedSource = source as RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel;
				RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel castedTarget = target as RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel;
				if (castedSource == null)
				{
					return;
				}
				if (castedTarget == null)
				{
					return;
				}
				// Only the source/target pairing is recorded. No member of ObjectNativeDataModel
				// is copied onto the new instance.
				e.RegisterClone(source,castedTarget);
			}
			/// <summary>
			/// Serialize and Deserialize are both empty, so an instance is neither written nor
			/// read, and its state after loading comes from its constructor.
			/// </summary>
			public void Serialize(object value, SerializeWriter e)
			{
			}
			public void Deserialize(object value, SerializeReader e)
			{
			}
		}
}
