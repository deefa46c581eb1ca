/*
 * Copies, writes and reads the 35 properties that SerializeHeader lists for a Timer, for the
 * engine's static serialization. Only Interval, Time and StartImmediately are read straight from
 * the Timer; the others are reached through the VisualObject, BasicSceneObject and BasicObject
 * base types. SerializeHeader, CloneMembers, Serialize and Deserialize all walk the properties in
 * one sequence, from Interval to ComponentsGroups. Serialize and Deserialize pass no property
 * names to the writer or reader, so their sequences must stay identical. Plain values are copied
 * or written directly, while object-valued members go through the Ref, Url, array, list or
 * dictionary helpers on the CloneArgs, writer or reader.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RenriNex;
    using RenriNex.Objects;

    /// <summary>
    /// Generated Serializer for type RenriNex.Objects.Models.Timer.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsTimer : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Initialize the instance.
        /// </summary>
        public object Instanciate()
        {
            // Returns a new Timer with no members set by this class; Deserialize takes such an
            // instance and overwrites every listed property.
            return new global::RenriNex.Objects.Models.Timer();
        }

        /// <summary>
        /// Serializes the header of the class.
        /// </summary>
        public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
		    // Each call gives the property name, its type name as text, the runtime type and an
		    // optional factory. The order of these calls matches the order in which Serialize
		    // writes and Deserialize reads.
		    e.AddProperty("Interval", "System.Single", typeof(global::System.Single), (Func<object>)null);
		    e.AddProperty("Time", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (Func<object>)null);
		    e.AddProperty("Enabled", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("StartImmediately", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    // Tags is one of only four properties with a factory, here one that returns an empty
		    // string array; the others are Transform, Childs and Components.
		    e.AddProperty("Tags", "System.String[]", typeof(global::System.String[]), new Func<object>(() => new System.String[0]));
		    e.AddProperty("Expanded", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("AnchorLeft", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("AnchorTop", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("AnchorRight", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("AnchorBottom", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("AdditiveBlend", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("OptimizeTransform", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("UserInteractions", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    // ChildsVisibility is listed under its enum type, although Serialize writes it as an
		    // Int32.
		    e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(global::RenriNex.Objects.Models.Abstracts.ChildsVisibility), (Func<object>)null);
		    e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(global::RenriNex.Objects.Models.Layer), (Func<object>)null);
		    e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), (Func<object>)null);
		    e.AddProperty("Visible", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("Locked", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("StaticRendering", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    // The factory for Transform returns a new ObjectTransform.
		    e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(global::RenriNex.Objects.Models.ObjectTransform), new Func<object>(() => new RenriNex.Objects.Models.ObjectTransform()));
		    e.AddProperty("HighLighted", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), (Func<object>)null);
		    e.AddProperty("DynamicBody", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("FixedRotation", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("Behavior", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions), (Func<object>)null);
		    e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), (Func<object>)null);
		    e.AddProperty("EnableBehavior", "System.Boolean", typeof(global::System.Boolean), (Func<object>)null);
		    e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData), (Func<object>)null);
		    e.AddProperty("Id", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("Name", "System.String", typeof(global::System.String), (Func<object>)null);
		    e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), (Func<object>)null);
		    // Childs and Components both have factories that return new empty lists, while
		    // ComponentsGroups below passes null.
		    e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(global::System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()));
		    e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
		    e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), (Func<object>)null);
        }

        /// <summary>
        /// Perform a clone operation.
        /// </summary>
        public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null value returns null at once, and CloneMembers is never called.
            if (value == null)
            {
                return null;
            }

            // The target is created here rather than through Instanciate, and CloneMembers fills
            // it.
            var target = new global::RenriNex.Objects.Models.Timer();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clones the members of the specified source into the target.
        /// </summary>
        public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::RenriNex.Objects.Models.Timer;
            var dest = target as global::RenriNex.Objects.Models.Timer;
            // The as-casts yield null when either object is not a Timer, and the method then
            // returns without registering or copying anything.
            if (src == null) { return; }
            if (dest == null) { return; }

            // The pair is handed to e before any member is copied, so every nested clone call
            // below runs after e already holds it.
            e.RegisterClone(source, dest);
            // Interval, Time and StartImmediately are read straight from the Timer; every other
            // member is read through a cast to one of its base types.
            dest.Interval = src.Interval;
			// Time is the only member cloned through CloneUrl rather than CloneRef. Serialize and
			// Deserialize treat it the same way, using WriteUrl and ReadUrl.
			dest.Time = (global::RenriNex.Objects.Models.Events.Event)e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>((global::RenriNex.Objects.Models.Events.Event)src.Time);
			// Booleans, the enum and the two Color members are assigned directly, so the clone
			// takes their current values with no call into e.
			dest.Enabled = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Enabled;
			dest.StartImmediately = src.StartImmediately;
			// Tags goes through CloneStringArray, so dest receives whatever array e returns rather
			// than the source reference itself.
			dest.Tags = (global::System.String[])e.CloneStringArray(((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Tags);
			dest.Expanded = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Expanded;
			dest.AnchorLeft = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).AnchorLeft;
			dest.AnchorTop = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).AnchorTop;
			dest.AnchorRight = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).AnchorRight;
			dest.AnchorBottom = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).AnchorBottom;
			dest.AdditiveBlend = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).AdditiveBlend;
			dest.OptimizeTransform = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).OptimizeTransform;
			dest.UserInteractions = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).UserInteractions;
			// The enum is copied as its own type here, unlike Serialize, which converts it to
			// Int32.
			dest.ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).ChildsVisibility;
			// Layer, Transform, BehaviorOptions, NativeDataModel, MetaData and Parent are single
			// references, each passed to CloneRef with its declared type as the type argument.
			dest.Layer = (global::RenriNex.Objects.Models.Layer)e.CloneRef<global::RenriNex.Objects.Models.Layer>((global::RenriNex.Objects.Models.Layer)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Layer);
			dest.Color = (global::RenriNex.Mathematics.Color)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Color;
			dest.Visible = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Visible;
			dest.Locked = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Locked;
			dest.StaticRendering = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).StaticRendering;
			dest.Transform = (global::RenriNex.Objects.Models.ObjectTransform)e.CloneRef<global::RenriNex.Objects.Models.ObjectTransform>((global::RenriNex.Objects.Models.ObjectTransform)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Transform);
			dest.HighLighted = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).HighLighted;
			dest.HighLightColor = (global::RenriNex.Mathematics.Color)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).HighLightColor;
			dest.DynamicBody = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).DynamicBody;
			dest.FixedRotation = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).FixedRotation;
			// Behavior, BehaviorOptions, NativeDataModel, EnableBehavior, Components and
			// ComponentsGroups are read through BasicSceneObject. MetaData, Id and Name are read
			// through BasicObject.
			dest.Behavior = (global::System.String)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).Behavior;
			dest.BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>((global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).BehaviorOptions);
			dest.NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>((global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).NativeDataModel);
			dest.EnableBehavior = (global::System.Boolean)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).EnableBehavior;
			dest.MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>((global::RenriNex.Objects.Models.ObjectsMetaData)((global::RenriNex.Objects.Models.Abstracts.BasicObject)src).MetaData);
			// Id and Name are strings, which are immutable, so the clone shares the source's
			// string instances.
			dest.Id = (global::System.String)((global::RenriNex.Objects.Models.Abstracts.BasicObject)src).Id;
			dest.Name = (global::System.String)((global::RenriNex.Objects.Models.Abstracts.BasicObject)src).Name;
			// Parent goes through CloneRef like the other references, so what dest receives for it
			// is decided inside e.
			dest.Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>((global::RenriNex.Objects.Models.Abstracts.VisualObject)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Parent);
			// Childs and Components use CloneRefList and ComponentsGroups uses
			// CloneStringRefDictionary, so each of these collections on dest is the one e returns.
			dest.Childs = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)e.CloneRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)((global::RenriNex.Objects.Models.Abstracts.VisualObject)src).Childs);
			dest.Components = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).Components);
			dest.ComponentsGroups = (global::System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>((global::System.Collections.Generic.Dictionary<System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)src).ComponentsGroups);

        }

        /// <summary>
        /// Serializes the specified value using the given writer.
        /// </summary>
        public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a direct cast, so a non-Timer throws InvalidCastException, and a null value
            // fails when Interval is read.
            var val = (global::RenriNex.Objects.Models.Timer)value;
			// Writing starts with Interval and ends with ComponentsGroups; each line pairs with
			// the read at the same position in Deserialize.
			e.Write(val.Interval);
			// Time is written with WriteUrl, the counterpart of ReadUrl in Deserialize.
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(val.Time);
			e.Write(val.Enabled);
			e.Write(val.StartImmediately);
			e.WriteStringArray(val.Tags);
			e.Write(val.Expanded);
			e.Write(val.AnchorLeft);
			e.Write(val.AnchorTop);
			e.Write(val.AnchorRight);
			e.Write(val.AnchorBottom);
			e.Write(val.AdditiveBlend);
			e.Write(val.OptimizeTransform);
			e.Write(val.UserInteractions);
			// The enum is widened to Int32 before writing, so Deserialize must read an Int32 at
			// this position.
			e.Write((global::System.Int32)val.ChildsVisibility);
			// Single object references are written with WriteRef and their declared type, and read
			// back with ReadRef of the same type.
			e.WriteRef<global::RenriNex.Objects.Models.Layer>(val.Layer);
			// Color goes through the generic Write and is read back with the generic Read of the
			// same type.
			e.Write<global::RenriNex.Mathematics.Color>(val.Color);
			e.Write(val.Visible);
			e.Write(val.Locked);
			e.Write(val.StaticRendering);
			e.WriteRef<global::RenriNex.Objects.Models.ObjectTransform>(val.Transform);
			e.Write(val.HighLighted);
			e.Write<global::RenriNex.Mathematics.Color>(val.HighLightColor);
			e.Write(val.DynamicBody);
			e.Write(val.FixedRotation);
			// String members are written with the string Write overload and read back with
			// ReadString.
			e.Write(val.Behavior);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(val.BehaviorOptions);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(val.NativeDataModel);
			e.Write(val.EnableBehavior);
			e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(val.MetaData);
			e.Write(val.Id);
			e.Write(val.Name);
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(val.Parent);
			// Childs, Components and ComponentsGroups come last, as two reference lists and a
			// string-keyed dictionary.
			e.WriteRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>(val.Childs);
			e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(val.Components);
			e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(val.ComponentsGroups);

        }

        /// <summary>
        /// Deserializes the specified value using the given reader.
        /// </summary>
        public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Fills a Timer supplied by the caller rather than creating one, and replaces every
            // listed property.
            var val = (global::RenriNex.Objects.Models.Timer)value;
			// Reading any member out of order would shift every later read, because the reader is
			// called without property names.
			val.Interval = (global::System.Single)e.Read<global::System.Single>();
			val.Time = (global::RenriNex.Objects.Models.Events.Event)e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
			val.Enabled = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.StartImmediately = (global::System.Boolean)e.Read<global::System.Boolean>();
			// ReadStringArray1 is the counterpart of WriteStringArray for Tags.
			val.Tags = (global::System.String[])e.ReadStringArray1();
			val.Expanded = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.AnchorLeft = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.AnchorTop = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.AnchorRight = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.AnchorBottom = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.AdditiveBlend = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.OptimizeTransform = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.UserInteractions = (global::System.Boolean)e.Read<global::System.Boolean>();
			// Reads the Int32 that was written, keeps its low byte through the Byte cast and
			// converts that byte to the enum, so a written 3 comes back as 3.
			val.ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)(global::System.Byte)e.Read<global::System.Int32>();
			val.Layer = (global::RenriNex.Objects.Models.Layer)e.ReadRef<global::RenriNex.Objects.Models.Layer>();
			val.Color = (global::RenriNex.Mathematics.Color)e.Read<global::RenriNex.Mathematics.Color>();
			val.Visible = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.Locked = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.StaticRendering = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.Transform = (global::RenriNex.Objects.Models.ObjectTransform)e.ReadRef<global::RenriNex.Objects.Models.ObjectTransform>();
			val.HighLighted = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.HighLightColor = (global::RenriNex.Mathematics.Color)e.Read<global::RenriNex.Mathematics.Color>();
			val.DynamicBody = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.FixedRotation = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.Behavior = (global::System.String)e.ReadString();
			val.BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			val.NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			val.EnableBehavior = (global::System.Boolean)e.Read<global::System.Boolean>();
			val.MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
			val.Id = (global::System.String)e.ReadString();
			val.Name = (global::System.String)e.ReadString();
			val.Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			val.Childs = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)e.ReadRefList<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			val.Components = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
			// ComponentsGroups is the last value written, so it is also the last one read.
			val.ComponentsGroups = (global::System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();

        }
    }
}
