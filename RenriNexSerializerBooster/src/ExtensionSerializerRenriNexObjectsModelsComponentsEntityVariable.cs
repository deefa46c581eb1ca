/*
 * Describes, creates, deep-clones, writes and reads EntityVariable objects for the static
 * serialization engine. Instanciate supplies the empty object that Deserialize then fills.
 * SerializeHeader, Serialize and Deserialize all handle the same fourteen members in the same
 * order, and values are written and read by position alone, so the three lists must change
 * together. Clone makes a new target and hands off to CloneMembers, which copies plain values
 * directly and routes nested objects, the component list and the group dictionary through
 * CloneArgs.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsEntityVariable : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
        /// <summary>
        /// Returns a blank instance with every member at its constructor default.
        /// </summary>
        public object Instanciate()
        {
            return new EntityVariable();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Declaration order mirrors the write and read order below; inserting a property here
            // without matching edits there would misalign every later field.
            e.AddProperty("Value", "System.String", typeof(string), null);
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(BasicSceneObject), null);
            // Components is the only property given a factory, which yields an empty list; every
            // other entry passes null.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => { return new List<ObjectComponent>(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source clones to null rather than to an empty object.
            if (value == null)
            {
                return null;
            }

            EntityVariable clone = new EntityVariable();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            EntityVariable sourcecast = source as EntityVariable;
            EntityVariable targetcast = target as EntityVariable;
            // If either argument is null or not an EntityVariable, nothing is copied and the
            // target is left untouched.
            if (sourcecast == null)
            {
                return;
            }
            if (targetcast == null)
            {
                return;
            }

            // Registration precedes the member copies, including the CloneRef calls on nested
            // objects, so the source-to-clone pairing is recorded before those nested clones are
            // made.
            e.RegisterClone(source, targetcast);
            // Strings and booleans are assigned as is; strings are immutable, so sharing them is
            // harmless.
            targetcast.Value = sourcecast.Value;
            targetcast.Expanded = sourcecast.Expanded;
            targetcast.Visible = sourcecast.Visible;
            targetcast.Locked = sourcecast.Locked;
            targetcast.Behavior = sourcecast.Behavior;
            // Nested objects go through CloneRef instead of being shared, so the clone gets its
            // own graph as CloneArgs resolves it.
            targetcast.BehaviorOptions = e.CloneRef(sourcecast.BehaviorOptions);
            targetcast.NativeDataModel = e.CloneRef(sourcecast.NativeDataModel);
            targetcast.EnableBehavior = sourcecast.EnableBehavior;
            targetcast.MetaData = e.CloneRef(sourcecast.MetaData);
            targetcast.Id = sourcecast.Id;
            targetcast.Name = sourcecast.Name;
            targetcast.Object = e.CloneRef(sourcecast.Object);
            // The list and the string-keyed dictionary are cloned through CloneArgs, not copied as
            // references to the source collections.
            targetcast.Components = e.CloneRefList(sourcecast.Components);
            targetcast.ComponentsGroups = e.CloneStringRefDictionary(sourcecast.ComponentsGroups);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast expects a non-null EntityVariable; any other type throws here.
            EntityVariable sourcecast = (EntityVariable)value;
            e.Write(sourcecast.Value);
            e.Write(sourcecast.Expanded);
            e.Write(sourcecast.Visible);
            e.Write(sourcecast.Locked);
            e.Write(sourcecast.Behavior);
            // Reference members use WriteRef, while strings and booleans use Write, and
            // Deserialize must use the matching reader for each slot.
            e.WriteRef(sourcecast.BehaviorOptions);
            e.WriteRef(sourcecast.NativeDataModel);
            e.Write(sourcecast.EnableBehavior);
            e.WriteRef(sourcecast.MetaData);
            e.Write(sourcecast.Id);
            e.Write(sourcecast.Name);
            e.WriteRef(sourcecast.Object);
            e.WriteRefList(sourcecast.Components);
            e.WriteStringRefDictionary(sourcecast.ComponentsGroups);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills the object passed in, normally one from Instanciate, reading each slot in
            // exactly the order Serialize wrote it.
            EntityVariable sourcecast = (EntityVariable)value;
            sourcecast.Value = e.ReadString();
            sourcecast.Expanded = e.Read<bool>();
            sourcecast.Visible = e.Read<bool>();
            sourcecast.Locked = e.Read<bool>();
            sourcecast.Behavior = e.ReadString();
            sourcecast.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            sourcecast.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            sourcecast.EnableBehavior = e.Read<bool>();
            sourcecast.MetaData = e.ReadRef<ObjectsMetaData>();
            sourcecast.Id = e.ReadString();
            sourcecast.Name = e.ReadString();
            sourcecast.Object = e.ReadRef<BasicSceneObject>();
            // Collections are replaced by what the reader returns, not merged into any existing
            // list or dictionary.
            sourcecast.Components = e.ReadRefList<ObjectComponent>();
            sourcecast.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
