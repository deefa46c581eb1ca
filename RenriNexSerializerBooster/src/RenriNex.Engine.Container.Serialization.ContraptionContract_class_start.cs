/*
 * Provides, for a set of scene-related model types, one handler class per type. Each handler
 * creates a blank instance, describes the members it stores, deep-copies an instance and writes it
 * to or reads it from a stream of values. Deserialize never creates objects; it fills one passed
 * in, such as one returned by Instanciate, while Clone creates its own empty object and hands it
 * to CloneMembers. Within each class, SerializeHeader, Serialize and Deserialize list the members
 * in the same order, and the write and read sides rely on that order to line up. The classes share
 * no state; all per-operation context arrives in the argument named e.
 */
using System;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Handler for SceneMotionArgs. Its three object members go through the context's
	/// reference-aware calls, while its two float viewport sizes are copied or written as plain
	/// values.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneMotionArgs:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        /// <summary>
        /// Returns a new instance with constructor defaults only; no member is set here, so
        /// Deserialize or CloneMembers must fill it.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneMotionArgs();
        }

        /// <summary>
        /// Declares the five stored members, each with its name, full type name and Type. The order
        /// here matches Serialize and Deserialize, so a new member must be added at the same
        /// position in all three.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("InputCache", "RenriNex.Objects.InputCache", typeof(RenriNex.Objects.InputCache), null);
			e.AddProperty("Motion", "RenriNex.Objects.MotionInfo", typeof(RenriNex.Objects.MotionInfo), null);
			e.AddProperty("GraphicsManager", "RenriNex.Engine.Graphics.GraphicsManager", typeof(RenriNex.Engine.Graphics.GraphicsManager), null);
			e.AddProperty("ViewPortWidth", "System.Single", typeof(float), null);
			e.AddProperty("ViewPortHeight", "System.Single", typeof(float), null);
        }

        /// <summary>
        /// A null value returns null without touching the context. Otherwise a fresh instance is
        /// created here directly rather than through Instanciate, and CloneMembers fills it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneMotionArgs();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			// The as casts turn a null or wrong-typed argument into null. The two checks below
			// then return silently, leaving the target unchanged and nothing registered.
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneMotionArgs;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneMotionArgs;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			// The source-to-copy pairing is recorded before any member is cloned, so it is already
			// in the context when the CloneRef calls below run. Moving it after them would leave
			// it unrecorded while members that point back to the source are copied.
			e.RegisterClone(source, targetTyped);

			// Reference members go through CloneRef with their declared type, while the two floats
			// at the end are value types and are assigned directly.
			targetTyped.InputCache = e.CloneRef<RenriNex.Objects.InputCache>(sourceTyped.InputCache);
			targetTyped.Motion = e.CloneRef<RenriNex.Objects.MotionInfo>(sourceTyped.Motion);
			targetTyped.GraphicsManager = e.CloneRef<RenriNex.Engine.Graphics.GraphicsManager>(sourceTyped.GraphicsManager);
			targetTyped.ViewPortWidth = sourceTyped.ViewPortWidth;
			targetTyped.ViewPortHeight = sourceTyped.ViewPortHeight;
        }

        /// <summary>
        /// Expects a non-null SceneMotionArgs: the hard cast throws InvalidCastException for any
        /// other type, and a null value fails at the first member access. Writes three references,
        /// then two floats, in header order.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneMotionArgs)value;
			e.WriteRef<RenriNex.Objects.InputCache>(typedValue.InputCache);
			e.WriteRef<RenriNex.Objects.MotionInfo>(typedValue.Motion);
			e.WriteRef<RenriNex.Engine.Graphics.GraphicsManager>(typedValue.GraphicsManager);
			e.Write(typedValue.ViewPortWidth);
			e.Write(typedValue.ViewPortHeight);
        }

        /// <summary>
        /// Fills the given instance in place, reading each value in exactly the order Serialize
        /// wrote it. For example, swapping the two float reads would silently exchange width and
        /// height rather than fail, since both are floats.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneMotionArgs)value;
			typedValue.InputCache = e.ReadRef<RenriNex.Objects.InputCache>();
			typedValue.Motion = e.ReadRef<RenriNex.Objects.MotionInfo>();
			typedValue.GraphicsManager = e.ReadRef<RenriNex.Engine.Graphics.GraphicsManager>();
			typedValue.ViewPortWidth = e.Read<float>();
			typedValue.ViewPortHeight = e.Read<float>();
        }

    }
	/// <summary>
	/// Handler for SceneVariable, which carries only its Name string.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneVariable:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneVariable();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Name", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneVariable();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneVariable;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneVariable;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// The string is assigned directly rather than through CloneRef. Because .NET strings
			// are immutable, the copy and the source share the same text without either being able
			// to change it for the other.
			targetTyped.Name = sourceTyped.Name;
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneVariable)value;
			// Write with a string is paired with ReadString in Deserialize; a different read call
			// at that position would misalign every value after it.
			e.Write(typedValue.Name);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneVariable)value;
			typedValue.Name = e.ReadString();
        }

    }
	/// <summary>
	/// Handler for ScriptMachineContainer, the widest type here with eight members: one string and
	/// seven references, two of them typed only as object.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesScriptMachineContainer:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.ScriptMachineContainer();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Key", "System.String", typeof(string), null);
			// Sender and Receiver are declared as System.Object, so the header records no concrete
			// type for them, unlike the other reference members.
			e.AddProperty("Sender", "System.Object", typeof(object), null);
			e.AddProperty("Event", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Machine", "RenriNex.Script.ScriptMachine", typeof(RenriNex.Script.ScriptMachine), null);
			e.AddProperty("Context", "RenriNex.Script.NativeExecutor.ScriptContext", typeof(RenriNex.Script.NativeExecutor.ScriptContext), null);
			e.AddProperty("EventContext", "RenriNex.Objects.Models.Events.EventContext", typeof(RenriNex.Objects.Models.Events.EventContext), null);
			e.AddProperty("State", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
			e.AddProperty("Receiver", "System.Object", typeof(object), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.ScriptMachineContainer();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.ScriptMachineContainer;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.ScriptMachineContainer;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// Key is copied directly like other strings. Every other member, including the two
			// object-typed ones, passes through CloneRef, so each receives whatever copy the
			// context produces for it.
			targetTyped.Key = sourceTyped.Key;
			targetTyped.Sender = e.CloneRef<object>(sourceTyped.Sender);
			targetTyped.Event = e.CloneRef<RenriNex.Objects.Models.Events.Event>(sourceTyped.Event);
			targetTyped.Machine = e.CloneRef<RenriNex.Script.ScriptMachine>(sourceTyped.Machine);
			targetTyped.Context = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptContext>(sourceTyped.Context);
			targetTyped.EventContext = e.CloneRef<RenriNex.Objects.Models.Events.EventContext>(sourceTyped.EventContext);
			targetTyped.State = e.CloneRef<RenriNex.Script.ScriptCommandState>(sourceTyped.State);
			targetTyped.Receiver = e.CloneRef<object>(sourceTyped.Receiver);
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.ScriptMachineContainer)value;
			e.Write(typedValue.Key);
			// WriteRef<object> is used for Sender and Receiver, so the generic argument says
			// nothing beyond object. The write order Key, Sender, Event, Machine, Context,
			// EventContext, State, Receiver must match Deserialize.
			e.WriteRef<object>(typedValue.Sender);
			e.WriteRef<RenriNex.Objects.Models.Events.Event>(typedValue.Event);
			e.WriteRef<RenriNex.Script.ScriptMachine>(typedValue.Machine);
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptContext>(typedValue.Context);
			e.WriteRef<RenriNex.Objects.Models.Events.EventContext>(typedValue.EventContext);
			e.WriteRef<RenriNex.Script.ScriptCommandState>(typedValue.State);
			e.WriteRef<object>(typedValue.Receiver);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.ScriptMachineContainer)value;
			// The eight reads mirror the writes one for one. Adding a member means inserting a
			// write, a read and a header entry at the same index.
			typedValue.Key = e.ReadString();
			typedValue.Sender = e.ReadRef<object>();
			typedValue.Event = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			typedValue.Machine = e.ReadRef<RenriNex.Script.ScriptMachine>();
			typedValue.Context = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptContext>();
			typedValue.EventContext = e.ReadRef<RenriNex.Objects.Models.Events.EventContext>();
			typedValue.State = e.ReadRef<RenriNex.Script.ScriptCommandState>();
			typedValue.Receiver = e.ReadRef<object>();
        }

    }
	/// <summary>
	/// Handler for UpdateArgs, holding one float Time.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesUpdateArgs:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.UpdateArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Time", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.UpdateArgs();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.UpdateArgs;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.UpdateArgs;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// A single value copy with no references, so RegisterClone above is the only call into
			// the context.
			targetTyped.Time = sourceTyped.Time;
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.UpdateArgs)value;
			e.Write(typedValue.Time);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.UpdateArgs)value;
			// Read<float> must match the float that Serialize wrote; reading with another type at
			// this position would misalign the stream for whatever follows.
			typedValue.Time = e.Read<float>();
        }

    }
	/// <summary>
	/// Handler for DragArgs, which has no stored members. The header is empty and Serialize and
	/// Deserialize move no data, so only the object itself survives a copy or round trip.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesDragArgs:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.DragArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
		}

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.DragArgs();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.DragArgs;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.DragArgs;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			// Even with no members, the copy is still registered against its source in the
			// context, exactly as in the classes that have members.
			e.RegisterClone(source, targetTyped);

        }

        /// <summary>
        /// Writes nothing. A member added to DragArgs would be lost on a round trip until it is
        /// also added here, in Deserialize and in the header.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }

    }
	/// <summary>
	/// Handler for EndDragArgs; like DragArgs it stores no members, and its serialize and
	/// deserialize pair is empty.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesEndDragArgs:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.EndDragArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
		}

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.EndDragArgs();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.EndDragArgs;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.EndDragArgs;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			// Registration is the whole of CloneMembers here, so Clone returns a fresh EndDragArgs
			// with constructor defaults.
			e.RegisterClone(source, targetTyped);

        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }

    }
	/// <summary>
	/// Handler for DoneDragArgs, another type with no stored members.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesDoneDragArgs:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.DoneDragArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
		}

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.DoneDragArgs();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.DoneDragArgs;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.DoneDragArgs;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			// The as checks above still apply: a source that is not a DoneDragArgs returns before
			// registration.
			e.RegisterClone(source, targetTyped);

        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        /// <summary>
        /// Empty body: the instance passed in keeps whatever state its constructor gave it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
        }

    }
	/// <summary>
	/// Handler for OneTimeAction, which has no members in its header, its clone or its stream.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesOneTimeAction:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.OneTimeAction();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
		}

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            // Clone returns a new OneTimeAction rather than the source, so the copy is a distinct
            // object even though no state is carried over.
            var target = new RenriNex.Objects.Models.Scenes.OneTimeAction();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.OneTimeAction;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.OneTimeAction;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }

    }
	/// <summary>
	/// Handler for SceneAtlasRect: a Name plus five ints, PageIndex, X, Y, Width and Height.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneAtlasRect:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneAtlasRect();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("PageIndex", "System.Int32", typeof(int), null);
			e.AddProperty("X", "System.Int32", typeof(int), null);
			e.AddProperty("Y", "System.Int32", typeof(int), null);
			e.AddProperty("Width", "System.Int32", typeof(int), null);
			e.AddProperty("Height", "System.Int32", typeof(int), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneAtlasRect();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneAtlasRect;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneAtlasRect;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// Every member is a string or an int, so the copy is a field-by-field value copy with
			// no CloneRef calls.
			targetTyped.Name = sourceTyped.Name;
			targetTyped.PageIndex = sourceTyped.PageIndex;
			targetTyped.X = sourceTyped.X;
			targetTyped.Y = sourceTyped.Y;
			targetTyped.Width = sourceTyped.Width;
			targetTyped.Height = sourceTyped.Height;
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasRect)value;
			e.Write(typedValue.Name);
			// The five ints are written one after another with the same overload, so only their
			// position tells them apart. Values PageIndex, X, Y, Width, Height = 0, 16, 32, 64, 64
			// come back correctly only if read in that same order.
			e.Write(typedValue.PageIndex);
			e.Write(typedValue.X);
			e.Write(typedValue.Y);
			e.Write(typedValue.Width);
			e.Write(typedValue.Height);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasRect)value;
			typedValue.Name = e.ReadString();
			typedValue.PageIndex = e.Read<int>();
			typedValue.X = e.Read<int>();
			typedValue.Y = e.Read<int>();
			typedValue.Width = e.Read<int>();
			typedValue.Height = e.Read<int>();
        }

    }
	/// <summary>
	/// Handler for SceneAtlasPage, storing only an int Width and Height.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneAtlasPage:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneAtlasPage();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Width", "System.Int32", typeof(int), null);
			e.AddProperty("Height", "System.Int32", typeof(int), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneAtlasPage();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneAtlasPage;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneAtlasPage;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// Both members are ints, so plain assignment is the whole copy.
			targetTyped.Width = sourceTyped.Width;
			targetTyped.Height = sourceTyped.Height;
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasPage)value;
			e.Write(typedValue.Width);
			e.Write(typedValue.Height);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasPage)value;
			typedValue.Width = e.Read<int>();
			typedValue.Height = e.Read<int>();
        }

    }
	/// <summary>
	/// Handler for SceneAtlasMap, which holds arrays of the two atlas types handled above,
	/// processed through the array variants of the reference calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneAtlasMap:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneAtlasMap();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			// The array members are declared under their array type names, so the header records
			// SceneAtlasPage[] and SceneAtlasRect[] rather than the element types.
			e.AddProperty("Pages", "RenriNex.Objects.Models.Scenes.SceneAtlasPage[]", typeof(RenriNex.Objects.Models.Scenes.SceneAtlasPage[]), null);
			e.AddProperty("AtlasRects", "RenriNex.Objects.Models.Scenes.SceneAtlasRect[]", typeof(RenriNex.Objects.Models.Scenes.SceneAtlasRect[]), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneAtlasMap();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneAtlasMap;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneAtlasMap;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// Each array is passed whole to CloneRefArray, with its element type as the generic
			// argument, rather than being assigned directly as the ints and strings in the other
			// classes are.
			targetTyped.Pages = e.CloneRefArray<RenriNex.Objects.Models.Scenes.SceneAtlasPage>(sourceTyped.Pages);
			targetTyped.AtlasRects = e.CloneRefArray<RenriNex.Objects.Models.Scenes.SceneAtlasRect>(sourceTyped.AtlasRects);
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasMap)value;
			// Pages are written before AtlasRects, and Deserialize reads them with ReadRefArray1
			// in the same order. The write and read call names differ, so a change on one side
			// needs the matching call on the other.
			e.WriteRefArray<RenriNex.Objects.Models.Scenes.SceneAtlasPage>(typedValue.Pages);
			e.WriteRefArray<RenriNex.Objects.Models.Scenes.SceneAtlasRect>(typedValue.AtlasRects);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneAtlasMap)value;
			typedValue.Pages = e.ReadRefArray1<RenriNex.Objects.Models.Scenes.SceneAtlasPage>();
			typedValue.AtlasRects = e.ReadRefArray1<RenriNex.Objects.Models.Scenes.SceneAtlasRect>();
        }

    }
	/// <summary>
	/// Handler for SceneServices, whose only stored member is a reference to a BasicScene.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneServices:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Scenes.SceneServices();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
			e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var target = new RenriNex.Objects.Models.Scenes.SceneServices();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
			var sourceTyped = source as RenriNex.Objects.Models.Scenes.SceneServices;
			var targetTyped = target as RenriNex.Objects.Models.Scenes.SceneServices;
			if (sourceTyped == null)
				return;
			if (targetTyped == null)
				return;

			e.RegisterClone(source, targetTyped);

			// The scene goes through CloneRef instead of having the source's reference assigned to
			// the copy, so copying a SceneServices also involves the context for the BasicScene it
			// points at.
			targetTyped.Scene = e.CloneRef<RenriNex.Objects.Models.Scenes.BasicScene>(sourceTyped.Scene);
        }

        public void Serialize(object value, SerializeWriter e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneServices)value;
			e.WriteRef<RenriNex.Objects.Models.Scenes.BasicScene>(typedValue.Scene);
        }

        public void Deserialize(object value, SerializeReader e)
        {
			var typedValue = (RenriNex.Objects.Models.Scenes.SceneServices)value;
			// Restores the single scene reference with ReadRef<BasicScene>, paired with the one
			// WriteRef in Serialize.
			typedValue.Scene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
        }

    }
}
