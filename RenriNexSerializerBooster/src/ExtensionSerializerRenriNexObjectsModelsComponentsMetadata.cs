/*
 * Serializes, deserializes, clones and instantiates Metadata objects for the static serialization
 * engine, through the three extension interfaces it implements. SerializeHeader declares fifteen
 * members by name, type name and runtime type, and Serialize and Deserialize write and read those
 * same members in that same order, so the three lists must always change together. Clone makes a
 * fresh Metadata and hands it to CloneMembers, which registers the pair first and then copies each
 * member. Bools and strings are copied or written directly, while object-typed members go through
 * the Ref, RefList and StringRefDictionary helpers of CloneArgs, SerializeWriter and
 * SerializeReader.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls without shared state between
    /// them.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsMetadata : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a Metadata with default member values. Deserialize fills an existing object
        /// instead of creating one, so an instance like this must exist before it runs.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.Metadata();
        }
        /// <summary>
        /// The order of these calls matches Serialize and Deserialize. Moving one entry here alone
        /// would pair a name with the wrong stored value.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Data", "System.Object", typeof(object), null);
            e.AddProperty("Values", "System.Collections.Generic.Dictionary<System.String, System.Object>", typeof(System.Collections.Generic.Dictionary<string, object>), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
            // Only Components passes a factory, which yields an empty List of ObjectComponent;
            // every other property passes null for that argument.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new System.Func<object>(() => { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
        }
        /// <summary>
        /// A null value stays null. Any other value gets a new Metadata filled by CloneMembers, so
        /// the copy follows the rules there.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var result = new RenriNex.Objects.Models.Components.Metadata();
            this.CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either cast fails, the method returns without registering or copying anything.
            // Clone always passes a new Metadata as the target, so there only a non-Metadata
            // source stops it, and Clone then returns a Metadata with default members.
            var s = source as RenriNex.Objects.Models.Components.Metadata; var t = target as RenriNex.Objects.Models.Components.Metadata; if (s == null) return; if (t == null) return;
            // The copy is registered against its source before any member is cloned, so the
            // pairing already exists when the helpers below run on nested objects.
            e.RegisterClone(source, t);
            // Value members are assigned directly. Sharing a string instance is harmless because
            // .NET strings are immutable.
            t.Expanded = s.Expanded;
            t.Visible = s.Visible;
            t.Locked = s.Locked;
            t.Behavior = s.Behavior;
            // Reference members go through CloneArgs helpers instead of plain assignment, so
            // whether each is shared or copied is decided there.
            t.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(s.BehaviorOptions);
            t.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(s.NativeDataModel);
            t.EnableBehavior = s.EnableBehavior;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            // Data is declared as object, so it is cloned with object as the type argument.
            t.Data = e.CloneRef<object>(s.Data);
            // Values and ComponentsGroups are string-keyed dictionaries and use
            // CloneStringRefDictionary, while the Components list uses CloneRefList.
            t.Values = e.CloneStringRefDictionary<object>(s.Values);
            t.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(s.Object);
            t.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(s.Components);
            t.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(s.ComponentsGroups);
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException. A
            // null value passes the cast and then throws NullReferenceException at the first
            // member access.
            RenriNex.Objects.Models.Components.Metadata o = (RenriNex.Objects.Models.Components.Metadata)value;
            e.Write(o.Expanded); // System.Boolean
            e.Write(o.Visible); // System.Boolean
            e.Write(o.Locked); // System.Boolean
            // Behavior, Id and Name are plain strings written inline, unlike the object-typed
            // members written through WriteRef.
            e.Write(o.Behavior); // System.String
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(o.BehaviorOptions); // RenriNex.Objects.Models.Abstracts.BehaviorOptions
            e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(o.NativeDataModel); // RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            e.Write(o.EnableBehavior); // System.Boolean
            e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(o.MetaData); // RenriNex.Objects.Models.ObjectsMetaData
            e.Write(o.Id); // System.String
            e.Write(o.Name); // System.String
            e.WriteRef<object>(o.Data); // System.Object
            e.WriteStringRefDictionary<object>(o.Values); // System.Collections.Generic.Dictionary`2[System.String,System.Object]
            e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(o.Object); // RenriNex.Objects.Models.Abstracts.BasicSceneObject
            e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(o.Components); // System.Collections.Generic.List`1[RenriNex.Objects.Models.Components.ObjectComponent]
            e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(o.ComponentsGroups); // System.Collections.Generic.Dictionary`2[System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup]
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Reads must follow the write order exactly. For example, swapping only the Visible
            // and Locked reads would quietly swap those two flags on every loaded object.
            RenriNex.Objects.Models.Components.Metadata o = (RenriNex.Objects.Models.Components.Metadata)value;
            o.Expanded = e.Read<bool>(); // System.Boolean
            o.Visible = e.Read<bool>(); // System.Boolean
            o.Locked = e.Read<bool>(); // System.Boolean
            // Strings are read with ReadString, matching the string overload of Write in
            // Serialize.
            o.Behavior = e.ReadString(); // System.String
            o.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(); // RenriNex.Objects.Models.Abstracts.BehaviorOptions
            o.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(); // RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel
            o.EnableBehavior = e.Read<bool>(); // System.Boolean
            o.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>(); // RenriNex.Objects.Models.ObjectsMetaData
            o.Id = e.ReadString(); // System.String
            o.Name = e.ReadString(); // System.String
            o.Data = e.ReadRef<object>(); // System.Object
            o.Values = e.ReadStringRefDictionary<object>(); // System.Collections.Generic.Dictionary`2[System.String,System.Object]
            o.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(); // RenriNex.Objects.Models.Abstracts.BasicSceneObject
            // The result of ReadRefList is assigned as it is, replacing whatever list the instance
            // held before.
            o.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>(); // System.Collections.Generic.List`1[RenriNex.Objects.Models.Components.ObjectComponent]
            o.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(); // System.Collections.Generic.Dictionary`2[System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup]
        }
    }
}
