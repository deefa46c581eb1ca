/*
 * Describes, creates, deep-clones, writes and reads InteractionArea objects for the static
 * serialization engine. Its member set matches the EntityVariable handler except that a Geometry
 * reference takes the first slot instead of a Value string. The header, the writer and the reader
 * each walk the fourteen members in the same order, and since data is read back by position, one
 * edit has to be carried into all three. Clone allocates a new InteractionArea and defers to
 * CloneMembers, which copies simple values directly and sends nested objects and collections
 * through CloneArgs.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsInteractionArea : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
        /// <summary>
        /// Gives Deserialize an empty InteractionArea to populate.
        /// </summary>
        public object Instanciate()
        {
            return new InteractionArea();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Geometry is declared first because Serialize writes it first and Deserialize reads
            // it first; the remaining entries follow in that same shared sequence.
            e.AddProperty("Geometry", "RenriNex.Objects.Models.Entities.Geometry", typeof(Geometry), null);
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
            // Only Components carries a factory, which produces an empty list of components; the
            // rest pass null.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => { return new List<ObjectComponent>(); }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null input yields null, never a blank InteractionArea.
            if (value == null)
            {
                return null;
            }

            InteractionArea clone = new InteractionArea();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            InteractionArea sourcecast = source as InteractionArea;
            InteractionArea targetcast = target as InteractionArea;
            // A null or wrongly typed source or target makes this return silently, so the caller's
            // target keeps whatever values it had.
            if (sourcecast == null)
            {
                return;
            }
            if (targetcast == null)
            {
                return;
            }

            // The source is paired with its clone before any nested CloneRef runs, so that pairing
            // is already recorded when the nested objects are cloned.
            e.RegisterClone(source, targetcast);
            // Geometry is a reference member, so it is cloned through CloneArgs rather than shared
            // with the source.
            targetcast.Geometry = e.CloneRef(sourcecast.Geometry);
            // Booleans and strings are copied directly, since they have no nested state to
            // duplicate.
            targetcast.Expanded = sourcecast.Expanded;
            targetcast.Visible = sourcecast.Visible;
            targetcast.Locked = sourcecast.Locked;
            targetcast.Behavior = sourcecast.Behavior;
            targetcast.BehaviorOptions = e.CloneRef(sourcecast.BehaviorOptions);
            targetcast.NativeDataModel = e.CloneRef(sourcecast.NativeDataModel);
            targetcast.EnableBehavior = sourcecast.EnableBehavior;
            targetcast.MetaData = e.CloneRef(sourcecast.MetaData);
            targetcast.Id = sourcecast.Id;
            targetcast.Name = sourcecast.Name;
            targetcast.Object = e.CloneRef(sourcecast.Object);
            // The component list and the group dictionary each become new collections built by
            // CloneArgs.
            targetcast.Components = e.CloneRefList(sourcecast.Components);
            targetcast.ComponentsGroups = e.CloneStringRefDictionary(sourcecast.ComponentsGroups);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast, so a value of any other type throws instead of being skipped as in
            // CloneMembers.
            InteractionArea sourcecast = (InteractionArea)value;
            // Geometry is written with WriteRef ahead of the booleans; Deserialize reads it back
            // with ReadRef in the same first position.
            e.WriteRef(sourcecast.Geometry);
            e.Write(sourcecast.Expanded);
            e.Write(sourcecast.Visible);
            e.Write(sourcecast.Locked);
            e.Write(sourcecast.Behavior);
            e.WriteRef(sourcecast.BehaviorOptions);
            e.WriteRef(sourcecast.NativeDataModel);
            e.Write(sourcecast.EnableBehavior);
            e.WriteRef(sourcecast.MetaData);
            e.Write(sourcecast.Id);
            e.Write(sourcecast.Name);
            e.WriteRef(sourcecast.Object);
            e.WriteRefList(sourcecast.Components);
            // The dictionary uses the string-keyed writer, matched by ReadStringRefDictionary when
            // reading.
            e.WriteStringRefDictionary(sourcecast.ComponentsGroups);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Works on the supplied instance and overwrites each member in write order.
            InteractionArea sourcecast = (InteractionArea)value;
            sourcecast.Geometry = e.ReadRef<Geometry>();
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
            sourcecast.Components = e.ReadRefList<ObjectComponent>();
            // Both collections are assigned from the reader as new values, not appended to
            // existing contents.
            sourcecast.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
}
