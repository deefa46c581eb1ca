/*
 * Gives the static serialization engine a hand-written handler for PostProcessColorCorrection. It
 * creates blank instances, declares 15 persisted properties, deep-copies instances, and writes and
 * reads members, following the same pattern as the PostProcessBloom handler. Its five leading
 * members are a short rotation, two byte scales, an int offset and a Color, and unlike the shared
 * members these declare concrete defaults. The header, CloneMembers, Serialize and Deserialize
 * visit members in one shared order. Serialize and Deserialize must keep that order identical,
 * because the reads and writes carry no property names.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;
 
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsPostProcessColorCorrection: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new global::RenriNex.Objects.Models.Components.PostProcessColorCorrection();
        }
         
        /// <summary>
        /// Each entry gives the property name, type name, runtime type and default. The first five
        /// have fixed defaults: 0 for Rotation and Offset, 100 for both scales, and Color.White.
        /// The shared members default to null, and Components gets a factory returning an empty
        /// list.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Rotation", "System.Int16", typeof(short), 0); 
            e.AddProperty("ScaleX", "System.Byte", typeof(byte), 100); 
            e.AddProperty("ScaleY", "System.Byte", typeof(byte), 100); 
            e.AddProperty("Offset", "System.Int32", typeof(int), 0); 
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), global::RenriNex.Mathematics.Color.White); 
            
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
        /// A null input yields null. Otherwise a new PostProcessColorCorrection is created and
        /// filled by CloneMembers, which also records the source-to-copy pairing.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
            { return null; }
            
            global::RenriNex.Objects.Models.Components.PostProcessColorCorrection v = new global::RenriNex.Objects.Models.Components.PostProcessColorCorrection();
            this.CloneMembers(value, v, e);
            
            return v;
        }
        /// <summary>
        /// Works only when both arguments are PostProcessColorCorrection. With a null or a
        /// different type on either side, it returns before registering or copying, and target
        /// keeps its existing values.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessColorCorrection v1 = source as global::RenriNex.Objects.Models.Components.PostProcessColorCorrection;
            global::RenriNex.Objects.Models.Components.PostProcessColorCorrection v2 = target as global::RenriNex.Objects.Models.Components.PostProcessColorCorrection;
            
            if(v1 == null)
            { return; }
            if(v2 == null)
            { return; }
            
            // The pairing is recorded before any CloneRef call below, so it is already present
            // while those nested clones run.
            e.RegisterClone(source, v2);
            
            // The five color-correction members are copied by direct assignment, Color included,
            // rather than through CloneRef like the object members further down.
            v2.Rotation = v1.Rotation; 
            v2.ScaleX = v1.ScaleX; 
            v2.ScaleY = v1.ScaleY; 
            v2.Offset = v1.Offset; 
            v2.Color = v1.Color; 
            
            v2.Expanded = v1.Expanded;
            v2.Visible = v1.Visible;
            v2.Locked = v1.Locked;
            
            v2.Behavior = v1.Behavior;
            // Object-typed members are routed through the clone args; plain assignment would make
            // the copy share those objects with the source.
            v2.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(v1.BehaviorOptions); 
            v2.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(v1.NativeDataModel); 
            v2.EnableBehavior = v1.EnableBehavior;
            
            v2.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(v1.MetaData); 
            v2.Id = v1.Id;
            v2.Name = v1.Name;
            
            v2.Object = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(v1.Object); 
            // Both collections are replaced wholesale by what the clone args return, discarding
            // any list or dictionary the target already held.
            v2.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(v1.Components); 
            v2.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(v1.ComponentsGroups); 
        }
         
        /// <summary>
        /// The hard cast throws InvalidCastException for a value of another type, and a null value
        /// fails at the first member access, so callers must pass a real
        /// PostProcessColorCorrection.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessColorCorrection v = (global::RenriNex.Objects.Models.Components.PostProcessColorCorrection)value;
            
            // The explicit type arguments pin the written types to short, byte, byte and Color,
            // matching the Read<short>, Read<byte> and Read<Color> calls in Deserialize. Offset
            // has no explicit argument and is read back with Read<int>, so its property must stay
            // int.
            e.Write<short>(v.Rotation);
            e.Write<byte>(v.ScaleX);
            e.Write<byte>(v.ScaleY);
            e.Write(v.Offset);
            e.Write<global::RenriNex.Mathematics.Color>(v.Color);
            
            e.Write(v.Expanded);
            e.Write(v.Visible);
            e.Write(v.Locked);
            
            // Behavior, Id and Name are written with plain Write calls and read back with
            // ReadString, while each object member is written with WriteRef.
            e.Write(v.Behavior);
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
        /// Reads each member in the same sequence Serialize writes it and assigns it onto the
        /// instance passed in. If one read's type or position changed without the matching write,
        /// every later member would be read wrong.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            global::RenriNex.Objects.Models.Components.PostProcessColorCorrection v = (global::RenriNex.Objects.Models.Components.PostProcessColorCorrection)value;
            
            v.Rotation = e.Read<short>();
            v.ScaleX = e.Read<byte>();
            v.ScaleY = e.Read<byte>();
            v.Offset = e.Read<int>();
            v.Color = e.Read<global::RenriNex.Mathematics.Color>();
            
            v.Expanded = e.Read<bool>();
            v.Visible = e.Read<bool>();
            v.Locked = e.Read<bool>();
            
            // Strings come back through ReadString rather than Read<T>, mirroring the plain Write
            // calls for Behavior, Id and Name.
            v.Behavior = e.ReadString();
            v.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            v.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            v.EnableBehavior = e.Read<bool>();
            
            v.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            v.Id = e.ReadString();
            v.Name = e.ReadString();
            
            v.Object = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            // The list and dictionary readers return new collections that replace the instance's
            // Components and ComponentsGroups outright.
            v.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            v.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
