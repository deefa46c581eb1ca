/*
 * Gives the static serialization engine a hand-written handler for PostProcessBloom. It creates
 * blank instances, declares the type's 15 persisted properties in order, deep-copies instances,
 * and writes members to and reads them from a stream. The header, CloneMembers, Serialize and
 * Deserialize all walk the same members in the same order: the two bloom floats first, then the
 * shared component members. Clone builds a fresh instance and fills it through CloneMembers.
 * Serialize and Deserialize pass no property names, so their sequences must stay identical to each
 * other whenever a member is added, removed or moved.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;
 
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsPostProcessBloom: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an instance holding only its constructor's defaults; no member is set here.
        /// </summary>
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Components.PostProcessBloom();
        }
         
        /// <summary>
        /// Each entry gives the property name, its type name, its runtime type and a default. The
        /// default is null for every member except Components, which gets a factory producing an
        /// empty list.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("BloomThreshold", "System.Single", typeof(float), null); 
            e.AddProperty("BloomAlpha", "System.Single", typeof(float), null); 
            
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
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>), () => { return new global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>();}); 
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null); 
        }
         
        /// <summary>
        /// A null input yields null without creating anything. Otherwise a fresh PostProcessBloom
        /// is created and handed to CloneMembers, which records the pairing and copies the members.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
            { return null; }
            
            global::RenriNex.Objects.Models.Components.PostProcessBloom v = new global::RenriNex.Objects.Models.Components.PostProcessBloom();
            this.CloneMembers(value, v, e);
            
            return v;
        }
        /// <summary>
        /// Copies members only when both source and target are PostProcessBloom. If either is null
        /// or of another type, the method returns before registering or copying anything, leaving
        /// target unchanged.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessBloom v1 = source as global::RenriNex.Objects.Models.Components.PostProcessBloom;
            global::RenriNex.Objects.Models.Components.PostProcessBloom v2 = target as global::RenriNex.Objects.Models.Components.PostProcessBloom;
            
            if(v1 == null)
            { return; }
            if(v2 == null)
            { return; }
            
            // The source-to-copy pair is recorded before any reference member is cloned, so it is
            // already in place when the nested clone calls below run.
            e.RegisterClone(source, v2);
            
            // Floats, booleans and strings are assigned directly; strings are immutable, so
            // sharing them with the source cannot let edits on one object reach the other.
            v2.BloomThreshold = v1.BloomThreshold; 
            v2.BloomAlpha = v1.BloomAlpha; 
            
            v2.Expanded = v1.Expanded;
            v2.Visible = v1.Visible;
            v2.Locked = v1.Locked;
            
            v2.Behavior = v1.Behavior;
            // Object-typed members go through the clone args rather than plain assignment, which
            // would leave the copy pointing at the source's own objects.
            v2.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(v1.BehaviorOptions); 
            v2.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(v1.NativeDataModel); 
            v2.EnableBehavior = v1.EnableBehavior;
            
            v2.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(v1.MetaData); 
            v2.Id = v1.Id;
            v2.Name = v1.Name;
            
            v2.Object = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(v1.Object); 
            // The Components list and the ComponentsGroups dictionary are replaced as whole
            // collections from the clone args, not merged into whatever the target held.
            v2.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(v1.Components); 
            v2.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(v1.ComponentsGroups); 
        }
         
        /// <summary>
        /// The hard cast throws InvalidCastException for any other type, and there is no null
        /// check, so callers must pass a non-null PostProcessBloom.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessBloom v = (global::RenriNex.Objects.Models.Components.PostProcessBloom)value;
            
            e.Write(v.BloomThreshold);
            e.Write(v.BloomAlpha);
            
            e.Write(v.Expanded);
            e.Write(v.Visible);
            e.Write(v.Locked);
            
            e.Write(v.Behavior);
            // Each reference member uses WriteRef, while the list and the dictionary use their own
            // writers. Deserialize pairs each with the matching ReadRef, ReadRefList or
            // ReadStringRefDictionary call.
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(v.BehaviorOptions);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(v.NativeDataModel);
            e.Write(v.EnableBehavior);
            
            e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(v.MetaData);
            e.Write(v.Id);
            e.Write(v.Name);
            
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(v.Object);
            e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(v.Components);
            e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(v.ComponentsGroups);
        }
         
        /// <summary>
        /// Reads members in exactly the order Serialize wrote them and assigns them onto the
        /// instance passed in. A change in order or type on either side would shift every later
        /// value.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessBloom v = (global::RenriNex.Objects.Models.Components.PostProcessBloom)value;
            
            v.BloomThreshold = e.Read<float>();
            v.BloomAlpha = e.Read<float>();
            
            v.Expanded = e.Read<bool>();
            v.Visible = e.Read<bool>();
            v.Locked = e.Read<bool>();
            
            v.Behavior = e.ReadString();
            v.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            v.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            v.EnableBehavior = e.Read<bool>();
            
            v.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            v.Id = e.ReadString();
            v.Name = e.ReadString();
            
            v.Object = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            v.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            v.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
