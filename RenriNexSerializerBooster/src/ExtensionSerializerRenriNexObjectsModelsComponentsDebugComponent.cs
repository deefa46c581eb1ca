/*
 * Serializes, deserializes, clones and instantiates DebugComponent objects through the
 * static-serialization extension interfaces, with one explicit step per member. SerializeHeader
 * describes thirteen members, Serialize writes them and Deserialize reads them back, all in the
 * same sequence, so the three lists must change together. Clone creates a new instance and hands
 * it to CloneMembers. CloneMembers registers the source and target pair with the clone context,
 * copies plain values directly, and sends the referenced objects, the component list and the
 * string-keyed group dictionary through the context.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One stateless class implements all three extension interfaces for DebugComponent, so a
    /// single instance can create, describe, write, read and copy that type.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsDebugComponent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator 
    {
        /// <summary>
        /// Returns a new default-constructed DebugComponent with no members set.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Components.DebugComponent();
        }

        /// <summary>
        /// Lists each member's name, full type name as text, runtime Type and an optional factory.
        /// The order here matches the order Serialize writes the members.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(global::RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Components is the only member given a factory, a lambda returning an empty list.
            // Every other member passes null.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>), () => { return new global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>(); });
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }

        /// <summary>
        /// A null value gives null. Any other value gets a fresh DebugComponent as the target, even
        /// if the value has another type; in that case CloneMembers copies nothing and the blank
        /// instance is still returned.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            
            global::RenriNex.Objects.Models.Components.DebugComponent result = new global::RenriNex.Objects.Models.Components.DebugComponent();

            CloneMembers(value, result, e);

            return result;
        }

        /// <summary>
        /// Copies members from source to target through the clone context. This is separate from
        /// Clone so members can be copied into a target that already exists.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Objects.Models.Components.DebugComponent castedSource = source as global::RenriNex.Objects.Models.Components.DebugComponent;
            global::RenriNex.Objects.Models.Components.DebugComponent castedTarget = target as global::RenriNex.Objects.Models.Components.DebugComponent;

            // A failed cast returns without an error or any change, so passing the wrong type is
            // silent.
            if (castedSource == null)
            {
                return;
            }

            if (castedTarget == null)
            {
                return;
            }
            
            // The pair is registered before any member is copied, so the registration is already
            // in place when the CloneRef, CloneRefList and CloneStringRefDictionary calls below
            // run.
            e.RegisterClone(source, castedTarget);
            castedTarget.Expanded = castedSource.Expanded;
            castedTarget.Visible = castedSource.Visible;
            castedTarget.Locked = castedSource.Locked;
            // Strings are immutable in .NET, so Behavior, Id and Name are shared with the source
            // rather than copied.
            castedTarget.Behavior = castedSource.Behavior;
            // Reference-typed members go through the context instead of being assigned directly,
            // so the clone does not simply point at the source's objects unless the context
            // chooses that.
            castedTarget.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(castedSource.BehaviorOptions);
            castedTarget.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(castedSource.NativeDataModel);
            castedTarget.EnableBehavior = castedSource.EnableBehavior;
            castedTarget.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(castedSource.MetaData);
            castedTarget.Id = castedSource.Id;
            castedTarget.Name = castedSource.Name;
            castedTarget.Object = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedSource.Object);
            castedTarget.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(castedSource.Components);
            castedTarget.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(castedSource.ComponentsGroups);
        }

        /// <summary>
        /// Uses a hard cast, so a value of another type throws InvalidCastException and a null
        /// value throws NullReferenceException on the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Objects.Models.Components.DebugComponent castedValue = (global::RenriNex.Objects.Models.Components.DebugComponent)value;
            e.Write(castedValue.Expanded);
            e.Write(castedValue.Visible);
            e.Write(castedValue.Locked);
            // Strings use plain Write, while object members below use WriteRef, WriteRefList or
            // WriteStringRefDictionary. Deserialize must pair each of these calls with its
            // matching Read call.
            e.Write(castedValue.Behavior);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(castedValue.BehaviorOptions);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(castedValue.NativeDataModel);
            e.Write(castedValue.EnableBehavior);
            e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(castedValue.MetaData);
            e.Write(castedValue.Id);
            e.Write(castedValue.Name);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(castedValue.Object);
            e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(castedValue.Components);
            e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(castedValue.ComponentsGroups);
        }

        /// <summary>
        /// Does not create the object: it receives an existing instance and overwrites all thirteen
        /// members.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Objects.Models.Components.DebugComponent castedValue = (global::RenriNex.Objects.Models.Components.DebugComponent)value;
            // The reads take no member names, so values are matched only by position. If the order
            // differs from Serialize, every later value lands in the wrong member.
            castedValue.Expanded = e.Read<bool>();
            castedValue.Visible = e.Read<bool>();
            castedValue.Locked = e.Read<bool>();
            castedValue.Behavior = e.ReadString();
            castedValue.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            castedValue.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            castedValue.EnableBehavior = e.Read<bool>();
            castedValue.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            castedValue.Id = e.ReadString();
            castedValue.Name = e.ReadString();
            castedValue.Object = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            castedValue.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            castedValue.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
